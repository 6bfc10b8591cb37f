using System;
using System.Windows.Forms;
using FarsiMsgBox;

namespace ajans
{
    /// <summary>
    /// Asks the section password before the account, report and setting screens; ShowDialog
    /// returns OK once it is typed right.
    /// </summary>
    public partial class form_password : Form
    {
        public form_password()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True when the text equals the password table's value; the three keys then open.
        /// </summary>
        internal static bool check(string text)
        {
            if (new login().SelectPassword().Tables[0].Rows[0]["password"].ToString() != text)
                return false;
            static_variables.accountKey = true;
            static_variables.settingKey = true;
            static_variables.reportKey = true;
            return true;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (!check(txt_password.Text))
            {
                FarsiMessage.ShowMessageBox("رمز بخش اشتباه است.", "پیغام", 1, MsgIcon.Error);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        private void form_password_FormClosed(object sender, FormClosedEventArgs e)
        {
            static_variables.form_password_show = false;
        }
    }
}
