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
