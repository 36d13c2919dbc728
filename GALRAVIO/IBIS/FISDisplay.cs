using System.Linq;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Drawing;
using GALRAVIO.MVB;

namespace GALRAVIO.IBIS
{
    /// <summary>
    /// FISDisplay shows a FIS for S-Bahn-Berlin like BR481, BR482, BR484 and so on.
    /// This display is divided into two components.
    /// The inner component shows the bright led's from the FIS.
    /// The outer component shows the dot-matrix from the FIS.
    /// This display have to be placed on the cab-desk.
    /// </summary>
    public class FISDisplay : Form
    {
        public FIS_Inside_Large fisInside;
        private Dosto_LED fisDosto;
        private System.ComponentModel.IContainer components;
        private FISDisplayType type = FISDisplayType.DoSto;

        /// <summary>
        /// Initialize FISDisplay.
        /// This means it instances the inner part of the display.
        /// Set the display you want and show it as dialog.
        /// For further Information see: Schilde 90-90 and Schilde 90-100
        /// </summary>
        /// <param name="mvb">Refference to MVB, that connects with Zusi</param>
        public FISDisplay(GALRAVIO.MVB.MVB mvb)
        {
            InitializeComponent();
            this.DoubleBuffered = true;

            //Initialize inner display.
            fisInside = new FIS_Inside_Large(mvb, this);
            // The inner display is shifted 5 px down, matching the 5 px taken off its height in
            // DisplayType.
            fisInside.Location = new Point(fisInside.Location.X, fisInside.Location.Y + 5);
            this.Controls.Add(fisInside);
        }

        ~FISDisplay()
        {
            // The finalizer runs Dispose(false), which leaves managed child controls untouched on
            // the finalizer thread.
            Dispose(false);
        }

        public new void Dispose()
        {
            Dispose(true);
        }

        public FISDisplayType DisplayType
        {
            get { return type; }
            set
            {
                // The inner display gets the type before the resize so it lays out for the new
                // type.
                fisInside.displayType = value;
                type = value;
                // ET425_2 needs a wider window (750 px); every other type uses 550 px.
                if (type == FISDisplayType.ET425_2)
                    Size = new Size(750, 106);
                else
                    Size = new Size(550, 106);
                // Height minus 5 leaves room for the 5 px offset set in the constructor.
                fisInside.Size = new Size(Size.Width, Size.Height - 5);
                this.Invalidate();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing && fisInside != null)
            {
                fisInside.Dispose();
            }
            // Clearing the reference and Controls keeps a second Dispose call from disposing the
            // inner display again.
            fisInside = null;
            if (disposing)
                this.Controls.Clear();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.ClientSize = new Size(534, 68);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FISDisplay";
            this.ShowIcon = false;
            this.Text = "FISDisplay";
            this.ResumeLayout(false);
        }
    }
}
