/*
 * Manages area records through text boxes and a grid. refresh loads every area into dgv_area and
 * puts the code that static_variables.next_code builds from MaxAreaID into txt_area_id. fill
 * copies the boxes into a new area object, which then inserts, updates or deletes itself. valid
 * gates insert and edit. Clicking a grid row loads its cells into the boxes, so edit and delete
 * act on whatever ID txt_area_id holds at that moment. Closing the form clears
 * static_variables.form_area_show.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ajans
{
    public partial class form_area : Form
    {
        public form_area()
        {
            InitializeComponent();
        }

        private void form_area_Load(object sender, EventArgs e)
        {
            refresh();
        }

        private void form_area_FormClosed(object sender, FormClosedEventArgs e)
        {
            static_variables.form_area_show = false;
        }

        private void refresh()
        {
            // Each query uses a fresh area instance, and only the first table of the returned
            // DataSet is bound.
            dgv_area.DataSource = new area().SelectArea().Tables[0];
            txt_area_id.Text = static_variables.next_code(new area().MaxAreaID());
        }

        private area fill()
        {
            area objarea = new area();
            objarea.SetAreaID(txt_area_id.Text);
            objarea.SetAreaAddress(txt_area_name.Text.Trim());
            objarea.SetAreaAmount(txt_area_amount.Text.Trim());
            return objarea;
        }

        private bool valid()
        {
            // Checks run in order and only the first failure is reported, so a blank name hides a
            // bad amount; true needs a non-blank name and an amount accepted by is_number.
            if (txt_area_name.Text.Trim() == "")
                static_variables.message("نام منطقه را وارد کنید.");
            else if (!static_variables.is_number(txt_area_amount.Text.Trim()))
                static_variables.message("مبلغ باید عدد باشد.");
            else
                return true;
            return false;
        }

        private void dgv_area_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click gives RowIndex -1, which would fail as a Rows index.
            if (e.RowIndex < 0)
                return;
            DataGridViewRow row = dgv_area.Rows[e.RowIndex];
            // Assumes the grid's columns 0, 1 and 2 are ID, name and amount, in the order
            // SelectArea returns them.
            txt_area_id.Text = row.Cells[0].Value.ToString();
            txt_area_name.Text = row.Cells[1].Value.ToString();
            txt_area_amount.Text = row.Cells[2].Value.ToString();
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            txt_area_name.Text = "";
            txt_area_amount.Text = "";
            refresh();
        }

        private void btn_insert_Click(object sender, EventArgs e)
        {
            if (!valid())
                return;
            // Any row returned for the trimmed name blocks the insert, so names stay unique
            // through this form.
            if (new area().SelectArea3(txt_area_name.Text.Trim()).Tables[0].Rows.Count > 0)
            {
                static_variables.message("این منطقه قبلا ثبت شده است.");
                return;
            }
            // The ID is recomputed right before fill, so a code left in the box by an earlier row
            // click is not reused.
            txt_area_id.Text = static_variables.next_code(new area().MaxAreaID());
            fill().InsertArea();
            // Only the grid is reloaded, so the box keeps the just-inserted ID.
            dgv_area.DataSource = new area().SelectArea().Tables[0];
        }

        private void btn_edit_Click(object sender, EventArgs e)
        {
            if (!valid())
                return;
            fill().UpdateArea();
            dgv_area.DataSource = new area().SelectArea().Tables[0];
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            // The first cell of the first row is read as a number; any value above zero blocks the
            // delete. valid is not checked here.
            if (Convert.ToInt32(new customer().SelectCustomerArea(txt_area_id.Text).Tables[0].Rows[0][0]) > 0)
            {
                static_variables.message("مشترکینی در این منطقه هستند و حذف ممکن نیست.");
                return;
            }
            fill().DeleteArea();
            refresh();
        }

        private void btn_delete_all_Click(object sender, EventArgs e)
        {
            // The same check with no ID covers every area at once.
            if (Convert.ToInt32(new customer().SelectCustomerArea().Tables[0].Rows[0][0]) > 0)
            {
                static_variables.message("مشترکینی در مناطق هستند و حذف ممکن نیست.");
                return;
            }
            new area().DeleteAllArea();
            refresh();
        }

        private void btn_search_id_Click(object sender, EventArgs e)
        {
            // Only the ID search requires numeric text; the name search passes the trimmed text as
            // is, even if empty.
            if (!static_variables.is_number(txt_search.Text.Trim()))
                static_variables.message("کد باید عدد باشد.");
            else
                dgv_area.DataSource = new area().SelectArea(txt_search.Text.Trim()).Tables[0];
        }

        private void btn_search_name_Click(object sender, EventArgs e)
        {
            dgv_area.DataSource = new area().SelectArea2(txt_search.Text.Trim()).Tables[0];
        }

        private void btn_show_all_Click(object sender, EventArgs e)
        {
            refresh();
        }
    }
}
