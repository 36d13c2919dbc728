namespace GALRAVIO.MVBDevice
{
    partial class TrainControlDebugDisplay
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.bReset = new System.Windows.Forms.Button();
            this.gB_PZB_LZB = new System.Windows.Forms.GroupBox();
            this.cb_Zugart = new System.Windows.Forms.ComboBox();
            this.l_Zugart = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.b_LZB_PZB_Override = new System.Windows.Forms.Button();
            this.cB_LZB_State = new System.Windows.Forms.ComboBox();
            this.cB_PZB_State = new System.Windows.Forms.ComboBox();
            this.l_LZB_State = new System.Windows.Forms.Label();
            this.l_PZB_State = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cB_ETCS_Mode = new System.Windows.Forms.ComboBox();
            this.cB_ETCS_Level = new System.Windows.Forms.ComboBox();
            this.b_ETCS_Override = new System.Windows.Forms.Button();
            this.l_ETCS_Mode = new System.Windows.Forms.Label();
            this.l_ETCS_Level = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.gB_PZB_LZB.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bReset
            // 
            this.bReset.Location = new System.Drawing.Point(355, 313);
            this.bReset.Name = "bReset";
            this.bReset.Size = new System.Drawing.Size(75, 23);
            this.bReset.TabIndex = 0;
            this.bReset.Text = "Reset!";
            this.bReset.UseVisualStyleBackColor = true;
            // 
            // gB_PZB_LZB
            // 
            this.gB_PZB_LZB.Controls.Add(this.cb_Zugart);
            this.gB_PZB_LZB.Controls.Add(this.l_Zugart);
            this.gB_PZB_LZB.Controls.Add(this.label4);
            this.gB_PZB_LZB.Controls.Add(this.b_LZB_PZB_Override);
            this.gB_PZB_LZB.Controls.Add(this.cB_LZB_State);
            this.gB_PZB_LZB.Controls.Add(this.cB_PZB_State);
            this.gB_PZB_LZB.Controls.Add(this.l_LZB_State);
            this.gB_PZB_LZB.Controls.Add(this.l_PZB_State);
            this.gB_PZB_LZB.Controls.Add(this.label2);
            this.gB_PZB_LZB.Controls.Add(this.label1);
            this.gB_PZB_LZB.Location = new System.Drawing.Point(12, 151);
            this.gB_PZB_LZB.Name = "gB_PZB_LZB";
            this.gB_PZB_LZB.Size = new System.Drawing.Size(418, 156);
            this.gB_PZB_LZB.TabIndex = 3;
            this.gB_PZB_LZB.TabStop = false;
            this.gB_PZB_LZB.Text = "PZB + LZB:";
            // 
            // cb_Zugart
            // 
            this.cb_Zugart.FormattingEnabled = true;
            this.cb_Zugart.Location = new System.Drawing.Point(232, 82);
            this.cb_Zugart.Name = "cb_Zugart";
            this.cb_Zugart.Size = new System.Drawing.Size(167, 21);
            this.cb_Zugart.TabIndex = 15;
            // 
            // l_Zugart
            // 
            this.l_Zugart.AutoSize = true;
            this.l_Zugart.Location = new System.Drawing.Point(121, 85);
            this.l_Zugart.Name = "l_Zugart";
            this.l_Zugart.Size = new System.Drawing.Size(13, 13);
            this.l_Zugart.TabIndex = 14;
            this.l_Zugart.Text = "?";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(33, 85);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "Zugart:";
            // 
            // b_LZB_PZB_Override
            // 
            this.b_LZB_PZB_Override.Location = new System.Drawing.Point(313, 109);
            this.b_LZB_PZB_Override.Name = "b_LZB_PZB_Override";
            this.b_LZB_PZB_Override.Size = new System.Drawing.Size(86, 23);
            this.b_LZB_PZB_Override.TabIndex = 12;
            this.b_LZB_PZB_Override.Text = "Überschreiben";
            this.b_LZB_PZB_Override.UseVisualStyleBackColor = true;
            this.b_LZB_PZB_Override.Click += new System.EventHandler(this.b_LZB_PZB_Override_Click);
            // 
            // cB_LZB_State
            // 
            this.cB_LZB_State.FormattingEnabled = true;
            this.cB_LZB_State.Location = new System.Drawing.Point(232, 55);
            this.cB_LZB_State.Name = "cB_LZB_State";
            this.cB_LZB_State.Size = new System.Drawing.Size(167, 21);
            this.cB_LZB_State.TabIndex = 11;
            // 
            // cB_PZB_State
            // 
            this.cB_PZB_State.FormattingEnabled = true;
            this.cB_PZB_State.Location = new System.Drawing.Point(232, 28);
            this.cB_PZB_State.Name = "cB_PZB_State";
            this.cB_PZB_State.Size = new System.Drawing.Size(167, 21);
            this.cB_PZB_State.TabIndex = 10;
            // 
            // l_LZB_State
            // 
            this.l_LZB_State.AutoSize = true;
            this.l_LZB_State.Location = new System.Drawing.Point(121, 58);
            this.l_LZB_State.Name = "l_LZB_State";
            this.l_LZB_State.Size = new System.Drawing.Size(13, 13);
            this.l_LZB_State.TabIndex = 6;
            this.l_LZB_State.Text = "?";
            // 
            // l_PZB_State
            // 
            this.l_PZB_State.AutoSize = true;
            this.l_PZB_State.Location = new System.Drawing.Point(121, 31);
            this.l_PZB_State.Name = "l_PZB_State";
            this.l_PZB_State.Size = new System.Drawing.Size(13, 13);
            this.l_PZB_State.TabIndex = 5;
            this.l_PZB_State.Text = "?";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(33, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "PZB-Zustand:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "LZB-Zustand:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cB_ETCS_Mode);
            this.groupBox1.Controls.Add(this.cB_ETCS_Level);
            this.groupBox1.Controls.Add(this.b_ETCS_Override);
            this.groupBox1.Controls.Add(this.l_ETCS_Mode);
            this.groupBox1.Controls.Add(this.l_ETCS_Level);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(418, 123);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ETCS:";
            // 
            // cB_ETCS_Mode
            // 
            this.cB_ETCS_Mode.FormattingEnabled = true;
            this.cB_ETCS_Mode.Location = new System.Drawing.Point(232, 55);
            this.cB_ETCS_Mode.Name = "cB_ETCS_Mode";
            this.cB_ETCS_Mode.Size = new System.Drawing.Size(167, 21);
            this.cB_ETCS_Mode.TabIndex = 9;
            // 
            // cB_ETCS_Level
            // 
            this.cB_ETCS_Level.FormattingEnabled = true;
            this.cB_ETCS_Level.Location = new System.Drawing.Point(232, 28);
            this.cB_ETCS_Level.Name = "cB_ETCS_Level";
            this.cB_ETCS_Level.Size = new System.Drawing.Size(167, 21);
            this.cB_ETCS_Level.TabIndex = 8;
            // 
            // b_ETCS_Override
            // 
            this.b_ETCS_Override.Location = new System.Drawing.Point(313, 82);
            this.b_ETCS_Override.Name = "b_ETCS_Override";
            this.b_ETCS_Override.Size = new System.Drawing.Size(86, 23);
            this.b_ETCS_Override.TabIndex = 7;
            this.b_ETCS_Override.Text = "Überschreiben";
            this.b_ETCS_Override.UseVisualStyleBackColor = true;
            this.b_ETCS_Override.Click += new System.EventHandler(this.b_ETCS_Override_Click);
            // 
            // l_ETCS_Mode
            // 
            this.l_ETCS_Mode.AutoSize = true;
            this.l_ETCS_Mode.Location = new System.Drawing.Point(121, 58);
            this.l_ETCS_Mode.Name = "l_ETCS_Mode";
            this.l_ETCS_Mode.Size = new System.Drawing.Size(13, 13);
            this.l_ETCS_Mode.TabIndex = 6;
            this.l_ETCS_Mode.Text = "?";
            // 
            // l_ETCS_Level
            // 
            this.l_ETCS_Level.AutoSize = true;
            this.l_ETCS_Level.Location = new System.Drawing.Point(121, 31);
            this.l_ETCS_Level.Name = "l_ETCS_Level";
            this.l_ETCS_Level.Size = new System.Drawing.Size(13, 13);
            this.l_ETCS_Level.TabIndex = 5;
            this.l_ETCS_Level.Text = "?";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(33, 31);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "ETCS Level:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(33, 58);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(73, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "ETCS-Modus:";
            // 
            // TrainControlDebugDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(490, 369);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gB_PZB_LZB);
            this.Controls.Add(this.bReset);
            this.MaximizeBox = false;
            this.Name = "TrainControlDebugDisplay";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "DebugDisplay";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.gB_PZB_LZB.ResumeLayout(false);
            this.gB_PZB_LZB.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button bReset;
        private System.Windows.Forms.GroupBox gB_PZB_LZB;
        private System.Windows.Forms.Label l_LZB_State;
        private System.Windows.Forms.Label l_PZB_State;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label l_ETCS_Mode;
        private System.Windows.Forms.Label l_ETCS_Level;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button b_ETCS_Override;
        private System.Windows.Forms.ComboBox cB_ETCS_Mode;
        private System.Windows.Forms.ComboBox cB_ETCS_Level;
        private System.Windows.Forms.ComboBox cB_LZB_State;
        private System.Windows.Forms.ComboBox cB_PZB_State;
        private System.Windows.Forms.Button b_LZB_PZB_Override;
        private System.Windows.Forms.ComboBox cb_Zugart;
        private System.Windows.Forms.Label l_Zugart;
        private System.Windows.Forms.Label label4;
    }
}
