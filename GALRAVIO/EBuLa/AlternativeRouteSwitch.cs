/*
 * Shows a fixed-size dialog that names the route's current operating point and lists alternative
 * routings, starting with a single regular-route entry. Input comes from picture-box clicks or
 * from configured keys, which the key-down handlers and the tick handler test in a fixed priority
 * order. Digit keys append to the text field, up and down move the list selection, and the E and C
 * actions close the dialog with OK or Cancel. The Control instance passed to the constructor
 * supplies the route, the train list and the XML configuration that every handler reads, so these
 * must exist before the form is built.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.Net.Sockets;
using System.Runtime.Remoting;
using NLog;
using NLog.Config;

namespace GALRAVIO.EBuLa {
	public class AlternativeRouteSwitch : Form {
		/// <summary>
		/// Shared controller that every handler reads for the route position, the train list and
		/// the key and display settings.
		/// </summary>
		private Control m_control;
		private System.Windows.Forms.TextBox tB_Betriebsstelle;
		private System.Windows.Forms.Label H_Text2;
		private System.Windows.Forms.PictureBox pB_C;
		private System.Windows.Forms.PictureBox pB_E;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Timer timer_Keys;
		private System.ComponentModel.IContainer components;
		private int handle;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListBox listView;
		/// <summary>
		/// While true, the digit buttons add nothing to the text field.
		/// </summary>
		private bool numberCompleted;

		public AlternativeRouteSwitch ( ref Control control, int theHandle ) {
			InitializeComponent ();
			this.m_control = control;
			// In inverse mode the list box gets the same colours as the form, because its own
			// designer colours would otherwise stay light.
			if ( control.inverse ) {
				BackColor = Color.LightSlateGray;
				ForeColor = Color.White;
				this.listView.BackColor = Color.LightSlateGray;
				this.listView.ForeColor = Color.White;
			}

			// Betriebsstelle im Führenden Textfeld herausschreiben:
			Entry m_currentEntry = control.Route.Entrys [ control.Route.Position ];
			// A null entry at the current position leaves the operating-point field empty.
			if ( m_currentEntry != null ) {
				int i = 0;
				// Walks forward until an entry with a name is found, bounded so that the highest
				// index read is Entrys.Count - 1. Example: with Position 5, entries 5 and 6
				// unnamed and entry 7 named, i=0 reads 5, i=1 reads 6 and i=2 reads 7, and the
				// loop then stops. If no later entry is named, the last entry read is shown, which
				// may be empty.
				while ( m_currentEntry.m_ops_name == "" && i < control.Route.Entrys.Count - control.Route.Position ) {
					m_currentEntry = control.Route.Entrys [ control.Route.Position + i ];
					i++;
				}
				this.tB_Betriebsstelle.Text = m_currentEntry.m_ops_name;
			}

			// Selects the first list item, the regular-route entry added in InitializeComponent,
			// so that the up and down handlers always find a selection.
			listView.SelectedIndices.Add ( 0 );
			// Keeps the dialog above other windows only when the configuration asks for it.
			TopMost = control.XMLConf.TopMost;
			handle = theHandle;
			this.tB_Betriebsstelle.Focus ();
		}

		private string getSchedule ( string s ) {
			// Passes the string straight to the shared controller; nothing in this form changes
			// it.
			return m_control.getSchedule ( s );
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose ( bool disposing ) {
			if ( disposing && components != null ) {
				components.Dispose ();
			}
			base.Dispose ( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent () {
			this.components = new System.ComponentModel.Container ();
			this.H_Text2 = new System.Windows.Forms.Label ();
			this.tB_Betriebsstelle = new System.Windows.Forms.TextBox ();
			this.pB_C = new System.Windows.Forms.PictureBox ();
			this.pB_E = new System.Windows.Forms.PictureBox ();
			this.pictureBox1 = new System.Windows.Forms.PictureBox ();
			this.pictureBox2 = new System.Windows.Forms.PictureBox ();
			// The timer is created inside the components container, so Dispose also releases it.
			this.timer_Keys = new System.Windows.Forms.Timer ( this.components );
			this.label1 = new System.Windows.Forms.Label ();
			this.listView = new System.Windows.Forms.ListBox ();
			((System.ComponentModel.ISupportInitialize)(this.pB_C)).BeginInit ();
			((System.ComponentModel.ISupportInitialize)(this.pB_E)).BeginInit ();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit ();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit ();
			this.SuspendLayout ();
			// 
			// H_Text2
			// 
			this.H_Text2.BackColor = System.Drawing.Color.Transparent;
			this.H_Text2.Location = new System.Drawing.Point ( 13, 16 );
			this.H_Text2.Name = "H_Text2";
			this.H_Text2.Size = new System.Drawing.Size ( 80, 23 );
			this.H_Text2.TabIndex = 0;
			this.H_Text2.Text = "Betriebsstelle:";
			// 
			// tB_Betriebsstelle
			// 
			this.tB_Betriebsstelle.Enabled = false;
			this.tB_Betriebsstelle.Font = new System.Drawing.Font ( "Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.tB_Betriebsstelle.Location = new System.Drawing.Point ( 99, 11 );
			this.tB_Betriebsstelle.Name = "tB_Betriebsstelle";
			this.tB_Betriebsstelle.Size = new System.Drawing.Size ( 397, 23 );
			this.tB_Betriebsstelle.TabIndex = 1;
			// All three key events of the text field go to the handlers named for the train
			// number.
			this.tB_Betriebsstelle.KeyDown += new KeyEventHandler ( this.tB_Zugnummer_KeyDown );
			this.tB_Betriebsstelle.KeyPress += new KeyPressEventHandler ( this.tB_Zugnummer_KeyPress );
			this.tB_Betriebsstelle.KeyUp += new KeyEventHandler ( this.tB_Zugnummer_KeyUp );
			// 
			// pB_C
			// 
			this.pB_C.Image = global::GALRAVIO.EBuLa.Properties.Resources.base_C;
			this.pB_C.Location = new System.Drawing.Point ( 504, 71 );
			this.pB_C.Name = "pB_C";
			this.pB_C.Size = new System.Drawing.Size ( 26, 26 );
			this.pB_C.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pB_C.TabIndex = 13;
			this.pB_C.TabStop = false;
			this.pB_C.Click += new EventHandler ( this.b_C_Click );
			// 
			// pB_E
			// 
			this.pB_E.Image = global::GALRAVIO.EBuLa.Properties.Resources.base_E;
			this.pB_E.Location = new System.Drawing.Point ( 504, 221 );
			this.pB_E.Name = "pB_E";
			this.pB_E.Size = new System.Drawing.Size ( 26, 26 );
			this.pB_E.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pB_E.TabIndex = 14;
			this.pB_E.TabStop = false;
			this.pB_E.Click += new EventHandler ( this.b_E_Click );
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::GALRAVIO.EBuLa.Properties.Resources.base_Up;
			this.pictureBox1.Location = new System.Drawing.Point ( 504, 157 );
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size ( 26, 26 );
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 15;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Click += new System.EventHandler(this.Button_Up_Pressed);
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = global::GALRAVIO.EBuLa.Properties.Resources.base_Down;
			this.pictureBox2.Location = new System.Drawing.Point ( 504, 189 );
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size ( 26, 26 );
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox2.TabIndex = 16;
			this.pictureBox2.TabStop = false;
			this.pictureBox2.Click += new System.EventHandler(this.Button_Down_Pressed);
			// 
			// timer
			// 
			this.timer_Keys.Interval = 10;
			this.timer_Keys.Tick += new System.EventHandler ( this.timer_Keys_Tick );
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point ( 13, 46 );
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size ( 139, 23 );
			this.label1.TabIndex = 17;
			this.label1.Text = "Alternative Laufwege:";
			// 
			// listView
			// 
			this.listView.FormattingEnabled = true;
			// Starts with only the regular-route entry; UpdateList replaces this content when it
			// runs.
			this.listView.Items.AddRange ( new object[] {
            "Regelweg"} );
			this.listView.Location = new System.Drawing.Point ( 13, 71 );
			this.listView.Name = "listView";
			this.listView.Size = new System.Drawing.Size ( 483, 173 );
			this.listView.TabIndex = 18;
			this.listView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBox_KeyDown);
			// 
			// AlternativeRouteSwitch
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size ( 5, 13 );
			this.ClientSize = new System.Drawing.Size ( 533, 288 );
			// Without the title-bar close box, the C and E actions are the closing paths shown
			// here.
			this.ControlBox = false;
			this.Controls.Add ( this.listView );
			this.Controls.Add ( this.label1 );
			this.Controls.Add ( this.pictureBox2 );
			this.Controls.Add ( this.pictureBox1 );
			this.Controls.Add ( this.pB_E );
			this.Controls.Add ( this.pB_C );
			this.Controls.Add ( this.tB_Betriebsstelle );
			this.Controls.Add ( this.H_Text2 );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AlternativeRouteSwitch";
			this.ShowInTaskbar = false;
			// Manual start means the form opens at its Location value instead of being centred.
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Alternativer Laufweg";
			((System.ComponentModel.ISupportInitialize)(this.pB_C)).EndInit ();
			((System.ComponentModel.ISupportInitialize)(this.pB_E)).EndInit ();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit ();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit ();
			this.ResumeLayout ( false );
			this.PerformLayout ();

		}
		#endregion

		private void listBox_MouseUp ( object sender, System.Windows.Forms.MouseEventArgs e ) {
			UpdateDescription ();
		}

		private void listBox_KeyDown ( object sender, KeyEventArgs e ) {
			// Runs the same configured-key check as the timer, so a key pressed in the list is
			// tested at once.
			timer_Keys_Tick ( sender, e );
		}

		private void tB_Zugnummer_KeyDown ( object sender, KeyEventArgs e ) {
			// Same routing as the list: a key down in the text field triggers the configured-key
			// check.
			timer_Keys_Tick ( sender, e );
		}

		private void UpdateList () {
			// The list is emptied first, so an empty search text leaves it with no items at all.
			listView.Items.Clear ();

			if ( tB_Betriebsstelle.Text == "" )
				return;

			foreach ( var train in m_control.train_list ) {
				// Prefix match on the train number against the text field, case-sensitive under
				// the current culture.
				if ( train.Number.StartsWith ( tB_Betriebsstelle.Text ) ) {
					// DB trains show departure and validity. Example: Number N, Departure D,
					// ValidFrom F, ValidTo T gives "N ab D F - T". With only ValidFrom set it ends
					// in "F -".
					if ( train.DB ) {
						var trainString = train.Number + " ";
						if ( train.Departure != "" ) {
							trainString = trainString + "ab " + train.Departure;
						}
						if ( train.ValidFrom != "" ) {
							trainString = trainString + " " + train.ValidFrom + " -";
						}
						if ( train.ValidTo != "" ) {
							trainString = trainString + " " + train.ValidTo;
						}

						listView.Items.Add ( trainString );
					} else {
						// Other trains show only their number and type in parentheses.
						listView.Items.Add ( train.Number + " (" + train.Type + ")" );
					}
				}
			}
			// Selecting the first match keeps the up and down handlers from reading an empty
			// selection.
			if ( listView.Items.Count > 0 ) {
				listView.SelectedIndex = 0;
			}
			listView.Update ();
		}

		private void b_E_Click ( object sender, EventArgs e ) {
			Button_E_Pressed ();
		}

		private void b_C_Click ( object sender, EventArgs e ) {
			Button_C_Pressed ();
		}

		private void tB_Zugnummer_KeyPress ( object sender, KeyPressEventArgs e ) {
			// With immediate search the list is rebuilt on each key press, reading the text as it
			// stands at that moment.
			if ( m_control.XMLConf.ImmediateSearch ) {
				UpdateList ();
			}
			// Marks the character as handled, so typed characters never reach the text field; text
			// changes only through addZugnummerChar.
			e.Handled = true;
		}

		private void tB_Zugnummer_KeyUp ( object sender, KeyEventArgs e ) {
		}

		private void timer_Keys_Tick ( object sender, EventArgs e ) {
			// check if the app window is in the foreground - if so, it's ok to take keyboard input
			bool isActiveWindows = GALRAVIO.SystemTools.System.IsActiveWindows ( this.Handle.ToInt32 () );
			// Keys are taken only while this window is active, unless global keyboard capture is
			// configured.
			if ( !this.m_control.XMLConf.GlobalKeyboard && !isActiveWindows ) {
				return;
			}

			// The first configured key that matches wins and ends the check, so E is tested before
			// C, the arrows and the digits.
			if ( CompKey ( m_control.XMLConf.Key ( "key_E" ) ) ) { Button_E_Pressed (); return; }
			if ( CompKey ( m_control.XMLConf.Key ( "key_C" ) ) ) { Button_C_Pressed (); return; }
			if ( CompKey ( m_control.XMLConf.Key ( "key_Right" ) ) ) { Button_Right_Pressed (); return; }
			if ( CompKey ( m_control.XMLConf.Key ( "key_Left" ) ) ) { Button_Left_Pressed (); return; }
			if ( CompKey ( m_control.XMLConf.Key ( "key_Up" ) ) ) { Button_Up_Pressed (); return; }
			if ( CompKey ( m_control.XMLConf.Key ( "key_Down" ) ) ) { Button_Down_Pressed (); return; }
			if ( CompKey ( m_control.XMLConf.Key ( "key_1" ) ) ) { Button_1_Pressed (); return; }
			if ( CompKey ( m_control.XMLConf.Key ( "key_2" ) ) ) { Button_2_Pressed (); return; }
			if ( CompKey ( m_control.XMLConf.Key ( "key_3" ) ) ) { Button_3_Pressed (); return; }
			if ( CompKey ( m_control.XMLConf.Key ( "key_4" ) ) ) { Button_4_Pressed (); return; }
			if ( CompKey ( m_control.XMLConf.Key ( "key_5" ) ) ) { Button_5_Pressed (); return; }
			if ( CompKey ( m_control.XMLConf.Key ( "key_6" ) ) ) { Button_6_Pressed (); return; }
			if ( CompKey ( m_control.XMLConf.Key ( "key_7" ) ) ) { Button_7_Pressed (); return; }
			if ( CompKey ( m_control.XMLConf.Key ( "key_8" ) ) ) { Button_8_Pressed (); return; }
			if ( CompKey ( m_control.XMLConf.Key ( "key_9" ) ) ) { Button_9_Pressed (); return; }
			if ( CompKey ( m_control.XMLConf.Key ( "key_0" ) ) ) { Button_0_Pressed (); return; }
		}

		private void addZugnummerChar ( int character ) {
			// Appending an int adds its decimal text, e.g. "12" with 3 becomes "123".
			this.tB_Betriebsstelle.Text += character;
			// Moves the caret to the end with nothing selected, so the next digit goes after the
			// last one.
			this.tB_Betriebsstelle.SelectionStart = this.tB_Betriebsstelle.Text.Length;
			this.tB_Betriebsstelle.SelectionLength = 0;
			this.tB_Betriebsstelle.Focus ();

			// A synthetic key press reruns the immediate-search filter after the text has changed
			// programmatically.
			tB_Zugnummer_KeyPress ( null, new KeyPressEventArgs ( ' ' ) );
		}

		private void removeLastZugnummerChar () {
			// Needs at least one character; on an empty field the length becomes -1 and Substring
			// throws.
			this.tB_Betriebsstelle.Text = this.tB_Betriebsstelle.Text.Substring ( 0, this.tB_Betriebsstelle.Text.Length - 1 );
			this.tB_Betriebsstelle.SelectionStart = this.tB_Betriebsstelle.Text.Length;
			this.tB_Betriebsstelle.SelectionLength = 0;
			this.tB_Betriebsstelle.Focus ();
		}

		/// <summary>
		/// Each digit button appends its digit unless numberCompleted is set.
		/// </summary>
		public void Button_1_Pressed () { if ( !numberCompleted ) addZugnummerChar ( 1 ); }
		public void Button_2_Pressed () { if ( !numberCompleted ) addZugnummerChar ( 2 ); }
		public void Button_3_Pressed () { if ( !numberCompleted ) addZugnummerChar ( 3 ); }
		public void Button_4_Pressed () { if ( !numberCompleted ) addZugnummerChar ( 4 ); }
		public void Button_5_Pressed () { if ( !numberCompleted ) addZugnummerChar ( 5 ); }
		public void Button_6_Pressed () { if ( !numberCompleted ) addZugnummerChar ( 6 ); }
		public void Button_7_Pressed () { if ( !numberCompleted ) addZugnummerChar ( 7 ); }
		public void Button_8_Pressed () { if ( !numberCompleted ) addZugnummerChar ( 8 ); }
		public void Button_9_Pressed () { if ( !numberCompleted ) addZugnummerChar ( 9 ); }
		public void Button_0_Pressed () { if ( !numberCompleted ) addZugnummerChar ( 0 ); }

		public void Button_Up_Pressed () {
			// An empty list has no selection to move.
			if ( listView.Items.Count < 1 ) {
				return;
			}

			// Reads the first selected index, so a non-empty list must have an item selected.
			int selectedactualIndex = this.listView.SelectedIndices [ 0 ];
			// Stops at the top item; index 0 does not wrap to the end.
			if ( selectedactualIndex > 0 ) {
				listView.SelectedIndices.Clear ();
				listView.SelectedIndices.Add ( selectedactualIndex - 1 );
				UpdateDescription ();
			}
		}
		public void Button_Down_Pressed () {
			if ( listView.Items.Count < 1 ) {
				return;
			}

			int selectedactualIndex = this.listView.SelectedIndices [ 0 ];
			// Stops at the last item; with 3 items and index 2 selected, the selection stays.
			if ( selectedactualIndex < listView.Items.Count - 1 ) {
				listView.SelectedIndices.Clear ();
				listView.SelectedIndices.Add ( selectedactualIndex + 1 );
				UpdateDescription ();
			}
		}
		/// <summary>
		/// The left and right keys are dispatched here and have no effect in this dialog.
		/// </summary>
		public void Button_Left_Pressed () {
		}
		public void Button_Right_Pressed () {
		}
		public void Button_C_Pressed () {
			// Setting DialogResult tells a caller using ShowDialog that the choice was cancelled.
			this.DialogResult = DialogResult.Cancel;
			Close ();
		}
		public void Button_E_Pressed () {
			// OK result; the caller reads the chosen entry from the dialog after it closes.
			this.DialogResult = DialogResult.OK;
			Close ();
		}

		private void UpdateDescription () {
		}

		private bool CompKey ( long KCode ) {
			// True when GetKey for the configured code returns -32767, or when GetKey(0) does.
			// Each call creates a new SystemTools.System instance.
			if ( new GALRAVIO.SystemTools.System ().GetKey ( KCode ) == -32767 ) {
				return true;
			} else if ( new GALRAVIO.SystemTools.System ().GetKey ( 0L ) == -32767 ) {
				return true;
			} else {
				return false;
			}
		}

		/// <summary>
		/// These click adapters let the up and down pictures share the key handlers' logic.
		/// </summary>
		private void Button_Up_Pressed ( object sender, EventArgs e ) {
			this.Button_Up_Pressed ();
		}
		private void Button_Down_Pressed ( object sender, EventArgs e ) {
			this.Button_Down_Pressed ();
		}

	}
}
