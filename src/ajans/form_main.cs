/*
 * Shows the operator that enter stored, starts the shared timer that announces due alerts, and
 * opens each section screen from its menu item. Every menu click goes through open, which keeps
 * one copy per screen by way of a flag in static_variables. The account, report and setting items
 * pass their section keys, so while a key is false the password dialog comes first. Closing this
 * window or choosing exit ends the application.
 */
using System;
using System.Windows.Forms;

namespace ajans
{
    public partial class form_main : Form
    {
        public form_main()
        {
            InitializeComponent();
        }

        private void form_main_Load(object sender, EventArgs e)
        {
            status_operator.Text = "کاربر: " + static_variables.statusOperator;
            // The timer lives in static_variables; 1000 ms gives one alert check per second.
            static_variables.timer.Interval = 1000;
            static_variables.timer.Tick += new EventHandler(timer_Tick);
            static_variables.timer.Start();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // The time is passed as 24-hour text, so 2:05 PM becomes "14:05"; each code that due
            // returns gets its own message.
            foreach (object code in form_queue.due(DateTime.Now.ToString("HH:mm")))
                static_variables.message("زمان هشدار درخواست " + code + " رسیده است.");
        }

        /// <summary>
        /// A locked section asks the section password first.
        /// </summary>
        private bool unlocked(bool key)
        {
            if (key)
                return true;
            // A password dialog that is already up yields false rather than a second dialog;
            // form_password clears this flag in FormClosed.
            if (static_variables.form_password_show)
                return false;
            static_variables.form_password_show = true;
            // ShowDialog blocks until the dialog closes, and OK comes only after check has set all
            // three keys true, so later clicks skip the dialog.
            return new form_password().ShowDialog() == DialogResult.OK;
        }

        /// <summary>
        /// Opens a screen only while its flag is false, and a locked one only once unlocked; the
        /// screen sets its flag back when it closes.
        /// </summary>
        private void open(ref bool shown, bool key, Func<Form> screen)
        {
            if (shown || !unlocked(key))
                return;
            shown = true;
            // Show(this) makes the main window the owner, so the screen stays above it and closes
            // with it.
            screen().Show(this);
        }

        private void menu_area_Click(object sender, EventArgs e)
        {
            // A key of true means the screen never asks for the section password.
            open(ref static_variables.form_area_show, true, () => new form_area());
        }

        private void menu_car_Click(object sender, EventArgs e)
        {
            open(ref static_variables.form_car_show, true, () => new form_car());
        }

        private void menu_customer_Click(object sender, EventArgs e)
        {
            open(ref static_variables.form_customer_show, true, () => new form_customer());
        }

        private void menu_driver_Click(object sender, EventArgs e)
        {
            open(ref static_variables.form_driver_show, true, () => new form_driver());
        }

        private void menu_present_Click(object sender, EventArgs e)
        {
            open(ref static_variables.form_present_show, true, () => new form_present());
        }

        private void menu_request_Click(object sender, EventArgs e)
        {
            open(ref static_variables.form_request_show, true, () => new form_request());
        }

        private void menu_service_Click(object sender, EventArgs e)
        {
            open(ref static_variables.form_service_show, true, () => new form_service());
        }

        private void menu_queue_Click(object sender, EventArgs e)
        {
            open(ref static_variables.form_queue_show, true, () => new form_queue());
        }

        private void menu_account_Click(object sender, EventArgs e)
        {
            // The key is read at click time, so once check opens it, this screen no longer needs
            // the dialog.
            open(ref static_variables.form_account_show, static_variables.accountKey, () => new form_account());
        }

        private void menu_report_Click(object sender, EventArgs e)
        {
            open(ref static_variables.form_report_show, static_variables.reportKey, () => new form_report());
        }

        private void menu_setting_Click(object sender, EventArgs e)
        {
            open(ref static_variables.form_setting_show, static_variables.settingKey, () => new form_setting());
        }

        private void menu_exit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void form_main_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Application.Exit closes every form, including the hidden login form, instead of
            // closing only this window.
            Application.Exit();
        }
    }
}
