/*
 * A Bevel that paints either a centred bitmap or a one- or two-line text value, which can be
 * highlighted as selected and blinking. A timer created in the constructor flips blinkingToggle
 * every BlinkingInterval milliseconds while both Blinking and Selected are set, and OnPaint reads
 * that phase to decide whether to draw the highlight. Text and highlight colours pass through
 * GALRAVIO_EControl.GetDimedColor with the inherited brightness, and most setters repaint the
 * control. After its own text drawing, OnPaint undoes its scale transform and calls Bevel.OnPaint,
 * which draws the frame over it.
 */
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using WinFormsControls;

namespace GALRAVIO.MMIBR185.Modules
{
	
	public class ValueBevel : WinFormsControls.Bevel
	{
        public ValueBevel()
		{
			InitializeComponent();

			// Timer(components) adds the timer to the container, so Dispose below also disposes
			// it. Here interval still holds its initializer value of 500; BlinkingInterval changes
			// it later.
			t = new Timer(components);
			t.Tick +=new System.EventHandler(this.t_Tick);
			t.Interval = interval;
			t.Start();
		}
		private void t_Tick(object sender, System.EventArgs e)
		{
			// Ticks keep arriving at all times, but they only flip the phase and repaint while the
			// value is both blinking and selected.
			if (blinking && selected)
			{
				blinkingToggle = !blinkingToggle;

				Invalidate();
			}
		}
		
		protected override Color DimColor()
		{
			// While selected with an override colour, Bevel's dim overlay uses that colour in the
			// on phase of the blink. Otherwise it uses the usual colour based on brightness.
			if (selected && overrideSelectedColor != Color.Empty && blinkingToggle)
			{
				return overrideSelectedColor;
			}
			else
			{
				return GALRAVIO_EControl.DimColor(brightness);
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			// All drawing below works in unscaled units, which is why widths and heights are
			// divided by scaleX and scaleY.
			e.Graphics.ScaleTransform(scaleX, scaleY);

			if (m_Image != null)
			{
				e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

				e.Graphics.Clear(BackColor);
				// Centres the image. Example: Width 60, scaleX 1 and an image width of 40 give x =
				// 10.
				e.Graphics.DrawImage(m_Image, (this.Width / scaleX - m_imageSize.Width) / 2, (this.Height / scaleY - m_imageSize.Height) / 2, m_imageSize.Width, m_imageSize.Height);
				// Returns before the reverse transform and before base.OnPaint, so no bevel frame
				// is drawn around an image.
				return;
			}
			else
			{
				e.Graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;

				SolidBrush b = new SolidBrush(this.ForeColor);

				// ForeColor is dimmed only when it differs from both the parent's ForeColor and
				// ControlText. When overrideTextColor is set, it takes precedence over both.
				if (this.ForeColor != this.Parent.ForeColor && this.ForeColor != SystemColors.ControlText)
				{
					b = new SolidBrush(GALRAVIO_EControl.GetDimedColor(this.ForeColor, brightness));
				}

				if (overrideTextColor != Color.Empty)
				{
					b = new SolidBrush(GALRAVIO_EControl.GetDimedColor(overrideTextColor, brightness));
				}

				SolidBrush overrideBrush = new SolidBrush(GALRAVIO_EControl.GetDimedColor(Color.Blue, brightness));

				if (overrideSelectedColor != Color.Empty)
				{
					overrideBrush = new SolidBrush(GALRAVIO_EControl.GetDimedColor(overrideSelectedColor, brightness));
				}

				// The highlight is drawn when selected and either not blinking or in the on phase,
				// so a blinking value alternates between highlighted and plain.
				if (selected && (!blinking || (blinking && blinkingToggle)))
				{
					Rectangle selected = this.ClientRectangle;

                    if (this.Style == BevelStyle.Bump145_146)
                    {
                        // Bump145_146 and SiemensSimpleLine get the highlight inset from the
                        // client edges. A 60×60 area becomes 52×52 at (3,3) for the first, or
                        // 58×58 at (1,1) for the second.
                        selected = new Rectangle(selected.X + 3, selected.Y + 3, selected.Width - 8, selected.Height - 8);
                    }
                    else if (this.Style == BevelStyle.SiemensSimpleLine)
                    {
                        selected = new Rectangle(selected.X + 1, selected.Y + 1, selected.Width - 2, selected.Height - 2);
                    }

				    e.Graphics.FillRectangle(overrideBrush, selected);

					// With the default blue highlight the text turns dimmed white. With an
					// override highlight colour, the text brush chosen above is kept.
					if (overrideSelectedColor == Color.Empty)
					{
						b = new SolidBrush(GALRAVIO_EControl.GetDimedColor(Color.White, brightness));
					}
				}

				if (!string.IsNullOrEmpty(valueStr) && Font != null)
				{
					// Matches the two characters backslash and n inside the value, not a newline
					// character.
					if (valueStr.Contains("\\n")) // Zweizeilig!
					{
						// Only the first two parts are drawn. Contains ensures at least two parts
						// exist.
						string[] splitted = valueStr.Split(new string[] { "\\n" }, System.StringSplitOptions.None);

						SizeF size1 = e.Graphics.MeasureString(splitted[0], Font);
						SizeF size2 = e.Graphics.MeasureString(splitted[1], Font);

						switch (this.valueAlignment)
						{
							case ValueBevelTextAlignment.Center:
								// Each line is centred, then moved up or down by step. Example:
								// Height 60, scale 1, line height 20 and step 10 put the line tops
								// at 10 and 30.
								e.Graphics.DrawString(splitted[0], this.Font, b, (this.Width / 2 / scaleX - size1.Width / 2), (this.Height / 2 / scaleY - size1.Height / 2) - step);
								e.Graphics.DrawString(splitted[1], this.Font, b, (this.Width / 2 / scaleX - size2.Width / 2), (this.Height / 2 / scaleY - size2.Height / 2) + step);
								break;

							case ValueBevelTextAlignment.Left:
                                // Left alignment uses a fixed margin of 2 units from the left
                                // edge.
                                e.Graphics.DrawString(splitted[0], this.Font, b, 2, (this.Height / 2 / scaleY - size1.Height / 2) - step);
                                e.Graphics.DrawString(splitted[1], this.Font, b, 2, (this.Height / 2 / scaleY - size2.Height / 2) + step);
								break;

							case ValueBevelTextAlignment.Right:
                                e.Graphics.DrawString(splitted[0], this.Font, b, (this.Width / scaleX) - 2 - size1.Width, (this.Height / 2 / scaleY - size1.Height / 2) - step);
                                e.Graphics.DrawString(splitted[1], this.Font, b, (this.Width / scaleX) - 2 - size2.Width, (this.Height / 2 / scaleY - size2.Height / 2) + step);
								break;
						}
					}
					else // Einzeilig
					{
						SizeF size1 = e.Graphics.MeasureString(valueStr, this.Font);
						switch (this.valueAlignment)
						{
							case ValueBevelTextAlignment.Center:
								e.Graphics.DrawString(valueStr, this.Font, b, (this.Width / 2 / scaleX - size1.Width / 2), (this.Height / 2 / scaleY - size1.Height / 2));
								break;

							case ValueBevelTextAlignment.Left:
								e.Graphics.DrawString(valueStr, this.Font, b, 2, (this.Height / 2 / scaleY - size1.Height / 2));
								break;

							case ValueBevelTextAlignment.Right:
								e.Graphics.DrawString(valueStr, this.Font, b, (this.Width / scaleX) - 2 - size1.Width, (this.Height / 2 / scaleY - size1.Height / 2));
								break;
						}
					}
				}
			}
			// Undoes the scale so that Bevel.OnPaint, which applies its own scale, does not scale
			// the frame twice.
			e.Graphics.ScaleTransform(1 / scaleX, 1 / scaleY);
			base.OnPaint(e);
		}

		public string Value
		{
			get { return valueStr; }
			set
			{
				// Repaints only when the text actually changes; LineBreakStep follows the same
				// rule.
				if (valueStr != value)
				{
					valueStr = value;
					Invalidate();
				}
			}
		}

        public int LineBreakStep
        {
            get { return step; }
            set
            {
                if (step != value)
                {
                    step = value;
                    Invalidate();
                }
            }
        }

		private string valueStr;

		public bool Selected
		{
			get { return selected; }
			set
			{ 
				selected = value;
				Invalidate(); 
			}
		}

		public bool Blinking
		{
			get { return blinking; }
			set
			{ 
				blinking = value;
				Invalidate();
			}
		}

		public Bitmap Image
		{
			get
			{
				return m_Image;
			}
			set
			{
				m_Image = value;
				Invalidate();
			}
		}

		public Size ImageSize
		{
			get
			{
				return m_imageSize;
			}
			set
			{
				m_imageSize = value;
				Invalidate();
			}
		}

		public int BlinkingInterval
		{
			get
			{
				return interval;
			}
			set
			{
				interval = value;

				// Before the timer exists, only the field is stored; the constructor later creates
				// the timer with it.
				if (t != null)
				{
					t.Interval = value;
				}
			}
		}

		public System.Drawing.Color OverrideTextColor
		{
			get { return overrideTextColor; }
			set
			{
				overrideTextColor = value;
				Invalidate();
			}
		}

		public System.Drawing.Color OverrideSelectedColor
		{
			get { return overrideSelectedColor; }
			set
			{
				overrideSelectedColor = value;
				Invalidate();
			}
		}

        public ValueBevelTextAlignment ValueAlignment
        {
            get { return valueAlignment; }
            set
            {
                valueAlignment = value;
                Invalidate();
            }
        }

		private Bitmap m_Image;
		private bool selected;
		private Size m_imageSize = System.Drawing.Size.Empty;
        private ValueBevelTextAlignment valueAlignment = ValueBevelTextAlignment.Center;

		private bool blinking = false;
		/// <summary>
		/// Starts in the on phase, so a value that has just been selected and set blinking shows
		/// highlighted first.
		/// </summary>
		private bool blinkingToggle = true;
		private int interval = 500;

		private Color overrideTextColor = Color.Empty;
		private Color overrideSelectedColor = Color.Empty;

		private Timer t;

		#region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Die Componentenbehandlung

		private System.ComponentModel.IContainer components;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}

		#endregion

		#endregion
        /// <summary>
        /// The default vertical offset of 10 units applied to each line of a two-line value.
        /// </summary>
        private int step = 10;
	}
}
