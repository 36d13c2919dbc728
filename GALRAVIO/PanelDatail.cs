/*
 * Models a menu as parts that hold entries, and draws one chosen part as a scrollable list of
 * 100-pixel rows in a user control. Setting menuIndex picks the part, sizes and resets the scroll
 * bar and asks for a repaint. Scrolling turns the bar value into the pixel offset yShift, which
 * OnPaint adds to every row. OnPaint draws a gradient background, then either the chosen part's
 * rows or a prompt with an arrow when no valid part is set, and finally a border.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;

namespace GALRAVIO
{
	//Klasse Menue, bestehend aus Zeilen und darin befindlichen Eintraegen
	public class Menu
	{
		/// <summary>
		/// Each part is one group of entries; menuIndex selects which part is drawn.
		/// </summary>
		public System.Collections.Generic.List<MenuPart> Parts;
		
		public Menu()
		{
			Parts = new System.Collections.Generic.List<MenuPart>();
		}
	}
	
	public class MenuPart
	{
		public System.Collections.Generic.List<MenuEntry> Entries;
		public MenuPart()
		{
			Entries = new System.Collections.Generic.List<MenuEntry>();
		}
	}
	
	//aufsteigend Titel, Groesse Bild, Reihenfolge Bild, evtl Entry Enabled
	public class MenuEntry
	{
		public string Title = "";
		public Image Image;
		public string Desc1 = "";
		public string Desc2 = "";
		public string Desc3 = "";
		
		/// <summary>
		/// Index into the control's imageList; when it is -1 or past the list's end, the entry's
		/// own Image is drawn instead, if set.
		/// </summary>
		public int ImageIndex = -1;
		/// <summary>
		/// A disabled entry is not drawn, and it also stops the drawing of every entry after it in
		/// the same part.
		/// </summary>
		public bool Enabled = true;
	}
	
	//Klasse fuer den rechten Bildschirmteil,realisiert interaktives Mouse-Menu
	public class panelDatail : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Height in pixels of each drawn row, used for layout, the scroll range and the highlight
		/// gradient.
		/// </summary>
		private const int stepWidth = 100;
		/// <summary>
		/// Pixels moved per scroll-bar unit: a bar value of 5 shifts the rows up by 40 pixels.
		/// </summary>
		private const int accelerator = 8;
		
		private string fontName = "Open Sans";
		private string fontNameVistaSeven = "Segoe UI";
		private string fontNameXP = "Tahoma";

        public Menu menu = null;
        public bool suppressUpadate = false;

		private System.Drawing.SolidBrush sbArrow, arrowText;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList imageList;
		private System.Windows.Forms.VScrollBar vScrollBar1;
		
		//Selektierter Eintrag in "Spalte"
		public int selectedRow = -1;
		public int m_menuIndex = -1;
		public int menuIndex {
			set
			{
				m_menuIndex = value;
				// The bar shows only for parts with more than four entries; a non-negative index
				// needs menu to be set and the index to lie within Parts.
				vScrollBar1.Visible = menuIndex > -1 && menu.Parts[menuIndex].Entries.Count > 4;
				// Changing the value raises ValueChanged, which brings yShift back in line so a
				// new part starts at the top.
				vScrollBar1.Value = 0;
                if (vScrollBar1.Visible)
				    vScrollBar1.Maximum = (int)((stepWidth * menu.Parts[menuIndex].Entries.Count - Height) / accelerator) + 10;

				this.Invalidate();
			}
			get
			{
				return m_menuIndex;
			}
		}
		
		public int yShift = 0;
		public int parentRow = -1;
		
		public panelDatail()
		{
			InitializeComponent();

            DoubleBuffered = true;
			
			//Schriftarteinstellungen
			if(new System.Drawing.Font(fontName, 12).Name != fontName)
			{
				fontName = fontNameVistaSeven;
				if(new System.Drawing.Font(fontName, 12).Name != fontName)
				{
					fontName = fontNameXP;
				}
			}
		}
		
		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceOver;
			e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			
			sbArrow = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(150, 150, 150));
			arrowText = new System.Drawing.SolidBrush(MainForm.RedColor);
			
			Control p = (Control)this;
			
			DrawBackground(e.Graphics);
			
			// When the index is out of range and suppressUpadate is true, only the background and
			// the border are drawn.
			if (menu != null && (menuIndex > -1) && (menuIndex < menu.Parts.Count))
				DrawContent(e, p);
			else if(!suppressUpadate)
				DrawEmpty(e, p);

			e.Graphics.DrawRectangle(Pens.DarkGray, 0, 0, p.Width - 1, p.Height - 1);
			
			base.OnPaint(e);
		}
		
		//Anleitung wenn gerade keine Kategorie angezeigt werden kann
		private void DrawEmpty(PaintEventArgs e, Control p)
		{
			Font drawFont = new System.Drawing.Font(fontName, 24, FontStyle.Bold, GraphicsUnit.Point);
			e.Graphics.DrawString("Bitte wählen Sie", drawFont, arrowText, 100, 190);
			e.Graphics.DrawString("eine Kategorie!", drawFont, arrowText, 100, 220);
			
			// Left-pointing triangle with 40-pixel margins at top and bottom and its tip at half
			// height.
			Point[] drawPoints = { new Point(60, 40), new Point(60,  this.Height - 40), new Point(10, this.Height / 2) };
			e.Graphics.FillPolygon(sbArrow, drawPoints);
		}
		
		//Ausgabe der Menueinstellungen
		private void DrawContent(PaintEventArgs e, Control p)
		{
			Color lighter = Color.FromArgb(207, 207, 207);
			Color darker = Color.FromArgb(237, 237, 237);

			Font drawFont9 = new System.Drawing.Font(fontName, 9, FontStyle.Regular, GraphicsUnit.Point);
			Font drawFont12 = new System.Drawing.Font(fontName, 12, FontStyle.Bold, GraphicsUnit.Point);
			
			Brush drawBrush = Brushes.Black;
			// The gradient spans one row height starting at yShift and repeats, so every
			// highlighted row gets the same shading.
			LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Point(0, yShift), new System.Drawing.Point(0, stepWidth + yShift), darker, lighter);
			int row = 0;
			
			foreach(MenuEntry m in menu.Parts[menuIndex].Entries)
			{
				// Unscrolled top of the row: row 2 starts at 200, and with yShift -40 it is drawn
				// at 160.
				int step = row * stepWidth;
				
				if(row == selectedRow && m.Enabled)
				{
					//Mausklick-Zeile farbig darstellen
					e.Graphics.FillRectangle(brush, 0, (int)step + yShift, p.Width - 1, stepWidth);
					e.Graphics.DrawRectangle(Pens.DarkGray, 0, (int)step + yShift, p.Width - 1, stepWidth);
				}
				else if(!m.Enabled)
				{
					break;
				}
				
				
				//Anzeige Bild
				if(m.ImageIndex > -1 && m.ImageIndex < imageList.Images.Count)
				{
					Image img = imageList.Images[m.ImageIndex];
					e.Graphics.DrawImageUnscaled(img, 20, (int)step + 25 + yShift);
					e.Graphics.DrawRectangle(Pens.WhiteSmoke, 20, (int)step + 25 + yShift, img.Width, img.Height);
				}
				else if(m.Image != null)
				{
					Image img = m.Image;
					e.Graphics.DrawImageUnscaled(img, 20, (int)step + 25 + yShift);
					e.Graphics.DrawRectangle(Pens.WhiteSmoke, 20, (int)step + 25 + yShift, img.Width, img.Height);
				}
				
				//Ausgabe Zeilenobertitel
				e.Graphics.DrawString(m.Title, drawFont12, arrowText, 100, (int)(step + 20) + yShift);
				//Ausgabe Kurzbeschreibung Zeile
				e.Graphics.DrawString(m.Desc1, drawFont9, drawBrush, 100, (int)(step + 40) + yShift);
				//Ausgabe Langbeschreibung Zeile
				e.Graphics.DrawString(m.Desc2, drawFont9, drawBrush, 100, (int)(step + 53) + yShift);
				//Ausgabe Langbeschreibung Zeile zusätzlich
				e.Graphics.DrawString(m.Desc3, drawFont9, drawBrush, 100, (int)(step + 66) + yShift);

				row++;
			}
		}
		
		//Gestaltung Hintergrund
		private void DrawBackground(System.Drawing.Graphics pg)
		{
			Color lighter = Color.FromArgb(245, 245, 245);
			Color darker = Color.FromArgb(235, 235, 235);
			LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Point(0, 0), new System.Drawing.Point(0, this.Height), lighter, darker);
			
			pg.FillRectangle(brush, 0, 0, this.Width, this.Height);
		}

        private void vScrollBar1_ValueChanged(object sender, EventArgs e)
        {
            // The offset is negative, so a larger bar value moves the content upward.
            yShift = (0 - vScrollBar1.Value) * accelerator;
            this.Invalidate();
        }
        protected override void Dispose(bool disposing)
		{
			// components owns imageList, so disposing it releases the images too.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GALRAVIO.panelDatail));
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
			this.SuspendLayout();
			// 
			// imageList
			// 
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList.Images.SetKeyName(0, "612_klein.png");
			this.imageList.Images.SetKeyName(1, "423_klein.png");
			this.imageList.Images.SetKeyName(2, "ebula_big.png");
			this.imageList.Images.SetKeyName(3, "diagnose.png");
			this.imageList.Images.SetKeyName(4, "galravio.png");
			this.imageList.Images.SetKeyName(5, "ft95.png");
			this.imageList.Images.SetKeyName(6, "ibis_klein.png");
			this.imageList.Images.SetKeyName(7, "david_1_S.PNG");
			this.imageList.Images.SetKeyName(8, "david_2_S.PNG");
			this.imageList.Images.SetKeyName(9, "ice3_1_S.PNG");
			this.imageList.Images.SetKeyName(10, "ice3_2_S.PNG");
			this.imageList.Images.SetKeyName(11, "funk3.png");
			this.imageList.Images.SetKeyName(12, "i60_er24.png");
			this.imageList.Images.SetKeyName(13, "lzb80_16.png");
			this.imageList.Images.SetKeyName(14, "i60r.png");
			this.imageList.Images.SetKeyName(15, "maschine.png");
			this.imageList.Images.SetKeyName(16, "ice3_s.PNG");
			this.imageList.Images.SetKeyName(17, "lok.png");
			this.imageList.Images.SetKeyName(18, "talent2_klein.png");
			this.imageList.Images.SetKeyName(19, "zf_ft95.png");
			// 
			// vScrollBar1
			// 
			this.vScrollBar1.Dock = System.Windows.Forms.DockStyle.Right;
			this.vScrollBar1.Location = new System.Drawing.Point(133, 0);
			this.vScrollBar1.Name = "vScrollBar1";
			this.vScrollBar1.Size = new System.Drawing.Size(17, 150);
			this.vScrollBar1.SmallChange = 2;
			this.vScrollBar1.TabIndex = 0;
			this.vScrollBar1.Visible = false;
			this.vScrollBar1.ValueChanged += new System.EventHandler(this.vScrollBar1_ValueChanged);
			// 
			// panelDatail
			// 
			this.Controls.Add(this.vScrollBar1);
			this.Name = "panelDatail";
			this.ResumeLayout(false);
        }
    }
}
