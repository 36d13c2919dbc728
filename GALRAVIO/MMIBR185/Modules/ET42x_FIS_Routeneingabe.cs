/*
 * Provides a route-entry screen where the driver picks a line, a start and a destination for all
 * train units or for a single unit. The entries are numbered and held on the FIS side of the MVB
 * bus. The constructor subscribes to bus events and asks for the unit count, the current route,
 * the highest line number and the time. m_mvb_MVBEvent routes each package by source and target to
 * FISReceived or ZSGMessageReceived, which store the values and update the labels through
 * ExecuteThreadSafe. Button_Pressed drives a state machine Nix → Linie → Start → Ziel → Nix, and
 * every step asks FIS for the entry at the current counters. Dispose must run so the bus handler
 * is detached again.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using GALRAVIO.MVB;
using GALRAVIO.MVBDevice;

using GALRAVIO;

namespace GALRAVIO.MMIBR185.Modules
{
  public class ET42x_FIS_Routeneingabe : GALRAVIO_EControl
  {
    /// <summary>
    /// Passes null args, so the unit count is requested from the ZSG instead of being supplied.
    /// </summary>
    public ET42x_FIS_Routeneingabe(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
      : this(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, null)
    { }

    /// <summary>
    /// Set when a route is sent with E in Ziel. While it is true, Button_Pressed ignores every key
    /// and GetSoftkeyText returns ten blank labels. Only a fis_route_setup_completed package clears
    /// it.
    /// </summary>
    private bool STOP;

    private Color GALRAVIO_BLUE;
    private Color GALRAVIO_ORANGE;

    /// <summary>
    /// Number of units shown. It defaults to 4 until args or a units_list package sets it, and it
    /// drives the visibility of rows 2 to 4, the availability of B3 to B5 and the unit softkey
    /// labels.
    /// </summary>
    private int unitCount = 4;

    /// <summary>
    /// One-based entry indices browsed for line, start and destination. B1 to B5 reset all three to
    /// 1, Up clamps at 1, Dot jumps to maxValue, and a null FIS reply steps the matching counter
    /// back by one.
    /// </summary>
    private int lineCounter = 1;
    private int startCounter = 1;
    private int destCounter = 1;

    /// <summary>
    /// Last line and destination reported by FIS broadcasts. UpdateValues combines them into the
    /// text of the unit rows.
    /// </summary>
    private string line = "";
    private string destination = "";

    /// <summary>
    /// Entry step: Nix is idle, and Linie, Start and Ziel choose the line, start and destination.
    /// It decides what Up, Down, Dot and E change, which request UpdateHighlight sends and which
    /// fields get highlighted.
    /// </summary>
    private RoutenState state = RoutenState.Nix;

    private bool changed;
    private bool completed;

    private bool fisActive;

    private DIAGNOSEState localstate;

    private DisplayType tz1, tz2, tz3, tz4;

    /// <summary>
    /// Flags set by B1 (all four units) or by B2 to B5 (one unit). They are used only to colour the
    /// unit rows and to mark the softkeys.
    /// </summary>
    private Units selectedUnits;

    /// <summary>
    /// Shared by the fis_linie_no, fis_start_no and fis_dest_no replies, so it holds whichever
    /// arrived last. That is the maximum line after construction or after a route is sent, the
    /// maximum start after E in Linie and the maximum destination after E in Start.
    /// </summary>
    private int maxValue;

    public ET42x_FIS_Routeneingabe(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, object args)
      : base(mvb, localstate)
    {
      // Must run first, because every statement below uses the controls it creates.
      InitializeComponent();

      DoubleBuffered = true;

      this.localstate = localstate;
      this.GALRAVIO_BLUE = GALRAVIO_BLUE;
      this.GALRAVIO_ORANGE = GALRAVIO_ORANGE;

      ce = mvb;
      // Stays attached until Dispose. Control updates made from bus handlers go through
      // ExecuteThreadSafe.
      ce.MVBEvent += new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);

      heading.SetCenterText("Routeneingabe");

      // The panel stays hidden while idle. UpdateHighlight shows it on entering Linie and hides it
      // again on returning to Nix.
      rightSoftKeyButtons1.Visible = false;
      rightSoftKeyButtons1.SetButtons(new SoftKey() { Text = "zurück" }, new SoftKey() { Text = "weiter" }, new SoftKey() { Text = "Über-\nnehmen" }, null);

      // A boxed int gives the unit count directly; for example, 2 leaves only rows Zug 1 and Zug 2
      // visible. Otherwise all four rows show until the units_list reply arrives.
      if (args != null && args is int)
      {
        unitCount = (int)args;
        UpdateUnits();
      }
      else RequestZSGData("REQUEST_UNITS");

      SetBrightness(m_localstate.Brightness);
      // Requests the current route and the highest line number up front, so Dot already works on
      // the first Linie step.
      RequestFISData("request_fis_update_tf");
      RequestFISData("request_fis_max_line_no");

      RequestZSGData("REQUEST_VIRTUAL_TIME");
    }

    public override void Dispose()
    {
      if (ce != null)
      {
        // A new delegate for the same instance and method compares equal, so this removes the
        // handler added in the constructor. Setting ce to null makes a second Dispose skip this
        // block.
        ce.MVBEvent -= new GALRAVIO.MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
        ce = null;
      }
      base.Dispose();
    }

    public override void SetInverse(bool value)
    {
      base.SetInverse(value);
      // vbZ1V is null until InitializeComponent has run, and in Nix no highlight applies, so both
      // cases return without recolouring.
      if (vbZ1V == null) return;
      if (state == RoutenState.Nix) return;
      UpdateHighlightColors();
    }

    public override bool ShowStatusLine { get { return true; } }

    void m_mvb_MVBEvent(MVB.MVBPackage package)
    {
      // Lower-casing makes the address comparisons below ignore case.
      string _source = package.Source.ToLower();
      string _target = package.Target.ToLower();

      // Only broadcast, mfd, ccd and tdd targets pass this filter. A package for tdd then matches
      // no branch below and is dropped.
      if (_target != "broadcast" && _target != "mfd" && _target != "ccd" && _target != "tdd")
        return;

      try
      {
        // FIS data counts only when broadcast. ZSG messages count when broadcast or addressed to
        // mfd or ccd. Other sources count only on broadcast and go to OtherMessageReceived, whose
        // body is empty.
        if (_target == "broadcast" && _source == "fis")
          FISReceived(package);
        else if (_target == "broadcast" || _target == "mfd" || _target == "ccd")
        {
          if (_source == "zsg")
            ZSGMessageReceived(package);
          else if(_target == "broadcast") OtherMessageReceived(package);
        }
      }
      catch (Exception e)
      {
        // An exception from any handler, such as int.Parse on non-numeric data or a failed cast,
        // ends in a message box with the text and stack trace.
        MessageBox.Show(e.Message + e.StackTrace);
      }
    }

    void FISReceived(MVB.MVBPackage package)
    {
      switch (package.ID)
      {
        case "fis_linie_no":
          // The three maximum replies all overwrite maxValue. int.Parse throws on null or
          // non-numeric data, and the caller catches that.
          maxValue = int.Parse((string)package.Data);
          break;
        case "fis_start_no":
          maxValue = int.Parse((string)package.Data);
          break;
        case "fis_dest_no":
          maxValue = int.Parse((string)package.Data);
          break;
        // FIS has applied the route: keys are unlocked and the softkey labels are rebuilt.
        case "fis_route_setup_completed":
          STOP = false;
          FireButtonChangedEvent();
          break;
        case "fis_linie_ibis":
          line = (string)package.Data;
          UpdateValues();
          FireButtonChangedEvent();
          break;
        case "fis_destination":
          destination = (string)package.Data;
          UpdateValues();
          break;
        case "fis_linie_et42x":
          // Null means FIS has no line at the requested index. lineCounter steps back one, floored
          // at 0, and vbLinieV keeps its text. For example, Down from 5 to 6 with only five lines
          // gets null and returns lineCounter to 5.
          if (package.Data == null)
          {
            lineCounter--;
            lineCounter = Math.Max(lineCounter, 0);
          }
          else
            EBuLaTools.Utils.ExecuteThreadSafe(this, () =>
            {
              vbLinieV.Value = (string)package.Data;
            });
          break;
        case "fis_start_et42x":
          if (package.Data == null)
          {
            // Same step back as for the line, but this one has no floor.
            startCounter--;
          }
          else
            EBuLaTools.Utils.ExecuteThreadSafe(this, () =>
            {
              vbStartV.Value = (string)package.Data;
            });
          break;  
        case "fis_dest_et42x":
          if (package.Data == null)
          {
            destCounter--;
          }
          else
            EBuLaTools.Utils.ExecuteThreadSafe(this, () =>
            {
              vbZielV.Value = (string)package.Data;
            });
          break;
      }
    }

    /// <summary>
    /// Writes one combined text into all four unit rows whatever selectedUnits holds. It shows
    /// "---" only if both parts are empty; line "12" with an empty destination gives "12 / ".
    /// </summary>
    void UpdateValues()
    {
      EBuLaTools.Utils.ExecuteThreadSafe(this, () =>
        {
          if (string.IsNullOrEmpty(line) && string.IsNullOrEmpty(destination))
          {
            vbZ1V.Value = vbZ2V.Value = vbZ3V.Value = vbZ4V.Value = "---";
            return;
          }
          vbZ1V.Value = line + " / " + destination;
          vbZ2V.Value = line + " / " + destination;
          vbZ3V.Value = line + " / " + destination;
          vbZ4V.Value = line + " / " + destination;
        });
    }

    void ZSGMessageReceived(MVB.MVBPackage package)
    {
      var id = package.ID;

      switch (id)
      {
        case "units_list":
          // The count is the number of '#'-separated parts, so "a#b" gives 2. An empty string
          // still gives 1, because Split returns one element.
          string[] devices = ((string)package.Data).Split('#');
          unitCount = devices.Length;
          UpdateUnits();
          break;
        case "virtual_time":
          // The cast throws if Data is not a DateTime, and m_mvb_MVBEvent catches that.
          DateTime date = (DateTime)package.Data;
          heading.SetDateTime(date.ToShortDateString(), date.ToLongTimeString());
          break;
      }
    }

    /// <summary>
    /// Rows 2, 3 and 4 appear when unitCount exceeds 1, 2 and 3 respectively; row 1 is not touched
    /// here.
    /// </summary>
    void UpdateUnits()
    {
      EBuLaTools.Utils.ExecuteThreadSafe(this, () =>
      {
        vbZ4.Visible = vbZ4V.Visible = unitCount > 3;
        vbZ3.Visible = vbZ3V.Visible = unitCount > 2;
        vbZ2.Visible = vbZ2V.Visible = unitCount > 1;
      });
    }

    void OtherMessageReceived(MVB.MVBPackage package)
    {

    }

    public override void Button_Pressed(ButtonType type)
    {
      // While a route is being applied, every key is ignored, including C, Inverse and Brightness.
      if (STOP) return;

      switch (type)
      {
        #region ButtonHandling

        #region Softkeys

        case ButtonType.B0:
          FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(ET42x_Grundbild).ToString(), true);
          break;
        case ButtonType.B1:
          if (state != RoutenState.Nix) return;
          selectedUnits = Units.Tz1 | Units.Tz2 | Units.Tz3 | Units.Tz4;

          lineCounter = startCounter = destCounter = 1;
          EBuLaTools.Utils.ExecuteThreadSafe(this, () =>
            {
              vbLinieV.Value = vbStartV.Value = vbZielV.Value = "";
            });
          state = RoutenState.Linie;
          FireButtonChangedEvent();
          UpdateHighlight();
          break;
        case ButtonType.B2:
          if (state != RoutenState.Nix) return;
          selectedUnits = Units.Tz1;

          lineCounter = startCounter = destCounter = 1;
          EBuLaTools.Utils.ExecuteThreadSafe(this, () =>
            {
              vbLinieV.Value = vbStartV.Value = vbZielV.Value = "";
            });
          state = RoutenState.Linie;
          FireButtonChangedEvent();
          UpdateHighlight();
          break;
        case ButtonType.B3:
          if (unitCount <= 1 || state != RoutenState.Nix) return;
          selectedUnits = Units.Tz2;
          lineCounter = startCounter = destCounter = 1;
          EBuLaTools.Utils.ExecuteThreadSafe(this, () =>
            {
              vbLinieV.Value = vbStartV.Value = vbZielV.Value = "";
            });
          state = RoutenState.Linie;
          FireButtonChangedEvent();
          UpdateHighlight();
          break;
        case ButtonType.B4:
          if (unitCount <= 2 || state != RoutenState.Nix) return;
          selectedUnits = Units.Tz3;
          lineCounter = startCounter = destCounter = 1;
          EBuLaTools.Utils.ExecuteThreadSafe(this, () =>
            {
              vbLinieV.Value = vbStartV.Value = vbZielV.Value = "";
            });
          state = RoutenState.Linie;
          FireButtonChangedEvent();
          UpdateHighlight();
          break;
        case ButtonType.B5:
          if (unitCount <= 3 || state != RoutenState.Nix) return;
          selectedUnits = Units.Tz4;
          lineCounter = startCounter = destCounter = 1;
          EBuLaTools.Utils.ExecuteThreadSafe(this, () =>
            {
              vbLinieV.Value = vbStartV.Value = vbZielV.Value = "";
            });
          state = RoutenState.Linie;
          FireButtonChangedEvent();
          UpdateHighlight();
          break;
        // Cancels an entry in progress: it sends fis_load_train "0" to FIS, returns to Nix and
        // clears the three fields.
        case ButtonType.B6:
          if (state == RoutenState.Nix) return;
          SendData("fis_load_train", "0", "fis");
          state = RoutenState.Nix;
          EBuLaTools.Utils.ExecuteThreadSafe(this, () =>
            {
              vbLinieV.Value = "";
              vbStartV.Value = "";
              vbZielV.Value = "";
            });
          FireButtonChangedEvent();
          UpdateHighlight();
          break;
        // Sent in any state and carries no data.
        case ButtonType.B8:
          SendData("fis_start_et42x", null, "fis");
          break;

        #endregion

        // Steps the active counter back, clamped at 1. UpdateHighlight then requests the entry at
        // the new index.
        case ButtonType.Up:
          switch (state)
          {
            case RoutenState.Nix:
              return;
            case RoutenState.Linie:
              lineCounter--;
              if (lineCounter < 1) lineCounter = 1;
              UpdateHighlight();
              break;
            case RoutenState.Start:
              startCounter--;
              if (startCounter < 1) startCounter = 1;
              UpdateHighlight();
              break;
            case RoutenState.Ziel:
              destCounter--;
              if (destCounter < 1) destCounter = 1;
              UpdateHighlight();
              break;
          }
          break;
        // Steps forward without a bound here. A null FIS reply for a missing index steps the
        // counter back in FISReceived.
        case ButtonType.Down:
          switch (state)
          {
            case RoutenState.Nix:
              return;
            case RoutenState.Linie:
              lineCounter++;
              UpdateHighlight();
              break;
            case RoutenState.Start:
              startCounter++;
              UpdateHighlight();
              break;
            case RoutenState.Ziel:
              destCounter++;
              UpdateHighlight();
              break;
          }
          break;
        case ButtonType.C:
          FireReturnToLastControl();
          break;
        case ButtonType.E:
          switch (state)
          {
            case RoutenState.Nix:
              return;
            case RoutenState.Linie:
              if (string.IsNullOrEmpty(vbLinieV.Value)) return;
              state = RoutenState.Start;
              FireButtonChangedEvent();
              UpdateHighlight();
              RequestFISData("request_fis_max_start_no", lineCounter.ToString());
              break;
            case RoutenState.Start:
              if (string.IsNullOrEmpty(vbStartV.Value)) return;
              state = RoutenState.Ziel;
              FireButtonChangedEvent();
              UpdateHighlight();
              // The destination maximum is keyed as "line#start", for example "3#2".
              RequestFISData("request_fis_max_dest_no", lineCounter.ToString() + "#" + startCounter.ToString());
              break;
            case RoutenState.Ziel:
              if (string.IsNullOrEmpty(vbZielV.Value)) return;
              // STOP is set and reported before the state resets, so the softkeys go blank and
              // stay locked until fis_route_setup_completed arrives.
              STOP = true;
              FireButtonChangedEvent();
              state = RoutenState.Nix;
              FireButtonChangedEvent();
              UpdateHighlight();
              EBuLaTools.Utils.ExecuteThreadSafe(this, () =>
                {
                  vbLinieV.Value = vbStartV.Value = vbZielV.Value = "";
                });

              // The route goes out as "line#start#dest", for example "3#2#5". The line maximum is
              // then re-requested, because maxValue now holds a destination maximum.
              RequestFISData("fis_set_route_et42x", lineCounter.ToString() + "#" + startCounter.ToString() + "#" + destCounter.ToString());
              RequestFISData("request_fis_max_line_no");
              break;
          }
          break;
        // Jumps to the last index FIS reported for the current step, then requests that entry.
        case ButtonType.Dot:
          switch (state)
          {
            case RoutenState.Nix:
              return;
            case RoutenState.Linie:
              lineCounter = maxValue;
              UpdateHighlight();
              break;
            case RoutenState.Start:
              startCounter = maxValue;
              UpdateHighlight();
              break;
            case RoutenState.Ziel:
              destCounter = maxValue;
              UpdateHighlight();
              break;
          }
          break;
        case ButtonType.ST:
          FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungListe).ToString(), true);
          break;
        // V_EQ_0 and V_GR_0 open the same module and differ only in the last boolean.
        case ButtonType.V_EQ_0:
          FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe).ToString(), true, null, false);
          break;
        case ButtonType.V_GR_0:
          FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe).ToString(), true, null, true);
          break;

        #endregion

        // Forwarded through FireFireButtonEvent.
        case ButtonType.Inverse:
        case ButtonType.Brightness:
          FireFireButtonEvent(type);
          break;
      }
    }

    public override void SetColors(Color backColor, Color foreColor, Color textColor)
    {
      base.SetColors(backColor, foreColor, textColor);
      UpdateHighlightColors();
    }

    /// <summary>
    /// Sends FIS the request for the current step, and FISReceived fills the field from the
    /// fis_*_et42x reply. Nix blanks the unit rows and hides the panel, while Start and Ziel leave
    /// the panel as Linie set it. The colours are recomputed last.
    /// </summary>
    void UpdateHighlight()
    {
      switch (state)
      {
        case RoutenState.Nix:
          vbZ1V.Value = "";
          vbZ2V.Value = "";
          vbZ3V.Value = "";
          vbZ4V.Value = "";

          EBuLaTools.Utils.ExecuteThreadSafe(this, () =>
            {
              rightSoftKeyButtons1.Visible = false;
            });
          break;
        case RoutenState.Linie:
          RequestFISData("fis_get_linie_et42x", lineCounter.ToString());

          EBuLaTools.Utils.ExecuteThreadSafe(this, () =>
            {
              rightSoftKeyButtons1.Visible = true;
            });
          break;
        case RoutenState.Start:
          RequestFISData("fis_get_start_et42x", lineCounter.ToString() + "#" + startCounter.ToString());
          break;
        case RoutenState.Ziel:
          RequestFISData("fis_get_dest_et42x", lineCounter.ToString() + "#" + startCounter.ToString() + "#" + destCounter.ToString());
          break;
      }

      UpdateHighlightColors();
    }

    /// <summary>
    /// The active field, the fields before it and the rows of selected units get the highlight
    /// colour. Unselected rows keep their colour, and every entry begins from Nix, where all fields
    /// were reset to backColor.
    /// </summary>
    void UpdateHighlightColors()
    {
      // The highlight shade depends on the inverse flag.
      var color = ET42x_SharedData.GetGALRAVIO_ORANGE_COLOR(inverse);

      switch (state)
      {
        
        case RoutenState.Nix:
          vbLinieV.BackColor = backColor;
          vbStartV.BackColor = backColor;
          vbZielV.BackColor = backColor;

          vbZ1V.BackColor = backColor;
          vbZ2V.BackColor = backColor;
          vbZ3V.BackColor = backColor;
          vbZ4V.BackColor = backColor;
          break;
        case RoutenState.Linie:
          vbLinieV.BackColor = color;
          vbStartV.BackColor = backColor;
          vbZielV.BackColor = backColor;

          vbZ1V.BackColor = color;
          if (EBuLaTools.FlagsHelper.IsSet(selectedUnits, Units.Tz2)) vbZ2V.BackColor = color;
          if (EBuLaTools.FlagsHelper.IsSet(selectedUnits, Units.Tz3)) vbZ3V.BackColor = color;
          if (EBuLaTools.FlagsHelper.IsSet(selectedUnits, Units.Tz4))
          {
            vbZ4V.BackColor = color;
          } break;
        case RoutenState.Start:
          vbLinieV.BackColor = color;
          vbStartV.BackColor = color;
          vbZielV.BackColor = backColor;

          vbZ1V.BackColor = color;
          if (EBuLaTools.FlagsHelper.IsSet(selectedUnits, Units.Tz2)) vbZ2V.BackColor = color;
          if (EBuLaTools.FlagsHelper.IsSet(selectedUnits, Units.Tz3)) vbZ3V.BackColor = color;
          if (EBuLaTools.FlagsHelper.IsSet(selectedUnits, Units.Tz4))
          {
            vbZ4V.BackColor = color;
          } break;
        
        case RoutenState.Ziel:
          vbLinieV.BackColor = color;
          vbStartV.BackColor = color;
          vbZielV.BackColor = color;

          vbZ1V.BackColor = color;
          if (EBuLaTools.FlagsHelper.IsSet(selectedUnits, Units.Tz2)) vbZ2V.BackColor = color;
          if (EBuLaTools.FlagsHelper.IsSet(selectedUnits, Units.Tz3)) vbZ3V.BackColor = color;
          if (EBuLaTools.FlagsHelper.IsSet(selectedUnits, Units.Tz4)) vbZ4V.BackColor = color;
          break;
      }
    }

    /// <summary>
    /// Builds ten label triples whose third element is always empty. While STOP is set all are
    /// blank. Otherwise "Zug 2" to "Zug 4" appear only if that unit exists, like the rows in
    /// UpdateUnits.
    /// </summary>
    public override List<Tuple<string, string, string>> GetSoftkeyText()
    {
      var tmp = new List<Tuple<string, string, string>>(10);

      if (STOP)
      {
        tmp.Add(new Tuple<string, string, string>("", "", ""));
        tmp.Add(new Tuple<string, string, string>("", "", ""));
        tmp.Add(new Tuple<string, string, string>("", "", ""));
        tmp.Add(new Tuple<string, string, string>("", "", ""));
        tmp.Add(new Tuple<string, string, string>("", "", ""));
        tmp.Add(new Tuple<string, string, string>("", "", ""));
        tmp.Add(new Tuple<string, string, string>("", "", ""));
        tmp.Add(new Tuple<string, string, string>("", "", ""));
        tmp.Add(new Tuple<string, string, string>("", "", ""));
        tmp.Add(new Tuple<string, string, string>("", "", ""));
      }
      else
      {
        tmp.Add(new Tuple<string, string, string>("ZUG", "Verb", ""));
        tmp.Add(new Tuple<string, string, string>("Zug", "1", ""));
        if (unitCount > 1) tmp.Add(new Tuple<string, string, string>("Zug", "2", ""));
        else tmp.Add(new Tuple<string, string, string>("", "", ""));
        if (unitCount > 2) tmp.Add(new Tuple<string, string, string>("Zug", "3", ""));
        else tmp.Add(new Tuple<string, string, string>("", "", ""));
        if (unitCount > 3) tmp.Add(new Tuple<string, string, string>("Zug", "4", ""));
        else tmp.Add(new Tuple<string, string, string>("", "", ""));
        tmp.Add(new Tuple<string, string, string>("lösch", " ", ""));
        tmp.Add(new Tuple<string, string, string>("", "", ""));
        tmp.Add(new Tuple<string, string, string>("FIS", "Start", ""));
        tmp.Add(new Tuple<string, string, string>("", "", ""));
        tmp.Add(new Tuple<string, string, string>("G", "", ""));
      }
      return tmp;
    }

    /// <summary>
    /// Returns ten flags, all false in Nix. Otherwise entry 1 is true and entries 2 to 4 are true
    /// when the unit exists and is selected; for example, B1 with unitCount 3 gives false, true,
    /// true, true, then six false.
    /// </summary>
    public override List<bool> GetSoftkeySelected()
    {
      var tmp = new List<bool>();

      switch (state)
      {
        case RoutenState.Nix:
          tmp.Add(false);
          tmp.Add(false);
          tmp.Add(false);
          tmp.Add(false);
          tmp.Add(false);
          tmp.Add(false);
          tmp.Add(false);
          tmp.Add(false);
          tmp.Add(false);
          tmp.Add(false);
          break;
        default:
          tmp.Add(false);
          tmp.Add(true);
          if (unitCount > 1 && (selectedUnits & Units.Tz2) == Units.Tz2) tmp.Add(true); else tmp.Add(false);
          if (unitCount > 2 && (selectedUnits & Units.Tz3) == Units.Tz3) tmp.Add(true); else tmp.Add(false);
          if (unitCount > 3 && (selectedUnits & Units.Tz4) == Units.Tz4) tmp.Add(true); else tmp.Add(false);
          tmp.Add(false);
          tmp.Add(false);
          tmp.Add(false);
          tmp.Add(false);
          tmp.Add(false);
          break;
      }

      return tmp;
    }

    /// <summary>
    /// Disposes the designer container if there is one, then lets the base release the rest.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and places the controls. Rows vbZ1 to vbZ4 with value fields vbZ1V to vbZ4V show the
    /// current routes, vbLinieV, vbStartV and vbZielV show the entry in progress, and the softkey
    /// panel sits at the right edge.
    /// </summary>
    private void InitializeComponent()
    {
      this.heading = new Heading_Br145_146();
      this.vB_10 = new ValueBevel();
      this.valueBevel4 = new ValueBevel();
      this.vbZ1 = new ValueBevel();
      this.vbZ2 = new ValueBevel();
      this.vbZ3 = new ValueBevel();
      this.vbZ4 = new ValueBevel();
      this.vbZ1V = new ValueBevel();
      this.vbZ2V = new ValueBevel();
      this.vbZ3V = new ValueBevel();
      this.vbZ4V = new ValueBevel();
      this.valueBevel1 = new ValueBevel();
      this.vbLinieV = new ValueBevel();
      this.vbStartV = new ValueBevel();
      this.vbZielV = new ValueBevel();
      this.valueBevel6 = new ValueBevel();
      this.valueBevel7 = new ValueBevel();
      this.valueBevel8 = new ValueBevel();
      this.rightSoftKeyButtons1 = new RightSoftKeyButtons_BR145_146();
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
      this.vB_10.ValueAlignment = ValueBevelTextAlignment.Center;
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
      this.valueBevel4.Size = new System.Drawing.Size(201, 31);
      this.valueBevel4.Style = WinFormsControls.BevelStyle.Flat;
      this.valueBevel4.TabIndex = 73;
      this.valueBevel4.Text = "valueBevel4";
      this.valueBevel4.Value = "Aktuelle Routen:";
      this.valueBevel4.ValueAlignment = ValueBevelTextAlignment.Left;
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
      this.vbZ1.ValueAlignment = ValueBevelTextAlignment.Left;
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
      this.vbZ2.ValueAlignment = ValueBevelTextAlignment.Left;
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
      this.vbZ3.ValueAlignment = ValueBevelTextAlignment.Left;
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
      this.vbZ4.ValueAlignment = ValueBevelTextAlignment.Left;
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
      this.vbZ1V.ValueAlignment = ValueBevelTextAlignment.Center;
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
      this.vbZ2V.ValueAlignment = ValueBevelTextAlignment.Center;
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
      this.vbZ3V.ValueAlignment = ValueBevelTextAlignment.Center;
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
      this.vbZ4V.ValueAlignment = ValueBevelTextAlignment.Center;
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
      this.valueBevel1.ValueAlignment = ValueBevelTextAlignment.Center;
      // 
      // vbLinieV
      // 
      this.vbLinieV.Blinking = false;
      this.vbLinieV.BlinkingInterval = 500;
      this.vbLinieV.DimControl = true;
      this.vbLinieV.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.vbLinieV.Image = null;
      this.vbLinieV.ImageSize = new System.Drawing.Size(0, 0);
      this.vbLinieV.Location = new System.Drawing.Point(86, 240);
      this.vbLinieV.Name = "vbLinieV";
      this.vbLinieV.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.vbLinieV.OverrideTextColor = System.Drawing.Color.Empty;
      this.vbLinieV.Selected = false;
      this.vbLinieV.Shape = System.Windows.Forms.Border3DSide.All;
      this.vbLinieV.Size = new System.Drawing.Size(207, 30);
      this.vbLinieV.TabIndex = 83;
      this.vbLinieV.Text = "valueBevel2";
      this.vbLinieV.Value = "";
      this.vbLinieV.ValueAlignment = ValueBevelTextAlignment.Center;
      // 
      // vbStartV
      // 
      this.vbStartV.Blinking = false;
      this.vbStartV.BlinkingInterval = 500;
      this.vbStartV.DimControl = true;
      this.vbStartV.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.vbStartV.Image = null;
      this.vbStartV.ImageSize = new System.Drawing.Size(0, 0);
      this.vbStartV.Location = new System.Drawing.Point(86, 276);
      this.vbStartV.Name = "vbStartV";
      this.vbStartV.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.vbStartV.OverrideTextColor = System.Drawing.Color.Empty;
      this.vbStartV.Selected = false;
      this.vbStartV.Shape = System.Windows.Forms.Border3DSide.All;
      this.vbStartV.Size = new System.Drawing.Size(207, 30);
      this.vbStartV.TabIndex = 84;
      this.vbStartV.Text = "valueBevel3";
      this.vbStartV.Value = "";
      this.vbStartV.ValueAlignment = ValueBevelTextAlignment.Center;
      // 
      // vbZielV
      // 
      this.vbZielV.Blinking = false;
      this.vbZielV.BlinkingInterval = 500;
      this.vbZielV.DimControl = true;
      this.vbZielV.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.vbZielV.Image = null;
      this.vbZielV.ImageSize = new System.Drawing.Size(0, 0);
      this.vbZielV.Location = new System.Drawing.Point(86, 312);
      this.vbZielV.Name = "vbZielV";
      this.vbZielV.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.vbZielV.OverrideTextColor = System.Drawing.Color.Empty;
      this.vbZielV.Selected = false;
      this.vbZielV.Shape = System.Windows.Forms.Border3DSide.All;
      this.vbZielV.Size = new System.Drawing.Size(207, 30);
      this.vbZielV.TabIndex = 85;
      this.vbZielV.Text = "valueBevel5";
      this.vbZielV.Value = "";
      this.vbZielV.ValueAlignment = ValueBevelTextAlignment.Center;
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
      this.valueBevel6.Size = new System.Drawing.Size(67, 31);
      this.valueBevel6.Style = WinFormsControls.BevelStyle.Flat;
      this.valueBevel6.TabIndex = 86;
      this.valueBevel6.Text = "valueBevel6";
      this.valueBevel6.Value = "Linie";
      this.valueBevel6.ValueAlignment = ValueBevelTextAlignment.Left;
      // 
      // valueBevel7
      // 
      this.valueBevel7.Blinking = false;
      this.valueBevel7.BlinkingInterval = 500;
      this.valueBevel7.DimControl = true;
      this.valueBevel7.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel7.Image = null;
      this.valueBevel7.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel7.Location = new System.Drawing.Point(13, 277);
      this.valueBevel7.Name = "valueBevel7";
      this.valueBevel7.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel7.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel7.Selected = false;
      this.valueBevel7.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel7.Size = new System.Drawing.Size(67, 31);
      this.valueBevel7.Style = WinFormsControls.BevelStyle.Flat;
      this.valueBevel7.TabIndex = 87;
      this.valueBevel7.Text = "valueBevel7";
      this.valueBevel7.Value = "Start";
      this.valueBevel7.ValueAlignment = ValueBevelTextAlignment.Left;
      // 
      // valueBevel8
      // 
      this.valueBevel8.Blinking = false;
      this.valueBevel8.BlinkingInterval = 500;
      this.valueBevel8.DimControl = true;
      this.valueBevel8.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valueBevel8.Image = null;
      this.valueBevel8.ImageSize = new System.Drawing.Size(0, 0);
      this.valueBevel8.Location = new System.Drawing.Point(13, 311);
      this.valueBevel8.Name = "valueBevel8";
      this.valueBevel8.OverrideSelectedColor = System.Drawing.Color.Empty;
      this.valueBevel8.OverrideTextColor = System.Drawing.Color.Empty;
      this.valueBevel8.Selected = false;
      this.valueBevel8.Shape = System.Windows.Forms.Border3DSide.All;
      this.valueBevel8.Size = new System.Drawing.Size(67, 31);
      this.valueBevel8.Style = WinFormsControls.BevelStyle.Flat;
      this.valueBevel8.TabIndex = 88;
      this.valueBevel8.Text = "valueBevel8";
      this.valueBevel8.Value = "Ziel";
      this.valueBevel8.ValueAlignment = ValueBevelTextAlignment.Left;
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
      // ET42x_FIS_Routeneingabe
      // 
      this.BackColor = System.Drawing.Color.Gainsboro;
      this.Controls.Add(this.valueBevel8);
      this.Controls.Add(this.valueBevel7);
      this.Controls.Add(this.valueBevel6);
      this.Controls.Add(this.vbZielV);
      this.Controls.Add(this.vbStartV);
      this.Controls.Add(this.vbLinieV);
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
      this.Name = "ET42x_FIS_Routeneingabe";
      this.Size = new System.Drawing.Size(630, 422);
      this.ResumeLayout(false);
    }

    private System.ComponentModel.IContainer components = null;
    private Heading_Br145_146 heading;
    private ValueBevel vB_10;
    private ValueBevel valueBevel4;
    private ValueBevel vbZ1;
    private ValueBevel vbZ2;
    private ValueBevel vbZ3;
    private ValueBevel vbZ4;
    private ValueBevel vbZ1V;
    private ValueBevel vbZ2V;
    private ValueBevel vbZ3V;
    private ValueBevel vbZ4V;
    private ValueBevel valueBevel1;
    private ValueBevel vbLinieV;
    private ValueBevel vbStartV;
    private ValueBevel vbZielV;
    private ValueBevel valueBevel6;
    private ValueBevel valueBevel7;
    private ValueBevel valueBevel8;
    private RightSoftKeyButtons_BR145_146 rightSoftKeyButtons1;
  }
}
