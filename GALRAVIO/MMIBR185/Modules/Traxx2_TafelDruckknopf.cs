namespace GALRAVIO.MMIBR185.Modules
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;

	public class Traxx2_TafelDruckknopf : UserControl
	{
		#region fields

		Color m_RingColor = Color.Black;
		Color m_RingColor2 = Color.Beige;
		Color m_ButtonColor = Color.Beige;
		Color m_ButtonColorLight = Color.Yellow;
		string m_text;
		Boolean m_isLight = false;
		float m_scale = 1.0F;

		#endregion fields

		public Traxx2_TafelDruckknopf()
		{
			InitializeComponent();
			// Double buffering keeps the layered circles from flickering when any setter calls
			// Invalidate.
			this.DoubleBuffered = true;
		}

		public Color ColorRing1
		{
			get
			{
				return m_RingColor;
			}
			set
			{
				m_RingColor = value;
				this.Invalidate();
			}
		}

		public Color ColorRing2
		{
			get
			{
				return m_RingColor2;
			}
			set
			{
				m_RingColor2 = value;
				this.Invalidate();
			}
		}

		public Color ColorButton
		{
			get
			{
				return m_ButtonColor;
			}
			set
			{
				m_ButtonColor = value;
				this.Invalidate();
			}
		}

		public string Value
		{
			get
			{
				return m_text;
			}
			set
			{
				m_text = value;
				this.Invalidate();
			}
		}

		public Color ColorButtonLight
		{
			get
			{
				return m_ButtonColorLight;
			}
			set
			{
				m_ButtonColorLight = value;
				this.Invalidate();
			}
		}

		public Boolean Light
		{
			get
			{
				return m_isLight;
			}
			set
			{
				m_isLight = value;
				this.Invalidate();
			}
		}

		public float Scale
		{
			get
			{
				return m_scale;
			}
			set
			{
				m_scale = value;
				this.Invalidate();
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			base.OnPaint(e);

			e.Graphics.DrawRectangle(new Pen(System.Drawing.Brushes.Black, 2), 0, 0, this.Width - 1, this.Height - 1);

			float c;
			// The three circles are sized from the shorter side of the client rectangle, so on a
			// 100x60 control the insets are 3, 4 and 7.5 pixels. Each later circle is drawn over
			// the earlier one, so this order makes the rings.
			float sizeEllipse = Math.Min(this.ClientRectangle.Width, this.ClientRectangle.Height);

			//Ring 1
			c = sizeEllipse / 20;
			e.Graphics.FillEllipse(new SolidBrush(m_RingColor), this.ClientRectangle.X + c, this.ClientRectangle.Y + c, this.ClientRectangle.Width - 2 * c, this.ClientRectangle.Height - 2 * c);

			//Ring2
			c = sizeEllipse / 15;
			e.Graphics.FillEllipse(new SolidBrush(m_RingColor2), this.ClientRectangle.X + c, this.ClientRectangle.Y + c, this.ClientRectangle.Width - 2 * c, this.ClientRectangle.Height - 2 * c);

			//Knopf
			c = sizeEllipse / 8;
            // When Light is set, the face is filled with ColorButtonLight instead of ColorButton.
            // The rings keep their colours either way.
            using (SolidBrush eBrush = new SolidBrush(m_isLight ? m_ButtonColorLight : m_ButtonColor))
            {
                e.Graphics.FillEllipse(eBrush, this.ClientRectangle.X + c, this.ClientRectangle.Y + c,
                    this.ClientRectangle.Width - 2 * c, this.ClientRectangle.Height - 2 * c);
            }

			// The label font is the control font multiplied by Scale, so a 9 pt font with Scale 2
			// draws at 18 pt. Scale must stay above zero, because a Font cannot be built with size
			// zero or less.
			using (Font f = new Font(this.Font.FontFamily, this.Font.Size * m_scale, this.Font.Style))
			{
				// The text is centred from its measured size and then moved one pixel right and
				// down.
				SizeF textDim = e.Graphics.MeasureString(m_text, f);
				using (SolidBrush sBrush = new SolidBrush(ForeColor))
					e.Graphics.DrawString(m_text, f, sBrush,
						this.ClientRectangle.X + this.ClientRectangle.Width / 2f - textDim.Width / 2 + 1,
						this.ClientRectangle.Y + this.ClientRectangle.Height / 2f - textDim.Height / 2 + 1);
			}
		}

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

		#region Component Designer generated code

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// Traxx2_TafelDruckknopf
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.DoubleBuffered = true;
			this.Name = "Traxx2_TafelDruckknopf";
			this.ResumeLayout(false);

		}

		#endregion
	}
}
