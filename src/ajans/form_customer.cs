/*
 * Manages customer records through the customer class. A click on a grid row copies that customer
 * into the edit boxes, and the buttons insert, update, delete or search. Before a delete, the
 * request class is asked whether any open requests exist. refresh reloads the grid and puts a new
 * code into txt_cus_id, so any action that calls it drops the code of a customer picked from the
 * grid.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ajans
{
    public partial class form_customer : Form
    {
        public form_customer()
        {
            InitializeComponent();
        }

        private void form_customer_Load(object sender, EventArgs e)
        {
            // The area combo is bound before refresh so that fill and grid clicks can use its
            // value and text. The display and value members must match column names of the
            // SelectArea table.
            cmb_area.DataSource = new area().SelectArea().Tables[0];
            cmb_area.DisplayMember = "نام منطقه";
            cmb_area.ValueMember = "کد منطقه";
            refresh();
        }

        private void form_customer_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Resets the shared flag static_variables.form_customer_show once this form has
            // closed.
            static_variables.form_customer_show = false;
        }

        private void refresh()
        {
            dgv_customer.DataSource = new customer().SelectCustomer().Tables[0];
            // Offers the code that static_variables.next_code builds from MaxCusID. After this the
            // box no longer holds a picked customer's code.
            txt_cus_id.Text = static_variables.next_code(new customer().MaxCusID());
        }

        /// <summary>
        /// The street is the chosen area's name, so it stays in step with area_id.
        /// </summary>
        private customer fill()
        {
            customer objcustomer = new customer();
            objcustomer.SetCusID(txt_cus_id.Text);
            objcustomer.SetCusName(txt_cus_name.Text.Trim());
            objcustomer.SetCusPhone(txt_cus_phone.Text.Trim());
            objcustomer.SetAreaID(Convert.ToString(cmb_area.SelectedValue));
            objcustomer.SetCusStreet(cmb_area.Text);
            objcustomer.SetCusAddress(txt_cus_address.Text.Trim());
            objcustomer.SetCusAmount("0");
            objcustomer.SetCusDelete("0");
            return objcustomer;
        }

        private bool valid()
        {
            // Address may stay empty. SelectedValue is null when no area is chosen, for example
            // when the area list is empty.
            if (txt_cus_name.Text.Trim() == "" || txt_cus_phone.Text.Trim() == "" || cmb_area.SelectedValue == null)
            {
                static_variables.message("نام، تلفن و منطقه را وارد کنید.");
                return false;
            }
            return true;
        }

        private void dgv_customer_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            DataGridViewRow row = dgv_customer.Rows[e.RowIndex];
            // Relies on the column order of the SelectCustomer grid: code, name, area, address,
            // phone. Setting the combo's Text selects the area item whose display name matches.
            txt_cus_id.Text = row.Cells[0].Value.ToString();
            txt_cus_name.Text = row.Cells[1].Value.ToString();
            cmb_area.Text = row.Cells[2].Value.ToString();
            txt_cus_address.Text = row.Cells[3].Value.ToString();
            txt_cus_phone.Text = row.Cells[4].Value.ToString();
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            txt_cus_name.Text = "";
            txt_cus_phone.Text = "";
            txt_cus_address.Text = "";
            refresh();
        }

        private void btn_insert_Click(object sender, EventArgs e)
        {
            if (!valid())
                return;
            // A customer counts as already registered when name, phone and area all match an
            // existing row, whatever its code.
            if (new customer().SelectCustomer(txt_cus_name.Text.Trim(), txt_cus_phone.Text.Trim(), Convert.ToString(cmb_area.SelectedValue)).Tables[0].Rows.Count > 0)
            {
                static_variables.message("این مشترک قبلا ثبت شده است.");
                return;
            }
            // The code is regenerated here so a code left in the box by a grid click is not
            // inserted again for a new customer.
            txt_cus_id.Text = static_variables.next_code(new customer().MaxCusID());
            fill().InsertCustomer();
            // Only the grid is reloaded, so the box keeps the inserted code until New or Show all
            // offers the next one.
            dgv_customer.DataSource = new customer().SelectCustomer().Tables[0];
        }

        private void btn_edit_Click(object sender, EventArgs e)
        {
            if (!valid())
                return;
            // Sends the code in txt_cus_id together with the edited fields, and that code stays in
            // the box after the grid reload.
            fill().UpdateCustomer();
            dgv_customer.DataSource = new customer().SelectCustomer().Tables[0];
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            // The first cell of the first row returned for this code is read as a count, and any
            // value above zero stops the delete.
            if (Convert.ToInt32(new request().SelectCustomerRequest(txt_cus_id.Text).Tables[0].Rows[0][0]) > 0)
            {
                static_variables.message("این مشترک درخواست باز دارد و حذف ممکن نیست.");
                return;
            }
            fill().DeleteCustomer();
            refresh();
        }

        private void btn_delete_all_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(new request().SelectCustomerRequest().Tables[0].Rows[0][0]) > 0)
            {
                static_variables.message("مشترکین درخواست باز دارند و حذف ممکن نیست.");
                return;
            }
            // The overload without a code gives one count across all customers, so an open request
            // for any customer blocks deleting them all.
            new customer().DeleteAllCustomer();
            refresh();
        }

        private void btn_search_id_Click(object sender, EventArgs e)
        {
            // Only the code search requires a number. The name and phone searches below send the
            // same box's text unchecked.
            if (!static_variables.is_number(txt_search.Text.Trim()))
                static_variables.message("کد باید عدد باشد.");
            else
                dgv_customer.DataSource = new customer().SelectCustomer(txt_search.Text.Trim()).Tables[0];
        }

        private void btn_search_name_Click(object sender, EventArgs e)
        {
            dgv_customer.DataSource = new customer().SelectCustomer2(txt_search.Text.Trim()).Tables[0];
        }

        private void btn_search_phone_Click(object sender, EventArgs e)
        {
            dgv_customer.DataSource = new customer().SelectCustomer3(txt_search.Text.Trim()).Tables[0];
        }

        private void btn_show_all_Click(object sender, EventArgs e)
        {
            refresh();
        }
    }
}
