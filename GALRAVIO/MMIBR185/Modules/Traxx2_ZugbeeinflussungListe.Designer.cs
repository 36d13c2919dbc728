using GALRAVIO.MVB;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALRAVIO.MVBDevice;
using System.Collections.Generic;

namespace GALRAVIO.MMIBR185.Modules
{
    public class Traxx2_ZugbeeinflussungListe : GALRAVIO_EControl
    {
        private bool lzb_pzbActive = true;

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        public Traxx2_ZugbeeinflussungListe()
        {
            InitializeComponent();
        }

        private Color galravio_blue;
        private Color galravio_orange;
        private DateTime vtime;
        private bool integraActive;
        private bool zubActive;
        private Lokdaten lokdaten;

        public Traxx2_ZugbeeinflussungListe(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, Lokdaten lokdaten)
            : base(mvb, localstate)
        {
            InitializeComponent();

            this.lokdaten = lokdaten;

            this.galravio_blue = GALRAVIO_BLUE;
            this.galravio_orange = GALRAVIO_ORANGE;

            ce = mvb;
            ce.MVBEvent += new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);


            this.RequestZSGData("REQUEST_VIRTUAL_TIME");

            this.RequestData("request_lzb_at_work", "lzb_pzb");

            cL_LZB_PZB.Selected = true;

            rightSoftKeyButtons1.SetButtons(new SoftKey() { IsArrow = true }, new SoftKey() { IsArrow = true }, new SoftKey() { Text = " " }, new SoftKey() { Text = "Grundbild" });


            heading1.SetCenterText("Zugbeeinflussung");

            cL_LZB_PZB.ValueText = "?";

            if (integraActive)
                cL_Integra.ValueText = "Ein";
            else
                cL_Integra.ValueText = "Aus";

            if (zubActive)
                cL_Zub122.ValueText = "Ein";
            else
                cL_Zub122.ValueText = "Aus";

            if (cL_LZB_PZB.Selected)
            {
                if (lzb_pzbActive)
                    rightSoftKeyButtons1.SetButtons(new SoftKey() { IsArrow = false }, new SoftKey() { IsArrow = true }, new SoftKey(false, "Daten\neingeben"), new SoftKey(false, "Grundbild"));
                else
                    rightSoftKeyButtons1.SetButtons(new SoftKey() { IsArrow = false }, new SoftKey() { IsArrow = true }, new SoftKey() { Text = " " }, new SoftKey() { Text = "Grundbild" });

            }

            //Helligkeit setzen
            SetBrightness(m_localstate.Brightness);

        }

        public override void Dispose()
        {
            if (ce != null)
            {
                ce.MVBEvent -= new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
                ce = null;
            }
            base.Dispose();
        }

        private void m_mvb_MVBEvent(MVB.MVBPackage package)
        {
            if (package.Target == "broadcast")
            {
                switch (package.ID)
                {
                    case "virtual_time":
                        vtime = (DateTime)package.Data;

                        heading1.SetDateTime(vtime.ToLongDateString(), vtime.ToLongTimeString());
                        break;
                }
            }
            else if (package.Target == this.GetType().ToString())
            {
                if (package.Source == "lzb_pzb")
                {
                    switch (package.ID.ToLower())
                    {
                        case "lzb_at_work":
                            string ds = (string)package.Data;

                            switch (ds)
                            {
                                case "Aus":
                                    lzb_pzbActive = false;
                                    cL_LZB_PZB.ValueText = ds;

                                    if (cL_LZB_PZB.Selected)
                                        if (lzb_pzbActive)
                                            rightSoftKeyButtons1.SetButtons(new SoftKey() { IsArrow = true }, new SoftKey() { IsArrow = true }, new SoftKey(false, "Daten\neingeben"), new SoftKey(false, "Grundbild"));
                                        else
                                            rightSoftKeyButtons1.SetButtons(new SoftKey() { IsArrow = true }, new SoftKey() { IsArrow = true }, new SoftKey() { Text = " " }, new SoftKey() { Text = "Grundbild" });
                                    break;

                                case "Indusi":
                                case "LZB":
                                case "CIR-ELKE":
                                    lzb_pzbActive = true;
                                    cL_LZB_PZB.ValueText = "Ein";

                                    if (cL_LZB_PZB.Selected)
                                        if (lzb_pzbActive)
                                            rightSoftKeyButtons1.SetButtons(new SoftKey() { IsArrow = true }, new SoftKey() { IsArrow = true }, new SoftKey(false, "Daten\neingeben"), new SoftKey(false, "Grundbild"));
                                        else
                                            rightSoftKeyButtons1.SetButtons(new SoftKey() { IsArrow = true }, new SoftKey() { IsArrow = true }, new SoftKey() { Text = " " }, new SoftKey() { Text = "Grundbild" });
                                    break;
                            }

                            FireButtonChangedEvent();
                            break;
                    }

                }
            }

        }

        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                case ButtonType.Up:
                    SelectControlLine(false);
                    break;
                case ButtonType.Down:
                    SelectControlLine(true);
                    break;
                case ButtonType.C:
                    FireRemoveControl();
                    break;
                case ButtonType.B1:
                    if(lzb_pzbActive)
                        FirePerformActionEvent("SWITCH_TO_MODULE_GALRAVIO.MMIBR185.Modules.Traxx2_LZB_Zugdaten", true, lokdaten);
                    break;
                case ButtonType.B4:
                    if (lzb_pzbActive)
                        FirePerformActionEvent("SWITCH_TO_MODULE_GALRAVIO.MMIBR185.Modules.Traxx2E_ZugParameter", true);
                    break;
                case ButtonType.E:
                    if ((GetSelectedControl() == cL_LZB_PZB) && lzb_pzbActive)
                        FirePerformActionEvent("SWITCH_TO_MODULE_GALRAVIO.MMIBR185.Modules.Traxx2_LZB_Zugdaten", true, lokdaten);
                    break;
                case ButtonType.ST:
                case ButtonType.V_GR_0:
                case ButtonType.V_EQ_0:
                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    FireFireButtonEvent(type);
                    break;
                default:
                    break;

            }
        }

        public override bool ShowStatusLine
        {
            get
            {
                return false;
            }
        }

        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            List<Tuple<string, string, string>> list = new List<Tuple<string, string, string>>(10);

            ControlLine_Traxx x = GetSelectedControl();


            if (lzb_pzbActive)
            {
                list.Add(new Tuple<string, string, string>("LZB", "PZB", ""));
            }
            else
            {
                list.Add(new Tuple<string, string, string>("", "", ""));
            }

            if (integraActive)
            {
                list.Add(new Tuple<string, string, string>("INT", "", ""));
            }
            else
            {
                list.Add(new Tuple<string, string, string>("", "", ""));
            }


            if (zubActive)
            {
                list.Add(new Tuple<string, string, string>("ZUB", "122", ""));
            }
            else
            {
                list.Add(new Tuple<string, string, string>("", "", ""));
            }

            list.Add(new Tuple<string, string, string>("Zug-", "Param.", ""));
            list.Add(new Tuple<string, string, string>("", "", ""));




            list.Add(new Tuple<string, string, string>("", "", ""));
            list.Add(new Tuple<string, string, string>("", "", ""));
            list.Add(new Tuple<string, string, string>("", "", ""));
            list.Add(new Tuple<string, string, string>("", "", ""));
            list.Add(new Tuple<string, string, string>("", "", ""));

            return list;
        }




        private void SelectControlLine(bool next)
        {
            ControlLine_Traxx selC = GetSelectedControl();

            ControlLine_Traxx toBeSelC = null;

            foreach (Control c in this.Controls)
            {
                if (c is ControlLine_Traxx && c != selC)
                {
                    ControlLine_Traxx x = (ControlLine_Traxx)c;

                    if (toBeSelC == null)
                    {
                        if (next && x.Location.Y > selC.Location.Y)
                        {
                            toBeSelC = x;
                            continue;
                        }

                        if (!next && x.Location.Y < selC.Location.Y)
                        {
                            toBeSelC = x;
                            continue;
                        }

                    }

                    if (next && (x.Location.Y > selC.Location.Y) && x.Location.Y < toBeSelC.Location.Y)
                    {
                        toBeSelC = x;
                        continue;
                    }


                    if (!next && (x.Location.Y < selC.Location.Y) && x.Location.Y > toBeSelC.Location.Y)
                    {
                        toBeSelC = x;
                        continue;
                    }


                }
            }

            if (toBeSelC != null && !String.IsNullOrEmpty(toBeSelC.ValueText))
            {
                selC.Selected = false;
                toBeSelC.Selected = true;

                bool isLZB = toBeSelC.Name == "cL_LZB_PZB";
                bool isZAK = toBeSelC.Name == "cL_Zub122";

                if (toBeSelC.ValueText == "Ein")
                    rightSoftKeyButtons1.SetButtons(new SoftKey() { IsArrow = !isLZB }, new SoftKey() { IsArrow = !isZAK }, new SoftKey(false, "Daten\neingeben"), new SoftKey(false, "Grundbild"));
                else
                    rightSoftKeyButtons1.SetButtons(new SoftKey() { IsArrow = !isLZB }, new SoftKey() { IsArrow = !isZAK }, new SoftKey() { Text = " " }, new SoftKey() { Text = "Grundbild" });

                FireButtonChangedEvent();
            }
        }


        private ControlLine_Traxx GetSelectedControl()
        {
            ControlLine_Traxx selC = null;

            foreach (Control c in this.Controls)
            {
                if (c is ControlLine_Traxx)
                {
                    ControlLine_Traxx x = (ControlLine_Traxx)c;
                    if (x.Selected)
                    {
                        selC = x;
                        break;
                    }
                }
            }

            return selC;
        }


        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.heading1 = new GALRAVIO.MMIBR185.Modules.Heading_Traxx2();
            this.rightSoftKeyButtons1 = new GALRAVIO.MMIBR185.Modules.RightSoftKeyButtons_Traxx2();
            this.bevel1 = new WinFormsControls.Bevel();
            this.cL_LZB_PZB = new GALRAVIO.MMIBR185.Modules.ControlLine_Traxx();
            this.cL_Integra = new GALRAVIO.MMIBR185.Modules.ControlLine_Traxx();
            this.cL_Zub122 = new GALRAVIO.MMIBR185.Modules.ControlLine_Traxx();
            this.controlLine1 = new GALRAVIO.MMIBR185.Modules.ControlLine_Traxx();
            this.controlLine2 = new GALRAVIO.MMIBR185.Modules.ControlLine_Traxx();
            this.controlLine3 = new GALRAVIO.MMIBR185.Modules.ControlLine_Traxx();
            this.controlLine4 = new GALRAVIO.MMIBR185.Modules.ControlLine_Traxx();
            this.controlLine5 = new GALRAVIO.MMIBR185.Modules.ControlLine_Traxx();
            this.controlLine6 = new GALRAVIO.MMIBR185.Modules.ControlLine_Traxx();
            this.controlLine7 = new GALRAVIO.MMIBR185.Modules.ControlLine_Traxx();
            this.SuspendLayout();
            // 
            // heading1
            // 
            this.heading1.Location = new System.Drawing.Point(0, 0);
            this.heading1.Name = "heading1";
            this.heading1.ShowDataTime = true;
            this.heading1.Size = new System.Drawing.Size(630, 40);
            this.heading1.TabIndex = 19;
            // 
            // rightSoftKeyButtons1
            // 
            this.rightSoftKeyButtons1.BlinkingColor = System.Drawing.Color.Gold;
            this.rightSoftKeyButtons1.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightSoftKeyButtons1.FullSize = true;
            this.rightSoftKeyButtons1.Location = new System.Drawing.Point(480, 0);
            this.rightSoftKeyButtons1.Name = "rightSoftKeyButtons1";
            this.rightSoftKeyButtons1.OverrideBackColor = System.Drawing.Color.Black;
            this.rightSoftKeyButtons1.Size = new System.Drawing.Size(150, 400);
            this.rightSoftKeyButtons1.TabIndex = 18;
            // 
            // bevel1
            // 
            this.bevel1.DimControl = true;
            this.bevel1.Location = new System.Drawing.Point(212, 54);
            this.bevel1.Name = "bevel1";
            this.bevel1.Shape = System.Windows.Forms.Border3DSide.All;
            this.bevel1.Size = new System.Drawing.Size(207, 312);
            this.bevel1.Style = WinFormsControls.BevelStyle.Raised;
            this.bevel1.TabIndex = 20;
            this.bevel1.Text = "bevel1";
            // 
            // cL_LZB_PZB
            // 
            this.cL_LZB_PZB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.cL_LZB_PZB.DescriptionText = "LZB / PZB";
            this.cL_LZB_PZB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cL_LZB_PZB.Location = new System.Drawing.Point(213, 55);
            this.cL_LZB_PZB.Name = "cL_LZB_PZB";
            this.cL_LZB_PZB.Selected = true;
            this.cL_LZB_PZB.Size = new System.Drawing.Size(205, 30);
            this.cL_LZB_PZB.TabIndex = 21;
            this.cL_LZB_PZB.ValueBoxLocation = new System.Drawing.Point(140, 4);
            this.cL_LZB_PZB.ValueBoxSize = new System.Drawing.Size(60, 22);
            this.cL_LZB_PZB.ValueColor = System.Drawing.Color.White;
            this.cL_LZB_PZB.ValueText = "?";
            // 
            // cL_Integra
            // 
            this.cL_Integra.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cL_Integra.DescriptionText = "Integra";
            this.cL_Integra.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cL_Integra.Location = new System.Drawing.Point(213, 86);
            this.cL_Integra.Name = "cL_Integra";
            this.cL_Integra.Selected = false;
            this.cL_Integra.Size = new System.Drawing.Size(205, 30);
            this.cL_Integra.TabIndex = 22;
            this.cL_Integra.ValueBoxLocation = new System.Drawing.Point(140, 4);
            this.cL_Integra.ValueBoxSize = new System.Drawing.Size(60, 22);
            this.cL_Integra.ValueColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cL_Integra.ValueText = "?";
            // 
            // cL_Zub122
            // 
            this.cL_Zub122.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cL_Zub122.DescriptionText = "ZUB122";
            this.cL_Zub122.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cL_Zub122.Location = new System.Drawing.Point(213, 117);
            this.cL_Zub122.Name = "cL_Zub122";
            this.cL_Zub122.Selected = false;
            this.cL_Zub122.Size = new System.Drawing.Size(205, 30);
            this.cL_Zub122.TabIndex = 23;
            this.cL_Zub122.ValueBoxLocation = new System.Drawing.Point(140, 4);
            this.cL_Zub122.ValueBoxSize = new System.Drawing.Size(60, 22);
            this.cL_Zub122.ValueColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cL_Zub122.ValueText = "?";
            // 
            // controlLine1
            // 
            this.controlLine1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.controlLine1.DescriptionText = "";
            this.controlLine1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.controlLine1.Location = new System.Drawing.Point(213, 148);
            this.controlLine1.Name = "controlLine1";
            this.controlLine1.Selected = false;
            this.controlLine1.Size = new System.Drawing.Size(205, 30);
            this.controlLine1.TabIndex = 24;
            this.controlLine1.ValueBoxLocation = new System.Drawing.Point(140, 4);
            this.controlLine1.ValueBoxSize = new System.Drawing.Size(60, 22);
            this.controlLine1.ValueColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.controlLine1.ValueText = "";
            // 
            // controlLine2
            // 
            this.controlLine2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.controlLine2.DescriptionText = "";
            this.controlLine2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.controlLine2.Location = new System.Drawing.Point(213, 179);
            this.controlLine2.Name = "controlLine2";
            this.controlLine2.Selected = false;
            this.controlLine2.Size = new System.Drawing.Size(205, 30);
            this.controlLine2.TabIndex = 25;
            this.controlLine2.ValueBoxLocation = new System.Drawing.Point(140, 4);
            this.controlLine2.ValueBoxSize = new System.Drawing.Size(60, 22);
            this.controlLine2.ValueColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.controlLine2.ValueText = "";
            // 
            // controlLine3
            // 
            this.controlLine3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.controlLine3.DescriptionText = "";
            this.controlLine3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.controlLine3.Location = new System.Drawing.Point(213, 210);
            this.controlLine3.Name = "controlLine3";
            this.controlLine3.Selected = false;
            this.controlLine3.Size = new System.Drawing.Size(205, 30);
            this.controlLine3.TabIndex = 25;
            this.controlLine3.ValueBoxLocation = new System.Drawing.Point(140, 4);
            this.controlLine3.ValueBoxSize = new System.Drawing.Size(60, 22);
            this.controlLine3.ValueColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.controlLine3.ValueText = "";
            // 
            // controlLine4
            // 
            this.controlLine4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.controlLine4.DescriptionText = "";
            this.controlLine4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.controlLine4.Location = new System.Drawing.Point(213, 241);
            this.controlLine4.Name = "controlLine4";
            this.controlLine4.Selected = false;
            this.controlLine4.Size = new System.Drawing.Size(205, 30);
            this.controlLine4.TabIndex = 25;
            this.controlLine4.ValueBoxLocation = new System.Drawing.Point(140, 4);
            this.controlLine4.ValueBoxSize = new System.Drawing.Size(60, 22);
            this.controlLine4.ValueColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.controlLine4.ValueText = "";
            // 
            // controlLine5
            // 
            this.controlLine5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.controlLine5.DescriptionText = "";
            this.controlLine5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.controlLine5.Location = new System.Drawing.Point(213, 272);
            this.controlLine5.Name = "controlLine5";
            this.controlLine5.Selected = false;
            this.controlLine5.Size = new System.Drawing.Size(205, 30);
            this.controlLine5.TabIndex = 25;
            this.controlLine5.ValueBoxLocation = new System.Drawing.Point(140, 4);
            this.controlLine5.ValueBoxSize = new System.Drawing.Size(60, 22);
            this.controlLine5.ValueColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.controlLine5.ValueText = "";
            // 
            // controlLine6
            // 
            this.controlLine6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.controlLine6.DescriptionText = "";
            this.controlLine6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.controlLine6.Location = new System.Drawing.Point(213, 303);
            this.controlLine6.Name = "controlLine6";
            this.controlLine6.Selected = false;
            this.controlLine6.Size = new System.Drawing.Size(205, 30);
            this.controlLine6.TabIndex = 26;
            this.controlLine6.ValueBoxLocation = new System.Drawing.Point(140, 4);
            this.controlLine6.ValueBoxSize = new System.Drawing.Size(60, 22);
            this.controlLine6.ValueColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.controlLine6.ValueText = "";
            // 
            // controlLine7
            // 
            this.controlLine7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.controlLine7.DescriptionText = "";
            this.controlLine7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.controlLine7.Location = new System.Drawing.Point(213, 334);
            this.controlLine7.Name = "controlLine7";
            this.controlLine7.Selected = false;
            this.controlLine7.Size = new System.Drawing.Size(205, 30);
            this.controlLine7.TabIndex = 26;
            this.controlLine7.ValueBoxLocation = new System.Drawing.Point(140, 4);
            this.controlLine7.ValueBoxSize = new System.Drawing.Size(60, 22);
            this.controlLine7.ValueColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.controlLine7.ValueText = "";
            // 
            // Traxx2_ZugbeeinflussungListe
            // 
            this.Controls.Add(this.controlLine7);
            this.Controls.Add(this.controlLine6);
            this.Controls.Add(this.controlLine5);
            this.Controls.Add(this.controlLine4);
            this.Controls.Add(this.controlLine3);
            this.Controls.Add(this.controlLine2);
            this.Controls.Add(this.controlLine1);
            this.Controls.Add(this.cL_Zub122);
            this.Controls.Add(this.cL_Integra);
            this.Controls.Add(this.cL_LZB_PZB);
            this.Controls.Add(this.bevel1);
            this.Controls.Add(this.heading1);
            this.Controls.Add(this.rightSoftKeyButtons1);
            this.Name = "Traxx2_ZugbeeinflussungListe";
            this.Size = new System.Drawing.Size(630, 400);
            this.ResumeLayout(false);

        }

        #endregion

        private RightSoftKeyButtons_Traxx2 rightSoftKeyButtons1;
        private Heading_Traxx2 heading1;
        private WinFormsControls.Bevel bevel1;
        private ControlLine_Traxx cL_LZB_PZB;
        private ControlLine_Traxx cL_Integra;
        private ControlLine_Traxx cL_Zub122;
        private ControlLine_Traxx controlLine1;
        private ControlLine_Traxx controlLine2;
        private ControlLine_Traxx controlLine3;
        private ControlLine_Traxx controlLine4;
        private ControlLine_Traxx controlLine5;
        private ControlLine_Traxx controlLine6;
        private ControlLine_Traxx controlLine7;

    }
}
