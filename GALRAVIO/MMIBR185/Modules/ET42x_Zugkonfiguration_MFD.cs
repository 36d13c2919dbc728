/*
 * Shows a train configuration panel with up to four unit columns, each holding four value rows
 * plus a header, a "Bau Nr." label and a bottom cell. The bus constructor subscribes to MVB
 * events, then asks ZSG for the virtual time and the unit list. Matching packages are lowercased
 * and filtered by target. ZSG replies go to ZSGMessageReceived, which sets the clock or parses the
 * '#'/'|' unit string, shows as many columns as there are units, fills their rows on the control's
 * thread and then raises a button-changed event. Dispose removes the bus handler again.
 */
#region Using directives

using EBuLaTools;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace GALRAVIO.MMIBR185.Modules
{
  public class ET42x_Zugkonfiguration_MFD : ET42x_MFD_Template
  {
    /// <summary>
    /// Only builds the controls: no bus is stored and no handler is attached, so this instance
    /// never receives or requests unit data.
    /// </summary>
    public ET42x_Zugkonfiguration_MFD ()
    {
      InitializeComponent ();
    }

    /// <summary>
    /// Evaluates to 303 x 263. The bus constructor applies it after InitializeComponent, so it
    /// replaces the designer size of 302 x 263.
    /// </summary>
    Size initialSize = new Size (303, 130 * 2 + 3);
    Point initialLocation = new Point (326, 1);

    /// <summary>
    /// Builds the layout, then sizes and places the panel, attaches the bus handler and only then
    /// sends the two requests, so the replies find the handler already in place.
    /// </summary>
    public ET42x_Zugkonfiguration_MFD ( MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE ) : base ( mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE )
    {
      InitializeComponent ();

      this.Size = initialSize;
      this.Location = initialLocation;

      // Keeps the bus reference so Dispose can detach exactly this handler later.
      ce = mvb;
      ce.MVBEvent += new MVB.MVB.MVBEventHandler ( m_mvb_MVBEvent );
      vBHeader.Value = "Zugkonfiguration";

      // Replies are handled in ZSGMessageReceived as packages with IDs "virtual_time" and
      // "units_list".
      RequestZSGData ( "REQUEST_VIRTUAL_TIME" );
      RequestZSGData ( "REQUEST_UNITS" );
    }

    /// <summary>
    /// The number of '#'-separated entries from the last units_list; it is at least 1, because
    /// splitting any string yields one element. Columns 2 to 4 are shown only while it exceeds 1, 2
    /// and 3.
    /// </summary>
    int unitCount;

    /// <summary>
    /// Detaching with a new delegate instance works because delegates compare by target and method.
    /// Clearing ce makes a second call skip the unsubscribe.
    /// </summary>
    public override void Dispose ()
    {

      if (ce != null) {
        ce.MVBEvent -= new MVB.MVB.MVBEventHandler ( m_mvb_MVBEvent );
        ce = null;
      }

      base.Dispose ();
    }

    /// <summary>
    /// Lowercasing makes source and target matching case-insensitive. A ZSG package for broadcast,
    /// mfd or ccd returns after ZSGMessageReceived, so it never reaches OtherMessageReceived. A tdd
    /// target passes the first filter but matches no later case, so it is dropped. Exceptions
    /// thrown inside the try, such as a failed unit parse, are shown with their stack trace in a
    /// message box.
    /// </summary>
    void m_mvb_MVBEvent ( MVB.MVBPackage package )
    {
      var SOURCE = package.Source.ToLower ();
      var TARGET = package.Target.ToLower ();

      switch (TARGET) {
        case "broadcast":
        case "mfd":
        case "ccd":
        case "tdd":
          break;
        default:
          return;
      }

      try {
        switch (TARGET) {
          case "broadcast":
          case "mfd":
          case "ccd":
            switch (SOURCE) {
              case "zsg":
                ZSGMessageReceived ( package );
                return;
            }
            break;
        }

        switch (TARGET) {
          case "broadcast":
            OtherMessageReceived ( package );
            break;
        }
      } catch (Exception ex) {
        MessageBox.Show ( ex.Message + ex.StackTrace );
      }
    }

    /// <summary>
    /// Only two IDs are acted on; any other ID returns at once. For virtual_time, Data must be a
    /// DateTime, and for units_list it must be a string, or the cast throws.
    /// </summary>
    void ZSGMessageReceived ( MVB.MVBPackage package )
    {
      switch (package.ID) {
        case "virtual_time":
          SetDateTime ( ( DateTime ) package.Data );
          return;

        case "units_list":
          break;

        default:
          return;
      }

      // Example: "X|4711|5822#Y|3300|3411" gives two entries. In each entry parts[0] is never
      // read, parts[1] fills rows 1 and 2 of a column, and parts[2] fills rows 3 and 4.
      var units = ( ( string ) package.Data ).Split ( new[] { '#' } );
      // Set on the calling thread before the lambda runs, and the lambda reads it from there.
      unitCount = units.Length;

      // Every control change for the unit list happens inside this lambda, which runs via
      // ExecuteThreadSafe with this control.
      EBuLaTools.Utils.ExecuteThreadSafe ( this, () => {
        // Column k shows when unitCount >= k. With 2 units, columns 3 and 4 are hidden. Column 1
        // is never toggled and stays visible from the designer setup. The bottom cells of each
        // column are toggled here but get no value in this class.
        vBZText4.Visible = vBZB4.Visible = vBZug41.Visible = vBZug42.Visible = vBZug43.Visible = vBZug44.Visible = vBNBUe4.Visible = unitCount > 3;
        vBZText3.Visible = vBZB3.Visible = vBZug31.Visible = vBZug32.Visible = vBZug33.Visible = vBZug34.Visible = vBNBUe3.Visible = unitCount > 2;
        vBZText2.Visible = vBZB2.Visible = vBZug21.Visible = vBZug22.Visible = vBZug23.Visible = vBZug24.Visible = vBNBUe2.Visible = unitCount > 1;

        // The index is 1-based and grows for every entry. Entries after the fourth match no case
        // and are skipped, though unitCount still counts them.
        var index = 1;
        foreach (var unit in units) {
          var parts = unit.Split ( new[] { '|' } );
          switch (index) {
            case 1:
              // Row 1 shows field 1 as given.
              vBZug11.Value = parts [ 1 ];
              // Row 2 is field 1 with its second character, parsed as a digit, replaced by that
              // digit plus one: "4711" gives "4811". For '9' the inserted text is "10", so "4911"
              // becomes "41011". A non-digit second character, or a field shorter than two
              // characters, throws.
              vBZug12.Value = parts [ 1 ].Remove ( 1, 1 ).Insert ( 1, (Int32.Parse ( "" + parts [ 1 ] [ 1 ] ) + 1) + "" );
              // Row 3 applies the same second-digit increment to field 2, and row 4 below shows
              // field 2 unchanged.
              vBZug13.Value = parts [ 2 ].Remove ( 1, 1 ).Insert ( 1, (Int32.Parse ( "" + parts [ 2 ] [ 1 ] ) + 1) + "" );
              vBZug14.Value = parts [ 2 ];
              break;
            case 2:
              vBZug21.Value = parts [ 1 ];
              vBZug22.Value = parts [ 1 ].Remove ( 1, 1 ).Insert ( 1, (Int32.Parse ( "" + parts [ 1 ] [ 1 ] ) + 1) + "" );
              vBZug23.Value = parts [ 2 ].Remove ( 1, 1 ).Insert ( 1, (Int32.Parse ( "" + parts [ 2 ] [ 1 ] ) + 1) + "" );
              vBZug24.Value = parts [ 2 ];
              break;
            case 3:
              vBZug31.Value = parts [ 1 ];
              vBZug32.Value = parts [ 1 ].Remove ( 1, 1 ).Insert ( 1, (Int32.Parse ( "" + parts [ 1 ] [ 1 ] ) + 1) + "" );
              vBZug33.Value = parts [ 2 ].Remove ( 1, 1 ).Insert ( 1, (Int32.Parse ( "" + parts [ 2 ] [ 1 ] ) + 1) + "" );
              vBZug34.Value = parts [ 2 ];
              break;
            case 4:
              vBZug41.Value = parts [ 1 ];
              vBZug42.Value = parts [ 1 ].Remove ( 1, 1 ).Insert ( 1, (Int32.Parse ( "" + parts [ 1 ] [ 1 ] ) + 1) + "" );
              vBZug43.Value = parts [ 2 ].Remove ( 1, 1 ).Insert ( 1, (Int32.Parse ( "" + parts [ 2 ] [ 1 ] ) + 1) + "" );
              vBZug44.Value = parts [ 2 ];
              break;
          }
          index++;
        }
        return;
      } );

      // Raised only after a units_list update, never for virtual_time.
      FireButtonChangedEvent ();
    }

    /// <summary>
    /// Empty, so broadcast packages from sources other than ZSG pass the filter but change nothing.
    /// </summary>
    void OtherMessageReceived ( MVB.MVBPackage package )
    {
    }

    /// <summary>
    /// Always false, so this panel asks not to show the status line.
    /// </summary>
    public override bool ShowStatusLine {
      get {
        return false;
      }
    }

    /// <summary>
    /// Returns ten softkey triples. Only the tenth (index 9) carries a label, "G"; the first nine
    /// are all empty strings.
    /// </summary>
    public override List<Tuple<string, string, string>> GetSoftkeyText ()
    {
      var rc = new List<Tuple<string, string, string>> ( 10 );
      for (var i = 0; i < 9; i ++) {
        rc.Add ( new Tuple<string, string, string> ( "", "", "" ) );
      }
      rc.Add ( new Tuple<string, string, string> ( "G", "", "" ) );
      return rc;
    }

    /// <summary>
    /// V_GR_0 sends a switch request built from the namespace-qualified type name of
    /// ET42x_Abhilfe_Vgr0_MFD. B0 and C return to the previous control. Inverse and Brightness are
    /// passed on unchanged. Every other button is ignored.
    /// </summary>
    public override void Button_Pressed ( ButtonType type )
    {
      switch (type) {
        case ButtonType.V_GR_0:
          FirePerformActionEvent ( "SWITCH_TO_MODULE_" + typeof ( ET42x_Abhilfe_Vgr0_MFD ).ToString (), true );
          break;
        case ButtonType.B0:
        case ButtonType.C:
          this.FireReturnToLastControl ();
          break;

        case ButtonType.Inverse:
        case ButtonType.Brightness:

          this.FireFireButtonEvent ( type );
          break;
      }
    }

    #region Component Designer generated code

    /// <summary>
    /// Never assigned in InitializeComponent, so Dispose(bool) has nothing to dispose through it.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private ValueBevel vBZug11;
    private ValueBevel vBZug21;
    private ValueBevel vBZug31;
    private ValueBevel vBZug41;
    private ValueBevel vBZug42;
    private ValueBevel vBZug32;
    private ValueBevel vBZug22;
    private ValueBevel vBZug12;
    private ValueBevel vBZug33;
    private ValueBevel vBZug23;
    private ValueBevel vBZug13;
    private ValueBevel vBZug44;
    private ValueBevel vBZug34;
    private ValueBevel vBZug24;
    private ValueBevel vBZug14;
    private ValueBevel vBNBUe4;
    private ValueBevel vBNBUe3;
    private ValueBevel vBNBUe2;
    private ValueBevel vBNBUe1;
    private ValueBevel vBZug43;
    private ValueBevel vBZB1;
    private ValueBevel vBZB2;
    private ValueBevel vBZB3;
    private ValueBevel vBZB4;
    private ValueBevel vBZText1;
    private ValueBevel vBZText2;
    private ValueBevel vBZText3;
    private ValueBevel vBZText4;
    private ValueBevel valueBevel9;

    protected override void Dispose ( bool disposing )
    {
      if (disposing && components != null) {
        components.Dispose ();
      }
      base.Dispose ( disposing );
    }

    /// <summary>
    /// Applies the settings shared by all bevels. The three flags only change a property when they
    /// deviate: visible false hides the bevel, lineStyle sets the simple-line style, and withMargin
    /// sets a 2/3 padding. Otherwise the ValueBevel default remains.
    /// </summary>
    static void SetupBevel ( ValueBevel bevel, string name, Point location, Size size, int tabIndex, string text, string value, bool visible, bool lineStyle, bool withMargin )
    {
      bevel.Blinking = false;
      bevel.BlinkingInterval = 500;
      bevel.DimControl = true;
      bevel.Font = new Font ( "Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ( byte ) 0 );
      bevel.Image = null;
      bevel.ImageSize = new Size ( 0, 0 );
      bevel.Location = location;
      if (withMargin) {
        bevel.Margin = new Padding ( 2, 3, 2, 3 );
      }
      bevel.Name = name;
      bevel.OverrideSelectedColor = Color.Empty;
      bevel.OverrideTextColor = Color.Empty;
      bevel.Selected = false;
      bevel.Size = size;
      if (lineStyle) {
        bevel.Style = WinFormsControls.BevelStyle.SiemensSimpleLine;
      }
      bevel.TabIndex = tabIndex;
      bevel.Text = text;
      bevel.Value = value;
      bevel.ValueAlignment = ValueBevelTextAlignment.Center;
      if (!visible) {
        bevel.Visible = false;
      }
    }

    /// <summary>
    /// Lays out a grid of four columns at x 7, 78, 149 and 220. They are 71 px apart with 72 px
    /// cells, so neighbours overlap by one pixel. Value rows sit at y 73, 92, 111 and 130 (19 px
    /// apart, 20 px high), headers at y 36 and 53, the "Test der NBÜ" label at y 172 and the bottom
    /// row at y 195. Only column 1 and that label start visible.
    /// </summary>
    private void InitializeComponent ()
    {
      this.vBZug11 = new ValueBevel ();
      this.vBZug21 = new ValueBevel ();
      this.vBZug31 = new ValueBevel ();
      this.vBZug41 = new ValueBevel ();
      this.vBZug42 = new ValueBevel ();
      this.vBZug32 = new ValueBevel ();
      this.vBZug22 = new ValueBevel ();
      this.vBZug12 = new ValueBevel ();
      this.vBZug43 = new ValueBevel ();
      this.vBZug33 = new ValueBevel ();
      this.vBZug23 = new ValueBevel ();
      this.vBZug13 = new ValueBevel ();
      this.vBZug44 = new ValueBevel ();
      this.vBZug34 = new ValueBevel ();
      this.vBZug24 = new ValueBevel ();
      this.vBZug14 = new ValueBevel ();
      this.vBNBUe4 = new ValueBevel ();
      this.vBNBUe3 = new ValueBevel ();
      this.vBNBUe2 = new ValueBevel ();
      this.vBNBUe1 = new ValueBevel ();
      this.vBZB1 = new ValueBevel ();
      this.vBZB2 = new ValueBevel ();
      this.vBZB3 = new ValueBevel ();
      this.vBZB4 = new ValueBevel ();
      this.vBZText1 = new ValueBevel ();
      this.vBZText2 = new ValueBevel ();
      this.vBZText3 = new ValueBevel ();
      this.vBZText4 = new ValueBevel ();
      this.valueBevel9 = new ValueBevel ();
      // Layout stays suspended while the bevels are configured and added, then resumes below
      // without forcing an immediate layout pass.
      this.SuspendLayout ();

      // Shared by all sixteen value cells and the four bottom cells.
      var cellSize = new Size ( 72, 20 );

      SetupBevel ( this.vBZug11, "vBZug11", new Point ( 7, 73 ), cellSize, 19, "valueBevel2", "", true, true, false );
      SetupBevel ( this.vBZug21, "vBZug21", new Point ( 78, 73 ), cellSize, 20, "valueBevel3", "", false, true, false );
      SetupBevel ( this.vBZug31, "vBZug31", new Point ( 149, 73 ), cellSize, 21, "valueBevel4", "", false, true, false );
      SetupBevel ( this.vBZug41, "vBZug41", new Point ( 220, 73 ), cellSize, 22, "valueBevel5", "", false, true, false );
      SetupBevel ( this.vBZug42, "vBZug42", new Point ( 220, 92 ), cellSize, 28, "valueBevel5", "", false, true, false );
      SetupBevel ( this.vBZug32, "vBZug32", new Point ( 149, 92 ), cellSize, 27, "valueBevel4", "", false, true, false );
      SetupBevel ( this.vBZug22, "vBZug22", new Point ( 78, 92 ), cellSize, 26, "valueBevel3", "", false, true, false );
      SetupBevel ( this.vBZug12, "vBZug12", new Point ( 7, 92 ), cellSize, 25, "valueBevel2", "", true, true, false );
      SetupBevel ( this.vBZug43, "vBZug43", new Point ( 220, 111 ), cellSize, 32, "valueBevel5", "", false, true, false );
      SetupBevel ( this.vBZug33, "vBZug33", new Point ( 149, 111 ), cellSize, 31, "valueBevel4", "", false, true, false );
      SetupBevel ( this.vBZug23, "vBZug23", new Point ( 78, 111 ), cellSize, 30, "valueBevel3", "", false, true, false );
      SetupBevel ( this.vBZug13, "vBZug13", new Point ( 7, 111 ), cellSize, 29, "valueBevel2", "", true, true, false );
      SetupBevel ( this.vBZug44, "vBZug44", new Point ( 220, 130 ), cellSize, 36, "valueBevel5", "", false, true, false );
      SetupBevel ( this.vBZug34, "vBZug34", new Point ( 149, 130 ), cellSize, 35, "valueBevel4", "", false, true, false );
      SetupBevel ( this.vBZug24, "vBZug24", new Point ( 78, 130 ), cellSize, 34, "valueBevel3", "", false, true, false );
      SetupBevel ( this.vBZug14, "vBZug14", new Point ( 7, 130 ), cellSize, 33, "valueBevel2", "", true, true, false );
      SetupBevel ( this.vBNBUe4, "vBNBUe4", new Point ( 220, 195 ), cellSize, 40, "valueBevel5", "", false, true, false );
      SetupBevel ( this.vBNBUe3, "vBNBUe3", new Point ( 149, 195 ), cellSize, 39, "valueBevel4", "", false, true, false );
      SetupBevel ( this.vBNBUe2, "vBNBUe2", new Point ( 78, 195 ), cellSize, 38, "valueBevel3", "", false, true, false );
      SetupBevel ( this.vBNBUe1, "vBNBUe1", new Point ( 7, 195 ), cellSize, 37, "valueBevel2", "", true, true, false );

      SetupBevel ( this.vBZB1, "vBZB1", new Point ( 7, 53 ), new Size ( 72, 14 ), 41, "valueBevel13", "Bau Nr.", true, false, true );
      SetupBevel ( this.vBZB2, "vBZB2", new Point ( 78, 53 ), new Size ( 72, 14 ), 42, "valueBevel13", "Bau Nr.", false, false, true );
      SetupBevel ( this.vBZB3, "vBZB3", new Point ( 149, 53 ), new Size ( 72, 14 ), 43, "valueBevel13", "Bau Nr.", false, false, true );
      SetupBevel ( this.vBZB4, "vBZB4", new Point ( 220, 53 ), new Size ( 72, 14 ), 44, "valueBevel13", "Bau Nr.", false, false, true );

      SetupBevel ( this.vBZText1, "vBZText1", new Point ( 7, 36 ), new Size ( 72, 16 ), 45, "valueBevel13", "Zug 1", true, false, true );
      SetupBevel ( this.vBZText2, "vBZText2", new Point ( 78, 36 ), new Size ( 72, 16 ), 46, "valueBevel13", "Zug 2", false, false, true );
      SetupBevel ( this.vBZText3, "vBZText3", new Point ( 149, 36 ), new Size ( 72, 16 ), 47, "valueBevel13", "Zug 3", false, false, true );
      SetupBevel ( this.vBZText4, "vBZText4", new Point ( 220, 36 ), new Size ( 72, 16 ), 48, "valueBevel13", "Zug 4", false, false, true );

      // A single centred label, 100 px wide, spanning the middle columns above the bottom row.
      SetupBevel ( this.valueBevel9, "valueBevel9", new Point ( 99, 172 ), new Size ( 100, 14 ), 49, "valueBevel13", "Test der NBÜ", true, false, true );

      // Scales the panel by font, using the Arial 8.25 font set further down.
      this.AutoScaleDimensions = new SizeF ( 6F, 14F );
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = SystemColors.Control;
      this.Controls.Add ( this.valueBevel9 );
      this.Controls.Add ( this.vBZText4 );
      this.Controls.Add ( this.vBZText3 );
      this.Controls.Add ( this.vBZText2 );
      this.Controls.Add ( this.vBZText1 );
      this.Controls.Add ( this.vBZB4 );
      this.Controls.Add ( this.vBZB3 );
      this.Controls.Add ( this.vBZB2 );
      this.Controls.Add ( this.vBZB1 );
      this.Controls.Add ( this.vBNBUe4 );
      this.Controls.Add ( this.vBNBUe3 );
      this.Controls.Add ( this.vBNBUe2 );
      this.Controls.Add ( this.vBNBUe1 );
      this.Controls.Add ( this.vBZug44 );
      this.Controls.Add ( this.vBZug34 );
      this.Controls.Add ( this.vBZug24 );
      this.Controls.Add ( this.vBZug14 );
      this.Controls.Add ( this.vBZug43 );
      this.Controls.Add ( this.vBZug33 );
      this.Controls.Add ( this.vBZug23 );
      this.Controls.Add ( this.vBZug13 );
      this.Controls.Add ( this.vBZug42 );
      this.Controls.Add ( this.vBZug32 );
      this.Controls.Add ( this.vBZug22 );
      this.Controls.Add ( this.vBZug12 );
      this.Controls.Add ( this.vBZug41 );
      this.Controls.Add ( this.vBZug31 );
      this.Controls.Add ( this.vBZug21 );
      this.Controls.Add ( this.vBZug11 );
      this.Font = new Font ( "Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ( byte ) 0 );
      this.Margin = new Padding ( 2, 3, 2, 3 );
      this.Name = "ET42x_Zugkonfiguration_MFD";
      // Only the final size when the parameterless constructor is used; the bus constructor later
      // sets 303 x 263.
      this.Size = new Size ( 302, 263 );
      this.ResumeLayout ( false );
    }

    #endregion
  }
}
