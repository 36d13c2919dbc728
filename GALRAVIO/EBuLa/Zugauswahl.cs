/*
 * Presents a dialog in which the user types a train number digit by digit, sees the trains from
 * the controller's train list whose numbers start with it, and picks one to load. Keys are read
 * through timer_Keys_Tick, which maps configured keys onto the Button_*_Pressed methods; digits
 * are appended to the number box and, with immediate search on, refresh the list through
 * UpdateList. The first press of E ends number entry and fills the list. A second press accepts
 * the selected entry, writes its number, type, train object and file path into the shared
 * controller through SetTrainTandN, and closes with DialogResult.OK. C deletes the last digit
 * while entering and cancels the dialog otherwise, and selection changes rebuild the description
 * line through UpdateDescription.
 */
namespace GALRAVIO.EBuLa
{
    using EBuLaTools;
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Zusammenfassung für Zugauswahl.
    /// </summary>
    public class Zugauswahl : Form
    {
        /// <summary>
        /// Controller passed to the constructor; it supplies train_list and the XMLConf settings,
        /// and it receives the chosen train in its buffer fields.
        /// </summary>
        private Control m_control;

        private TextBox tB_Zugnummer;
        private Label H_Text2;
        private Label H_Text3;
        private Label Zugwahl_lang;
        private Label H_Text1;
        private ListView listView;
        private ColumnHeader columnHeader1;
        private PictureBox pB_C;
        private PictureBox pB_E;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private Timer timer_Keys;
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private IContainer components;

        private int handle;
        /// <summary>
        /// False while digits are being entered; once true, digit keys are ignored, C cancels
        /// instead of deleting, and E accepts the selected entry.
        /// </summary>
        private bool numberCompleted;
        private Control control;
        private Label L_TOP;
        private string initTrainNumber;
        private bool zusi3allTrainsList;

        /// <summary>
        /// Timetables held in memory, keyed by train; SetTrainTandN searches its keys first and
        /// takes the file path from its value for trains flagged IsZusi3Mem.
        /// </summary>
        private ConcurrentDictionary<TrainInfo, string> m_backgroundTimetables;

        /// <summary>
        /// Rebuilds the controller's train list before the dialog shows: it is cleared and, unless
        /// only Zusi3 trains are wanted, refilled by ParseDirectory; an optional initial train
        /// number is then entered as if typed.
        /// </summary>
        public Zugauswahl(ref Control control, Label l_top, int theHandle, string initTrainNumber, bool zusi3TrainsOnly, ConcurrentDictionary<TrainInfo, string> backgroundTimetables, bool oldStyle)
        {
            InitializeComponent();

            // Without the old style the number prompt and box are hidden; digits still collect in
            // the hidden box through the key methods.
            if (!oldStyle)
            {
                H_Text2.Visible = false;
                tB_Zugnummer.Visible = false;
            }

            m_control = control;

            m_backgroundTimetables = backgroundTimetables;

            Zugwahl_lang.Text = "";
            // The label text is saved here and written back after ParseDirectory, so any text put
            // there while parsing is replaced by the saved text.
            string l_topText = l_top.Text;


            control.train_list.Clear();
            // Lets pending window messages be processed before the parse starts and again after it
            // ends.
            Application.DoEvents();

            if (!zusi3TrainsOnly)
            {
                control.ParseDirectory(l_top);
            }

            Application.DoEvents();
            l_top.Text = l_topText;

            if (control.train_list == null)
            {
                return;
            }

            listView.Sorting = SortOrder.Ascending;

            if (control.inverse)
            {
                BackColor = Color.LightSlateGray;
                ForeColor = Color.White;
                listView.BackColor = Color.LightSlateGray;
                listView.ForeColor = Color.White;
            }

            if (!oldStyle)
            {
                Text = "Fahrplanauswahl";
            }
            TopMost = control.XMLConf.TopMost;

            handle = theHandle;
            bool zeroFound = false;

            // Input initial train number otherwise start empty
            if (!string.IsNullOrEmpty(initTrainNumber))
            {
                // Leading zeros are dropped: once a non-zero digit has been copied, zeroFound
                // stays true and later zeros are kept, so "0042" becomes "42" and "0000" leaves
                // the box empty.
                for (int i = 0; i < initTrainNumber.Length; i++)
                {
                    // skip leading 0 digits
                    if (initTrainNumber[i] != '0' || zeroFound)
                    {
                        tB_Zugnummer.Text += initTrainNumber[i];
                        zeroFound = true;
                    }
                }

                // In old style the list is only refreshed here if ImmediateSearch is set, through
                // the key-press handler; otherwise number entry is marked complete and the list is
                // built at once.
                if (oldStyle)
                {
                    tB_Zugnummer_KeyPress(null, new KeyPressEventArgs(' '));
                }
                else
                {
                    numberCompleted = true;
                    UpdateList();

                    if (listView.Items.Count > 0)
                        listView.Items[0].Selected = true;
                }
            }

            tB_Zugnummer.Focus();
        }

        /// <summary>
        /// Sets window inverse mode (to be used as proxy for Control.setInverse())
        /// </summary>
        public void SetInverse(bool inverse)
        {
            // The change is handed to Utils.ExecuteThreadSafe with this form; the inverse colors
            // match those the constructor applies when control.inverse is set, and the other
            // branch restores the standard system colors.
            Utils.ExecuteThreadSafe(this, () =>
            {
                if (inverse)
                {
                    BackColor = Color.LightSlateGray;
                    ForeColor = Color.White;
                    listView.BackColor = Color.LightSlateGray;
                    listView.ForeColor = Color.White;
                }
                else
                {
                    BackColor = SystemColors.Control;
                    ForeColor = SystemColors.ControlText;
                    listView.BackColor = SystemColors.Window;
                    listView.ForeColor = SystemColors.WindowText;
                }
            });
        }

        private String getSchedule(String s)
        {
          return m_control.getSchedule(s);
        }

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Exceptions thrown by base.Dispose are caught and discarded, so they do not reach the
            // caller.
            if (disposing)
                if (components != null)
                    components.Dispose();
            try
            {
                base.Dispose(disposing);
            }
            catch (Exception)
            {

            }
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Zugauswahl));
            this.H_Text2 = new System.Windows.Forms.Label();
            this.tB_Zugnummer = new System.Windows.Forms.TextBox();
            this.H_Text3 = new System.Windows.Forms.Label();
            this.Zugwahl_lang = new System.Windows.Forms.Label();
            this.H_Text1 = new System.Windows.Forms.Label();
            this.listView = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.pB_C = new System.Windows.Forms.PictureBox();
            this.pB_E = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.timer_Keys = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pB_C)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_E)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // H_Text2
            // 
            this.H_Text2.BackColor = System.Drawing.Color.Transparent;
            this.H_Text2.Location = new System.Drawing.Point(32, 16);
            this.H_Text2.Name = "H_Text2";
            this.H_Text2.Size = new System.Drawing.Size(168, 23);
            this.H_Text2.TabIndex = 0;
            this.H_Text2.Text = "Geben Sie die Zugnummer ein:";
            // 
            // tB_Zugnummer
            // 
            this.tB_Zugnummer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tB_Zugnummer.Location = new System.Drawing.Point(192, 8);
            this.tB_Zugnummer.Name = "tB_Zugnummer";
            this.tB_Zugnummer.Size = new System.Drawing.Size(104, 23);
            this.tB_Zugnummer.TabIndex = 1;
            this.tB_Zugnummer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tB_Zugnummer_KeyDown);
            this.tB_Zugnummer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_Zugnummer_KeyPress);
            this.tB_Zugnummer.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tB_Zugnummer_KeyUp);
            // 
            // H_Text3
            // 
            this.H_Text3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.H_Text3.Location = new System.Drawing.Point(208, 176);
            this.H_Text3.Name = "H_Text3";
            this.H_Text3.Size = new System.Drawing.Size(100, 23);
            this.H_Text3.TabIndex = 4;
            this.H_Text3.Text = "Ausgewählter Zug:";
            this.H_Text3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Zugwahl_lang
            // 
            this.Zugwahl_lang.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Zugwahl_lang.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Zugwahl_lang.Location = new System.Drawing.Point(16, 192);
            this.Zugwahl_lang.Name = "Zugwahl_lang";
            this.Zugwahl_lang.Size = new System.Drawing.Size(480, 32);
            this.Zugwahl_lang.TabIndex = 5;
            // 
            // H_Text1
            // 
            this.H_Text1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.H_Text1.Location = new System.Drawing.Point(16, 232);
            this.H_Text1.Name = "H_Text1";
            this.H_Text1.Size = new System.Drawing.Size(480, 18);
            this.H_Text1.TabIndex = 6;
            this.H_Text1.Text = "Bitte Zugnummer eingben, bestätigen mit E, korrigieren mit C";
            this.H_Text1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // listView
            // 
            this.listView.Alignment = System.Windows.Forms.ListViewAlignment.Left;
            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listView.FullRowSelect = true;
            this.listView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView.LabelWrap = false;
            this.listView.Location = new System.Drawing.Point(16, 40);
            this.listView.MultiSelect = false;
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(480, 128);
            this.listView.TabIndex = 3;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            this.listView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBox_KeyDown);
            this.listView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listBox_MouseUp);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Zugnummer und Zuglauf";
            this.columnHeader1.Width = 459;
            // 
            // pB_C
            // 
            this.pB_C.Image = ((System.Drawing.Image)(resources.GetObject("pB_C.Image")));
            this.pB_C.Location = new System.Drawing.Point(504, 40);
            this.pB_C.Name = "pB_C";
            this.pB_C.Size = new System.Drawing.Size(26, 26);
            this.pB_C.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pB_C.TabIndex = 13;
            this.pB_C.TabStop = false;
            this.pB_C.Click += new System.EventHandler(this.b_C_Click);
            // 
            // pB_E
            // 
            this.pB_E.Image = ((System.Drawing.Image)(resources.GetObject("pB_E.Image")));
            this.pB_E.Location = new System.Drawing.Point(504, 200);
            this.pB_E.Name = "pB_E";
            this.pB_E.Size = new System.Drawing.Size(26, 26);
            this.pB_E.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pB_E.TabIndex = 14;
            this.pB_E.TabStop = false;
            this.pB_E.Click += new System.EventHandler(this.b_E_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(504, 136);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(26, 26);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.Button_Up_Pressed);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(504, 168);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(26, 26);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 16;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.Button_Down_Pressed);
            // 
            // timer_Keys
            // 
            this.timer_Keys.Interval = 10;
            this.timer_Keys.Tick += new System.EventHandler(this.timer_Keys_Tick);
            // 
            // Zugauswahl
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(544, 280);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pB_E);
            this.Controls.Add(this.pB_C);
            this.Controls.Add(this.listView);
            this.Controls.Add(this.H_Text1);
            this.Controls.Add(this.Zugwahl_lang);
            this.Controls.Add(this.H_Text3);
            this.Controls.Add(this.tB_Zugnummer);
            this.Controls.Add(this.H_Text2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Zugauswahl";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Zugauswahl";
            ((System.ComponentModel.ISupportInitialize)(this.pB_C)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pB_E)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    
        // Submit or change selected timetable
        private void listBox_MouseUp(object sender, MouseEventArgs e)
        {
            // Mouse clicks change the selection directly, so only the description is refreshed
            // here; accepting still needs E.
            UpdateDescription();
        }

        // Submit or change selected timetable
        private void listBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Key presses on the list and on the number box go into the same method as the timer,
            // which only acts when GetKey reports a configured key.
            timer_Keys_Tick(sender, e);
        }

        private void tB_Zugnummer_KeyDown(object sender, KeyEventArgs e)
        {
            timer_Keys_Tick(sender, e);
        }


        //Train list update
        private void UpdateList()
        {
            // The list is rebuilt from scratch on every call; an empty number box leaves it empty
            // rather than listing all trains.
            this.listView.Items.Clear();

            if (this.tB_Zugnummer.Text == "")
            {
                return;
            }
            foreach (TrainInfo train in m_control.train_list)
            {
                // Prefix match on the number text: typing "12" lists trains 12, 123 and 1200.
                if (train.Number.StartsWith(this.tB_Zugnummer.Text))
                {
                    // DB trains get a trailing "(Zusi3)" tag, e.g. "123 (RE) (Zusi3)";
                    // SetTrainTandN relies on this third token to restrict its search to DB
                    // trains.
                    if (train.DB)
                    {
                        string train_scheduleFilename = train.Number + " (" + train.Type + ") " + "(Zusi3)";

                        this.listView.Items.Add(train_scheduleFilename);
                    }
                    else
                    {
                        this.listView.Items.Add(train.Number + " (" + train.Type + ")");
                    }
                }
            }

            // The first entry is preselected so that a later E press has a selection to accept;
            // Button_Up_Pressed and Button_Down_Pressed also need an existing selection to move
            // from.
            if (this.listView.Items.Count > 0)
            {
                this.listView.Items[0].Selected = true;
                this.listView.Items[0].Checked = true;
                this.listView.Items[0].Focused = true;
            }

            this.listView.Update();
        }

        // Knopf E wurde gedrückt
        private void SetTrainTandN()
        {
            // The entry text is turned back into tokens by removing the parentheses: "123 (RE)
            // (Zusi3)" becomes ["123", "RE", "Zusi3"], and "123 ()" trims to the single token
            // "123".
            string listEntry = this.listView.SelectedItems[0].Text.ToString().Replace("(", "").Replace(")", "").Trim();
            string[] numberAndType = listEntry.Split(' ');

            TrainInfo train = null;
            // Timetables held in memory are preferred; a match needs both number and type, so a
            // single-token entry never matches here.
            foreach(TrainInfo item in m_backgroundTimetables.Keys)
            {
                if(numberAndType.Length >= 2 && item.Number == numberAndType[0] && item.Type == numberAndType[1])
                {
                    train = item;
                    break;
                }
            }

            if (train == null) // otherwise train was taken from background timetable
            {
                foreach (TrainInfo item in m_control.train_list)
                {
                    // An entry tagged Zusi3 only matches DB trains, so a non-DB train with the
                    // same number and type is skipped; untagged entries match either kind.
                    if (numberAndType.Length <= 2 || numberAndType[2] != "Zusi3" || item.DB)
                    {
                        // Entries with a type match on number and type; a single-token entry,
                        // which comes from an empty type, matches on number alone and takes the
                        // first such train.
                        if (numberAndType.Length >= 2 && numberAndType[0] == item.Number
                            && numberAndType[1] == item.Type
                            || numberAndType.Length == 1 && numberAndType[0] == item.Number)
                        {
                            train = item;
                            break;
                        }
                    }
                }
            }

            // The chosen train is handed over through these controller fields; buffer_trainpath is
            // only assigned for DB and in-memory Zusi3 trains, so for any other train this method
            // leaves it unchanged.
            m_control.buffer_trainnumber = train.Number;
            m_control.buffer_traintype = train.Type;
            m_control.current_Train = train;

            if (train.DB)
            {
                m_control.buffer_trainpath = train.File;
            }
            else if (train.IsZusi3Mem)
            {
                // The path of an in-memory timetable comes from the dictionary value, not from
                // train.File.
                m_control.buffer_trainpath = m_backgroundTimetables[train];
            }
        }

        private void AcceptAndClose()
        {
            // Does nothing without a selected entry, so pressing E with an empty list leaves the
            // dialog open.
            if (listView.Items.Count > 0 && listView.SelectedItems.Count > 0)
            {
                SetTrainTandN();

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void b_E_Click(object sender, EventArgs e)
        {
        	Button_E_Pressed();
        }

        private void b_C_Click(object sender, EventArgs e)
        {
            Button_C_Pressed();
        }

        //Input of train number
        private void tB_Zugnummer_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.m_control.XMLConf.ImmediateSearch)
            {
                UpdateList();
            }

            // Marking the key press as handled keeps typed characters out of the text box; digits
            // reach it only through addZugnummerChar.
            e.Handled = true;
        }

        private void tB_Zugnummer_KeyUp(object sender, KeyEventArgs e)
        {
        }

        // Checks for keyboard input and triggers the matching button method (only if form has focus
        // or global keyboard is enabled)
        private void timer_Keys_Tick(object sender, EventArgs e)
        {
            // Unless GlobalKeyboard is set, keys are only acted on while this window is active.
            bool actWin = GALRAVIO.SystemTools.System.IsActiveWindows(this.Handle.ToInt32());

            if (!m_control.XMLConf.GlobalKeyboard && !actWin)
                return;

            // Keys are tested in a fixed order (E, C, the arrows, then the digits), and each call
            // acts on the first match only.
            if (CompKey(m_control.XMLConf.Key("key_E")))
            {
                Button_E_Pressed();

                return;
            }

            if (CompKey(m_control.XMLConf.Key("key_C")))
            {
                Button_C_Pressed();
                return;
            }
            if (CompKey(m_control.XMLConf.Key("key_Right")))
            {
                Button_Right_Pressed();

                return;
            }

            if (CompKey(m_control.XMLConf.Key("key_Left")))
            {
                Button_Left_Pressed();
                return;
            }
            if (CompKey(m_control.XMLConf.Key("key_Up")))
            {
                Button_Up_Pressed();

                return;
            }

            if (CompKey(m_control.XMLConf.Key("key_Down")))
            {
                Button_Down_Pressed();
                return;
            }
            if (CompKey(m_control.XMLConf.Key("key_1")))
            {
                Button_1_Pressed();
                return;
            }

            if (CompKey(m_control.XMLConf.Key("key_2")))
            {
                Button_2_Pressed();

                return;
            }
            if (CompKey(m_control.XMLConf.Key("key_3")))
            {
                Button_3_Pressed();

                return;
            }
            if (CompKey(m_control.XMLConf.Key("key_4")))
            {
                Button_4_Pressed();

                return;
            }
            if (CompKey(m_control.XMLConf.Key("key_5")))
            {
                Button_5_Pressed();

                return;
            }
            if (CompKey(m_control.XMLConf.Key("key_6")))
            {
                Button_6_Pressed();

                return;
            }
            if (CompKey(m_control.XMLConf.Key("key_7")))
            {
                Button_7_Pressed();

                return;
            }
            if (CompKey(m_control.XMLConf.Key("key_8")))
            {
                Button_8_Pressed();

                return;
            }
            if (CompKey(m_control.XMLConf.Key("key_9")))
            {
                Button_9_Pressed();

                return;
            }
            if (CompKey(m_control.XMLConf.Key("key_0")))
            {
                Button_0_Pressed();
            }
        }

        private void addZugnummerChar(int character)
        {
            // The int is appended as its decimal text, so addZugnummerChar(7) adds "7"; the caret
            // is moved to the end so the box shows the latest digit.
            tB_Zugnummer.Text += character;
            tB_Zugnummer.SelectionStart = tB_Zugnummer.Text.Length;
            tB_Zugnummer.SelectionLength = 0;
            tB_Zugnummer.Focus();
            // Calling the key-press handler refreshes the list when ImmediateSearch is on;
            // otherwise the list waits for E.
            tB_Zugnummer_KeyPress(null, new KeyPressEventArgs(' '));
        }

        private void removeLastZugnummerChar()
        {
            // Requires a non-empty box, which Button_C_Pressed checks before calling; the list is
            // not refreshed here.
            tB_Zugnummer.Text = tB_Zugnummer.Text.Substring(0, tB_Zugnummer.Text.Length - 1);
            tB_Zugnummer.SelectionStart = tB_Zugnummer.Text.Length;
            tB_Zugnummer.SelectionLength = 0;
            tB_Zugnummer.Focus();
        }

        public void Button_1_Pressed()
        {
            // Digits are only accepted during number entry; after the first successful E they are
            // ignored, as in every digit method below.
            if (!numberCompleted)
            {
                addZugnummerChar(1);
            }
            return;
        }

        public void Button_2_Pressed()
        {
            if (!numberCompleted)
            {
                addZugnummerChar(2);
            }
            return;
        }

        public void Button_3_Pressed()
        {
            if (!numberCompleted)
            {
                addZugnummerChar(3);
            }
            return;
        }
        public void Button_4_Pressed()
        {
            if (!numberCompleted)
            {
                addZugnummerChar(4);
            }
            return;
        }

        public void Button_5_Pressed()
        {
            if (!numberCompleted)
            {
                addZugnummerChar(5);
            }
            return;
        }

        public void Button_6_Pressed()
        {
            if (!numberCompleted)
            {
                addZugnummerChar(6);
            }
            return;
        }

        public void Button_7_Pressed()
        {
            if (!numberCompleted)
            {
                addZugnummerChar(7);
            }
            return;
        }

        public void Button_8_Pressed()
        {
            if (!numberCompleted)
            {
                addZugnummerChar(8);
            }
            return;
        }

        public void Button_9_Pressed()
        {
            if (!numberCompleted)
            {
                addZugnummerChar(9);
            }
            return;
        }

        public void Button_0_Pressed()
        {
            if (!numberCompleted)
            {
                addZugnummerChar(0);
            }
            return;
        }

        public void Button_Up_Pressed()
        {
            // Needs a current selection; the move stops at the first entry, and the description is
            // only refreshed when the selection actually changes.
            if (listView.Items.Count < 1 || listView.SelectedIndices.Count < 1)
                return;

            int pos = listView.SelectedIndices[0];
            if (pos > 0)
            {
                listView.SelectedIndices.Clear();
                listView.SelectedIndices.Add(pos - 1);
                listView.EnsureVisible(pos - 1);
                UpdateDescription();
            }
        }

        public void Button_Down_Pressed()
        {
            if (listView.Items.Count < 1 || listView.SelectedIndices.Count < 1)
                return;

            int pos = listView.SelectedIndices[0];
            // Stops at the last entry, mirroring Button_Up_Pressed.
            if (pos < listView.Items.Count - 1)
            {
                listView.SelectedIndices.Clear();
                listView.SelectedIndices.Add(pos + 1);
                listView.EnsureVisible(pos + 1);
                UpdateDescription();
            }
        }

        public void Button_Left_Pressed()
        {
        }

        public void Button_Right_Pressed()
        {
        }

        public void Button_C_Pressed()
        {
            // C acts as a backspace while there are digits to delete; with an empty box or after
            // number entry has ended, it cancels the dialog with DialogResult.Cancel.
            if (!numberCompleted && tB_Zugnummer.Text.Length > 0)
            {
                removeLastZugnummerChar();
            } else
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        //Wenn Knopf E gedrückt wurde wird je nach Zustand die Zugnummer aktualisiert oder der 
        //Fahrplan geöffnet
        public void Button_E_Pressed()
        {
            // E is used in two steps: the first press fixes the number and fills the list, and the
            // second accepts the selection.
            if (numberCompleted)
            {
                AcceptAndClose();
            }
            else
            {                
                UpdateList();

                // If no train starts with the typed number, entry stays open so the user can
                // correct it with C.
                if (this.listView.Items.Count < 1)
                {
                    return;
                }
                numberCompleted = true;

                // With several entries, UpdateList has already selected the first one; a single
                // entry is selected again here.
                if (this.listView.Items.Count == 1)
                {
                    this.listView.Items[0].Selected = true;
                }

                listView.Update();

                // move focus away from tB_Zugnummer
                listView.Focus();

                UpdateDescription();
            }
        }

        private void UpdateDescription()
        {
            // Only train_list is searched and both number and type are required, so an entry
            // without a type returns early and leaves both the description and the help line
            // unchanged.
            if (this.listView.SelectedItems != null &&
                this.listView.SelectedItems.Count > 0)
            {
                string listEntry = this.listView.SelectedItems[0].Text.ToString().Replace("(", "").Replace(")", "").Trim();
                string[] numberAndType = listEntry.Split(' ');

                TrainInfo foundTrain = null;

                foreach (TrainInfo train in m_control.train_list)
                {
                    if (numberAndType.Length >= 2 && train.Number == numberAndType[0] && train.Type == numberAndType[1]){
                        foundTrain = train;
                        break;
                    }
                }

                if (foundTrain == null)
                {
                    return;
                }

                if (foundTrain.DB)
                {
                    // For DB trains the file path is shown relative to the buchfahrplaene folder
                    // under the current directory, so "<cwd>/buchfahrplaene/x.xml" appears as
                    // "x.xml"; empty departure or validity fields are left out.
                    string search = Environment.CurrentDirectory + Path.DirectorySeparatorChar
                        + "buchfahrplaene" + Path.DirectorySeparatorChar;
                    string full_visa = foundTrain.Number + " ";
                    if (foundTrain.Departure != "")
                        full_visa += "ab " + foundTrain.Departure;
                    if (foundTrain.ValidFrom != "")
                        full_visa += " " + foundTrain.ValidFrom + " -";
                    if (foundTrain.ValidTo != "")
                        full_visa += " " + foundTrain.ValidTo + " ";
                    full_visa += " (" + foundTrain.File.Replace(search, "") + ") [Zusi3]";

                    Zugwahl_lang.Text = full_visa;
                } else
                {
                    // Other trains show the list text followed by the quoted departure and
                    // arrival, when set, and then the full file path.
                    Zugwahl_lang.Text = this.listView.SelectedItems[0].Text.ToString();

                    if (foundTrain.Departure != "")
                    {
                        Zugwahl_lang.Text += " von \"" + foundTrain.Departure + "\"";
                     }
                    if (foundTrain.Arrival != "")
                    {
                    Zugwahl_lang.Text += " nach \"" + foundTrain.Arrival + "\"";
                     }
                    
                Zugwahl_lang.Text += " (" + foundTrain.File + ")";
                }

                // The help line switches to the selection prompt once an entry is described, and
                // back to the number prompt when nothing is selected.
                this.H_Text1.Text = "Bitte Zuglauf auswählen, Abbruch mit C, zum Regelzug mit E";
            }
            else
            {
                this.H_Text1.Text = "Bitte Zugnummer eingben, bestätigen mit E, korrigieren mit C";
            }
        }

        private bool CompKey(long KCode)
        {
            // A new helper object is created for every check; the key counts as pressed when
            // GetKey returns -32767 for the configured code or for code 0.
            GALRAVIO.SystemTools.System sys = new GALRAVIO.SystemTools.System();

            // implicitly checks with desired key
            if (sys.GetKey(KCode) == -32767
                || sys.GetKey(0) == -32767)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Click handlers for the arrow images; they forward to the public methods that the
        /// keyboard handling also calls.
        /// </summary>
        private void Button_Up_Pressed(object sender, System.EventArgs e)
        {
            Button_Up_Pressed();
        }

        private void Button_Down_Pressed(object sender, System.EventArgs e)
        {
            Button_Down_Pressed();
        }
    }
}
