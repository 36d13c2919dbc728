/*
 * Screen control for the ES64F showing the heading "Eingestellte Zugdaten" and a right-hand
 * soft-key column. The full constructor hooks mvb_MVBEvent onto the MVB event and fills the
 * heading and four soft keys. Dispose() unhooks that handler again. Hardware keys from a fixed set
 * are passed on through FireFireButtonEvent, and the soft-key text list holds ten empty entries.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GALRAVIO.MMIBR185.Modules
{
    public class ES64F_Grundbild : GALRAVIO_EControl
    {
        private System.ComponentModel.IContainer components;
        private Heading_Siemens_ES64F heading_Siemens_ES64F1;
        private RightSoftKeyButtons_ES64F rightSoftKeyButtons_ES64F1;

        /// <summary>
        /// Creates only the child controls. No bus subscription, heading text or soft keys are set
        /// up.
        /// </summary>
        public ES64F_Grundbild()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The base constructor runs first with mvb and localstate. InitializeComponent must come
        /// before the heading and soft-key calls because it creates those controls.
        /// </summary>
        public ES64F_Grundbild(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
            : base(mvb, localstate)
        {
            InitializeComponent();
            mvb.MVBEvent += new MVB.MVB.MVBEventHandler(mvb_MVBEvent);

            heading_Siemens_ES64F1.SetCenterText("Eingestellte Zugdaten");
            this.rightSoftKeyButtons_ES64F1.SetButtons(new SoftKey() {  IsArrow = true }, new SoftKey() { IsArrow = true }, new SoftKey() { Text = "ent-\nsperren", IsBlinking = true }, new SoftKey() { Text = "Grundbild" });
        }


        /// <summary>
        /// Removing a newly created delegate works because delegates compare equal by target and
        /// method. Setting ce to null makes a repeated call skip the unhook.
        /// </summary>
        public override void Dispose()
        {
            if (this.ce != null)
            {
                this.ce.MVBEvent -= new MVB.MVB.MVBEventHandler(mvb_MVBEvent);
                this.ce = null;
            }
            base.Dispose();
        }


        private void mvb_MVBEvent(MVB.MVBPackage package)
        {

        }

        public override bool ShowStatusLine
        {
            get { return false; }
        }
        /// <summary>
        /// Ten entries of three empty strings each, so every soft-key label slot is blank.
        /// </summary>
        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            var ls = new List<Tuple<string, string, string>>();
            ls.Add(new Tuple<string, string, string>("", "", ""));
            ls.Add(new Tuple<string, string, string>("", "", ""));
            ls.Add(new Tuple<string, string, string>("", "", ""));
            ls.Add(new Tuple<string, string, string>("", "", ""));
            ls.Add(new Tuple<string, string, string>("", "", ""));
            ls.Add(new Tuple<string, string, string>("", "", ""));
            ls.Add(new Tuple<string, string, string>("", "", ""));
            ls.Add(new Tuple<string, string, string>("", "", ""));
            ls.Add(new Tuple<string, string, string>("", "", ""));
            ls.Add(new Tuple<string, string, string>("", "", ""));
            return ls;
        }

        /// <summary>
        /// Only ST, V_GR_0, V_EQ_0, Inverse and Brightness are forwarded. B1, B2 and every other
        /// type are ignored.
        /// </summary>
        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                case ButtonType.ST:
                case ButtonType.V_GR_0:
                case ButtonType.V_EQ_0:
                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    FireFireButtonEvent(type);
                    break;
                case ButtonType.B1:
                    break;
                case ButtonType.B2:
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.heading_Siemens_ES64F1 = new GALRAVIO.MMIBR185.Modules.Heading_Siemens_ES64F();
            this.rightSoftKeyButtons_ES64F1 = new GALRAVIO.MMIBR185.Modules.RightSoftKeyButtons_ES64F();
            this.SuspendLayout();
            // 
            // heading_Siemens_ES64F1
            // 
            this.heading_Siemens_ES64F1.Location = new System.Drawing.Point(0, 0);
            this.heading_Siemens_ES64F1.Name = "heading_Siemens_ES64F1";
            this.heading_Siemens_ES64F1.Size = new System.Drawing.Size(630, 40);
            this.heading_Siemens_ES64F1.TabIndex = 0;
            // 
            // rightSoftKeyButtons_ES64F1
            // 
            this.rightSoftKeyButtons_ES64F1.BlinkingColor = System.Drawing.Color.Gold;
            this.rightSoftKeyButtons_ES64F1.FullSize = false;
            this.rightSoftKeyButtons_ES64F1.Location = new System.Drawing.Point(427, 46);
            this.rightSoftKeyButtons_ES64F1.Name = "rightSoftKeyButtons_ES64F1";
            this.rightSoftKeyButtons_ES64F1.OverrideBackColor = System.Drawing.Color.Black;
            this.rightSoftKeyButtons_ES64F1.Size = new System.Drawing.Size(200, 350);
            this.rightSoftKeyButtons_ES64F1.TabIndex = 1;
            // 
            // ES64F_Grundbild
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rightSoftKeyButtons_ES64F1);
            this.Controls.Add(this.heading_Siemens_ES64F1);
            this.Name = "ES64F_Grundbild";
            this.Size = new System.Drawing.Size(630, 400);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
