/*
 * Debug window that lists value ids in sorted order, each followed by its last bytes from Values
 * as hyphen-separated hex. Assigning Data replaces the id set and rebuilds the list through
 * ExecuteThreadSafe. Values is read only at that moment, so it must be filled before Data is
 * assigned.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EBuLaTools;

namespace GALRAVIO.EBuLa.Tools
{
    /// <summary>
    /// Debug window of the simulator link: lists which value ids arrived and their last bytes.
    /// </summary>
    public class TCP_Debug : Form
    {
        public static object SYNC_OBJECT = new object();

        private readonly ListBox list = new ListBox { Dock = DockStyle.Fill };
        private SortedDictionary<string, bool> data = new SortedDictionary<string, bool>();

        public TCP_Debug()
        {
            Text = "TCP-Debug";
            Controls.Add(list);
        }

        public SortedDictionary<string, bool> Data
        {
            get { return data; }
            set { data = value; this.ExecuteThreadSafe(Fill); }
        }

        public IDictionary<string, byte[]> Values { get; set; } = new Dictionary<string, byte[]>();

        private void Fill()
        {
            list.Items.Clear();
            foreach (var entry in data)
            {
                byte[] value;
                Values.TryGetValue(entry.Key, out value);
                // An id with no bytes in Values shows on its own; bytes 1 and 162 show as "01-A2".
                list.Items.Add(entry.Key + (value != null ? " = " + BitConverter.ToString(value) : ""));
            }
        }
    }
}
