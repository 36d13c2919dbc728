/*
 * Runs a keypad screen on which the driver enters a train number and a variant for coupled units,
 * and hands them on over the MVB bus. The constructor subscribes to bus events and requests the
 * unit count, the current numbers and the clock. m_mvb_MVBEvent routes the replies to FISReceived
 * and ZSGMessageReceived, which refill the rows through UpdateValues and UpdateUnits.
 * Button_Pressed moves state through Nix, Auswahl, Zugnummer and Variante. After each change of
 * state it calls FireButtonChangedEvent and then UpdateHighlight, so the softkey lists and field
 * colours follow the new state. The last E press sends number and variant joined with '#' and
 * returns to Nix.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using GALRAVIO.MVBDevice;
using System.Windows.Forms;

namespace GALRAVIO.MMIBR185.Modules
{
    /// <summary>
    /// The state machine keeps its step in state and the chosen unit in selectedUnits. The
    /// highlight and softkey methods read both fields, so both must be set before those methods are
    /// called.
    /// </summary>
    public class ET42x_FIS_Zugnummereingabe : GALRAVIO_EControl
    {
        #region Fields
        Color GALRAVIO_BLUE;

        Color GALRAVIO_ORANGE;

        private bool changed;

        private bool completed;

        private bool fisActive;
        #endregion

        #region Members
        /// <summary>
        /// Also passed to the base constructor and kept here unchanged.
        /// </summary>
        readonly DIAGNOSEState localstate;
        /// <summary>
        /// Designer container, released in Dispose(bool). InitializeComponent never assigns it, so
        /// that release only runs if something else sets it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Heading_Br145_146 heading;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vB_10;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel4;
        /// <summary>
        /// Label fields "Zug 1" to "Zug 4". UpdateUnits shows and hides each one together with its
        /// value field, and vbZ1 is never hidden.
        /// </summary>
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZ1;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZ2;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZ3;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZ4;
        /// <summary>
        /// Value fields for each unit's number. They start as "?", get a number or the dash
        /// placeholder from UpdateValues, and are emptied by UpdateHighlight on return to Nix.
        /// </summary>
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZ1V;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZ2V;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZ3V;
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZ4V;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel1;
        /// <summary>
        /// Variant entry field. Button_Pressed limits it to 3 digits and only changes it in the
        /// Variante state.
        /// </summary>
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbVarianteV;
        /// <summary>
        /// Number entry field. Button_Pressed limits it to 6 digits and only appends to it in the
        /// Zugnummer state.
        /// </summary>
        private GALRAVIO.MMIBR185.Modules.ValueBevel vbZugNrV;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel6;
        private GALRAVIO.MMIBR185.Modules.ValueBevel valueBevel7;
        /// <summary>
        /// Stays visible through Zugnummer and Variante. Those states are reached only from
        /// Auswahl, and UpdateHighlight leaves the panel's visibility unchanged in them.
        /// </summary>
        private RightSoftKeyButtons_BR145_146 rightSoftKeyButtons1;

        readonly GALRAVIO.MVBDevice.DisplayType tz1;
        readonly GALRAVIO.MVBDevice.DisplayType tz2;
        readonly GALRAVIO.MVBDevice.DisplayType tz3;
        readonly GALRAVIO.MVBDevice.DisplayType tz4;

        /// <summary>
        /// Unit flag stored by the B1 to B5 keys in Nix. Only the Tz2, Tz3 and Tz4 flags change the
        /// display, through FlagsHelper.IsSet in UpdateHighlightColors and a bitwise mask in
        /// GetSoftkeySelected.
        /// </summary>
        Units selectedUnits;
        #endregion

        /// <summary>
        /// Passes null as args, so this overload always makes the main constructor request the unit
        /// count from the ZSG.
        /// </summary>
        public ET42x_FIS_Zugnummereingabe(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
            : this(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, null)
        {

        }

        /// <summary>
        /// One data object per unit row. FISReceived writes their Zugnr, and UpdateValues copies it
        /// into vbZ1V to vbZ4V.
        /// </summary>
        readonly ET_42x_FIS_Uebersicht_GPS_Data tz1Data = new ET_42x_FIS_Uebersicht_GPS_Data();
        readonly ET_42x_FIS_Uebersicht_GPS_Data tz2Data = new ET_42x_FIS_Uebersicht_GPS_Data();
        readonly ET_42x_FIS_Uebersicht_GPS_Data tz3Data = new ET_42x_FIS_Uebersicht_GPS_Data();
        readonly ET_42x_FIS_Uebersicht_GPS_Data tz4Data = new ET_42x_FIS_Uebersicht_GPS_Data();

        /// <summary>
        /// Current step of the keypad state machine. UpdateHighlight, UpdateHighlightColors,
        /// GetSoftkeyText, GetSoftkeySelected and SetInverse all read it.
        /// </summary>
        RoutenStateZugnummer state;

        /// <summary>
        /// Number of coupled units, taken from the constructor argument or from the units_list
        /// reply. Only comparisons with 1, 2 and 3 use it, so any value above 4 acts like 4, and
        /// any value below 2 shows only row 1.
        /// </summary>
        int unitCount = 4;

        /// <summary>
        /// Reset to 1 together with startCounter and destCounter whenever a unit key starts a new
        /// selection in Nix.
        /// </summary>
        int lineCounter = 1;

        int startCounter = 1;

        int destCounter = 1;

        /// <summary>
        /// args may carry the unit count as a boxed int. Any other value, including null, leads to
        /// a ZSG request instead.
        /// </summary>
        public ET42x_FIS_Zugnummereingabe(GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, object args)
            : base(mvb, localstate)
        {
            // Must run first, because every following step touches controls created there, such as
            // heading and rightSoftKeyButtons1.
            InitializeComponent();

            // Double buffering reduces flicker when several fields are repainted one after
            // another.
            DoubleBuffered = true;

            // m_localstate, used further down for the brightness, is a separate member from this
            // field.
            this.localstate = localstate;

            this.GALRAVIO_BLUE = GALRAVIO_BLUE;
            this.GALRAVIO_ORANGE = GALRAVIO_ORANGE;

            // ce holds the bus reference that is used for the subscription and cleared again in
            // Dispose.
            ce = mvb;
            // The handler must be removed again in Dispose. Otherwise bus events keep reaching
            // this control after it is gone.
            ce.MVBEvent += m_mvb_MVBEvent;

            heading.SetCenterText("Flügelzugnummereingabe");

            // Hidden while in Nix. UpdateHighlight shows the panel once state reaches Auswahl.
            rightSoftKeyButtons1.Visible = false;
            // Three labelled keys. The fourth position is passed as null, so that key gets no
            // SoftKey.
            rightSoftKeyButtons1.SetButtons(
                new SoftKey { Text = "zurück" },
                new SoftKey { Text = "weiter" },
                new SoftKey { Text = "Über-\nnehmen" },
                null);

            // An int argument gives the number of coupled units directly. Without it the count is
            // requested from the ZSG and set later by the "units_list" reply.
            if(args != null && args is int)
            {
                // The type check just above means this unboxing cannot fail.
                unitCount = (int) args;

                // Applies the given count to the row visibility at once, without waiting for any
                // bus reply.
                UpdateUnits();
            }
            else
            {
                // Until that reply arrives, unitCount keeps its default of 4 and all four unit
                // rows stay visible.
                RequestZSGData("REQUEST_UNITS");
            }

            // The brightness is read from m_localstate, not from the localstate field set above.
            SetBrightness(m_localstate.Brightness);

            // Asks the FIS for the current train numbers so the unit rows get filled by
            // FISReceived.
            RequestFISData("request_fis_update_tf");

            // The reply arrives as a "virtual_time" message and sets the heading clock.
            RequestZSGData("REQUEST_VIRTUAL_TIME");
        }

        /// <summary>
        /// Releases the bus subscription and then hands on to the base cleanup, which in turn
        /// reaches Dispose(bool).
        /// </summary>
        public override void Dispose()
        {
            if (ce != null)
            {
                // Unsubscribing before clearing ce means no further MVB events reach a disposed
                // control.
                ce.MVBEvent -= m_mvb_MVBEvent;

                // With ce cleared, a second call to Dispose skips the unsubscribe step.
                ce = null;
            }

            base.Dispose();
        }

        /// <summary>
        /// Runs the base handling first and then recolours the highlight for the current state.
        /// </summary>
        public override void SetInverse(bool value)
        {
            base.SetInverse(value);

            // Erzeuge erst ein Steuerelement...
            if(vbZ1 == null || state == RoutenStateZugnummer.Auswahl)
            {
                // The vbZ1 check covers a call before InitializeComponent has created the fields.
                // In Auswahl the colours are left as they are.
                return;
            }

            // Reapplies the state highlight so it picks up the orange matching the new inverse
            // setting.
            UpdateHighlightColors();
        }

        /// <summary>
        /// Requests the status line on this screen. The getter returns true on every call.
        /// </summary>
        public override bool ShowStatusLine
        {
            get
            {
                return true;
            }
        }

        #region Methods
        #region MVB
        /// <summary>
        /// Handler for every MVB package. It filters by target first and then dispatches by source.
        /// </summary>
        private void m_mvb_MVBEvent(GALRAVIO.MVB.MVBPackage package)
        {
            // Source and target are compared in lower case, so the names on the bus may use any
            // casing.
            var source = package.Source.ToLower();
            var target = package.Target.ToLower();

            // Only broadcasts and messages for the mfd, ccd or tdd displays are handled. All other
            // traffic is dropped here.
            if (target != "broadcast" && target != "mfd" && target != "ccd" && target != "tdd")
                return;

            // The try block covers only the dispatch, not the lower-casing and filtering above it.
            try
            {
                // The branches are checked in order. A FIS broadcast never reaches
                // ZSGMessageReceived, and a ZSG message never reaches OtherMessageReceived.
                if (target == "broadcast" && source == "fis")
                {
                    // Every FIS broadcast goes to FISReceived whatever its ID. That method picks
                    // the IDs it handles.
                    FISReceived(package);
                }
                else if (source == "zsg" && (target == "broadcast" || target == "mfd" || target == "ccd"))
                {
                    // The ZSG branch accepts mfd and ccd but not tdd, so a ZSG message addressed
                    // to tdd passes the filter above and then matches no branch.
                    ZSGMessageReceived(package);
                }
                else if (target == "broadcast")
                {
                    // Only broadcasts from sources other than fis and zsg reach this branch.
                    // Messages from those other sources to mfd, ccd or tdd match no branch.
                    OtherMessageReceived(package);
                }
            }
            catch (Exception ex)
            {
                // Any exception from a handler is shown in a message box, together with its stack
                // trace, instead of leaving the bus event handler.
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Handles one FIS ID. Any other ID falls through the switch and is ignored.
        /// </summary>
        private void FISReceived(GALRAVIO.MVB.MVBPackage package)
        {
            switch(package.ID)
            {
                case "fis_et42x_zugnr_variante":
                    // A single number-and-variant value is stored for all four units at once, so
                    // every row shows the same text.
                    tz1Data.Zugnr = tz2Data.Zugnr = tz3Data.Zugnr = tz4Data.Zugnr = (string)package.Data;

                    // Refreshes all four rows, hidden ones included.
                    UpdateValues();
                break;
            }
        }
        #endregion

        /// <summary>
        /// Copies each unit's Zugnr into its value field. Visibility is not checked, so hidden rows
        /// are updated as well.
        /// </summary>
        private void UpdateValues()
        {
            // All four row updates are wrapped in a single ExecuteThreadSafe call, because this
            // runs from the bus event handler and not from a key press.
            EBuLaTools.Utils.ExecuteThreadSafe(this, () =>
            {
                // An empty or null number is shown as the dash placeholder, so a unit without a
                // train number never shows a blank row.
                if (string.IsNullOrEmpty(tz1Data.Zugnr))
                    vbZ1V.Value = "------ ---";
                else
                    vbZ1V.Value = tz1Data.Zugnr;

                if (string.IsNullOrEmpty(tz2Data.Zugnr))
                    vbZ2V.Value = "------ ---";
                else
                    vbZ2V.Value = tz2Data.Zugnr;

                if (string.IsNullOrEmpty(tz3Data.Zugnr))
                    vbZ3V.Value = "------ ---";
                else
                    vbZ3V.Value = tz3Data.Zugnr;

                if (string.IsNullOrEmpty(tz4Data.Zugnr))
                    vbZ4V.Value = "------ ---";
                else
                    vbZ4V.Value = tz4Data.Zugnr;
            });
        }

        /// <summary>
        /// Handles the unit list and the clock. Any other ZSG ID falls through the switch and is
        /// ignored.
        /// </summary>
        private void ZSGMessageReceived(GALRAVIO.MVB.MVBPackage package)
        {
            switch (package.ID)
            {
                case "units_list":
                    // The unit count is the number of '#'-separated entries, e.g. "a#b#c" gives 3.
                    // An empty string still splits into one entry, so the count is at least 1.
                    var tzStrings = ((string)package.Data).Split('#');

                    // The count is stored as is, even above 4. UpdateUnits and the unit keys only
                    // compare it against 1, 2 and 3.
                    unitCount = tzStrings.Length;

                    UpdateUnits();
                    break;
                case "virtual_time":
                    // The cast expects a boxed DateTime. Any other type throws, and the exception
                    // ends in the message box of m_mvb_MVBEvent.
                    var time = (DateTime)package.Data;
                    // The date and time are formatted with the current culture's short date and
                    // long time patterns.
                    heading.SetDateTime(time.ToShortDateString(), time.ToLongTimeString());
                    break;
            }
        }

        /// <summary>
        /// Shows or hides rows 2 to 4 from unitCount. Row 1 is never touched here.
        /// </summary>
        private void UpdateUnits()
        {
            EBuLaTools.Utils.ExecuteThreadSafe(this, () => {
                // Unit 1 is always shown. Units 2 to 4 are shown only while unitCount reaches
                // their number, e.g. a count of 2 hides rows 3 and 4.
                vbZ4.Visible = vbZ4V.Visible = unitCount > 3;
                vbZ3.Visible = vbZ3V.Visible = unitCount > 2;
                vbZ2.Visible = vbZ2V.Visible = unitCount > 1;
            });
        }

        /// <summary>
        /// Its body is empty, so the broadcasts routed here have no effect.
        /// </summary>
        private void OtherMessageReceived(GALRAVIO.MVB.MVBPackage package)
        {

        }

        /// <summary>
        /// State machine for the keypad. In Nix, B1 to B5 choose the units and enter Auswahl. E
        /// steps from Auswahl to Zugnummer, then to Variante, and then sends the entry and returns
        /// to Nix. In Zugnummer and Variante the keys B0 to B9 type their digit.
        /// </summary>
        public override void Button_Pressed(ButtonType type)
        {
            // Roles of the keys outside digit entry: B1 to B5 start a selection in Nix, B6 cancels
            // in Auswahl, B8 starts the FIS in Nix and B0 leaves the screen. B7 and B9 only type
            // digits.
            switch (type)
            {
                case ButtonType.B0:
                    // Outside of digit entry, B0 leaves for the basic screen.
                    if (state == RoutenStateZugnummer.Nix || state == RoutenStateZugnummer.Auswahl)
                        FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_Grundbild).ToString(), true);
                    else if (state == RoutenStateZugnummer.Zugnummer)
                    {
                        EBuLaTools.Utils.ExecuteThreadSafe(this, () => {
                            // The train number is limited to 6 digits, so further presses are
                            // ignored once it is full.
                            if (vbZugNrV.Value.Length < 6)
                                vbZugNrV.Value += "0";
                        });
                    }
                    else if (state == RoutenStateZugnummer.Variante)
                    {
                        EBuLaTools.Utils.ExecuteThreadSafe(this, () => {
                            // The variant is limited to 3 digits.
                            if (vbVarianteV.Value.Length < 3)
                                vbVarianteV.Value += "0";
                        });
                    }
                    break;
                // A key press only acts when state matches one of the branches; in every other
                // state it is ignored.
                case ButtonType.B1:
                    if (state == RoutenStateZugnummer.Nix)
                    {
                        // B1 selects no extra unit. Unit 1 is still highlighted in the following
                        // states, because vbZ1V is coloured regardless of the selection.
                        selectedUnits = Units.None;

                        // Every new selection resets the counters and clears any half-typed number
                        // and variant, so an earlier entry never carries over.
                        lineCounter = startCounter = destCounter = 1;

                        EBuLaTools.Utils.ExecuteThreadSafe(this, () => {
                            vbVarianteV.Value = vbZugNrV.Value = "";
                        });

                        // The state is changed before the softkey and highlight refresh, because
                        // both read state.
                        state = RoutenStateZugnummer.Auswahl;
                        FireButtonChangedEvent();
                        UpdateHighlight();
                    }
                    else if (state == RoutenStateZugnummer.Zugnummer)
                    {
                        // Same length check as for B0. For example "12345" followed by 1 gives
                        // "123451", and a seventh digit is then dropped.
                        EBuLaTools.Utils.ExecuteThreadSafe(this, () => {
                            if (vbZugNrV.Value.Length < 6)
                                vbZugNrV.Value += "1";
                        });
                    }
                    else if (state == RoutenStateZugnummer.Variante)
                    {
                        EBuLaTools.Utils.ExecuteThreadSafe(this, () => {
                            if (vbVarianteV.Value.Length < 3)
                                vbVarianteV.Value += "1";
                        });
                    }
                    break;
                case ButtonType.B2:
                    if (state == RoutenStateZugnummer.Nix)
                    {
                        // Same sequence as for B1, but the Tz1 flag is stored.
                        selectedUnits = Units.Tz1;

                        lineCounter = startCounter = destCounter = 1;

                        EBuLaTools.Utils.ExecuteThreadSafe(this, () => {
                            vbVarianteV.Value = vbZugNrV.Value = "";
                        });

                        state = RoutenStateZugnummer.Auswahl;
                        FireButtonChangedEvent();
                        UpdateHighlight();
                    }
                    else if (state == RoutenStateZugnummer.Zugnummer)
                    {
                        EBuLaTools.Utils.ExecuteThreadSafe(this, () => {
                            if (vbZugNrV.Value.Length < 6)
                                vbZugNrV.Value += "2";
                        });
                    }
                    else if (state == RoutenStateZugnummer.Variante)
                    {
                        EBuLaTools.Utils.ExecuteThreadSafe(this, () => {
                            if (vbVarianteV.Value.Length < 3)
                                vbVarianteV.Value += "2";
                        });
                    }
                    break;
                case ButtonType.B3:
                    // The unit key only works when that unit exists. With fewer units, a press in
                    // Nix matches none of the branches and does nothing.
                    if (unitCount > 1 && state == RoutenStateZugnummer.Nix)
                    {
                        // Same sequence as for B1, but the Tz2 flag is stored, which
                        // UpdateHighlightColors uses to colour row 2.
                        selectedUnits = Units.Tz2;

                        lineCounter = startCounter = destCounter = 1;

                        EBuLaTools.Utils.ExecuteThreadSafe(this, () => {
                            vbVarianteV.Value = vbZugNrV.Value = "";
                        });

                        state = RoutenStateZugnummer.Auswahl;
                        FireButtonChangedEvent();
                        UpdateHighlight();
                    }
                    else if (state == RoutenStateZugnummer.Zugnummer)
                    {
                        EBuLaTools.Utils.ExecuteThreadSafe(this, () => {
                            if (vbZugNrV.Value.Length < 6)
                                vbZugNrV.Value += "3";
                        });
                    }
                    else if (state == RoutenStateZugnummer.Variante)
                    {
                        EBuLaTools.Utils.ExecuteThreadSafe(this, () => {
                            if (vbVarianteV.Value.Length < 3)
                                vbVarianteV.Value += "3";
                        });
                    }
                    break;
                case ButtonType.B4:
                    // Needs at least three units. With two units, B4 in Nix matches no branch and
                    // does nothing.
                    if (unitCount > 2 && state == RoutenStateZugnummer.Nix)
                    {
                        selectedUnits = Units.Tz3;

                        lineCounter = startCounter = destCounter = 1;

                        EBuLaTools.Utils.ExecuteThreadSafe(this, () => {
                            vbVarianteV.Value = vbZugNrV.Value = "";
                        });

                        state = RoutenStateZugnummer.Auswahl;
                        FireButtonChangedEvent();
                        UpdateHighlight();
                    }
                    else if (state == RoutenStateZugnummer.Zugnummer)
                    {
                        EBuLaTools.Utils.ExecuteThreadSafe(this, () => {
                            if (vbZugNrV.Value.Length < 6)
                                vbZugNrV.Value += "4";
                        });
                    }
                    else if (state == RoutenStateZugnummer.Variante)
                    {
                        EBuLaTools.Utils.ExecuteThreadSafe(this, () => {
                            if (vbVarianteV.Value.Length < 3)
                                vbVarianteV.Value += "4";
                        });
                    }
                    break;
                case ButtonType.B5:
                    // Needs all four units. Below that, B5 in Nix does nothing.
                    if (unitCount > 3 && state == RoutenStateZugnummer.Nix)
                    {
                        selectedUnits = Units.Tz4;

                        lineCounter = startCounter = destCounter = 1;

                        EBuLaTools.Utils.ExecuteThreadSafe(this, () => {
                            vbVarianteV.Value = vbZugNrV.Value = "";
                        });

                        state = RoutenStateZugnummer.Auswahl;
                        FireButtonChangedEvent();
                        UpdateHighlight();
                    }
                    else if (state == RoutenStateZugnummer.Zugnummer)
                    {
                        EBuLaTools.Utils.ExecuteThreadSafe(this, () => {
                            if (vbZugNrV.Value.Length < 6)
                                vbZugNrV.Value += "5";
                        });
                    }
                    else if (state == RoutenStateZugnummer.Variante)
                    {
                        EBuLaTools.Utils.ExecuteThreadSafe(this, () => {
                            if (vbVarianteV.Value.Length < 3)
                                vbVarianteV.Value += "5";
                        });
                    }
                    break;
                case ButtonType.B6:
                    if (state == RoutenStateZugnummer.Auswahl)
                    {
                        // In Auswahl, B6 sends "fis_load_train" with "0" to the FIS and drops the
                        // selection without sending a number.
                        SendData("fis_load_train", "0", "fis");
                        // The state returns to Nix before the refresh, so the softkey lists go
                        // back to the selection layout.
                        state = RoutenStateZugnummer.Nix;

                        EBuLaTools.Utils.ExecuteThreadSafe(this, () => {
                            vbVarianteV.Value = "";
                            vbZugNrV.Value = "";
                        });

                        FireButtonChangedEvent();
                        // In Nix, UpdateHighlight empties the unit rows and hides the right
                        // softkeys.
                        UpdateHighlight();
                    }
                    else if (state == RoutenStateZugnummer.Zugnummer)
                    {
                        EBuLaTools.Utils.ExecuteThreadSafe(this, () => {
                            if (vbZugNrV.Value.Length < 6)
                                vbZugNrV.Value += "6";
                        });
                    }
                    else if (state == RoutenStateZugnummer.Variante)
                    {
                        EBuLaTools.Utils.ExecuteThreadSafe(this, () => {
                            if (vbVarianteV.Value.Length < 3)
                                vbVarianteV.Value += "6";
                        });
                    }
                    break;
                // Has no action in Nix or Auswahl. It only types 7 during entry.
                case ButtonType.B7:
                    if (state == RoutenStateZugnummer.Zugnummer) 
                    {
                        EBuLaTools.Utils.ExecuteThreadSafe(this, () => {
                            if (vbZugNrV.Value.Length < 6)
                                vbZugNrV.Value += "7";
                        });
                    }
                    else if (state == RoutenStateZugnummer.Variante)
                    {
                        EBuLaTools.Utils.ExecuteThreadSafe(this, () => {
                            if (vbVarianteV.Value.Length < 3)
                                vbVarianteV.Value += "7";
                        });
                    }
                    break;
                case ButtonType.B8:
                    // In Nix, B8 sends "fis_start_et42x" with no data.
                    if (state == RoutenStateZugnummer.Nix)
                        SendData("fis_start_et42x", null, "fis");
                    else if (state == RoutenStateZugnummer.Zugnummer)
                    {
                        EBuLaTools.Utils.ExecuteThreadSafe(this, () => {
                            if (vbZugNrV.Value.Length < 6)
                                vbZugNrV.Value += "8";
                        });
                            }
                    else if (state == RoutenStateZugnummer.Variante)
                    {
                        EBuLaTools.Utils.ExecuteThreadSafe(this, () => {
                            if (vbVarianteV.Value.Length < 3)
                                vbVarianteV.Value += "8";
                        });
                    }
                    break;
                // Like B7, this key only types its digit during entry.
                case ButtonType.B9:
                    if (state == RoutenStateZugnummer.Zugnummer)
                    {
                        EBuLaTools.Utils.ExecuteThreadSafe(this, () => {
                            if (vbZugNrV.Value.Length < 6)
                                vbZugNrV.Value += "9";
                        });
                    }
                    else if (state == RoutenStateZugnummer.Variante)
                    {
                        EBuLaTools.Utils.ExecuteThreadSafe(this, () => {
                            if (vbVarianteV.Value.Length < 3)
                                vbVarianteV.Value += "9";
                        });
                    }
                    break;
                case ButtonType.SW:
                    break;
                case ButtonType.I:
                    break;
                case ButtonType.C:
                    // C goes back to the previous screen until digit entry has begun. During entry
                    // it deletes the last digit, and nothing happens when the field is already
                    // empty.
                    if (state == RoutenStateZugnummer.Nix || state == RoutenStateZugnummer.Auswahl)
                        FireReturnToLastControl();
                    else if (state == RoutenStateZugnummer.Zugnummer)
                    {
                        EBuLaTools.Utils.ExecuteThreadSafe(this, () => {
                            // Removes one character, for example "1234" becomes "123".
                            if (vbZugNrV.Value.Length > 0)
                                vbZugNrV.Value = vbZugNrV.Value.Substring(0, vbZugNrV.Value.Length - 1);
                        });
                    }
                    else if (state == RoutenStateZugnummer.Variante)
                    {
                        EBuLaTools.Utils.ExecuteThreadSafe(this, () => {
                            if (vbVarianteV.Value.Length > 0)
                                vbVarianteV.Value = vbVarianteV.Value.Substring(0, vbVarianteV.Value.Length - 1);
                        });
                    }
                    break;
                case ButtonType.E:
                    switch (state)
                    {
                        // In Nix a unit must be chosen first, so E does nothing.
                        case RoutenStateZugnummer.Nix:
                            break;
                        case RoutenStateZugnummer.Auswahl:
                            // Moves to number entry. The highlight then moves to the number field.
                            state = RoutenStateZugnummer.Zugnummer;
                            FireButtonChangedEvent();
                            UpdateHighlight();
                            break;
                        case RoutenStateZugnummer.Zugnummer:
                            // Moves to variant entry. The typed number is kept and stays
                            // highlighted.
                            state = RoutenStateZugnummer.Variante;
                            FireButtonChangedEvent();
                            UpdateHighlight();
                            break;
                        case RoutenStateZugnummer.Variante:

                            // The number and the variant are joined with '#', e.g. "123456" and
                            // "12" are sent as "123456#12". Empty fields are sent as they are.
                            RequestFISData("fis_set_route_et42x_zugnummer", vbZugNrV.Value + "#" + vbVarianteV.Value);

                            // The state returns to Nix before the refresh, so the softkeys revert
                            // to the unit selection and the unit rows are cleared.
                            state = RoutenStateZugnummer.Nix;

                            FireButtonChangedEvent();
                            UpdateHighlight();

                            // The fields are cleared only after the send above, so the values sent
                            // were read before clearing.
                            EBuLaTools.Utils.ExecuteThreadSafe(this, () => {
                                vbVarianteV.Value = vbZugNrV.Value = "";
                            });
                            break;
                    }
                    break;
                case ButtonType.ST:
                    //Störungsliste öffnen
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungListe).ToString(), true);
                    break;
                case ButtonType.V_EQ_0:
                    //Störung "Hilfe" öffnen (+Bremsstellung+)
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe).ToString(), true, null, false);
                    break;
                case ButtonType.V_GR_0:
                    //Störung "Hilfe" öffnen (+Stellung Fahren+)
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe).ToString(), true, null, true);
                    break;
                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    // Inverse and brightness are handed on unchanged, and the parent applies them.
                    FireFireButtonEvent(type);
                    break;
            }
        }

        /// <summary>
        /// Runs the base handling first and then reapplies the highlight with the new colours.
        /// </summary>
        public override void SetColors(Color backColor, Color foreColor, Color textColor)
        {
            base.SetColors(backColor, foreColor, textColor);

            // The highlight depends on backColor, so it is reapplied after every colour change.
            UpdateHighlightColors();
        }

        /// <summary>
        /// Adjusts the layout for the current state and then recolours. It must run after every
        /// change of state so the screen matches state.
        /// </summary>
        private void UpdateHighlight()
        {
            // Only Nix and Auswahl change the layout. The entry states change nothing here and
            // only recolour.
            switch (state)
            { 
                case RoutenStateZugnummer.Nix:
                    // Leaving entry clears the shown unit numbers until the FIS sends them again.
                    vbZ1V.Value = "";
                    vbZ2V.Value = "";
                    vbZ3V.Value = "";
                    vbZ4V.Value = "";

                    // The right-hand softkeys are visible only from Auswahl onwards.
                    rightSoftKeyButtons1.Visible = false;
                    break;
                // In Auswahl the unit rows keep their values; only the panel is shown.
                case RoutenStateZugnummer.Auswahl:
                    rightSoftKeyButtons1.Visible = true;
                    break;
                case RoutenStateZugnummer.Zugnummer:
                    break;
                case RoutenStateZugnummer.Variante:
                    break;
            }

            // The colours are applied in every state, including the entry states that change
            // nothing in the layout.
            UpdateHighlightColors();
        }

        /// <summary>
        /// Paints the entry fields and unit fields with backColor or the orange selection colour.
        /// The colour of each field depends on state and selectedUnits.
        /// </summary>
        private void UpdateHighlightColors()
        {
            // The orange follows the inverse setting, so it is fetched again on every call.
            var selColor = ET42x_SharedData.GetGALRAVIO_ORANGE_COLOR(inverse);
            switch (state)
            {
                // Nix resets all six fields, which clears any highlight left from an earlier
                // selection.
                case RoutenStateZugnummer.Nix:
                    //Ziel Farben zurücksetzen

                    vbVarianteV.BackColor = backColor;
                    vbZugNrV.BackColor = backColor;
                    vbZ1V.BackColor = backColor;
                    vbZ2V.BackColor = backColor;
                    vbZ3V.BackColor = backColor;
                    vbZ4V.BackColor = backColor;

                    break;

                case RoutenStateZugnummer.Auswahl:
                    //Ziel Farben zurücksetzen
                    vbVarianteV.BackColor = backColor;
                    vbZugNrV.BackColor = backColor;
                    // Unit 1 always takes the highlight. Units 2 to 4 take it only when their flag
                    // is in selectedUnits.
                    vbZ1V.BackColor = selColor;

                    if (EBuLaTools.FlagsHelper.IsSet(selectedUnits, Units.Tz2))
                        vbZ2V.BackColor = selColor;

                    if (EBuLaTools.FlagsHelper.IsSet(selectedUnits, Units.Tz3))
                        vbZ3V.BackColor = selColor;

                    if (EBuLaTools.FlagsHelper.IsSet(selectedUnits, Units.Tz4))
                        vbZ4V.BackColor = selColor;
                    break;

                // In Zugnummer the number field takes the highlight and the variant field is
                // reset.
                case RoutenStateZugnummer.Zugnummer:
                    //Ziel Farben zurücksetzen
                    vbVarianteV.BackColor = backColor;
                    vbZugNrV.BackColor = selColor;
                    vbZ1V.BackColor = selColor;

                    if (EBuLaTools.FlagsHelper.IsSet(selectedUnits, Units.Tz2))
                        vbZ2V.BackColor = selColor;

                    if (EBuLaTools.FlagsHelper.IsSet(selectedUnits, Units.Tz3))
                        vbZ3V.BackColor = selColor;

                    if (EBuLaTools.FlagsHelper.IsSet(selectedUnits, Units.Tz4))
                        vbZ4V.BackColor = selColor;

                    break;

                case RoutenStateZugnummer.Variante:
                    // In Variante both input fields are highlighted, while Zugnummer highlights
                    // only the number field.
                    vbVarianteV.BackColor = selColor;
                    vbZugNrV.BackColor = selColor;
                    vbZ1V.BackColor = selColor;

                    if (EBuLaTools.FlagsHelper.IsSet(selectedUnits, Units.Tz2))
                        vbZ2V.BackColor = selColor;

                    if (EBuLaTools.FlagsHelper.IsSet(selectedUnits, Units.Tz3))
                        vbZ3V.BackColor = selColor;

                    if (EBuLaTools.FlagsHelper.IsSet(selectedUnits, Units.Tz4))
                        vbZ4V.BackColor = selColor;

                    break;
            }
        }

        /// <summary>
        /// Always returns ten entries. Unused positions get empty labels, so each remaining label
        /// keeps its key position.
        /// </summary>
        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            // The capacity of 10 matches the number of entries each branch adds.
            var liste = new List<Tuple<string, string, string>>(10);

            switch (state)
            {
                // Positions map to keys B1 to B9 and then B0. So "ZUG Verb" is B1, "Zug 1" to "Zug
                // 4" are B2 to B5, "lösch" is B6, "FIS Start" is B8 and "G" is B0.
                case RoutenStateZugnummer.Nix:
                case RoutenStateZugnummer.Auswahl:
                    liste.Add(new Tuple<string, string, string>("ZUG", "Verb", ""));
                    liste.Add(new Tuple<string, string, string>("Zug", "1", ""));

                    // A missing unit leaves its key label blank instead of shifting the later
                    // labels.
                    if (unitCount > 1)
                        liste.Add(new Tuple<string, string, string>("Zug", "2", ""));
                    else
                        liste.Add(new Tuple<string, string, string>("", "", ""));

                    if (unitCount > 2)
                        liste.Add(new Tuple<string, string, string>("Zug", "3", ""));
                    else
                        liste.Add(new Tuple<string, string, string>("", "", ""));

                    if (unitCount > 3)
                        liste.Add(new Tuple<string, string, string>("Zug", "4", ""));
                    else
                        liste.Add(new Tuple<string, string, string>("", "", ""));

                    liste.Add(new Tuple<string, string, string>("lösch", " ", ""));
                    liste.Add(new Tuple<string, string, string>("", "", ""));
                    liste.Add(new Tuple<string, string, string>("FIS", "Start", ""));
                    liste.Add(new Tuple<string, string, string>("", "", ""));
                    liste.Add(new Tuple<string, string, string>("G", "", ""));
                    break;
                // During digit entry the keys are labelled as a number pad.
                default:
                    liste.Add(new Tuple<string, string, string>("1", "", ""));
                    liste.Add(new Tuple<string, string, string>("2", "", ""));
                    liste.Add(new Tuple<string, string, string>("3", "", ""));
                    liste.Add(new Tuple<string, string, string>("4", "", ""));
                    liste.Add(new Tuple<string, string, string>("5", "", ""));
                    liste.Add(new Tuple<string, string, string>("6", "", ""));
                    liste.Add(new Tuple<string, string, string>("7", "", ""));
                    liste.Add(new Tuple<string, string, string>("8", "", ""));
                    liste.Add(new Tuple<string, string, string>("9", "", ""));
                    liste.Add(new Tuple<string, string, string>("0", "", ""));
                    break;
            }

            return liste;
        }

        /// <summary>
        /// Returns ten flags, in the same positions as the labels from GetSoftkeyText.
        /// </summary>
        public override List<bool> GetSoftkeySelected()
        {
            // Created without a capacity. Each branch adds exactly ten flags.
            var liste = new List<bool>();
            switch (state)
            {
                // Only Auswahl marks keys. Index 1 is the B2 key labelled "Zug 1".
                case RoutenStateZugnummer.Auswahl:
                    liste.Add(false);
                    // The Zug 1 key is always shown as selected in Auswahl.
                    liste.Add(true);

                    // A unit key is shown as selected only when that unit exists and its flag is
                    // set.
                    if (unitCount > 1 && ((selectedUnits & Units.Tz2) == Units.Tz2))
                        liste.Add(true);
                    else
                        liste.Add(false);

                    if (unitCount > 2 && ((selectedUnits & Units.Tz3) == Units.Tz3))
                        liste.Add(true);
                    else
                        liste.Add(false);

                    if (unitCount > 3 && ((selectedUnits & Units.Tz4) == Units.Tz4))
                        liste.Add(true);
                    else
                        liste.Add(false);

                    liste.Add(false);
                    liste.Add(false);
                    liste.Add(false);
                    liste.Add(false);
                    liste.Add(false);
                    break;
                // Nix and both entry states show no key as selected.
                default:

                    liste.Add(false);
                    liste.Add(false);
                    liste.Add(false);
                    liste.Add(false);
                    liste.Add(false);
                    liste.Add(false);
                    liste.Add(false);
                    liste.Add(false);
                    liste.Add(false);
                    liste.Add(false);
                    break;
            }

            return liste;
        }
        /// <summary>
        /// Designer-style override that releases the components container and then defers to the
        /// base.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The bus handler is released in the
            // parameterless Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the screen on a 630 by 422 surface. It holds the heading, two framed areas, the
        /// four unit rows with a label and a value field each, and the number and variant fields
        /// with their captions. The right softkey panel sits at x 478. The value fields start as
        /// "?" and the entry fields empty. SuspendLayout and ResumeLayout put the layout work into
        /// one batch.
        /// </summary>
        private void InitializeComponent()
        {
            this.heading = new GALRAVIO.MMIBR185.Modules.Heading_Br145_146();
            this.vB_10 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel4 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZ1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZ2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZ3 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZ4 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZ1V = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZ2V = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZ3V = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZ4V = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbVarianteV = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vbZugNrV = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel6 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel7 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.rightSoftKeyButtons1 = new GALRAVIO.MMIBR185.Modules.RightSoftKeyButtons_BR145_146();
            this.SuspendLayout();
            // 
            // heading
            // 
            this.heading.Location = new System.Drawing.Point(0, 0);
            this.heading.Name = "heading";
            this.heading.ShowDataTime = true;
            this.heading.Size = new System.Drawing.Size(630, 40);
            this.heading.TabIndex = 22;
            this.heading.TwoLineDateTime = false;
            // 
            // vB_10
            // 
            this.vB_10.Blinking = false;
            this.vB_10.BlinkingInterval = 500;
            this.vB_10.DimControl = true;
            this.vB_10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vB_10.Image = null;
            this.vB_10.ImageSize = new System.Drawing.Size(0, 0);
            this.vB_10.Location = new System.Drawing.Point(0, 39);
            this.vB_10.Name = "vB_10";
            this.vB_10.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vB_10.OverrideTextColor = System.Drawing.Color.Empty;
            this.vB_10.Selected = false;
            this.vB_10.Shape = System.Windows.Forms.Border3DSide.All;
            this.vB_10.Size = new System.Drawing.Size(318, 194);
            this.vB_10.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.vB_10.TabIndex = 70;
            this.vB_10.Text = "valueBevel4";
            this.vB_10.Value = "";
            this.vB_10.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel4
            // 
            this.valueBevel4.Blinking = false;
            this.valueBevel4.BlinkingInterval = 500;
            this.valueBevel4.DimControl = true;
            this.valueBevel4.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel4.Image = null;
            this.valueBevel4.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel4.Location = new System.Drawing.Point(13, 46);
            this.valueBevel4.Name = "valueBevel4";
            this.valueBevel4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel4.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel4.Selected = false;
            this.valueBevel4.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel4.Size = new System.Drawing.Size(280, 31);
            this.valueBevel4.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel4.TabIndex = 73;
            this.valueBevel4.Text = "valueBevel4";
            this.valueBevel4.Value = "Aktuelle Flügelzugnummern:";
            this.valueBevel4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vbZ1
            // 
            this.vbZ1.Blinking = false;
            this.vbZ1.BlinkingInterval = 500;
            this.vbZ1.DimControl = true;
            this.vbZ1.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZ1.Image = null;
            this.vbZ1.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZ1.Location = new System.Drawing.Point(13, 83);
            this.vbZ1.Name = "vbZ1";
            this.vbZ1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZ1.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZ1.Selected = false;
            this.vbZ1.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbZ1.Size = new System.Drawing.Size(67, 31);
            this.vbZ1.Style = WinFormsControls.BevelStyle.Flat;
            this.vbZ1.TabIndex = 74;
            this.vbZ1.Text = "vbZ1";
            this.vbZ1.Value = "Zug 1";
            this.vbZ1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vbZ2
            // 
            this.vbZ2.Blinking = false;
            this.vbZ2.BlinkingInterval = 500;
            this.vbZ2.DimControl = true;
            this.vbZ2.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZ2.Image = null;
            this.vbZ2.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZ2.Location = new System.Drawing.Point(13, 120);
            this.vbZ2.Name = "vbZ2";
            this.vbZ2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZ2.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZ2.Selected = false;
            this.vbZ2.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbZ2.Size = new System.Drawing.Size(67, 31);
            this.vbZ2.Style = WinFormsControls.BevelStyle.Flat;
            this.vbZ2.TabIndex = 75;
            this.vbZ2.Text = "vbZ2";
            this.vbZ2.Value = "Zug 2";
            this.vbZ2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vbZ3
            // 
            this.vbZ3.Blinking = false;
            this.vbZ3.BlinkingInterval = 500;
            this.vbZ3.DimControl = true;
            this.vbZ3.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZ3.Image = null;
            this.vbZ3.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZ3.Location = new System.Drawing.Point(13, 157);
            this.vbZ3.Name = "vbZ3";
            this.vbZ3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZ3.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZ3.Selected = false;
            this.vbZ3.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbZ3.Size = new System.Drawing.Size(67, 31);
            this.vbZ3.Style = WinFormsControls.BevelStyle.Flat;
            this.vbZ3.TabIndex = 76;
            this.vbZ3.Text = "vbZ3";
            this.vbZ3.Value = "Zug 3";
            this.vbZ3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vbZ4
            // 
            this.vbZ4.Blinking = false;
            this.vbZ4.BlinkingInterval = 500;
            this.vbZ4.DimControl = true;
            this.vbZ4.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZ4.Image = null;
            this.vbZ4.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZ4.Location = new System.Drawing.Point(13, 194);
            this.vbZ4.Name = "vbZ4";
            this.vbZ4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZ4.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZ4.Selected = false;
            this.vbZ4.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbZ4.Size = new System.Drawing.Size(67, 31);
            this.vbZ4.Style = WinFormsControls.BevelStyle.Flat;
            this.vbZ4.TabIndex = 77;
            this.vbZ4.Text = "vbZ4";
            this.vbZ4.Value = "Zug 4";
            this.vbZ4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vbZ1V
            // 
            this.vbZ1V.Blinking = false;
            this.vbZ1V.BlinkingInterval = 500;
            this.vbZ1V.DimControl = true;
            this.vbZ1V.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZ1V.Image = null;
            this.vbZ1V.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZ1V.Location = new System.Drawing.Point(86, 84);
            this.vbZ1V.Name = "vbZ1V";
            this.vbZ1V.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZ1V.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZ1V.Selected = false;
            this.vbZ1V.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbZ1V.Size = new System.Drawing.Size(207, 30);
            this.vbZ1V.TabIndex = 78;
            this.vbZ1V.Text = "vbZ1V";
            this.vbZ1V.Value = "?";
            this.vbZ1V.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vbZ2V
            // 
            this.vbZ2V.Blinking = false;
            this.vbZ2V.BlinkingInterval = 500;
            this.vbZ2V.DimControl = true;
            this.vbZ2V.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZ2V.Image = null;
            this.vbZ2V.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZ2V.Location = new System.Drawing.Point(86, 120);
            this.vbZ2V.Name = "vbZ2V";
            this.vbZ2V.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZ2V.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZ2V.Selected = false;
            this.vbZ2V.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbZ2V.Size = new System.Drawing.Size(207, 30);
            this.vbZ2V.TabIndex = 79;
            this.vbZ2V.Text = "vbZ2V";
            this.vbZ2V.Value = "?";
            this.vbZ2V.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vbZ3V
            // 
            this.vbZ3V.Blinking = false;
            this.vbZ3V.BlinkingInterval = 500;
            this.vbZ3V.DimControl = true;
            this.vbZ3V.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZ3V.Image = null;
            this.vbZ3V.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZ3V.Location = new System.Drawing.Point(86, 156);
            this.vbZ3V.Name = "vbZ3V";
            this.vbZ3V.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZ3V.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZ3V.Selected = false;
            this.vbZ3V.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbZ3V.Size = new System.Drawing.Size(207, 30);
            this.vbZ3V.TabIndex = 80;
            this.vbZ3V.Text = "vbZ3V";
            this.vbZ3V.Value = "?";
            this.vbZ3V.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vbZ4V
            // 
            this.vbZ4V.Blinking = false;
            this.vbZ4V.BlinkingInterval = 500;
            this.vbZ4V.DimControl = true;
            this.vbZ4V.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZ4V.Image = null;
            this.vbZ4V.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZ4V.Location = new System.Drawing.Point(86, 192);
            this.vbZ4V.Name = "vbZ4V";
            this.vbZ4V.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZ4V.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZ4V.Selected = false;
            this.vbZ4V.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbZ4V.Size = new System.Drawing.Size(207, 30);
            this.vbZ4V.TabIndex = 81;
            this.vbZ4V.Text = "vbZ4V";
            this.vbZ4V.Value = "?";
            this.vbZ4V.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel1
            // 
            this.valueBevel1.Blinking = false;
            this.valueBevel1.BlinkingInterval = 500;
            this.valueBevel1.DimControl = true;
            this.valueBevel1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel1.Image = null;
            this.valueBevel1.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel1.Location = new System.Drawing.Point(0, 233);
            this.valueBevel1.Name = "valueBevel1";
            this.valueBevel1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel1.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel1.Selected = false;
            this.valueBevel1.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel1.Size = new System.Drawing.Size(318, 116);
            this.valueBevel1.Style = WinFormsControls.BevelStyle.Bump145_146;
            this.valueBevel1.TabIndex = 82;
            this.valueBevel1.Text = "valueBevel4";
            this.valueBevel1.Value = "";
            this.valueBevel1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vbVarianteV
            // 
            this.vbVarianteV.Blinking = false;
            this.vbVarianteV.BlinkingInterval = 500;
            this.vbVarianteV.DimControl = true;
            this.vbVarianteV.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbVarianteV.Image = null;
            this.vbVarianteV.ImageSize = new System.Drawing.Size(0, 0);
            this.vbVarianteV.Location = new System.Drawing.Point(198, 277);
            this.vbVarianteV.Name = "vbVarianteV";
            this.vbVarianteV.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbVarianteV.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbVarianteV.Selected = false;
            this.vbVarianteV.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbVarianteV.Size = new System.Drawing.Size(80, 30);
            this.vbVarianteV.TabIndex = 83;
            this.vbVarianteV.Text = "valueBevel2";
            this.vbVarianteV.Value = "";
            this.vbVarianteV.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vbZugNrV
            // 
            this.vbZugNrV.Blinking = false;
            this.vbZugNrV.BlinkingInterval = 500;
            this.vbZugNrV.DimControl = true;
            this.vbZugNrV.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vbZugNrV.Image = null;
            this.vbZugNrV.ImageSize = new System.Drawing.Size(0, 0);
            this.vbZugNrV.Location = new System.Drawing.Point(13, 277);
            this.vbZugNrV.Name = "vbZugNrV";
            this.vbZugNrV.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vbZugNrV.OverrideTextColor = System.Drawing.Color.Empty;
            this.vbZugNrV.Selected = false;
            this.vbZugNrV.Shape = System.Windows.Forms.Border3DSide.All;
            this.vbZugNrV.Size = new System.Drawing.Size(179, 30);
            this.vbZugNrV.TabIndex = 84;
            this.vbZugNrV.Text = "valueBevel3";
            this.vbZugNrV.Value = "";
            this.vbZugNrV.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel6
            // 
            this.valueBevel6.Blinking = false;
            this.valueBevel6.BlinkingInterval = 500;
            this.valueBevel6.DimControl = true;
            this.valueBevel6.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel6.Image = null;
            this.valueBevel6.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel6.Location = new System.Drawing.Point(13, 240);
            this.valueBevel6.Name = "valueBevel6";
            this.valueBevel6.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel6.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel6.Selected = false;
            this.valueBevel6.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel6.Size = new System.Drawing.Size(179, 31);
            this.valueBevel6.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel6.TabIndex = 86;
            this.valueBevel6.Text = "valueBevel6";
            this.valueBevel6.Value = "Flügelzugnummer";
            this.valueBevel6.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // valueBevel7
            // 
            this.valueBevel7.Blinking = false;
            this.valueBevel7.BlinkingInterval = 500;
            this.valueBevel7.DimControl = true;
            this.valueBevel7.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBevel7.Image = null;
            this.valueBevel7.ImageSize = new System.Drawing.Size(0, 0);
            this.valueBevel7.Location = new System.Drawing.Point(198, 240);
            this.valueBevel7.Name = "valueBevel7";
            this.valueBevel7.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel7.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel7.Selected = false;
            this.valueBevel7.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel7.Size = new System.Drawing.Size(95, 31);
            this.valueBevel7.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel7.TabIndex = 87;
            this.valueBevel7.Text = "valueBevel7";
            this.valueBevel7.Value = "Variante";
            this.valueBevel7.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // rightSoftKeyButtons1
            // 
            this.rightSoftKeyButtons1.BlinkingColor = System.Drawing.Color.Gold;
            this.rightSoftKeyButtons1.FullSize = false;
            this.rightSoftKeyButtons1.Location = new System.Drawing.Point(478, 0);
            this.rightSoftKeyButtons1.Name = "rightSoftKeyButtons1";
            this.rightSoftKeyButtons1.OverrideBackColor = System.Drawing.Color.Black;
            this.rightSoftKeyButtons1.Size = new System.Drawing.Size(153, 350);
            this.rightSoftKeyButtons1.TabIndex = 89;
            // 
            // ET42x_FIS_Zugnummereingabe
            // 
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.valueBevel7);
            this.Controls.Add(this.valueBevel6);
            this.Controls.Add(this.vbZugNrV);
            this.Controls.Add(this.vbVarianteV);
            this.Controls.Add(this.valueBevel1);
            this.Controls.Add(this.vbZ4V);
            this.Controls.Add(this.vbZ3V);
            this.Controls.Add(this.vbZ2V);
            this.Controls.Add(this.vbZ1V);
            this.Controls.Add(this.vbZ4);
            this.Controls.Add(this.vbZ3);
            this.Controls.Add(this.vbZ2);
            this.Controls.Add(this.vbZ1);
            this.Controls.Add(this.valueBevel4);
            this.Controls.Add(this.vB_10);
            this.Controls.Add(this.heading);
            this.Controls.Add(this.rightSoftKeyButtons1);
            this.Name = "ET42x_FIS_Zugnummereingabe";
            this.Size = new System.Drawing.Size(630, 422);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
