using System;
using System.Windows.Forms;

namespace GALRAVIO.Zugfunk
{
    /// <summary>
    /// A small tool window with two toggle buttons; each click flips a flag, restyles the button
    /// and raises the matching event with the new state.
    /// </summary>
    public class Button : Form
    {
        public delegate void HandsetDetachedStatusChanged(bool detached);

        public delegate void SpeakingButtonPressedChanged(bool pressed);

        public delegate void HandsetWindowClosed();

        /// <summary>
        /// Handset toggle state; starts false, so the first click reports true.
        /// </summary>
        private bool bHAPressed;

        /// <summary>
        /// Speaking-button toggle state; starts false, so the first click reports true.
        /// </summary>
        private bool bSPPressed;

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Button bHA;

        private System.Windows.Forms.Button bSP;

        public event HandsetDetachedStatusChanged HandsetDetachedStatus;

        public event SpeakingButtonPressedChanged SpeakingButtonPressed;

        public event HandsetWindowClosed HandsetWindow;

        public Button() //Konstruktor. Wenn ein Objekt dieser Klasse erstellt wird...
        {
            InitializeComponent();
        }

        private void bHA_Click(object sender, EventArgs e)
        {
            // The flag is flipped first, so the colours, the label and the event argument all
            // reflect the new state.
            bHAPressed = !bHAPressed;
            if (bHAPressed)
            {
                bHA.BackColor = System.Drawing.Color.Black;
                bHA.ForeColor = System.Drawing.Color.White;
                bHA.Text = "Handapparat: auflegen";
            }
            else
            {
                bHA.ForeColor = System.Drawing.Color.Black;
                bHA.BackColor = System.Windows.Forms.Control.DefaultBackColor;
                bHA.Text = "Handapparat: abnehmen";
            }
            // The event is copied to a local so it cannot become null between the check and the
            // call; with no subscribers nothing is raised.
            HandsetDetachedStatusChanged m = HandsetDetachedStatus;
            if (m != null)
            {
                m(bHAPressed);
            }
        }

        private void bSP_Click(object sender, EventArgs e)
        {
            bSPPressed = !bSPPressed;
            if (bSPPressed)
            {
                bSP.BackColor = System.Drawing.Color.Black;
                bSP.ForeColor = System.Drawing.Color.White;
                bSP.Text = "Sprechknopf: loslassen";
            }
            else
            {
                bSP.ForeColor = System.Drawing.Color.Black;
                bSP.BackColor = System.Windows.Forms.Control.DefaultBackColor;
                bSP.Text = "Sprechknopf: drücken";
            }
            // Same local-copy pattern as bHA_Click, passing the state after the flip.
            SpeakingButtonPressedChanged m = SpeakingButtonPressed;
            if (m != null)
            {
                m(bSPPressed);
            }
        }

        /// <summary>
        /// Raised once the form has closed, without arguments; the toggle states are not reported
        /// again.
        /// </summary>
        private void Button_FormClosed(object sender, FormClosedEventArgs e)
        {
            HandsetWindowClosed m = HandsetWindow;
            if (m != null)
            {
                m();
            }
        }

        /// <summary>
        /// Designer components are disposed only on an explicit Dispose, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while both buttons are placed and their Click handlers and
        /// FormClosed are wired.
        /// </summary>
        private void InitializeComponent()
        {
            this.bHA = new System.Windows.Forms.Button();
            this.bSP = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // bHA
            // 
            this.bHA.Location = new System.Drawing.Point(13, 13);
            this.bHA.Name = "bHA";
            this.bHA.Size = new System.Drawing.Size(100, 70);
            this.bHA.TabIndex = 0;
            this.bHA.Text = "Handapparat: abnehmen";
            this.bHA.UseVisualStyleBackColor = true;
            this.bHA.Click += new System.EventHandler(this.bHA_Click);
            // 
            // bSP
            // 
            this.bSP.Location = new System.Drawing.Point(13, 89);
            this.bSP.Name = "bSP";
            this.bSP.Size = new System.Drawing.Size(100, 70);
            this.bSP.TabIndex = 1;
            this.bSP.Text = "Sprechknopf: drücken";
            this.bSP.UseVisualStyleBackColor = true;
            this.bSP.Click += new System.EventHandler(this.bSP_Click);
            // 
            // Button
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(126, 176);
            this.Controls.Add(this.bSP);
            this.Controls.Add(this.bHA);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Button";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Handapparat";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Button_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
