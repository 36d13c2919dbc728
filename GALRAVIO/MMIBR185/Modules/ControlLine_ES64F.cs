/*
 * Shows one labelled line whose label bevel fills the whole control, with a value box over its
 * right side showing ValueText. SetColors stores undimmed base colors. SetBrightness dims them and
 * passes the level to child bevels. updateSelectedState runs last and sets the final colors from
 * the selection flag through GALRAVIO_EControl.GetDimedColor. bevel1's Paint handler draws the
 * description, scaled by SetScale.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace GALRAVIO.MMIBR185.Modules
{
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(System.ComponentModel.Design.IDesigner))]
    public class ControlLine_ES64F : UserControl, ScalableControl
    {
        #region Private properties

        private string value = "Aus";
        private string description = "";

        private bool selected;
        /// <summary>
        /// Undimmed base colors from SetColors; the dimmed colors are recomputed from these on each
        /// brightness change.
        /// </summary>
        private Color iForeColor = Color.Black;
        private Color TextColor = Color.Black;
        private Color textColor = Color.Black;
        /// <summary>
        /// Undimmed value box background from ValueColor, used while not selected.
        /// </summary>
        private Color m_valueColor;
        /// <summary>
        /// Whole-control background while selected; SetColors leaves it unchanged.
        /// </summary>
        private Color selectedColor = Color.Blue;
        private Color nonSelectedColor = SystemColors.Control;

        private float scaleX = 1f;
        private float scaleY = 1f;

        private int brightness = 10;

        #endregion

        public ControlLine_ES64F()
        {
            InitializeComponent();
            DoubleBuffered = true;
            ControlLine_Resize(this, new EventArgs());
        }
        /// <summary>
        /// Reassigning Selected applies the new bases once, then SetBrightness recolors at the
        /// current level.
        /// </summary>
        public void SetColors(Color foreColor, Color backColor, Color textColor)
        {
            ForeColor = iForeColor = foreColor;
            BackColor = nonSelectedColor = backColor;
            this.textColor = textColor;
            TextColor = textColor;
            Selected = selected;
            SetBrightness(brightness);
        }

        #region Properties

        public bool Selected { get { return selected; } set { selected = value; updateSelectedState(); } }
        private void updateSelectedState()
        {
            // When selected, the control takes selectedColor with white text, both dimmed to the
            // current brightness. The value box turns white with black text, undimmed.
            if (selected)
            {
                BackColor = GALRAVIO_EControl.GetDimedColor(selectedColor, brightness);
                ForeColor = GALRAVIO_EControl.GetDimedColor(Color.White, brightness);
                bevel_Value.BackColor = Color.White;
                bevel_Value.ForeColor = Color.Black;
            }
            else
            {
                BackColor = GALRAVIO_EControl.GetDimedColor(nonSelectedColor, brightness);
                ForeColor = GALRAVIO_EControl.GetDimedColor(iForeColor, brightness);
                // When not selected, the value box uses the stored ValueColor and the TextColor
                // computed in SetBrightness.
                bevel_Value.BackColor = m_valueColor;
                bevel_Value.ForeColor = TextColor;
            }
            Invalidate();
        }


        public string DescriptionText
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
                // Invalidate(true) also repaints child controls, so bevel1 redraws the new
                // description.
                Invalidate(true);
            }
        }


        public Point ValueBoxLocation { get { return bevel_Value.Location; } set { bevel_Value.Location = value; Invalidate(); } }
        public Size ValueBoxSize { get { return bevel_Value.Size; } set { bevel_Value.Size = value; Invalidate(); } }


        public string ValueText
        {
            get
            {
                return bevel_Value.Value;
            }
            set
            {
                bevel_Value.Value = value;
                Invalidate();
            }
        }

        public Color ValueColor
        {
            get
            {
                return bevel_Value.BackColor;
            }
            set
            {
                // The undimmed color is kept for later brightness changes. While selected, the
                // white value box is left as is, and the getter keeps returning white.
                m_valueColor = value;
                if (!selected)
                    bevel_Value.BackColor = GALRAVIO_EControl.GetDimedColor(m_valueColor, brightness);
                Invalidate();
            }
        }
        #endregion

        #region Event - Handlers

        private void ControlLine_Resize(object sender, EventArgs e)
        { }
        #endregion

        #region methods...
        /// <summary>
        /// The factor 0.58*b/10 + 0.42 gives 1.0 at brightness 10, 0.71 at 5 and 0.42 at 0.
        /// updateSelectedState at the end overwrites the ForeColor and BackColor set here, so the
        /// final control colors come from GetDimedColor. TextColor stays as computed here.
        /// </summary>
        public virtual void SetBrightness(int value)
        {
            brightness = value;
            ForeColor = EBuLaTools.RGBHSL.ModifyBrightness(iForeColor, (0.58f * brightness / 10f + 0.42000002f));
            BackColor = EBuLaTools.RGBHSL.ModifyBrightness(nonSelectedColor, (0.58f * brightness / 10f + 0.42000002f));
            TextColor = EBuLaTools.RGBHSL.ModifyBrightness(textColor, (0.58f * brightness / 10f + 0.42000002f));
            foreach (Control control in Controls)
            {
                if (control is WinFormsControls.Bevel) { ((WinFormsControls.Bevel)control).SetBrightness(value); }
                else if (control is ControlLine_Traxx) { ((ControlLine_Traxx)control).SetBrightness(value); }
            }
            updateSelectedState();
        }

        public void SetScale(float x, float y)
        {
            scaleX = x;
            scaleY = y;
            Invalidate(true);
            bevel_Value.SetScale(x, y);
        }
        #endregion

        private void bevel1_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.ScaleTransform(scaleX, scaleY);
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            Font f = new Font("Arial", 10.25F, FontStyle.Bold);
            SizeF dim = e.Graphics.MeasureString(description, f);
            Color c = ForeColor;

            // Vertical centring in unscaled units: Height 29, scale 1 and a text height of 17 give
            // y = 14.5 - 8.5 = 6.
            e.Graphics.DrawString(description, f, new SolidBrush(c), 4f, (Height / 2f / scaleY - dim.Height / 2f));

        }
        /// <summary>
        /// components is disposed only when disposing and it is not null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Designer erzeugt 


        /// <summary>
        /// bevel_Value is added before the docked bevel1, so it sits in front in the z-order and
        /// stays visible over the full-size label.
        /// </summary>
        private void InitializeComponent()
        {
            this.bevel_Value = new ValueBevel();
            this.bevel1 = new WinFormsControls.Bevel();
            this.SuspendLayout();
            // 
            // bevel_Value
            // 
            this.bevel_Value.BackColor = System.Drawing.SystemColors.Control;
            this.bevel_Value.Blinking = false;
            this.bevel_Value.BlinkingInterval = 500;
            this.bevel_Value.DimControl = true;
            this.bevel_Value.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bevel_Value.Location = new System.Drawing.Point(207, 4);
            this.bevel_Value.Name = "bevel_Value";
            this.bevel_Value.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.bevel_Value.OverrideTextColor = System.Drawing.Color.Empty;
            this.bevel_Value.Selected = false;
            this.bevel_Value.Shape = System.Windows.Forms.Border3DSide.All;
            this.bevel_Value.Size = new System.Drawing.Size(80, 21);
            this.bevel_Value.Style = WinFormsControls.BevelStyle.Line;
            this.bevel_Value.TabIndex = 9;
            this.bevel_Value.Text = "bevel2";
            this.bevel_Value.Value = "Aus";
            this.bevel_Value.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // bevel1
            // 
            this.bevel1.DimControl = true;
            this.bevel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bevel1.Location = new System.Drawing.Point(0, 0);
            this.bevel1.Name = "bevel1";
            this.bevel1.Shape = System.Windows.Forms.Border3DSide.All;
            this.bevel1.Size = new System.Drawing.Size(290, 29);
            this.bevel1.Style = WinFormsControls.BevelStyle.Bump;
            this.bevel1.TabIndex = 6;
            this.bevel1.Text = "bevel1";
            this.bevel1.Paint += new System.Windows.Forms.PaintEventHandler(this.bevel1_Paint);
            // 
            // ControlLine_ES64F
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.bevel_Value);
            this.Controls.Add(this.bevel1);
            this.Name = "ControlLine_ES64F";
            this.Size = new System.Drawing.Size(290, 29);
            this.Resize += new System.EventHandler(this.ControlLine_Resize);
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components;
        private WinFormsControls.Bevel bevel1;
        private ValueBevel bevel_Value;
        #endregion
    }
}
