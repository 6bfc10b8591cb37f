/*
 * Drives a Windows Forms screen for entering, listing, searching and deleting requests through the
 * request, area and service data classes. Every change or filter ends in refresh, which rebinds
 * the grid to a DataSet's first table and reloads the count label. Saving runs in two steps:
 * btn_insert_Click gathers the requester and origin fare for the chosen kind, then the static
 * insert validates, prices and stores the request. Closing the form clears the shared
 * form_request_show flag in static_variables.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ajans
{
    public partial class form_request : Form
    {
        public form_request()
        {
            InitializeComponent();
        }

        private void form_request_Load(object sender, EventArgs e)
        {
            // Each combo gets its own SelectArea table, because two combos bound to one DataTable
            // share a currency manager and would move together.
            cmb_area.DataSource = new area().SelectArea().Tables[0];
            cmb_area.DisplayMember = "نام منطقه";
            cmb_end_area.DataSource = new area().SelectArea().Tables[0];
            cmb_end_area.DisplayMember = "نام منطقه";
            cmb_car_class.Items.AddRange(new object[] { "مدل بالا", "مدل متوسط", "مدل پایین" });
            // Selecting the first class means cmb_car_class.Text is never empty when a request is
            // saved.
            cmb_car_class.SelectedIndex = 0;
            txt_car_count.Text = "1";
            rdo_subscriber.Checked = true;
            refresh(new request().SelectRequest());
        }

        private void form_request_FormClosed(object sender, FormClosedEventArgs e)
        {
            static_variables.form_request_show = false;
        }

        /// <summary>
        /// The label always shows SelectRequestCount's overall result, so after a search or filter
        /// it can differ from the number of grid rows.
        /// </summary>
        private void refresh(DataSet ds)
        {
            dgv_request.DataSource = ds.Tables[0];
            lbl_count.Text = new request().SelectRequestCount().Tables[0].Rows[0][0].ToString();
        }

        /// <summary>
        /// Returns null when nothing is selected or the item is not a bound row; callers treat null
        /// as a missing area.
        /// </summary>
        private static string amount_of(ComboBox box)
        {
            DataRowView row = box.SelectedItem as DataRowView;
            return row == null ? null : row["مبلغ"].ToString();
        }

        /// <summary>
        /// Saves a filled request with the next code, today and now; its amount is the origin fare
        /// plus the destination area's fare, its cars still to send are all it asks for, and a
        /// subscriber's request is counted on the customer. Else returns the message that refuses
        /// it.
        /// </summary>
        internal static string insert(request objrequest, string origin_fare, string end_fare, string cars, bool subscriber, out string amount)
        {
            // The out value must be assigned before the early return, so a refused request reports
            // a null amount.
            amount = null;
            int count;
            // A non-integer count such as "abc" or "0" is refused, while "2" gives count 2.
            if (end_fare == null || !int.TryParse(cars, out count) || count < 1)
                return "منطقه مقصد و تعداد ماشین (عدد) را وارد کنید.";
            // With an origin fare of 5000 and a destination fare of 3000, the amount is "8000"; a
            // non-numeric fare throws before anything is saved.
            amount = (Convert.ToInt64(origin_fare) + Convert.ToInt64(end_fare)).ToString();
            // The next code is built from the current maximum before the row is inserted.
            objrequest.SetReqID(static_variables.next_code(new request().MaxReqID()));
            objrequest.SetReqDate(static_variables.today());
            objrequest.SetReqTime(DateTime.Now.ToString("HH:mm:ss"));
            objrequest.SetReqCarCount(count.ToString());
            // The status starts equal to the car count, so 3 cars give "3".
            objrequest.SetReqSerStatus(count.ToString());
            objrequest.SetReqAmount(amount);
            objrequest.InsertRequest();
            // RequestService runs only after the row exists, and only for subscribers.
            if (subscriber)
                objrequest.RequestService();
            return null;
        }

        /// <summary>
        /// Fills the requester and the origin fare of the chosen kind: the subscriber's area, none
        /// in person, the chosen area by phone.
        /// </summary>
        private void btn_insert_Click(object sender, EventArgs e)
        {
            request objrequest = new request();
            string origin;
            if (rdo_subscriber.Checked)
            {
                // A non-numeric code is replaced with "0" before the query, and the subscriber
                // path goes on only if the lookup returns a row.
                DataTable customer = new request().SelectCustomer(static_variables.is_number(txt_cus_id.Text.Trim()) ? txt_cus_id.Text.Trim() : "0").Tables[0];
                if (customer.Rows.Count == 0)
                {
                    static_variables.message("مشترکی با این کد نیست.");
                    return;
                }
                objrequest.SetCusID(txt_cus_id.Text.Trim());
                objrequest.SetReqCusName(customer.Rows[0]["نام"].ToString());
                objrequest.SetReqStreet(customer.Rows[0]["منطقه"].ToString());
                objrequest.SetReqAddress(customer.Rows[0]["آدرس دقیق"].ToString());
                origin = new request().SelectCusAreaAmount(txt_cus_id.Text.Trim()).Tables[0].Rows[0][0].ToString();
            }
            else if (rdo_person.Checked)
            {
                objrequest.SetCusID("0");
                objrequest.SetReqCusName("حضوری");
                objrequest.SetReqStreet("حضوری");
                objrequest.SetReqAddress(txt_req_address.Text.Trim());
                // An in-person request has no origin fare, so its amount is just the destination
                // fare: 3000 gives 3000.
                origin = "0";
            }
            else
            {
                // A phone request needs both a name and a chosen origin area, because the origin
                // fare comes from that area's row.
                if (txt_req_name.Text.Trim() == "" || amount_of(cmb_area) == null)
                {
                    static_variables.message("نام و منطقه مبدا را وارد کنید.");
                    return;
                }
                objrequest.SetCusID("0");
                objrequest.SetReqCusName(txt_req_name.Text.Trim());
                objrequest.SetReqStreet(cmb_area.Text);
                objrequest.SetReqAddress(txt_req_address.Text.Trim());
                origin = amount_of(cmb_area);
            }
            // Destination fields are set before validation; if insert refuses the request, the
            // object is simply dropped.
            objrequest.SetReqEndStreet(cmb_end_area.Text);
            objrequest.SetReqEndAddress(txt_end_address.Text.Trim());
            objrequest.SetReqEndName(txt_end_name.Text.Trim());
            objrequest.SetReqCarClass(cmb_car_class.Text);
            string amount;
            // The destination area and car count are checked inside insert, which returns a
            // message on refusal and null on success.
            string refused = insert(objrequest, origin, amount_of(cmb_end_area), txt_car_count.Text.Trim(), rdo_subscriber.Checked, out amount);
            if (refused != null)
            {
                static_variables.message(refused);
                return;
            }
            lbl_amount.Text = amount;
            refresh(new request().SelectRequest());
        }

        private void dgv_request_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The header row has index -1 and is ignored. The clicked row's first cell goes into
            // the search box for delete and search.
            if (e.RowIndex >= 0)
                txt_search.Text = dgv_request.Rows[e.RowIndex].Cells[0].Value.ToString();
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (!static_variables.is_number(txt_search.Text.Trim()))
            {
                static_variables.message("کد درخواست را وارد کنید.");
                return;
            }
            // A request that already has services counted against it is not deleted.
            if (Convert.ToInt32(new service().SelectRequestService(txt_search.Text.Trim()).Tables[0].Rows[0][0]) > 0)
            {
                static_variables.message("برای این درخواست ماشین فرستاده شده و حذف ممکن نیست.");
                return;
            }
            request objrequest = new request();
            objrequest.SetReqID(txt_search.Text.Trim());
            objrequest.DeleteRequest();
            refresh(new request().SelectRequest());
        }

        private void btn_delete_all_Click(object sender, EventArgs e)
        {
            // Deleting everything is blocked if the overall service count is above zero.
            if (Convert.ToInt32(new service().SelectRequestService().Tables[0].Rows[0][0]) > 0)
            {
                static_variables.message("برای درخواستها ماشین فرستاده شده و حذف ممکن نیست.");
                return;
            }
            new request().DeleteAllRequest();
            refresh(new request().SelectRequest());
        }

        private void btn_search_id_Click(object sender, EventArgs e)
        {
            if (!static_variables.is_number(txt_search.Text.Trim()))
                static_variables.message("کد باید عدد باشد.");
            else
                refresh(new request().SelectRequest(txt_search.Text.Trim()));
        }

        private void btn_search_name_Click(object sender, EventArgs e)
        {
            // The name search passes the text unchecked, including an empty string.
            refresh(new request().SelectRequest2(txt_search.Text.Trim()));
        }

        private void btn_show_all_Click(object sender, EventArgs e)
        {
            refresh(new request().SelectRequest());
        }

        /// <summary>
        /// Each filter button only swaps the grid's rows; the count label still shows the overall
        /// count.
        /// </summary>
        private void btn_chk1_Click(object sender, EventArgs e)
        {
            refresh(new request().SelectRequestCHK1());
        }

        private void btn_chk2_Click(object sender, EventArgs e)
        {
            refresh(new request().SelectRequestCHK2());
        }

        private void btn_chk3_Click(object sender, EventArgs e)
        {
            refresh(new request().SelectRequestCHK3());
        }
    }
}
