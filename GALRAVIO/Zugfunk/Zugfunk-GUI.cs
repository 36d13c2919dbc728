/*
 * Shows one screen at a time inside BG21S_InnerForm. InnerFormControl is the base for those
 * screens; it holds their colors, font and scale and repaints when the colors or scale change.
 * Each Set method of BG21S_InnerForm replaces the current screen: it removes and disposes the old
 * control, builds the new one, and copies onto it the host's scale, a bold 17-point Arial font,
 * its colors and its size. It then adds the screen as a child and records the DisplayType. Button
 * presses, queries, and color or scale changes are forwarded to whichever screen type is active.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using EBuLaTools;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;

namespace GALRAVIO.Zugfunk
{
    /// <summary>
    /// Base for the screens placed inside BG21S_InnerForm; the host sets Font, colors, scale and
    /// Size on each new screen before adding it.
    /// </summary>
    abstract class InnerFormControl : System.Windows.Forms.UserControl
    {
        protected Color dark;
        protected Color bright;
        protected System.Drawing.Font font;
        /// <summary>
        /// Empty until the host assigns ScaleControlValue, which it does right after creating a
        /// screen.
        /// </summary>
        protected PointF scale = PointF.Empty;

        protected InnerFormControl()
        {
        }
        
        /// <summary>
        /// Declared here without override, so it hides the inherited Font; assignments through an
        /// InnerFormControl reference, as the host makes, go to the font field and leave the
        /// inherited Font unchanged.
        /// </summary>
        public System.Drawing.Font Font
        {
            get { return font; }
            set { this.font = value; }
        }

        /// <summary>
        /// Stores both colors and invalidates, so the screen repaints with them on the next paint.
        /// </summary>
        public void SetColors(Color dark, Color bright)
        {
            this.dark = dark;
            this.bright = bright;
            this.Invalidate();
        }

        public PointF ScaleControlValue
        {
            get { return scale;}
            set
            {
                scale = value;
                this.Invalidate();
            }
        }  

        /// <summary>
        /// Screens override this to report a back button; the host returns false itself when no
        /// screen is shown.
        /// </summary>
        public virtual bool HasBackButton()
        {
            return false;
        }
    }

    public class BG21S_InnerForm : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Unscaled size in pixels; ScaleControlValue multiplies it, e.g. a scale of (1.5, 1.5)
        /// gives 354*1.5 = 531 by 120*1.5 = 180.
        /// </summary>
        Size initSize = new Size(354, 120);
        /// <summary>
        /// The single child screen; null after SetBlankScreen and before the first Set method.
        /// </summary>
        InnerFormControl activeControl;
        PointF scaleFrac = new PointF(1f, 1f);
        PointF scale = PointF.Empty;

        Color textColor;
        Color backgroundColor;

        // Color-Mode-Globals
        private bool colorMode;
        private Color CM_BackgroundColor = Color.FromArgb(200, 200, 200);
        private Color CM_TextColor = Color.Black;
        private Color CM_SoftKeyBackgroundColor = Color.Cyan;
        private Color CM_TitleBarBackgroundColor = Color.Blue;
        private Color CM_ClockBackgroundColor = Color.DarkGray;
        private Color CM_TitleAndClockTextColor = Color.WhiteSmoke;
        private Color CM_SidebarBackgroundColor = Color.Yellow;

        private System.ComponentModel.IContainer components;

        public enum DisplayType { MenuScreen = 0, DataInput = 1, MenuScreenSoftKeysOnly = 2, TextOnly = 3, TextAndSymbol = 4, AnalogChannelInput = 5, AnalogChannelInputOrtsfunk = 6 };
        DisplayType type;

        List<String> softkeys;

        /// <summary>
        /// Uses the given colors for every screen it creates. The scale is only stored here; the
        /// size stays at initSize until ScaleControlValue is set.
        /// </summary>
        public BG21S_InnerForm(Color dark, Color bright, PointF scale)
        {
            InitializeComponent();

            this.DoubleBuffered = true;

            this.Size = this.initSize;
            textColor = dark;
            backgroundColor = bright;
            this.scale = scale;
            this.colorMode = false;
        }

        /// <summary>
        /// Sets colorMode but leaves textColor and backgroundColor at their default Color values
        /// until SetColors is called, so screens built before that get those defaults.
        /// </summary>
        public BG21S_InnerForm(bool nightMode, PointF scale)
        {
            InitializeComponent();
            this.DoubleBuffered = true;

            this.Size = this.initSize;
            this.scale = scale;
            this.colorMode = true;
        }

        public DisplayType Type
        {
            get
            {
                return type;
            }
        }

        public void SetModeMainScreen(Symbol symbol, List<StringLine> text)
        {
            this.SetModeMainScreen(symbol, false, text);            
        }

        /// <summary>
        /// Only the main-screen overloads run their work through Utils.ExecuteThreadSafe; the other
        /// Set methods change Controls directly on the calling thread.
        /// </summary>
        public void SetModeMainScreen(Symbol symbol, bool blinkingSymbol, List<StringLine> text)
        {
            Utils.ExecuteThreadSafe(this, delegate()
            {

                // Removing the old screen before assigning the new one keeps only one child
                // control; the removed control is disposed.
                this.Controls.Remove(activeControl);
                if (activeControl != null)
                    activeControl.Dispose();

                activeControl = new MainScreenForm(symbol, blinkingSymbol, text);

                activeControl.ScaleControlValue = scale;

                activeControl.Font = new System.Drawing.Font("Arial", 17F, System.Drawing.FontStyle.Bold);
                activeControl.SetColors(textColor, backgroundColor);
                activeControl.Size = this.Size;

                this.Controls.Add(activeControl);

                this.type = DisplayType.TextAndSymbol;
            });
        }

        /// <summary>
        /// Same as the overload above, but an object initializer also fills in the channel,
        /// background channel, status flags and analog mode of the new main screen before scale and
        /// colors are applied.
        /// </summary>
        public void SetModeMainScreen(Symbol symbol, bool blinkingSymbol, string kanal, string hgKanal, bool kanalFreizeichen, bool senderEin, bool empfBelegt, int mode, List<StringLine> text)
        {
            Utils.ExecuteThreadSafe(this, delegate()
            {

                this.Controls.Remove(activeControl);
                if (activeControl != null)
                    activeControl.Dispose();

                activeControl = new MainScreenForm(symbol, blinkingSymbol, text){Kanal = kanal,
                                                                                 HGKanal = hgKanal,
                                                                                 KanalFreizeichen = kanalFreizeichen,
                                                                                 SenderEingeschaltet = senderEin,
                                                                                 EmpfaengerBelegt = empfBelegt,
                                                                                 AnalogMode = mode};

                activeControl.ScaleControlValue = scale;

                activeControl.Font = new System.Drawing.Font("Arial", 17F, System.Drawing.FontStyle.Bold);
                activeControl.SetColors(textColor, backgroundColor);
                activeControl.Size = this.Size;

                this.Controls.Add(activeControl);

                this.type = DisplayType.TextAndSymbol;
            });
        }

        /// <summary>
        /// Changes the channel fields of the current main screen in place, without rebuilding it;
        /// AnalogMode is not touched, and the call does nothing when another screen type is shown.
        /// </summary>
        public void Update(string kanal, string hgKanal, bool kanalFreizeichen, bool senderEin, bool empfBelegt)
        {
            if (this.activeControl is MainScreenForm)
            {
                MainScreenForm mainF = (MainScreenForm)this.activeControl;

                mainF.Kanal = kanal;
                mainF.HGKanal = hgKanal;
                mainF.KanalFreizeichen = kanalFreizeichen;
                mainF.SenderEingeschaltet = senderEin;
                mainF.EmpfaengerBelegt = empfBelegt;
            }
        }

        /// <summary>
        /// Builds a MainScreenForm with Symbol.KEIN, so GetStringLines also works on this screen;
        /// only the recorded type, TextOnly, differs from the main screen.
        /// </summary>
        public void SetSimpleTextScreen(List<StringLine> text)
        {
            this.Controls.Remove(activeControl);
            if (activeControl != null)
                activeControl.Dispose();

            activeControl = new MainScreenForm(Symbol.KEIN, false, text);

            activeControl.ScaleControlValue = scale;

            activeControl.Font = new System.Drawing.Font("Arial", 17F, System.Drawing.FontStyle.Bold);
            activeControl.SetColors(textColor, backgroundColor);
            activeControl.Size = this.Size;

            this.Controls.Add(activeControl);

            this.type = DisplayType.TextOnly;
        }

        public void SetMenuScreen(List<StringLine> text)
        {
            this.Controls.Remove(activeControl);
            if (activeControl != null)
                activeControl.Dispose();

            activeControl = new MenuForm(text);

            activeControl.ScaleControlValue = scale;

            activeControl.Font = new System.Drawing.Font("Arial", 17F, System.Drawing.FontStyle.Bold);
            activeControl.SetColors(textColor, backgroundColor);
            activeControl.Size = this.Size;

            this.Controls.Add(activeControl);

            this.type = DisplayType.MenuScreen;
        }
        
        /// <summary>
        /// Clears the screen, then overrides the TextAndSymbol type that SetBlankScreen records.
        /// The list is kept by reference, returned by GetMenuEntrieKeys, and stays set after later
        /// screens are shown.
        /// </summary>
        public void SetMenuSoftKeysOnly(List<String> softkeys)
        {
            this.SetBlankScreen();
            this.softkeys = softkeys;

            this.type = DisplayType.MenuScreenSoftKeysOnly;
        }

        /// <summary>
        /// The optional limits default to -1 and are passed unchanged to DataInput, which
        /// interprets them.
        /// </summary>
        public void SetDataInput(string header, string defaultValue = null, int maxLegnth = -1, int maxKeyValue = -1 )
        {
            this.Controls.Remove(activeControl);
            if (activeControl != null)
                activeControl.Dispose();

            activeControl = new DataInput(header, defaultValue, maxLegnth, maxKeyValue);

            activeControl.ScaleControlValue = scale;

            activeControl.Font = new System.Drawing.Font("Arial", 17F, System.Drawing.FontStyle.Bold);
            activeControl.SetColors(textColor, backgroundColor);
            activeControl.Size = this.Size;

            this.Controls.Add(activeControl);

            this.type = DisplayType.DataInput;
        }

        public void SetAnalogChannelInput(BG21S parent, String initValue)
        {
            this.Controls.Remove(activeControl);
            if (activeControl != null)
                activeControl.Dispose();

            activeControl = new AnalogChannelInput(parent, initValue, false);

            activeControl.ScaleControlValue = scale;

            activeControl.Font = new System.Drawing.Font("Arial", 17F, System.Drawing.FontStyle.Bold);
            activeControl.SetColors(textColor, backgroundColor);
            activeControl.Size = this.Size;

            this.Controls.Add(activeControl);

            this.type = DisplayType.AnalogChannelInput;
        }

        /// <summary>
        /// Same as SetAnalogChannelInput, apart from the true flag passed to AnalogChannelInput and
        /// the DisplayType it records.
        /// </summary>
        public void SetAnalogChanllelInputOrtsfunk(BG21S parent, String initValue)
        {
            this.Controls.Remove(activeControl);
            if (activeControl != null)
                activeControl.Dispose();

            activeControl = new AnalogChannelInput(parent, initValue, true);

            activeControl.ScaleControlValue = scale;

            activeControl.Font = new System.Drawing.Font("Arial", 17F, System.Drawing.FontStyle.Bold);
            activeControl.SetColors(textColor, backgroundColor);
            activeControl.Size = this.Size;

            this.Controls.Add(activeControl);

            this.type = DisplayType.AnalogChannelInputOrtsfunk;
        }

        /// <summary>
        /// On a menu the value picks an item; on data or analog channel input it is passed on as a
        /// button press. Other screens ignore it.
        /// </summary>
        public void SelectMenuItem(int pos)
        {
            if (this.activeControl is MenuForm)
            {
                ((MenuForm)this.activeControl).SelectMenuItem(pos);
                return;
            }
            else if (this.activeControl is DataInput)
            {
                ((DataInput)this.activeControl).ButtonPressed(pos);
            }
            else if (this.activeControl is AnalogChannelInput)
            {
                (activeControl as AnalogChannelInput).ButtonPressed(pos);
            }
        }

        /// <summary>
        /// Returns 0 for every screen that is not a menu, including a blank one.
        /// </summary>
        public int GetMenuEntriesCount()
        {
            if (this.activeControl is MenuForm)
            {
                return ((MenuForm)this.activeControl).GetMenuEntriesCount();
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Null until SetMenuSoftKeysOnly has been called.
        /// </summary>
        public List<String> GetMenuEntrieKeys()
        {
            return this.softkeys;
        }

        /// <summary>
        /// Records TextAndSymbol even though no screen remains, so Type alone does not tell a blank
        /// screen from a main screen.
        /// </summary>
        public void SetBlankScreen()
        {
            this.Controls.Remove(activeControl);
            if (activeControl != null)
                activeControl.Dispose();
            this.type = DisplayType.TextAndSymbol;
            activeControl = null;
        }

        /// <summary>
        /// Stores the colors for screens built later and passes them to the current one at once.
        /// </summary>
        public void SetColors(Color dark, Color bright)
        {
            this.textColor = dark;
            this.backgroundColor = bright;
            if (activeControl != null)
            {
                activeControl.SetColors(dark, bright);
            }
        }

        public void ButtonPressed(bool down)
        {
            if (this.activeControl is MenuForm)
            {
                ((MenuForm)this.activeControl).ButtonPressed(down);
            }
        }

        /// <summary>
        /// Answers by screen type: the active menu line, the entered train number, or the channel
        /// string; null for main, text or blank screens.
        /// </summary>
        public string GetActiveLineFromMenu()
        {
            if (this.activeControl is MenuForm)
            {
                return ((MenuForm)this.activeControl).getActiveLine();
            }
            else if (this.activeControl is DataInput)
            {
                return ((DataInput)this.activeControl).getTrainNumber();
            }
            else if (this.activeControl is AnalogChannelInput)
            {
                return ((AnalogChannelInput)this.activeControl).getChannelString();
            }
            return null;
        }

        /// <summary>
        /// -1 means that no menu is shown.
        /// </summary>
        public int GetActiveLineNumberFromMenu()
        {
            if (this.activeControl is MenuForm)
            {
                return ((MenuForm)this.activeControl).getActiveLineNumber();
            }
            return -1;
        }

        /// <summary>
        /// The settings are applied after base.OnPaint has run, so they only affect drawing done
        /// later with this Graphics object.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
        }

        /// <summary>
        /// Resizes this control to initSize times the scale, truncated to whole pixels, and hands
        /// the same scale and the new size to the active screen so it fills the area.
        /// </summary>
        public PointF ScaleControlValue
        {
            get { return scale; }
            set
            {
                scale = value;
                this.Size = new Size((int)(this.initSize.Width * scale.X), (int)(this.initSize.Height * scale.Y));

                if (activeControl != null)
                {
                    activeControl.ScaleControlValue = value;
                    activeControl.Size = this.Size;
                }
                this.Invalidate();
            }
        }

        /// <summary>
        /// Returns false and changes nothing when the current screen is not a menu; otherwise it
        /// passes on the menu's result.
        /// </summary>
        public bool ToggleChecked()
        {
            if (this.activeControl is MenuForm)
            {
                MenuForm form = (MenuForm)this.activeControl;
                return form.ToggleChecked();
            }
            return false;     
        }

        /// <summary>
        /// Works for both main and simple text screens, since both are MainScreenForm; null
        /// otherwise.
        /// </summary>
        public List<StringLine> GetStringLines()
        {
            if (this.activeControl is MainScreenForm)
            {
                return ((MainScreenForm)this.activeControl).GetText();
            }
            return null;
        }   

        public bool HasBackButton()
        {
            if (this.activeControl == null)
                return false;
            return this.activeControl.HasBackButton();
        }

        /// <summary>
        /// The active screen is a child in Controls, so base.Dispose handles it; this override only
        /// adds the components container.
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
        /// The transparent background lets the parent show through when no screen is shown.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
        }
    }
}
