/*
 * A WinForms control that draws a border around or along one side of its client area, chosen by
 * Style and Shape, and can add a coloured line set by OverrideLineColor and OverrideLineSide.
 * OnPaint applies the factors from SetScale to the Graphics and hands the client rectangle to
 * Draw. When DimControl is set and brightness is below 10, the standard 3D borders are overdrawn
 * in DimColor, which subclasses such as ValueBevel may override. The property setters and the
 * SetInverse, SetBrightness and SetScale methods all repaint the control.
 */
using GALRAVIO.MMIBR185;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WinFormsControls
{
    using GALRAVIO.MMIBR185;
    using GALRAVIO.MMIBR185.Modules;
    using GALRAVIO.MVBDevice;

	public class Bevel : Control , ScalableControl
	{
		/// <summary>
		/// These defaults are assigned in the constructor and match the DefaultValue attributes on
		/// Shape and Style.
		/// </summary>
		private const Border3DSide DefaultShape = Border3DSide.Bottom;
		private const BevelStyle DefaultStyle = BevelStyle.Lowered;

		private Container components;

		/// <summary>
		/// inverse picks WhiteSmoke instead of Gray for Talent2SimpleLine and is passed on to
		/// DrawFrameET42x.
		/// </summary>
		protected bool inverse = false;
		protected Color backColor;
        protected Color overrideLineColor;
        private Border3DSideExt overrideLineSide = Border3DSideExt.All;
		private Border3DSide shape;
		private BevelStyle style;

		/// <summary>
		/// Scale factors that OnPaint applies to the Graphics. A value of 1 means unscaled.
		/// </summary>
		protected float scaleX = 1.0f;
		protected float scaleY = 1.0f;
		/// <summary>
		/// A value of 10 means no dimming. DrawDim only acts below 10.
		/// </summary>
		protected int brightness = 10;
        protected bool dimControl = true;

		/// <summary>
		/// Default constructor. See base constructor in Control class.
		/// </summary>
		///
		public Bevel()
		{
			InitializeComponent();

			// ResizeRedraw repaints the whole control on resize, because the border depends on the
			// full size. DoubleBuffer avoids flicker.
			SetStyle(ControlStyles.ResizeRedraw, true);
			SetStyle(ControlStyles.DoubleBuffer, true);

			style = DefaultStyle;
			shape = DefaultShape;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
            // Exceptions raised by Control.OnPaint, which includes Paint event handlers, are
            // swallowed so that the border is still drawn.
            try
            {
                base.OnPaint(e);
            }
            catch (System.Exception)
            {
            }
            Graphics g = e.Graphics;
            // Draw receives client pixel coordinates under this transform. Styles that divide by
            // the scale map back to the client edges; the DrawBorder3D branches are scaled with
            // everything else.
            g.ScaleTransform(scaleX, scaleY);
			Rectangle clientRectangle = ClientRectangle;
            Draw(g, clientRectangle.X, clientRectangle.Y, clientRectangle.Width, clientRectangle.Height);
        }
		
		public void SetInverse(bool value)
		{
			inverse = value;
			Invalidate();
		}

		public void SetBrightness(int value)
		{
			brightness = value;
			Invalidate();
		}
		
		private void DrawDim(Graphics g, int x, int y, int width, int height)
		{
            // The overlay is drawn only when dimming is enabled and the level is below the maximum
            // of 10.
            if (dimControl && brightness < 10)
            {
                g.FillRectangle(new SolidBrush(DimColor()), x, y, width, height);
            }
		}
		private void DrawDim(Graphics g, GraphicsPath path, int penSize)
		{
            if (dimControl && brightness < 10)
            {
                Pen p = new Pen(DimColor(), penSize);
                g.DrawPath(p, path);
            }
		}

        /// <summary>
        /// Virtual so that subclasses can substitute the overlay colour, as ValueBevel does for its
        /// selected, blinking state.
        /// </summary>
        protected virtual Color DimColor()
        {
            return GALRAVIO.MMIBR185.Modules.GALRAVIO_EControl.DimColor(this.brightness);
        }

        public Color OverrideLineColor
        {
            get { return overrideLineColor; }
            set
            {
                overrideLineColor = value;
                Invalidate();
            }
        }

        public Border3DSideExt OverrideLineSide
        {
            get { return overrideLineSide; }
            set
            {
                overrideLineSide = value;
                Invalidate();
            }
        }

		/// <summary>
		/// Do the drawing of the border. The outer bounds of the frame are given by x, y, width and height,
		/// but the border will be drawn according to the setting of
		/// <see cref="Shape"/> and <see cref="Style"/>. 
		/// </summary>
		/// <param name="g">Graphics context where we will draw.</param>
		/// 
        public void Draw(Graphics g, int x, int y, int width, int height)
		{
            // extra is subtracted at the far edges of the override line. It is 1 by default and 0
            // for TraxxSimpleLine and Talent2SimpleLine.
            int extra = 1;

			// Flat draws nothing at all, including the override line.
			if (Style != BevelStyle.Flat)
			{
				// Lowered and every style not mapped below use SunkenOuter.
				Border3DStyle borderStyle = Border3DStyle.SunkenOuter;

				if (Style == BevelStyle.Raised)
				{
					borderStyle = Border3DStyle.RaisedInner;
				}
				else if (Style == BevelStyle.Bump)
				{
					borderStyle = Border3DStyle.Bump;
				}
				else if (Style == BevelStyle.Line)
				{
					borderStyle = Border3DStyle.Flat;
				}
                else if (Style == BevelStyle.LoweredVT61x)
                {
                    borderStyle = Border3DStyle.Sunken;
                }
                else if (Style == BevelStyle.RaisedVT61x)
                {
                    borderStyle = Border3DStyle.Raised;
                }


                // BR 145 / 146 Bump
                if (Style == BevelStyle.Bump145_146)
                {
                    // Coordinates are divided by the scale so that, under the transform from
                    // OnPaint, the frame ends 2 pixels short of the client's right and bottom
                    // edges.
                    BR185Control.DrawFrameET42x(ref g, (int)(x / scaleX), (int)(y / scaleY), (int)((width - 2) / scaleX), (int)((height - 2) / scaleY), DisplayType.DMI, Color.DimGray, Color.WhiteSmoke, inverse);
                }
                else if (Style == BevelStyle.TraxxSimpleLine)
                {
                    Pen p = new Pen(this.ForeColor, 2);
                    // A 2-unit pen drawn from 1 inward. For a width of 100, the rectangle runs
                    // from 1 to 99, so the line covers 0 to 100 in unscaled units. These
                    // coordinates are not divided by the scale.
                    g.DrawRectangle(p, x + 1, y + 1, width - p.Width, height - p.Width);
                    extra = 0;
                }
                else if (Style == BevelStyle.SiemensSimpleLine)
                {
                    Pen p = new Pen(this.ForeColor, 1);
                    g.DrawRectangle(p, (int)(x / scaleX), (int)(y / scaleY), (int)((width- 1) / scaleX), (int)((height- 1) / scaleY));
                    extra = 1;
                }
                else if (Style == BevelStyle.Talent2SimpleLine)
                {
                    Color c = Color.Gray;
                    if (this.inverse)
                    {
                        c = Color.WhiteSmoke;
                    }
                    Pen p = new Pen(c, 1);
                    // For this style, the Left shape draws only the left edge; every other shape
                    // draws the full rectangle.
                    switch (Shape)
                    {
                        case Border3DSide.Left:
                            g.DrawLine(p, (int)(x / scaleX), (int)(y / scaleY), (int)(x / scaleX), (int)((height - 1) / scaleY));
                            break;

                        default:
                            g.DrawRectangle(p, (int)(x / scaleX), (int)(y / scaleY), (int)((width- 1) / scaleX), (int)((height- 1) / scaleY));
                            break;
                    }
                    extra = 0;
                }
                else
				{
					switch (Shape)
					{
						case Border3DSide.All:
                            // Draws the 3D border, then traces the same outline with a 2-unit pen
                            // in DimColor. DrawDim does nothing at full brightness.
                            ControlPaint.DrawBorder3D(g, x, y, width, height, borderStyle);

                            GraphicsPath p = new GraphicsPath();
                            p.AddLine(new Point(x, y), new Point(x + width, y));
                            p.AddLine(new Point(x + width, y), new Point(x + width, y + height));
                            p.AddLine(new Point(x + width, y + height), new Point(x, y + height));
                            p.AddLine(new Point(x, y + height), new Point(x, y));

                            DrawDim(g, p, 2);
                            break;

						case Border3DSide.Left:
                            ControlPaint.DrawBorder3D(g, x, y, 2, height, borderStyle);
                            DrawDim(g, x, y, 2, height);
                            break;

						case Border3DSide.Middle:
							// Middle draws no border.
							break;

						case Border3DSide.Top:
                            ControlPaint.DrawBorder3D(g, x, y, width, 2, borderStyle);
                            DrawDim(g, x, y, width, 2);
							break;

						case Border3DSide.Bottom:
                            // Bottom is a 2-pixel strip on the last two rows. For a height of 100
                            // these are rows 98 and 99.
                            ControlPaint.DrawBorder3D(g, x, y + height - 2, width, 2, borderStyle);
                            DrawDim(g, x, y + height - 2, width, 2);
                            break;

						case Border3DSide.Right:
                            ControlPaint.DrawBorder3D(g, x + width - 2, y, 2, height, borderStyle);
                            DrawDim(g, x + width - 2, y, 2, height);
							break;
					}
				}

                // Farbige Linie zeichnen, falls diese angefordert wurde
                if (overrideLineColor != Color.Empty)
                {
                    // The pen width follows scaleX, and the far edges are pulled in by the pen
                    // width plus extra. Example: width 100, scaleX 1 and extra 1 put the right
                    // line at x + 98.
                    Pen lineColorPen = new Pen(overrideLineColor, 1f * scaleX);

                    switch (overrideLineSide)
                    {
                        case Border3DSideExt.All:
                            g.DrawRectangle(lineColorPen, x, y, width - lineColorPen.Width - extra, height - lineColorPen.Width - extra );
                            break;
                        case Border3DSideExt.Side:
                            g.DrawLine(lineColorPen, x, y, x, y + height -  lineColorPen.Width - extra);
                            g.DrawLine(lineColorPen, x + width - lineColorPen.Width - extra, y, x + width - lineColorPen.Width - extra, y + height - lineColorPen.Width - extra);
                            break;
                        case Border3DSideExt.Left:
                            g.DrawLine(lineColorPen, x, y, x, y + height - lineColorPen.Width - extra);
                            break;
                        case Border3DSideExt.Top:
                            g.DrawLine(lineColorPen, x, y, x + width - lineColorPen.Width - extra, y);
                            break;
                        case Border3DSideExt.Right:
                            g.DrawLine(lineColorPen, x + width - lineColorPen.Width - extra, y, x + width - lineColorPen.Width - extra, y + height - lineColorPen.Width - extra);
                            break;
                        case Border3DSideExt.Bottom:
                            g.DrawLine(lineColorPen, x, y + height - lineColorPen.Width - extra, x + width - lineColorPen.Width - extra, y + height - lineColorPen.Width - extra);
                            break;
                        case Border3DSideExt.TopBottom:
                            g.DrawLine(lineColorPen, x, y, x + width - lineColorPen.Width - extra, y);
                            g.DrawLine(lineColorPen, x, y + height - lineColorPen.Width - extra, x + width - lineColorPen.Width - extra, y + height - lineColorPen.Width - extra);
                            break;
                        case Border3DSideExt.LeftArc:
                            g.DrawLine(lineColorPen, x, y, x, y + height - lineColorPen.Width - extra);
                            g.DrawLine(lineColorPen, x, y, x + width - lineColorPen.Width - extra, y);
                            g.DrawLine(lineColorPen, x, y + height - lineColorPen.Width - extra, x + width - lineColorPen.Width - extra, y + height - lineColorPen.Width - extra);
                            break;
                        case Border3DSideExt.RightArc:
                            g.DrawLine(lineColorPen, x + width - lineColorPen.Width - extra, y, x + width - lineColorPen.Width - extra, y + height - lineColorPen.Width - extra);
                            g.DrawLine(lineColorPen, x, y, x + width - lineColorPen.Width - extra, y);
                            g.DrawLine(lineColorPen, x, y + height - lineColorPen.Width - extra, x + width - lineColorPen.Width - extra, y + height - lineColorPen.Width - extra);
                            break;

                    }
                }
			}
		}

        /// <summary>
        /// Because the attribute equals the constructor default, the designer does not write Bottom
        /// into generated code.
        /// </summary>
        [DefaultValue(Border3DSide.Bottom)]
		public Border3DSide Shape
		{
			set
			{
				shape = value;
				Invalidate();
			}
			get
			{
				return shape;
			}
		}

        [DefaultValue(BevelStyle.Lowered)]
		public BevelStyle Style
		{
			set
			{
				style = value;
				Invalidate();
			}
			get
			{
				return style;
			}
		}

        [DefaultValue(BevelStyle.Lowered)]
        public bool DimControl
        {
            set
            {
                this.dimControl = value;
                Invalidate();
            }
            get
            {
                return dimControl;
            }
        }

		#region ScalableControl Members
		/// <summary>
		/// Stores the factors for OnPaint and repaints. ValueBevel reads the same fields for its
		/// text and image.
		/// </summary>
		public void SetScale(float x, float y)
		{
			this.scaleX = x;
			this.scaleY = y;
			Invalidate();
		}
		#endregion
	}
}
