/*
 * Shows one labelled line: a label bevel on the left whose description is drawn by its Paint
 * handler, and a value box on the right showing ValueText. SetColors stores undimmed base colors.
 * SetBrightness derives dimmed colors from them and passes the level to child bevels.
 * updateSelectedState then recolors the label bevel from the selection flag and BGColor.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace GALRAVIO.MMIBR185.Modules
{
    /// <summary>
    /// ParentControlDesigner lets the Forms designer treat this control as a container for the
    /// child bevels.
    /// </summary>
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(System.ComponentModel.Design.IDesigner))]
    public class ControlLine_BR145_146 : UserControl, ScalableControl
    {
        #region Private properties

        private string value = "Aus";
        private string description = "";

        private bool selected;
        /// <summary>
        /// iForeColor, textColor and nonSelectedColor keep the undimmed colors given to SetColors,
        /// so each SetBrightness call dims from them rather than from already dimmed values.
        /// </summary>
        private Color iForeColor = Color.Black;
        private Color TextColor = Color.Black;
        private Color textColor = Color.Black;
        private Color m_valueColor;
        private Color selectedColor = Color.Blue;
        /// <summary>
        /// Label bevel background while selected; set through BGColor and Color.Empty until then.
        /// </summary>
        private Color hgColor;
        private Color nonSelectedColor = SystemColors.Control;

        private float scaleX = 1f;
        private float scaleY = 1f;

        private int brightness = 10;

        #endregion

        public ControlLine_BR145_146()
        {
            InitializeComponent();
            DoubleBuffered = true;
            ControlLine_Resize(this, new EventArgs());
        }
        /// <summary>
        /// Reassigning Selected applies the new base colors once, then SetBrightness dims them and
        /// reapplies the selection state.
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
        /// <summary>
        /// The value box background follows the control's BackColor in both states; only the label
        /// bevel switches to the BGColor background with white text.
        /// </summary>
        private void updateSelectedState()
        {
            bevel_Value.BackColor = BackColor;
            if (selected)
            {
                bevel1.BackColor = hgColor;
                bevel1.ForeColor = Color.White;
            }
            else
            {
                bevel1.BackColor = BackColor;
                bevel1.ForeColor = ForeColor;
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
                Invalidate();
            }
        }


        /// <summary>
        /// Keeps the label bevel ending 10 px left of the value box: with the value box at X 247
        /// the label width becomes 237, height unchanged.
        /// </summary>
        public Point ValueBoxLocation { get { return bevel_Value.Location; } set { bevel_Value.Location = value; bevel1.Size = new Size(bevel_Value.Location.X - 10, bevel1.Height); Invalidate(); } }
        public Size ValueBoxSize { get { return bevel_Value.Size; } set { bevel_Value.Size = value; bevel1.Size = new Size(bevel_Value.Location.X - 10, bevel1.Height); Invalidate(); } }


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
                Invalidate();
            }
        }
        public Color BGColor { set { hgColor = value; updateSelectedState(); } get { return hgColor; } }
        #endregion

        #region Event - Handlers

        private void ControlLine_Resize(object sender, EventArgs e)
        { }
        #endregion

        #region methods...
        /// <summary>
        /// The factor 0.58*b/10 + 0.42 maps brightness 10 to 1.0, 5 to 0.71 and 0 to 0.42. Bevel
        /// and ControlLine_Traxx children get the raw level, and updateSelectedState runs last so
        /// the bevels take the dimmed colors.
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

        /// <summary>
        /// The value box is rescaled here; the label text uses scaleX and scaleY in bevel1's Paint
        /// handler.
        /// </summary>
        public void SetScale(float x, float y)
        {
            scaleX = x;
            scaleY = y;
            Invalidate();
            bevel_Value.SetScale(x, y);
        }
        #endregion

        private void bevel1_Paint(object sender, PaintEventArgs e)
        {
            // The transform scales all drawing, so the x offset of 4 and the font size are in
            // unscaled units.
            e.Graphics.ScaleTransform(scaleX, scaleY);
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            Font f = new Font("Arial", 14.25F, FontStyle.Bold);
            SizeF dim = e.Graphics.MeasureString(description, f);
            Color c = ForeColor;

            if (selected)
                c = Color.White;

                // Centres the text vertically: with Height 36, scale 1 and a measured text height
                // of 22, y = 18 - 11 = 7.
                e.Graphics.DrawString(description, f, new SolidBrush(c), 4f, (Height / 2f / scaleX - dim.Height / 2f));

        }
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing and it is not null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Designer erzeugt 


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
            this.bevel_Value.Location = new System.Drawing.Point(247, 1);
            this.bevel_Value.Name = "bevel_Value";
            this.bevel_Value.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.bevel_Value.OverrideTextColor = System.Drawing.Color.Empty;
            this.bevel_Value.Selected = false;
            this.bevel_Value.Shape = System.Windows.Forms.Border3DSide.All;
            this.bevel_Value.Size = new System.Drawing.Size(32, 32);
            this.bevel_Value.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.bevel_Value.TabIndex = 9;
            this.bevel_Value.Text = "bevel2";
            this.bevel_Value.Value = "";
            this.bevel_Value.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // bevel1
            // 
            this.bevel1.DimControl = true;
            this.bevel1.Location = new System.Drawing.Point(0, 0);
            this.bevel1.Name = "bevel1";
            this.bevel1.Shape = System.Windows.Forms.Border3DSide.All;
            this.bevel1.Size = new System.Drawing.Size(228, 36);
            this.bevel1.Style = WinFormsControls.BevelStyle.Flat;
            this.bevel1.TabIndex = 6;
            this.bevel1.Text = "bevel1";
            this.bevel1.Paint += new System.Windows.Forms.PaintEventHandler(this.bevel1_Paint);
            // 
            // ControlLine_BR145_146
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.bevel_Value);
            this.Controls.Add(this.bevel1);
            this.Name = "ControlLine_BR145_146";
            this.Size = new System.Drawing.Size(290, 36);
            this.Resize += new System.EventHandler(this.ControlLine_Resize);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private WinFormsControls.Bevel bevel1;
        private ValueBevel bevel_Value;
        #endregion
    }
}
