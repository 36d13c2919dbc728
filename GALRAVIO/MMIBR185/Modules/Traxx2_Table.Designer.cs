using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GALRAVIO.MMIBR185.Modules
{
    public class Traxx2_Table : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        public delegate void SelectedLineChanged(int lineNumber, int lineCount);
        public event SelectedLineChanged SelectedLineChangedEvent;

        private int selectedLine = -1;
        private Font font = new System.Drawing.Font(FontFamily.GenericMonospace, 12);
        private SolidBrush sbBlack = new SolidBrush(Color.Black);
        private SolidBrush sbWhite = new SolidBrush(Color.White);
        private SolidBrush sbBlue = new SolidBrush(Color.Blue);
        private PointF scale = new PointF(1f, 1f);
        private List<GALRAVIO.MVBDevice.Stoerung> stoerungen = new List<GALRAVIO.MVBDevice.Stoerung>();
        private List<GALRAVIO.MVBDevice.Stoerung> stoerungenP = new List<GALRAVIO.MVBDevice.Stoerung>();

        /// <summary>
        /// Erstellt eine neue Instanz des <see cref="Traxx2_Table"/> Controls.
        /// </summary>
        public Traxx2_Table()
        {
            InitializeComponent();
        }

        public void SetTable(List<GALRAVIO.MVBDevice.Stoerung> value, bool passive)
        {
            if (!passive)
            {
                stoerungen = value;
                if (stoerungen.Count > 0)
                {
                    selectedLine = 0;
                }
                else
                {
                    selectedLine = -1;


                }
            }
            else
            {
                stoerungenP = value;

                if (stoerungen.Count > 0 || stoerungenP.Count > 0)
                {
                    selectedLine = 0;
                }
                else
                {
                    selectedLine = -1;
                }
            }
            bevel1.Invalidate();

            if (SelectedLineChangedEvent != null)
            {
                //Wenn eine neue Tabelle gesetzt wurde ist auch deren Anzahl interessant
                SelectedLineChangedEvent(selectedLine, stoerungen.Count + stoerungenP.Count);
            }
        }

        public void SetScale(PointF size)
        {
            scale = size;
            this.Invalidate();
        }


        /// <summary>
        /// Setzt den Cursor auf die Tabellenzeile über die aktuell selektierte
        /// </summary>
        public void CursorUp()
        {
            if (selectedLine <= 0)
                return;

            selectedLine--;

            bevel1.Invalidate();

            if (SelectedLineChangedEvent != null)
            {
                SelectedLineChangedEvent(selectedLine, stoerungen.Count + stoerungenP.Count);
            }
        }

        /// <summary>
        /// Setzt den Cursor auf die Tabellenzeile unter die aktuell selektierte
        /// </summary>
        public void CursorDown()
        {
            if (selectedLine >= (stoerungen.Count + stoerungenP.Count - 1))
                return;

            selectedLine++;

            bevel1.Invalidate();

            if (SelectedLineChangedEvent != null)
            {
                SelectedLineChangedEvent(selectedLine, stoerungen.Count + stoerungenP.Count);
            }
        }

        /// <summary>
        /// Gibt den Wert der aktuell selektierten Störung zurück.
        /// </summary>
        /// <returns></returns>
        public GALRAVIO.MVBDevice.Stoerung GetSelectedValue()
        {
            if (selectedLine < 0)
                return null;

            if (selectedLine >= stoerungen.Count)
                return stoerungenP[selectedLine - stoerungen.Count];

            return stoerungen[selectedLine];
        }

        private void FillListWithDummyData()
        {
            for (int i = 0; i < 10; i++)
            {
                stoerungen.Add(new GALRAVIO.MVBDevice.Stoerung("ZSG/ETCS", "Kommunikationsfehler ETCS", "desc", "desc2", 10));
            }
            selectedLine = 0;
        }


        private string GetTableName(MVBDevice.Stoerung st)
        {
            string[] elements = st.Name.Split(new char[] { '/' });
            string a = elements[0];
            string b = elements[1];
            while (a.Length<4)
            {
                a += " ";
            }

            while (b.Length < 4)
            {
                b += " ";
            }

            return a + " " + b;
        }

        /// <summary>
        /// Paint Eventhandler für die Tabelle
        /// </summary>
        private void bevel1_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            e.Graphics.ScaleTransform(scale.X, scale.Y);

            if (selectedLine > -1)
                e.Graphics.FillRectangle(sbBlue, 0, selectedLine * 18, this.Width, 18);

            for (int i = 0; i < (stoerungen.Count+stoerungenP.Count); i++)
            {
                MVBDevice.Stoerung s = null;
                string passivCode = "";
                if (i < stoerungen.Count)
                {
                    s = stoerungen[i];
                }else
                {
                    s = stoerungenP[i - stoerungen.Count];
                    passivCode = "*";
                }

                string tableValue = s.Added.ToShortDateString() + " " + s.Added.ToLongTimeString() + " " + GetTableName(s) + "  " + passivCode + s.Header;

                if (i == selectedLine)
                {
                    e.Graphics.DrawString(tableValue, font, sbWhite, 0, i * 18);
                }
                else
                {
                    e.Graphics.DrawString(tableValue, font, sbBlack, 0, i * 18);
                }
            }
        }

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.bevel1 = new WinFormsControls.Bevel();
            this.SuspendLayout();
            // 
            // bevel1
            // 
            this.bevel1.DimControl = true;
            this.bevel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bevel1.Location = new System.Drawing.Point(0, 0);
            this.bevel1.Name = "bevel1";
            this.bevel1.Shape = System.Windows.Forms.Border3DSide.All;
            this.bevel1.Size = new System.Drawing.Size(610, 320);
            this.bevel1.TabIndex = 0;
            this.bevel1.Text = "bevel1";
            this.bevel1.Paint += new System.Windows.Forms.PaintEventHandler(this.bevel1_Paint);
            // 
            // Traxx2_Table
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LemonChiffon;
            this.Controls.Add(this.bevel1);
            this.DoubleBuffered = true;
            this.Name = "Traxx2_Table";
            this.Size = new System.Drawing.Size(610, 320);
            this.ResumeLayout(false);

        }

        #endregion

        private WinFormsControls.Bevel bevel1;
    }
}
