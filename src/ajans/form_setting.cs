/*
 * Edits the agency details and the login and section passwords through the login class, and can
 * erase all data. On load, the six agency boxes are filled by column position from the first row
 * of SelectAccount; they stay empty when it has no rows. Each save writes the boxes and confirms
 * with a FarsiMessage box. Deleting asks Yes or No first, then calls report.DeleteAllInformation
 * and form_login.seed in that order.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FarsiMsgBox;

namespace ajans
{
    public partial class form_setting : Form
    {
        public form_setting()
        {
            InitializeComponent();
        }

        private void form_setting_Load(object sender, EventArgs e)
        {
            DataTable table = new login().SelectAccount().Tables[0];
            if (table.Rows.Count == 0)
                return;
            // Box i takes column i, so this order must match the column order of SelectAccount.
            TextBox[] boxes = { txt_ajans_name, txt_manage_name, txt_ajans_address, txt_tel1, txt_tel2, txt_tel3 };
            for (int i = 0; i < boxes.Length; i++)
                boxes[i].Text = table.Rows[0][i].ToString();
        }

        private void form_setting_FormClosed(object sender, FormClosedEventArgs e)
        {
            static_variables.form_setting_show = false;
        }

        private void btn_save_ajans_Click(object sender, EventArgs e)
        {
            new login().InsertAjansSetting(txt_ajans_name.Text.Trim(), txt_manage_name.Text.Trim(), txt_ajans_address.Text.Trim(), txt_tel1.Text.Trim(), txt_tel2.Text.Trim(), txt_tel3.Text.Trim());
            FarsiMessage.ShowMessageBox("مشخصات آژانس ذخیره شد.", "پیغام", 1, MsgIcon.Information);
        }

        private void btn_save_user_Click(object sender, EventArgs e)
        {
            if (txt_user.Text.Trim() == "")
            {
                static_variables.message("نام کاربری را وارد کنید.");
                return;
            }
            // The user name is trimmed and must not be empty; the password is sent as typed,
            // spaces included.
            new login().UpdateLoginUserPass(txt_user.Text.Trim(), txt_pass.Text);
            FarsiMessage.ShowMessageBox("نام کاربری و رمز عبور ذخیره شد.", "پیغام", 1, MsgIcon.Information);
        }

        private void btn_save_section_Click(object sender, EventArgs e)
        {
            new login().UpdateLoginUserPass(txt_section_pass.Text);
            FarsiMessage.ShowMessageBox("رمز بخش ذخیره شد.", "پیغام", 1, MsgIcon.Information);
        }

        private void btn_delete_all_info_Click(object sender, EventArgs e)
        {
            // A buttons value of 2 gives Yes and No; anything but Yes cancels.
            if (FarsiMessage.ShowMessageBox("همه اطلاعات حذف شود؟", "پیغام", 2, MsgIcon.Question) != DialogResult.Yes)
                return;
            new report().DeleteAllInformation();
            form_login.seed();
            FarsiMessage.ShowMessageBox("همه اطلاعات حذف شد.", "پیغام", 1, MsgIcon.Information);
        }
    }
}
