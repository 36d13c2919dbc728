/*
 * Lets the user switch a lock state held by the "zsg" source by typing a four-digit code into four
 * ValueBevel fields. Button_Pressed turns keys into codes for UpdateData, which writes digits into
 * the one selected field and moves the selection forward or back. After the fourth field the third
 * softkey blinks, and E accepts the entry only when the fields read 1, 2, 3, 4. A match sends the
 * inverted state and returns to the previous screen. The field gesperrt follows the remote state
 * and is set only from incoming MVB packages, which also update the description text, softkey
 * label and header clock.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GALRAVIO.MVB;
using GALRAVIO.MMIBR185.Modules;
using WinFormsControls;

namespace GALRAVIO.MMIBR185.Modules
{
    /// <summary>
    /// Eingabefenster für das Sperren und Entsperren des Kurzzeitspeichers.
    /// </summary>
    public class ES64F_DSK : GALRAVIO_EControl
    {
        /// <summary>
        /// Spricht ob der Kurzzeitspeicher gesperrt ist.
        /// </summary>
        private bool gesperrt = false;
        /// <summary>
        /// Neuer Code angefordert
        /// </summary>
        private bool changed = false;

        #region Vom Designer generierter Code
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Beschreibungstext
        /// </summary>
        private ValueBevel valueBevel1;
        /// <summary>
        /// Code Eingabezeichen 4
        /// </summary>
        private ValueBevel vb_DSK4;
        /// <summary>
        /// Code Eingabezeichen 3
        /// </summary>
        private ValueBevel vb_DSK3;
        /// <summary>
        /// Code Eingabezeichen 2
        /// </summary>
        private ValueBevel vb_DSK2;
        /// <summary>
        /// Code Eingaberzeichen 1
        /// </summary>
        private ValueBevel vb_DSK1;
        /// <summary>
        /// Eingabefeld als Container für Code Eingabezeichen.
        /// </summary>
        private WinFormsControls.Bevel bevel1;
        /// <summary>
        /// Überschrift-Feld
        /// </summary>
        private Heading_Siemens_ES64F heading1;
        /// <summary>
        /// Rechte Softkeys
        /// </summary>
        private RightSoftKeyButtons_ES64F rightSoftKeyButtons1;
        /// <summary>
        /// Beschreibungstext
        /// </summary>
        private ValueBevel valueBevel2;
        /// <summary>
        /// Beschreibungstext
        /// </summary>
        private ValueBevel valueBevel3;
        /// <summary>
        /// Beschreibungstext
        /// </summary>
        private ValueBevel valueBevel4;

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="ES64F_DSK"/>- Klasse.
        /// </summary>
        public ES64F_DSK()
        {
            //
            // Erforderlich für die Windows Form-Designerunterstützung
            //
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="ES64F_DSK"/>- Klasse.
        /// </summary>
        /// <param name="mvb">mvb</param>
        /// <param name="localstate">localstate</param>
        /// <param name="GALRAVIO_BLUE">GALRAVIO_BLUE</param>
        /// <param name="GALRAVIO_ORANGE">GALRAVIO_ORANGE</param>
        public ES64F_DSK(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
            : base(mvb, localstate)
        {
            //
            // Erforderlich für die Windows Form-Designerunterstützung
            //
            InitializeComponent();

            // The bus object is kept in ce so that Dispose can detach the handler from the same
            // instance later.
            ce = mvb;
            // The handler runs for every package on the bus and filters by source, target and ID
            // itself.
            ce.MVBEvent += new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);

            // The answer is expected as a "virtual_time" broadcast, which the handler below writes
            // into the heading.
            RequestZSGData( "REQUEST_VIRTUAL_TIME" );

            // Starts with the unlocked layout because gesperrt is false until the state reply
            // arrives; the third key is labelled for the action that E will perform.
            this.rightSoftKeyButtons1.SetButtons(new SoftKey() { IsArrow = true }, new SoftKey() { IsArrow = true }, new SoftKey() { Text = "sperren" }, new SoftKey() { Text = "Grundbild" });
            this.heading1.SetCenterText("Kurzzeitspeicher");

            // The reply arrives later as a "new_dsk_state" package from "zsg" and sets gesperrt
            // and the labels.
            GetDSKGesperrtState();
        }

        /// <summary>
        /// Disposed.
        /// </summary>
        public override void Dispose()
        {
            if (ce != null)
            {
                // A new delegate for the same method on the same instance compares equal, so this
                // removes the handler added in the constructor; ce is cleared so a second Dispose
                // does not unsubscribe again.
                ce.MVBEvent -= new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
                ce = null;
            }
            base.Dispose();
        }

        /// <summary>
        /// MVBEvent.
        /// </summary>
        /// <param name="package">MVBPackage</param>
        private void m_mvb_MVBEvent(MVBPackage package)
        {
            // Packages from "zsg" are handled first; packages from any other source are used only
            // when their target is "broadcast".
            if (package.Source == "zsg")
            {
                switch (package.ID)
                {
                    case "new_dsk_state":
                        // Data is unboxed to bool, so a package with this ID but any other payload
                        // type throws InvalidCastException.
                        gesperrt = (bool)(object)package.Data;
                        // When locked, the third softkey offers unlocking and the first
                        // description line changes to match.
                        if (gesperrt)
                        {
                            this.rightSoftKeyButtons1.SetButtons(new SoftKey() { IsArrow = true },
                                new SoftKey() { IsArrow = true }, new SoftKey() { Text = "ent-\nsperren" },
                                new SoftKey() { Text = "Grundbild" });
                            this.valueBevel1.Value = "Entsperren und Freigeben des";
                        }
                        else
                        {
                            // In the unlocked case only the first description line is changed
                            // here.
                            this.valueBevel1.Value = "Sperren und Sichern des";
                        }
                        break;
                    default:
                        break;
                }
            }
            else
            {
                if (package.Target == "broadcast")
                {
                    switch (package.ID)
                    {
                        case "virtual_time":
                            // The date and time strings use the current culture's short date and
                            // long time formats.
                            DateTime virtualTime = (DateTime)(object)package.Data;
                            heading1.SetDateTime(virtualTime.ToShortDateString(), virtualTime.ToLongTimeString());
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// ShowStatusLine.
        /// </summary>
        public override bool ShowStatusLine
        {
            // Returning false tells the base screen to hide its status line for this window.
            get { return false; }
        }

        /// <summary>
        /// Softkeytexte erzeugen.
        /// </summary>
        /// <returns>Liste mit Softkeytexten</returns>
        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            // One entry per numeric key in order 1 to 9, then 0, with the second and third strings
            // left empty.
            return new List<Tuple<string, string, string>>(10)
            {
                new Tuple<string, string, string>("1", "",""),
                new Tuple<string, string, string>("2", "",""),
                new Tuple<string, string, string>("3", "",""),
                new Tuple<string, string, string>("4", "",""),
                new Tuple<string, string, string>("5", "",""),
                new Tuple<string, string, string>("6", "",""),
                new Tuple<string, string, string>("7", "",""),
                new Tuple<string, string, string>("8", "",""),
                new Tuple<string, string, string>("9", "",""),
                new Tuple<string, string, string>("0", "","")
            };
        }

        /// <summary>
        /// Button gedrückt.
        /// </summary>
        /// <param name="type">Buttontype</param>
        public override void Button_Pressed(ButtonType type)
        {
            // Digit keys become values 0 to 9, and E, Down and Up become the negative codes -1, -2
            // and -3 that UpdateData understands. C closes the screen, the listed global keys are
            // passed on, and all other keys do nothing.
            switch (type)
            {
                case ButtonType.B1:
                    UpdateData(1);
                    break;
                case ButtonType.B2:
                    UpdateData(2);
                    break;
                case ButtonType.B3:
                    UpdateData(3);
                    break;
                case ButtonType.B4:
                    UpdateData(4);
                    break;
                case ButtonType.B5:
                    UpdateData(5);
                    break;
                case ButtonType.B6:
                    UpdateData(6);
                    break;
                case ButtonType.B7:
                    UpdateData(7);
                    break;
                case ButtonType.B8:
                    UpdateData(8);
                    break;
                case ButtonType.B9:
                    UpdateData(9);
                    break;
                case ButtonType.B0:
                    UpdateData(0);
                    break;
                case ButtonType.E:
                    UpdateData(-1);
                    break;
                case ButtonType.Down:
                    // Down only skips fields before the first digit is typed; changed is never
                    // reset in this class, so after any digit Down is ignored for the rest of this
                    // instance's life.
                    if (!changed)
                    {
                        UpdateData(-2);
                    }
                    break;
                case ButtonType.Up:
                    UpdateData(-3);
                    break;
                case ButtonType.C:
                    FireRemoveControl();
                    break;
                case ButtonType.ST:
                case ButtonType.V_GR_0:
                case ButtonType.V_EQ_0:
                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    FireFireButtonEvent(type);
                    break;
                case ButtonType.Left:
                case ButtonType.Right:
                case ButtonType.Dot:
                case ButtonType.SW:
                case ButtonType.I:
                    break;
            }
        }

        /// <summary>
        /// Methode um daten zu ändern.
        /// </summary>
        /// <param name="button">Knopf gedrückt</param>
        private void UpdateData(int button)
        {
            // GetSelectedControl may return null once the selection has moved past the fourth
            // field; digits are then ignored, but the navigation below still runs.
            ValueBevel selected = GetSelectedControl();

            // Only digit codes 0 to 9 write into a field; the negative codes only navigate.
            if ((button > -1) && (selected != null))
            {
                changed = true;
                selected.Value = button.ToString();

                if (selected.Name == "vb_DSK1")
                {
                    // Typing into the first field clears fields 2 to 4, so a new entry never mixes
                    // with digits left from an earlier try.
                    vb_DSK2.Value = vb_DSK3.Value = vb_DSK4.Value = "";
                }
            }

            // Up goes back one field, and every other code goes forward, including a digit, so
            // typing 5 into vb_DSK2 stores "5" and then selects vb_DSK3. E passes true so the next
            // step checks the code instead of moving.
            if (button == -3)
            {
                SelectPrevValueBevel();
            }
            else
            {
                SelectNextValueBevel(button == -1);
            }
        }

        /// <summary>
        /// Selektiert das nächste ValueBevel
        /// </summary>
        /// <param name="isE">Selektion über die E-Taste</param>
        private void SelectNextValueBevel(bool isE)
        {
            ValueBevel selected = GetSelectedControl();

            // With E the selection does not move; a wrong code simply leaves the fields as they
            // are with no message.
            if (isE)
            {
                // The fields must read exactly "1", "2", "3" and "4"; the designer starts them at
                // "0", so E without typing never matches.
                if (vb_DSK1.Value == "1" && vb_DSK2.Value == "2" && vb_DSK3.Value == "3" && vb_DSK4.Value == "4")
                {
                    // The inverted local state is sent, but gesperrt changes only when "zsg"
                    // answers with "new_dsk_state".
                    SetDSKGesperrtState(!gesperrt);
                    FireReturnToLastControl();
                }
            }
            else
            {
                if (selected != null)
                {
                    if (selected.Name.Contains("vb_DSK"))
                    {
                        // The field number is parsed from the name, so "vb_DSK3" gives 3 + 1 = 4
                        // and selects vb_DSK4; renaming the fields breaks this step.
                        int index = Int32.Parse(selected.Name.Replace("vb_DSK", "")) + 1;
                        selected.Selected = false;

                        // Find with false searches only direct children, and [0] expects the named
                        // field to exist.
                        if (index < 5)
                        {
                            ((ValueBevel)this.Controls.Find("vb_DSK" + index, false)[0]).Selected = true;
                        }
                        else
                        {
                            // Past the fourth field nothing is selected and the third softkey
                            // blinks in the gold BlinkingColor, with a label that matches the
                            // current state.
                            if (gesperrt)
                            {
                                this.rightSoftKeyButtons1.SetButtons(new SoftKey() { IsArrow = true },
                                    new SoftKey() { IsArrow = true }, new SoftKey() { Text = "ent-\nsperren", IsBlinking = true },
                                    new SoftKey() { Text = "Grundbild" });
                            }
                            else
                            {
                                this.rightSoftKeyButtons1.SetButtons(new SoftKey() { IsArrow = true },
                                   new SoftKey() { IsArrow = true }, new SoftKey() { Text = "sperren", IsBlinking = true },
                                   new SoftKey() { Text = "Grundbild" });
                            }
                        }
                    }
                }
            }
            // Runs after every forward step and after E, whether or not the code matched.
            FireButtonChangedEvent();
        }

        /// <summary>
        /// Selektiert das vorherige ValueBevel.
        /// </summary>
        private void SelectPrevValueBevel()
        {
            // A blinking third softkey means the selection has left the last field, so Up undoes
            // that step: it restores the non-blinking softkeys and selects vb_DSK4 again.
            if (rightSoftKeyButtons1.E.IsBlinking)
            {
                if (gesperrt)
                {
                    this.rightSoftKeyButtons1.SetButtons(new SoftKey() { IsArrow = true },
                        new SoftKey() { IsArrow = true }, new SoftKey() { Text = "ent-\nsperren" },
                        new SoftKey() { Text = "Grundbild" });
                }
                else
                {
                    this.rightSoftKeyButtons1.SetButtons(new SoftKey() { IsArrow = true },
                        new SoftKey() { IsArrow = true }, new SoftKey() { Text = "sperren" },
                        new SoftKey() { Text = "Grundbild" });
                }
                vb_DSK4.Selected = true;
            }
            else
            {
                ValueBevel selected = GetSelectedControl();

                if (selected != null)
                {
                    if (selected.Name.Contains("vb_DSK"))
                    {
                        // For example, "vb_DSK2" gives 1 and moves to vb_DSK1; on vb_DSK1 the
                        // index is 0 and the selection stays where it is.
                        int index = Int32.Parse(selected.Name.Replace("vb_DSK", "")) - 1;

                        if (index > 0)
                        {
                            selected.Selected = false;
                            ((ValueBevel)this.Controls.Find("vb_DSK" + index, false)[0]).Selected = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Liefert das aktuell selektierte Control.
        /// </summary>
        /// <returns>selektiertes Control</returns>
        private ValueBevel GetSelectedControl()
        {
            ValueBevel selected = null;

            // Children are searched in the order they were added: the four description fields
            // first, then vb_DSK4 down to vb_DSK1. The first selected ValueBevel wins.
            foreach (Control c in this.Controls)
            {
                if (c is ValueBevel)
                {
                    ValueBevel vb = (ValueBevel)c;
                    if (vb.Selected)
                    {
                        selected = vb;
                        break;
                    }
                }
            }
            return selected;
        }

        /// <summary>
        /// Setzt den Sperren Status des DSK.
        /// </summary>
        /// <param name="newState">neuer Status</param>
        private void SetDSKGesperrtState(bool newState)
        {
            // Only sends the request to "zsg"; the screen shows the new state once the matching
            // package comes back.
            SendData("set_new_dsk_state", newState, "zsg");
        }

        /// <summary>
        /// Liefert den Sperren Status des DSK.
        /// </summary>
        private void GetDSKGesperrtState()
        {
            // The answer is handled in m_mvb_MVBEvent under the ID "new_dsk_state".
            RequestData("REQUEST_DSK_STATE", "zsg");
        }

        #region Vom Designer generierter Code
        /// <summary>
        /// Bereinigt alle verwendeten Ressourcen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when disposing is true, then the base class
            // releases the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.valueBevel1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vb_DSK4 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vb_DSK3 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vb_DSK2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vb_DSK1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.bevel1 = new WinFormsControls.Bevel();
            this.heading1 = new GALRAVIO.MMIBR185.Modules.Heading_Siemens_ES64F();
            this.rightSoftKeyButtons1 = new GALRAVIO.MMIBR185.Modules.RightSoftKeyButtons_ES64F();
            this.valueBevel2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel3 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.valueBevel4 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.SuspendLayout();
            // 
            // valueBevel1
            // 
            this.valueBevel1.Blinking = false;
            this.valueBevel1.BlinkingInterval = 500;
            this.valueBevel1.DimControl = true;
            this.valueBevel1.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.valueBevel1.Location = new System.Drawing.Point(73, 46);
            this.valueBevel1.Name = "valueBevel1";
            this.valueBevel1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel1.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel1.Selected = false;
            this.valueBevel1.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel1.Size = new System.Drawing.Size(435, 32);
            this.valueBevel1.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel1.TabIndex = 42;
            this.valueBevel1.Value = "Sperren und Sichern des";
            this.valueBevel1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vb_DSK4
            // 
            this.vb_DSK4.BackColor = System.Drawing.Color.Wheat;
            this.vb_DSK4.Blinking = true;
            this.vb_DSK4.BlinkingInterval = 500;
            this.vb_DSK4.DimControl = true;
            this.vb_DSK4.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_DSK4.Location = new System.Drawing.Point(354, 151);
            this.vb_DSK4.Name = "vb_DSK4";
            this.vb_DSK4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb_DSK4.OverrideTextColor = System.Drawing.Color.Black;
            this.vb_DSK4.Selected = false;
            this.vb_DSK4.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_DSK4.Size = new System.Drawing.Size(32, 48);
            this.vb_DSK4.Style = WinFormsControls.BevelStyle.Bump;
            this.vb_DSK4.TabIndex = 41;
            this.vb_DSK4.Text = "valueBevel5";
            this.vb_DSK4.Value = "0";
            this.vb_DSK4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vb_DSK3
            // 
            this.vb_DSK3.BackColor = System.Drawing.Color.Wheat;
            this.vb_DSK3.Blinking = true;
            this.vb_DSK3.BlinkingInterval = 500;
            this.vb_DSK3.DimControl = true;
            this.vb_DSK3.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_DSK3.Location = new System.Drawing.Point(296, 151);
            this.vb_DSK3.Name = "vb_DSK3";
            this.vb_DSK3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb_DSK3.OverrideTextColor = System.Drawing.Color.Black;
            this.vb_DSK3.Selected = false;
            this.vb_DSK3.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_DSK3.Size = new System.Drawing.Size(32, 48);
            this.vb_DSK3.Style = WinFormsControls.BevelStyle.Bump;
            this.vb_DSK3.TabIndex = 40;
            this.vb_DSK3.Text = "valueBevel4";
            this.vb_DSK3.Value = "0";
            this.vb_DSK3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vb_DSK2
            // 
            this.vb_DSK2.BackColor = System.Drawing.Color.Wheat;
            this.vb_DSK2.Blinking = true;
            this.vb_DSK2.BlinkingInterval = 500;
            this.vb_DSK2.DimControl = true;
            this.vb_DSK2.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_DSK2.Location = new System.Drawing.Point(238, 151);
            this.vb_DSK2.Name = "vb_DSK2";
            this.vb_DSK2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb_DSK2.OverrideTextColor = System.Drawing.Color.Black;
            this.vb_DSK2.Selected = false;
            this.vb_DSK2.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_DSK2.Size = new System.Drawing.Size(32, 48);
            this.vb_DSK2.Style = WinFormsControls.BevelStyle.Bump;
            this.vb_DSK2.TabIndex = 39;
            this.vb_DSK2.Text = "valueBevel3";
            this.vb_DSK2.Value = "0";
            this.vb_DSK2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // vb_DSK1
            // 
            this.vb_DSK1.BackColor = System.Drawing.Color.Wheat;
            this.vb_DSK1.Blinking = true;
            this.vb_DSK1.BlinkingInterval = 500;
            this.vb_DSK1.DimControl = true;
            this.vb_DSK1.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb_DSK1.Location = new System.Drawing.Point(180, 151);
            this.vb_DSK1.Name = "vb_DSK1";
            this.vb_DSK1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vb_DSK1.OverrideTextColor = System.Drawing.Color.Black;
            this.vb_DSK1.Selected = true;
            this.vb_DSK1.Shape = System.Windows.Forms.Border3DSide.All;
            this.vb_DSK1.Size = new System.Drawing.Size(32, 48);
            this.vb_DSK1.Style = WinFormsControls.BevelStyle.Bump;
            this.vb_DSK1.TabIndex = 38;
            this.vb_DSK1.Text = "valueBevel1";
            this.vb_DSK1.Value = "0";
            this.vb_DSK1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // bevel1
            // 
            this.bevel1.DimControl = true;
            this.bevel1.Location = new System.Drawing.Point(163, 145);
            this.bevel1.Name = "bevel1";
            this.bevel1.Shape = System.Windows.Forms.Border3DSide.All;
            this.bevel1.Size = new System.Drawing.Size(242, 60);
            this.bevel1.TabIndex = 37;
            this.bevel1.Text = "bevel1";
            // 
            // heading1
            // 
            this.heading1.Location = new System.Drawing.Point(0, 0);
            this.heading1.Name = "heading1";
            this.heading1.Size = new System.Drawing.Size(630, 43);
            this.heading1.TabIndex = 36;
            // 
            // rightSoftKeyButtons1
            // 
            this.rightSoftKeyButtons1.BlinkingColor = System.Drawing.Color.Gold;
            this.rightSoftKeyButtons1.FullSize = false;
            this.rightSoftKeyButtons1.LargeSoftkeys = false;
            this.rightSoftKeyButtons1.Location = new System.Drawing.Point(471, 42);
            this.rightSoftKeyButtons1.Name = "rightSoftKeyButtons1";
            this.rightSoftKeyButtons1.OverrideBackColor = System.Drawing.Color.Black;
            this.rightSoftKeyButtons1.Size = new System.Drawing.Size(156, 350);
            this.rightSoftKeyButtons1.TabIndex = 35;
            // 
            // valueBevel2
            // 
            this.valueBevel2.Blinking = false;
            this.valueBevel2.BlinkingInterval = 500;
            this.valueBevel2.DimControl = true;
            this.valueBevel2.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.valueBevel2.Location = new System.Drawing.Point(73, 75);
            this.valueBevel2.Name = "valueBevel2";
            this.valueBevel2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel2.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel2.Selected = false;
            this.valueBevel2.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel2.Size = new System.Drawing.Size(435, 33);
            this.valueBevel2.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel2.TabIndex = 43;
            this.valueBevel2.Value = "Kurzzeitspeichers durch Eingabe";
            this.valueBevel2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel3
            // 
            this.valueBevel3.Blinking = false;
            this.valueBevel3.BlinkingInterval = 500;
            this.valueBevel3.DimControl = true;
            this.valueBevel3.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.valueBevel3.Location = new System.Drawing.Point(73, 107);
            this.valueBevel3.Name = "valueBevel3";
            this.valueBevel3.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel3.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel3.Selected = false;
            this.valueBevel3.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel3.Size = new System.Drawing.Size(435, 30);
            this.valueBevel3.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel3.TabIndex = 44;
            this.valueBevel3.Value = "von 1-2-3-4";
            this.valueBevel3.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // valueBevel4
            // 
            this.valueBevel4.Blinking = false;
            this.valueBevel4.BlinkingInterval = 500;
            this.valueBevel4.DimControl = true;
            this.valueBevel4.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.valueBevel4.Location = new System.Drawing.Point(73, 228);
            this.valueBevel4.Name = "valueBevel4";
            this.valueBevel4.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.valueBevel4.OverrideTextColor = System.Drawing.Color.Empty;
            this.valueBevel4.Selected = false;
            this.valueBevel4.Shape = System.Windows.Forms.Border3DSide.All;
            this.valueBevel4.Size = new System.Drawing.Size(435, 30);
            this.valueBevel4.Style = WinFormsControls.BevelStyle.Flat;
            this.valueBevel4.TabIndex = 45;
            this.valueBevel4.Value = "Abschließen mit E";
            this.valueBevel4.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Center;
            // 
            // ES64F_DSK
            // 
            this.Controls.Add(this.valueBevel4);
            this.Controls.Add(this.valueBevel3);
            this.Controls.Add(this.valueBevel2);
            this.Controls.Add(this.valueBevel1);
            this.Controls.Add(this.vb_DSK4);
            this.Controls.Add(this.vb_DSK3);
            this.Controls.Add(this.vb_DSK2);
            this.Controls.Add(this.vb_DSK1);
            this.Controls.Add(this.bevel1);
            this.Controls.Add(this.heading1);
            this.Controls.Add(this.rightSoftKeyButtons1);
            this.Name = "ES64F_DSK";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
