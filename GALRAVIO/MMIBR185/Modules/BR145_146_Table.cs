/*
 * Shows a list of Stoerung entries as a table painted on a docked Bevel, with one highlighted row.
 * SetTable replaces the list and puts the highlight on the first row, or on -1 when the list is
 * empty. CursorUp and CursorDown move the highlight within the list. Each change repaints the
 * Bevel and raises SelectedLineChangedEvent with the row index and the row count. GetSelectedValue
 * returns the entry under the highlight.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WinFormsControls;
using GALRAVIO.MVBDevice;

namespace GALRAVIO.MMIBR185.Modules
{
    public class BR145_146_Table : UserControl
    {
        public delegate void SelectedLineChanged(int lineNumber, int lineCount);
        public event SelectedLineChanged SelectedLineChangedEvent;
        /// <summary>
        /// Index of the highlighted row: -1 only while the list is empty, otherwise kept between 0
        /// and Count-1.
        /// </summary>
        int selectedLine = -1;
        Font font = new Font("Arial", 11f);
        SolidBrush sbBlack = new SolidBrush(Color.Black);
        SolidBrush sbWhite = new SolidBrush(Color.White);
        SolidBrush sbBlue = new SolidBrush(Color.Blue);
        /// <summary>
        /// Multiplies all drawing coordinates in bevel1_Paint, so the table keeps its fixed 18-unit
        /// row layout at any size.
        /// </summary>
        PointF scale = new PointF(1f, 1f);
        List<Stoerung> stoerungen = new List<Stoerung>();

        private System.ComponentModel.IContainer components = null;
        private Bevel bevel1;

        public BR145_146_Table()
        {
            InitializeComponent();
        }

        public void SetTable(List<GALRAVIO.MVBDevice.Stoerung> value)
        {
            stoerungen = value;
            if (stoerungen.Count > 0)
                selectedLine = 0;
            else
                selectedLine = -1;
            bevel1.Invalidate();

            if (SelectedLineChangedEvent != null)
                SelectedLineChangedEvent(selectedLine, stoerungen.Count);
        }

        public void SetScale(PointF size)
        {
            scale = size;
            Invalidate();
        }

        public void CursorUp()
        {
            if (selectedLine <= 0)
                return;
            selectedLine--;
            bevel1.Invalidate();

            if (SelectedLineChangedEvent != null)
                SelectedLineChangedEvent(selectedLine, stoerungen.Count);
        }

        public void CursorDown()
        {
            // With an empty list Count-1 is -1, so a selectedLine of -1 returns here and never
            // moves to 0.
            if (selectedLine >= stoerungen.Count -1)
                return;
            selectedLine++;
            bevel1.Invalidate();

            if (SelectedLineChangedEvent != null)
                SelectedLineChangedEvent(selectedLine, stoerungen.Count);
        }

        /// <summary>
        /// Returns null only when no row is selected, which follows from an empty list.
        /// </summary>
        public Stoerung GetSelectedValue()
        {
            if (selectedLine < 0)
                return null;

            return stoerungen[selectedLine];
        }

        private void bevel1_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // Rows sit 18 units apart before scaling, so with a Y scale of 2 the third row (index
            // 2) starts at 36 units, drawn at 72 pixels.
            e.Graphics.ScaleTransform(scale.X, scale.Y);

            // Selektierte zeile zuerst malen
            if (selectedLine > -1)
                e.Graphics.FillRectangle(sbBlue, 0, selectedLine * 18, Width, 18);

            // Text is drawn after the highlight so the selected row's white text stays on top of
            // the blue bar.
            for (int i = 0; i < stoerungen.Count; i++)
            {
                Stoerung st = stoerungen[i];
                SolidBrush color = sbBlack;
                if (i == selectedLine)
                    color = sbWhite;
                e.Graphics.DrawString(ShortenYear(st.Added), font, color, 0f, i * 18);
                e.Graphics.DrawString(st.Added.ToLongTimeString(), font, color, 75f, i * 18);
                // Name is split on '/', and its first two parts fill the adjacent columns at x 150
                // and 195.
                e.Graphics.DrawString(st.Name.Split('/')[0], font, color, 150f, i * 18);
                e.Graphics.DrawString(st.Name.Split('/')[1], font, color, 195f, i * 18);
                e.Graphics.DrawString("4711", font, color, 240f, i * 18);
                e.Graphics.DrawString(st.Header, font, color, 305f, i * 18);
            }
        }

        private string ShortenYear(DateTime date)
        {
            string dat = date.ToShortDateString();
            // Keeps all but the last four characters and appends the last two, so "24.12.2023"
            // becomes "24.12.23". This relies on the short date ending in a four-digit year.
            dat = dat.Substring(0, dat.Length - 4) + dat[dat.Length - 2] + dat[dat.Length - 1];
            return dat;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.bevel1 = new Bevel();
            this.SuspendLayout();
            // 
            // bevel1
            // 
            this.bevel1.DimControl = true;
            this.bevel1.Dock = DockStyle.Fill;
            this.bevel1.Location = new Point(0, 0);
            this.bevel1.Name = "bevel1";
            this.bevel1.Shape = Border3DSide.All;
            this.bevel1.Size = new Size(610, 320);
            this.bevel1.TabIndex = 0;
            this.bevel1.Text = "bevel1";
            this.bevel1.Paint += new PaintEventHandler(this.bevel1_Paint);
            // 
            // BR145_146_Table
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LemonChiffon;
            this.Controls.Add(this.bevel1);
            this.DoubleBuffered = true;
            this.Name = "Traxx2_Table";
            this.Size = new Size(610, 320);
            this.ResumeLayout(false);
        }

   }
}
