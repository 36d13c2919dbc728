/*
 * Shows the loaded FIS routes as a read-only numbered list and lets the user choose which FIS
 * displays to show and which display type to use. The constructor keeps the passed ET42XState and
 * FISDisplay, fills the list from the FIS routes and presets the checkboxes and type radios from
 * them. Nothing is written back until OK: its handler copies the three display flags into the kept
 * state and, when a display with an inner part exists, sets its type flags, DisplayType and size.
 * OK carries DialogResult.OK, so it also closes a modally shown dialog.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace GALRAVIO.FIS_CLIENT
{
    public class Switcher : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button b_ok;
        private System.Windows.Forms.Button b_cancel;
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.CheckBox cb_12std;
        /// <summary>
        /// Filled only by the constructor; the designer sets SelectionMode.None, so the list just
        /// shows routes and no entry can be picked.
        /// </summary>
        private System.Windows.Forms.ListBox lB_Codes;
        private System.Windows.Forms.CheckBox cb_ShowFISDisplay;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rb_else;
        private System.Windows.Forms.RadioButton rb_VT64x;
        /// <summary>
        /// State read when the dialog opens and written only by the OK handler; it is set from the
        /// constructor's s.
        /// </summary>
        private ET42XState m_state;
        private System.Windows.Forms.RadioButton rb_VT628;
        private System.Windows.Forms.CheckBox cb_ShowFISTFT;
        private System.Windows.Forms.CheckBox cb_ShowFISIBIS;
        /// <summary>
        /// May be null; then the type radios keep their "sonstig" default and OK updates only
        /// m_state.
        /// </summary>
        private GALRAVIO.IBIS.FISDisplay m_fis;

        public Switcher(ref ET42XState s, GALRAVIO_FIS.FIS fis, GALRAVIO.IBIS.FISDisplay fisDisplay, bool topMost, GALRAVIO.IBIS.FISDisplayType displayType)
        {
            //
            // Erforderlich für die Unterstützung des Windows Form-Designer
            //
            InitializeComponent();
            m_state = s;
            m_fis = fisDisplay;
            // Only ever sets the box; the unchecked designer default covers false.
            if (m_state.addtionalhours) cb_12std.Checked = true;
            this.TopMost = topMost;
            int i = 0;
            // fis is used without a null check, so callers must pass one; an empty route list
            // leaves the list box empty.
            foreach (GALRAVIO_FIS.Route route in fis.GetRouten())
            {
                // Entries are numbered from 0 in load order, e.g. "0: 4711 [N] RE5 von A nach B";
                // routes without stations show only the destination.
                lB_Codes.Items.Add(i + ": " + route.Nummer + " [" + route.Netz + "] " + route.Linie + (route.Stationen != null && route.Stationen.Count > 0 ? " von " + route.Start + " nach " + route.Ziel : " " + route.Ziel));
                i++;
            }
            cb_ShowFISDisplay.Checked = s.ShowFISDisplay;
            cb_ShowFISTFT.Checked = s.ShowFISTFT;
            cb_ShowFISIBIS.Checked = s.ShowFISIBIS;
            // displayType is ignored when no display is given.
            if (m_fis != null)
            {
                switch (displayType)
                {
                    // B75 maps to "sonstig"; types not listed keep the designer default, which is
                    // also "sonstig".
                    case (GALRAVIO.IBIS.FISDisplayType.B75):
                        rb_else.Checked = true;
                        break;
                    case (GALRAVIO.IBIS.FISDisplayType.B64):
                        rb_VT64x.Checked = true;
                        break;
                    case (GALRAVIO.IBIS.FISDisplayType.VT628):
                        rb_VT628.Checked = true;
                        break;
                }
            }
        }

        private string GetCounter(int N, int S, int Z)
        {
            // Indices are zero-based and each becomes two digits, e.g. N=0, S=4, Z=11 gives
            // "010512".
            return GetNo(N + 1) + GetNo(S + 1) + GetNo(Z + 1);
        }
        private string GetNo(int no)
        {
            // Values of 100 or more give three digits, so the result length can vary.
            if (no < 10)
                return "0" + no.ToString();
            return no.ToString();
        }

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.b_ok = new System.Windows.Forms.Button();
            this.b_cancel = new System.Windows.Forms.Button();
            this.cb_12std = new System.Windows.Forms.CheckBox();
            this.lB_Codes = new System.Windows.Forms.ListBox();
            this.cb_ShowFISDisplay = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rb_VT628 = new System.Windows.Forms.RadioButton();
            this.rb_else = new System.Windows.Forms.RadioButton();
            this.rb_VT64x = new System.Windows.Forms.RadioButton();
            this.cb_ShowFISTFT = new System.Windows.Forms.CheckBox();
            this.cb_ShowFISIBIS = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // b_ok
            // 
            this.b_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.b_ok.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.b_ok.Location = new System.Drawing.Point(230, 313);
            this.b_ok.Name = "b_ok";
            this.b_ok.Size = new System.Drawing.Size(75, 23);
            this.b_ok.TabIndex = 4;
            this.b_ok.Text = "OK";
            this.b_ok.Click += new System.EventHandler(this.b_ok_Click);
            // 
            // b_cancel
            // 
            this.b_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.b_cancel.Enabled = false;
            this.b_cancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.b_cancel.Location = new System.Drawing.Point(296, 256);
            this.b_cancel.Name = "b_cancel";
            this.b_cancel.Size = new System.Drawing.Size(75, 23);
            this.b_cancel.TabIndex = 5;
            this.b_cancel.Text = "Abbrechen";
            this.b_cancel.Visible = false;
            // 
            // cb_12std
            // 
            this.cb_12std.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cb_12std.Location = new System.Drawing.Point(296, 266);
            this.cb_12std.Name = "cb_12std";
            this.cb_12std.Size = new System.Drawing.Size(192, 24);
            this.cb_12std.TabIndex = 3;
            this.cb_12std.Text = "12 Std zur Zusi Zeit (TCP) addieren";
            this.cb_12std.Visible = false;
            // 
            // lB_Codes
            // 
            this.lB_Codes.Location = new System.Drawing.Point(40, 24);
            this.lB_Codes.Name = "lB_Codes";
            this.lB_Codes.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lB_Codes.Size = new System.Drawing.Size(448, 199);
            this.lB_Codes.TabIndex = 6;
            // 
            // cb_ShowFISDisplay
            // 
            this.cb_ShowFISDisplay.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cb_ShowFISDisplay.Location = new System.Drawing.Point(40, 263);
            this.cb_ShowFISDisplay.Name = "cb_ShowFISDisplay";
            this.cb_ShowFISDisplay.Size = new System.Drawing.Size(192, 24);
            this.cb_ShowFISDisplay.TabIndex = 7;
            this.cb_ShowFISDisplay.Text = "FIS Innenanzeige darstellen";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rb_VT628);
            this.groupBox1.Controls.Add(this.rb_else);
            this.groupBox1.Controls.Add(this.rb_VT64x);
            this.groupBox1.Location = new System.Drawing.Point(349, 246);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(139, 90);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "FIS-Typ:";
            // 
            // rb_VT628
            // 
            this.rb_VT628.AutoSize = true;
            this.rb_VT628.Location = new System.Drawing.Point(8, 66);
            this.rb_VT628.Name = "rb_VT628";
            this.rb_VT628.Size = new System.Drawing.Size(57, 17);
            this.rb_VT628.TabIndex = 3;
            this.rb_VT628.Text = "VT628";
            this.rb_VT628.UseVisualStyleBackColor = true;
            // 
            // rb_else
            // 
            this.rb_else.AutoSize = true;
            this.rb_else.Checked = true;
            this.rb_else.Location = new System.Drawing.Point(8, 20);
            this.rb_else.Name = "rb_else";
            this.rb_else.Size = new System.Drawing.Size(58, 17);
            this.rb_else.TabIndex = 2;
            this.rb_else.TabStop = true;
            this.rb_else.Text = "sonstig";
            this.rb_else.UseVisualStyleBackColor = true;
            // 
            // rb_VT64x
            // 
            this.rb_VT64x.AutoSize = true;
            this.rb_VT64x.Location = new System.Drawing.Point(8, 43);
            this.rb_VT64x.Name = "rb_VT64x";
            this.rb_VT64x.Size = new System.Drawing.Size(78, 17);
            this.rb_VT64x.TabIndex = 1;
            this.rb_VT64x.Text = "VT640-648";
            this.rb_VT64x.UseVisualStyleBackColor = true;
            // 
            // cb_ShowFISTFT
            // 
            this.cb_ShowFISTFT.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cb_ShowFISTFT.Location = new System.Drawing.Point(40, 289);
            this.cb_ShowFISTFT.Name = "cb_ShowFISTFT";
            this.cb_ShowFISTFT.Size = new System.Drawing.Size(192, 24);
            this.cb_ShowFISTFT.TabIndex = 9;
            this.cb_ShowFISTFT.Text = "FIS TFT-Bahn darstellen";
            // 
            // cb_ShowFISIBIS
            // 
            this.cb_ShowFISIBIS.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cb_ShowFISIBIS.Location = new System.Drawing.Point(40, 313);
            this.cb_ShowFISIBIS.Name = "cb_ShowFISIBIS";
            this.cb_ShowFISIBIS.Size = new System.Drawing.Size(192, 24);
            this.cb_ShowFISIBIS.TabIndex = 10;
            this.cb_ShowFISIBIS.Text = "FIS TFT-Bus darstellen";
            // 
            // Switcher
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(530, 372);
            this.Controls.Add(this.cb_ShowFISIBIS);
            this.Controls.Add(this.cb_ShowFISTFT);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cb_ShowFISDisplay);
            this.Controls.Add(this.lB_Codes);
            this.Controls.Add(this.cb_12std);
            this.Controls.Add(this.b_cancel);
            this.Controls.Add(this.b_ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Switcher";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FIS Code Liste";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Choices are stored only through OK; closing the window another way keeps the previous
        /// state.
        /// </summary>
        private void b_ok_Click(object sender, System.EventArgs e)
        {
            // These three flags are stored even when there is no display.
            m_state.ShowFISDisplay = cb_ShowFISDisplay.Checked;
            m_state.ShowFISTFT = cb_ShowFISTFT.Checked;
            m_state.ShowFISIBIS = cb_ShowFISIBIS.Checked;
            if (m_fis != null && m_fis.fisInside != null)
            {
                // "sonstig" is stored as both flags false and as type B75.
                m_fis.fisInside.VT64xFIS = rb_VT64x.Checked;
                m_fis.fisInside.VT628FIS = rb_VT628.Checked;
                // Only one radio in groupBox1 can be checked, so at most one of the two flags is
                // true; with VT628 checked, for example, this stores false, true and type VT628.
                m_fis.DisplayType = rb_VT64x.Checked ? GALRAVIO.IBIS.FISDisplayType.B64 : rb_VT628.Checked ? GALRAVIO.IBIS.FISDisplayType.VT628 : GALRAVIO.IBIS.FISDisplayType.B75;
                // Called last, once both type flags and DisplayType have been set.
                m_fis.fisInside.SetBigSize();
            }
        }
    }
}
