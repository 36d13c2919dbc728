/*
 * Shows a paged list of FIS announcement texts received over the MVB bus, twelve numbered entries
 * per page. The constructor subscribes to bus events and requests the virtual time and the
 * announcement list. Incoming packets are filtered by target and source. A pipe-separated list
 * reply is split into `list`, which sets the page count and triggers a repaint of the background
 * panel. Button presses move `page` within 1..`maxPage`, and the paint handler draws only the
 * slice for the current page. Other buttons switch modules or forward display buttons.
 */
using System;
using System.Windows.Forms;
using GALRAVIO.MVB;
using WinFormsControls;
using System.Collections.Generic;
using System.Drawing;
using System.Media;

namespace GALRAVIO.MMIBR185.Modules
{
    public class ET42x_FIS_Sprachauswahl_Info : GALRAVIO_EControl
    {
		private Color GALRAVIO_BLUE;
		private Color GALRAVIO_ORANGE;

		private System.ComponentModel.IContainer components = null;
		private Heading_Br145_146 heading;
		/// <summary>
		/// The hosting framework provides the constructor parameters and the `ce` and
		/// `m_localstate` members used below.
		/// </summary>
		private bool changed = false;
		private bool completed = false;

		private DIAGNOSEState localstate;
		/// <summary>
		/// Stays null until the first list reply arrives, and the paint handler draws nothing until
		/// then.
		/// </summary>
		private string[] list = null;
		private ValueBevel vB_Background;
		private ValueBevel vBTit13;
		private ValueBevel valueBevel1;

        public ET42x_FIS_Sprachauswahl_Info(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
            : this(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, null)
        {
        }

		/// <summary>
		/// Both are 1-based. `page` is kept between 1 and `maxPage` by the Up and Down handling.
		/// </summary>
		int page = 1;
		int maxPage = 1;

        public ET42x_FIS_Sprachauswahl_Info(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, object args)
			: base(mvb, localstate)
		{
			InitializeComponent();
			this.DoubleBuffered = true;

			this.localstate = localstate;

			this.GALRAVIO_BLUE = GALRAVIO_BLUE;
			this.GALRAVIO_ORANGE = GALRAVIO_ORANGE;

			ce = mvb;
			ce.MVBEvent += m_mvb_MVBEvent;

			heading.SetCenterText("FIS erweiterte Ansagen");
			heading.SetRightText("Seite 1/1");
			SetBrightness(m_localstate.Brightness);

			// Both replies arrive asynchronously through `m_mvb_MVBEvent`, so the heading shows
			// placeholder text until then.
			RequestZSGData("REQUEST_VIRTUAL_TIME");
            RequestFISData("request_fis_direct_announce_list");


			
		}


		/// <summary>
		/// Unsubscribes before clearing `ce`, so the event no longer reaches this control. The null
		/// check makes a second call skip the unsubscribe.
		/// </summary>
		public override void Dispose()
		{
			if (ce != null)
			{
				ce.MVBEvent -= m_mvb_MVBEvent;
				ce = null;
			}

			base.Dispose();
		}

        public override void SetInverse(bool value)
        {
            base.SetInverse(value);

            // Returns early when the background panel has not been created yet.
            if (vB_Background == null)
                return;
             
            if(inverse == false)
                vB_Background.BackColor = Color.FromArgb(255, 255, 205);
            else
                vB_Background.BackColor = ET42x_SharedData.GetGALRAVIO_ORANGE_COLOR(true);
        }

        public override bool ShowStatusLine
        {
            get
            {
                return true;
            }
        }

        #region MVB Events

		private void m_mvb_MVBEvent(GALRAVIO.MVB.MVBPackage package)
		{
			string source = package.Source.ToLower();
			string target = package.Target.ToLower();

			// Drops packets for any other target. Comparisons use the lower-cased target and
			// source.
			if (target != "broadcast" && target != "mfd" && target != "ccd" && target != "tdd")
				return;

			try
			{
				if ((target == "broadcast" || target == "mfd" || target == "ccd") && source == "zsg")
				{
					ZSGMessageReceived(package);
				}
				else if (target == "broadcast")
				{
					OtherMessageReceived(package);
				}
			}
			catch (Exception ex)
			{
				// Any exception from the handlers is shown in a message box with its stack trace
				// instead of leaving the event call.
				System.Windows.Forms.MessageBox.Show(ex.Message + ex.StackTrace);
			}
		}

		private void ZSGMessageReceived(GALRAVIO.MVB.MVBPackage package)
		{
			switch (package.ID)
			{
				case "virtual_time":
                    {
                        DateTime t = (DateTime)package.Data;
                        heading.SetLeftText(t.ToShortDateString());
                        break;
                    }
			}
		}

		private void OtherMessageReceived(GALRAVIO.MVB.MVBPackage package)
		{
			switch (package.ID)
			{
				case "fis_direct_announce_list":
                    // `Split` returns at least one element, even for an empty string, so `maxPage`
                    // is never below 1. For example, 25 entries give ceil(25/12.0) = 3 pages.
                    list = ((string)package.Data).Split('|');
                    vB_Background.Invalidate();
                    maxPage =  (int)Math.Ceiling((float)list.Length / 12);
                    heading.SetRightText("Seite 1/" + maxPage);
                    break;
			}
		}

        #endregion

        #region Button Handling

        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                case ButtonType.B0:


                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_Grundbild), true);
			        break;
                case ButtonType.B1:
                case ButtonType.B2:
                case ButtonType.B3:
                case ButtonType.B4:
                case ButtonType.B5:
                case ButtonType.B6:
                case ButtonType.B7:
                case ButtonType.B8:
                case ButtonType.B9:
                case ButtonType.Up:
        
                    // B1 to B9 all act like Up. Going past the last page is clamped, so on page 3
                    // of 3 the page stays 3.
                    page++;
                    if(page > maxPage)
                        page = maxPage;

                    heading.SetRightText("Seite " + page + "/" + maxPage);
                    vB_Background.Invalidate();

                    break;
                case ButtonType.Down:
                    page--;
                    if (page < 1)
                        page = 1;

                    heading.SetRightText("Seite " + page + "/" + maxPage);
                    vB_Background.Invalidate();
                    break;

				case ButtonType.C:
					FireReturnToLastControl();
					break;

				case ButtonType.ST:

					FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungListe), true);
					break;

				case ButtonType.V_EQ_0:

					FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe), true, null, false);
					break;


				case ButtonType.V_GR_0:
					FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe), true, null, true);

					break;


                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    FireFireButtonEvent(type);
                    break;
               
            }
        }
        #endregion

        /// <summary>
        /// Returns ten entries, one per softkey from b0 to b9. Only b1 and b9 have non-empty first
        /// texts.
        /// </summary>
        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            List<Tuple<string, string, string>> values = new List<Tuple<string, string, string>>(10);

            values.Add(new Tuple<string, string, string>("", "", ""));		//b0
			values.Add(new Tuple<string, string, string>(" ", "", ""));	//b1
			values.Add(new Tuple<string, string, string>("", "", ""));	//b2
			values.Add(new Tuple<string, string, string>("", "", ""));		//b3
			values.Add(new Tuple<string, string, string>("", "", ""));	//b4

			values.Add(new Tuple<string, string, string>("", "", ""));	//b5
			values.Add(new Tuple<string, string, string>("", "", ""));	//b6
			values.Add(new Tuple<string, string, string>("", "", ""));	//b7
			values.Add(new Tuple<string, string, string>("", "", ""));	//b8
			values.Add(new Tuple<string, string, string>("G", "", ""));	//b9

            return values;
        }


		private void vB_Background_Paint(object sender, PaintEventArgs e)
        {
            // Skips drawing until the list has been received.
            if (list == null)
                return;

            // Scales the drawing by `cf` and `cg` before any text is placed, so the coordinates
            // below are in unscaled units.
            e.Graphics.ScaleTransform(cf, cg);

            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            
			Font fontV = new Font("Arial", 11f);

            int y = 23;
            // Selects the 12 entries of the current page, stopping early on the last page. For
            // example, page 3 of 25 entries gives offset 24, so only entry 25 is drawn, in the
            // first row.
            int offset = (page - 1) * 12;
            for (int i = 0; i < 12 && i + offset < list.Length; i++)
            {
                // The row at index i is drawn at y = 23*i + 28, from 28 to 281 for the twelve
                // rows. The number column starts at x 55 and the text column at x 170.
                e.Graphics.DrawString(GetNumber(i + 1 + offset), fontV, new SolidBrush(ForeColor), 55f, y * i + 28);

                e.Graphics.DrawString(list[i + offset], fontV, new SolidBrush(ForeColor), 170f, y * i + 28);
            }

		}


        /// <summary>
        /// Pads positions below 10 with a leading zero, for example 7 becomes "07" and 12 stays
        /// "12".
        /// </summary>
        private string GetNumber(int pos)
        {
            if (pos < 10)
                return "0" + pos;
            else
                return "" + pos;
        }
		/// <summary>
		/// Disposes the designer's `components` container only when disposing is requested and the
		/// container exists.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.heading = new GALRAVIO.MMIBR185.Modules.Heading_Br145_146();
			vB_Background = new ValueBevel();
			vBTit13 = new ValueBevel();
			valueBevel1 = new ValueBevel();
			this.SuspendLayout();
			// 
			// heading
			// 
			this.heading.Location = new System.Drawing.Point(0, 0);
			this.heading.Name = "heading";
			this.heading.ShowDataTime = false;
			this.heading.Size = new System.Drawing.Size(630, 40);
			this.heading.TabIndex = 22;
			this.heading.TwoLineDateTime = false;
			// 
			// vB_Background
			// 
			vB_Background.BackColor = System.Drawing.Color.FromArgb(255, 255, 205);
			vB_Background.Blinking = false;
			vB_Background.BlinkingInterval = 500;
			vB_Background.DimControl = true;
			vB_Background.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			vB_Background.Image = null;
			vB_Background.ImageSize = new System.Drawing.Size(0, 0);
			vB_Background.Location = new System.Drawing.Point(0, 39);
			vB_Background.Name = "vB_Background";
			vB_Background.OverrideSelectedColor = System.Drawing.Color.Empty;
			vB_Background.OverrideTextColor = System.Drawing.Color.Empty;
			vB_Background.Selected = false;
			vB_Background.Shape = System.Windows.Forms.Border3DSide.All;
			vB_Background.Size = new System.Drawing.Size(631, 300);
			vB_Background.Style = WinFormsControls.BevelStyle.Flat;
			vB_Background.TabIndex = 71;
			vB_Background.Text = "valueBevel4";
			vB_Background.Value = "";
			vB_Background.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
			vB_Background.Paint += new System.Windows.Forms.PaintEventHandler(this.vB_Background_Paint);
			// 
			// vBTit13
			// 
			vBTit13.Blinking = false;
			vBTit13.BlinkingInterval = 500;
			vBTit13.DimControl = true;
			vBTit13.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			vBTit13.Image = null;
			vBTit13.ImageSize = new System.Drawing.Size(0, 0);
			vBTit13.Location = new System.Drawing.Point(0, 38);
			vBTit13.Name = "vBTit13";
			vBTit13.OverrideSelectedColor = System.Drawing.Color.Empty;
			vBTit13.OverrideTextColor = System.Drawing.Color.Empty;
			vBTit13.Selected = false;
			vBTit13.Shape = System.Windows.Forms.Border3DSide.All;
			vBTit13.Size = new System.Drawing.Size(151, 27);
			vBTit13.Style = WinFormsControls.BevelStyle.Raised;
			vBTit13.TabIndex = 101;
			vBTit13.Text = "vbZ2V";
			vBTit13.Value = "Nummer";
			vBTit13.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
			// 
			// valueBevel1
			// 
			valueBevel1.Blinking = false;
			valueBevel1.BlinkingInterval = 500;
			valueBevel1.DimControl = true;
			valueBevel1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			valueBevel1.Image = null;
			valueBevel1.ImageSize = new System.Drawing.Size(0, 0);
			valueBevel1.Location = new System.Drawing.Point(151, 38);
			valueBevel1.Name = "valueBevel1";
			valueBevel1.OverrideSelectedColor = System.Drawing.Color.Empty;
			valueBevel1.OverrideTextColor = System.Drawing.Color.Empty;
			valueBevel1.Selected = false;
			valueBevel1.Shape = System.Windows.Forms.Border3DSide.All;
			valueBevel1.Size = new System.Drawing.Size(479, 27);
			valueBevel1.Style = WinFormsControls.BevelStyle.Raised;
			valueBevel1.TabIndex = 102;
			valueBevel1.Text = "vbZ2V";
			valueBevel1.Value = "Ansage";
			valueBevel1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
			// 
			// ET42x_FIS_Sprachauswahl_Info
			// 
			this.BackColor = System.Drawing.Color.Gainsboro;
			this.Controls.Add(valueBevel1);
			this.Controls.Add(vBTit13);
			this.Controls.Add(vB_Background);
			this.Controls.Add(this.heading);
			this.Name = "ET42x_FIS_Sprachauswahl_Info";
			this.Size = new System.Drawing.Size(630, 422);
			this.ResumeLayout(false);

		}
	}
}
