/*
 * Lists the faults reported by "zsg" in a table under a fixed row of column headings and opens the
 * remedy screen for the selected one. The constructor subscribes to the bus and asks for the
 * virtual time and for "error_listObj". Replies reach m_mvb_MVBEvent, which fills the table or
 * updates the heading's date and time. Button_Pressed moves the table cursor, reloads the list or
 * switches modules, passing the selected fault with the v=0 or v>0 flag that
 * BR145_146_StoerungAbhilfe's Tuple constructor reads.
 */
using GALRAVIO.MVB;
using GALRAVIO.MVBDevice;
using System;
using System.Collections.Generic;

using System.ComponentModel;

using System.Drawing;
using System.Windows.Forms;


namespace GALRAVIO.MMIBR185.Modules {
	public class BR145_146_StoerungListe : GALRAVIO_EControl {
		/// <summary>
		/// Kept so that Dispose unsubscribes from the same bus; it is null after Dispose or when
		/// the parameterless constructor is used.
		/// </summary>
		private GALRAVIO.MVB.MVB m_mvb;

		private IContainer components = null;
		private Heading_Br145_146 heading1;
		private BR145_146_Table table;
		private ValueBevel valueBevel3;
		private ValueBevel valueBevel5;
		private ValueBevel valueBevel1;
		private ValueBevel valueBevel2;
		private ValueBevel valueBevel4;
		private ValueBevel valueBevel6;
		private ValueBevel valueBevel7;


		/// <summary>
		/// Builds the controls only, with no bus subscription and no data request, so the table
		/// stays empty.
		/// </summary>
		public BR145_146_StoerungListe() {

			InitializeComponent();
		}

		#region Constructors

		public BR145_146_StoerungListe(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
			: base(mvb, localstate) {
			InitializeComponent();
			m_mvb = mvb;

			m_mvb.MVBEvent += new GALRAVIO.MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);

			RequestZSGData("REQUEST_VIRTUAL_TIME");

			heading1.SetCenterText("Störungsübersicht");
			heading1.SetRightText("Seite: 1/1");

			table.SelectedLineChangedEvent += new BR145_146_Table.SelectedLineChanged(table_SelectedLineChangedEvent);

			RequestData("error_listObj", "zsg");
		}
		#endregion

		public override void Dispose() {

			// Removes both subscriptions made in the constructor; m_mvb is cleared so that a
			// repeated Dispose skips the bus part.
			table.SelectedLineChangedEvent -= new BR145_146_Table.SelectedLineChanged(table_SelectedLineChangedEvent);

			if (m_mvb != null) {
				m_mvb.MVBEvent -= new GALRAVIO.MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
				m_mvb = null;
			}
			base.Dispose();
		}

		private void table_SelectedLineChangedEvent(int lineNumber, int lineCount) {

		}

		private void m_mvb_MVBEvent(GALRAVIO.MVB.MVBPackage package) {
			// Packages from zsg are checked first, so a zsg package is never treated as the
			// virtual-time broadcast, even if its Target is "broadcast".
			if (package.Source == "zsg") {
				switch (package.ID) {
					case "error_listObj":
						// Data must be a List of Stoerung, or the cast throws.
						table.SetTable((List<GALRAVIO.MVBDevice.Stoerung>)package.Data);

						break;
				}
			} else if (package.Target == "broadcast" && package.ID == "virtual_time") {
				DateTime datetime = (DateTime)package.Data;
				heading1.SetDateTime(datetime.ToLongDateString(), datetime.ToLongTimeString());
			}
		}

		public override bool ShowStatusLine {
			get { return false; }
		}


		public override List<Tuple<string, string, string>> GetSoftkeyText() {
			return new List<Tuple<string, string, string>>(10) {
				new Tuple<string, string, string>("",""  , ""),
				new Tuple<string, string, string>("",""  , ""),
				new Tuple<string, string, string>("",""  , ""),
				new Tuple<string, string, string>("",""  , ""),
				new Tuple<string, string, string>("",""  , ""),
				new Tuple<string, string, string>("",""  , ""),
				new Tuple<string, string, string>("",""  , ""),
				new Tuple<string, string, string>("",""  , ""),
				new Tuple<string, string, string>("",""  , ""),
				new Tuple<string, string, string>("G",""  , "") };
		}


		public override void Button_Pressed(ButtonType type) {
			switch (type) {
				case ButtonType.Down:
					table.CursorDown();
					break;
				case ButtonType.Up:
					table.CursorUp();
					break;
				case ButtonType.B0:
				case ButtonType.C:
					FireReturnToLastControl();
					break;
				case ButtonType.E:
				case ButtonType.ST:
					// E and ST both reload the list from zsg; the table is refilled when the reply
					// arrives.
					RequestData("error_listObj", "zsg");
					break;
				case ButtonType.V_EQ_0:
					// false opens the v=0 view of the selected fault; the V_GR_0 case below passes
					// true for the v>0 view.
					this.FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe).ToString(), true, new Tuple<MVBDevice.Stoerung, bool>(table.GetSelectedValue(), false));
					break;
				case ButtonType.V_GR_0:
					this.FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe).ToString(), true, new Tuple<MVBDevice.Stoerung, bool>(table.GetSelectedValue(), true));
					break;
				case ButtonType.Inverse:
				case ButtonType.Brightness:
					this.FireFireButtonEvent(type);
					break;
			}
		}



		public override void SetScale(float x, float y) {
			base.SetScale(x, y);
			this.table.SetScale(new PointF(x, y));
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The heading row is seven bevels at y=39 whose widths 75+75+45+45+45+20+325 add up to the
		/// 630-pixel width, with the table directly below them at y=67.
		/// </summary>
		private void InitializeComponent() {
			this.heading1 = new Heading_Br145_146();
			this.table = new BR145_146_Table();
			this.valueBevel3 = new ValueBevel();
			this.valueBevel5 = new ValueBevel();
			this.valueBevel1 = new ValueBevel();
			this.valueBevel2 = new ValueBevel();
			this.valueBevel4 = new ValueBevel();
			this.valueBevel6 = new ValueBevel();
			this.valueBevel7 = new ValueBevel();
			this.SuspendLayout();
			// 
			// heading1
			// 
			this.heading1.Location = new Point(0, 0);
			this.heading1.Name = "heading1";
			this.heading1.ShowDataTime = true;
			this.heading1.Size = new Size(631, 40);
			this.heading1.TabIndex = 37;
			// 
			// table
			// 
			this.table.BackColor = Color.LemonChiffon;
			this.table.Location = new Point(0, 67);
			this.table.Name = "table";
			this.table.Size = new Size(630, 310);
			this.table.TabIndex = 38;
			// 
			// valueBevel3
			// 
			this.valueBevel3.Blinking = false;
			this.valueBevel3.BlinkingInterval = 500;
			this.valueBevel3.DimControl = true;
			this.valueBevel3.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.valueBevel3.Location = new Point(0, 39);
			this.valueBevel3.Name = "valueBevel3";
			this.valueBevel3.OverrideSelectedColor = Color.Empty;
			this.valueBevel3.OverrideTextColor = Color.Empty;
			this.valueBevel3.Selected = false;
			this.valueBevel3.Shape = Border3DSide.All;
			this.valueBevel3.Size = new Size(75, 28);
			this.valueBevel3.Style = WinFormsControls.BevelStyle.Raised;
			this.valueBevel3.TabIndex = 41;
			this.valueBevel3.Text = "valueBevel3";
			this.valueBevel3.Value = "Datum";
			this.valueBevel3.ValueAlignment = ValueBevelTextAlignment.Left;
			// 
			// valueBevel5
			// 
			this.valueBevel5.Blinking = false;
			this.valueBevel5.BlinkingInterval = 500;
			this.valueBevel5.DimControl = true;
			this.valueBevel5.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.valueBevel5.Location = new Point(75, 39);
			this.valueBevel5.Name = "valueBevel5";
			this.valueBevel5.OverrideSelectedColor = Color.Empty;
			this.valueBevel5.OverrideTextColor = Color.Empty;
			this.valueBevel5.Selected = false;
			this.valueBevel5.Shape = Border3DSide.All;
			this.valueBevel5.Size = new Size(75, 28);
			this.valueBevel5.Style = WinFormsControls.BevelStyle.Raised;
			this.valueBevel5.TabIndex = 43;
			this.valueBevel5.Text = "valueBevel5";
			this.valueBevel5.Value = "Uhrzeit";
			this.valueBevel5.ValueAlignment = ValueBevelTextAlignment.Left;
			// 
			// valueBevel1
			// 
			this.valueBevel1.Blinking = false;
			this.valueBevel1.BlinkingInterval = 500;
			this.valueBevel1.DimControl = true;
			this.valueBevel1.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.valueBevel1.Location = new Point(150, 39);
			this.valueBevel1.Name = "valueBevel1";
			this.valueBevel1.OverrideSelectedColor = Color.Empty;
			this.valueBevel1.OverrideTextColor = Color.Empty;
			this.valueBevel1.Selected = false;
			this.valueBevel1.Shape = Border3DSide.All;
			this.valueBevel1.Size = new Size(45, 28);
			this.valueBevel1.Style = WinFormsControls.BevelStyle.Raised;
			this.valueBevel1.TabIndex = 44;
			this.valueBevel1.Text = "valueBevel1";
			this.valueBevel1.Value = "Sys";
			this.valueBevel1.ValueAlignment = ValueBevelTextAlignment.Left;
			// 
			// valueBevel2
			// 
			this.valueBevel2.Blinking = false;
			this.valueBevel2.BlinkingInterval = 500;
			this.valueBevel2.DimControl = true;
			this.valueBevel2.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.valueBevel2.Location = new Point(195, 39);
			this.valueBevel2.Name = "valueBevel2";
			this.valueBevel2.OverrideSelectedColor = Color.Empty;
			this.valueBevel2.OverrideTextColor = Color.Empty;
			this.valueBevel2.Selected = false;
			this.valueBevel2.Shape = Border3DSide.All;
			this.valueBevel2.Size = new Size(45, 28);
			this.valueBevel2.Style = WinFormsControls.BevelStyle.Raised;
			this.valueBevel2.TabIndex = 45;
			this.valueBevel2.Text = "valueBevel2";
			this.valueBevel2.Value = "TSys";
			this.valueBevel2.ValueAlignment = ValueBevelTextAlignment.Left;
			// 
			// valueBevel4
			// 
			this.valueBevel4.Blinking = false;
			this.valueBevel4.BlinkingInterval = 500;
			this.valueBevel4.DimControl = true;
			this.valueBevel4.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.valueBevel4.Location = new Point(240, 39);
			this.valueBevel4.Name = "valueBevel4";
			this.valueBevel4.OverrideSelectedColor = Color.Empty;
			this.valueBevel4.OverrideTextColor = Color.Empty;
			this.valueBevel4.Selected = false;
			this.valueBevel4.Shape = Border3DSide.All;
			this.valueBevel4.Size = new Size(45, 28);
			this.valueBevel4.Style = WinFormsControls.BevelStyle.Raised;
			this.valueBevel4.TabIndex = 46;
			this.valueBevel4.Text = "valueBevel4";
			this.valueBevel4.Value = "Code";
			this.valueBevel4.ValueAlignment = ValueBevelTextAlignment.Left;
			// 
			// valueBevel6
			// 
			this.valueBevel6.Blinking = false;
			this.valueBevel6.BlinkingInterval = 500;
			this.valueBevel6.DimControl = true;
			this.valueBevel6.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.valueBevel6.Location = new Point(285, 39);
			this.valueBevel6.Name = "valueBevel6";
			this.valueBevel6.OverrideSelectedColor = Color.Empty;
			this.valueBevel6.OverrideTextColor = Color.Empty;
			this.valueBevel6.Selected = false;
			this.valueBevel6.Shape = Border3DSide.All;
			this.valueBevel6.Size = new Size(20, 28);
			this.valueBevel6.Style = WinFormsControls.BevelStyle.Raised;
			this.valueBevel6.TabIndex = 47;
			this.valueBevel6.Text = "valueBevel6";
			this.valueBevel6.Value = "A";
			this.valueBevel6.ValueAlignment = ValueBevelTextAlignment.Left;
			// 
			// valueBevel7
			// 
			this.valueBevel7.Blinking = false;
			this.valueBevel7.BlinkingInterval = 500;
			this.valueBevel7.DimControl = true;
			this.valueBevel7.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.valueBevel7.Location = new Point(305, 39);
			this.valueBevel7.Name = "valueBevel7";
			this.valueBevel7.OverrideSelectedColor = Color.Empty;
			this.valueBevel7.OverrideTextColor = Color.Empty;
			this.valueBevel7.Selected = false;
			this.valueBevel7.Shape = Border3DSide.All;
			this.valueBevel7.Size = new Size(325, 28);
			this.valueBevel7.Style = WinFormsControls.BevelStyle.Raised;
			this.valueBevel7.TabIndex = 48;
			this.valueBevel7.Text = "valueBevel7";
			this.valueBevel7.Value = "Störung";
			this.valueBevel7.ValueAlignment = ValueBevelTextAlignment.Left;
			// 
			// BR145_146_StoerungListe
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.valueBevel7);
			this.Controls.Add(this.valueBevel6);
			this.Controls.Add(this.valueBevel4);
			this.Controls.Add(this.valueBevel2);
			this.Controls.Add(this.valueBevel1);
			this.Controls.Add(this.valueBevel5);
			this.Controls.Add(this.table);
			this.Controls.Add(this.valueBevel3);
			this.Controls.Add(this.heading1);
			this.Name = "BR145_146_StoerungListe";
			this.Size = new Size(630, 400);
			this.ResumeLayout(false);
		}
	}

}
