/*
 * Dialog for choosing which day's La to show and how, with today and "Fahrplan" preselected. The
 * next-day and preview choices are shown but disabled. Callers end the dialog through B_E_Click or
 * B_C_Click, which set OK or Cancel before closing.
 */
namespace GALRAVIO.EBuLa
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using System;
    using System.Drawing;
    using System.Resources;

    public class LaDdialog : Form
    {
        private IContainer components;
        private Label label1;
        private GroupBox groupBox1;
        private RadioButton RB_NEXT_DAY;
        private RadioButton RB_THIS_DAY;
        private GroupBox groupBox2;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private PictureBox pictureBox4;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private PictureBox pB_E;
        private PictureBox pB_C;
        private Label label3;

        public LaDdialog()
        {
            this.InitializeComponent();
            // Replaces the placeholder texts from InitializeComponent with today's and tomorrow's
            // dates in the current culture's short format.
            this.RB_THIS_DAY.Text = DateTime.Now.ToShortDateString();
            this.RB_NEXT_DAY.Text = DateTime.Now.AddDays(1.0).ToShortDateString();
        }

        public void B_E_Click()
        {
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        public void B_C_Click()
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LaDdialog));
            this.label1 = new Label();
            this.groupBox1 = new GroupBox();
            this.RB_THIS_DAY = new RadioButton();
            this.RB_NEXT_DAY = new RadioButton();
            this.groupBox2 = new GroupBox();
            this.radioButton1 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.pictureBox4 = new PictureBox();
            this.pictureBox2 = new PictureBox();
            this.pictureBox1 = new PictureBox();
            this.pB_E = new PictureBox();
            this.pB_C = new PictureBox();
            this.label3 = new Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)this.pictureBox4).BeginInit();
            ((ISupportInitialize)this.pictureBox2).BeginInit();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            ((ISupportInitialize)this.pB_E).BeginInit();
            ((ISupportInitialize)this.pB_C).BeginInit();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x29, 0x18);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0xba, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Legen Sie bitte die La-Darstellung fest";
            this.groupBox1.Controls.Add(this.RB_NEXT_DAY);
            this.groupBox1.Controls.Add(this.RB_THIS_DAY);
            this.groupBox1.Location = new Point(0x2c, 0x3b);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(200, 100);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "La für:";
            this.RB_THIS_DAY.AutoSize = true;
            this.RB_THIS_DAY.Checked = true;
            this.RB_THIS_DAY.Location = new Point(0x14, 0x1d);
            this.RB_THIS_DAY.Name = "RB_THIS_DAY";
            this.RB_THIS_DAY.Size = new Size(0x63, 0x11);
            this.RB_THIS_DAY.TabIndex = 0;
            this.RB_THIS_DAY.TabStop = true;
            this.RB_THIS_DAY.Text = "RB_THIS_DAY";
            this.RB_THIS_DAY.UseVisualStyleBackColor = true;
            this.RB_NEXT_DAY.AutoSize = true;
            this.RB_NEXT_DAY.Enabled = false;
            this.RB_NEXT_DAY.Location = new Point(0x14, 0x3b);
            this.RB_NEXT_DAY.Name = "RB_NEXT_DAY";
            this.RB_NEXT_DAY.Size = new Size(0x67, 0x11);
            this.RB_NEXT_DAY.TabIndex = 1;
            this.RB_NEXT_DAY.Text = "RB_NEXT_DAY";
            this.RB_NEXT_DAY.UseVisualStyleBackColor = true;
            this.groupBox2.Controls.Add(this.radioButton1);
            this.groupBox2.Controls.Add(this.radioButton2);
            this.groupBox2.Location = new Point(0x2c, 0xa5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(200, 100);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Darstellung:";
            this.radioButton1.AutoSize = true;
            this.radioButton1.Enabled = false;
            this.radioButton1.Location = new Point(0x14, 0x3b);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(0x55, 0x11);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.Text = "La-Vorschau";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton2.AutoSize = true;
            this.radioButton2.Checked = true;
            this.radioButton2.Location = new Point(0x14, 0x1d);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new Size(70, 0x11);
            this.radioButton2.TabIndex = 0;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Fahrplan";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.pictureBox4.Image = (Image)resources.GetObject("pictureBox4.Image");
            this.pictureBox4.Location = new Point(0x103, 0x8f);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(0x1a, 0x1a);
            this.pictureBox4.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox4.TabIndex = 0x12;
            this.pictureBox4.TabStop = false;
            this.pictureBox2.Image = (Image)resources.GetObject("pictureBox2.Image");
            this.pictureBox2.Location = new Point(0x103, 0xaf);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(0x1a, 0x1a);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 0x11;
            this.pictureBox2.TabStop = false;
            this.pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new Point(0x103, 0xcf);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(0x1a, 0x1a);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0x10;
            this.pictureBox1.TabStop = false;
            this.pB_E.Image = (Image)resources.GetObject("pB_E.Image");
            this.pB_E.Location = new Point(0x103, 0xef);
            this.pB_E.Name = "pB_E";
            this.pB_E.Size = new Size(0x1a, 0x1a);
            this.pB_E.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pB_E.TabIndex = 15;
            this.pB_E.TabStop = false;
            this.pB_C.Image = (Image)resources.GetObject("pB_C.Image");
            this.pB_C.Location = new Point(0x103, 0x43);
            this.pB_C.Name = "pB_C";
            this.pB_C.Size = new Size(0x1a, 0x1a);
            this.pB_C.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pB_C.TabIndex = 14;
            this.pB_C.TabStop = false;
            this.label3.Location = new Point(0x2b, 0x119);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0xb8, 40);
            this.label3.TabIndex = 13;
            this.label3.Text = "Bestätigen mit E, Abbrechen mit C und Auswahl mit Pfeiltasten";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x130, 330);
            base.ControlBox = false;
            base.Controls.Add(this.pictureBox4);
            base.Controls.Add(this.pictureBox2);
            base.Controls.Add(this.pictureBox1);
            base.Controls.Add(this.pB_E);
            base.Controls.Add(this.pB_C);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.label1);
            base.Name = "LaDdialog";
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "La-Darstellung";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((ISupportInitialize)this.pictureBox4).EndInit();
            ((ISupportInitialize)this.pictureBox2).EndInit();
            ((ISupportInitialize)this.pictureBox1).EndInit();
            ((ISupportInitialize)this.pB_E).EndInit();
            ((ISupportInitialize)this.pB_C).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
