/*
 * Manages car records with the same refresh, fill, valid and row-click flow as the other entity
 * forms. On Load it fills the class combo with three fixed choices and selects the first, then
 * loads the grid and the next code. fill writes one fixed status string on every insert and
 * update. Deletes are refused while the driver query returns a nonzero first cell.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ajans
{
    public partial class form_car : Form
    {
        public form_car()
        {
            InitializeComponent();
        }

        private void form_car_Load(object sender, EventArgs e)
        {
            // The combo is a DropDownList, so its Text, which fill sends as the class, is always
            // one of these three items.
            cmb_car_class.Items.AddRange(new object[] { "مدل بالا", "مدل متوسط", "مدل پایین" });
            // Selecting index 0 keeps fill from sending an empty class before any row is clicked.
            cmb_car_class.SelectedIndex = 0;
            refresh();
        }

        private void form_car_FormClosed(object sender, FormClosedEventArgs e)
        {
            static_variables.form_car_show = false;
        }

        private void refresh()
        {
            dgv_car.DataSource = new car().SelectCar().Tables[0];
            txt_car_id.Text = static_variables.next_code(new car().MaxCarID());
        }

        private car fill()
        {
            car objcar = new car();
            objcar.SetCarID(txt_car_id.Text);
            objcar.SetCarType(txt_car_type.Text.Trim());
            objcar.SetCarNumber(txt_car_number.Text.Trim());
            objcar.SetCarClass(cmb_car_class.Text);
            // Because UpdateCar also goes through fill, editing a car writes this same status over
            // whatever it held before.
            objcar.SetCarStatus("آزاد");
            return objcar;
        }

        private bool valid()
        {
            // Type and number are both required; class needs no check since the combo always has a
            // selection.
            if (txt_car_type.Text.Trim() == "" || txt_car_number.Text.Trim() == "")
            {
                static_variables.message("نوع و نمره ماشین را وارد کنید.");
                return false;
            }
            return true;
        }

        private void dgv_car_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            DataGridViewRow row = dgv_car.Rows[e.RowIndex];
            txt_car_id.Text = row.Cells[0].Value.ToString();
            txt_car_type.Text = row.Cells[1].Value.ToString();
            txt_car_number.Text = row.Cells[2].Value.ToString();
            // Sets the combo's Text from cell 3 so the selected class follows the clicked row.
            cmb_car_class.Text = row.Cells[3].Value.ToString();
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            txt_car_type.Text = "";
            txt_car_number.Text = "";
            refresh();
        }

        private void btn_insert_Click(object sender, EventArgs e)
        {
            if (!valid())
                return;
            // Recomputing the ID just before insert ignores any ID left in the read-only box by a
            // row click.
            txt_car_id.Text = static_variables.next_code(new car().MaxCarID());
            fill().InsertCar();
            dgv_car.DataSource = new car().SelectCar().Tables[0];
        }

        private void btn_edit_Click(object sender, EventArgs e)
        {
            if (!valid())
                return;
            fill().UpdateCar();
            dgv_car.DataSource = new car().SelectCar().Tables[0];
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            // The first cell of the first row from SelectCarDriver for this ID is converted to an
            // integer; above zero stops the delete.
            if (Convert.ToInt32(new driver().SelectCarDriver(txt_car_id.Text).Tables[0].Rows[0][0]) > 0)
            {
                static_variables.message("راننده ای با این ماشین کار می کند و حذف ممکن نیست.");
                return;
            }
            fill().DeleteCar();
            refresh();
        }

        private void btn_delete_all_Click(object sender, EventArgs e)
        {
            // Without an ID argument the same check spans all cars before DeleteAllCar runs.
            if (Convert.ToInt32(new driver().SelectCarDriver().Tables[0].Rows[0][0]) > 0)
            {
                static_variables.message("رانندگانی با این ماشینها کار می کنند و حذف ممکن نیست.");
                return;
            }
            new car().DeleteAllCar();
            refresh();
        }

        private void btn_search_id_Click(object sender, EventArgs e)
        {
            // Non-numeric search text is refused with a message, and the grid keeps its current
            // rows.
            if (!static_variables.is_number(txt_search.Text.Trim()))
                static_variables.message("کد باید عدد باشد.");
            else
                dgv_car.DataSource = new car().SelectCar(txt_search.Text.Trim()).Tables[0];
        }

        private void btn_search_type_Click(object sender, EventArgs e)
        {
            // The trimmed text goes straight to SelectCar2, with no emptiness check.
            dgv_car.DataSource = new car().SelectCar2(txt_search.Text.Trim()).Tables[0];
        }

        private void btn_show_all_Click(object sender, EventArgs e)
        {
            refresh();
        }
    }
}
