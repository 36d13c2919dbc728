using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALRAVIO.MMIBR185.Modules {
	/// <summary>
	/// Schicker Designer sei Dank ist dies keine saubere Implementierung.
	/// 
	/// Zeichnet eine Linie mit einer gewissen Farbe.
	/// </summary>
	public class Line: UserControl {
		private System.ComponentModel.IContainer components;

		private bool m_verticalMode = true;

		private Color m_lineColor = Color.Black;

		public Line() {
			InitializeComponent();
		}

		/// <summary>
		/// Draws a single 1-pixel line along the left edge (vertical) or top edge (horizontal); the
		/// control's other dimension is only padding.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e) {
			if (m_verticalMode)
				e.Graphics.DrawLine(new Pen(m_lineColor), 0, 0, 0, this.Height);
			else
				e.Graphics.DrawLine(new Pen(m_lineColor), 0, 0, this.Width, 0);

		}

		/// <summary>
		/// Legt die Richtung fest
		/// </summary>
		public bool VerticalMode {
			get { return m_verticalMode; }
			// Setting either property repaints immediately, so designers and runtime code can
			// change it without an explicit refresh.
			set {
				m_verticalMode = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// Legt die Farbe der Linie fest
		/// </summary>
		public Color LineColor {
			get { return m_lineColor; }
			set {
				m_lineColor = value;
				this.Invalidate();
			}
		}


		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Designer generierter Code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		}
		#endregion
	}
}
