using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GALRAVIO.SystemTools;
using GALRAVIO.IBIS;
using GALRAVIO.EBuLa.Tools;
using GALRAVIO.MMIBR185.Modules;
using WinFormsControls;
using EBuLaTools;
using GALRAVIO.MVB;

namespace GALRAVIO.FIS_CLIENT
{
    public partial class ControlContainer : UserControl, IUpdateWatcherButton
    {
        //Widgets
        private const string BACKGROUND_IMAGE = "";
        private const string FT95_PIEP = "piep.wav"; 
        public GSP_FT95_CONTROL m_widget_FT95 = null;
        public IBIS_MDT_CONTROL m_widget_MDT = null;
        public RAILVOX_CONTROL m_widget_Railvox = null;

        ToolStripItem[] m_oldItems;

        SystemTools.System sys = new SystemTools.System();

        GALRAVIO.EBuLa.Tools.XMLLoader m_XMLConf = null;

        System.Threading.Thread t;
        int handle;

        private float scaleFactor = 1;

        public ControlContainer(GALRAVIO.EBuLa.Tools.XMLLoader XMLConf, GALRAVIO.IBIS.FIS_MANUFACTURER fistype, int Mhandle, bool maximized, bool forceMVBClient = false)
        {
            InitializeComponent();
            // sikcing the widgets must not be visible or enabled since they are not initialised at this time
            this.Enabled = false;
            // XMLConf is now available globally
            m_XMLConf = XMLConf;


            try
            {
                // Initialisierung der Widgets
                if (fistype == FIS_MANUFACTURER.URE423)
                {
                    m_widget_FT95 = new GSP_FT95_CONTROL(ref m_XMLConf, this, forceMVBClient);
                    P_Display.Controls.Add(m_widget_FT95);
                }
                else if (fistype == FIS_MANUFACTURER.IFIS)
                    {

                        m_widget_MDT = new IBIS_MDT_CONTROL(ref m_XMLConf, this, forceMVBClient);
                        P_Display.Controls.Add(m_widget_MDT);
                        vb_Zusi.Location = new Point(5, vb_Zusi.Location.Y);
                        vb_Zusi.BackColor = Color.FromArgb(200, 200, 200);
                    }
            }
            catch (Exception e)
            {
                MessageBox.Show("Fehler beim Erstellen des Widgets! (" + e.Message + ")");
            }

            //Graphic is dynamic -> buffered
            this.DoubleBuffered = true;


            m_oldItems = GALRAVIO.MVB.ContextMenu.GetItems(this.GetMVB(), null);
            cMS_Zusi.Items.AddRange(m_oldItems);

            ToolStripItem[] items = EBuLaTools.Utils.GetSwitchModuleItems(EBuLaTools.Module.FIS, maximized);
            cMS_Zusi.Items.AddRange(items);
            handle = Mhandle;
        }

        public String UpdateButtonString
        {
            get { return ""; }
            set
            {
                if (m_oldItems != null)
                {
                    this.ExecuteThreadSafe(delegate
                    {
                        foreach (ToolStripItem item in m_oldItems)
                        { cMS_Zusi.Items.Remove(item); }
                    });

                }

                m_oldItems = GALRAVIO.MVB.ContextMenu.GetItems(this.GetMVB(), value);
                this.ExecuteThreadSafe(delegate() { cMS_Zusi.Items.AddRange(m_oldItems); });
            }
        }

        public GALRAVIO.MVB.MVB GetMVB()
        {
            //HACK if witdget ft is null , we assume it to be mdt
            if (m_widget_FT95 == null)
                return m_widget_MDT != null ? m_widget_MDT.WidgetMVB : null;
            else
                return m_widget_FT95.WidgetMVB;
        }
        public System.Windows.Forms.Control IBIS_Control() { if (m_widget_FT95==null){return m_widget_MDT;} else {return m_widget_FT95;} }

        protected override void Dispose(bool disposing)
        {
            Terminate();
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public void Terminate()
        {
            try
            {
                if (m_widget_FT95 != null)
                {
                    m_widget_FT95.Sound = new NullSound();
                    m_widget_FT95.Dispose();
                    m_widget_FT95 = null;
                }
                if (m_widget_MDT != null)
                {
                    m_widget_MDT.Sound = new NullSound();
                    m_widget_MDT.Dispose();
                    m_widget_MDT = null;
                }
                t.Abort();
                t = null;
                GC.Collect();
            }
            catch (Exception) { }
        }

    }
}
