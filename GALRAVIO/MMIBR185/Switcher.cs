/*
 * Shows a dialog with four drop-down lists, one per unit slot, each offering the display types its
 * subclass passes in. The constructor fills and preselects every list from tzList and sets TzList
 * to that same array. Clicking OK replaces TzList with a new four-entry array read from the lists,
 * so Cancel leaves TzList as passed in.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GALRAVIO.MVBDevice;

namespace GALRAVIO.MMIBR185
{
    /// <summary>
    /// Chooses the type of each of the four coupled units of a multiple-unit family; an empty
    /// slot is DisplayType.Undefined. OK returns the choice in TzList.
    /// </summary>
    public class UnitSwitcher : Form
    {
        public DisplayType[] TzList { get; set; }

        private readonly ComboBox[] boxes = new ComboBox[4];

        /// <param name="firstOptional">false: the first unit must be chosen.</param>
        public UnitSwitcher(DisplayType[] tzList, bool firstOptional, string title, params DisplayType[] types)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new System.Drawing.Size(260, 190);
            for (int i = 0; i < 4; i++)
            {
                // Rows are spaced 32 pixels apart, e.g. the third list (i = 2) sits at Top 74.
                ComboBox c = boxes[i] = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList, Left = 90, Top = 10 + 32 * i, Width = 160 };
                // Undefined goes in first, at index 0, so it is the fallback selection for
                // optional slots; the required first slot falls back to the first offered type
                // instead.
                if (i > 0 || firstOptional) c.Items.Add(DisplayType.Undefined);
                foreach (DisplayType t in types) c.Items.Add(t);
                // a unit's value may also carry an alias name (ToString can give either): show the first declared name
                c.FormattingEnabled = true;
                c.Format += (s, e) => e.Value = typeof(DisplayType).GetFields().First(f => f.IsStatic && f.GetValue(null).Equals(e.ListItem)).Name;
                // A null or short tzList, or a stored type this list does not offer, gives -1 and
                // selects index 0. For example, ET430 in a VT 61x list selects Undefined in slots
                // 2 to 4.
                int idx = tzList != null && i < tzList.Length ? c.Items.IndexOf(tzList[i]) : -1;
                c.SelectedIndex = idx >= 0 ? idx : 0;
                Controls.Add(new Label() { Text = "Einheit " + (i + 1), Left = 10, Top = 13 + 32 * i, Width = 80 });
                Controls.Add(c);
            }
            Button ok = new Button() { Text = "OK", DialogResult = DialogResult.OK, Left = 90, Top = 150 };
            Button cancel = new Button() { Text = "Abbrechen", DialogResult = DialogResult.Cancel, Left = 175, Top = 150 };
            ok.Click += delegate
            {
                // A fresh array is built, so the array the caller passed in is not changed.
                TzList = new DisplayType[4];
                for (int i = 0; i < 4; i++) TzList[i] = (DisplayType)boxes[i].SelectedItem;
            };
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
            TzList = tzList;
        }
    }

    public class ET42x_Switcher : UnitSwitcher
    {
        public ET42x_Switcher(DisplayType[] tzList, bool firstOptional)
            : base(tzList, firstOptional, "ET 42x", DisplayType.ET422, DisplayType.ET423, DisplayType.ET424, DisplayType.ET425, DisplayType.ET425_GPS, DisplayType.ET426, DisplayType.ET430) { }
    }

    public class ET442_Switcher : UnitSwitcher
    {
        public ET442_Switcher(DisplayType[] tzList, bool firstOptional)
            : base(tzList, firstOptional, "Talent 2 (ET 442)", DisplayType.ET442_0, DisplayType.ET442_1, DisplayType.ET442_2, DisplayType.ET442_3, DisplayType.ET442_4) { }
    }

    public class VT61x_Switcher : UnitSwitcher
    {
        public VT61x_Switcher(DisplayType[] tzList, bool firstOptional)
            : base(tzList, firstOptional, "VT 61x", DisplayType.VT611, DisplayType.VT612) { }
    }
}
