using WinFormsControls;
namespace GALRAVIO.MMIBR185.Modules
{
    partial class ET_42x_FIS_Korrektur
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.heading = new Heading_Br145_146();
            this.valueBevel2 = new ValueBevel();
            this.vbHaltV = new ValueBevel();
            this.valueBevel15 = new ValueBevel();
            this.rightSoftKeyButtons1 = new RightSoftKeyButtons_BR145_146();
            this.SuspendLayout();
            // 
            // heading
            // 
            this.heading.Location = new System.Drawing.Point(0, 0);
            this.heading.Name = "heading";
            this.heading.ShowDataTime = true;
            this.heading.Size = new System.Drawing.Size(630, 40);
            this.heading.TabIndex = 22;
            this.heading.TwoLineDateTime = false;
            // 
            // valueBevel2
            // 
            this.valueBevel2.Blinking = false;
            this.valueBevel2.BlinkingInterval = 500;
            this.valueBevel2.DimControl = true;
            this.valueBevel2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel2.Image = null;
            this.valueBevel2.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel2.Location = new System.Drawing.Point(280, 133);
            this.valueBevel2.Name = "valueBevel2";
            this.valueBevel2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel2.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel2.Selected = false;
            this.valueBevel2.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel2.Size = new System.Drawing.Size(241, 97);
            this.valueBevel2.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.valueBevel2.TabIndex = 72;
            this.valueBevel2.Text = "valueBevel4";
            this.valueBevel2.Value = "";
            this.valueBevel2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vbHaltV
            // 
            this.vbHaltV.Blinking = false;
            this.vbHaltV.BlinkingInterval = 500;
            this.vbHaltV.DimControl = true;
            this.vbHaltV.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbHaltV.Image = null;
            this.vbHaltV.ImageSize = new System.Drawing.Size(0, 0);
            this.vbHaltV.Location = new System.Drawing.Point(297, 186);
            this.vbHaltV.Name = "vbHaltV";
            this.vbHaltV.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbHaltV.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbHaltV.Selected = false;
            this.vbHaltV.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbHaltV.Size = new System.Drawing.Size(207, 30);
            this.vbHaltV.TabIndex = 83;
            this.vbHaltV.Text = "vbZ2V";
            this.vbHaltV.Value = "?";
            this.vbHaltV.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel15
            // 
            this.valueBevel15.Blinking = false;
            this.valueBevel15.BlinkingInterval = 500;
            this.valueBevel15.DimControl = true;
            this.valueBevel15.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel15.Image = null;
            this.valueBevel15.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel15.Location = new System.Drawing.Point(336, 149);
            this.valueBevel15.Name = "valueBevel15";
            this.valueBevel15.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel15.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel15.Selected = false;
            this.valueBevel15.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel15.Size = new System.Drawing.Size(132, 31);
            this.valueBevel15.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel15.TabIndex = 85;
            this.valueBevel15.Text = "vbZ1";
            this.valueBevel15.Value = "Nächster Halt:";
            this.valueBevel15.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // rightSoftKeyButtons1
            // 
            this.rightSoftKeyButtons1.BlinkingColor = System.Drawing.Color.Gold;
            this.rightSoftKeyButtons1.FullSize = false;
            this.rightSoftKeyButtons1.Location = new System.Drawing.Point(478, 0);
            this.rightSoftKeyButtons1.Name = "rightSoftKeyButtons1";
            this.rightSoftKeyButtons1.OverrideBackColor = System.Drawing.Color.Black;
            this.rightSoftKeyButtons1.Size = new System.Drawing.Size(153, 350);
            this.rightSoftKeyButtons1.TabIndex = 90;
            // 
            // ET_42x_FIS_Korrektur
            // 
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.valueBevel15);
            this.Controls.Add(this.vbHaltV);
            this.Controls.Add(this.valueBevel2);
            this.Controls.Add(this.heading);
            this.Controls.Add(this.rightSoftKeyButtons1);
            this.Name = "ET_42x_FIS_Korrektur";
            this.Size = new System.Drawing.Size(630, 422);
            this.ResumeLayout(false);

        }

        #endregion

        private Heading_Br145_146 heading;
        private ValueBevel valueBevel2;
        private ValueBevel vbHaltV;
        private ValueBevel valueBevel15;
        private RightSoftKeyButtons_BR145_146 rightSoftKeyButtons1;
    }
}
