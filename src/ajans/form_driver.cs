/*
 * Manages drivers and the cars assigned to them through the driver and car classes. A grid click
 * reloads one driver by code into the boxes, and txt_old_car keeps that driver's current car code.
 * The car combo lists only free cars, so set_car can hand out only a free car. Insert, change of
 * car and delete pair a driver write with car status writes, and refresh then rebuilds the
 * free-car list.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ajans
{
    public partial class form_driver : Form
    {
        public form_driver()
        {
            InitializeComponent();
        }

        private void form_driver_Load(object sender, EventArgs e)
        {
            // These are the only two items, and the designer's drop-down list style limits the
            // choice to them. The first is preselected.
            cmb_dvr_marry.Items.AddRange(new object[] { "مجرد", "متاهل" });
            cmb_dvr_marry.SelectedIndex = 0;
            refresh();
        }

        private void form_driver_FormClosed(object sender, FormClosedEventArgs e)
        {
            static_variables.form_driver_show = false;
        }

        /// <summary>
        /// Refills the grid and the list of free cars, and offers the next free code.
        /// </summary>
        private void refresh()
        {
            dgv_driver.DataSource = new driver().SelectDriver().Tables[0];
            // Binding to a filtered DataView hides cars whose status is not the free value. It
            // also makes each combo item a DataRowView, which set_car reads by column name.
            DataView free = new car().SelectCar().Tables[0].DefaultView;
            free.RowFilter = "[وضعیت] = 'آزاد'";
            cmb_car.DataSource = free;
            cmb_car.DisplayMember = "نوع ماشین";
            cmb_car.ValueMember = "کد ماشین";
            txt_dvr_id.Text = static_variables.next_code(new driver().MaxDvrID());
        }

        private driver fill()
        {
            // No car is set here. set_car adds it for insert and change of car, and delete sets
            // the old code itself.
            driver objdriver = new driver();
            objdriver.SetDvrID(txt_dvr_id.Text.Trim());
            objdriver.SetDvrName(txt_dvr_name.Text.Trim());
            objdriver.SetDvrFname(txt_dvr_fname.Text.Trim());
            objdriver.SetDvrBir(txt_dvr_birthday.Text.Trim());
            objdriver.SetDvrMarry(cmb_dvr_marry.Text);
            objdriver.SetDvrAddress(txt_dvr_address.Text.Trim());
            objdriver.SetDvrPhone(txt_dvr_phone.Text.Trim());
            objdriver.SetDvrMobile(txt_dvr_mobile.Text.Trim());
            objdriver.SetDvrRec(txt_dvr_recruitdate.Text.Trim());
            return objdriver;
        }

        /// <summary>
        /// Sets the chosen free car on the driver; false, with a message, when there is none.
        /// </summary>
        private bool set_car(driver objdriver)
        {
            DataRowView row = cmb_car.SelectedItem as DataRowView;
            // Null when the free-car list is empty or nothing is selected.
            if (row == null)
            {
                static_variables.message("ماشین آزادی انتخاب نشده است.");
                return false;
            }
            objdriver.SetCarID(row["کد ماشین"].ToString());
            objdriver.SetDvrCar(row["نوع ماشین"].ToString());
            objdriver.SetDvrCarClass(row["کلاس ماشین"].ToString());
            return true;
        }

        private bool valid()
        {
            // Only the code, name and family name are checked. Dates, phones and address may be
            // empty.
            if (!static_variables.is_number(txt_dvr_id.Text.Trim()))
                static_variables.message("کد راننده باید عدد باشد.");
            else if (txt_dvr_name.Text.Trim() == "" || txt_dvr_fname.Text.Trim() == "")
                static_variables.message("نام و نام خانوادگی را وارد کنید.");
            else
                return true;
            return false;
        }

        private void dgv_driver_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Skips the header row. It also skips any grid whose first column is not the driver
            // code, because that cell is used as the code below.
            if (e.RowIndex < 0 || dgv_driver.Columns[0].Name != "کد راننده")
                return;
            // The driver is reloaded by code, so every field, including the car code, comes from
            // SelectDriver3 rather than from the grid cells.
            DataTable table = new driver().SelectDriver3(dgv_driver.Rows[e.RowIndex].Cells[0].Value.ToString()).Tables[0];
            if (table.Rows.Count == 0)
                return;
            DataRow row = table.Rows[0];
            txt_dvr_id.Text = row["کد راننده"].ToString();
            txt_dvr_name.Text = row["نام"].ToString();
            txt_dvr_fname.Text = row["نام خانوادگی"].ToString();
            txt_dvr_birthday.Text = row["سال تولد"].ToString();
            cmb_dvr_marry.Text = row["تاهل"].ToString();
            txt_dvr_address.Text = row["آدرس"].ToString();
            txt_dvr_phone.Text = row["تلفن ثابت"].ToString();
            txt_dvr_mobile.Text = row["موبایل"].ToString();
            txt_dvr_recruitdate.Text = row["تاریخ استخدام"].ToString();
            txt_old_car.Text = row["کد ماشین"].ToString();
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            // Clearing txt_old_car makes change of car and delete refuse until a driver is picked
            // again.
            foreach (TextBox box in new TextBox[] { txt_dvr_name, txt_dvr_fname, txt_dvr_birthday, txt_dvr_address, txt_dvr_phone, txt_dvr_mobile, txt_dvr_recruitdate, txt_old_car })
                box.Text = "";
            refresh();
        }

        private void btn_insert_Click(object sender, EventArgs e)
        {
            if (!valid())
                return;
            // The first cell of the count result shows whether the code is taken. The message
            // offers the next code but leaves the box unchanged.
            if (Convert.ToInt32(new driver().SelectCountDriver(txt_dvr_id.Text.Trim()).Tables[0].Rows[0][0]) > 0)
            {
                static_variables.message("این کد راننده قبلا ثبت شده است. کد آزاد: " + static_variables.next_code(new driver().MaxDvrID()));
                return;
            }
            driver objdriver = fill();
            if (!set_car(objdriver))
                return;
            objdriver.SetDvrStatus("0");
            objdriver.SetDvrAmount("0");
            objdriver.SetDvrDelete("0");
            objdriver.InsertDriver();
            // Runs after the insert while the chosen car's code is still set, so that car is gone
            // from the list on refresh.
            objdriver.UpdateCarStatus();
            refresh();
        }

        private void btn_edit_Click(object sender, EventArgs e)
        {
            if (!valid())
                return;
            // UpdateDriver2 leaves the car alone, and only the grid is reloaded, so the car list
            // and code box stay as they were.
            fill().UpdateDriver2();
            dgv_driver.DataSource = new driver().SelectDriver().Tables[0];
        }

        /// <summary>
        /// The driver takes the chosen free car; the old car becomes free and the new one busy.
        /// </summary>
        private void btn_change_car_Click(object sender, EventArgs e)
        {
            driver objdriver = fill();
            // The write order below matters. The car code is the new one for the first two calls,
            // then it is switched to the old one so UpdateCarStatus2 frees that car.
            if (!chosen() || !set_car(objdriver))
                return;
            objdriver.UpdateDriver();
            objdriver.UpdateCarStatus();
            objdriver.SetCarID(txt_old_car.Text);
            objdriver.UpdateCarStatus2();
            // Cleared so another change or delete needs a fresh grid pick, since the old code no
            // longer matches the driver's car.
            txt_old_car.Text = "";
            refresh();
        }

        /// <summary>
        /// A driver chosen in the grid brings the code of its car, which a change of car or a
        /// delete frees.
        /// </summary>
        private bool chosen()
        {
            if (txt_old_car.Text != "")
                return true;
            static_variables.message("ابتدا راننده را از جدول انتخاب کنید.");
            return false;
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (!chosen())
                return;
            driver objdriver = fill();
            objdriver.DeleteDriver();
            // fill sets no car code, so the code from the grid pick is set before freeing that
            // car.
            objdriver.SetCarID(txt_old_car.Text);
            objdriver.UpdateCarStatus2();
            txt_old_car.Text = "";
            refresh();
        }

        private void btn_delete_all_Click(object sender, EventArgs e)
        {
            driver objdriver = new driver();
            objdriver.DeleteAllDriver();
            objdriver.UpdateAllCarStatus();
            refresh();
        }

        private void btn_search_id_Click(object sender, EventArgs e)
        {
            if (!static_variables.is_number(txt_search.Text.Trim()))
                static_variables.message("کد باید عدد باشد.");
            else
                dgv_driver.DataSource = new driver().SelectDriver(txt_search.Text.Trim()).Tables[0];
        }

        private void btn_search_name_Click(object sender, EventArgs e)
        {
            // Unlike the other searches, this one reads the name and family name boxes, not
            // txt_search.
            dgv_driver.DataSource = new driver().SelectDriver(txt_dvr_name.Text.Trim(), txt_dvr_fname.Text.Trim()).Tables[0];
        }

        private void btn_search_car_Click(object sender, EventArgs e)
        {
            dgv_driver.DataSource = new driver().SelectDriver2(txt_search.Text.Trim()).Tables[0];
        }

        private void btn_report_Click(object sender, EventArgs e)
        {
            // The result is bound as returned, without Tables[0]. If its first column is not named
            // as the driver code, grid clicks on it are ignored.
            dgv_driver.DataSource = new driver().SelectDriverReport(txt_dvr_id.Text.Trim());
        }

        private void btn_show_all_Click(object sender, EventArgs e)
        {
            refresh();
        }
    }
}
