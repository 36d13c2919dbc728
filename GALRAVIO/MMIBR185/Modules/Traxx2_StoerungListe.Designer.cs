namespace GALRAVIO.MMIBR185.Modules
{
    partial class Traxx2_StoerungListe
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.heading1 = new Heading_Traxx2();
            this.table = new Traxx2_Table();
            this.valueBevel1 = new ValueBevel();
            this.valueBevel2 = new ValueBevel();
            this.valueBevel3 = new ValueBevel();
            this.valueBevel4 = new ValueBevel();
            this.vB_Fehlercode = new ValueBevel();
            this.SuspendLayout();
            // 
            // heading1
            // 
            this.heading1.Location = new System.Drawing.Point(0, 0);
            this.heading1.Name = "heading1";
            this.heading1.ShowDataTime = true;
            this.heading1.Size = new System.Drawing.Size(630, 40);
            this.heading1.TabIndex = 37;
            // 
            // table
            // 
            this.table.BackColor = System.Drawing.Color.LemonChiffon;
            this.table.Location = new System.Drawing.Point(10, 65);
            this.table.Name = "table";
            this.table.Size = new System.Drawing.Size(610, 310);
            this.table.TabIndex = 38;
            // 
            // valueBevel1
            // 
            this.valueBevel1.Blinking = false;
            this.valueBevel1.BlinkingInterval = 500;
            this.valueBevel1.DimControl = true;
            this.valueBevel1.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel1.Location = new System.Drawing.Point(256, 44);
            this.valueBevel1.Name = "valueBevel1";
            this.valueBevel1.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel1.Selected = false;
            this.valueBevel1.Size = new System.Drawing.Size(47, 23);
            this.valueBevel1.TabIndex = 39;
            this.valueBevel1.Text = "valueBevel1";
            this.valueBevel1.Value = "TSYS";
            this.valueBevel1.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel2
            // 
            this.valueBevel2.Blinking = false;
            this.valueBevel2.BlinkingInterval = 500;
            this.valueBevel2.DimControl = true;
            this.valueBevel2.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel2.Location = new System.Drawing.Point(206, 44);
            this.valueBevel2.Name = "valueBevel2";
            this.valueBevel2.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel2.Selected = false;
            this.valueBevel2.Size = new System.Drawing.Size(47, 23);
            this.valueBevel2.TabIndex = 40;
            this.valueBevel2.Text = "valueBevel2";
            this.valueBevel2.Value = "SYS";
            this.valueBevel2.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel3
            // 
            this.valueBevel3.Blinking = false;
            this.valueBevel3.BlinkingInterval = 500;
            this.valueBevel3.DimControl = true;
            this.valueBevel3.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel3.Location = new System.Drawing.Point(19, 44);
            this.valueBevel3.Name = "valueBevel3";
            this.valueBevel3.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel3.Selected = false;
            this.valueBevel3.Size = new System.Drawing.Size(47, 23);
            this.valueBevel3.TabIndex = 41;
            this.valueBevel3.Text = "valueBevel3";
            this.valueBevel3.Value = "Kommt";
            this.valueBevel3.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel4
            // 
            this.valueBevel4.Blinking = false;
            this.valueBevel4.BlinkingInterval = 500;
            this.valueBevel4.DimControl = true;
            this.valueBevel4.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel4.Location = new System.Drawing.Point(421, 44);
            this.valueBevel4.Name = "valueBevel4";
            this.valueBevel4.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel4.Selected = false;
            this.valueBevel4.Size = new System.Drawing.Size(47, 23);
            this.valueBevel4.TabIndex = 42;
            this.valueBevel4.Text = "valueBevel4";
            this.valueBevel4.Value = "Text";
            this.valueBevel4.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vB_Fehlercode
            // 
            this.vB_Fehlercode.Blinking = false;
            this.vB_Fehlercode.BlinkingInterval = 500;
            this.vB_Fehlercode.DimControl = true;
            this.vB_Fehlercode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vB_Fehlercode.Location = new System.Drawing.Point(10, 374);
            this.vB_Fehlercode.Name = "vB_Fehlercode";
            this.vB_Fehlercode.OverrideTextColor = System.Drawing.Color.Empty;
            this.vB_Fehlercode.Selected = false;
            this.vB_Fehlercode.Size = new System.Drawing.Size(203, 23);
            this.vB_Fehlercode.TabIndex = 43;
            this.vB_Fehlercode.Text = "valueBevel5";
            this.vB_Fehlercode.Value = "Fehlercode: 04A4";
            this.vB_Fehlercode.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // Traxx2_StoerungListe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.table);
            this.Controls.Add(this.vB_Fehlercode);
            this.Controls.Add(this.valueBevel4);
            this.Controls.Add(this.valueBevel3);
            this.Controls.Add(this.valueBevel2);
            this.Controls.Add(this.valueBevel1);
            this.Controls.Add(this.heading1);
            this.Name = "Traxx2_StoerungListe";
            this.Size = new System.Drawing.Size(630, 400);
            this.ResumeLayout(false);
        }

        private Heading_Traxx2 heading1;
        private Traxx2_Table table;
        private ValueBevel valueBevel1;
        private ValueBevel valueBevel2;
        private ValueBevel valueBevel3;
        private ValueBevel valueBevel4;
        private ValueBevel vB_Fehlercode;
    }
}
