/*
 * Builds a fixed WinForms panel of Traxx2_TafelDruckknopf push buttons, ValueBevel text labels and
 * one black PictureBox, each placed at an absolute pixel position by InitializeComponent. Both
 * constructors run InitializeComponent first. The bus constructor then passes mvb and localstate
 * to the GALRAVIO_EControl base, keeps the parent control and subscribes m_mvb_MVBEvent to the
 * bus. A click changes at most a button's Light flag, which is held inside that button.
 * GetContextMenuInformation serves the ContextMenuInformation interface.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using GALRAVIO.MVB;
using GALRAVIO.MMIBR185.Properties;

namespace GALRAVIO.MMIBR185.Modules
{
    /// <summary>
    /// Setup board panel: only the PZB and LZB fault switches react to clicks, and only by toggling
    /// their own lamp; bus traffic does not change any button yet.
    /// </summary>
    public class Traxx2_Aufruesttafel : GALRAVIO_EControl, IsFullscreenControl, ContextMenuInformation
    {
        BR185Control parent;

        #region Control Elements

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Twelve push buttons sit between here and zwsZMSZDS_Schalter. Only lzbStoerschalter,
        /// stromabnehmer_Schalter, pzbStoerschalter, tav_Schalter and sifa_Schalter get Click
        /// handlers in InitializeComponent.
        /// </summary>
        private Traxx2_TafelDruckknopf spanungPruefen_Schalter;
        private PictureBox pictureBox1;
        private Traxx2_TafelDruckknopf lzbStoerschalter;
        private Traxx2_TafelDruckknopf stromabnehmer_Schalter;
        private Traxx2_TafelDruckknopf pzbStoerschalter;
        private Traxx2_TafelDruckknopf traxx2_TafelDruckknopf5;
        private Traxx2_TafelDruckknopf tav_Schalter;
        private Traxx2_TafelDruckknopf sifa_Schalter;
        private Traxx2_TafelDruckknopf traxx2_TafelDruckknopf8;
        private Traxx2_TafelDruckknopf zsg_Schalter;
        private Traxx2_TafelDruckknopf beleuchtung_Schalter;
        private Traxx2_TafelDruckknopf tuerschliessystem_Schalter;
        private Traxx2_TafelDruckknopf zwsZMSZDS_Schalter;
        /// <summary>
        /// Twenty-two text labels whose Value strings are set once in InitializeComponent and are
        /// not changed anywhere in this class.
        /// </summary>
        private ValueBevel valueBevel1;
        private ValueBevel valueBevel2;
        private ValueBevel valueBevel3;
        private ValueBevel valueBevel4;
        private ValueBevel valueBevel5;
        private ValueBevel valueBevel6;
        private ValueBevel valueBevel7;
        private ValueBevel valueBevel8;
        private ValueBevel valueBevel9;
        private ValueBevel valueBevel10;
        private ValueBevel valueBevel11;
        private ValueBevel valueBevel12;
        private ValueBevel valueBevel13;
        private ValueBevel valueBevel14;
        private ValueBevel valueBevel15;
        private ValueBevel valueBevel16;
        private ValueBevel valueBevel17;
        private ValueBevel valueBevel18;
        private ValueBevel valueBevel19;
        private ValueBevel valueBevel20;
        private ValueBevel valueBevel21;
        private ValueBevel valueBevel22;
        #endregion


        /// <summary>
        /// Parameterless constructor builds the layout only, with no bus subscription and no
        /// parent, so parent and ce stay unset.
        /// </summary>
        public Traxx2_Aufruesttafel()
        {
            InitializeComponent();
        }

        public Traxx2_Aufruesttafel(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, BR185Control parentControl)
            : base(mvb, localstate)
        {
            // Controls must exist before the bus handler is attached, since a handler that updates
            // lamps would otherwise touch null fields.
            InitializeComponent();
            parent = parentControl;
            // ce is not declared in this class, so it comes from the base. It is assigned again
            // here so that the subscription below uses the same bus object that was passed in.
            ce = mvb;
            // The handler stays attached for the life of the bus object; Dispose does not detach
            // it.
            ce.MVBEvent += new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
        }

        #region Event Handling
        /// <summary>
        /// Raised by the bus for each package. It is attached only in the bus constructor, so it
        /// never runs for an instance built with the parameterless constructor.
        /// </summary>
        private void m_mvb_MVBEvent(MVBPackage package)
        {
        }

        #endregion

        #region Context Menu LSState

        /// <summary>
        /// Returns an empty list, so this panel adds no context menu entries.
        /// </summary>
        public List<Tuple<string, EventHandler>> GetContextMenuInformation()
        {
            // Each call builds a new list, so a caller that adds entries does not affect later
            // calls.
            List<Tuple<string, EventHandler>> returnlist = new List<Tuple<string, EventHandler>>();
            return returnlist;
        }

        #endregion

        private void pzbStoerschalter_Click(object sender, EventArgs e)
        {
            // The lamp state lives only in the control and starts false from InitializeComponent;
            // each click flips it, so two clicks restore the initial state.
            pzbStoerschalter.Light = !pzbStoerschalter.Light;
        }

        private void lzbStoerschalter_Click(object sender, EventArgs e)
        {
            // Uses the same toggle as the PZB handler, but acts only on the LZB lamp.
            lzbStoerschalter.Light = !lzbStoerschalter.Light;
        }

        /// <summary>
        /// This handler and the sifa and pantograph handlers are subscribed to Click, so clicks on
        /// those buttons arrive here but leave their Light state unchanged.
        /// </summary>
        private void tav_Schalter_Click(object sender, EventArgs e)
        {

        }

        private void sifa_Schalter_Click(object sender, EventArgs e)
        {

        }

        private void stromabnehmer_Schalter_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components is only disposed when it is non-null and disposal comes from Dispose
            // rather than a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Dispose runs on both the managed and the finalizer path, so base cleanup
            // happens either way.
            base.Dispose(disposing);


        }

        /// <summary>
        /// Creates every child first, then suspends layout and opens pictureBox1's
        /// ISupportInitialize batch while properties are set. Children are added with labels first,
        /// and in WinForms the first-added control is topmost, so labels lie above buttons where
        /// they overlap. ResumeLayout(false) ends the batch without forcing an immediate layout
        /// pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.spanungPruefen_Schalter = new GALRAVIO.MMIBR185.Modules.Traxx2_TafelDruckknopf();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lzbStoerschalter = new GALRAVIO.MMIBR185.Modules.Traxx2_TafelDruckknopf();
            this.stromabnehmer_Schalter = new GALRAVIO.MMIBR185.Modules.Traxx2_TafelDruckknopf();
            this.pzbStoerschalter = new GALRAVIO.MMIBR185.Modules.Traxx2_TafelDruckknopf();
            this.traxx2_TafelDruckknopf5 = new GALRAVIO.MMIBR185.Modules.Traxx2_TafelDruckknopf();
            this.tav_Schalter = new GALRAVIO.MMIBR185.Modules.Traxx2_TafelDruckknopf();
            this.sifa_Schalter = new GALRAVIO.MMIBR185.Modules.Traxx2_TafelDruckknopf();
            this.traxx2_TafelDruckknopf8 = new GALRAVIO.MMIBR185.Modules.Traxx2_TafelDruckknopf();
            this.zsg_Schalter = new GALRAVIO.MMIBR185.Modules.Traxx2_TafelDruckknopf();
            this.beleuchtung_Schalter = new GALRAVIO.MMIBR185.Modules.Traxx2_TafelDruckknopf();
            this.tuerschliessystem_Schalter = new GALRAVIO.MMIBR185.Modules.Traxx2_TafelDruckknopf();
            this.zwsZMSZDS_Schalter = new GALRAVIO.MMIBR185.Modules.Traxx2_TafelDruckknopf();
            this.valueBevel1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel3 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel4 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel5 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel6 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel7 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel8 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel9 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel10 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel11 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel12 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel13 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel14 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel15 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel16 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel17 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel18 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel19 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel20 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel21 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel22 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // spanungPruefen_Schalter
            // 
            this.spanungPruefen_Schalter.BackColor = System.Drawing.Color.Red;
            this.spanungPruefen_Schalter.ColorButton = System.Drawing.Color.Black;
            this.spanungPruefen_Schalter.ColorButtonLight = System.Drawing.Color.Yellow;
            this.spanungPruefen_Schalter.ColorRing1 = System.Drawing.Color.Firebrick;
            this.spanungPruefen_Schalter.ColorRing2 = System.Drawing.Color.DarkRed;
            this.spanungPruefen_Schalter.Light = false;
            this.spanungPruefen_Schalter.Location = new System.Drawing.Point(160, 45);
            this.spanungPruefen_Schalter.Name = "spanungPruefen_Schalter";
            this.spanungPruefen_Schalter.Scale = 1F;
            this.spanungPruefen_Schalter.Size = new System.Drawing.Size(48, 48);
            this.spanungPruefen_Schalter.TabIndex = 0;
            this.spanungPruefen_Schalter.Value = null;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Black;
            this.pictureBox1.Location = new System.Drawing.Point(3, 45);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(128, 128);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // lzbStoerschalter
            // 
            this.lzbStoerschalter.BackColor = System.Drawing.Color.Red;
            this.lzbStoerschalter.ColorButton = System.Drawing.Color.IndianRed;
            this.lzbStoerschalter.ColorButtonLight = System.Drawing.Color.Salmon;
            this.lzbStoerschalter.ColorRing1 = System.Drawing.Color.Firebrick;
            this.lzbStoerschalter.ColorRing2 = System.Drawing.Color.DarkRed;
            this.lzbStoerschalter.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.lzbStoerschalter.Light = false;
            this.lzbStoerschalter.Location = new System.Drawing.Point(160, 145);
            this.lzbStoerschalter.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lzbStoerschalter.Name = "lzbStoerschalter";
            this.lzbStoerschalter.Scale = 1F;
            this.lzbStoerschalter.Size = new System.Drawing.Size(48, 48);
            this.lzbStoerschalter.TabIndex = 2;
            this.lzbStoerschalter.Value = "LZB";
            this.lzbStoerschalter.Click += new System.EventHandler(this.lzbStoerschalter_Click);
            // 
            // stromabnehmer_Schalter
            // 
            this.stromabnehmer_Schalter.BackColor = System.Drawing.Color.Red;
            this.stromabnehmer_Schalter.ColorButton = System.Drawing.Color.Black;
            this.stromabnehmer_Schalter.ColorButtonLight = System.Drawing.Color.Yellow;
            this.stromabnehmer_Schalter.ColorRing1 = System.Drawing.Color.Firebrick;
            this.stromabnehmer_Schalter.ColorRing2 = System.Drawing.Color.DarkRed;
            this.stromabnehmer_Schalter.Light = false;
            this.stromabnehmer_Schalter.Location = new System.Drawing.Point(230, 45);
            this.stromabnehmer_Schalter.Name = "stromabnehmer_Schalter";
            this.stromabnehmer_Schalter.Scale = 1F;
            this.stromabnehmer_Schalter.Size = new System.Drawing.Size(48, 48);
            this.stromabnehmer_Schalter.TabIndex = 3;
            this.stromabnehmer_Schalter.Value = null;
            this.stromabnehmer_Schalter.Click += new System.EventHandler(this.stromabnehmer_Schalter_Click);
            // 
            // pzbStoerschalter
            // 
            this.pzbStoerschalter.BackColor = System.Drawing.Color.Red;
            this.pzbStoerschalter.ColorButton = System.Drawing.Color.IndianRed;
            this.pzbStoerschalter.ColorButtonLight = System.Drawing.Color.Salmon;
            this.pzbStoerschalter.ColorRing1 = System.Drawing.Color.Firebrick;
            this.pzbStoerschalter.ColorRing2 = System.Drawing.Color.DarkRed;
            this.pzbStoerschalter.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pzbStoerschalter.Light = false;
            this.pzbStoerschalter.Location = new System.Drawing.Point(230, 145);
            this.pzbStoerschalter.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pzbStoerschalter.Name = "pzbStoerschalter";
            this.pzbStoerschalter.Scale = 1F;
            this.pzbStoerschalter.Size = new System.Drawing.Size(48, 48);
            this.pzbStoerschalter.TabIndex = 4;
            this.pzbStoerschalter.Value = "PZB";
            this.pzbStoerschalter.Click += new System.EventHandler(this.pzbStoerschalter_Click);
            // 
            // traxx2_TafelDruckknopf5
            // 
            this.traxx2_TafelDruckknopf5.BackColor = System.Drawing.Color.Red;
            this.traxx2_TafelDruckknopf5.ColorButton = System.Drawing.Color.Black;
            this.traxx2_TafelDruckknopf5.ColorButtonLight = System.Drawing.Color.Yellow;
            this.traxx2_TafelDruckknopf5.ColorRing1 = System.Drawing.Color.Firebrick;
            this.traxx2_TafelDruckknopf5.ColorRing2 = System.Drawing.Color.DarkRed;
            this.traxx2_TafelDruckknopf5.Light = false;
            this.traxx2_TafelDruckknopf5.Location = new System.Drawing.Point(300, 45);
            this.traxx2_TafelDruckknopf5.Name = "traxx2_TafelDruckknopf5";
            this.traxx2_TafelDruckknopf5.Scale = 1F;
            this.traxx2_TafelDruckknopf5.Size = new System.Drawing.Size(48, 48);
            this.traxx2_TafelDruckknopf5.TabIndex = 5;
            this.traxx2_TafelDruckknopf5.Value = null;
            // 
            // tav_Schalter
            // 
            this.tav_Schalter.BackColor = System.Drawing.Color.Red;
            this.tav_Schalter.ColorButton = System.Drawing.Color.Black;
            this.tav_Schalter.ColorButtonLight = System.Drawing.Color.Yellow;
            this.tav_Schalter.ColorRing1 = System.Drawing.Color.Firebrick;
            this.tav_Schalter.ColorRing2 = System.Drawing.Color.DarkRed;
            this.tav_Schalter.Light = false;
            this.tav_Schalter.Location = new System.Drawing.Point(370, 145);
            this.tav_Schalter.Name = "tav_Schalter";
            this.tav_Schalter.Scale = 1F;
            this.tav_Schalter.Size = new System.Drawing.Size(48, 48);
            this.tav_Schalter.TabIndex = 6;
            this.tav_Schalter.Value = null;
            this.tav_Schalter.Click += new System.EventHandler(this.tav_Schalter_Click);
            // 
            // sifa_Schalter
            // 
            this.sifa_Schalter.BackColor = System.Drawing.Color.Red;
            this.sifa_Schalter.ColorButton = System.Drawing.Color.Black;
            this.sifa_Schalter.ColorButtonLight = System.Drawing.Color.Yellow;
            this.sifa_Schalter.ColorRing1 = System.Drawing.Color.Firebrick;
            this.sifa_Schalter.ColorRing2 = System.Drawing.Color.DarkRed;
            this.sifa_Schalter.Light = false;
            this.sifa_Schalter.Location = new System.Drawing.Point(440, 145);
            this.sifa_Schalter.Name = "sifa_Schalter";
            this.sifa_Schalter.Scale = 1F;
            this.sifa_Schalter.Size = new System.Drawing.Size(48, 48);
            this.sifa_Schalter.TabIndex = 7;
            this.sifa_Schalter.Value = null;
            this.sifa_Schalter.Click += new System.EventHandler(this.sifa_Schalter_Click);
            // 
            // traxx2_TafelDruckknopf8
            // 
            this.traxx2_TafelDruckknopf8.BackColor = System.Drawing.Color.Red;
            this.traxx2_TafelDruckknopf8.ColorButton = System.Drawing.Color.Black;
            this.traxx2_TafelDruckknopf8.ColorButtonLight = System.Drawing.Color.Yellow;
            this.traxx2_TafelDruckknopf8.ColorRing1 = System.Drawing.Color.Firebrick;
            this.traxx2_TafelDruckknopf8.ColorRing2 = System.Drawing.Color.DarkRed;
            this.traxx2_TafelDruckknopf8.Light = false;
            this.traxx2_TafelDruckknopf8.Location = new System.Drawing.Point(510, 145);
            this.traxx2_TafelDruckknopf8.Name = "traxx2_TafelDruckknopf8";
            this.traxx2_TafelDruckknopf8.Scale = 1F;
            this.traxx2_TafelDruckknopf8.Size = new System.Drawing.Size(48, 48);
            this.traxx2_TafelDruckknopf8.TabIndex = 8;
            this.traxx2_TafelDruckknopf8.Value = null;
            // 
            // zsg_Schalter
            // 
            this.zsg_Schalter.BackColor = System.Drawing.Color.Red;
            this.zsg_Schalter.ColorButton = System.Drawing.Color.Black;
            this.zsg_Schalter.ColorButtonLight = System.Drawing.Color.Yellow;
            this.zsg_Schalter.ColorRing1 = System.Drawing.Color.Firebrick;
            this.zsg_Schalter.ColorRing2 = System.Drawing.Color.DarkRed;
            this.zsg_Schalter.Light = false;
            this.zsg_Schalter.Location = new System.Drawing.Point(580, 145);
            this.zsg_Schalter.Name = "zsg_Schalter";
            this.zsg_Schalter.Scale = 1F;
            this.zsg_Schalter.Size = new System.Drawing.Size(48, 48);
            this.zsg_Schalter.TabIndex = 9;
            this.zsg_Schalter.Value = null;
            // 
            // beleuchtung_Schalter
            // 
            this.beleuchtung_Schalter.BackColor = System.Drawing.Color.Black;
            this.beleuchtung_Schalter.ColorButton = System.Drawing.Color.LemonChiffon;
            this.beleuchtung_Schalter.ColorButtonLight = System.Drawing.Color.Yellow;
            this.beleuchtung_Schalter.ColorRing1 = System.Drawing.Color.DimGray;
            this.beleuchtung_Schalter.ColorRing2 = System.Drawing.Color.Gray;
            this.beleuchtung_Schalter.Light = false;
            this.beleuchtung_Schalter.Location = new System.Drawing.Point(580, 45);
            this.beleuchtung_Schalter.Name = "beleuchtung_Schalter";
            this.beleuchtung_Schalter.Scale = 1F;
            this.beleuchtung_Schalter.Size = new System.Drawing.Size(48, 48);
            this.beleuchtung_Schalter.TabIndex = 10;
            this.beleuchtung_Schalter.Value = null;
            // 
            // tuerschliessystem_Schalter
            // 
            this.tuerschliessystem_Schalter.BackColor = System.Drawing.Color.Red;
            this.tuerschliessystem_Schalter.ColorButton = System.Drawing.Color.Black;
            this.tuerschliessystem_Schalter.ColorButtonLight = System.Drawing.Color.Yellow;
            this.tuerschliessystem_Schalter.ColorRing1 = System.Drawing.Color.Firebrick;
            this.tuerschliessystem_Schalter.ColorRing2 = System.Drawing.Color.DarkRed;
            this.tuerschliessystem_Schalter.Light = false;
            this.tuerschliessystem_Schalter.Location = new System.Drawing.Point(370, 37);
            this.tuerschliessystem_Schalter.Name = "tuerschliessystem_Schalter";
            this.tuerschliessystem_Schalter.Scale = 1F;
            this.tuerschliessystem_Schalter.Size = new System.Drawing.Size(64, 64);
            this.tuerschliessystem_Schalter.TabIndex = 11;
            this.tuerschliessystem_Schalter.Value = null;
            // 
            // zwsZMSZDS_Schalter
            // 
            this.zwsZMSZDS_Schalter.BackColor = System.Drawing.Color.Red;
            this.zwsZMSZDS_Schalter.ColorButton = System.Drawing.Color.Black;
            this.zwsZMSZDS_Schalter.ColorButtonLight = System.Drawing.Color.Yellow;
            this.zwsZMSZDS_Schalter.ColorRing1 = System.Drawing.Color.Firebrick;
            this.zwsZMSZDS_Schalter.ColorRing2 = System.Drawing.Color.DarkRed;
            this.zwsZMSZDS_Schalter.Light = false;
            this.zwsZMSZDS_Schalter.Location = new System.Drawing.Point(457, 34);
            this.zwsZMSZDS_Schalter.Name = "zwsZMSZDS_Schalter";
            this.zwsZMSZDS_Schalter.Scale = 1F;
            this.zwsZMSZDS_Schalter.Size = new System.Drawing.Size(72, 72);
            this.zwsZMSZDS_Schalter.TabIndex = 12;
            this.zwsZMSZDS_Schalter.Value = null;
            // 
            // valueBevel1
            // 
            this.valueBevel1.Blinking = false;
            this.valueBevel1.BlinkingInterval = 500;
            this.valueBevel1.DimControl = true;
            this.valueBevel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel1.Image = null;
            this.valueBevel1.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel1.Location = new System.Drawing.Point(230, 112);
            this.valueBevel1.Name = "valueBevel1";
            this.valueBevel1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel1.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel1.Selected = false;
            this.valueBevel1.Size = new System.Drawing.Size(48, 10);
            this.valueBevel1.TabIndex = 13;
            this.valueBevel1.Text = "valueBevel1";
            this.valueBevel1.Value = "PZB";
            this.valueBevel1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel2
            // 
            this.valueBevel2.Blinking = false;
            this.valueBevel2.BlinkingInterval = 500;
            this.valueBevel2.DimControl = true;
            this.valueBevel2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel2.Image = null;
            this.valueBevel2.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel2.Location = new System.Drawing.Point(220, 124);
            this.valueBevel2.Name = "valueBevel2";
            this.valueBevel2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel2.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel2.Selected = false;
            this.valueBevel2.Size = new System.Drawing.Size(68, 10);
            this.valueBevel2.TabIndex = 14;
            this.valueBevel2.Text = "valueBevel2";
            this.valueBevel2.Value = "Störschalter";
            this.valueBevel2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel3
            // 
            this.valueBevel3.Blinking = false;
            this.valueBevel3.BlinkingInterval = 500;
            this.valueBevel3.DimControl = true;
            this.valueBevel3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel3.Image = null;
            this.valueBevel3.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel3.Location = new System.Drawing.Point(150, 124);
            this.valueBevel3.Name = "valueBevel3";
            this.valueBevel3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel3.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel3.Selected = false;
            this.valueBevel3.Size = new System.Drawing.Size(68, 10);
            this.valueBevel3.TabIndex = 16;
            this.valueBevel3.Text = "valueBevel3";
            this.valueBevel3.Value = "Störschalter";
            this.valueBevel3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel4
            // 
            this.valueBevel4.Blinking = false;
            this.valueBevel4.BlinkingInterval = 500;
            this.valueBevel4.DimControl = true;
            this.valueBevel4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel4.Image = null;
            this.valueBevel4.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel4.Location = new System.Drawing.Point(160, 112);
            this.valueBevel4.Name = "valueBevel4";
            this.valueBevel4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel4.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel4.Selected = false;
            this.valueBevel4.Size = new System.Drawing.Size(48, 10);
            this.valueBevel4.TabIndex = 15;
            this.valueBevel4.Text = "valueBevel4";
            this.valueBevel4.Value = "LZB";
            this.valueBevel4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel5
            // 
            this.valueBevel5.Blinking = false;
            this.valueBevel5.BlinkingInterval = 500;
            this.valueBevel5.DimControl = true;
            this.valueBevel5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel5.Image = null;
            this.valueBevel5.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel5.Location = new System.Drawing.Point(346, 124);
            this.valueBevel5.Name = "valueBevel5";
            this.valueBevel5.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel5.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel5.Selected = false;
            this.valueBevel5.Size = new System.Drawing.Size(95, 10);
            this.valueBevel5.TabIndex = 18;
            this.valueBevel5.Text = "valueBevel5";
            this.valueBevel5.Value = "Traktionssperre";
            this.valueBevel5.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel6
            // 
            this.valueBevel6.Blinking = false;
            this.valueBevel6.BlinkingInterval = 500;
            this.valueBevel6.DimControl = true;
            this.valueBevel6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel6.Image = null;
            this.valueBevel6.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel6.Location = new System.Drawing.Point(369, 112);
            this.valueBevel6.Name = "valueBevel6";
            this.valueBevel6.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel6.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel6.Selected = false;
            this.valueBevel6.Size = new System.Drawing.Size(48, 10);
            this.valueBevel6.TabIndex = 17;
            this.valueBevel6.Text = "valueBevel6";
            this.valueBevel6.Value = "TAV";
            this.valueBevel6.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel7
            // 
            this.valueBevel7.Blinking = false;
            this.valueBevel7.BlinkingInterval = 500;
            this.valueBevel7.DimControl = true;
            this.valueBevel7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel7.Image = null;
            this.valueBevel7.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel7.Location = new System.Drawing.Point(371, 136);
            this.valueBevel7.Name = "valueBevel7";
            this.valueBevel7.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel7.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel7.Selected = false;
            this.valueBevel7.Size = new System.Drawing.Size(48, 10);
            this.valueBevel7.TabIndex = 19;
            this.valueBevel7.Text = "valueBevel7";
            this.valueBevel7.Value = "I";
            this.valueBevel7.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel8
            // 
            this.valueBevel8.Blinking = false;
            this.valueBevel8.BlinkingInterval = 500;
            this.valueBevel8.DimControl = true;
            this.valueBevel8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel8.Image = null;
            this.valueBevel8.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel8.Location = new System.Drawing.Point(419, 166);
            this.valueBevel8.Name = "valueBevel8";
            this.valueBevel8.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel8.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel8.Selected = false;
            this.valueBevel8.Size = new System.Drawing.Size(10, 10);
            this.valueBevel8.TabIndex = 20;
            this.valueBevel8.Text = "valueBevel8";
            this.valueBevel8.Value = "0";
            this.valueBevel8.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel9
            // 
            this.valueBevel9.Blinking = false;
            this.valueBevel9.BlinkingInterval = 500;
            this.valueBevel9.DimControl = true;
            this.valueBevel9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel9.Image = null;
            this.valueBevel9.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel9.Location = new System.Drawing.Point(581, 136);
            this.valueBevel9.Name = "valueBevel9";
            this.valueBevel9.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel9.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel9.Selected = false;
            this.valueBevel9.Size = new System.Drawing.Size(48, 10);
            this.valueBevel9.TabIndex = 23;
            this.valueBevel9.Text = "valueBevel9";
            this.valueBevel9.Value = "2";
            this.valueBevel9.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel10
            // 
            this.valueBevel10.Blinking = false;
            this.valueBevel10.BlinkingInterval = 500;
            this.valueBevel10.DimControl = true;
            this.valueBevel10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel10.Image = null;
            this.valueBevel10.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel10.Location = new System.Drawing.Point(557, 124);
            this.valueBevel10.Name = "valueBevel10";
            this.valueBevel10.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel10.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel10.Selected = false;
            this.valueBevel10.Size = new System.Drawing.Size(95, 10);
            this.valueBevel10.TabIndex = 22;
            this.valueBevel10.Text = "valueBevel10";
            this.valueBevel10.Value = "ZSG";
            this.valueBevel10.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel11
            // 
            this.valueBevel11.Blinking = false;
            this.valueBevel11.BlinkingInterval = 500;
            this.valueBevel11.DimControl = true;
            this.valueBevel11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel11.Image = null;
            this.valueBevel11.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel11.Location = new System.Drawing.Point(580, 112);
            this.valueBevel11.Name = "valueBevel11";
            this.valueBevel11.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel11.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel11.Selected = false;
            this.valueBevel11.Size = new System.Drawing.Size(48, 10);
            this.valueBevel11.TabIndex = 21;
            this.valueBevel11.Text = "valueBevel11";
            this.valueBevel11.Value = "1";
            this.valueBevel11.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel12
            // 
            this.valueBevel12.Blinking = false;
            this.valueBevel12.BlinkingInterval = 500;
            this.valueBevel12.DimControl = true;
            this.valueBevel12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel12.Image = null;
            this.valueBevel12.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel12.Location = new System.Drawing.Point(440, 124);
            this.valueBevel12.Name = "valueBevel12";
            this.valueBevel12.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel12.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel12.Selected = false;
            this.valueBevel12.Size = new System.Drawing.Size(48, 10);
            this.valueBevel12.TabIndex = 24;
            this.valueBevel12.Text = "valueBevel12";
            this.valueBevel12.Value = "Sifa";
            this.valueBevel12.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel13
            // 
            this.valueBevel13.Blinking = false;
            this.valueBevel13.BlinkingInterval = 500;
            this.valueBevel13.DimControl = true;
            this.valueBevel13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel13.Image = null;
            this.valueBevel13.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel13.Location = new System.Drawing.Point(488, 167);
            this.valueBevel13.Name = "valueBevel13";
            this.valueBevel13.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel13.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel13.Selected = false;
            this.valueBevel13.Size = new System.Drawing.Size(10, 10);
            this.valueBevel13.TabIndex = 26;
            this.valueBevel13.Text = "valueBevel13";
            this.valueBevel13.Value = "0";
            this.valueBevel13.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel14
            // 
            this.valueBevel14.Blinking = false;
            this.valueBevel14.BlinkingInterval = 500;
            this.valueBevel14.DimControl = true;
            this.valueBevel14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel14.Image = null;
            this.valueBevel14.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel14.Location = new System.Drawing.Point(440, 136);
            this.valueBevel14.Name = "valueBevel14";
            this.valueBevel14.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel14.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel14.Selected = false;
            this.valueBevel14.Size = new System.Drawing.Size(48, 10);
            this.valueBevel14.TabIndex = 25;
            this.valueBevel14.Text = "valueBevel14";
            this.valueBevel14.Value = "I";
            this.valueBevel14.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel15
            // 
            this.valueBevel15.Blinking = false;
            this.valueBevel15.BlinkingInterval = 500;
            this.valueBevel15.DimControl = true;
            this.valueBevel15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel15.Image = null;
            this.valueBevel15.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel15.Location = new System.Drawing.Point(348, 65);
            this.valueBevel15.Name = "valueBevel15";
            this.valueBevel15.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel15.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel15.Selected = false;
            this.valueBevel15.Size = new System.Drawing.Size(10, 10);
            this.valueBevel15.TabIndex = 29;
            this.valueBevel15.Text = "valueBevel15";
            this.valueBevel15.Value = "0";
            this.valueBevel15.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel16
            // 
            this.valueBevel16.Blinking = false;
            this.valueBevel16.BlinkingInterval = 500;
            this.valueBevel16.DimControl = true;
            this.valueBevel16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel16.Image = null;
            this.valueBevel16.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel16.Location = new System.Drawing.Point(300, 34);
            this.valueBevel16.Name = "valueBevel16";
            this.valueBevel16.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel16.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel16.Selected = false;
            this.valueBevel16.Size = new System.Drawing.Size(48, 10);
            this.valueBevel16.TabIndex = 28;
            this.valueBevel16.Text = "valueBevel16";
            this.valueBevel16.Value = "I";
            this.valueBevel16.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel17
            // 
            this.valueBevel17.Blinking = false;
            this.valueBevel17.BlinkingInterval = 500;
            this.valueBevel17.DimControl = true;
            this.valueBevel17.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel17.Image = null;
            this.valueBevel17.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel17.Location = new System.Drawing.Point(300, 21);
            this.valueBevel17.Name = "valueBevel17";
            this.valueBevel17.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel17.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel17.Selected = false;
            this.valueBevel17.Size = new System.Drawing.Size(48, 10);
            this.valueBevel17.TabIndex = 27;
            this.valueBevel17.Text = "valueBevel17";
            this.valueBevel17.Value = "FIS";
            this.valueBevel17.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel18
            // 
            this.valueBevel18.Blinking = false;
            this.valueBevel18.BlinkingInterval = 500;
            this.valueBevel18.DimControl = true;
            this.valueBevel18.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel18.Image = null;
            this.valueBevel18.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel18.Location = new System.Drawing.Point(280, 65);
            this.valueBevel18.Name = "valueBevel18";
            this.valueBevel18.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel18.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel18.Selected = false;
            this.valueBevel18.Size = new System.Drawing.Size(17, 10);
            this.valueBevel18.TabIndex = 32;
            this.valueBevel18.Text = "valueBevel18";
            this.valueBevel18.Value = "1+2";
            this.valueBevel18.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel19
            // 
            this.valueBevel19.Blinking = false;
            this.valueBevel19.BlinkingInterval = 500;
            this.valueBevel19.DimControl = true;
            this.valueBevel19.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel19.Image = null;
            this.valueBevel19.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel19.Location = new System.Drawing.Point(227, 34);
            this.valueBevel19.Name = "valueBevel19";
            this.valueBevel19.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel19.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel19.Selected = false;
            this.valueBevel19.Size = new System.Drawing.Size(54, 10);
            this.valueBevel19.TabIndex = 31;
            this.valueBevel19.Text = "valueBevel19";
            this.valueBevel19.Value = "1   auto   2";
            this.valueBevel19.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel20
            // 
            this.valueBevel20.Blinking = false;
            this.valueBevel20.BlinkingInterval = 500;
            this.valueBevel20.DimControl = true;
            this.valueBevel20.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel20.Image = null;
            this.valueBevel20.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel20.Location = new System.Drawing.Point(230, 21);
            this.valueBevel20.Name = "valueBevel20";
            this.valueBevel20.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel20.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel20.Selected = false;
            this.valueBevel20.Size = new System.Drawing.Size(48, 12);
            this.valueBevel20.TabIndex = 30;
            this.valueBevel20.Text = "valueBevel20";
            this.valueBevel20.Value = "Pantogr.";
            this.valueBevel20.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel21
            // 
            this.valueBevel21.Blinking = false;
            this.valueBevel21.BlinkingInterval = 500;
            this.valueBevel21.DimControl = true;
            this.valueBevel21.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel21.Image = null;
            this.valueBevel21.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel21.Location = new System.Drawing.Point(157, 34);
            this.valueBevel21.Name = "valueBevel21";
            this.valueBevel21.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel21.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel21.Selected = false;
            this.valueBevel21.Size = new System.Drawing.Size(54, 10);
            this.valueBevel21.TabIndex = 33;
            this.valueBevel21.Text = "valueBevel21";
            this.valueBevel21.Value = "+          -";
            this.valueBevel21.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel22
            // 
            this.valueBevel22.Blinking = false;
            this.valueBevel22.BlinkingInterval = 500;
            this.valueBevel22.DimControl = true;
            this.valueBevel22.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel22.Image = null;
            this.valueBevel22.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel22.Location = new System.Drawing.Point(579, 21);
            this.valueBevel22.Name = "valueBevel22";
            this.valueBevel22.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel22.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel22.Selected = false;
            this.valueBevel22.Size = new System.Drawing.Size(48, 10);
            this.valueBevel22.TabIndex = 34;
            this.valueBevel22.Text = "valueBevel22";
            this.valueBevel22.Value = "Licht";
            this.valueBevel22.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // Traxx2_Aufruesttafel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.valueBevel22);
            this.Controls.Add(this.valueBevel21);
            this.Controls.Add(this.valueBevel18);
            this.Controls.Add(this.valueBevel19);
            this.Controls.Add(this.valueBevel20);
            this.Controls.Add(this.valueBevel15);
            this.Controls.Add(this.valueBevel16);
            this.Controls.Add(this.valueBevel17);
            this.Controls.Add(this.valueBevel13);
            this.Controls.Add(this.valueBevel14);
            this.Controls.Add(this.valueBevel12);
            this.Controls.Add(this.valueBevel9);
            this.Controls.Add(this.valueBevel10);
            this.Controls.Add(this.valueBevel11);
            this.Controls.Add(this.valueBevel8);
            this.Controls.Add(this.valueBevel7);
            this.Controls.Add(this.valueBevel5);
            this.Controls.Add(this.valueBevel6);
            this.Controls.Add(this.valueBevel3);
            this.Controls.Add(this.valueBevel4);
            this.Controls.Add(this.valueBevel2);
            this.Controls.Add(this.valueBevel1);
            this.Controls.Add(this.zwsZMSZDS_Schalter);
            this.Controls.Add(this.tuerschliessystem_Schalter);
            this.Controls.Add(this.beleuchtung_Schalter);
            this.Controls.Add(this.zsg_Schalter);
            this.Controls.Add(this.traxx2_TafelDruckknopf8);
            this.Controls.Add(this.sifa_Schalter);
            this.Controls.Add(this.tav_Schalter);
            this.Controls.Add(this.traxx2_TafelDruckknopf5);
            this.Controls.Add(this.pzbStoerschalter);
            this.Controls.Add(this.stromabnehmer_Schalter);
            this.Controls.Add(this.lzbStoerschalter);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.spanungPruefen_Schalter);
            this.Name = "Traxx2_Aufruesttafel";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
