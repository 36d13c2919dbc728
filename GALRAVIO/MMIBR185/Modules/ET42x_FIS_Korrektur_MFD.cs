/*
 * Shows a window on the MFD where the operator steps through the passenger information stops and
 * confirms one as the next stop. The full constructor sizes and places the control, subscribes to
 * MVB packets, optionally shows an initial stop name and asks for the virtual time. Up and Down
 * change the shared counter pos and ask FIS for the stop text at that position. E sends pos as the
 * new stop and closes the window. Replies from FIS either show the stop name or, for two numeric
 * sentinel values, shift pos by one.
 */
using GALRAVIO.MVB;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EBuLaTools;

namespace GALRAVIO.MMIBR185.Modules
{
    /// <summary>
    /// Korrekturfenster der ET42x für das MFD, in welchem der nächste Halt des Fahrgastinformationssystems gewählt wird.
    /// </summary>
    public class ET42x_FIS_Korrektur_MFD : ET42x_MFD_Template
	{
		/// <summary>
		/// Starts at 0 and is changed only by Up/Down and by the FIS sentinels; it is sent as a
		/// decimal string, e.g. 0 then Up sends "1".
		/// </summary>
		int pos;
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
		#region Eingebundene Bevels
		private GALRAVIO.MMIBR185.Modules.ValueBevel vBNaechsterHaltV;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBNaechsterHalt;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbC;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBUp;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vBDown;
        #endregion

        #region Konstruktor
		/// <summary>
		/// Applied only by the full constructor, replacing the size and location set by the
		/// designer.
		/// </summary>
		private Size initialSize = new Size(303, 263);
		private Point initialLocation = new Point(326, 1);

        /// <summary>
        /// Konstruktor der Klasse
        /// </summary>
        public ET42x_FIS_Korrektur_MFD()
		{
			// Only builds the controls; ce stays unset and no MVB packets are received.
			InitializeComponent();
		}

		public ET42x_FIS_Korrektur_MFD(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE) : this(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, null)
		{
		}

		public ET42x_FIS_Korrektur_MFD(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, object args)
			: base(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE)
        {
			// Erforderlich für die Windows Form-Designerunterstützung.
			InitializeComponent();

			// Startposition und Startgröße setzen
			Size = initialSize;
			Location = initialLocation;

			// MVB-Interface setzen und Event behandeln
			ce = mvb;
			ce.MVBEvent += new GALRAVIO.MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);

			// Non-string args, including null from the four-argument constructor, leave the
			// designer's empty value in place.
			if(args is string)
			{
				vBNaechsterHaltV.Value = (string) args;
			}

			vBHeader.Value = "Haltestellen Korrektur";

			// The answer arrives as "virtual_time" from zsg and reaches SetDateTime through
			// ZSGMessageReceived.
			RequestZSGData("REQUEST_VIRTUAL_TIME");
		}
        #endregion

        #region Dispose
        /// <summary>
        /// Disposed das UserControl
        /// </summary>
        public override void Dispose()
		{
			if(ce != null)
			{
				// Removal works with a new delegate because delegates compare equal by target and
				// method; clearing ce stops a second Dispose from unsubscribing again.
				ce.MVBEvent -= new GALRAVIO.MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
				ce = null;
			}

			base.Dispose();
		}
        #endregion

        /// <summary>
        /// Kehrt die Farben des UserControls um.
        /// </summary>
        /// <param name="value"></param>
        public override void SetInverse(bool value)
		{
			base.SetInverse(value);
        }

        #region Events
        /// <summary>
        /// Behandelt alle eingehenden MVB-Nachrichten.
        /// </summary>
        /// <param name="package">Die eingehende MVBPackage</param>
		private void m_mvb_MVBEvent(MVB.MVBPackage package)
		{
			string source = package.Source.ToLower();
			string target = package.Target.ToLower();
			// Packets for tdd pass this filter but match neither branch below, so they have no
			// effect.
			if(!(target == "broadcast" || target == "mfd" || target== "ccd" || target == "tdd"))
				return;


			try
			{
                if (target == "broadcast" && source == "fis")
                {
                    FISReceived(package);
                }
                else if ((target == "broadcast" || target == "mfd" || target == "ccd"))
                {
                    if (source == "zsg")
                    {
                        ZSGMessageReceived(package);
                    }
                }
			}
			catch(Exception e)
			{
				// Errors such as a failed cast of package.Data are shown in a message box instead
				// of leaving the handler.
				MessageBox.Show(e.Message + e.StackTrace);
            }
		}

        /// <summary>
        /// Verarbeitet eingehende FIS-Daten und entscheidet, welche Daten für das MFD Bediendisplay aufgearbeitet
        /// werden müssen.
        /// </summary>
        /// <param name="package"></param>
        private void FISReceived(MVBPackage package)
		{
			switch(package.ID)
			{
				case "fis_stop_et42x":
				{
					string val = (string) package.Data;
					int i = 0;

					if(int.TryParse(val, out i))
					{
						// Moves pos back by one, reversing one Up step; e.g. pos 2, Up sends "3",
						// reply int.MaxValue returns pos to 2 and the shown stop stays unchanged.
						if(i == int.MaxValue)
						{
							pos--;
						}
						else if(i == int.MinValue)
						{
							// Likewise reverses one Down step.
							pos++;
						}
					}
					else
					{
						// Text that does not parse as an integer is shown as the stop name; any
						// other integer reply changes nothing.
						Utils.ExecuteThreadSafe(this, () => vBNaechsterHaltV.Value = (string) package.Data);
                    }
					break;
				}

			}
		}

        /// <summary>
        /// Verarbeitet eingehende ZSG-Daten und entscheidet, welche Daten für das MFD Bediendisplay aufgearbeitet
        /// werden müssen.
        /// </summary>
        /// <param name="package"></param>
        private void ZSGMessageReceived(MVBPackage package)
		{
			switch(package.ID)
			{
				case "virtual_time":
				{
					// Data that is not a DateTime throws here and ends in the message box.
					DateTime time = (DateTime)package.Data;
                    SetDateTime(time);
					break;
				}
			}
		}
        #endregion

        #region Properties
		/// <summary>
		/// Hides the status line for this window.
		/// </summary>
		public override bool ShowStatusLine => false;
        #endregion

        #region Methodenüberschreibungen
        /// <summary>
        /// Gibt den Softkeytext für dieses UserControl zurück.
        /// </summary>
        /// <returns></returns>
        public override List<Tuple<string, string, string>> GetSoftkeyText()
		{
			// Ten empty softkey texts, with only the last one set.
			return new List<Tuple<string,string,string>>(10)
			{
				new Tuple<string, string, string>("", "", ""),
				new Tuple<string, string, string>("", "", ""),
				new Tuple<string, string, string>("", "", ""),
				new Tuple<string, string, string>("", "", ""),
				new Tuple<string, string, string>("", "", ""),
				new Tuple<string, string, string>("", "", ""),
				new Tuple<string, string, string>("", "", ""),
				new Tuple<string, string, string>("", "", ""),
				new Tuple<string, string, string>("", "", ""),
				new Tuple<string, string, string>("G", "", "")
			};
		}

        /// <summary>
        /// Behandelt alle Buttoneingaben durch den Bediener.
        /// </summary>
        /// <param name="type">Button, welcher gedrückt wurde</param>
        public override void Button_Pressed(ButtonType type)
		{
			switch(type)
			{
				case ButtonType.B0:
				case ButtonType.C:
				{
					FireReturnToLastControl();
					break;
				}

				case ButtonType.Up:
				{
					pos++;
					// The displayed stop text changes only when FIS answers with fis_stop_et42x.
					this.SendData("fis_get_stop_et42x", pos + "", "fis");
					break;
				}

				case ButtonType.Down:
				{
					pos--;
					this.SendData("fis_get_stop_et42x", pos + "", "fis");
					break;
				}

				case ButtonType.E:
				{
					// Commits whatever pos the browsing has reached, even 0 when no key was
					// pressed.
					SendData("fis_set_new_stop_et42x", pos + "", "fis");
					FireReturnToLastControl();
					break;
				}

				case ButtonType.V_GR_0:
					// Concatenating the Type appends its full type name to the prefix.
					FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_Abhilfe_Vgr0_MFD), true);
					break;

				case ButtonType.Inverse:
				case ButtonType.Brightness:
				{
					// Inverse and Brightness are forwarded unchanged; other button types are
					// ignored.
					FireFireButtonEvent(type);
					break;
				}
			}
		}
        #endregion

        #region Code vom Designer generiert
        /// <summary>
        /// Bereinigen der verwendeten Ressourcen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose( bool disposing )
        {
            // With disposing false, only the base cleanup runs.
            if( disposing )
            {
                if (components != null) 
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
			this.vBNaechsterHaltV = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vBNaechsterHalt = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vbC = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vBUp = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.vBDown = new GALRAVIO.MMIBR185.Modules.ValueBevel();
			this.SuspendLayout();
			// 
			// vBNaechsterHaltV
			// 
			this.vBNaechsterHaltV.Blinking = false;
			this.vBNaechsterHaltV.BlinkingInterval = 500;
			this.vBNaechsterHaltV.DimControl = true;
			this.vBNaechsterHaltV.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vBNaechsterHaltV.Image = null;
			this.vBNaechsterHaltV.ImageSize = new System.Drawing.Size(0, 0);
			this.vBNaechsterHaltV.LineBreakStep = 10;
			this.vBNaechsterHaltV.Location = new System.Drawing.Point(11, 60);
			this.vBNaechsterHaltV.Name = "vBNaechsterHaltV";
			this.vBNaechsterHaltV.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vBNaechsterHaltV.OverrideTextColor = System.Drawing.Color.Empty;
			this.vBNaechsterHaltV.Selected = false;
			this.vBNaechsterHaltV.Size = new System.Drawing.Size(192, 22);
			this.vBNaechsterHaltV.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
			this.vBNaechsterHaltV.TabIndex = 70;
			this.vBNaechsterHaltV.Text = "valueBevel2";
			this.vBNaechsterHaltV.Value = "";
			this.vBNaechsterHaltV.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
			// 
			// vBNaechsterHalt
			// 
			this.vBNaechsterHalt.Blinking = false;
			this.vBNaechsterHalt.BlinkingInterval = 500;
			this.vBNaechsterHalt.DimControl = true;
			this.vBNaechsterHalt.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vBNaechsterHalt.Image = null;
			this.vBNaechsterHalt.ImageSize = new System.Drawing.Size(0, 0);
			this.vBNaechsterHalt.LineBreakStep = 10;
			this.vBNaechsterHalt.Location = new System.Drawing.Point(11, 38);
			this.vBNaechsterHalt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.vBNaechsterHalt.Name = "vBNaechsterHalt";
			this.vBNaechsterHalt.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vBNaechsterHalt.OverrideTextColor = System.Drawing.Color.Empty;
			this.vBNaechsterHalt.Selected = false;
			this.vBNaechsterHalt.Size = new System.Drawing.Size(118, 16);
			this.vBNaechsterHalt.TabIndex = 69;
			this.vBNaechsterHalt.Text = "valueBevel13";
			this.vBNaechsterHalt.Value = "Nächster Halt:";
			this.vBNaechsterHalt.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
			// 
			// vbC
			// 
			this.vbC.Blinking = false;
			this.vbC.BlinkingInterval = 500;
			this.vbC.DimControl = true;
			this.vbC.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vbC.Image = null;
			this.vbC.ImageSize = new System.Drawing.Size(0, 0);
			this.vbC.LineBreakStep = 10;
			this.vbC.Location = new System.Drawing.Point(244, 44);
			this.vbC.Name = "vbC";
			this.vbC.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vbC.OverrideTextColor = System.Drawing.Color.Empty;
			this.vbC.Selected = false;
			this.vbC.Size = new System.Drawing.Size(60, 54);
			this.vbC.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
			this.vbC.TabIndex = 71;
			this.vbC.Text = "valueBevel2";
			this.vbC.Value = "";
			this.vbC.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
			this.vbC.Visible = false;
			// 
			// vBUp
			// 
			this.vBUp.Blinking = false;
			this.vBUp.BlinkingInterval = 500;
			this.vBUp.DimControl = true;
			this.vBUp.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vBUp.Image = null;
			this.vBUp.ImageSize = new System.Drawing.Size(0, 0);
			this.vBUp.LineBreakStep = 10;
			this.vBUp.Location = new System.Drawing.Point(244, 111);
			this.vBUp.Name = "vBUp";
			this.vBUp.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vBUp.OverrideTextColor = System.Drawing.Color.Empty;
			this.vBUp.Selected = false;
			this.vBUp.Size = new System.Drawing.Size(60, 54);
			this.vBUp.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
			this.vBUp.TabIndex = 72;
			this.vBUp.Text = "valueBevel2";
			this.vBUp.Value = "weiter";
			this.vBUp.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
			// 
			// vBDown
			// 
			this.vBDown.Blinking = false;
			this.vBDown.BlinkingInterval = 500;
			this.vBDown.DimControl = true;
			this.vBDown.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vBDown.Image = null;
			this.vBDown.ImageSize = new System.Drawing.Size(0, 0);
			this.vBDown.LineBreakStep = 10;
			this.vBDown.Location = new System.Drawing.Point(244, 177);
			this.vBDown.Name = "vBDown";
			this.vBDown.OverrideSelectedColor = System.Drawing.Color.Empty;
			this.vBDown.OverrideTextColor = System.Drawing.Color.Empty;
			this.vBDown.Selected = false;
			this.vBDown.Size = new System.Drawing.Size(60, 54);
			this.vBDown.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
			this.vBDown.TabIndex = 73;
			this.vBDown.Text = "valueBevel2";
			this.vBDown.Value = "zurück";
			this.vBDown.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
			// 
			// ET42x_FIS_Korrektur_MFD
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.vBDown);
			this.Controls.Add(this.vBUp);
			this.Controls.Add(this.vbC);
			this.Controls.Add(this.vBNaechsterHaltV);
			this.Controls.Add(this.vBNaechsterHalt);
			this.Name = "ET42x_FIS_Korrektur_MFD";
			this.Controls.SetChildIndex(this.valueBevel6, 0);
			this.Controls.SetChildIndex(this.vbDate, 0);
			this.Controls.SetChildIndex(this.vBHeader, 0);
			this.Controls.SetChildIndex(this.line3, 0);
			this.Controls.SetChildIndex(this.vbStatus, 0);
			this.Controls.SetChildIndex(this.vbStoerung, 0);
			this.Controls.SetChildIndex(this.vBNaechsterHalt, 0);
			this.Controls.SetChildIndex(this.vBNaechsterHaltV, 0);
			this.Controls.SetChildIndex(this.vbC, 0);
			this.Controls.SetChildIndex(this.vBUp, 0);
			this.Controls.SetChildIndex(this.vBDown, 0);
			this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
