/*
 * A code-entry screen in which four digit boxes (vb_DSK1 to vb_DSK4) collect a code that toggles a
 * lock state held by the "zsg" peer on the MVB bus. The constructor subscribes to bus events and
 * requests the virtual time and the current lock state. The replies arrive in m_mvb_MVBEvent,
 * which stores the state in gesperrt and updates the prompt and softkeys. Button_Pressed turns
 * keys into UpdateData codes, and UpdateData writes digits into the selected box and then moves
 * the selection. That selection is the first Selected ValueBevel found by GetSelectedControl.
 * Pressing E with 1-2-3-4 entered sends the inverted state and returns to the previous control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using GALRAVIO.MVB;

namespace GALRAVIO.MMIBR185.Modules
{
    public partial class Traxx2_DSK : GALRAVIO_EControl
    {
        /// <summary>
        /// Builds only the designer layout: no MVB handler is attached and no state is requested.
        /// </summary>
        public Traxx2_DSK()
        {
            InitializeComponent();
        }

        public Traxx2_DSK( GALRAVIO.MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE )
               : base( mvb, localstate )
        {
            InitializeComponent();

            ce = mvb;
            // The subscription is removed again in Dispose.
            ce.MVBEvent += new GALRAVIO.MVB.MVB.MVBEventHandler( m_mvb_MVBEvent );
            // The answer comes back as a "virtual_time" broadcast, which m_mvb_MVBEvent shows in
            // the heading.
            RequestZSGData( "REQUEST_VIRTUAL_TIME" );

            // These softkeys show the unlocked layout ("sperren"), which is in place until a
            // "new_dsk_state" reply reports a locked state.
            rightSoftKeyButtons1.SetButtons( new SoftKey() { IsArrow = true },
                                             new SoftKey() { IsArrow = true },
                                             new SoftKey() { Text = "sperren" },
                                             new SoftKey() { Text = "Grundbild" } );

            heading1.SetCenterText( "Kurzzeitspeicher" );

            // The reply arrives asynchronously as "new_dsk_state" from "zsg", so gesperrt stays
            // false until then.
            GetDSKGesperrtState();
        }

        #region Private Felder

        /// <summary>
        /// Sperrstatus des DSKs.
        /// </summary>
        private bool gesperrt;

        /// <summary>
        /// Wird verwendet, um zu überprüfen, ob Eingaben getätigt wurden.
        /// </summary>
        private bool changed;

        #endregion

        #region Methoden & Benutzergesteuerte Ereignisse

        /// <summary>
        /// Detaches the bus handler before the base cleanup.
        /// </summary>
        public override void Dispose()
        {
            if( ce != null )
            {
                // A fresh delegate instance still unsubscribes, because delegates compare equal by
                // target and method.
                ce.MVBEvent -= new GALRAVIO.MVB.MVB.MVBEventHandler( m_mvb_MVBEvent );
                // Clearing ce makes a second Dispose call skip the unsubscribe.
                ce = null;
            }

            base.Dispose();
        }

        /// <summary>
        /// Packages from "zsg" are checked first, so the broadcast branch only sees packages from
        /// other sources.
        /// </summary>
        private void m_mvb_MVBEvent( GALRAVIO.MVB.MVBPackage package )
        {
            if( package.Source == "zsg" )
            {
                if( package.ID == "new_dsk_state" )
                {
                    // The cast expects Data to hold a bool for this ID.
                    gesperrt = (bool)package.Data;
                    // The first prompt line names the action E will perform: unlocking when
                    // locked, locking otherwise.
                    if( gesperrt )
                    {
                        rightSoftKeyButtons1.SetButtons( new SoftKey()
                                                         {
                                                             IsArrow = true
                                                         },
                                                         new SoftKey()
                                                         {
                                                             IsArrow = true
                                                         },
                                                         new SoftKey()
                                                         {
                                                             Text = "ent-\nsperren"
                                                         },
                                                         new SoftKey()
                                                         {
                                                             Text = "Grundbild"
                                                         } );

                        valueBevel1.Value = "Entsperren und Freigeben des";
                    }
                    else
                    {
                        valueBevel1.Value = "Sperren und Sichern des";
                    }
                }
            }
            else if( package.Target == "broadcast" )
            {
                if( package.ID == "virtual_time" )
                {
                    // The cast expects Data to hold a DateTime for this ID.
                    DateTime vDat = (DateTime)package.Data;
                    heading1.SetDateTime( vDat.ToLongDateString(), vDat.ToLongTimeString() );
                }
            }
        }

        /// <summary>
        /// This screen hides the status line.
        /// </summary>
        public override bool ShowStatusLine { get { return false; } }

        /// <summary>
        /// Returns ten labels in the order 1 to 9 then 0, each with two empty strings.
        /// </summary>
        public override System.Collections.Generic.List<Tuple<string, string, string>> GetSoftkeyText()
        {
            return new System.Collections.Generic.List<Tuple<string, string, string>>( 10 ) {
                new Tuple<string,string,string>( "1", "", "" ),
                new Tuple<string,string,string>( "2", "", "" ),
                new Tuple<string,string,string>( "3", "", "" ),
                new Tuple<string,string,string>( "4", "", "" ),
                new Tuple<string,string,string>( "5", "", "" ),
                new Tuple<string,string,string>( "6", "", "" ),
                new Tuple<string,string,string>( "7", "", "" ),
                new Tuple<string,string,string>( "8", "", "" ),
                new Tuple<string,string,string>( "9", "", "" ),
                new Tuple<string,string,string>( "0", "", "" ) };
        }

        /// <summary>
        /// Digits map to UpdateData(0 to 9), E to -1, Down to -2 and Up to -3. C removes this
        /// control, and the listed system keys are passed on unchanged.
        /// </summary>
        public override void Button_Pressed( ButtonType type )
        {
            switch( type )
            {
                case ButtonType.B1:
                    {
                        UpdateData( 1 );
                        break;
                    }

                case ButtonType.B2:
                    {
                        UpdateData( 2 );
                        break;
                    }

                case ButtonType.B3:
                    {
                        UpdateData( 3 );
                        break;
                    }

                case ButtonType.B4:
                    {
                        UpdateData( 4 );
                        break;
                    }

                case ButtonType.B5:
                    {
                        UpdateData( 5 );
                        break;
                    }

                case ButtonType.B6:
                    {
                        UpdateData( 6 );
                        break;
                    }

                case ButtonType.B7:
                    {
                        UpdateData( 7 );
                        break;
                    }

                case ButtonType.B8:
                    {
                        UpdateData( 8 );
                        break;
                    }

                case ButtonType.B9:
                    {
                        UpdateData( 9 );
                        break;
                    }

                case ButtonType.B0:
                    {
                        UpdateData( 0 );
                        break;
                    }

                case ButtonType.E:
                    {
                        UpdateData( -1 );
                        break;
                    }

                case ButtonType.Down:
                    {
                        // Once any digit has been typed, Down no longer moves the selection,
                        // because changed is never reset here.
                        if( !changed )
                            UpdateData( -2 );
                        break;
                    }

                case ButtonType.Up:
                    {
                        UpdateData( -3 );
                        break;
                    }

                case ButtonType.C:
                    {
                        FireRemoveControl();
                        break;
                    }

                case ButtonType.ST:
                case ButtonType.V_GR_0:
                case ButtonType.V_EQ_0:
                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    FireFireButtonEvent( type );
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Setzt das aktuell ausgewählte <see cref="ValueBevel"/> mit der gegebenen Wert.
        /// </summary>
        /// <param name="button">Wert.</param>
        private void UpdateData( int button )
        {
            // Negative codes never write a value; they only move the selection or, for -1, check
            // the code.
            ValueBevel vb = GetSelectedControl();
            if( button > -1 && vb != null )
            {
                changed = true;
                // Example: pressing 5 while vb_DSK2 is selected sets its value to "5", and
                // SelectNextValueBevel(false) then selects vb_DSK3.
                vb.Value = "" + button;

                // Typing into the first box clears the other three, so every new entry starts from
                // blank boxes.
                if( vb.Name == "vb_DSK1" )
                    vb_DSK2.Value = vb_DSK3.Value = vb_DSK4.Value = "";
            }

            // Both -1 (E) and -2 (Down) go to SelectNextValueBevel; only -1 passes isE as true.
            if( button == -3 )
                SelectPrevValueBevel();
            else
                SelectNextValueBevel( button == -1 );
        }

        private void SelectNextValueBevel( bool isE )
        {
            // Can be null once the selection has moved past box 4.
            ValueBevel vb = GetSelectedControl();
            if( isE )
            {
                // The code is checked whatever box is selected. A wrong code does nothing except
                // raise FireButtonChangedEvent.
                if( vb_DSK1.Value == "1" &&
                    vb_DSK2.Value == "2" &&
                    vb_DSK3.Value == "3" &&
                    vb_DSK4.Value == "4" )
                {
                    // Only the request is sent; gesperrt changes when "zsg" answers with
                    // "new_dsk_state".
                    SetDSKGesperrtState( !gesperrt );
                    FireReturnToLastControl();
                }
            }
            else if( vb != null && vb.Name.Contains( "vb_DSK" ) )
            {
                // The box number comes from the name, for example "vb_DSK3" gives 3, so next is 4.
                int next = int.Parse( vb.Name.Replace( "vb_DSK", "" ) ) + 1;
                vb.Selected = false;
                // After box 4, no box stays selected and the third softkey blinks to show that E
                // is now expected.
                if( next < 5 )
                {
                    // Only direct children are searched, and indexing [0] requires a box with that
                    // name to exist.
                    ValueBevel nextBevel = (ValueBevel)Controls.Find( "vb_DSK" + next, false )[0];
                    nextBevel.Selected = true;
                }
                else
                {
                    if( gesperrt )
                    {
                        rightSoftKeyButtons1.SetButtons( new SoftKey()
                        {
                            IsArrow = true
                        },
                        new SoftKey()
                        {
                            IsArrow = true
                        },
                        new SoftKey()
                        {
                            Text = "ent-\nsperren",
                            IsBlinking = true
                        },
                        new SoftKey()
                        {
                            Text = "Grundbild"
                        } );
                    }
                    else
                    {
                        rightSoftKeyButtons1.SetButtons( new SoftKey()
                        {
                            IsArrow = true
                        },
                        new SoftKey()
                        {
                            IsArrow = true
                        },
                        new SoftKey()
                        {
                            Text = "sperren",
                            IsBlinking = true
                        },
                        new SoftKey()
                        {
                            Text = "Grundbild"
                        } );
                    }
                }
            }

            FireButtonChangedEvent();
        }

        private void SelectPrevValueBevel()
        {
            // A blinking third softkey means the selection has run past box 4. Up then stops the
            // blinking and selects box 4 again.
            if( rightSoftKeyButtons1.E.IsBlinking )
            {
                if( gesperrt )
                {
                    rightSoftKeyButtons1.SetButtons( new SoftKey()
                    {
                        IsArrow = true
                    },
                     new SoftKey()
                     {
                         IsArrow = true
                     },
                     new SoftKey()
                     {
                         Text = "ent-\nsperren"
                     },
                     new SoftKey()
                     {
                         Text = "Grundbild"
                     } );
                }
                else
                {
                    rightSoftKeyButtons1.SetButtons( new SoftKey()
                    {
                        IsArrow = true
                    },
                     new SoftKey()
                     {
                         IsArrow = true
                     },
                     new SoftKey()
                     {
                         Text = "sperren"
                     },
                     new SoftKey()
                     {
                         Text = "Grundbild"
                     } );
                }

                vb_DSK4.Selected = true;
            }
            else
            {
                ValueBevel vb = GetSelectedControl();
                if( vb != null && vb.Name.Contains( "vb_DSK" ) )
                {
                    // For "vb_DSK1" this gives 0, so the first box stays selected.
                    int next = int.Parse( vb.Name.Replace( "vb_DSK", "" ) ) - 1;
                    if( next > 0 )
                    {
                        vb.Selected = false;
                        ValueBevel vbNext = (ValueBevel)Controls.Find( "vb_DSK" + next, false )[0];
                        vbNext.Selected = true;
                    }
                }
            }
        }

        /// <summary>
        /// Sucht das aktuell ausgewählte <see cref="ValueBevel"/> heraus.
        /// </summary>
        /// <returns>Ausgewähltes <see cref="ValueBevel"/>.</returns>
        private ValueBevel GetSelectedControl()
        {
            ValueBevel valueBevel = null;
            // Scans the controls in collection order and returns the first Selected ValueBevel, or
            // null when none is selected.
            foreach( Control control in Controls )
            {
                if( control is ValueBevel )
                {
                    ValueBevel vb = (ValueBevel)control;
                    if( vb.Selected )
                    {
                        valueBevel = vb;
                        break;
                    }
                }
            }
            return valueBevel;
        }

        private void SetDSKGesperrtState( bool newState )
        {
            // The confirmed state comes back through m_mvb_MVBEvent as "new_dsk_state".
            SendData( "set_new_dsk_state", newState, "zsg" );
        }

        private void GetDSKGesperrtState()
        {
            // The answer is handled in m_mvb_MVBEvent under the ID "new_dsk_state".
            RequestData( "REQUEST_DSK_STATE", "zsg" );
        }

        #endregion
    }
}
