namespace GALRAVIO.Zugfunk
{
    partial class ControlContainer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public void Terminate()
        {
            if (m_widget != null) m_widget.Dispose();
            m_widget = null;
            System.GC.Collect();
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlContainer));
            this.timer_keys = new System.Windows.Forms.Timer(this.components);
            this.cMS_Zusi = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.einstellungenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.displayKonfigurierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.verbindungsinformationenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.vB_Zusi = new MMIBR185.Modules.ValueBevel();
            this.cMS_Zusi.SuspendLayout();
            this.SuspendLayout();
            // 
            // cMS_Zusi
            // 
            this.cMS_Zusi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.einstellungenToolStripMenuItem,
            this.toolStripMenuItem2,
            this.displayKonfigurierenToolStripMenuItem,
            this.verbindungsinformationenToolStripMenuItem,
            this.toolStripMenuItem1});
            this.cMS_Zusi.Name = "cMS_Zusi";
            this.cMS_Zusi.Size = new System.Drawing.Size(232, 104);
            // 
            // einstellungenToolStripMenuItem
            // 
            this.einstellungenToolStripMenuItem.Enabled = false;
            this.einstellungenToolStripMenuItem.Name = "einstellungenToolStripMenuItem";
            this.einstellungenToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.einstellungenToolStripMenuItem.Text = "ZusiDisplay Einstellungsmenü";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(228, 6);
            // 
            // displayKonfigurierenToolStripMenuItem
            // 
            this.displayKonfigurierenToolStripMenuItem.Name = "displayKonfigurierenToolStripMenuItem";
            this.displayKonfigurierenToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.displayKonfigurierenToolStripMenuItem.Text = "Handapparatemulation";
            this.displayKonfigurierenToolStripMenuItem.Click += new System.EventHandler(this.displayKonfigurierenToolStripMenuItem_Click);
            // 
            // verbindungsinformationenToolStripMenuItem
            // 
            this.verbindungsinformationenToolStripMenuItem.Name = "verbindungsinformationenToolStripMenuItem";
            this.verbindungsinformationenToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.verbindungsinformationenToolStripMenuItem.Text = "Verbindungsinformationen...";
            this.verbindungsinformationenToolStripMenuItem.Click += new System.EventHandler(this.verbindungsinformationenToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(228, 6);
            // 
            // vB_Zusi
            // 
            this.vB_Zusi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.vB_Zusi.Blinking = false;
            this.vB_Zusi.BlinkingInterval = 500;
            this.vB_Zusi.DimControl = true;
            this.vB_Zusi.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vB_Zusi.ForeColor = System.Drawing.Color.White;
            this.vB_Zusi.Image = ((System.Drawing.Bitmap)(resources.GetObject("vB_Zusi.Image")));
            this.vB_Zusi.ImageSize = new System.Drawing.Size(12, 12);
            this.vB_Zusi.Location = new System.Drawing.Point(766, 2);
            this.vB_Zusi.Name = "vB_Zusi";
            this.vB_Zusi.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vB_Zusi.OverrideTextColor = System.Drawing.Color.Empty;
            this.vB_Zusi.Selected = false;
            this.vB_Zusi.Size = new System.Drawing.Size(32, 32);
            this.vB_Zusi.TabIndex = 0;
            this.vB_Zusi.Value = "";
            this.vB_Zusi.ValueAlignment = MMIBR185.Modules.ValueBevelTextAlignment.middleCenter;
            this.vB_Zusi.Click += new System.EventHandler(this.vB_Zusi_Click);
            // 
            // ControlContainer
            // 
            this.Controls.Add(this.vB_Zusi);
            this.Name = "ControlContainer";
            this.Size = new System.Drawing.Size(800, 370);
            this.Move += new System.EventHandler(this.ControlContainer_Move);
            this.Resize += new System.EventHandler(this.ControlContainer_Resize);
            this.cMS_Zusi.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer timer_keys;
        private Zugfunk m_widget;
        private MMIBR185.Modules.ValueBevel vB_Zusi;
        private System.Windows.Forms.ContextMenuStrip cMS_Zusi;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem displayKonfigurierenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem verbindungsinformationenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
    }
}
