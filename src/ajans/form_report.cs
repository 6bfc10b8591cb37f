/*
 * Shows one report at a time. Each button builds a new report object, asks it for one DataSet, and
 * passes that DataSet to show, which binds its first table to the single grid. Three of the
 * reports take the trimmed text of the value box as their argument. Closing the form clears the
 * shared form_report_show flag.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ajans
{
    public partial class form_report : Form
    {
        public form_report()
        {
            InitializeComponent();
        }

        private void form_report_FormClosed(object sender, FormClosedEventArgs e)
        {
            static_variables.form_report_show = false;
        }

        private void show(DataSet ds)
        {
            // Replacing the data source discards the previous report's columns and rows.
            dgv_report.DataSource = ds.Tables[0];
        }

        private void btn_all_amount_Click(object sender, EventArgs e)
        {
            show(new report().SelectAllAmount());
        }

        private void btn_max_present_Click(object sender, EventArgs e)
        {
            show(new report().SelectMaxPresent());
        }

        private void btn_min_present_Click(object sender, EventArgs e)
        {
            show(new report().SelectMinPresent());
        }

        private void btn_last_present_Click(object sender, EventArgs e)
        {
            // The trimmed value box is passed on unchecked, so an empty or non-numeric entry
            // reaches the query as it is.
            show(new report().SelectLastPresent(txt_value.Text.Trim()));
        }

        private void btn_max_request_Click(object sender, EventArgs e)
        {
            show(new report().SelectMaxRequest());
        }

        private void btn_min_request_Click(object sender, EventArgs e)
        {
            show(new report().SelectMinRequest());
        }

        private void btn_count_request_Click(object sender, EventArgs e)
        {
            // Like the other reports that take a value, this one passes the trimmed value box
            // straight through.
            show(new report().SelectCountRequest(txt_value.Text.Trim()));
        }

        private void btn_min_service_Click(object sender, EventArgs e)
        {
            show(new report().SelectMinService());
        }

        private void btn_max_service_Click(object sender, EventArgs e)
        {
            show(new report().SelectMaxService());
        }

        private void btn_avrage_service_Click(object sender, EventArgs e)
        {
            // The value box is sent as typed after trimming, and nothing on this screen checks it
            // first.
            show(new report().SelectAvrageService(txt_value.Text.Trim()));
        }

        private void btn_max_street_Click(object sender, EventArgs e)
        {
            show(new report().SelectMaxStreet());
        }
    }
}
