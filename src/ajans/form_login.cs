using System;
using System.Data;
using System.Windows.Forms;
using FarsiMsgBox;

namespace ajans
{
    public partial class form_login : Form
    {
        public form_login()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A first run, or one after "delete all information", gets its login, password, coffer
        /// and counter rows, so the first login is an empty user name and password.
        /// </summary>
        internal static void seed()
        {
            if (new login().SelectAccountLogin().Tables[0].Rows.Count == 0)
                new login().InsertLogin();
            if (new login().SelectPassword().Tables[0].Rows.Count == 0)
                new login().InsertPassword();
            if (new account().SelectAllStock().Tables[0].Rows.Count == 0)
                new service().InserCoffer();
            if (new present().SelectCarCount().Tables[0].Rows.Count == 0)
                new present().InsertCount();
        }

        /// <summary>
        /// True when the pair equals a login row; it then opens the session, and the section keys
        /// are open only while the section password is empty.
        /// </summary>
        internal static bool enter(string user, string pass)
        {
            bool found = false;
            foreach (DataRow row in new login().SelectAccount(user, pass).Tables[0].Rows)
                if (row["user_name"].ToString() == user && row["password"].ToString() == pass)
                    found = true;
            if (!found)
                return false;
            static_variables.Enter = true;
            static_variables.statusOperator = user;
            bool open = new login().SelectPassword().Tables[0].Rows[0]["password"].ToString() == "";
            static_variables.accountKey = open;
            static_variables.settingKey = open;
            static_variables.reportKey = open;
            return true;
        }

        private void form_login_Load(object sender, EventArgs e)
        {
            seed();
        }

        private void btn_enter_Click(object sender, EventArgs e)
        {
            if (!enter(txt_user.Text, txt_pass.Text))
            {
                FarsiMessage.ShowMessageBox("نام کاربری یا رمز عبور اشتباه است.", "پیغام", 1, MsgIcon.Error);
                return;
            }
            this.Hide();
            new form_splash().Show();
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
    }
}
