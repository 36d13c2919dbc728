/*
 * Draws a rotary knob over the push-button face that the base class paints. The base OnPaint draws
 * the rings and button first, then a handle is painted on top, turned about the control's center
 * to one of eight 45-degree steps. Setting KnopfPosition stores the step and invalidates, so the
 * next paint redraws the handle. Value and Light are redeclared as private, which hides them from
 * the designer, but base painting still reads its own fields.
 */
namespace GALRAVIO.MMIBR185.Modules
{
	using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Drawing.Drawing2D;
    using System.ComponentModel;

	public class Traxx2_TafelDrehknopf : Traxx2_TafelDruckknopf
	{

		#region fields

		KnopfPosition m_KnopfPosition;

		#endregion fields

		public Traxx2_TafelDrehknopf()
		{
			InitializeComponent();
		}

		#region UI - Properties

		[Browsable(false)]
		private new string Value { get; set; }

		[Browsable(false)]
		private new Boolean Light { get; set; }

		public KnopfPosition KnopfPosition
		{
			get
			{
				return m_KnopfPosition;
			}
			set
			{
				m_KnopfPosition = value;
				this.Invalidate();
			}
		}

		#endregion UI - Properties

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);

			int CenterWidth = (int)(this.Width / 2f);
			int CenterHeight = (int)(this.Height / 2f);

			// The handle sizes follow Scale. At Scale 1 the handle's half-width is 5 at the bottom
			// and 4 at y = 20. The white tip runs from 3 at y = 5 to 5 at y = 20.
			int handlewidth = (int)(5.0 * Scale);
			int handlewidthU = (int)(3.0 * Scale);
			int handleheight = (int)(20.0 * Scale);

			// This must run before any handle drawing, because it changes the transform of
			// e.Graphics and everything drawn afterwards is rotated.
			RotateSwitch(e, CenterWidth, CenterHeight);
			// The rectangle only sets the gradient's extent; at 90 degrees the fill runs from
			// DimGray at the top to Black at the bottom.
			Rectangle rect = new Rectangle(CenterWidth - handlewidth, handlewidth, 2 * handlewidth, this.Height - handlewidth);

			Point[] PointArray = {
							 new Point(CenterWidth + handlewidthU + 1, handleheight),
							 new Point(CenterWidth - handlewidthU - 1, handleheight),
							 new Point(CenterWidth - handlewidth, this.Height),
							 new Point(CenterWidth + handlewidth, this.Height),
						 };

			LinearGradientBrush lgb = new LinearGradientBrush(rect, Color.DimGray, Color.Black, 90);

			e.Graphics.FillPolygon(lgb, PointArray);
			e.Graphics.DrawPolygon(System.Drawing.Pens.Black, PointArray);

			// Obere Spitze
			Point[] PointArray2 = {
							 new Point(CenterWidth - handlewidthU, handlewidth),
							 new Point(CenterWidth + handlewidthU, handlewidth),
							 new Point(CenterWidth + handlewidth, handleheight),
							 new Point(CenterWidth - handlewidth, handleheight),
						 };
			// The tip is filled after the stem, so it covers the stem's upper end.
			e.Graphics.FillPolygon(System.Drawing.Brushes.WhiteSmoke, PointArray2);
		}

		private void RotateSwitch(PaintEventArgs e, int cW, int cH)
		{
			// Moving to the center, rotating and moving back makes the rotation pivot on the
			// center. In GDI+, positive angles turn clockwise, so Rechts points the handle right,
			// and Oben or any unknown value leaves it pointing up.
			e.Graphics.TranslateTransform(cW, cH);
			switch (m_KnopfPosition)
			{
				case KnopfPosition.RechtsOben:
					e.Graphics.RotateTransform(45.0f);
					break;
				case KnopfPosition.Rechts:
					e.Graphics.RotateTransform(90.0f);
					break;
				case KnopfPosition.RechtsUnten:
					e.Graphics.RotateTransform(135.0f);
					break;
				case KnopfPosition.Unten:
					e.Graphics.RotateTransform(180.0f);
					break;
				case KnopfPosition.LinksUnten:
					e.Graphics.RotateTransform(225.0f);
					break;
				case KnopfPosition.Links:
					e.Graphics.RotateTransform(270.0f);
					break;
				case KnopfPosition.LinksOben:
					e.Graphics.RotateTransform(315.0f);
					break;
				case KnopfPosition.Oben:
				default:
					break;
			}
			e.Graphics.TranslateTransform(-cW, -cH);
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
			this.components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		}

		#endregion
	}
}
