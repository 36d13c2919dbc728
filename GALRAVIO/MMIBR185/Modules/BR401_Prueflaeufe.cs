/*
 * Shows a screen of four test-run rows under a heading that carries the current date and time.
 * Each row has a type, a test time and a result field. The constructor builds the controls and
 * attaches a handler to the MVB event stream. It then requests the virtual time and fills in the
 * first row's type. Later virtual_time broadcasts update the heading clock, and softkey presses
 * switch modules or are passed on to the host.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using GALRAVIO.MVB;

namespace GALRAVIO.MMIBR185.Modules
{
    public class BR401_Prueflaeufe : GALRAVIO_EControl
    {
        private System.ComponentModel.IContainer components = null;
        private ValueBevel valueBevel1;
        private Line line1;
        private Heading_Siemens_ICE heading;
        private ValueBevel valueBevel2;
        private ValueBevel valueBevel3;
        private ValueBevel valueBevel4;
        private ValueBevel vb_Ergebnis1;
        private ValueBevel vb_Pruefung1;
        private ValueBevel vb_Typ1;
        private ValueBevel vb_Ergebnis2;
        private ValueBevel vb_Pruefung2;
        private ValueBevel vb_Typ2;
        private ValueBevel vb_Ergebnis3;
        private ValueBevel vb_Pruefung3;
        private ValueBevel vb_Typ3;
        private ValueBevel vb_Ergebnis4;
        private ValueBevel vb_Pruefung4;
        private ValueBevel vb_Typ4;

        public BR401_Prueflaeufe(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
            : base(mvb, localstate)
        {
            InitializeComponent();

            // The handler is attached before RequestZSGData runs, so any reply delivered during
            // that call already reaches it.
            mvb.MVBEvent += new MVB.MVB.MVBEventHandler(mvb_MVBEvent);

            heading.SetCenterText("Zug-Besy; Prüfläufe und Ergebnisse");
            heading.SetLeftText("");

            RequestZSGData("REQUEST_VIRTUAL_TIME");

            // Only row 1 gets a type here; rows 2 to 4 keep the designer placeholder "<TYP>".
            vb_Typ1.Value = "LZB/I80";
        }

        /// <summary>
        /// Detaches the handler from the base field ce and then nulls it, so a second Dispose skips
        /// the removal. Removing through a new delegate works because delegates for the same method
        /// and target compare equal.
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

        private void mvb_MVBEvent(MVBPackage package)
        {
            if (package.Target == "broadcast" && package.Source == "tcp")
            {
                switch (package.ID)
                {
                    case "1":
                        if (Convert.ToSingle((string)package.Data) > 0f) return;
                        break;
                }
            }
            else if (package.Target == "broadcast" && package.ID == "virtual_time")
            {
                // The cast needs Data to hold a boxed DateTime, otherwise it throws. The date is
                // shown as two-digit day, month and year, and the time in 24-hour form.
                DateTime date_time = (DateTime)package.Data;
                heading.SetDateTime(date_time.ToString("dd.MM.yy"), date_time.ToString("HH:mm:ss"));
            }
        }

        public override bool ShowStatusLine
        {
            get
            {
                // False tells the host not to draw its status line for this screen.
                return false;
            }
        }

        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            // The list index matches the softkey position; only the first entry and the last entry
            // carry text.
            return new List<Tuple<string, string, string>>(10) {
                new Tuple<string, string, string>("Prüflauf", "LZB/I80", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("", "", ""),
                new Tuple<string, string, string>("Grundbild", "", ""),
            };
        }

        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                case ButtonType.B1:
                    // B1 asks the host to open the LZB train data entry module with the Pruefen
                    // option.
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR401_LZB_Zugdateneingabe).ToString(), true, BR401_LZB_ZugdateneingabeData.Pruefen);
                    break;
                case ButtonType.C:
                    FireReturnToLastControl();
                    break;
                case ButtonType.B0:
                    FireRemoveControl();
                    break;
                case ButtonType.ST:
                case ButtonType.V_GR_0:
                case ButtonType.V_EQ_0:
                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    // These keys are forwarded unchanged to the host; any key not listed is
                    // ignored.
                    FireFireButtonEvent(type);
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Layout: the heading sits at the top, the column captions at x 11, 194 and 347, the four
        /// rows at y 118, 158, 201 and 240, and a separator line at y 398.
        /// </summary>
        private void InitializeComponent()
        {
            this.valueBevel1 = new ValueBevel();
            this.line1 = new Line();
            this.heading = new Heading_Siemens_ICE();
            this.valueBevel2 = new ValueBevel();
            this.valueBevel3 = new ValueBevel();
            this.valueBevel4 = new ValueBevel();
            this.vb_Ergebnis1 = new ValueBevel();
            this.vb_Pruefung1 = new ValueBevel();
            this.vb_Typ1 = new ValueBevel();
            this.vb_Ergebnis2 = new ValueBevel();
            this.vb_Pruefung2 = new ValueBevel();
            this.vb_Typ2 = new ValueBevel();
            this.vb_Ergebnis3 = new ValueBevel();
            this.vb_Pruefung3 = new ValueBevel();
            this.vb_Typ3 = new ValueBevel();
            this.vb_Ergebnis4 = new ValueBevel();
            this.vb_Pruefung4 = new ValueBevel();
            this.vb_Typ4 = new ValueBevel();
            this.SuspendLayout();
            // 
            // valueBevel1
            // 
            this.valueBevel1.Blinking = false;
            this.valueBevel1.BlinkingInterval = 500;
            this.valueBevel1.DimControl = true;
            this.valueBevel1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel1.Image = null;
            this.valueBevel1.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel1.Location = new System.Drawing.Point(11, 61);
            this.valueBevel1.Name = "valueBevel1";
            this.valueBevel1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel1.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel1.Selected = false;
            this.valueBevel1.Size = new System.Drawing.Size(155, 23);
            this.valueBevel1.TabIndex = 0;
            this.valueBevel1.Text = "valueBevel1";
            this.valueBevel1.Value = "Zugbeeinflussungs-";
            this.valueBevel1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // line1
            // 
            this.line1.LineColor = System.Drawing.Color.Black;
            this.line1.Location = new System.Drawing.Point(0, 398);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(630, 2);
            this.line1.TabIndex = 21;
            this.line1.VerticalMode = false;
            // 
            // heading
            // 
            this.heading.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.heading.Location = new System.Drawing.Point(0, 0);
            this.heading.Margin = new System.Windows.Forms.Padding(4);
            this.heading.Name = "heading";
            this.heading.Size = new System.Drawing.Size(630, 30);
            this.heading.TabIndex = 22;
            // 
            // valueBevel2
            // 
            this.valueBevel2.Blinking = false;
            this.valueBevel2.BlinkingInterval = 500;
            this.valueBevel2.DimControl = true;
            this.valueBevel2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel2.Image = null;
            this.valueBevel2.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel2.Location = new System.Drawing.Point(11, 82);
            this.valueBevel2.Name = "valueBevel2";
            this.valueBevel2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel2.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel2.Selected = false;
            this.valueBevel2.Size = new System.Drawing.Size(155, 16);
            this.valueBevel2.TabIndex = 23;
            this.valueBevel2.Text = "valueBevel2";
            this.valueBevel2.Value = "system";
            this.valueBevel2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel3
            // 
            this.valueBevel3.Blinking = false;
            this.valueBevel3.BlinkingInterval = 500;
            this.valueBevel3.DimControl = true;
            this.valueBevel3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel3.Image = null;
            this.valueBevel3.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel3.Location = new System.Drawing.Point(194, 61);
            this.valueBevel3.Name = "valueBevel3";
            this.valueBevel3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel3.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel3.Selected = false;
            this.valueBevel3.Size = new System.Drawing.Size(103, 23);
            this.valueBevel3.TabIndex = 24;
            this.valueBevel3.Text = "valueBevel3";
            this.valueBevel3.Value = "Prüfung am:";
            this.valueBevel3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel4
            // 
            this.valueBevel4.Blinking = false;
            this.valueBevel4.BlinkingInterval = 500;
            this.valueBevel4.DimControl = true;
            this.valueBevel4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel4.Image = null;
            this.valueBevel4.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel4.Location = new System.Drawing.Point(347, 61);
            this.valueBevel4.Name = "valueBevel4";
            this.valueBevel4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel4.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel4.Selected = false;
            this.valueBevel4.Size = new System.Drawing.Size(103, 23);
            this.valueBevel4.TabIndex = 25;
            this.valueBevel4.Text = "valueBevel4";
            this.valueBevel4.Value = "Ergebnis:";
            this.valueBevel4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vb_Ergebnis1
            // 
            this.vb_Ergebnis1.Blinking = false;
            this.vb_Ergebnis1.BlinkingInterval = 500;
            this.vb_Ergebnis1.DimControl = true;
            this.vb_Ergebnis1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Ergebnis1.Image = null;
            this.vb_Ergebnis1.ImageSize = new System.Drawing.Size(0, 0);
            this.vb_Ergebnis1.Location = new System.Drawing.Point(347, 118);
            this.vb_Ergebnis1.Name = "vb_Ergebnis1";
            this.vb_Ergebnis1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb_Ergebnis1.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb_Ergebnis1.Selected = false;
            this.vb_Ergebnis1.Size = new System.Drawing.Size(103, 23);
            this.vb_Ergebnis1.TabIndex = 28;
            this.vb_Ergebnis1.Text = "valueBevel5";
            this.vb_Ergebnis1.Value = "?";
            this.vb_Ergebnis1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vb_Pruefung1
            // 
            this.vb_Pruefung1.Blinking = false;
            this.vb_Pruefung1.BlinkingInterval = 500;
            this.vb_Pruefung1.DimControl = true;
            this.vb_Pruefung1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Pruefung1.Image = null;
            this.vb_Pruefung1.ImageSize = new System.Drawing.Size(0, 0);
            this.vb_Pruefung1.Location = new System.Drawing.Point(194, 118);
            this.vb_Pruefung1.Name = "vb_Pruefung1";
            this.vb_Pruefung1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb_Pruefung1.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb_Pruefung1.Selected = false;
            this.vb_Pruefung1.Size = new System.Drawing.Size(103, 23);
            this.vb_Pruefung1.TabIndex = 27;
            this.vb_Pruefung1.Text = "valueBevel6";
            this.vb_Pruefung1.Value = "--.--.-- --:--";
            this.vb_Pruefung1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vb_Typ1
            // 
            this.vb_Typ1.Blinking = false;
            this.vb_Typ1.BlinkingInterval = 500;
            this.vb_Typ1.DimControl = true;
            this.vb_Typ1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Typ1.Image = null;
            this.vb_Typ1.ImageSize = new System.Drawing.Size(0, 0);
            this.vb_Typ1.Location = new System.Drawing.Point(11, 118);
            this.vb_Typ1.Name = "vb_Typ1";
            this.vb_Typ1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb_Typ1.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb_Typ1.Selected = false;
            this.vb_Typ1.Size = new System.Drawing.Size(155, 23);
            this.vb_Typ1.TabIndex = 26;
            this.vb_Typ1.Text = "valueBevel7";
            this.vb_Typ1.Value = "<TYP>";
            this.vb_Typ1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vb_Ergebnis2
            // 
            this.vb_Ergebnis2.Blinking = false;
            this.vb_Ergebnis2.BlinkingInterval = 500;
            this.vb_Ergebnis2.DimControl = true;
            this.vb_Ergebnis2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Ergebnis2.Image = null;
            this.vb_Ergebnis2.ImageSize = new System.Drawing.Size(0, 0);
            this.vb_Ergebnis2.Location = new System.Drawing.Point(347, 158);
            this.vb_Ergebnis2.Name = "vb_Ergebnis2";
            this.vb_Ergebnis2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb_Ergebnis2.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb_Ergebnis2.Selected = false;
            this.vb_Ergebnis2.Size = new System.Drawing.Size(103, 23);
            this.vb_Ergebnis2.TabIndex = 31;
            this.vb_Ergebnis2.Text = "valueBevel8";
            this.vb_Ergebnis2.Value = "?";
            this.vb_Ergebnis2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vb_Pruefung2
            // 
            this.vb_Pruefung2.Blinking = false;
            this.vb_Pruefung2.BlinkingInterval = 500;
            this.vb_Pruefung2.DimControl = true;
            this.vb_Pruefung2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Pruefung2.Image = null;
            this.vb_Pruefung2.ImageSize = new System.Drawing.Size(0, 0);
            this.vb_Pruefung2.Location = new System.Drawing.Point(194, 158);
            this.vb_Pruefung2.Name = "vb_Pruefung2";
            this.vb_Pruefung2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb_Pruefung2.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb_Pruefung2.Selected = false;
            this.vb_Pruefung2.Size = new System.Drawing.Size(103, 23);
            this.vb_Pruefung2.TabIndex = 30;
            this.vb_Pruefung2.Text = "valueBevel9";
            this.vb_Pruefung2.Value = "--.--.-- --:--";
            this.vb_Pruefung2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vb_Typ2
            // 
            this.vb_Typ2.Blinking = false;
            this.vb_Typ2.BlinkingInterval = 500;
            this.vb_Typ2.DimControl = true;
            this.vb_Typ2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Typ2.Image = null;
            this.vb_Typ2.ImageSize = new System.Drawing.Size(0, 0);
            this.vb_Typ2.Location = new System.Drawing.Point(11, 158);
            this.vb_Typ2.Name = "vb_Typ2";
            this.vb_Typ2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb_Typ2.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb_Typ2.Selected = false;
            this.vb_Typ2.Size = new System.Drawing.Size(155, 23);
            this.vb_Typ2.TabIndex = 29;
            this.vb_Typ2.Text = "valueBevel10";
            this.vb_Typ2.Value = "<TYP>";
            this.vb_Typ2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vb_Ergebnis3
            // 
            this.vb_Ergebnis3.Blinking = false;
            this.vb_Ergebnis3.BlinkingInterval = 500;
            this.vb_Ergebnis3.DimControl = true;
            this.vb_Ergebnis3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Ergebnis3.Image = null;
            this.vb_Ergebnis3.ImageSize = new System.Drawing.Size(0, 0);
            this.vb_Ergebnis3.Location = new System.Drawing.Point(347, 201);
            this.vb_Ergebnis3.Name = "vb_Ergebnis3";
            this.vb_Ergebnis3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb_Ergebnis3.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb_Ergebnis3.Selected = false;
            this.vb_Ergebnis3.Size = new System.Drawing.Size(103, 23);
            this.vb_Ergebnis3.TabIndex = 34;
            this.vb_Ergebnis3.Text = "valueBevel11";
            this.vb_Ergebnis3.Value = "?";
            this.vb_Ergebnis3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vb_Pruefung3
            // 
            this.vb_Pruefung3.Blinking = false;
            this.vb_Pruefung3.BlinkingInterval = 500;
            this.vb_Pruefung3.DimControl = true;
            this.vb_Pruefung3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Pruefung3.Image = null;
            this.vb_Pruefung3.ImageSize = new System.Drawing.Size(0, 0);
            this.vb_Pruefung3.Location = new System.Drawing.Point(194, 201);
            this.vb_Pruefung3.Name = "vb_Pruefung3";
            this.vb_Pruefung3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb_Pruefung3.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb_Pruefung3.Selected = false;
            this.vb_Pruefung3.Size = new System.Drawing.Size(103, 23);
            this.vb_Pruefung3.TabIndex = 33;
            this.vb_Pruefung3.Text = "valueBevel12";
            this.vb_Pruefung3.Value = "--.--.-- --:--";
            this.vb_Pruefung3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vb_Typ3
            // 
            this.vb_Typ3.Blinking = false;
            this.vb_Typ3.BlinkingInterval = 500;
            this.vb_Typ3.DimControl = true;
            this.vb_Typ3.Font = new System.Drawing.Font("Arial",11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Typ3.Image = null;
            this.vb_Typ3.ImageSize = new System.Drawing.Size(0, 0);
            this.vb_Typ3.Location = new System.Drawing.Point(11, 201);
            this.vb_Typ3.Name = "vb_Typ3";
            this.vb_Typ3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb_Typ3.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb_Typ3.Selected = false;
            this.vb_Typ3.Size = new System.Drawing.Size(155, 23);
            this.vb_Typ3.TabIndex = 32;
            this.vb_Typ3.Text = "valueBevel13";
            this.vb_Typ3.Value = "<TYP>";
            this.vb_Typ3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vb_Ergebnis4
            // 
            this.vb_Ergebnis4.Blinking = false;
            this.vb_Ergebnis4.BlinkingInterval = 500;
            this.vb_Ergebnis4.DimControl = true;
            this.vb_Ergebnis4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Ergebnis4.Image = null;
            this.vb_Ergebnis4.ImageSize = new System.Drawing.Size(0, 0);
            this.vb_Ergebnis4.Location = new System.Drawing.Point(347, 240);
            this.vb_Ergebnis4.Name = "vb_Ergebnis4";
            this.vb_Ergebnis4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb_Ergebnis4.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb_Ergebnis4.Selected = false;
            this.vb_Ergebnis4.Size = new System.Drawing.Size(103, 23);
            this.vb_Ergebnis4.TabIndex = 37;
            this.vb_Ergebnis4.Text = "valueBevel14";
            this.vb_Ergebnis4.Value = "?";
            this.vb_Ergebnis4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vb_Pruefung4
            // 
            this.vb_Pruefung4.Blinking = false;
            this.vb_Pruefung4.BlinkingInterval = 500;
            this.vb_Pruefung4.DimControl = true;
            this.vb_Pruefung4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Pruefung4.Image = null;
            this.vb_Pruefung4.ImageSize = new System.Drawing.Size(0, 0);
            this.vb_Pruefung4.Location = new System.Drawing.Point(194, 240);
            this.vb_Pruefung4.Name = "vb_Pruefung4";
            this.vb_Pruefung4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb_Pruefung4.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb_Pruefung4.Selected = false;
            this.vb_Pruefung4.Size = new System.Drawing.Size(103, 23);
            this.vb_Pruefung4.TabIndex = 36;
            this.vb_Pruefung4.Text = "valueBevel15";
            this.vb_Pruefung4.Value = "--.--.-- --:--";
            this.vb_Pruefung4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vb_Typ4
            // 
            this.vb_Typ4.Blinking = false;
            this.vb_Typ4.BlinkingInterval = 500;
            this.vb_Typ4.DimControl = true;
            this.vb_Typ4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_Typ4.Image = null;
            this.vb_Typ4.ImageSize = new System.Drawing.Size(0, 0);
            this.vb_Typ4.Location = new System.Drawing.Point(11, 240);
            this.vb_Typ4.Name = "vb_Typ4";
            this.vb_Typ4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb_Typ4.OverrideTextColor = System.Drawing.Color.Empty;
            this.vb_Typ4.Selected = false;
            this.vb_Typ4.Size = new System.Drawing.Size(155, 23);
            this.vb_Typ4.TabIndex = 35;
            this.vb_Typ4.Text = "valueBevel16";
            this.vb_Typ4.Value = "<TYP>";
            this.vb_Typ4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // BR401_Prueflaeufe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vb_Ergebnis4);
            this.Controls.Add(this.vb_Pruefung4);
            this.Controls.Add(this.vb_Typ4);
            this.Controls.Add(this.vb_Ergebnis3);
            this.Controls.Add(this.vb_Pruefung3);
            this.Controls.Add(this.vb_Typ3);
            this.Controls.Add(this.vb_Ergebnis2);
            this.Controls.Add(this.vb_Pruefung2);
            this.Controls.Add(this.vb_Typ2);
            this.Controls.Add(this.vb_Ergebnis1);
            this.Controls.Add(this.vb_Pruefung1);
            this.Controls.Add(this.vb_Typ1);
            this.Controls.Add(this.valueBevel4);
            this.Controls.Add(this.valueBevel3);
            this.Controls.Add(this.valueBevel2);
            this.Controls.Add(this.heading);
            this.Controls.Add(this.line1);
            this.Controls.Add(this.valueBevel1);
            this.Name = "BR401_Prueflaeufe";
            this.Size = new System.Drawing.Size(630, 399);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
