/*
 * Shows the first open request from request.SelectReqID, together with the first waiting driver of
 * its car class, and sends that driver to it as a new service row. next_request is the lookup
 * shared by two methods. show_next uses it to fill the labels and reload the service grid. The
 * static send uses it to insert the service, and it returns a refusal text or null. After each
 * send, show_next moves the screen on to the next pair.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ajans
{
    public partial class form_service : Form
    {
        public form_service()
        {
            InitializeComponent();
        }

        private void form_service_Load(object sender, EventArgs e)
        {
            show_next();
        }

        private void form_service_FormClosed(object sender, FormClosedEventArgs e)
        {
            static_variables.form_service_show = false;
        }

        /// <summary>
        /// The oldest open request, and the attendance of the first waiting driver of its class
        /// (DBNull when nobody of that class waits); null when no request is open.
        /// </summary>
        private static DataRow next_request(out object prs_id)
        {
            // Set before the early return, so with no request it stays DBNull, whose ToString is
            // empty, and show_next blanks the attendance label.
            prs_id = DBNull.Value;
            DataTable requests = new request().SelectReqID().Tables[0];
            if (requests.Rows.Count == 0)
                return null;
            // Reads Rows[0] directly, so SelectPrsID must return a row even when nobody of the
            // class waits.
            prs_id = new present().SelectPrsID(requests.Rows[0]["req_car_class"].ToString()).Tables[0].Rows[0][0];
            return requests.Rows[0];
        }

        private void show_next()
        {
            object prs_id;
            DataRow next = next_request(out prs_id);
            lbl_req_id.Text = next == null ? "" : next["req_id"].ToString();
            lbl_req_amount.Text = next == null ? "" : next["req_amount"].ToString();
            lbl_req_class.Text = next == null ? "" : next["req_car_class"].ToString();
            lbl_prs_id.Text = prs_id.ToString();
            DataTable driver = new present().SelectPresent2(prs_id.ToString()).Tables[0];
            lbl_dvr_id.Text = driver.Rows.Count == 0 ? "" : driver.Rows[0][0].ToString();
            lbl_dvr_name.Text = driver.Rows.Count == 0 ? "" : driver.Rows[0][1].ToString();
            dgv_service.DataSource = new service().SelectService().Tables[0];
        }

        /// <summary>
        /// Sends the first waiting driver of its class to the oldest open request; else returns
        /// the message that refuses it.
        /// </summary>
        internal static string send()
        {
            object prs_id;
            DataRow next = next_request(out prs_id);
            if (next == null)
                return "درخواست بازی نیست.";
            if (prs_id is DBNull)
                return "راننده ای از این کلاس در صف نیست.";
            service objservice = new service();
            // The new id is static_variables.next_code applied to the current MaxSerID; the value
            // starts at 0 and the time is 24-hour HH:mm:ss.
            objservice.SetSerID(static_variables.next_code(new service().MaxSerID()));
            objservice.SetReqID(next["req_id"].ToString());
            objservice.SetPrsID(prs_id.ToString());
            objservice.SetAmount(next["req_amount"].ToString());
            objservice.SetDate(static_variables.today());
            objservice.SetTime(DateTime.Now.ToString("HH:mm:ss"));
            objservice.SetValue("0");
            objservice.InsertService();
            return null;
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            string refused = send();
            if (refused != null)
                static_variables.message(refused);
            show_next();
        }

        private void btn_report_Click(object sender, EventArgs e)
        {
            // Runs only with a current row and a first column named کد سرویس; that row's cell 0
            // goes to SelectServiceReport, whose result replaces the grid until show_all reloads
            // the list.
            if (dgv_service.CurrentRow != null && dgv_service.Columns[0].Name == "کد سرویس")
                dgv_service.DataSource = new service().SelectServiceReport(dgv_service.CurrentRow.Cells[0].Value.ToString());
        }

        private void btn_show_all_Click(object sender, EventArgs e)
        {
            show_next();
        }
    }
}
