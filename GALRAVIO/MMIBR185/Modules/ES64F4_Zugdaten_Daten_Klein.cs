/*
 * Shows four labelled values in a small bordered panel. The bevel1 panel fills the control and its
 * Paint handler draws the captions, while four ValueBevel children placed over it show the values
 * that the string properties read and write. SetScale stores a scale factor that both the caption
 * painting and each ValueBevel use. SetColors recolours only the ValueBevel children.
 */
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using WinFormsControls;

namespace GALRAVIO.MMIBR185.Modules
{
    /// <summary>
    /// Die Klasse stellt Bremsstellungen, BRH, ZL
    /// </summary>
    public class ES64F4_Zugdaten_Daten_Klein : GALRAVIO_EControl
    {
        /// <summary>
        /// Variable für benötigte Designercomponenten
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Bevel
        /// </summary>
        private WinFormsControls.Bevel bevel1;
        /// <summary>
        /// Anzeige Brst
        /// </summary>
        private ValueBevel b_Brst;
        /// <summary>
        /// Anzeige Brh
        /// </summary>
        private ValueBevel b_Brh;
        /// <summary>
        /// Anzeige ZL
        /// </summary>
        private ValueBevel b_ZL;
        /// <summary>
        /// Anzeige Vmz
        /// </summary>
        private ValueBevel b_Vmz;

        /// <summary>
        /// Enthält die Bremsstellung als Text
        /// </summary>
        private string bremsstellungText = "BRA";

        /// <summary>
        /// Skaliert die Liste in der X-Ebene
        /// </summary>
        private float scaleX = 1f;
        /// <summary>
        /// Skaliert die Liste in der Y-Ebene
        /// </summary>
        private float scaleY = 1f;


        /// <summary>
        /// Konstructor
        /// </summary>
        public ES64F4_Zugdaten_Daten_Klein()
        {
            //Components intialisieren
            InitializeComponent();
        }

        /// <summary>
        /// Farben anpassen für alle enthalteten controls
        /// </summary>
        /// <param name="backColor">Hintergrundfarbe</param>
        /// <param name="foreColor">Rahmenfarbe / Rand FF</param>
        /// <param name="TextColor">Text-Farbe</param>
        public void SetColors(Color backColor, Color foreColor, Color TextColor)
        {
            ValueBevel valuebevel;
            // Only direct children of type ValueBevel are changed; bevel1 and the captions it
            // paints keep their colours.
            foreach (Control c in this.Controls)
            {
                if (c is ValueBevel)
                {
                    valuebevel = (ValueBevel)c;
                    valuebevel.BackColor = backColor;
                    // The text colour comes from the background, not from a parameter: a black
                    // background gives yellow text and any other background gives black text, so
                    // SetColors(Color.White, ...) yields black on white.
                    if (backColor == Color.Black)
                        valuebevel.ForeColor = Color.Yellow;
                    else
                        valuebevel.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Anzeigeeingenschaft getvmz
        /// </summary>
        public string VMZ
        {
            // Each of the four properties passes straight through to the Value of its ValueBevel,
            // so the stored value and the shown text are the same string; the designer starts them
            // at "---", or "----" for ZL.
            get { return b_Vmz.Value; }
            set { b_Vmz.Value = value; }
        }
        /// <summary>
        /// Anzeigeeingenschaft Brh
        /// </summary>
        public string BRH
        {
            get { return b_Brh.Value; }
            set { b_Brh.Value = value; }
        }
        /// <summary>
        /// Anzeigeeingenschaft Brst
        /// </summary>
        public string BRST
        {
            get { return b_Brst.Value; }
            set { b_Brst.Value = value; }
        }
        /// <summary>
        /// Anzeigeeingenschaft ZL
        /// </summary>
        public string ZL
        {
            get { return b_ZL.Value; }
            set { b_ZL.Value = value; }
        }

        /// <summary>
        /// Gibt die Skalierung an
        /// </summary>
        /// <param name="x">Skalierung in X-Ebene</param>
        /// <param name="y">Skalierung in Y</param>
        public void SetScale( float x, float y )
        {
            // The factors are stored before anything repaints because bevel1_Paint reads them on
            // every paint to scale the caption positions.
            this.scaleX = x;
            this.scaleY = y;
            foreach( Control control in this.Controls )
            {
                if( control is ValueBevel )
                {
                    ( ( ValueBevel )control ).SetScale( x, y );
                }
            }
            // Invalidate(true) also invalidates the child controls, so the rescaled ValueBevels
            // and the captions painted on bevel1 are redrawn together.
            Invalidate(true);
        }

        /// <summary>
        /// Paintmethode zum malen von eigenem Text
        /// </summary>
        /// <param name="sender">arbiträrer Parameter</param>
        /// <param name="e">Eventargs</param>
        private void bevel1_Paint(object sender, PaintEventArgs e)
        {
            // Baselines of the two caption rows in unscaled pixels; the value boxes sit at y 6 and
            // y 32, so each caption lines up with its box.
            int ersteZeile = 8;
            int zweiteZeile = 33;
            e.Graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
            // The transform scales all following coordinates and the font, so the fixed positions
            // below stay in design units: with scaleX 2 the right column at x 87 is drawn at x
            // 174.
            e.Graphics.ScaleTransform(this.scaleX, this.scaleY);
            // The left column at x 0 holds the changeable first caption and ZL; the right column
            // at x 87 holds BRH and VMZ, left of their value boxes at x 133.
            e.Graphics.DrawString(this.bremsstellungText, this.Font, new SolidBrush(this.ForeColor), 0, (float)ersteZeile);
            e.Graphics.DrawString("BRH", this.Font, new SolidBrush(this.ForeColor), 87, (float)ersteZeile);
            e.Graphics.DrawString("ZL", this.Font, new SolidBrush(this.ForeColor), 0, (float)zweiteZeile);
            e.Graphics.DrawString("VMZ", this.Font, new SolidBrush(this.ForeColor), 87, (float)zweiteZeile);
        }



        public string BremsstellungsText
        {
            get { return bremsstellungText; }
            set
            {
                // Only bevel1 is invalidated because this caption is drawn in bevel1's Paint
                // handler, not by a child control.
                bremsstellungText = value; bevel1.Invalidate();
            }
        }

        private void CheckBoxes()
        {
            int top = 4;
            b_Brst.Location = new Point(b_Brst.Location.X, top);
            b_ZL.Location = new Point(b_ZL.Location.X, top);
            b_Brh.Location = new Point(b_Brh.Location.X, top);
            b_Vmz.Location = new Point(b_Vmz.Location.X, top);
        }
        #region Vom Designer generierter Code
        /// <summary>
        /// Bereinigt alle verwendeten Ressourcen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when disposing is true, that is, from
            // Dispose() rather than from a finalizer, and the base class then releases the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.b_Vmz = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.b_ZL = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.b_Brh = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.b_Brst = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.bevel1 = new WinFormsControls.Bevel();
            this.SuspendLayout();
            // 
            // b_Vmz
            // 
            this.b_Vmz.BackColor = System.Drawing.Color.Black;
            this.b_Vmz.Blinking = false;
            this.b_Vmz.BlinkingInterval = 500;
            this.b_Vmz.DimControl = true;
            this.b_Vmz.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_Vmz.ForeColor = System.Drawing.Color.Yellow;
            this.b_Vmz.Location = new System.Drawing.Point(133, 32);
            this.b_Vmz.Name = "b_Vmz";
            this.b_Vmz.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_Vmz.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_Vmz.Selected = false;
            this.b_Vmz.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_Vmz.Size = new System.Drawing.Size(36, 22);
            this.b_Vmz.TabIndex = 8;
            this.b_Vmz.Text = "bevel5";
            this.b_Vmz.Value = "---";
            this.b_Vmz.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Right;
            // 
            // b_ZL
            // 
            this.b_ZL.BackColor = System.Drawing.Color.Black;
            this.b_ZL.Blinking = false;
            this.b_ZL.BlinkingInterval = 500;
            this.b_ZL.DimControl = true;
            this.b_ZL.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_ZL.ForeColor = System.Drawing.Color.Yellow;
            this.b_ZL.Location = new System.Drawing.Point(40, 32);
            this.b_ZL.Name = "b_ZL";
            this.b_ZL.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_ZL.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_ZL.Selected = false;
            this.b_ZL.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_ZL.Size = new System.Drawing.Size(45, 22);
            this.b_ZL.TabIndex = 6;
            this.b_ZL.Text = "bevel4";
            this.b_ZL.Value = "----";
            this.b_ZL.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Right;
            // 
            // b_Brh
            // 
            this.b_Brh.BackColor = System.Drawing.Color.Black;
            this.b_Brh.Blinking = false;
            this.b_Brh.BlinkingInterval = 500;
            this.b_Brh.DimControl = true;
            this.b_Brh.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_Brh.ForeColor = System.Drawing.Color.Yellow;
            this.b_Brh.Location = new System.Drawing.Point(133, 6);
            this.b_Brh.Name = "b_Brh";
            this.b_Brh.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_Brh.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_Brh.Selected = false;
            this.b_Brh.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_Brh.Size = new System.Drawing.Size(36, 22);
            this.b_Brh.TabIndex = 4;
            this.b_Brh.Text = "bevel3";
            this.b_Brh.Value = "---";
            this.b_Brh.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Right;
            // 
            // b_Brst
            // 
            this.b_Brst.BackColor = System.Drawing.Color.Black;
            this.b_Brst.Blinking = false;
            this.b_Brst.BlinkingInterval = 500;
            this.b_Brst.DimControl = true;
            this.b_Brst.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_Brst.ForeColor = System.Drawing.Color.Yellow;
            this.b_Brst.Location = new System.Drawing.Point(49, 6);
            this.b_Brst.Name = "b_Brst";
            this.b_Brst.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.b_Brst.OverrideTextColor = System.Drawing.Color.Empty;
            this.b_Brst.Selected = false;
            this.b_Brst.Shape = System.Windows.Forms.Border3DSide.All;
            this.b_Brst.Size = new System.Drawing.Size(36, 22);
            this.b_Brst.TabIndex = 2;
            this.b_Brst.Text = "bevel2";
            this.b_Brst.Value = "---";
            this.b_Brst.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Right;
            // 
            // bevel1
            // 
            this.bevel1.DimControl = true;
            this.bevel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bevel1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bevel1.Location = new System.Drawing.Point(0, 0);
            this.bevel1.Name = "bevel1";
            this.bevel1.Shape = System.Windows.Forms.Border3DSide.All;
            this.bevel1.Size = new System.Drawing.Size(175, 60);
            this.bevel1.Style = WinFormsControls.BevelStyle.Bump;
            this.bevel1.TabIndex = 0;
            this.bevel1.Text = "bevel1";
            this.bevel1.Paint += new System.Windows.Forms.PaintEventHandler(this.bevel1_Paint);
            // 
            // ES64F4_Zugdaten_Daten_Klein
            // 
            this.Controls.Add(this.b_Vmz);
            this.Controls.Add(this.b_ZL);
            this.Controls.Add(this.b_Brh);
            this.Controls.Add(this.b_Brst);
            this.Controls.Add(this.bevel1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ES64F4_Zugdaten_Daten_Klein";
            this.Size = new System.Drawing.Size(175, 60);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
