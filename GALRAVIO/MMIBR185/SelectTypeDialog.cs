/*
 * Lets the user pick a vehicle display type and returns it in TzList. Most buttons call setData,
 * which builds a new four-slot array from the chosen type and the unit count and then closes the
 * form. The three multiple-unit buttons instead open a switcher dialog, seeded with the current
 * TzList. They adopt that dialog's list only when it returns OK. The caller reads TzList after the
 * form closes.
 */
using System;
using System.Windows.Forms;
using GALRAVIO.MVBDevice;

namespace GALRAVIO.MMIBR185
{
    public partial class SelectTypeDialog : Form
    {
        /// <summary>
        /// Holds the result. It starts as the array given to the constructor and stays that array
        /// until a button replaces it with a new one.
        /// </summary>
        public MVBDevice.DisplayType[] TzList { get; set; }

        /// <summary>
        /// Decides how many of the four slots setData fills with the chosen type. The constructor
        /// overwrites the default of 1.
        /// </summary>
        private int unitCount = 1;

        /// <summary>
        /// InitializeComponent runs first so the buttons and their Click handlers exist before the
        /// form is shown.
        /// </summary>
        public SelectTypeDialog(int unitCount, DisplayType[] tzList)
        {
            InitializeComponent();
            this.unitCount = unitCount;
            TzList = tzList;
        }

        private void setData(DisplayType type)
        {
            // Every slot starts at 39. Slot 0 always gets the chosen type, even when unitCount is
            // 0 or negative. Slots 1 to 3 get it only while unitCount exceeds their index. For
            // example, unitCount 2 gives {type, type, 39, 39}. A count above 4 still fills only
            // four slots.
            TzList = new DisplayType[] { (DisplayType)39, (DisplayType)39, (DisplayType)39, (DisplayType)39 };
            TzList[0] = type;
            if (unitCount > 1)
                TzList[1] = type;
            if (unitCount > 2)
                TzList[2] = type;
            if (unitCount > 3)
                TzList[3] = type;

            // Closing right after the assignment makes one click both choose the type and end the
            // dialog.
            Close();
        }

        private void b_101_Click(object sender, EventArgs e)
        {
            setData(DisplayType.Loco_101);
        }

        private void b_145_146_Click(object sender, EventArgs e)
        {
            setData(DisplayType.Loco_146);
        }

        private void b_P160_Click(object sender, EventArgs e)
        {
            setData(DisplayType.Loco_P160);
        }

        private void b_F140_Click(object sender, EventArgs e)
        {
            setData(DisplayType.Loco_F140);
        }

        private void b_P160_MS_Click(object sender, EventArgs e)
        {
            setData(DisplayType.Loco_P160_MS);
        }

        private void b_P160_DE_Click(object sender, EventArgs e)
        {
            setData(DisplayType.Loco_P160_DE);
        }

        private void b_ES64F_Click(object sender, EventArgs e)
        {
            setData(DisplayType.Loco_ES64F);
        }

        private void b_ES64U2_Click(object sender, EventArgs e)
        {
            setData(DisplayType.Loco_ES64U2);
        }

        private void b_ES64U4_De_Click(object sender, EventArgs e)
        {
            setData(DisplayType.Loco_ES64U4_De);
        }

        private void b_ES64U4_Oe_Click(object sender, EventArgs e)
        {
            setData(DisplayType.Loco_ES64U4_De);
        }

        private void b_ES64F4_Click(object sender, EventArgs e)
        {
            setData(DisplayType.Loco_ES64F4);
        }

        private void b_ER20_Click(object sender, EventArgs e)
        {
            setData(DisplayType.Loco_ER20);
        }

        private void b_401_Click(object sender, EventArgs e)
        {
            setData(DisplayType.ICE_401);
        }

        private void b_Stwg_DS_Click(object sender, EventArgs e)
        {
            setData(DisplayType.Stwg_mit_BR120);
        }

        private void b_Stwg_SW_Click(object sender, EventArgs e)
        {
            setData(DisplayType.Stwg_mit_BR111);
        }

        private void b_Stwg_DI_Click(object sender, EventArgs e)
        {
            setData(DisplayType.Stwg_mit_BR218);
        }

        private void b_403_Click(object sender, EventArgs e)
        {
            setData(DisplayType.ICE_403);
        }

        private void b_406_Click(object sender, EventArgs e)
        {
            setData(DisplayType.ICE_406);
        }

        private void b_407_Click(object sender, EventArgs e)
        {
            setData(DisplayType.ICE_407);
        }

        private void b_ET42x_Click(object sender, EventArgs e)
        {
            // The false argument and the current TzList go to the switcher as its starting state.
            ET42x_Switcher switchDialog = new ET42x_Switcher(
                 TzList, false);
            // Any result other than OK keeps TzList and leaves this form open, so another type can
            // still be chosen.
            if (switchDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                TzList = switchDialog.TzList;
                Close();
            }
        }

        private void b_Talent2_Click(object sender, EventArgs e)
        {
            ET442_Switcher switchDialog = new ET442_Switcher(
                 TzList, false);
            if (switchDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                TzList = switchDialog.TzList;
                Close();
            }
        }

        private void b_VT61x_Click(object sender, EventArgs e)
        {
            VT61x_Switcher switchDialog = new VT61x_Switcher(
                 TzList, false);
            if (switchDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                TzList = switchDialog.TzList;
                Close();
            }
        }

        /// <summary>
        /// Follows the same single-type path as the other locomotive buttons.
        /// </summary>
        private void b_P160_DE_ME_Click(object sender, EventArgs e)
        {
            setData(DisplayType.Loco_P160_DE_ME);
        }
    }
}
