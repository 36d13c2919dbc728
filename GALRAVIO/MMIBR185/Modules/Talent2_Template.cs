/*
 * Lays out a 630 by 422 gray WinForms screen: a top bar with left header text and a centered date,
 * split by a one-pixel line at x=479, plus four soft-key bevels stacked at x=528. Derived screens
 * fill in the protected bevels.
 */
using System.Windows.Forms;

namespace GALRAVIO.MMIBR185.Modules
{
    public class Talent2_Template : GALRAVIO_EControl, NeedsDisplayType, LargerTalent2HintSpace
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Hands the base a null MVB and a new DIAGNOSEState but skips InitializeComponent, so no
        /// bevels are created.
        /// </summary>
        public Talent2_Template()
            : base((GALRAVIO.MVB.MVB)null, new DIAGNOSEState())
        {
        }

        public Talent2_Template(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate,
            System.Drawing.Color GALRAVIO_BLUE,
            System.Drawing.Color GALRAVIO_ORANGE)
            : this(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, null)
        {
        }

        public Talent2_Template(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate,
            System.Drawing.Color GALRAVIO_BLUE,
            System.Drawing.Color GALRAVIO_ORANGE,
            object args)
            : base(mvb, localstate)
        {
            // Every bevel field is null until this runs.
            InitializeComponent();
        }

        public override bool ShowStatusLine
        {
            get
            {
                return true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected ValueBevel valueBevel1;
        protected ValueBevel vBHeader;
        protected ValueBevel vBDate;
        protected ValueBevel valueBevel4;
        protected ValueBevel vBSoftkeyUp;
        protected ValueBevel vBSoftkeyDown;
        protected ValueBevel vBSoftkeyC;
        protected ValueBevel vBSoftkeyE;

        /// <summary>
        /// The soft keys sit at y 35, 98 and 161, each 60 high with 3-pixel gaps; the last one
        /// spans 224 to 345.
        /// </summary>
        private void InitializeComponent()
        {
            this.valueBevel1 = new ValueBevel();
            this.vBHeader = new ValueBevel();
            this.vBDate = new ValueBevel();
            this.valueBevel4 = new ValueBevel();
            this.vBSoftkeyUp = new ValueBevel();
            this.vBSoftkeyDown = new ValueBevel();
            this.vBSoftkeyC = new ValueBevel();
            this.vBSoftkeyE = new ValueBevel();
            this.SuspendLayout();
            // 
            // valueBevel1
            // 
            this.valueBevel1.Blinking = false;
            this.valueBevel1.BlinkingInterval = 500;
            this.valueBevel1.DimControl = true;
            this.valueBevel1.Image = null;
            this.valueBevel1.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel1.LineBreakStep = 10;
            this.valueBevel1.Location = new System.Drawing.Point(0, 0);
            this.valueBevel1.Name = "valueBevel1";
            this.valueBevel1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel1.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel1.Selected = false;
            this.valueBevel1.Size = new System.Drawing.Size(630, 30);
            this.valueBevel1.Style = global::WinFormsControls.BevelStyle.Talent2SimpleLine;
            this.valueBevel1.TabIndex = 48;
            this.valueBevel1.Text = "valueBevel1";
            this.valueBevel1.Value = null;
            this.valueBevel1.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vBHeader
            // 
            this.vBHeader.Blinking = false;
            this.vBHeader.BlinkingInterval = 500;
            this.vBHeader.DimControl = true;
            this.vBHeader.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.vBHeader.Image = null;
            this.vBHeader.ImageSize = new System.Drawing.Size(0, 0);
            this.vBHeader.LineBreakStep = 10;
            this.vBHeader.Location = new System.Drawing.Point(5, 4);
            this.vBHeader.Name = "vBHeader";
            this.vBHeader.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBHeader.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBHeader.Selected = false;
            this.vBHeader.Size = new System.Drawing.Size(468, 24);
            this.vBHeader.Style = global::WinFormsControls.BevelStyle.Flat;
            this.vBHeader.TabIndex = 49;
            this.vBHeader.Text = "valueBevel26";
            this.vBHeader.Value = "";
            this.vBHeader.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBDate
            // 
            this.vBDate.Blinking = false;
            this.vBDate.BlinkingInterval = 500;
            this.vBDate.DimControl = true;
            this.vBDate.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.vBDate.Image = null;
            this.vBDate.ImageSize = new System.Drawing.Size(0, 0);
            this.vBDate.LineBreakStep = 10;
            this.vBDate.Location = new System.Drawing.Point(486, 4);
            this.vBDate.Name = "vBDate";
            this.vBDate.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBDate.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBDate.Selected = false;
            this.vBDate.Size = new System.Drawing.Size(137, 24);
            this.vBDate.Style = global::WinFormsControls.BevelStyle.Flat;
            this.vBDate.TabIndex = 50;
            this.vBDate.Text = "valueBevel26";
            this.vBDate.Value = "";
            this.vBDate.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // valueBevel4
            // 
            this.valueBevel4.Blinking = false;
            this.valueBevel4.BlinkingInterval = 500;
            this.valueBevel4.DimControl = true;
            this.valueBevel4.Image = null;
            this.valueBevel4.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel4.LineBreakStep = 10;
            this.valueBevel4.Location = new System.Drawing.Point(479, 0);
            this.valueBevel4.Name = "valueBevel4";
            this.valueBevel4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel4.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel4.Selected = false;
            this.valueBevel4.Shape = System.Windows.Forms.Border3DSide.Left;
            this.valueBevel4.Size = new System.Drawing.Size(1, 29);
            this.valueBevel4.Style = global::WinFormsControls.BevelStyle.Talent2SimpleLine;
            this.valueBevel4.TabIndex = 51;
            this.valueBevel4.Text = "valueBevel4";
            this.valueBevel4.Value = null;
            this.valueBevel4.ValueAlignment = ValueBevelTextAlignment.Center;
            // 
            // vBSoftkeyUp
            // 
            this.vBSoftkeyUp.Blinking = false;
            this.vBSoftkeyUp.BlinkingInterval = 500;
            this.vBSoftkeyUp.DimControl = true;
            this.vBSoftkeyUp.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBSoftkeyUp.Image = null;
            this.vBSoftkeyUp.ImageSize = new System.Drawing.Size(0, 0);
            this.vBSoftkeyUp.LineBreakStep = 10;
            this.vBSoftkeyUp.Location = new System.Drawing.Point(528, 98);
            this.vBSoftkeyUp.Name = "vBSoftkeyUp";
            this.vBSoftkeyUp.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBSoftkeyUp.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBSoftkeyUp.Selected = false;
            this.vBSoftkeyUp.Size = new System.Drawing.Size(102, 60);
            this.vBSoftkeyUp.Style = global::WinFormsControls.BevelStyle.Talent2SimpleLine;
            this.vBSoftkeyUp.TabIndex = 52;
            this.vBSoftkeyUp.Text = "valueBevel31";
            this.vBSoftkeyUp.Value = "";
            this.vBSoftkeyUp.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBSoftkeyDown
            // 
            this.vBSoftkeyDown.Blinking = false;
            this.vBSoftkeyDown.BlinkingInterval = 500;
            this.vBSoftkeyDown.DimControl = true;
            this.vBSoftkeyDown.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBSoftkeyDown.Image = null;
            this.vBSoftkeyDown.ImageSize = new System.Drawing.Size(0, 0);
            this.vBSoftkeyDown.LineBreakStep = 10;
            this.vBSoftkeyDown.Location = new System.Drawing.Point(528, 161);
            this.vBSoftkeyDown.Name = "vBSoftkeyDown";
            this.vBSoftkeyDown.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBSoftkeyDown.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBSoftkeyDown.Selected = false;
            this.vBSoftkeyDown.Size = new System.Drawing.Size(102, 60);
            this.vBSoftkeyDown.Style = global::WinFormsControls.BevelStyle.Talent2SimpleLine;
            this.vBSoftkeyDown.TabIndex = 53;
            this.vBSoftkeyDown.Text = "valueBevel31";
            this.vBSoftkeyDown.Value = "";
            this.vBSoftkeyDown.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBSoftkeyC
            // 
            this.vBSoftkeyC.Blinking = false;
            this.vBSoftkeyC.BlinkingInterval = 500;
            this.vBSoftkeyC.DimControl = true;
            this.vBSoftkeyC.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBSoftkeyC.Image = null;
            this.vBSoftkeyC.ImageSize = new System.Drawing.Size(0, 0);
            this.vBSoftkeyC.LineBreakStep = 10;
            this.vBSoftkeyC.Location = new System.Drawing.Point(528, 35);
            this.vBSoftkeyC.Name = "vBSoftkeyC";
            this.vBSoftkeyC.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBSoftkeyC.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBSoftkeyC.Selected = false;
            this.vBSoftkeyC.Size = new System.Drawing.Size(102, 60);
            this.vBSoftkeyC.Style = global::WinFormsControls.BevelStyle.Talent2SimpleLine;
            this.vBSoftkeyC.TabIndex = 54;
            this.vBSoftkeyC.Text = "valueBevel31";
            this.vBSoftkeyC.Value = "";
            this.vBSoftkeyC.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // vBSoftkeyE
            // 
            this.vBSoftkeyE.Blinking = false;
            this.vBSoftkeyE.BlinkingInterval = 500;
            this.vBSoftkeyE.DimControl = true;
            this.vBSoftkeyE.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBSoftkeyE.Image = null;
            this.vBSoftkeyE.ImageSize = new System.Drawing.Size(0, 0);
            this.vBSoftkeyE.LineBreakStep = 10;
            this.vBSoftkeyE.Location = new System.Drawing.Point(528, 224);
            this.vBSoftkeyE.Name = "vBSoftkeyE";
            this.vBSoftkeyE.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBSoftkeyE.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBSoftkeyE.Selected = false;
            this.vBSoftkeyE.Size = new System.Drawing.Size(102, 121);
            this.vBSoftkeyE.Style = global::WinFormsControls.BevelStyle.Talent2SimpleLine;
            this.vBSoftkeyE.TabIndex = 55;
            this.vBSoftkeyE.Text = "valueBevel31";
            this.vBSoftkeyE.Value = "";
            this.vBSoftkeyE.ValueAlignment = ValueBevelTextAlignment.Left;
            // 
            // Talent2_Template
            // 
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.vBSoftkeyE);
            this.Controls.Add(this.vBSoftkeyC);
            this.Controls.Add(this.vBSoftkeyDown);
            this.Controls.Add(this.vBSoftkeyUp);
            this.Controls.Add(this.valueBevel4);
            this.Controls.Add(this.vBDate);
            this.Controls.Add(this.vBHeader);
            this.Controls.Add(this.valueBevel1);
            this.Name = "Talent2_Template";
            this.Size = new System.Drawing.Size(630, 422);
            this.ResumeLayout(false);
        }
    }
}
