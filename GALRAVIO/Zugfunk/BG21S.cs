/*
 * Draws the frame of a simulated cab radio display as a WinForms control, and hosts a
 * BG21S_InnerForm child that renders the central content area. Public mode methods such as
 * SetModeMainScreen, SetDataInput and SetAnalogChanllelInput pass content to the child and set
 * SoftkeyConf, maxKeyValue, analogMode or m_symbol on this control. OnPaint later reads those
 * fields, together with the child's Type and the ConnectionManager's mode, network access and
 * train data, to choose the header, the right-hand data and the softkey labels. All painting uses
 * a fixed logical grid whose frame runs from (10,10) to (560,205), scaled by ScaleControlValue.
 * Most property setters call Invalidate, so state pushed in from outside shows on the next paint.
 * The manager's AnalogStateChanged event is relayed straight to the child.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using EBuLaTools;

namespace GALRAVIO.Zugfunk
{
    public class BG21S : UserControl
    {
        /// <summary>
        /// Initial frame colors. The constructor copies them into bgColor and penColor before the
        /// child is created with them. SetColors later replaces bgColor and penColor but leaves
        /// these two unchanged.
        /// </summary>
        Color IbgColor = Color.FromArgb(200, 200, 200);     //Hintergrundfarbe, welche vom GF selber angesteuert wird
        Color IpenColor = Color.FromArgb(20, 20, 20);       //äußere Farbe vom BG21S
        /// <summary>
        /// Unscaled position of the child inside the frame. The ScaleControlValue setter multiplies
        /// it by the scale factors, so it must stay the position for a scale of 1.
        /// </summary>
        Point m_innerFormInitalPos = new Point(59, 36);
        Color bgColor = Color.FromArgb(200, 200, 200);
        Color penColor = Color.FromArgb(20, 20, 20);
        /// <summary>
        /// Together with m_toggle, decides in DrawStatus whether the handset bracket is drawn.
        /// </summary>
        HandsetStatus m_handsetDetached = HandsetStatus.Hook;
        /// <summary>
        /// Scale applied to the Graphics in OnPaint and passed on to the child. (1,1) draws the
        /// logical grid at its native size.
        /// </summary>
        PointF scaleControlValue = new PointF(1, 1);

        private BG21S_InnerForm m_innerForm;
        private Zugfunk m_widget;
        /// <summary>
        /// Call states stored here take precedence over every other softkey rule in OnPaint.
        /// </summary>
        private DisplayState m_displayState;
        
        /// <summary>
        /// Zero-based volume level. DrawStatus fills m_loudness + 1 steps of the speaker triangle.
        /// </summary>
        private int m_loudness;
        private bool m_inverse = false;
        private bool m_connectedToTCP = false;
        private bool m_changeVolume = false;
        /// <summary>
        /// Blink phase. While it is true, some items are hidden: the handset bracket when
        /// Detached_Blinkng, the volume symbol while ChangeVolume is set, and unregistered train
        /// data. Flipping it repeatedly therefore makes these items blink.
        /// </summary>
        private bool m_toggle;
        private DateTime m_vtime;
        private ConnectionManager m_connManager;
        private string m_header;
        private bool m_lockedWithBack;
        private bool m_rufumleitung;
        private bool m_dfue;
        private bool m_loklok;
        /// <summary>
        /// Set only by the long SetModeMainScreen overload. DrawLeftSoftKeySymbols checks its enum
        /// member name to decide whether the analog delete label is drawn.
        /// </summary>
        private Symbol m_symbol;
        
        /// <summary>
        /// Softkey layout chosen by the mode methods. OnPaint compares it against Default,
        /// OnlyBackKey, Back_Call, Hang_Up and AnalogKanal.
        /// </summary>
        private SoftkeyConf m_softkeyConf = SoftkeyConf.Default;

        /// <summary>
        /// Number of digit softkeys shown by DrawSoftKeysNumbers; -1 stands for all ten.
        /// </summary>
        private int maxKeyValue = -1;

        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// The manager is subscribed first, but its handler forwards to m_innerForm, which is
        /// created only at the end of this constructor. The child is built after the initial colors
        /// are copied, so it starts with the same color pair as the frame.
        /// </summary>
        public BG21S(Zugfunk parent, ConnectionManager connManager)
        {        
            m_widget = parent;
            SetConnManager(connManager);
            InitializeComponent();

            // All drawing happens in OnPaint on each Invalidate, and double buffering keeps the
            // clear-then-draw sequence from flickering on screen.
            SetStyle(ControlStyles.UserPaint |
            ControlStyles.AllPaintingInWmPaint |
            ControlStyles.OptimizedDoubleBuffer, true);

            bgColor = IbgColor;         //Zuweisung von bgColor an die zu ändernde Farbe
            penColor = IpenColor;	

            m_innerForm = new BG21S_InnerForm(penColor, bgColor, scaleControlValue);
            m_innerForm.Location = m_innerFormInitalPos;
            // The child starts on the blank screen, while SoftkeyConf keeps its initial value,
            // Default.
            m_innerForm.SetBlankScreen();
            this.Controls.Add(m_innerForm);                
                        
          
        }

        /// <summary>
        /// The setter does not call Invalidate, so a new layout appears only when the frame is next
        /// painted.
        /// </summary>
        public SoftkeyConf SoftkeyConf
        {
            get { return m_softkeyConf; }
            set { m_softkeyConf = value; }
        }

        /// <summary>
        /// Detaches from the previous manager first, so switching managers, or passing the same one
        /// again, leaves exactly one subscription. A null argument throws when the handler is
        /// attached.
        /// </summary>
        public void SetConnManager(ConnectionManager connManager)
        {
            if (m_connManager != null)
            {
                m_connManager.AnalogStateChanged -= m_connManager_AnalogStateChanged;
            }
            m_connManager = connManager;
            m_connManager.AnalogStateChanged += m_connManager_AnalogStateChanged;
        }

        /// <summary>
        /// Passes the analog channel state to the child unchanged; this control draws nothing from
        /// these values.
        /// </summary>
        void m_connManager_AnalogStateChanged(string kanal, string hgKanal, bool kanalFrei, bool senderAktiv, bool empfaengerBelegt)
        {
            m_innerForm.Update(kanal, hgKanal, kanalFrei, senderAktiv, empfaengerBelegt);
        }
        /// <summary>
        /// Updates the colors of both the frame and the child. The frame is not invalidated here,
        /// so its new colors show with its next paint.
        /// </summary>
        public void SetColors(Color dark, Color bright)    
        {
            bgColor = bright;
            penColor = dark;
            m_innerForm.SetColors(dark, bright);
        }


        #region Properties
        /// <summary>
        /// Incoming, outgoing, connection and SOS states each get a fixed softkey list in OnPaint,
        /// overriding SoftkeyConf and the child's type.
        /// </summary>
        public DisplayState  CurrentDisplayState    //Anzeigestatus
        {
            get { return m_displayState; }
            set
            {
                m_displayState = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Hook draws the handset bracket steadily. Detached_Blinkng draws it only while Toggle is
        /// false. Any other value hides it.
        /// </summary>
        public HandsetStatus HandsetDetached   //Hörer nicht aufgelegt
        {
            get { return m_handsetDetached; }
            set
            {
                m_handsetDetached = value;
                Invalidate();
            }
        }
       
        /// <summary>
        /// Chooses the clock source in DrawTextData: VTime while true, the local system time while
        /// false.
        /// </summary>
        public bool ConnectedToTCP  //Rcih-Eingang leuchtet
        {
            get { return m_connectedToTCP; }
            set
            {
                m_connectedToTCP = value;
                Invalidate();
            }
        }

        /// <summary>
        /// While true, OnPaint takes the digit-key branch, and DrawSoftKeysNumbers then skips the
        /// digits and the back arrow, leaving only the "zurück" label.
        /// </summary>
        public bool LockedWithBack      //Eingabe/Menü gesperrt. Lautstärkeregelung möglich
        {
            get { return m_lockedWithBack; }
            set
            {
                m_lockedWithBack = value;
                Invalidate();
            }
        }

        /// <summary>
        /// While true, the volume symbol in the left column disappears whenever Toggle is true.
        /// </summary>
        public bool ChangeVolume        //Anzeige "Lautstärkeregelung"
        {
            get { return m_changeVolume; }
            set
            {
                m_changeVolume = value;
                Invalidate();
            }
        }

        public bool Toggle  //Eingabe LZB-Zahl. Heartbeat aktiv.
        {
            get { return m_toggle; }
            set
            {
                m_toggle = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Adds the bold "DFÜ" text to the status area in DrawStatus.
        /// </summary>
        public bool DFUE    //Datenübertragung aktiv. DFÜ anstat der Zugnummer.
        {
            get { return m_dfue; }
            set
            {
                m_dfue = value;
                Invalidate();
            }
        }

        /// <summary>
        /// In GSM_R mode, true replaces the normal symbol set with the NO_FORWARDING symbol and
        /// hides the SYS, ZD and Menü labels.
        /// </summary>
        public bool RufumleitungAktiv   //Rufumleitung ist am Funktelefon aktiv.
        {
            get { return m_rufumleitung; }
            set
            {
                m_rufumleitung = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Adds two brackets and a connecting line to the status area in DrawStatus.
        /// </summary>
        public bool LokLok               //LokLok-Status aktiv
        {
            get { return m_loklok; }
            set
            {
                m_loklok = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Stored as given. 0 already fills one step and 4 fills all five, while nothing clamps
        /// larger values (see DrawStatus).
        /// </summary>
        public int Loundness            //Lautstärke (Wert gibt an, wie viele der 5 Balken gezeichnet werden.) 
        {
            get { return m_loudness; }
            set
            {
                m_loudness = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Drawn as the clock only while ConnectedToTCP is true.
        /// </summary>
        public DateTime VTime              //Simulationszeit
        {
            get { return m_vtime; }
            set
            {
                m_vtime = value;
                Invalidate();
            }
        }

        /// <summary>
        /// With null, DrawTextData shows the network name or "Rangierfunk", depending on the mode.
        /// Any non-null value, even an empty string, is drawn light on a filled dark bar.
        /// </summary>
        public string Header            //Dient für Anzeige über Zeit, ZugNr. hinaus
        {
            get { return m_header; }
            set
            {
                m_header = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Repaints, gives the child the scale, then moves the child. With (1.5,1.5) it moves from
        /// (59,36) to (88,54), the int cast truncating 88.5.
        /// </summary>
        public PointF ScaleControlValue
        {
            get { return scaleControlValue; }
            set 
            {
                scaleControlValue = value;
                Invalidate();
                m_innerForm.ScaleControlValue = scaleControlValue;
                this.m_innerForm.Location = new Point((int)(m_innerFormInitalPos.X * scaleControlValue.X),(int)(m_innerFormInitalPos.Y * scaleControlValue.Y));
            }
        }
        #endregion


        #region Anzeigemodi

        //Einzelmenü
        public void SetMenuScreen(List<StringLine> text)
        {
            // Only forwards. SoftkeyConf and the other frame state stay untouched, and the frame
            // is not invalidated.
            m_innerForm.SetMenuScreen(text);
        }

        //Einzelmenü
        public void SetMenuSoftKeysOnly(List<string> keys)
        {
            m_innerForm.SetMenuSoftKeysOnly(keys);
        }

        /// <summary>
        /// Sets the BGM to the blank default screen.
        /// </summary>
        public void SetBlankScreen()
        {
            // Resetting matters because OnPaint picks the AnalogKanal, Back_Call and Hang_Up
            // layouts from SoftkeyConf, not from the child's type.
            SoftkeyConf = SoftkeyConf.Default;
            m_innerForm.SetBlankScreen();
            return;

        }

        /// <summary>
        /// The different default modi. Standard: up/down symbols, getikckt Hörer: zwei keys wie im echten Zugfunk (Ortsfunknetz und Fahrfunknetz) und Anruf: eiegntliche Anzeigemodi.
        /// </summary>
        /// <param name="symbol">Zusätzlich dargestelltes Symbol. Standard ist NONE. GSMR_RADIO_ALARM polarisiert den gesamten Hintergrund</param>
        /// <param name="blinkingSymbol">Symbol blinkt?</param>
        /// <param name="kanal">Kanal</param>
        /// <param name="hgKanal">Hintergrundkanal</param>
        /// <param name="kanalFreizeichen">Sendet der Kanal ein Freizeichen?</param>
        /// <param name="senderEin">Ist der Kanalfreischaltungssender eingeschaltet?</param>
        /// <param name="empfBelegt">Ist der Kanalfreischaltungsempfänger frei eingestellt?</param>
        /// <param name="mode">Anrufmodus: 0 für vor/zurück/anrufen/versetzen, 2 für OF/SF/Anrufen/Versetzen (Drehgestellkommunikation)</param>
        public void SetModeMainScreen(Symbol symbol, bool blinkingSymbol , string kanal, string hgKanal, bool kanalFreizeichen, bool senderEin, bool empfBelegt, int mode)
        {
            // Passes null text to the full overload.
            SetModeMainScreen(symbol, blinkingSymbol, kanal, hgKanal, kanalFreizeichen, senderEin, empfBelegt, mode, null);
        }

        public void SetModeMainScreen(Symbol symbol, bool blinkingSymbol, string kanal, string hgKanal, bool kanalFreizeichen, bool senderEin, bool empfBelegt)
        {
            // Mode 0 selects the standard analog key layout in DrawSoftKeysSymbols.
            SetModeMainScreen(symbol, blinkingSymbol, kanal, hgKanal, kanalFreizeichen, senderEin, empfBelegt, 0);
        }

        
        /// <summary>
        /// Read only by DrawSoftKeysSymbols, in Analog_DB mode, when the channel display does not
        /// start with C or O. Values 0, 1, 3 and 4 each have a layout. Any other value leaves only
        /// what DrawLeftSoftKeySymbols adds.
        /// </summary>
        int analogMode = 0; //particular analog functions 0 main, 1 anmelden, 2 kanal, 3 abmelden, 4 settings
        /// <summary>
        /// The different default modi. Standard: up/down symbols, getikckt Hörer: zwei keys wie im echten Zugfunk (Ortsfunknetz und Fahrfunknetz) und Anruf: eiegntliche Anzeigemodi.
        /// </summary>
        /// <param name="symbol">Zusätzlich dargestelltes Symbol. Standard ist NONE. GSMR_RADIO_ALARM polarisiert den gesamten Hintergrund</param>
        /// <param name="blinkingSymbol">Symbol blinkt?</param>
        /// <param name="kanal">Kanal oder ORtsfunklandschaft in zeile 1</param>
        /// <param name="hgKanal">Hintergrundkanal oder Ortsfunklandschaft in zeile 2</param>
        /// <param name="kanalFreizeichen">Sendet der Kanal ein Freizeichen?</param>
        /// <param name="senderEin">Ist der Kanalfreischaltungssender eingeschaltet?</param>
        /// <param name="empfBelegt">Ist der Kanalfreischaltungsempfänger frei eingestellt?</param>
        /// <param name="mode">Anrufmodus: 0 für vor/zurück/anrufen/versetzen, 2 für OF/SF/Anrufen/Versetzen (Drehgestellkommunikation)</param>
        /// <param name="text">Text, eine (bis zu 2 Zeilen, je nach Größe mit Geschwindigkeitsband)</param>
        public void SetModeMainScreen(Symbol symbol, bool blinkingSymbol, string kanal, string hgKanal, 
            bool kanalFreizeichen, bool senderEin, bool empfBelegt, int mode, List<StringLine> text)
        {
            // Only this overload, reached also through the shorter ones that end here, updates
            // analogMode and m_symbol for later paints.
            analogMode = mode;
            m_symbol = symbol;
            SoftkeyConf = SoftkeyConf.Default;
            m_innerForm.SetModeMainScreen(symbol, blinkingSymbol, kanal, hgKanal, kanalFreizeichen, senderEin, empfBelegt, mode, text);
            // Unlike the other main-screen overloads, this one requests a repaint of the frame.
            Invalidate();
        }


        /// <summary>
        /// Anzeige für GSM-R: "Rangierfunk - x Fahrer". Mit optionalem Symbol. Normal: Scrollfläche unten (für RZN und Ansagen). Ggf 3. Zeile mit Beschreibung Glocke.
        /// </summary>
        /// <param name="symbol"></param>
        /// <param name="blinkingSymbol"></param>
        /// <param name="text"></param>
        public void SetModeMainScreen(Symbol symbol, bool blinkingSymbol, List<StringLine> text)
        {
            // Leaves SoftkeyConf, analogMode and m_symbol as they are and does not repaint the
            // frame.
            m_innerForm.SetModeMainScreen(symbol, blinkingSymbol, text);
        }


        /// <summary>
        /// Alle gf-eigenen Displaymodi. Anzeige mit Softkeys auf der rechten Seite (default).
        /// </summary>
        /// <param name="symbol">Zusätzlich dargestelltes Symbol. Standard ist NONE. GSMR_RADIO_ALARM polarisiert den gesamten Hintergrund</param>
        /// <param name="text">Text, eine (bis zu 2 Zeilen, je nach Größe mit Geschwindigkeitsband)</param>
        public void SetModeMainScreen(Symbol symbol, List<StringLine> text)
        {
            SetModeMainScreen(symbol, text, SoftkeyConf.Default);
        }

        public void SetModeMainScreen(Symbol symbol, List<StringLine> text, SoftkeyConf softkeyConf)
        {
            // Sets the layout before forwarding, but nothing here invalidates the frame.
            SoftkeyConf = softkeyConf;
            m_innerForm.SetModeMainScreen(symbol, text);
        }

        

        /// <summary>
        /// Displayt die Dateneingabe ohne übergebene Standarddaten
        /// </summary>
        /// <param name="header">Überschrift</param>
        public void SetDataInput(string header)
        {
            // Resetting maxKeyValue to -1 makes DrawSoftKeysNumbers show all ten digit keys. The
            // child gets null default data and -1 for both limits.
            SoftkeyConf = SoftkeyConf.Default;
            maxKeyValue = -1;
            m_innerForm.SetDataInput(header, null, -1, -1);
        }

        public void SetDataInput(string header, string defaultData, int maxLength)
        {
            // A maxKeyvalue of -1 shows all ten digit keys.
            SetDataInput(header, defaultData, maxLength, -1);
        }


        /// <summary>
        /// Displayt die Dateneingabe
        /// </summary>
        /// <param name="header">Überschrift (z.B. Datenübertragung)</param>
        /// <param name="defaultData">Hinweistext/Standarddaten, die als Vorschlag angeboten werden (z.B. bis Zielgeschwindigkeit überschritten wird, Druck eingeben)</param>
        /// <param name="maxLength">Maximale Anzahl der Zeichen, die zur Eingabe genutzt werden können</param>
        /// <param name="maxKeyvalue">Die größte Zahl der in das Menü eingefügt werden kann.</param>
        /// <remarks>von 0 bis 9</remarks>
        public void SetDataInput(string header, string defaultData, int maxLength, int maxKeyvalue)
        {
            SoftkeyConf = SoftkeyConf.Default;
            // Stored for DrawSoftKeysNumbers, which shows min(maxKeyvalue, 10) digit keys. 3 shows
            // 1, 2, 3; 12 shows ten keys ending in 0; 0 or a negative value other than -1 shows
            // none.
            maxKeyValue = maxKeyvalue;
            m_innerForm.SetDataInput(header, defaultData, maxLength, maxKeyvalue);
            
        }


        /// <summary>
        /// Displayt ein analoges Kanalwahl-Menü
        /// </summary>
        /// <param name="initValue">Initialisierungswert, welcher beim ersten Drücken im Auswahlfenster steht</param>
        public void SetAnalogChanllelInput(string initValue)
        {
            // AnalogKanal makes OnPaint skip the digit-key branch, which needs Default for this
            // child type, and draw the letter keys A, B and E instead.
            SoftkeyConf = SoftkeyConf.AnalogKanal;
            m_innerForm.SetAnalogChannelInput(this, initValue);
        }

        public void SetAnalogChanllelInputOrtsfunk(string initValue)
        {
            SoftkeyConf = SoftkeyConf.AnalogKanal;
            // Same layout flag, but for this child type OnPaint draws the letter keys C and O.
            m_innerForm.SetAnalogChanllelInputOrtsfunk(this, initValue);
        }

        /// <summary>
        /// Blinkt den Menüpunkt an der gegebenen Stelle
        /// </summary>
        /// <param name="pos">Zeile im Menü, die blinken soll</param>
        public void SelectMenuItem(int pos)
        {
            // Forwards the row index to the child unchanged.
            m_innerForm.SelectMenuItem(pos);
        }

        /// <summary>
        /// simuliert das Drücken/Loslassen des RUF-Tasters
        /// </summary>
        /// <param name="down"></param>
        public void ButtonPressed(bool down)
        {
            // Forwards the press state to the child; the frame is not repainted here.
            m_innerForm.ButtonPressed(down);
        }
        #endregion

        #region Inner Form Functions (Bridge / Rerouting

        /// <summary>
        /// Ruft die aktuelle Zeile im Menü ab
        /// </summary>
        /// <returns>der String der Zeile</returns>
        public string GetActiveLineFromMenu()
        {
            // These bridge methods query the child directly; this control keeps no copy of the
            // menu state.
            return m_innerForm.GetActiveLineFromMenu();
        }

        
        /// <summary>
        /// Ruft die aktuelle Zeile im Menü ab
        /// </summary>
        /// <returns>das Menüelement als ID im Menü beginnend bei 0</returns>
        public int GetActiveLineNumberFromMenu()
        {
            return m_innerForm.GetActiveLineNumberFromMenu();
        }

        public List<StringLine> GetStringLines()
        {
            return m_innerForm.GetStringLines();
        }

        public bool HasBackButton()
        {
            return m_innerForm.HasBackButton();
        }
        #endregion

        #region Zeichenfunktionen

        /// <summary>
        /// Fasst die Endscheidungsgrundlagen zum Zeichnen zusammen
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
            // Every coordinate below is in logical units, and this transform maps them to pixels.
            // Drawing order matters: each later call paints over the earlier ones.
            e.Graphics.ScaleTransform(scaleControlValue.X, scaleControlValue.Y);

            // Black shows only outside the frame; the frame area from (10,10) to (560,205) is
            // filled with the background color right after.
            e.Graphics.Clear(Color.Black);

            //GF-Grundfläche (einfarbig)
            e.Graphics.FillRectangle(new SolidBrush(bgColor), 10, 10, 550, 195);
            
            //Grafische Linien zeichnen 
            DrawLines(e.Graphics);

            // Textausgabe
            DrawTextData(e.Graphics);


            // Zeichenunterschiede, je nach Anzeigemodus
            if (m_displayState == DisplayState.EingehenderRuf)         //Eingehender Ruf
            {
                // Ten entries map to the ten bottom cells from left to right. "Ann." at index 5 is
                // centered at 96 + 5 * 49 = 341 and "Abw." at index 8 at 488. Empty entries draw
                // nothing.
                List<string> texts = new List<string>();
                texts.Add("");
                texts.Add("");
                texts.Add("");
                texts.Add("");
                texts.Add("");
                texts.Add("Ann.");
                texts.Add("");
                texts.Add("");
                texts.Add("Abw.");
                texts.Add("");
                DrawSoftKeysText(e.Graphics, texts, false);
            }
            else if (m_displayState == DisplayState.AusgehenderRuf)   //Ausgehender Ruf
            {
                // "Aufl." becomes the HANG_UP symbol at 27 + 9 * 49 = 468, the same spot the
                // Hang_Up branch uses.
                List<string> texts = new List<string>();
                texts.Add("");
                texts.Add("");
                texts.Add("");
                texts.Add("");
                texts.Add("");
                texts.Add("");
                texts.Add("");
                texts.Add("");
                texts.Add("");
                texts.Add("Aufl.");
                DrawSoftKeysText(e.Graphics, texts, false);
            }
            else if (m_displayState == DisplayState.Verbindung)
            {
                // DrawSoftKeysText replaces "Konf." and "ZuVe." with the conference and
                // secondary-connection symbols.
                List<string> texts = new List<string>();
                texts.Add("");
                texts.Add("");
                texts.Add("");
                texts.Add("");
                texts.Add("");
                texts.Add("Konf.");
                texts.Add("");
                texts.Add("ZuVe.");
                texts.Add("");
                texts.Add("Aufl.");
                DrawSoftKeysText(e.Graphics, texts, false);
            }
            else if (m_displayState == DisplayState.VerbindungAnalog)
            {
                // All entries are empty, so only the left column from DrawLeftSoftKeySymbols is
                // drawn, because withMenuBackButton is false.
                List<string> texts = new List<string>();
                texts.Add("");
                texts.Add("");
                texts.Add("");
                texts.Add("");
                texts.Add("");
                texts.Add("");
                texts.Add("");
                texts.Add("");
                texts.Add("");
                texts.Add("");
                DrawSoftKeysText(e.Graphics, texts, false);
            }
            else if (m_displayState == DisplayState.AusgehendSOS)
            {
                List<string> texts = new List<string>();
                texts.Add("");
                texts.Add("");
                texts.Add("");
                texts.Add("");
                texts.Add("");
                texts.Add("");
                texts.Add("");
                texts.Add("");
                texts.Add("");
                texts.Add("Aufl.");
                DrawSoftKeysText(e.Graphics, texts, false);
            }
            else if (m_displayState == DisplayState.EingehendSOS)
            {
                // Like the outgoing SOS list, but with no hang-up key. DrawStatus also shows full
                // volume for both SOS states.
                List<string> texts = new List<string>();
                texts.Add("");
                texts.Add("");
                texts.Add("");
                texts.Add("");
                texts.Add("");
                texts.Add("");
                texts.Add("");
                texts.Add("");
                texts.Add("");
                texts.Add("");
                DrawSoftKeysText(e.Graphics, texts, false);
            }
            else if (m_lockedWithBack || SoftkeyConf == SoftkeyConf.OnlyBackKey
                || m_innerForm.Type == BG21S_InnerForm.DisplayType.MenuScreen
                || m_innerForm.Type == BG21S_InnerForm.DisplayType.DataInput
                || (m_innerForm.Type == BG21S_InnerForm.DisplayType.AnalogChannelInput
                || m_innerForm.Type == BG21S_InnerForm.DisplayType.AnalogChannelInputOrtsfunk)
                && SoftkeyConf == SoftkeyConf.Default)
            {
                // && binds tighter than ||, so the Default requirement applies only to the two
                // analog channel input types. Locked, OnlyBackKey, MenuScreen and DataInput always
                // get the digit keys. Channel input under AnalogKanal falls through to the
                // letter-key branch below.
                DrawSoftKeysNumbers(e.Graphics);
            }
            else if (m_innerForm.Type == BG21S_InnerForm.DisplayType.MenuScreenSoftKeysOnly)
            {
                // Labels come from the child's current menu entries, drawn with the back label and
                // without the left column.
                DrawSoftKeysTextFromInnerForm(e.Graphics);
            }
            else if(SoftkeyConf == SoftkeyConf.Back_Call)
            {
                // The callback layout draws no left column.
                DrawSoftKeysCallback(e.Graphics);
            }
            else if (SoftkeyConf == SoftkeyConf.Hang_Up)
            {
                // Hang-up symbol in the last bottom cell, followed by the full left column.
                SmallSymbol.DrawSymbol(SymbolType.HANG_UP, e.Graphics, 468, 112, penColor, bgColor);  //Symbol für Aufhängen

                DrawLeftSoftKeySymbols(e.Graphics);
            }
            else if (SoftkeyConf == SoftkeyConf.AnalogKanal)
            {
                //Anzeige Softkeytext
                List<string> texts = new List<string>();
                
                // Twelve entries although only ten cells exist; the last two are empty and draw
                // nothing. If the child is neither input type, the list stays empty and only the
                // back label is drawn.
                if (m_innerForm.Type == BG21S_InnerForm.DisplayType.AnalogChannelInput)
                {
                    texts.Add("A");
                    texts.Add("B");
                    texts.Add("E");
                    texts.Add("");
                    texts.Add("");
                    texts.Add("");
                    texts.Add("");
                    texts.Add("");
                    texts.Add("");
                    texts.Add("");
                    texts.Add("");
                    texts.Add("");
                }
                else if (m_innerForm.Type == BG21S_InnerForm.DisplayType.AnalogChannelInputOrtsfunk)
                {
                    texts.Add("C");
                    texts.Add("O");
                    texts.Add("");
                    texts.Add("");
                    texts.Add("");
                    texts.Add("");
                    texts.Add("");
                    texts.Add("");
                    texts.Add("");
                    texts.Add("");
                    texts.Add("");
                    texts.Add("");
                }
                // Passing true draws the back label and skips the left column.
                DrawSoftKeysText(e.Graphics, texts, true);                

            }
            else
            {
                // Main-screen layout for Default and any other configuration not matched above.
                DrawSoftKeysSymbols(e.Graphics);
            }
                                    
            // Drawn last, so the status indicators sit on top of all softkey output.
            DrawStatus(e.Graphics);  //Sound, HörerInUse
        }

        private void DrawStatus(Graphics pg)
        {
            SolidBrush sb = new SolidBrush(penColor);
            Pen p = new Pen(penColor,2.0f);
            //Sound-Balken

            int currentLoudness = m_loudness + 1;

            // SOS calls force the full level 5, whatever m_loudness holds.
            if (m_displayState == DisplayState.AusgehendSOS || m_displayState == DisplayState.EingehendSOS)
            {
                currentLoudness = 5;
            }

            //Ein Dreieck bauen
            Point[] pts_dreieck_a = new Point[] 
                {
                    new Point( 522  ,  116  ),
                    new Point( 555  ,  116  ),
                    new Point( 555 , 151  )
                };
            
            // Outline triangle 33 wide and 35 high, with its right angle at (555,151). The step
            // lines below it are 7 units apart.
            pg.DrawPolygon(p,pts_dreieck_a);

            //Balkenstufen
            pg.DrawLine(p, 549, 144, 555, 144);
            pg.DrawLine(p, 542, 137, 555, 137);
            pg.DrawLine(p, 535, 130, 555, 130);
            pg.DrawLine(p, 528, 123, 555, 123);

            // Filled triangle with legs of currentLoudness * 7. m_loudness 2 gives 3, so the
            // triangle runs from (534,130) to (555,151) and reaches the third step line. Level 5
            // reaches y 116, the top of the outline. Higher values extend past the outline.
            Point[] pts_dreieck = new Point[]
            {
                new Point(555 - currentLoudness * 7, 151 - currentLoudness * 7),
                new Point(555, 151 - currentLoudness * 7), 
                new Point(555, 151)
            };

            pg.FillPolygon(sb,pts_dreieck);

            //Hörersymbol
            if (m_handsetDetached == HandsetStatus.Hook 
                || (m_handsetDetached == HandsetStatus.Detached_Blinkng && m_toggle == false))
            {
                // Drawn steadily on hook, and only on Toggle-false phases when Detached_Blinkng,
                // which makes it blink.
                PictureBox2.DrawBracket3(397, 90, penColor, pg, 1.5f);
            }

            //Rufeingang
            if (m_connManager != null && m_connManager.m_newSMS)
            {
                // Antialiasing is off only for the envelope and is then restored to AntiAlias, the
                // mode OnPaint set, so later drawing is unaffected.
                pg.SmoothingMode = SmoothingMode.None; //das Rechteck soll eckig sein
                pg.DrawRectangle(p, 453, 135, 24, 16);
                pg.DrawLine(p, 453, 135, 465, 142);
                pg.DrawLine(p, 477, 135, 464, 142);
                pg.SmoothingMode = SmoothingMode.AntiAlias;
                
            }
            //DFÜ-Aktiv
            if (m_dfue)
            {
                // Text drawn at a fixed position in the status area, left of the volume triangle.
                pg.DrawString("DFÜ", new Font("Arial", 12, FontStyle.Bold), sb, 449, 112);
            }

            //LokLok aktiv
            if (m_loklok)
            {
                // Both brackets use a 0.75 scale and the same brush color as the other status
                // items.
                PictureBox2.DrawBracket(false, 660, 178.66667f, sb.Color, pg , 0.75f);
                PictureBox2.DrawBracket(true, 680, 178.66667f, sb.Color, pg, 0.75f);
                pg.DrawLine(p, 492, 141, 513, 141);
            }

        }

        //Zeichnen der grundlegenden "Gitterlinien" des GFs
        private void DrawLines(Graphics pg)
        {
            // Left column: a vertical line at x 58, split into four cells 48.75 high between y 10
            // and 205.
            Pen p = new Pen(penColor);
            //oben links senkrecht
            pg.DrawLine(p,58,10,58,205);

            //links waagerecht
            pg.DrawLine(p, 10,58.75f,58,58.75f);
            pg.DrawLine(p, 10, 107.5f, 58, 107.5f);
            pg.DrawLine(p, 10, 156.25f, 58, 156.25f);
            
            //untere Zeile senkrecht
            for (int x = 1; x < 11; x++)
            {
                // Ten cells 49 wide. x = 1 gives 511..560 and x = 10 gives 70..119, so slot i used
                // by the softkey drawers lies at 70 + i * 49.
                pg.DrawRectangle(p, 560 - x * 49, 156.25f, 49, 48.75f);
            }
            
            if (m_inverse)
            {
                //Invertieren des Hintergrunds
                Pen pbg = new Pen(bgColor);
                pg.DrawLine(pbg, 560, 205, 50, 205);
                pg.DrawLine(pbg, 560, 156, 560, 205);
            }
            //rechte Kästchenreihe senkrecht
            pg.DrawLine(p, 413, 156.25f, 413, 10);


            //rechte Kästchenreihe waagerecht
            pg.DrawLine(p, 59, 34.375f, 560, 34.375f);
            // Right block from x 413: three rows 24.375 high below the top row, which the line at
            // 34.375 closes.
            pg.DrawLine(p, 413, 58.75f, 560, 58.75f);
            pg.DrawLine(p, 413, 58.75f + 24.375f, 560, 58.75f + 24.375f);
            pg.DrawLine(p, 413, 58.75f + 24.375f * 2, 560, 58.75f + 24.375f * 2);

            // Splits the top row into the clock field (59..180) and the header field (180..413).
            pg.DrawLine(p, 180, 10, 180, 34.375f); 
        }


        //Zeichnen der verschiedenen Textvarianten
        private void DrawTextData(Graphics pg)
        {
            Font fb = new Font("Arial", 17, FontStyle.Bold);
            SolidBrush sf = new SolidBrush(penColor);
            SolidBrush sfbg = new SolidBrush(bgColor);
            
            // Used only while no manager is set.
            String netzName = "analoger Zusi ZF (D)";

            if (m_connManager != null)
            {
                netzName = m_connManager.NetzName;
            }

            if (m_connectedToTCP)               
            {
                // Centered at x 120, the middle of the clock field.
                DrawCenteredText(pg, m_vtime.ToLongTimeString(), fb, sf, 120, 23);          //wenn online streamend, Uhrzeit von Zusi (also die Simulationszeit!!!)
            }
            else
            {
                DrawCenteredText(pg, DateTime.Now.ToLongTimeString(), fb, sf, 120, 23);     //sonst die reale Zeit
            }

            if (m_header == null)       //wenn nichts in header steht
            {
                // GSM_R, or RiR without network access, gives plain header text. RiR with access
                // gives an inverted "Rangierfunk". The analog modes give an inverted network name.
                // The filled rectangle covers exactly the header field.
                if (m_connManager.GetMode() == Mode.GSM_R 
                    || (m_connManager.GetMode() == Mode.GSM_R_RiR && !m_connManager.NetworkAccess))
                {
                    DrawCenteredText(pg, netzName, fb, sf, 298, 23);        //nichts Besonderes
                }
                else if (m_connManager.GetMode() == Mode.GSM_R_RiR)
                {
                    pg.FillRectangle(sf, 180, 10, 233, 24);
                    DrawCenteredText(pg, "Rangierfunk", fb, sfbg, 298, 23);
                }
                else                                                        //sonst:
                {
                    pg.FillRectangle(sf, 180, 10, 233, 24);                 
                    DrawCenteredText(pg, netzName, fb, sfbg, 298, 23);      //Header wird mit dem Netznamen geschrieben.
                }
            }
            else                           //wenn was im header steht
            {
                pg.FillRectangle(sf, 180, 10, 233, 24);
                // Any non-null header wins over the mode. An empty string leaves just the dark
                // bar, because DrawCenteredText skips empty text.
                DrawCenteredText(pg, m_header, fb, sfbg, 298, 23);          //wird die vom Instrument vorgesehen Zeichenkette verwendet
            }

            if (m_connManager != null && m_connManager.GetMode() == Mode.GSM_R_RiR)
            {
                // Shunting mode replaces the train data with four right-aligned lines ending at x
                // 562: label, area, group kind and group number.
                String s = "Gebiet";
                SizeF p3 = pg.MeasureString(s, fb);
                pg.DrawString(s, fb, sf, 562 - p3.Width, 23f - p3.Height / 2);

                s = m_connManager.RiRArea;                                          
                p3 = pg.MeasureString(s, fb);
                pg.DrawString(s, fb, sf, 562 - p3.Width, 47.375f - p3.Height / 2);

                // A group starting with "00" counts as the general group.
                if (m_connManager.RiRGroup.StartsWith("00"))                       //allgemeine Rufgruppe
                {
                    s = "allg. RG";
                }
                else                                                               //sonst
                {
                    s = "spez. RG";
                                                                                   
                }
                p3 = pg.MeasureString(s, fb);
                pg.DrawString(s, fb, sf, 562 - p3.Width, 71 - p3.Height / 2);       

                // Needs RiRGroup to have at least two characters; Substring throws otherwise.
                s = m_connManager.RiRGroup.Substring(0,2);                          
                p3 = pg.MeasureString(s, fb);
                pg.DrawString(s, fb, sf, 562 - p3.Width, 96.125f - p3.Height / 2);  
            }
            
            else if (m_connManager != null && 
                ((m_connManager.TrainDataRegistered == false && m_toggle == false) 
                || m_connManager.TrainDataRegistered == true) 
                ||m_connManager.GetMode() == Mode.Analog_DB 
                || m_connManager.GetMode() == Mode.Analog_VZF95)
            {
                // The condition groups as (manager set && (registered || !Toggle)) || Analog_DB ||
                // Analog_VZF95. Unregistered train data blinks with Toggle, registered data shows
                // steadily, and the two analog modes always show it.
                String s;
                SizeF p3;
                //Rechte Seite, oberste Reihe: Zugnummer
                s = m_connManager.TrainData.TrainNumer;
                // In Analog_DB, a missing train number is shown as six zeros.
                if (s == null && m_connManager.GetMode() == Mode.Analog_DB)
                {
                    s = "000000";
                }
                // Left-padded to 5 digits in GSM_R and 6 otherwise: "4711" becomes "04711" or
                // "004711". Longer numbers are kept whole.
                if (s != null && s.Length > 0)
                {
                    if (m_connManager.GetMode() == Mode.GSM_R)
                    {
                        s = AddZero(s, 5);
                    }
                    else
                    {
                        s = AddZero(s, 6);
                    }
                }

 
                p3 = pg.MeasureString(s, fb);
                pg.DrawString(s, fb, sf, 562 - p3.Width, 23 - p3.Height / 2);
                // Rows two and three hold the short relation code and the EVU, right-aligned at x
                // 562 like the number.
                s = TrainData.GetShortTrainRelationTypeString(m_connManager.TrainData.TrainRelation);                    //Zugkennung  
                p3 = pg.MeasureString(s, fb);
                pg.DrawString(s, fb, sf, 562 - p3.Width, 47.375f - p3.Height / 2);                                

                s = m_connManager.TrainData.EVU;
                p3 = pg.MeasureString(s, fb);
                pg.DrawString(s, fb, sf, 562 - p3.Width, 71.75f - p3.Height / 2);
            }
        }

        /// <summary>
        /// Zeichnet die Softkey-Symbole und -Beschriftungen je nach Funkmodus
        /// </summary>
        /// <param name="pg"></param>
        private void DrawSoftKeysSymbols(Graphics pg)
        {
            Font f = new Font("Arial", 14, FontStyle.Bold);
            Font f2 = new Font("Arial", 11, FontStyle.Bold);
            SolidBrush sf = new SolidBrush(penColor);
            SolidBrush sfbg = new SolidBrush(bgColor);
            Pen p = new Pen(penColor,2.0f);

            if (m_lockedWithBack == true)  //nichts tun
            {return;}

            // Text is centered at 96 + n * 49 and symbols are placed at 27 + n * 49 for bottom
            // cell n. "TP" at 243 is cell 3, and CALLMENU at 223 is cell 4.
            if(m_connManager != null && m_connManager.GetMode() == Mode.GSM_R)  //ganz normaler GSMR-Zusi
            {
                // Without network access, none of the symbols or TP/RF labels in this block are
                // drawn.
                if (m_connManager.NetworkAccess == true) //Zugriff auf das Netzwerk, auf dem der Anruf stattfindet (wenn nicht, halt nichts zu tun)
                {
                    
                    //Diese Symbole für: BZ/TF_CONF/ZES/CALLMENU/FORWARDING, wenn nicht RUFUMLEITUNG_AKTIV
                    if (m_rufumleitung == false) //hier is kein Rufumleitung, Symbole werden also gezeichnet
                    {
                        SmallSymbol.DrawSymbol(SymbolType.BZ, pg, 27, 112, penColor, bgColor);
                        SmallSymbol.DrawSymbol(SymbolType.TF_CONF, pg, 76, 112, penColor, bgColor);
                        SmallSymbol.DrawSymbol(SymbolType.ZES, pg, 125, 112, penColor, bgColor);
                        DrawCenteredText(pg, "TP", f, sf, 243, 182);                                  //Telefonprogramm

                        SmallSymbol.DrawSymbol(SymbolType.CALLMENU, pg, 223, 112, penColor, bgColor);
                        SmallSymbol.DrawSymbol(SymbolType.FORWARDING, pg, 272, 112, penColor, bgColor); //Rufumleitung

                        DrawCenteredText(pg, "RF", f, sf, 390, 182);                                  // Rufgruppe

                    }
                    else                                                                              //Rufumleitung ist aktiv
                    {
                        SmallSymbol.DrawSymbol(SymbolType.NO_FORWARDING, pg, 272, 112, penColor, bgColor);
                    }
                }
                // With forwarding active these labels are hidden too, so at most the NO_FORWARDING
                // symbol and the left column remain.
                if (m_rufumleitung == false)                                                        //System
                {
                    DrawCenteredText(pg, "SYS", f, sf, 440, 182);
                    DrawCenteredText(pg, "ZD", f, sf, 489, 182);                                    //Zugdaten

                    DrawCenteredText(pg, "Menü", f2, sf, 537, 182);  
                }
            }
            //Symbole, von oben nach unten: 243, 292, 341, 391, 440, 489, 537     //Abstände von 49
            else if (m_connManager != null && m_connManager.GetMode() == Mode.GSM_R_RiR)
            {
                if (m_connManager.NetworkAccess == true) //Zugriff auf das Netzwerk, auf dem der Anruf stattfindet (wenn nicht, halt nichts zu tun)
                {
                    DrawCenteredText(pg, "HOT", f, sf, 243, 182); //Hotline
                    SmallSymbol.DrawSymbol(SymbolType.CALLMENU, pg, 223, 112, penColor, bgColor);

                    // Both RG labels appear only when the group does not start with "00"; in the
                    // general group neither is drawn.
                    if (!m_connManager.RiRGroup.StartsWith("00"))             //00 = allgemeine Rangiertätigkeiten. Also Änderung in spezielle Rangiertätigkeit ist möglich.
                    {
                        DrawCenteredText(pg, "RG00", f, sf, 340, 182);        

                    }

                    if (!m_connManager.RiRGroup.StartsWith("00"))             //Änderung zu spezieller Rufgruppe                             
                    {
                        DrawCenteredText(pg, "RGxx", f, sf, 438, 182);
                    }
                    DrawCenteredText(pg, "RD", f, sf, 489, 182);
                }
                // ZF is drawn with or without network access.
                DrawCenteredText(pg, "ZF", f, sf, 390, 182);     //Zugfunk
            }
            else if (m_connManager != null && m_connManager.GetMode() == Mode.Analog_VZF95)
            {
                // Only one of SF and OF is offered: SF while on local radio, OF otherwise.
                if (m_connManager.IsOrtsfunk)
                {
                    DrawCenteredText(pg, "SF", f, sf, 292, 182);       //SF
                }
                else
                {
                    DrawCenteredText(pg, "OF", f, sf, 341, 182);       //OF

                }
                DrawCenteredText(pg, "Ka-\nnal", f2, sf, 391, 182);    //Kanal
                DrawCenteredText(pg, "SYS", f, sf, 440, 182);
                DrawCenteredText(pg, "ZD", f, sf, 489, 182);                         //Zugdaten
            }
            else if (m_connManager != null && m_connManager.GetMode() == Mode.Analog_DB)    //Zugfunk
            {
                // A channel display starting with C or O, the letters the local-radio channel
                // input offers, uses this layout whatever analogMode holds.
                if (m_connManager.KanalAnzeige.StartsWith("C") || m_connManager.KanalAnzeige.StartsWith("O"))
                {
                    DrawCenteredText(pg, "RT", f, sf, 243, 182);       //Raumtelefon

                    DrawCenteredText(pg, "SF", f, sf, 292, 182);       //SF
                    DrawCenteredText(pg, "OF", f, sf, 341, 182);       //OF
                    DrawCenteredText(pg, "Ka-\nnal", f2, sf, 391, 182);    //Kanal
                    DrawCenteredText(pg, "SYS", f, sf, 440, 182);
                    DrawCenteredText(pg, "ZD", f, sf, 489, 182);                         //Zugdaten
                }
                else
                {
                    // Modes 0 and 3 form one if/else chain, and 4 and 1 a second one. Since
                    // analogMode holds one value, at most one layout is drawn.
                    if (analogMode == 0)
                    {
                        SmallSymbol.DrawSymbol(SymbolType.HANDSET, pg, 27, 112, penColor, bgColor);
                        SmallSymbol.DrawSymbol(SymbolType.HANDSET_Z, pg, 76, 112, penColor, bgColor);
                        DrawCenteredText(pg, "Quit", f, sf, 194, 182);          //Quittiert
                        DrawCenteredText(pg, "Test", f, sf, 243, 182);          //Test

                        DrawCenteredText(pg, "SF", f, sf, 292, 182);       //SF
                        DrawCenteredText(pg, "OF", f, sf, 341, 182);       //OF
                        DrawCenteredText(pg, "Ka-\nnal", f2, sf, 391, 182);    //Kanal
                        DrawCenteredText(pg, "SYS", f, sf, 440, 182);
                        DrawCenteredText(pg, "ZD", f, sf, 489, 182);                      //Zugdaten

                        DrawCenteredText(pg, "Mel-\ndung", f2, sf, 537, 182);    //Meldung
                    }
                    else if (analogMode == 3)
                    {
                        SmallSymbol.DrawSymbol(SymbolType.HANDSET, pg, 27, 112, penColor, bgColor);
                        SmallSymbol.DrawSymbol(SymbolType.HANDSET_Z, pg, 76, 112, penColor, bgColor);

                        DrawCenteredText(pg, "Quit", f, sf, 194, 182);           //Quittiert
                        DrawCenteredText(pg, "Test", f, sf, 243, 182);           //Test
                        DrawCenteredText(pg, "Anm.", f, sf, 292, 182);           //Anmelden

                        SmallSymbol.DrawSymbol(SymbolType.HANDSET_F, pg, 272, 112, penColor, bgColor);
                        SmallSymbol.DrawSymbol(SymbolType.HANDSET_CROSS, pg, 321, 112, penColor, bgColor);

                        DrawCenteredText(pg, "zu-\nrück", f2, sf, 537, 182);     //zurück
                    }

                    // Compared with mode 0, Kanal moves to the cell at 489 and SYS and ZD shift
                    // one cell left, with no Quit, Test or Meldung.
                    if (analogMode == 4)
                    {
                        DrawCenteredText(pg, "RT", f, sf, 243, 182); //Raumtelefon

                        DrawCenteredText(pg, "SF", f, sf, 292, 182);       //SF
                        DrawCenteredText(pg, "OF", f, sf, 341, 182);       //OF
                        DrawCenteredText(pg, "SYS", f, sf, 391, 182);              //System
                        DrawCenteredText(pg, "ZD", f, sf, 440, 182);             //Zugdaten
                        DrawCenteredText(pg, "Ka-\nnal", f2, sf, 489, 182);      //Kanal

                    }
                    else if (analogMode == 1)
                    {
                        SmallSymbol.DrawSymbol(SymbolType.HANDSET, pg, 27, 112, penColor, bgColor);
                        SmallSymbol.DrawSymbol(SymbolType.HANDSET_Z, pg, 76, 112, penColor, bgColor);
                        SmallSymbol.DrawSymbol(SymbolType.HANDSET_F, pg, 125, 112, penColor, bgColor);

                        DrawCenteredText(pg, "Anm.", f, sf, 243, 182);

                        SmallSymbol.DrawSymbol(SymbolType.HANDSET_CROSS, pg, 223, 112, penColor, bgColor);

                        DrawCenteredText(pg, "Test", f, sf, 340, 182);
                        DrawCenteredText(pg, "Quitt", f, sf, 390, 182);          //Quittiert
                    }
                }
            }

            
            // Reached for every mode, including when none of the branches above matched.
            DrawLeftSoftKeySymbols(pg);     //Alle GF-Modi: Volume-/Brightness- Regler, Messages (SMS), Löschen
        }


        /// <summary>
        /// zeigt die Rückruf-Anzeige in Wiederholung - Anruf im Anzeigemodus CALLMENU_RETURN
        /// </summary>
        /// <param name="pg">Graphics-Objekt</param>
        private void DrawSoftKeysCallback(Graphics pg)
        {
            // Only the CALL symbol in cell 5 and the "zurück" label; this layout leaves out the
            // left column.
            SmallSymbol.DrawSymbol(SymbolType.CALL, pg, 272, 112, penColor, bgColor);       

            Font f = new Font("Arial", 13, FontStyle.Bold);
            SolidBrush sf = new SolidBrush(penColor);
            // The same label coordinates are used in DrawSoftKeysNumbers and DrawSoftKeysText, so
            // the back label never moves between layouts.
            pg.DrawString("zu-", f, sf, 16, 13);
            pg.DrawString("rück", f, sf, 12, 34); //Anzeige "zurück"                                                        
        }

        
        /// <summary>
        /// Drawn die linke Spalte: Lautstärke, Kontrast, Helligkeit, SMS, Löschen
        /// Keine Übergabeparameter, zeichnet immer alles
        /// </summary>
        /// <param name="pg"></param>
        private void DrawLeftSoftKeySymbols(Graphics pg)
        {
            SolidBrush sf = new SolidBrush(penColor);
            SolidBrush sfbg = new SolidBrush(bgColor);
            Pen p = new Pen(penColor, 2.0f);
            Font font = new Font("Arial", 12, FontStyle.Bold);

            // Laufstärke regler (Lautsprecher)
            if (m_changeVolume == false || (m_changeVolume == true && m_toggle == false))
            {
                // The condition reduces to !ChangeVolume || !Toggle, so during volume adjustment
                // the symbol blinks with Toggle.
                SmallSymbol.DrawSymbol(SymbolType.Volume, pg, -33, -35, penColor, bgColor);
            }

            // Contrast
            SmallSymbol.DrawSymbol(SymbolType.Contrast, pg, -33, 14, penColor, bgColor);

            // Helligkeit
            SmallSymbol.DrawSymbol(SymbolType.Brightness, pg, -33, 63, penColor, bgColor);


            // SMS Symbol
            if (m_connManager != null && m_connManager.GetMode() == Mode.GSM_R && m_connManager.m_newSMS)
            {
                // Only in GSM_R mode, while DrawStatus draws the envelope for a new message in
                // every mode.
                SmallSymbol.DrawSymbol(SymbolType.SMS, pg, -33, 112, penColor, bgColor);
            }

            // <lösch>, ist aber nur im analogen Zugfunk
            if (m_connManager != null && m_connManager.GetMode() == Mode.Analog_DB && m_symbol.ToString().StartsWith("A_")
                && m_symbol != Symbol.A_BL && m_displayState != DisplayState.VerbindungAnalog && m_symbol != Symbol.A_NOTRUF)
            {
                // The test uses the enum member name. Any symbol whose name begins with "A_"
                // qualifies except A_BL and A_NOTRUF, and never during an analog connection.
                // Renaming enum members changes this result.
                DrawCenteredText(pg, "lösch", font, sf, 35, 182);
            }


        }

        /// <summary>
        /// DrawSoftKeysNumbers: Zeichnet die Zifferntasten und die Zurück-Taste
        /// </summary>
        /// <param name="pg"></param>
        private void DrawSoftKeysNumbers(Graphics pg)
        {
            Font f = new Font("Arial", 16, FontStyle.Bold);
            SolidBrush sf = new SolidBrush(penColor);
            SolidBrush sfbg = new SolidBrush(bgColor);

            //GF-Softkeys unter dem Display
            if (m_lockedWithBack == false && SoftkeyConf == SoftkeyConf.Default)
            {
                
                // -1 means all ten keys, 3 gives keys 1 to 3, and 0 or any other negative value
                // gives none.
                int maxKey = Math.Min(maxKeyValue, 10);

                if (maxKeyValue == -1)    //arbiträre Startzahl als Initialisierung
                {
                    maxKey = 10;
                }

                if (m_innerForm.Type == BG21S_InnerForm.DisplayType.MenuScreen)
                {
                    // In a menu, the entry count replaces maxKeyValue and is not capped at ten.
                    maxKey = m_innerForm.GetMenuEntriesCount(); //Anzahl der einträge in der Zeichenkette bestimmen
                }

                for (int i = 0; i < maxKey; i++)
                {
                    // (i + 1) % 10 labels the tenth key 0, and x = 84 + i * 49 puts digit i inside
                    // cell i.
                    pg.DrawString("" + ((i + 1) % 10), f, sf, 84 + i * 49, 170); //hier werden also die GF-Tasten gezeichnet
                }
            }
            

            f = new Font("Arial", 13, FontStyle.Bold);
            // The back label is drawn even while locked.
            pg.DrawString("zu-", f, sf, 16, 13);  
            pg.DrawString("rück", f, sf, 12, 34);  

            if (m_lockedWithBack == true)
            {
                return;
            }

            // The back arrow appears for data input and the DB channel input, but not for the
            // local-radio channel input.
            if (m_innerForm.Type == BG21S_InnerForm.DisplayType.DataInput || 
                    m_innerForm.Type == BG21S_InnerForm.DisplayType.AnalogChannelInput)
            {
                SmallSymbol.DrawSymbol(SymbolType.Back_Arrow, pg, -33, 112, penColor, bgColor);
            }
        }

        /// <summary>
        /// Ganz allgemeines Bild für ein  GF-Menü
        /// </summary>
        /// <param name="pg"></param>
        private void DrawSoftKeysTextFromInnerForm(Graphics pg)
        {
            DrawSoftKeysText(pg, m_innerForm.GetMenuEntrieKeys(),true);
        }

        /// <summary>
        /// Alle Text-Versionen des GFs werden hier gezeichnet
        /// </summary>
        /// <param name="pg">Graphics-Objekt</param>
        /// <param name="keyText">mit Text zu füllende Liste</param>
        /// <param name="withMenuBackButton">mit Menü-return-Schaltfläche ja/nein?</param>
        private void DrawSoftKeysText(Graphics pg, List<string> keyText, bool withMenuBackButton)
        {
            Font f = new Font("Arial", 13, FontStyle.Bold);
            Font f2 = new Font("Arial", 12, FontStyle.Bold);
            Font f3 = new Font("Arial", 8, FontStyle.Bold);
            SolidBrush sf = new SolidBrush(penColor);
            SolidBrush sfbg = new SolidBrush(bgColor);
            Pen p = new Pen(penColor, 2.0f);
            Pen p2 = new Pen(penColor, 3.0f);
            Pen p3 = new Pen(penColor, 3.0f);

            int f_pos = 0;

            // Entries map to cells by position. Three marker strings become symbols at 27 + 49 *
            // f_pos, other text is centered at 96 + 49 * f_pos, and empty entries draw nothing.
            foreach (string s in keyText)
            {
                if (s == "Aufl.")
                {
                    SmallSymbol.DrawSymbol(SymbolType.HANG_UP, pg, 27+49*f_pos, 112, penColor, bgColor); 
                }
                else if (s == "Konf.")
                {
                    SmallSymbol.DrawSymbol(SymbolType.CONF, pg, 27+49*f_pos, 112, penColor, bgColor);
                }
                else if (s == "ZuVe.")
                {
                    SmallSymbol.DrawSymbol(SymbolType.SECONDARY_CONNECTION, pg, 27+49*f_pos, 112, penColor, bgColor);
                }
                else
                {
                    DrawCenteredText(pg, s, f, sf, 96 + f_pos * 49, 182);
                }
                f_pos++;
            }
            // With the back button, the left column is skipped. Without it, the left column is
            // drawn, which in Analog_DB mode may include the "lösch" label.
            if (withMenuBackButton)
            {
                pg.DrawString("zu-", f, sf, 16, 13);
                pg.DrawString("rück", f, sf, 12, 34);
                return;
            }

            DrawLeftSoftKeySymbols(pg); //Löschen
        }

        /// <summary>
        /// Zeichnet einen Text zentriert um den angegebenen Mittelpunkt
        /// </summary>
        /// <param name="pg">Graphics-Objekt</param>
        /// <param name="text">Text; leere Texte werden nicht gezeichnet</param>
        /// <param name="font">Schriftart</param>
        /// <param name="sb">Pinsel</param>
        /// <param name="centerX">Mittelpunkt X</param>
        /// <param name="centerY">Mittelpunkt Y</param>
        private void DrawCenteredText(Graphics pg, string text, Font font, SolidBrush sb, float centerX, float centerY)
        {
            if (text == null || text.Length < 1)
            {
                return;
            }
            // Measuring first centers the text box: a text 30 units wide centered at 440 is drawn
            // from x 425. Two-line labels such as "Ka-\nnal" are measured as both lines and so
            // center vertically as a block.
            SizeF size = pg.MeasureString(text, font);
            pg.DrawString(text, font, sb, centerX - size.Width / 2, centerY - size.Height / 2);
        }

        #region Stringhandling
        private string AddZero(string text, int number)
        {
            // Prepends zeros until the length reaches number: "4711" with 6 loops twice to give
            // "004711". A string already that long is returned unchanged, and null throws.
            while (text.Length < number)
            {
                text = "0" + text;
            }
            return text;
        }
        #endregion
        #endregion
        
        /// <summary>
        /// Fragt ab, ob der TOGGLE Taster aktiv ist
        /// </summary>
        public bool ToggleChecked()
        {
            // Reads the child's state, not the Toggle property of this control.
            return m_innerForm.ToggleChecked();
        }


        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container when one exists, then the base control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the design size to 800 by 370 pixels. The drawn frame itself uses logical units
        /// scaled by ScaleControlValue.
        /// </summary>
        private void InitializeComponent()
        {
            // 
            // BG21S
            // 
            this.SuspendLayout();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Name = "BG21S";
            this.Size = new System.Drawing.Size(800, 370);
            this.ResumeLayout(false);
        }
    }
}
