/*
 * Looks up a driver's account records by driver code, shows each result in one grid and keeps a
 * cash-box stock figure on screen. Every lookup goes through show, which binds the first table of
 * the returned DataSet and records whether the grid now holds the unsettled list. Settling reads
 * the selected row only while that flag is set. Settling, withdrawing and loading the form all
 * refresh the stock label through btn_stock_Click.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ajans
{
    public partial class form_account : Form
    {
        /// <summary>
        /// Only a row of the unsettled list may be settled.
        /// </summary>
        private bool unsettled_shown = false;

        public form_account()
        {
            InitializeComponent();
        }

        private void form_account_Load(object sender, EventArgs e)
        {
            // Reuses the stock handler so the cash-box figure appears as soon as the form opens.
            btn_stock_Click(sender, e);
        }

        private void form_account_FormClosed(object sender, FormClosedEventArgs e)
        {
            static_variables.form_account_show = false;
        }

        private void show(DataSet ds, bool unsettled)
        {
            // Only the first table of the DataSet is bound; any further tables are ignored.
            dgv_account.DataSource = ds.Tables[0];
            // This must be set on every display so that a settle click never acts on a row from
            // another listing. Only the unsettled lookup passes true.
            unsettled_shown = unsettled;
        }

        private bool valid()
        {
            // The code is trimmed before the check, the same way each lookup trims it before
            // sending it.
            if (static_variables.is_number(txt_dvr_id.Text.Trim()))
                return true;
            static_variables.message("کد راننده باید عدد باشد.");
            return false;
        }

        /// <summary>
        /// Marks the service settled and records the payment, which adds it to the cash box.
        /// </summary>
        internal static void settle(string dvrID, string serID, string amount)
        {
            service objservice = new service();
            // The service is updated first, then the payment is recorded with today's date from
            // static_variables and the current time as HH:mm:ss, for example 14:05:09.
            objservice.UpdateServiceValue(serID);
            objservice.InsertAmount(dvrID, static_variables.today(), DateTime.Now.ToString("HH:mm:ss"), amount);
        }

        private void btn_balance_Click(object sender, EventArgs e)
        {
            if (!valid())
                return;
            DataTable table = new service().SelectDriverAmount2(txt_dvr_id.Text.Trim()).Tables[0];
            // An empty result clears the label; otherwise the label shows the first cell of the
            // first row.
            lbl_balance.Text = table.Rows.Count == 0 ? "" : table.Rows[0][0].ToString();
        }

        private void btn_services_Click(object sender, EventArgs e)
        {
            if (valid())
                show(new service().SelectDriverAmount(txt_dvr_id.Text.Trim()), false);
        }

        private void btn_unsettled_Click(object sender, EventArgs e)
        {
            if (valid())
                show(new service().SelectDriverAmount3(txt_dvr_id.Text.Trim()), true);
        }

        private void btn_payments_Click(object sender, EventArgs e)
        {
            if (valid())
                show(new account().SelectpersonAmount(txt_dvr_id.Text.Trim()), false);
        }

        private void btn_month_Click(object sender, EventArgs e)
        {
            if (valid())
                show(new service().SelectDriverAmount(txt_dvr_id.Text.Trim(), txt_month.Text.Trim()), false);
        }

        private void btn_range_Click(object sender, EventArgs e)
        {
            if (valid())
                show(new service().SelectDriverAmount(txt_dvr_id.Text.Trim(), txt_from.Text.Trim(), txt_to.Text.Trim()), false);
        }

        private void btn_settle_Click(object sender, EventArgs e)
        {
            // Settling is refused unless the grid holds the unsettled list and a row is selected.
            if (!unsettled_shown || dgv_account.CurrentRow == null)
            {
                static_variables.message("یک سرویس تسویه نشده را انتخاب کنید.");
                return;
            }
            DataGridViewRow row = dgv_account.CurrentRow;
            // The cells are found by the column names of the unsettled query's result, so those
            // column names must not change.
            settle(row.Cells["کد راننده"].Value.ToString(), row.Cells["کد سرویس"].Value.ToString(), row.Cells["مبلغ"].Value.ToString());
            // Reloads the unsettled list for the code in the text box and keeps the flag true, so
            // another row can be settled next.
            show(new service().SelectDriverAmount3(txt_dvr_id.Text.Trim()), true);
            btn_stock_Click(sender, e);
        }

        private void btn_stock_Click(object sender, EventArgs e)
        {
            lbl_stock.Text = static_variables.first(new account().SelectAllStock());
        }

        private void btn_withdraw_Click(object sender, EventArgs e)
        {
            // The amount is checked before any stock update, and the label is refreshed
            // afterwards.
            if (!static_variables.is_number(txt_withdraw.Text.Trim()))
            {
                static_variables.message("مبلغ باید عدد باشد.");
                return;
            }
            new account().UpdateCofferStock(txt_withdraw.Text.Trim());
            btn_stock_Click(sender, e);
        }

        private void btn_deposit_date_Click(object sender, EventArgs e)
        {
            show(new account().SelectAmount(txt_date.Text.Trim()), false);
        }

        private void btn_deposit_range_Click(object sender, EventArgs e)
        {
            show(new account().SelectAmount(txt_to.Text.Trim(), txt_from.Text.Trim()), false);
        }
    }
}
