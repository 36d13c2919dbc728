/*
 * Sits on the MVB bus between the LZB/PZB, SIGNUM and ZUB122/262 GNT subsystems, packages whose
 * source is "tcp", and the display addressed as "mfd". The two-argument constructor subscribes
 * mvbBus_MVBEvent and builds the three subsystem objects on the same bus. Each package addressed
 * to broadcast, etcs or zugbeeinflussung is routed by its source. TCP packages pick the active
 * national system, update brake data and change mode. Subsystem packages are re-sent to "mfd" with
 * their source, ID and data unchanged. Mode, level and STM type are kept in fields that SetNewMode
 * and SetNewLevel publish and that a display's refresh request replays.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GALRAVIO.MVB;

namespace GALRAVIO.MVBDevice
{
  [Serializable]
  public class ETCS
  {
    #region Internals;

    /// <summary>
    /// Created by the two-argument constructor and handed by ref to the SIGNUM and GNT objects;
    /// Dispose closes it.
    /// </summary>
    TrainControlDebugDisplay disp;

    /// <summary>
    /// Set true only by TCP ID "80" with a true value, and cleared by IDs "34" and "80"; its only
    /// reader is the full-refresh reply, which passes it to the GNT object.
    /// </summary>
    bool ZUB122_262_STM_Active = false;

    float lastLZBSollGeschwindigkeit;

    #endregion

    
    #region Instance Fields
    
		/// <summary>
		/// Assigned only by the two-argument constructor; sendPackage sends every outgoing package
		/// through it.
		/// </summary>
		private MVB.MVB m_mvb = null; //shallow Copy ist gut genug

    /// <summary>
    /// Starts as NoPower_NP, one of the two states in which SIGNUM and GNT packages are forwarded,
    /// so that forwarding works before any mode has been set.
    /// </summary>
    private ETCSState m_state = ETCSState.NoPower_NP;
        /// <summary>
        /// Published as "stmType" on every SetNewMode call, so it has to be assigned before
        /// SetNewMode for the display to get the new value, as the "10101" handler and EnableDebug2
        /// do.
        /// </summary>
        private SpecificTransmissionModuleType currentSTM = SpecificTransmissionModuleType.NONE;
    /// <summary>
    /// Has no initializer, so it holds the enum's zero value until SetNewLevel runs; the
    /// full-refresh reply tests for that zero.
    /// </summary>
    private ETCSLevel m_level;

    /// <summary>
    /// Brake data: TCP ID "94" replaces BRH, and ID "95" replaces BRA through SetBremsstellungEnum.
    /// </summary>
    ETCSTrainData m_trainData = null;

    LZB_PZB m_lzb_pzb = null;
    SIGNUM m_signum = null;
    ZUB122_262_GNT m_gnt = null;

    #endregion

    #region Constructors

    /// <summary>
    /// Create a new ETCS_STM_Display
    /// </summary>
    public ETCS()
    {
			
            // Only default train data is built here; the two-argument constructor runs this first
            // through this() and then wires the bus and subsystems.
            m_trainData = new ETCSTrainData();
            m_trainData.BRA = ETCSBRA.R;
            m_trainData.BRH = 150;
            m_trainData.VMZ = 140;
            m_trainData.ZL = 20;
    }

    /// <summary>
    /// Create a new ETCS_STM_Display
    /// </summary>
    /// <param name="mvbBus">If you have a MVB-Bus object it should be given here, if not do "new MVB.MVBBus()"</param>
    /// <param name="lzb_pzb_ClearTextmode">Zero or null: German, 1: English</param>
    public ETCS(MVB.MVB mvbBus, int lzb_pzb_ClearTextmode)
      : this()
      
    {
			// Stored before the subscription below, since the handlers and every send go through
			// m_mvb.
			m_mvb=mvbBus;
			// register with MVB
        mvbBus.MVBEvent += new MVB.MVB.MVBEventHandler(mvbBus_MVBEvent);

        // Created before the SIGNUM and GNT objects because both receive it by ref.
        disp = new TrainControlDebugDisplay();

        m_lzb_pzb = new LZB_PZB(mvbBus, lzb_pzb_ClearTextmode);
        m_signum = new SIGNUM(mvbBus, ref disp);
        m_gnt = new ZUB122_262_GNT(mvbBus, ref disp);
    }

    #endregion

    #region Instance Methods

    #region Public
		/// <summary>
		/// Disposes the LZB/PZB object, then closes and disposes the debug display; the null checks
		/// let this run on an instance built with the parameterless constructor.
		/// </summary>
		public void Dispose()
		{

            if (m_lzb_pzb != null)
            {
                m_lzb_pzb.Dispose();
            }

            if(disp != null)
            {
                disp.Close();
                disp.Dispose();
            }
		}

    /// <summary>
    /// Set a new ETCS Level on the ZMF screen (can also be SUS Level)
    /// </summary>
    /// <param name="newLevel">ETCS Level to be set on ZMF screen</param>
    public void SetNewLevel(ETCSLevel newLevel)
    {
      SetNewLevel(newLevel, null);
    }

    /// <summary>
    /// Set a new ETCS Level on the ZMF screen (can also be SUS Level)
    /// </summary>
    /// <param name="newLevel">ETCS Level to be set on ZMF screen</param>
    /// <param name="targetClient">if null: send to all, else send to the given target ZMF</param>
    public void SetNewLevel(ETCSLevel newLevel, string targetClient)
    {
      // Stored before sending so that a later request_traincontrol_data replays this level. The
      // package carries the enum name, so Level2 is sent as the string "Level2".
      m_level = newLevel;
      MVBPackage p = new MVBPackage();
      p.Type = MVBPackageType.Data;
      p.Source = "etcs";
      p.Target = "mfd";
      p.ID = "level";
      // Without a client name no relay target is set and the package goes to "mfd" as addressed;
      // with one, it is narrowed to that display.
      if (targetClient != null)
        p.SpeicalRelayTarget = targetClient;
      p.Data = newLevel.ToString();
      sendPackage(p);
    }

    /// <summary>
    /// Set a new ETCS_STM_Display Mode on ZMF screen
    /// </summary>
    /// <param name="newState">ETCS_STM_Display Mode to be set on ZMF screen</param>
    public void SetNewMode(ETCSState newState)
    {
      SetNewMode(newState, null);
    }

    /// <summary>
    /// Set a new ETCS_STM_Display Mode on ZMF screen
    /// </summary>
    /// <param name="newState">ETCS_STM_Display Mode to be set on ZMF screen</param>
    /// <param name="targetClient">if null: send to all, else send to the given target ZMF</param>
    public void SetNewMode(ETCSState newState, string targetClient)
    {
      // Sends three packages in this order: the mode name, the name of currentSTM, and a flag that
      // is true only for FullSupervision_FS. Example: STMNational_SN with currentSTM PZB90_16
      // sends "STMNational_SN", "PZB90_16" and false.
      m_state = newState;
      MVBPackage p = new MVBPackage();
      p.Type = MVBPackageType.Data;
      p.Source = "etcs";
      p.Target = "mfd";
      p.ID = "mode";
      if (targetClient != null)
        p.SpeicalRelayTarget = targetClient;
      p.Data = newState.ToString();
      sendPackage(p);

      MVBPackage p2 = new MVBPackage();
      p2.Type = MVBPackageType.Data;
      p2.Source = "etcs";
      p2.Target = "mfd";
        p2.ID = "stmType";
      if (targetClient != null)
        p2.SpeicalRelayTarget = targetClient;
        p2.Data = currentSTM.ToString();
      sendPackage(p2);


      MVBPackage p3 = new MVBPackage();
      p3.Type = MVBPackageType.Data;
      p3.Source = "etcs";
      p3.Target = "mfd";
      p3.ID = "showTrainControlCurve";
      if (targetClient != null)
        p3.SpeicalRelayTarget = targetClient;
      p3.Data = (newState == ETCSState.FullSupervision_FS);
      sendPackage(p3);
    }

    /// <summary>
    /// Sends a "debug" package with no data to the LZB/PZB subsystem.
    /// </summary>
    public void EnableDebug()
    {

			MVBPackage p = new MVBPackage();
			p.Source = "etcs";


			p.Target = "lzb_pzb";
			p.Type = MVBPackageType.Data;
			p.ID = "debug";
			sendPackage(p);
    }
    /// <summary>
    /// Sends the raw mode string "se" to the display without touching m_state, then the same
    /// "debug" request as EnableDebug but with an empty string as data.
    /// </summary>
    public void EnableDebug3()
    {
        MVBPackage p = new MVBPackage();
        p.Type = MVBPackageType.Data;
        p.Source = "etcs";
        p.Target = "mfd";
        p.ID = "mode";
        p.Data ="se";
        sendPackage(p);

        MVBPackage p2 = new MVBPackage();
        p2.Type = MVBPackageType.Data;
        p2.Source = "etcs";
        p2.Target = "lzb_pzb";

        p2.ID = "debug";
        p2.Data = "";
        sendPackage(p2);
    }

    public void EnableDebug2()
    {
			// Blocks the calling thread for two seconds before the sample screen is sent.
			Thread.Sleep(2000);

        // Assigned before SetNewMode so that its "stmType" package carries LZB80_I80; Level2 with
        // FullSupervision_FS also turns the curve flag on.
        currentSTM = SpecificTransmissionModuleType.LZB80_I80;
      SetNewLevel(ETCSLevel.Level2);
      SetNewMode(ETCSState.FullSupervision_FS);

      // The packages that follow fill the display with fixed sample values: current, target and
      // release speed, distance to target, and a text line that asks for acknowledgement.
      MVBPackage p1 = new MVBPackage();
      p1.Type = MVBPackageType.Data;
      p1.Source = "etcs";
      p1.Target = "mfd";
      p1.ID = "etcsCurrentSpeed";
      p1.Data = 160f;
      sendPackage(p1);

      MVBPackage p2 = new MVBPackage();
      p2.Type = MVBPackageType.Data;
      p2.Source = "etcs";
      p2.Target = "mfd";
      p2.ID = "etcsTargetSpeed";
      p2.Data = 160f;
      sendPackage(p2);

      MVBPackage p3 = new MVBPackage();
      p3.Type = MVBPackageType.Data;
      p3.Source = "etcs";
      p3.Target = "mfd";
      p3.ID = "etcsReleaseSpeed";
      p3.Data = -25f;
      sendPackage(p3);

      MVBPackage p4 = new MVBPackage();
      p4.Type = MVBPackageType.Data;
      p4.Source = "etcs";
      p4.Target = "mfd";
      p4.ID = "etcsDistanceToTarget";
      p4.Data = 4000f;
      sendPackage(p4);

      MVBPackage p5 = new MVBPackage();
      p5.Type = MVBPackageType.Data;
      p5.Source = "etcs";
      p5.Target = "mfd";
      p5.ID = "+etcsTextMessage";
      ETCSTextLine tl = new ETCSTextLine();
      tl.Text = "Zugdaten eingeben oder Modus\nauswählen";
      // Uses the short time format of the current culture.
      tl.Time = DateTime.Now.ToShortTimeString();
      tl.Acknowledge = true;
      p5.Data = tl;
      sendPackage(p5);

      // Gradient, future orders and speed profile are filled as key/value pairs, with the keys
      // rising within each list; ETCSCurrentOrders takes three entries by index 0 to 2.
      ETCSPlanningAreaData paData = new ETCSPlanningAreaData();
      paData.ETCSCurrentSpeed = 250;
      paData.ETCSGradient.Add(850, -5);
      paData.ETCSGradient.Add(6000, -9);
      paData.ETCSGradient.Add(9000, 4);
      paData.ETCSGradient.Add(18000, -1);
      paData.ETCSGradient.Add(28000, 8);
      paData.ETCSGradient.Add(64000, 0);

      paData.ETCSFutureOrders.Add(50, ETCSOrderSymbol.CloseAC);
      paData.ETCSFutureOrders.Add(520, ETCSOrderSymbol.LowerPantographYellow);
      paData.ETCSFutureOrders.Add(1600, ETCSOrderSymbol.NonStoppingArea);
      paData.ETCSFutureOrders.Add(2200, ETCSOrderSymbol.NoRegenerativeBrake);

      paData.ETCSCurrentOrders[0] = ETCSOrderSymbol.CloseAC;
      paData.ETCSCurrentOrders[1] = ETCSOrderSymbol.NonStoppingArea;
      paData.ETCSCurrentOrders[2] = ETCSOrderSymbol.NoEddyCurrentBrakeYellow;

      paData.ETCSSpeedProfile.Add(450, 160);
      paData.ETCSSpeedProfile.Add(1600, 120);
      paData.ETCSSpeedProfile.Add(2400, 80);
      paData.ETCSSpeedProfile.Add(3400, 100);
      paData.ETCSSpeedProfile.Add(5400, 60);
      paData.ETCSSpeedProfile.Add(7100, 0);

      SendETCSPlanningAreaData(paData);
    }
            
    #endregion

    #region Private

		/// <summary>
		/// Every outgoing package from this class passes through here to the stored bus.
		/// </summary>
		void sendPackage(MVBPackage package)
		{
			m_mvb.TransferPackage(package);
		}
    
    
    void mvbBus_MVBEvent(MVBPackage package)
    {
			// Any exception in the routing or in a handler is caught by the empty catch below and
			// the package is dropped. Examples are a null Target or Source, a failed Data cast or
			// an unparsable string. State changed before the throw stays changed.
			try
			{
				// Check Target
				string tg = package.Target.ToLower();
				string src = package.Source.ToLower();
				// Both names are lowercased first, so "ETCS" and "etcs" both pass; packages for
				// any other target, such as "mfd", are ignored.
				if (tg != "broadcast" && tg != "etcs" && tg != "zugbeeinflussung")
					return;
					
				// Sources other than tcp, lzb_pzb, signum and gnt go to HandlOtherData, which
				// matches on ID instead.
				switch (src)
				{
					case "tcp":
						HandleTCPData(package);
						break;
					case "lzb_pzb":
						HandleLZB_PZB_STM_Data(package);
						break;
                    case "signum":
                        HandleSIGNUM_STM_Data(package);
                        break;
                    case "gnt":
                        HandleGNT_STM_Data(package);
                        break;
					default:
						HandlOtherData(package);
						break;
				}
			
            }
            catch (Exception) { }
		}
		
        private void HandlOtherData(MVBPackage package)
        {
            // IDs are matched exactly and case-sensitively; any other ID is ignored.
            switch (package.ID)
            {
                case "train_control_self_test":
                    // The self-test request is passed on to the LZB/PZB subsystem with the
                    // requester's source kept.
                    MVBPackage pack = new MVBPackage();
                    pack.ID = "train_control_self_test";
                    pack.Source = package.Source;
                    pack.Target = "lzb_pzb";
                    pack.Type = MVBPackageType.Data;
                    sendPackage(pack);

                    break;
                case "request_traincontrol_data":
                    // Data must be a string naming the display to refresh; anything else makes the
                    // cast throw and the request is dropped.
                    string target = (string)package.Data;
                    // Replays the stored mode, with its STM type and curve flag, and then the
                    // stored level to that display only.
                    SetNewMode(m_state, target);
                    SetNewLevel(m_level, target);
                    // m_level == 0 is true while no level has been set yet. LZB/PZB data is
                    // replayed in that case or in LevelSTM; after SetNewLevel(Level2), for
                    // example, it is skipped.
                    if (m_level == 0 || m_level == ETCSLevel.LevelSTM)
                    {
											m_lzb_pzb.TransmitCurrentDataToClient(target);
                    }

                    m_signum.SendSignumActive(target);
                    // Unlike the calls around it, this one is given the stored ZUB flag rather
                    // than the target name.
                    m_gnt.sendGNTActivePackage(ZUB122_262_STM_Active);
                    m_lzb_pzb.SendPZB_LZBActive(target);

                    break;
                case "request_etcs_data_block":
                    // Replies to the requesting source with an "etcs_data_block" whose Data is
                    // null, relayed to the display named in the request.
                    string target2 =(string)package.Data;
                    MVBPackage pack2 = new MVBPackage();
				        pack2.ID = "etcs_data_block";
				        pack2.Source = "etcs";
				        pack2.Target = package.Source;
				        pack2.Type = MVBPackageType.Data;
				        pack2.Data = null;
                        
                        pack2.SpeicalRelayTarget = target2;
				       sendPackage(pack2);
                    break;
                
            }
        }
        
		/// <summary>
		/// Handle Data which comes from ZusiTCP (ZusiMFD)
		/// </summary>
		/// <param name="package"></param>
        private void HandleTCPData(MVBPackage package)
        {
            // TCP IDs are numeric strings and Data arrives as a string; Convert.ToSingle and
            // Convert.ToInt32 parse it with the current culture.
            switch (package.ID)
            {
                case "89":
                    SetPZB_System(Convert.ToSingle((string)package.Data));
                    break;
                // True selects LZB and switches PZB, SIGNUM and GNT off; false switches LZB off
                // and PZB on. Both clear the ZUB flag and set mode STMNational_SN.
                // Convert.ToBoolean accepts only "true" or "false" in any case, and other text
                // throws.
                case "34":
                    //PZB? nein, LZB moodus 
                    if (Convert.ToBoolean((string)package.Data))
                    {
                        ZUB122_262_STM_Active = false;
                        m_lzb_pzb.SendPZBActive(false);
                        m_signum.SendSignumActive(false);
                        m_gnt.sendGNTActivePackage(false);
                        m_lzb_pzb.SendLZBActive(true);
                        SetNewMode(ETCSState.STMNational_SN);

                    }
                    else
                    {
                        ZUB122_262_STM_Active = false;
                        m_lzb_pzb.SendLZBActive(false);
                        m_lzb_pzb.SendPZBActive(true);
                        SetNewMode(ETCSState.STMNational_SN);

                    }
                    break;

                case "80":
                    // True hands control to GNT and sets the ZUB flag without a mode change. False
                    // clears the flag and falls back to SIGNUM if currentSTM is SIGNUM, otherwise
                    // to PZB.
                    if (Convert.ToBoolean((string)package.Data))
                    {

                        m_lzb_pzb.SendLZBActive(false);
                        m_signum.SendSignumActive(false);
                        m_gnt.sendGNTActivePackage(true);
                        ZUB122_262_STM_Active = true;
                    }
                    else
                    {
                        ZUB122_262_STM_Active = false;
                        if (currentSTM == SpecificTransmissionModuleType.SIGNUM)
                        {
                            m_lzb_pzb.SendLZBActive(false);
                            m_gnt.sendGNTActivePackage(false);
                            m_signum.SendSignumActive(true);
                        }
                        else
                        {
                            m_lzb_pzb.SendLZBActive(false);
                            m_gnt.sendGNTActivePackage(false);
                            m_lzb_pzb.SendPZBActive(true);
                        };
                    }
                    break;

                case "94":
                    //airbreaking percentage

                    m_trainData.BRH = Convert.ToInt32((string)package.Data);
                    break;
                case "95":

					SetBremsstellungEnum(Convert.ToSingle((string)package.Data));
                    break;
                case "10101":
                    // Convert.ToInt32 rounds the float to the nearest integer with ties to even,
                    // so 2.5 gives 2 and 3.5 gives 4.
                    float tmp = Convert.ToSingle((string)package.Data);
                    int zbe_status = Convert.ToInt32(tmp);

                    // Assigned before the check so that, on a switch into STMNational_SN, the mode
                    // packages report PZB90_16. When already in that mode, level and mode are not
                    // resent on each status update.
                    currentSTM = SpecificTransmissionModuleType.PZB90_16;
			     if (m_state != ETCSState.STMNational_SN)
			     {
                    SetNewLevel(ETCSLevel.LevelSTM);
				        SetNewMode(ETCSState.STMNational_SN);
				     }
				
              // The rounded status is passed on whether or not the mode changed.
              m_lzb_pzb.SetPZBZustand(zbe_status);
                break;
            }
        }


        /// <summary>
        /// The input is scaled by 10^45 and tested against falling thresholds, and the first match
        /// wins. A scaled value above 5, or above 1 up to 2, gives P; above 2 up to 5 gives R; 1 or
        /// less, including zero, negatives and NaN, gives G. Example: a scaled 4.5 fails &gt;5,
        /// passes &gt;4 and sets R.
        /// </summary>
        public void SetBremsstellungEnum(float valu)
		{

            if (valu * Math.Pow(10, 45) > 5) //6
            {
                m_trainData.BRA = ETCSBRA.P;
            }
            else if (valu * Math.Pow(10, 45) > 4) //5
            {
                m_trainData.BRA = ETCSBRA.R;
            }
			        else if (valu * Math.Pow(10, 45) > 2) //3
					{
						m_trainData.BRA = ETCSBRA.R;
					}
					else if (valu * Math.Pow(10, 45) > 1) //2
					{
						m_trainData.BRA = ETCSBRA.P;
					}
					else
					{
						m_trainData.BRA = ETCSBRA.G;
					}
					
		}

		/// <summary>
		/// Uses the same 10^45 scaling, testing thresholds from high to low so that the first match
		/// wins. Above 14 selects SIGNUM and disables the LZB/PZB STM. Each lower band changes
		/// currentSTM and then runs the same steps: SIGNUM off, STM on, LZB off, GNT off, PZB on.
		/// Example: a scaled 10 fails &gt;14, &gt;12 and &gt;11, then matches &gt;9 and gives PZ80.
		/// At 4 or below, nothing changes.
		/// </summary>
		private void SetPZB_System(float valu)
		{
            //SIGNUM
            if (valu * Math.Pow(10, 45) > 14)
            {
                // m_state is set directly rather than through SetNewMode, so the single SetNewMode
                // call at the end publishes the mode together with the new STM type.
                currentSTM = SpecificTransmissionModuleType.SIGNUM;
                m_state = ETCSState.STMNational_SN;
                m_lzb_pzb.disableSTM();
                m_gnt.sendGNTActivePackage(false);
                m_signum.SendSignumActive(true);
            }
            //LZB
            else if (valu * Math.Pow(10, 45) > 12)
						{
                currentSTM = SpecificTransmissionModuleType.LZB80_I80;
                m_state = ETCSState.STMNational_SN;
                m_signum.SendSignumActive(false);
                m_lzb_pzb.enableSTM();
                m_lzb_pzb.SendLZBActive(false);
                m_gnt.sendGNTActivePackage(false);
                m_lzb_pzb.SendPZBActive(true);
            }
            //PZ80R
            else if (valu * Math.Pow(10, 45) > 11)
            {
                currentSTM = SpecificTransmissionModuleType.PZ80R;
                m_state = ETCSState.STMNational_SN;
                m_signum.SendSignumActive(false);
                m_lzb_pzb.enableSTM();
                m_lzb_pzb.SendLZBActive(false);
                m_gnt.sendGNTActivePackage(false);
                m_lzb_pzb.SendPZBActive(true);
            }
            //PZ80
            else if (valu * Math.Pow(10, 45) > 9)
						{
                currentSTM = SpecificTransmissionModuleType.PZ80;
                m_state = ETCSState.STMNational_SN;
                m_signum.SendSignumActive(false);
                m_lzb_pzb.enableSTM();
                m_lzb_pzb.SendLZBActive(false);
                m_gnt.sendGNTActivePackage(false);
                m_lzb_pzb.SendPZBActive(true);
            }
            //PZB90_16opt
            else if (valu * Math.Pow(10, 45) > 8)
						{
                currentSTM = SpecificTransmissionModuleType.PZB90_16;
                m_state = ETCSState.STMNational_SN;
                m_signum.SendSignumActive(false);
                m_lzb_pzb.enableSTM();
                m_lzb_pzb.SendLZBActive(false);
                m_gnt.sendGNTActivePackage(false);
                m_lzb_pzb.SendPZBActive(true);
            }
            //PZB90_15
            else if (valu * Math.Pow(10, 45) > 7)
						{
                currentSTM = SpecificTransmissionModuleType.PZB90_15;
                m_state = ETCSState.STMNational_SN;
                m_signum.SendSignumActive(false);
                m_lzb_pzb.enableSTM();
                m_lzb_pzb.SendLZBActive(false);
                m_gnt.sendGNTActivePackage(false);
                m_lzb_pzb.SendPZBActive(true);
            }
            //i60R
            else if (valu * Math.Pow(10, 45) > 5)
            {
                currentSTM = SpecificTransmissionModuleType.I60R;
                m_state = ETCSState.STMNational_SN;
                m_signum.SendSignumActive(false);
                m_lzb_pzb.enableSTM();
                m_lzb_pzb.SendLZBActive(false);
                m_gnt.sendGNTActivePackage(false);
                m_lzb_pzb.SendPZBActive(true);
            }

            //i60
            else if (valu * Math.Pow(10, 45) > 4)
						{
                currentSTM = SpecificTransmissionModuleType.I60;
                m_state = ETCSState.STMNational_SN;
                m_signum.SendSignumActive(false);
                m_lzb_pzb.enableSTM();
                m_lzb_pzb.SendLZBActive(false);
                m_gnt.sendGNTActivePackage(false);
                m_lzb_pzb.SendPZBActive(true);
            }

            // Publishes mode, STM type and curve flag once for whichever branch ran; when no band
            // matched, it resends the unchanged values.
            SetNewMode(m_state);
		}
		
		

        /// <summary>
        /// Handle Data which comes from LZB_PZB or STM_PZB
        /// </summary>
        /// <param name="package"></param>
        private void HandleLZB_PZB_STM_Data(MVBPackage package)
        {

				// Branches are tested in order and the first match wins. Unlike SIGNUM and GNT
				// data, these packages are forwarded in any mode. Most are forwarded unchanged to
				// "mfd"; "traincontrol" also switches to LevelSTM, and "stm_active" only switches
				// the level. Because "lm" is tested first, an ID such as "traincontrol_lm" is
				// forwarded without the level change.
				if (package.ID.Contains("lm"))
				{
					MVBPackage newP = new MVBPackage();
					newP.Source = package.Source;
				  	newP.Target = "mfd";
					newP.ID = package.ID;
					newP.Data = package.Data;
					
					sendPackage(newP);
					
				}
				else if (package.ID.Contains("textmessage"))
				{
					MVBPackage newP = new MVBPackage();
					newP.Source = package.Source;
				  	newP.Target = "mfd";
					newP.ID = package.ID;
					newP.Data = package.Data;
					
					sendPackage(newP);
					
				}
				else if (package.ID.ToLower().Contains("lzb_zielgeschwindigkeit"))
				{
					MVBPackage newP = new MVBPackage();
					newP.Source = package.Source;
				  	newP.Target = "mfd";
					newP.ID = package.ID;
					newP.Data = package.Data;
					
					sendPackage(newP);
					
				}
				else if (package.ID.ToLower().Contains("lzb_sollgeschwindigkeit"))
				{
					MVBPackage newP = new MVBPackage();
					newP.Source = package.Source;
				 	newP.Target = "mfd";
					newP.ID = package.ID;
					newP.Data = package.Data;
					
					sendPackage(newP);
					
				}
				else if (package.ID.ToLower().Contains("lzb_zielentfernung"))
				{
					MVBPackage newP = new MVBPackage();
					newP.Source = package.Source;
				  	newP.Target = "mfd";
					newP.ID = package.ID;
					newP.Data = package.Data;
					
					sendPackage(newP);
					
				}
				else if ( package.ID.Contains("lzb"))
				{
					MVBPackage newP = new MVBPackage();
					newP.Source = package.Source;
				  	newP.Target = "mfd";
					newP.ID = package.ID;
					newP.Data = package.Data;
					
					sendPackage(newP);
				}
				else if ( package.ID.ToLower().Contains("traincontrol"))
				{
					MVBPackage newP = new MVBPackage();
					newP.Source = package.Source;
				  	newP.Target = "mfd";
					newP.ID = package.ID;
					newP.Data = package.Data;
					
					sendPackage(newP);
					
					SetNewLevel(ETCSLevel.LevelSTM);
				}
				else if (package.ID.ToLower().Contains("stm_active"))
				{
					SetNewLevel(ETCSLevel.LevelSTM);
				}
		  }

        /// <summary>
        /// Handle the package data from SIGNUM_STM to send it to ETCS_STM_Display
        /// </summary>
        /// <param name="package">the MVB package containing the signum data block</param>
        private void HandleSIGNUM_STM_Data(MVBPackage package)
    	{
			// SIGNUM data reaches the display only while the mode is STMNational_SN or NoPower_NP.
			// Branch order works as for LZB/PZB data, so an ID containing "lm" is caught by the
			// first check.
			if(m_state != ETCSState.STMNational_SN && m_state != ETCSState.NoPower_NP)
				return;
        	
				if (package.ID.Contains("lm"))		
				{
          			MVBPackage newP = new MVBPackage();
          			newP.Source = package.Source;
				  	newP.Target = "mfd";
          			newP.ID = package.ID;
          			newP.Data = package.Data;
          
          			sendPackage(newP);
				}
				else if ( package.ID.Contains("textmessage"))
				{
					MVBPackage newP = new MVBPackage();
					newP.Source = package.Source;
				  	newP.Target = "mfd";
          			newP.ID = package.ID;
          			newP.Data = package.Data;
          
          			sendPackage(newP);
				}
				else if ( package.ID.Contains("signum"))
				{
          			MVBPackage newP = new MVBPackage();
          			newP.Source = package.Source;
				  	newP.Target = "mfd";
          			newP.ID = package.ID;
          			newP.Data = package.Data;
          
          			sendPackage(newP);
				}
				else if ( package.ID.ToLower().Contains("traincontrol"))
				{
          			MVBPackage newP = new MVBPackage();
          			newP.Source = package.Source;
				  	newP.Target = "mfd";
          			newP.ID = package.ID;
          			newP.Data = package.Data;
          
          			sendPackage(newP);
				}
                }

        /// <summary>
        /// Handle the package data from ZUB122_262_GNT to send it to ETCS_STM_Display
        /// </summary>
        /// <param name="package">the MVB package containing the signum data block</param>
        private void HandleGNT_STM_Data(MVBPackage package)
        {
            // Same mode gate as for SIGNUM data: only STMNational_SN and NoPower_NP let packages
            // through.
            if (m_state != ETCSState.STMNational_SN && m_state != ETCSState.NoPower_NP)
                return;

            if (package.ID.Contains("lm"))
            {
                // Packages whose ID contains "lm" must carry an LMType; anything else makes the
                // cast throw and the package is dropped. SIFA is suppressed in STMNational_SN but
                // forwarded in NoPower_NP.
                if ((LMType)package.Data == LMType.SIFA && m_state == ETCSState.STMNational_SN)
                {
                    return;
                }

                MVBPackage newP = new MVBPackage();
                newP.Source = package.Source;
                newP.Target = "mfd";
                newP.ID = package.ID;
                newP.Data = package.Data;

                sendPackage(newP);
            }
            else if (package.ID.Contains("textmessage"))
            {
                MVBPackage newP = new MVBPackage();
                newP.Source = package.Source;
                newP.Target = "mfd";
                newP.ID = package.ID;
                newP.Data = package.Data;

                sendPackage(newP);
            }
            else if (package.ID.Contains("signum"))
            {
                MVBPackage newP = new MVBPackage();
                newP.Source = package.Source;
                newP.Target = "mfd";
                newP.ID = package.ID;
                newP.Data = package.Data;

                sendPackage(newP);
            }
            else if (package.ID.ToLower().Contains("traincontrol"))
            {
                MVBPackage newP = new MVBPackage();
                newP.Source = package.Source;
                newP.Target = "mfd";
                newP.ID = package.ID;
                newP.Data = package.Data;

                sendPackage(newP);
            }
        }
        /// <summary>
        /// Wraps the planning data in one package to "mfd", with the object itself set as Data.
        /// </summary>
        private void SendETCSPlanningAreaData(ETCSPlanningAreaData paData)
        {
            MVBPackage p = new MVBPackage();
            p.Type = MVBPackageType.Data;
            p.ID = "etcsPlanningAreaData";
            p.Source = "etcs";
            p.Target = "mfd";
            p.Data = paData;

            sendPackage(p);
        }
    #endregion


    #endregion

  }
}
