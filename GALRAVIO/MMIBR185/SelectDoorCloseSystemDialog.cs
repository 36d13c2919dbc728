/*
 * Lets the user pick one of four options by button and writes the choice back into a ComboBox
 * passed in by the caller, by index. The constructor bolds the button that matches the combo's
 * current index. Each click handler sets that index (None 0, SAT 1, TAV 2, SSTF 3) and closes the
 * form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace GALRAVIO.MMIBR185
{
	public class SelectDoorCloseSystemDialog : System.Windows.Forms.Form
	{
		private ComboBox comboBox;
		private System.ComponentModel.IContainer components;
		private GroupBox groupBox1;
		private Button b_TAV;
		private Button b_SSTF;
		private Button b_SAT;
		private Button b_None;

		public SelectDoorCloseSystemDialog(ComboBox comboBox)
		{
			this.InitializeComponent();
			this.comboBox = comboBox;
			// An index outside 0 to 3, such as -1 when nothing is selected, leaves every button in
			// its normal font.
			switch (comboBox.SelectedIndex)
			{
				case 0:
					this.b_None.Font = new System.Drawing.Font(b_None.Font.FontFamily, b_None.Font.Size,
					                                           System.Drawing.FontStyle.Bold);
					break;
				case 1:
					// Every case builds the bold font from b_None's family and size.
					this.b_SAT.Font = new System.Drawing.Font(b_None.Font.FontFamily, b_None.Font.Size,
					                                         System.Drawing.FontStyle.Bold);
					break;
				case 2:
					this.b_TAV.Font = new System.Drawing.Font(b_None.Font.FontFamily, b_None.Font.Size,
					                                         System.Drawing.FontStyle.Bold);
					break;
				case 3:
					this.b_SSTF.Font = new System.Drawing.Font(b_None.Font.FontFamily, b_None.Font.Size,
					                                         System.Drawing.FontStyle.Bold);
					break;
			}
		}

		private void b_None_Click(object sender, EventArgs e)
		{
			// This writes straight into the caller's combo, so its change events fire before the
			// form closes.
			this.comboBox.SelectedIndex = 0;
			this.Close();
		}

		private void b_SSTF_Click(object sender, EventArgs e)
		{
			this.comboBox.SelectedIndex = 3;
			this.Close();
		}

		private void b_SAT_Click(object sender, EventArgs e)
		{
			this.comboBox.SelectedIndex = 1;
			this.Close();
		}

		private void b_TAV_Click(object sender, EventArgs e)
		{
			this.comboBox.SelectedIndex = 2;
			this.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.b_TAV = new System.Windows.Forms.Button();
			this.b_SSTF = new System.Windows.Forms.Button();
			this.b_SAT = new System.Windows.Forms.Button();
			this.b_None = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.b_TAV);
			this.groupBox1.Controls.Add(this.b_SSTF);
			this.groupBox1.Controls.Add(this.b_SAT);
			this.groupBox1.Controls.Add(this.b_None);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(334, 86);
			this.groupBox1.TabIndex = 5;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Türschließsystem wählen:";
			// 
			// b_TAV
			// 
			this.b_TAV.Location = new System.Drawing.Point(249, 30);
			this.b_TAV.Name = "b_TAV";
			this.b_TAV.Size = new System.Drawing.Size(75, 44);
			this.b_TAV.TabIndex = 9;
			this.b_TAV.Text = "TAV";
			this.b_TAV.UseVisualStyleBackColor = true;
			this.b_TAV.Click += new System.EventHandler(this.b_TAV_Click);
			// 
			// b_SSTF
			// 
			this.b_SSTF.Enabled = false;
			this.b_SSTF.Location = new System.Drawing.Point(87, 30);
			this.b_SSTF.Name = "b_SSTF";
			this.b_SSTF.Size = new System.Drawing.Size(75, 44);
			this.b_SSTF.TabIndex = 8;
			this.b_SSTF.Text = "SSTF";
			this.b_SSTF.UseVisualStyleBackColor = true;
			this.b_SSTF.Click += new System.EventHandler(this.b_SSTF_Click);
			// 
			// b_SAT
			// 
			this.b_SAT.Location = new System.Drawing.Point(168, 30);
			this.b_SAT.Name = "b_SAT";
			this.b_SAT.Size = new System.Drawing.Size(75, 44);
			this.b_SAT.TabIndex = 7;
			this.b_SAT.Text = "SAT";
			this.b_SAT.UseVisualStyleBackColor = true;
			this.b_SAT.Click += new System.EventHandler(this.b_SAT_Click);
			// 
			// b_None
			// 
			this.b_None.Location = new System.Drawing.Point(6, 30);
			this.b_None.Name = "b_None";
			this.b_None.Size = new System.Drawing.Size(75, 44);
			this.b_None.TabIndex = 5;
			this.b_None.Text = "Ohne/TB0";
			this.b_None.UseVisualStyleBackColor = true;
			this.b_None.Click += new System.EventHandler(this.b_None_Click);
			// 
			// SelectDoorCloseSystemDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(360, 117);
			this.ControlBox = false;
			this.Controls.Add(this.groupBox1);
			this.Name = "SelectDoorCloseSystemDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Türschließsystem";
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
