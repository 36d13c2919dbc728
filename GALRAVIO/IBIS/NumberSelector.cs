/*
 * Modal-style picker for a train number: the list holds "00000000" first, then each key of the
 * given dictionary, with the first entry preselected. OK copies the selected text to returnValue
 * and closes; closing any other way leaves returnValue empty.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;

namespace GALRAVIO.IBIS
{
    public class NumberSelector : Form
    {
        public string returnValue = "";

        private System.ComponentModel.IContainer components;
        private Button b_OK;
        private ListBox listBox;

        public NumberSelector(Dictionary<string, Dictionary<string, KeyValuePair<string, string>>> dic)
        {
            InitializeComponent();

            listBox.Items.Add("00000000");
            foreach (var fis in dic)
            {
                listBox.Items.Add(fis.Key);
            }
            Text = "Zugnummer auswählen";
            // Preselecting index 0 keeps SelectedItem non-null when OK is pressed.
            listBox.SelectedIndex = 0;
        }

        private void b_OK_Click(object sender, System.EventArgs e)
        {
            returnValue = listBox.SelectedItem.ToString();
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            b_OK = new Button();
            listBox = new ListBox();
            this.SuspendLayout();
            // 
            // b_OK
            // 
            b_OK.Location = new System.Drawing.Point(177, 180);
            b_OK.Name = "b_OK";
            b_OK.Size = new System.Drawing.Size(75, 23);
            b_OK.TabIndex = 0;
            b_OK.Text = "OK";
            b_OK.UseVisualStyleBackColor = true;
            b_OK.Click += new System.EventHandler(b_OK_Click);
            // 
            // listBox
            // 
            listBox.FormattingEnabled = true;
            listBox.Location = new System.Drawing.Point(12, 12);
            listBox.Name = "listBox";
            listBox.Size = new System.Drawing.Size(410, 147);
            listBox.TabIndex = 1;
            // 
            // NumberSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 215);
            this.Controls.Add(listBox);
            this.Controls.Add(b_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "NumberSelector";
            this.Text = "NumberSelector";
            this.ResumeLayout(false);
        }
    }
}
