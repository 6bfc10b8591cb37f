/*
 * Runs the driver check-in screen, which shows a grid of waiting entries and five count labels.
 * Every action ends by calling refresh, so the grid and labels are always reread from the data
 * layer and never patched in place. check_in adds an entry after two checks: the ID must be
 * numeric and known, and the driver must not already be waiting. The delete actions remove one
 * entry or all of them, and each follows its delete with its own count update. Closing the form
 * clears the shared form_present_show flag.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ajans
{
    public partial class form_present : Form
    {
        public form_present()
        {
            InitializeComponent();
        }

        private void form_present_Load(object sender, EventArgs e)
        {
            refresh();
        }

        private void form_present_FormClosed(object sender, FormClosedEventArgs e)
        {
            static_variables.form_present_show = false;
        }

        private void refresh()
        {
            // Each query uses a new present object, and each count label shows the value that
            // static_variables.first returns for its query.
            dgv_present.DataSource = new present().SelectPresentDriver().Tables[0];
            lbl_top_count.Text = static_variables.first(new present().SelectTopCar());
            lbl_middle_count.Text = static_variables.first(new present().SelectMiddleCar());
            lbl_bottom_count.Text = static_variables.first(new present().SelectButtonCar());
            lbl_present_count.Text = static_variables.first(new present().SelectPresentCount());
            lbl_car_count.Text = static_variables.first(new present().SelectCarCount());
        }

        /// <summary>
        /// Puts a known driver who is not waiting yet at the end of the queue; else returns the
        /// message that refuses it.
        /// </summary>
        internal static string check_in(string dvrID)
        {
            // The checks short-circuit, so text that fails is_number never reaches the driver
            // lookup.
            if (!static_variables.is_number(dvrID) || new driver().SelectDriverID(dvrID).Tables[0].Rows.Count == 0)
                return "راننده ای با این کد نیست.";
            // The first cell of the first row is read as a count, and any value above zero refuses
            // the check-in.
            if (Convert.ToInt32(new present().SelectDriverPresent(dvrID).Tables[0].Rows[0][0]) > 0)
                return "این راننده در صف است.";
            present objpresent = new present();
            objpresent.SetPrsID(static_variables.next_code(new present().MaxPrsID()));
            objpresent.SetDvrID(dvrID);
            objpresent.SetPrsDate(static_variables.today());
            // The 24-hour format stores a quarter past two in the afternoon, to the second, as
            // 14:15:09.
            objpresent.SetPrsTime(DateTime.Now.ToString("HH:mm:ss"));
            objpresent.SetPrsStatus("0");
            objpresent.InsertPresent();
            // The count update runs only after InsertPresent, so it sees the new entry.
            objpresent.UpdateCountPresent2();
            // A null result means success, and the caller shows a message only when the result is
            // not null.
            return null;
        }

        private void btn_enter_Click(object sender, EventArgs e)
        {
            string refused = check_in(txt_dvr_id.Text.Trim());
            if (refused != null)
                static_variables.message(refused);
            // The screen refreshes whether or not the check-in was refused.
            refresh();
        }

        private void dgv_present_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give a row index of -1 and are ignored. A row click puts its second
            // cell into the ID box, ready for the enter button.
            if (e.RowIndex >= 0)
                txt_dvr_id.Text = dgv_present.Rows[e.RowIndex].Cells[1].Value.ToString();
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (dgv_present.CurrentRow == null)
                return;
            present objpresent = new present();
            // The first cell of the row holds the entry ID that DeletePresent uses.
            objpresent.SetPrsID(dgv_present.CurrentRow.Cells[0].Value.ToString());
            objpresent.DeletePresent();
            objpresent.UpdateCountPresent();
            refresh();
        }

        private void btn_delete_all_Click(object sender, EventArgs e)
        {
            present objpresent = new present();
            objpresent.DeleteAllPresent();
            // Delete-all follows its delete with UpdateCountNull, where deleting one entry uses
            // UpdateCountPresent.
            objpresent.UpdateCountNull();
            refresh();
        }
    }
}
