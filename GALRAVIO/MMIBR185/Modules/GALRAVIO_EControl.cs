/*
 * Base for the screen modules: it holds the bus interface ce and the shared DIAGNOSEState, and
 * raises events that let the hosting form refresh softkeys, close the screen, forward a key or run
 * an action. It pushes colors, brightness, inverse mode and scale down to child controls by
 * checking each child's type. Color state flows from SetColors, which stores the raw colors, into
 * SetBrightness, which derives the dimmed ones. A derived screen's constructor body runs after
 * this constructor, so the first brightness and inverse pass sees only children added here. The
 * MVB helpers wrap requests in MVBPackage objects and drop them while ce is null; Dispose
 * deregisters from zsg and clears every event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using GALRAVIO.MVB;

namespace GALRAVIO.MMIBR185.Modules
{
    public class GALRAVIO_EControl : UserControl, ScalableControl
    {
        #region Felder
        /// <summary>
        /// Null when the parameterless constructor is used; every MVB helper below checks it and
        /// then sends nothing.
        /// </summary>
        protected MVB.MVB ce;               // internes Interface

        protected DIAGNOSEState m_localstate;    // State

        /// <summary>
        /// Current level used for dimming; the expected range is 0..10, but nothing in this class
        /// clamps it.
        /// </summary>
        protected int brightness = 10;      // 0-10

        /// <summary>
        /// foreColor, backColor and textColor keep the undimmed colors from SetColors; the dimmed
        /// results go to ForeColor, BackColor and the TextColor field, whose name differs only in
        /// case.
        /// </summary>
        protected Color foreColor;
        protected Color backColor;
        protected Color textColor;
        protected Color TextColor;          // dimmed text Color

        protected bool inverse = false;

        /// <summary>
        /// A single shared list of 11 false flags, returned by the default GetSoftkeySelected.
        /// </summary>
        protected List<bool> selectedButtonsDummy;

        /// <summary>
        /// X-Skalierung
        /// </summary>
        protected float cf = 1;

        /// <summary>
        /// Y-Skalierung
        /// </summary>
        protected float cg = 1;

        private System.ComponentModel.IContainer components;
        #endregion

        //Delegates nötig für die Kommunikation zwischen den GALRAVIO-Controls
        public delegate void ButtonChanged();

        public delegate void RemoveControl();

        public delegate void ReturnToLastControl();

        public delegate void FireButton(ButtonType buttonType);

        public delegate void PerformAction(string type, bool alsoClose, System.Action action, object arg);

        public event ButtonChanged ButtonChangedEvent;

        public event RemoveControl RemoveControlEvent;

        public event ReturnToLastControl ReturnToLastControlEvent;

        public event FireButton FireButtonEvent;

        /// <summary>
        /// Perform an UI action on the MainForm
        /// </summary>
        public event PerformAction PerformActionEvent;
        //---------------------------------------------------

        //Konstruktoren
        public GALRAVIO_EControl()
        {
            // Filled before InitializeComponent, so GetSoftkeySelected has a list from the moment
            // the control exists.
            InitSelectedSoftkey();

            // ResizeRedraw repaints the whole control on every resize; DoubleBuffer draws
            // off-screen to avoid flicker.
            this.SetStyle(System.Windows.Forms.ControlStyles.ResizeRedraw, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);

            InitializeComponent();
        }

        public GALRAVIO_EControl(MVB.MVB mvb, DIAGNOSEState localstate)
            : this()
        {
            this.ce = mvb;
            m_localstate = localstate;

            // Colors are still default at this point because SetColors has not run; the call
            // mainly records the state's level in brightness, so later SetColors calls dim with
            // it.
            SetBrightness(localstate.Brightness);
            // Applies the inverse field, which is false on a new control.
            SetInverse(inverse);
        }

        /// <summary>
        /// Release all managed resources
        /// </summary>
        public virtual void Dispose()
        {
            // Any exception from Dispose(true), including one from the deregister request it
            // sends, is swallowed.
            try
            {
                Dispose(true);
            }
            catch (Exception)
            {
                // ignore
            }
        }
        //-----------------------------------------------

        //Events feuern um der GUI Bescheid zu geben, dass Änderungen vorliegen
        protected void FireButtonChangedEvent()
        {
            // Unlike the other Fire methods, this one swallows exceptions thrown by ButtonChanged
            // handlers, so a failing handler can't break a key press or a parent change.
            try
            {
                if (this.ButtonChangedEvent != null)
                    this.ButtonChangedEvent();
            }
            catch (Exception)
            {
                // ignore
            }
        }

        /// <summary>
        /// Each Fire method raises its event only when a handler is attached; with none attached it
        /// does nothing.
        /// </summary>
        protected void FireRemoveControl()
        {
            if (this.RemoveControlEvent != null)
                this.RemoveControlEvent();
        }

        protected void FireReturnToLastControl()
        {
            if (this.ReturnToLastControlEvent != null)
                this.ReturnToLastControlEvent();
        }

        protected void FireFireButtonEvent(ButtonType type)
        {
            if (this.FireButtonEvent != null)
                this.FireButtonEvent(type);
        }

        /// <summary>
        /// The shorter overloads fill alsoClose with false and action and arg with null before
        /// forwarding to the full overload.
        /// </summary>
        protected void FirePerformActionEvent(string type)
        {
            FirePerformActionEvent(type, false, null, null);
        }

        protected void FirePerformActionEvent(string type, bool alsoClose)
        {
            FirePerformActionEvent(type, alsoClose, null, null);
        }

        protected void FirePerformActionEvent(string type, bool alsoClose, object arg)
        {
            FirePerformActionEvent(type, alsoClose, null, arg);
        }

        /// <summary>
        /// Fire an UI action event to perform changes at the main form
        /// </summary>
        /// <param name="type"></param>
        /// <param name="action"></param>
        protected void FirePerformActionEvent(string type, bool alsoClose, Action action, object arg)
        {
            if (this.PerformActionEvent != null)
                this.PerformActionEvent(type, alsoClose, action, arg);
        }

        /// <summary>
        /// Raises ButtonChanged each time the control gets a parent; removal (Parent set to null)
        /// raises nothing.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);

            if (this.Parent != null)
            {
                this.FireButtonChangedEvent();
            }
        }
        //------------------------------------------------------------

        //Virtuelle Methoden
        public virtual void Button_Pressed(ButtonType type)
        {
            //nur zum überschreiben gedacht!
        }


        public virtual bool ShowStatusLine
        {
            get { return true; }
        }


        /// <summary>
        /// The base returns null rather than an empty list.
        /// </summary>
        public virtual List<Tuple<string, string, string>> GetSoftkeyText() { return null; }

        /// <summary>
        /// Returns the same list instance on every call, so changing an entry changes it for all
        /// later callers.
        /// </summary>
        public virtual List<bool> GetSoftkeySelected(){ return this.selectedButtonsDummy; }


        /// <summary>
        /// Note the parameter order: this method takes (back, fore, text) but passes (fore, back,
        /// text) to the ControlLine types. SetBrightness runs before the child loop, so the dimmed
        /// colors and child brightness are current first. Each child gets at most one call, from
        /// the first type it matches; Line children receive the undimmed textColor.
        /// </summary>
        public virtual void SetColors(Color backColor, Color foreColor, Color textColor)
        {
            this.foreColor = foreColor;
            this.backColor = backColor;
            this.textColor = textColor;
            this.SetBrightness(this.brightness);

            foreach (Control c in this.Controls)
            {
                if (c is ControlLine_Traxx)
                {
                    (c as ControlLine_Traxx).SetColors(foreColor, backColor, textColor);
                    (c as ControlLine_Traxx).ValueColor = backColor;
                }
                else if (c is ControlLine_ES64F)
                {
                    (c as ControlLine_ES64F).SetColors(foreColor, backColor, textColor);
                    (c as ControlLine_ES64F).ValueColor = backColor;
                }
                else if (c is ControlLine_BR145_146)
                {
                    (c as ControlLine_BR145_146).SetColors(foreColor, backColor, textColor);
                    (c as ControlLine_BR145_146).ValueColor = backColor;
                }
                else if (c is Line)
                    (c as Line).LineColor = textColor;
                else if (c is IsColorControl)
                    (c as IsColorControl).SetColors(foreColor, backColor, textColor);
            }


            this.Invalidate();
        }

        /// <summary>
        /// No range check: value is stored as-is, and both the colors and the children use it.
        /// </summary>
        public virtual void SetBrightness(int value)
        {
            this.brightness = value;

            // When this runs before SetColors, it dims default colors; SetColors calls this again
            // with the real ones.
            this.ForeColor = this.GetDimedColor(this.foreColor);
            this.BackColor = this.GetDimedColor(this.backColor);
            this.TextColor = this.GetDimedColor(this.textColor);

            // Each child is handled by the first type in the chain it matches, so a Bevel is never
            // also treated as an IsBrightnessControl. Only direct children are visited.
            foreach (Control c in this.Controls)
            {
                if (c is WinFormsControls.Bevel)
                    (c as WinFormsControls.Bevel).SetBrightness(this.brightness);
                else if (c is IsBrightnessControl)
                    (c as IsBrightnessControl).SetBrightness(this.brightness);
                else if (c is ControlLine_Traxx)
                    (c as ControlLine_Traxx).SetBrightness(this.brightness);
                else if (c is ControlLine_ES64F)
                    (c as ControlLine_ES64F).SetBrightness(this.brightness);
                else if (c is ControlLine_BR145_146)
                    (c as ControlLine_BR145_146).SetBrightness(this.brightness);
                else if (c is Heading_Traxx2)
                    (c as Heading_Traxx2).SetBrightness(this.brightness);
                else if (c is RightSoftKeyButtons_Traxx2)
                    (c as RightSoftKeyButtons_Traxx2).SetBrightness(this.brightness);
            }
        }

        public virtual void SetInverse(bool value)
        {
            this.inverse = value;
            foreach (Control c in this.Controls)
            {
                if (c is WinFormsControls.Bevel)
                    (c as WinFormsControls.Bevel).SetInverse(this.inverse);
                else if (c is IsInversableControl)
                    (c as IsInversableControl).SetInverse(this.inverse);
                else if (c is Heading_Br145_146)
                    (c as Heading_Br145_146).SetInverse(this.inverse);
                else if (c is RightSoftKeyButtons_BR145_146)
                    (c as RightSoftKeyButtons_BR145_146).SetInverse(this.inverse);
            }
        }

        public static Color GetDimedColor(Color color, int brightness)
        {
            // Passes ModifyBrightness a factor running from 0.42 at brightness 0 to 1.0 at 10;
            // e.g. 5 gives 0.58 * 5 / 10 + 0.42 = 0.71.
            return EBuLaTools.RGBHSL.ModifyBrightness(color, 0.58f * brightness / 10 + 0.42f);
        }

        protected Color GetDimedColor(Color color)
        {
            return GetDimedColor(color, this.brightness);
        }

        /// <summary>
        /// Dim the control by alpha compositing with brightness level.
        /// The higher brightness level the less semitransparency
        /// </summary>
        public static Color DimColor(int brightness)
        {
            // Black overlay whose alpha falls as brightness rises: 0 gives 150, 4 gives 90 and 10
            // gives 0, which is fully transparent. Above 10 the alpha goes negative and
            // Color.FromArgb throws.
            return Color.FromArgb(150 - brightness * 15, 0, 0, 0);
        }

        /// <summary>
        /// X und Y Skalierung
        /// </summary>
        /// <param name="x">X-Achse</param>
        /// <param name="y">Y-Achse</param>
        public virtual void SetScale(float x, float y)
        {
            // Returns without change only when both factors are zero or negative.
            if (x <= 0 && y <= 0)
                return;

            // x and y are absolute factors against the designer size; dividing by the previous cf
            // and cg scales by the ratio only. E.g. after SetScale(2, 2), a call to SetScale(1.5,
            // 1.5) passes 0.75 to Scale and ends at 1.5.
            this.Scale(new SizeF(x / cf, y / cg));
            cf = x;
            cg = y;

            // Control.Scale has already resized the children's bounds; these calls give the listed
            // types the absolute factors for their own scaling, and the last three types take
            // Math.Min(x, y) as a single Scale value.
            foreach (Control c in this.Controls)
            {
                if (c is ControlLine_Traxx)
                {
                    ControlLine_Traxx cl = (ControlLine_Traxx)c;
                    cl.SetScale(x, y);
                }
                else if (c is ControlLine_ES64F)
                {
                    ControlLine_ES64F cl = (ControlLine_ES64F)c;
                    cl.SetScale(x, y);
                }
                if (c is ControlLine_BR145_146)
                {
                    ControlLine_BR145_146 cl = (ControlLine_BR145_146)c;
                    cl.SetScale(x, y);
                }
                else if (c is Heading_Traxx2)
                {
                    Heading_Traxx2 cl = (Heading_Traxx2)c;
                    cl.SetScale(x, y);
                }
                else if (c is Heading_Br145_146)
                {
                    Heading_Br145_146 cl = (Heading_Br145_146)c;
                    cl.SetScale(x, y);
                }
                else if (c is Heading_Siemens_ES64F)
                {
                    Heading_Siemens_ES64F cl = (Heading_Siemens_ES64F)c;
                    cl.SetScale(x, y);
                }
                else if (c is RightSoftKeyButtons_Traxx2)
                {
                    RightSoftKeyButtons_Traxx2 cl = (RightSoftKeyButtons_Traxx2)c;
                    cl.SetScale(x, y);
                }
                else if (c is RightSoftKeyButtons_BR145_146)
                {
                    RightSoftKeyButtons_BR145_146 cl = (RightSoftKeyButtons_BR145_146)c;
                    cl.SetScale(x, y);
                }
                else if (c is RightSoftKeyButtons_ES64F)
                {
                    RightSoftKeyButtons_ES64F cl = (RightSoftKeyButtons_ES64F)c;
                    cl.SetScale(x, y);
                }
                else if (c is ValueBevel)
                {
                    ValueBevel cl = (ValueBevel)c;
                    cl.SetScale(x, y);
                }
                else if (c is ScalableControl)
                {
                    ScalableControl cl = (ScalableControl)c;
                    cl.SetScale(x, y);
                }
                else if (c is SmallButton)
                {
                    SmallButton cl = c as SmallButton;
                    cl.SetScale(x, y);
                }
                else if (c is Traxx2_TafelDruckknopf)
                {
                    Traxx2_TafelDruckknopf cl = c as Traxx2_TafelDruckknopf;
                    cl.Scale = Math.Min(x, y);
                }
                else if (c is CircuitBreaker)
                {
                    CircuitBreaker cl = c as CircuitBreaker;
                    cl.Scale = Math.Min(x, y);
                }
                else if (c is Absperrhahn)
                {
                    Absperrhahn cl = c as Absperrhahn;
                    cl.Scale = Math.Min(x, y);
                }
            }
            this.Invalidate();
        }
        //-----------------------------------------------

        #region MVB Funktionen
        protected void RequestData(String request, String target)
        {
            // Source defaults to GetType().ToString(), the full type name of the derived screen,
            // e.g. GALRAVIO.MMIBR185.Modules.BR145_146_Helligkeit.
            this.RequestData(request, target, this.GetType().ToString());
        }

        protected void RequestData(String request, String target, String source)
        {
            // Builds a RequestData package; it is sent only when ce is set and otherwise dropped
            // without error.
            MVBPackage data = new MVBPackage();
            data.ID = request;
            data.Source = source;
            data.Target = target;
            data.Type = MVBPackageType.RequestData;

            if (ce != null)
                ce.TransferPackage(data);
        }

        /// <summary>
        /// Like RequestData, but typed SendData and carrying data as the payload.
        /// </summary>
        protected void SendData(String request, Object data, String target)
        {
            MVBPackage package = new MVBPackage();
            package.ID = request;
            package.Source = this.GetType().ToString();
            package.Target = target;
            package.Type = MVBPackageType.SendData;
            package.Data = data;

            if (ce != null)
                ce.TransferPackage(package);
        }

        protected void SendDataAnonymous(String request, String data, String target)
        {
            // Same as SendData, but Source is a fixed literal instead of the type name, and data
            // is typed as string.
            MVBPackage package = new MVBPackage();
            package.ID = request;
            package.Source = "xxxxx";
            package.Target = target;
            package.Type = MVBPackageType.SendData;
            package.Data = data;

            if (ce != null)
                ce.TransferPackage(package);
        }

        /// <summary>
        /// Informationen von ZSG anfordern
        /// </summary>
        protected void RequestZSGData(String request)
        {
            // Same package shape as RequestData with Target fixed to zsg; Dispose uses this method
            // to send DEREGISTER_DATA.
            MVBPackage data = new MVBPackage();
            data.ID = request;
            data.Source = this.GetType().ToString();
            data.Target = "zsg";
            data.Type = MVBPackageType.RequestData;

            if (ce != null)
                ce.TransferPackage(data);
        }

        /// <summary>
        /// Informationen von FIS anfordern
        /// </summary>
        protected void RequestFISData(String request)
        {
            MVBPackage data = new MVBPackage();
            data.ID = request;
            data.Source = this.GetType().ToString();
            data.Target = "fis";
            data.Type = MVBPackageType.RequestData;

            if (ce != null)
                ce.TransferPackage(data);
        }
        /// <summary>
        /// Informationen von FIS anfordern
        /// </summary>
        protected void RequestFISData(String request, String data)
        {
            // This overload also attaches data to the request package.
            MVBPackage package = new MVBPackage();
            package.ID = request;
            package.Source = this.GetType().ToString();
            package.Target = "fis";
            package.Type = MVBPackageType.RequestData;
            package.Data = data;
            if (ce != null)
                ce.TransferPackage(package);
        }

        /// <summary>
        /// Informationen von LZB_PZB anfordern
        /// </summary>
        protected void RequestLZB_PZBData(String request)
        {
            // Same package shape with Target fixed to lzb_pzb.
            MVBPackage data = new MVBPackage();
            data.ID = request;
            data.Source = this.GetType().ToString();
            data.Target = "lzb_pzb";
            data.Type = MVBPackageType.RequestData;

            if (ce != null)
                ce.TransferPackage(data);
        }
        #endregion

        private void InitSelectedSoftkey()
        {
            // 11 entries, all false; the initial capacity matches the count added.
            this.selectedButtonsDummy = new List<bool>(11);
            for (int i = 0; i < 11; i++)
            {
                this.selectedButtonsDummy.Add(false);
            }
        }

        #region Vom Designer generiert
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The deregister request is sent first, while ce is still held; then every event is
            // set to null, so no handler fires from a disposed screen or stays referenced by it.
            if (disposing)
            {
                this.RequestZSGData("DEREGISTER_DATA");
                ButtonChangedEvent = null;
                RemoveControlEvent = null;
                FireButtonEvent = null;
                PerformActionEvent = null;
                ReturnToLastControlEvent = null;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets only the name and a default 630 x 350 size; BR145_146_Helligkeit sets its own 215 x
        /// 218 afterwards in its own InitializeComponent.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // GALRAVIO_EControl
            // 
            this.Name = "GALRAVIO_EControl";
            this.Size = new System.Drawing.Size(630, 350);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
