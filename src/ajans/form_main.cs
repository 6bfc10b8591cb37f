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
            static_variables.timer.Interval = 1000;
            static_variables.timer.Tick += new EventHandler(timer_Tick);
            static_variables.timer.Start();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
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
            if (static_variables.form_password_show)
                return false;
            static_variables.form_password_show = true;
            return new form_password().ShowDialog() == DialogResult.OK;
        }

        private void menu_area_Click(object sender, EventArgs e)
        {
            if (!static_variables.form_area_show)
            {
                static_variables.form_area_show = true;
                new form_area().Show(this);
            }
        }

        private void menu_car_Click(object sender, EventArgs e)
        {
            if (!static_variables.form_car_show)
            {
                static_variables.form_car_show = true;
                new form_car().Show(this);
            }
        }

        private void menu_customer_Click(object sender, EventArgs e)
        {
            if (!static_variables.form_customer_show)
            {
                static_variables.form_customer_show = true;
                new form_customer().Show(this);
            }
        }

        private void menu_driver_Click(object sender, EventArgs e)
        {
            if (!static_variables.form_driver_show)
            {
                static_variables.form_driver_show = true;
                new form_driver().Show(this);
            }
        }

        private void menu_present_Click(object sender, EventArgs e)
        {
            if (!static_variables.form_present_show)
            {
                static_variables.form_present_show = true;
                new form_present().Show(this);
            }
        }

        private void menu_request_Click(object sender, EventArgs e)
        {
            if (!static_variables.form_request_show)
            {
                static_variables.form_request_show = true;
                new form_request().Show(this);
            }
        }

        private void menu_service_Click(object sender, EventArgs e)
        {
            if (!static_variables.form_service_show)
            {
                static_variables.form_service_show = true;
                new form_service().Show(this);
            }
        }

        private void menu_queue_Click(object sender, EventArgs e)
        {
            if (!static_variables.form_queue_show)
            {
                static_variables.form_queue_show = true;
                new form_queue().Show(this);
            }
        }

        private void menu_account_Click(object sender, EventArgs e)
        {
            if (!static_variables.form_account_show && unlocked(static_variables.accountKey))
            {
                static_variables.form_account_show = true;
                new form_account().Show(this);
            }
        }

        private void menu_report_Click(object sender, EventArgs e)
        {
            if (!static_variables.form_report_show && unlocked(static_variables.reportKey))
            {
                static_variables.form_report_show = true;
                new form_report().Show(this);
            }
        }

        private void menu_setting_Click(object sender, EventArgs e)
        {
            if (!static_variables.form_setting_show && unlocked(static_variables.settingKey))
            {
                static_variables.form_setting_show = true;
                new form_setting().Show(this);
            }
        }

        private void menu_exit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void form_main_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }
    }
}
