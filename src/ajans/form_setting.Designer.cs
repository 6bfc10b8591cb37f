namespace ajans
{
    partial class form_setting
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbl_ajans_name = new System.Windows.Forms.Label();
            this.txt_ajans_name = new System.Windows.Forms.TextBox();
            this.lbl_manage_name = new System.Windows.Forms.Label();
            this.txt_manage_name = new System.Windows.Forms.TextBox();
            this.lbl_ajans_address = new System.Windows.Forms.Label();
            this.txt_ajans_address = new System.Windows.Forms.TextBox();
            this.lbl_tel1 = new System.Windows.Forms.Label();
            this.txt_tel1 = new System.Windows.Forms.TextBox();
            this.lbl_tel2 = new System.Windows.Forms.Label();
            this.txt_tel2 = new System.Windows.Forms.TextBox();
            this.lbl_tel3 = new System.Windows.Forms.Label();
            this.txt_tel3 = new System.Windows.Forms.TextBox();
            this.lbl_user = new System.Windows.Forms.Label();
            this.txt_user = new System.Windows.Forms.TextBox();
            this.lbl_pass = new System.Windows.Forms.Label();
            this.txt_pass = new System.Windows.Forms.TextBox();
            this.lbl_section_pass = new System.Windows.Forms.Label();
            this.txt_section_pass = new System.Windows.Forms.TextBox();
            this.btn_save_ajans = new System.Windows.Forms.Button();
            this.btn_save_user = new System.Windows.Forms.Button();
            this.btn_save_section = new System.Windows.Forms.Button();
            this.btn_delete_all_info = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_ajans_name
            // 
            this.lbl_ajans_name.Location = new System.Drawing.Point(610, 15);
            this.lbl_ajans_name.Name = "lbl_ajans_name";
            this.lbl_ajans_name.Size = new System.Drawing.Size(100, 18);
            this.lbl_ajans_name.Text = "نام آژانس:";
            // 
            // txt_ajans_name
            // 
            this.txt_ajans_name.Location = new System.Drawing.Point(380, 12);
            this.txt_ajans_name.Name = "txt_ajans_name";
            this.txt_ajans_name.Size = new System.Drawing.Size(220, 21);
            this.txt_ajans_name.TabIndex = 1;
            // 
            // lbl_manage_name
            // 
            this.lbl_manage_name.Location = new System.Drawing.Point(610, 42);
            this.lbl_manage_name.Name = "lbl_manage_name";
            this.lbl_manage_name.Size = new System.Drawing.Size(100, 18);
            this.lbl_manage_name.Text = "نام مدیر:";
            // 
            // txt_manage_name
            // 
            this.txt_manage_name.Location = new System.Drawing.Point(380, 39);
            this.txt_manage_name.Name = "txt_manage_name";
            this.txt_manage_name.Size = new System.Drawing.Size(220, 21);
            this.txt_manage_name.TabIndex = 3;
            // 
            // lbl_ajans_address
            // 
            this.lbl_ajans_address.Location = new System.Drawing.Point(610, 69);
            this.lbl_ajans_address.Name = "lbl_ajans_address";
            this.lbl_ajans_address.Size = new System.Drawing.Size(100, 18);
            this.lbl_ajans_address.Text = "آدرس:";
            // 
            // txt_ajans_address
            // 
            this.txt_ajans_address.Location = new System.Drawing.Point(380, 66);
            this.txt_ajans_address.Name = "txt_ajans_address";
            this.txt_ajans_address.Size = new System.Drawing.Size(220, 21);
            this.txt_ajans_address.TabIndex = 5;
            // 
            // lbl_tel1
            // 
            this.lbl_tel1.Location = new System.Drawing.Point(610, 96);
            this.lbl_tel1.Name = "lbl_tel1";
            this.lbl_tel1.Size = new System.Drawing.Size(100, 18);
            this.lbl_tel1.Text = "تلفن ۱:";
            // 
            // txt_tel1
            // 
            this.txt_tel1.Location = new System.Drawing.Point(380, 93);
            this.txt_tel1.Name = "txt_tel1";
            this.txt_tel1.Size = new System.Drawing.Size(220, 21);
            this.txt_tel1.TabIndex = 7;
            // 
            // lbl_tel2
            // 
            this.lbl_tel2.Location = new System.Drawing.Point(610, 123);
            this.lbl_tel2.Name = "lbl_tel2";
            this.lbl_tel2.Size = new System.Drawing.Size(100, 18);
            this.lbl_tel2.Text = "تلفن ۲:";
            // 
            // txt_tel2
            // 
            this.txt_tel2.Location = new System.Drawing.Point(380, 120);
            this.txt_tel2.Name = "txt_tel2";
            this.txt_tel2.Size = new System.Drawing.Size(220, 21);
            this.txt_tel2.TabIndex = 9;
            // 
            // lbl_tel3
            // 
            this.lbl_tel3.Location = new System.Drawing.Point(610, 150);
            this.lbl_tel3.Name = "lbl_tel3";
            this.lbl_tel3.Size = new System.Drawing.Size(100, 18);
            this.lbl_tel3.Text = "تلفن ۳:";
            // 
            // txt_tel3
            // 
            this.txt_tel3.Location = new System.Drawing.Point(380, 147);
            this.txt_tel3.Name = "txt_tel3";
            this.txt_tel3.Size = new System.Drawing.Size(220, 21);
            this.txt_tel3.TabIndex = 11;
            // 
            // lbl_user
            // 
            this.lbl_user.Location = new System.Drawing.Point(250, 15);
            this.lbl_user.Name = "lbl_user";
            this.lbl_user.Size = new System.Drawing.Size(100, 18);
            this.lbl_user.Text = "نام کاربری:";
            // 
            // txt_user
            // 
            this.txt_user.Location = new System.Drawing.Point(20, 12);
            this.txt_user.Name = "txt_user";
            this.txt_user.Size = new System.Drawing.Size(220, 21);
            this.txt_user.TabIndex = 13;
            // 
            // lbl_pass
            // 
            this.lbl_pass.Location = new System.Drawing.Point(250, 42);
            this.lbl_pass.Name = "lbl_pass";
            this.lbl_pass.Size = new System.Drawing.Size(100, 18);
            this.lbl_pass.Text = "رمز عبور:";
            // 
            // txt_pass
            // 
            this.txt_pass.Location = new System.Drawing.Point(20, 39);
            this.txt_pass.Name = "txt_pass";
            this.txt_pass.Size = new System.Drawing.Size(220, 21);
            this.txt_pass.TabIndex = 15;
            this.txt_pass.PasswordChar = '*';
            // 
            // lbl_section_pass
            // 
            this.lbl_section_pass.Location = new System.Drawing.Point(250, 69);
            this.lbl_section_pass.Name = "lbl_section_pass";
            this.lbl_section_pass.Size = new System.Drawing.Size(100, 18);
            this.lbl_section_pass.Text = "رمز بخش:";
            // 
            // txt_section_pass
            // 
            this.txt_section_pass.Location = new System.Drawing.Point(20, 66);
            this.txt_section_pass.Name = "txt_section_pass";
            this.txt_section_pass.Size = new System.Drawing.Size(220, 21);
            this.txt_section_pass.TabIndex = 17;
            this.txt_section_pass.PasswordChar = '*';
            // 
            // btn_save_ajans
            // 
            this.btn_save_ajans.Location = new System.Drawing.Point(598, 180);
            this.btn_save_ajans.Name = "btn_save_ajans";
            this.btn_save_ajans.Size = new System.Drawing.Size(115, 26);
            this.btn_save_ajans.TabIndex = 18;
            this.btn_save_ajans.Text = "ذخیره آژانس";
            this.btn_save_ajans.Click += new System.EventHandler(this.btn_save_ajans_Click);
            // 
            // btn_save_user
            // 
            this.btn_save_user.Location = new System.Drawing.Point(478, 180);
            this.btn_save_user.Name = "btn_save_user";
            this.btn_save_user.Size = new System.Drawing.Size(115, 26);
            this.btn_save_user.TabIndex = 19;
            this.btn_save_user.Text = "ذخیره کاربر";
            this.btn_save_user.Click += new System.EventHandler(this.btn_save_user_Click);
            // 
            // btn_save_section
            // 
            this.btn_save_section.Location = new System.Drawing.Point(358, 180);
            this.btn_save_section.Name = "btn_save_section";
            this.btn_save_section.Size = new System.Drawing.Size(115, 26);
            this.btn_save_section.TabIndex = 20;
            this.btn_save_section.Text = "ذخیره رمز بخش";
            this.btn_save_section.Click += new System.EventHandler(this.btn_save_section_Click);
            // 
            // btn_delete_all_info
            // 
            this.btn_delete_all_info.Location = new System.Drawing.Point(238, 180);
            this.btn_delete_all_info.Name = "btn_delete_all_info";
            this.btn_delete_all_info.Size = new System.Drawing.Size(115, 26);
            this.btn_delete_all_info.TabIndex = 21;
            this.btn_delete_all_info.Text = "حذف همه اطلاعات";
            this.btn_delete_all_info.Click += new System.EventHandler(this.btn_delete_all_info_Click);
            // 
            // form_setting
            // 
            this.ClientSize = new System.Drawing.Size(720, 214);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lbl_ajans_name,
            this.txt_ajans_name,
            this.lbl_manage_name,
            this.txt_manage_name,
            this.lbl_ajans_address,
            this.txt_ajans_address,
            this.lbl_tel1,
            this.txt_tel1,
            this.lbl_tel2,
            this.txt_tel2,
            this.lbl_tel3,
            this.txt_tel3,
            this.lbl_user,
            this.txt_user,
            this.lbl_pass,
            this.txt_pass,
            this.lbl_section_pass,
            this.txt_section_pass,
            this.btn_save_ajans,
            this.btn_save_user,
            this.btn_save_section,
            this.btn_delete_all_info,
            });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "form_setting";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیمات";
            this.Load += new System.EventHandler(this.form_setting_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.form_setting_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_ajans_name;
        private System.Windows.Forms.TextBox txt_ajans_name;
        private System.Windows.Forms.Label lbl_manage_name;
        private System.Windows.Forms.TextBox txt_manage_name;
        private System.Windows.Forms.Label lbl_ajans_address;
        private System.Windows.Forms.TextBox txt_ajans_address;
        private System.Windows.Forms.Label lbl_tel1;
        private System.Windows.Forms.TextBox txt_tel1;
        private System.Windows.Forms.Label lbl_tel2;
        private System.Windows.Forms.TextBox txt_tel2;
        private System.Windows.Forms.Label lbl_tel3;
        private System.Windows.Forms.TextBox txt_tel3;
        private System.Windows.Forms.Label lbl_user;
        private System.Windows.Forms.TextBox txt_user;
        private System.Windows.Forms.Label lbl_pass;
        private System.Windows.Forms.TextBox txt_pass;
        private System.Windows.Forms.Label lbl_section_pass;
        private System.Windows.Forms.TextBox txt_section_pass;
        private System.Windows.Forms.Button btn_save_ajans;
        private System.Windows.Forms.Button btn_save_user;
        private System.Windows.Forms.Button btn_save_section;
        private System.Windows.Forms.Button btn_delete_all_info;
    }
}
