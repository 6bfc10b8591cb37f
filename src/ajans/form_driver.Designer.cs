namespace ajans
{
    partial class form_driver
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
            this.lbl_dvr_id = new System.Windows.Forms.Label();
            this.txt_dvr_id = new System.Windows.Forms.TextBox();
            this.lbl_dvr_name = new System.Windows.Forms.Label();
            this.txt_dvr_name = new System.Windows.Forms.TextBox();
            this.lbl_dvr_fname = new System.Windows.Forms.Label();
            this.txt_dvr_fname = new System.Windows.Forms.TextBox();
            this.lbl_dvr_birthday = new System.Windows.Forms.Label();
            this.txt_dvr_birthday = new System.Windows.Forms.TextBox();
            this.lbl_dvr_marry = new System.Windows.Forms.Label();
            this.cmb_dvr_marry = new System.Windows.Forms.ComboBox();
            this.lbl_dvr_recruitdate = new System.Windows.Forms.Label();
            this.txt_dvr_recruitdate = new System.Windows.Forms.TextBox();
            this.lbl_dvr_address = new System.Windows.Forms.Label();
            this.txt_dvr_address = new System.Windows.Forms.TextBox();
            this.lbl_dvr_phone = new System.Windows.Forms.Label();
            this.txt_dvr_phone = new System.Windows.Forms.TextBox();
            this.lbl_dvr_mobile = new System.Windows.Forms.Label();
            this.txt_dvr_mobile = new System.Windows.Forms.TextBox();
            this.lbl_car = new System.Windows.Forms.Label();
            this.cmb_car = new System.Windows.Forms.ComboBox();
            this.lbl_old_car = new System.Windows.Forms.Label();
            this.txt_old_car = new System.Windows.Forms.TextBox();
            this.lbl_search = new System.Windows.Forms.Label();
            this.txt_search = new System.Windows.Forms.TextBox();
            this.btn_new = new System.Windows.Forms.Button();
            this.btn_insert = new System.Windows.Forms.Button();
            this.btn_edit = new System.Windows.Forms.Button();
            this.btn_change_car = new System.Windows.Forms.Button();
            this.btn_delete = new System.Windows.Forms.Button();
            this.btn_delete_all = new System.Windows.Forms.Button();
            this.btn_search_id = new System.Windows.Forms.Button();
            this.btn_search_name = new System.Windows.Forms.Button();
            this.btn_search_car = new System.Windows.Forms.Button();
            this.btn_report = new System.Windows.Forms.Button();
            this.btn_show_all = new System.Windows.Forms.Button();
            this.dgv_driver = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_driver)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_dvr_id
            // 
            this.lbl_dvr_id.Location = new System.Drawing.Point(650, 15);
            this.lbl_dvr_id.Name = "lbl_dvr_id";
            this.lbl_dvr_id.Size = new System.Drawing.Size(100, 18);
            this.lbl_dvr_id.Text = "کد راننده:";
            // 
            // txt_dvr_id
            // 
            this.txt_dvr_id.Location = new System.Drawing.Point(400, 12);
            this.txt_dvr_id.Name = "txt_dvr_id";
            this.txt_dvr_id.Size = new System.Drawing.Size(240, 21);
            this.txt_dvr_id.TabIndex = 1;
            // 
            // lbl_dvr_name
            // 
            this.lbl_dvr_name.Location = new System.Drawing.Point(650, 42);
            this.lbl_dvr_name.Name = "lbl_dvr_name";
            this.lbl_dvr_name.Size = new System.Drawing.Size(100, 18);
            this.lbl_dvr_name.Text = "نام:";
            // 
            // txt_dvr_name
            // 
            this.txt_dvr_name.Location = new System.Drawing.Point(400, 39);
            this.txt_dvr_name.Name = "txt_dvr_name";
            this.txt_dvr_name.Size = new System.Drawing.Size(240, 21);
            this.txt_dvr_name.TabIndex = 3;
            // 
            // lbl_dvr_fname
            // 
            this.lbl_dvr_fname.Location = new System.Drawing.Point(650, 69);
            this.lbl_dvr_fname.Name = "lbl_dvr_fname";
            this.lbl_dvr_fname.Size = new System.Drawing.Size(100, 18);
            this.lbl_dvr_fname.Text = "نام خانوادگی:";
            // 
            // txt_dvr_fname
            // 
            this.txt_dvr_fname.Location = new System.Drawing.Point(400, 66);
            this.txt_dvr_fname.Name = "txt_dvr_fname";
            this.txt_dvr_fname.Size = new System.Drawing.Size(240, 21);
            this.txt_dvr_fname.TabIndex = 5;
            // 
            // lbl_dvr_birthday
            // 
            this.lbl_dvr_birthday.Location = new System.Drawing.Point(650, 96);
            this.lbl_dvr_birthday.Name = "lbl_dvr_birthday";
            this.lbl_dvr_birthday.Size = new System.Drawing.Size(100, 18);
            this.lbl_dvr_birthday.Text = "تاریخ تولد:";
            // 
            // txt_dvr_birthday
            // 
            this.txt_dvr_birthday.Location = new System.Drawing.Point(400, 93);
            this.txt_dvr_birthday.Name = "txt_dvr_birthday";
            this.txt_dvr_birthday.Size = new System.Drawing.Size(240, 21);
            this.txt_dvr_birthday.TabIndex = 7;
            // 
            // lbl_dvr_marry
            // 
            this.lbl_dvr_marry.Location = new System.Drawing.Point(650, 123);
            this.lbl_dvr_marry.Name = "lbl_dvr_marry";
            this.lbl_dvr_marry.Size = new System.Drawing.Size(100, 18);
            this.lbl_dvr_marry.Text = "تاهل:";
            // 
            // cmb_dvr_marry
            // 
            this.cmb_dvr_marry.Location = new System.Drawing.Point(400, 120);
            this.cmb_dvr_marry.Name = "cmb_dvr_marry";
            this.cmb_dvr_marry.Size = new System.Drawing.Size(240, 21);
            this.cmb_dvr_marry.TabIndex = 9;
            this.cmb_dvr_marry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lbl_dvr_recruitdate
            // 
            this.lbl_dvr_recruitdate.Location = new System.Drawing.Point(650, 150);
            this.lbl_dvr_recruitdate.Name = "lbl_dvr_recruitdate";
            this.lbl_dvr_recruitdate.Size = new System.Drawing.Size(100, 18);
            this.lbl_dvr_recruitdate.Text = "تاریخ استخدام:";
            // 
            // txt_dvr_recruitdate
            // 
            this.txt_dvr_recruitdate.Location = new System.Drawing.Point(400, 147);
            this.txt_dvr_recruitdate.Name = "txt_dvr_recruitdate";
            this.txt_dvr_recruitdate.Size = new System.Drawing.Size(240, 21);
            this.txt_dvr_recruitdate.TabIndex = 11;
            // 
            // lbl_dvr_address
            // 
            this.lbl_dvr_address.Location = new System.Drawing.Point(270, 15);
            this.lbl_dvr_address.Name = "lbl_dvr_address";
            this.lbl_dvr_address.Size = new System.Drawing.Size(100, 18);
            this.lbl_dvr_address.Text = "آدرس:";
            // 
            // txt_dvr_address
            // 
            this.txt_dvr_address.Location = new System.Drawing.Point(20, 12);
            this.txt_dvr_address.Name = "txt_dvr_address";
            this.txt_dvr_address.Size = new System.Drawing.Size(240, 21);
            this.txt_dvr_address.TabIndex = 13;
            // 
            // lbl_dvr_phone
            // 
            this.lbl_dvr_phone.Location = new System.Drawing.Point(270, 42);
            this.lbl_dvr_phone.Name = "lbl_dvr_phone";
            this.lbl_dvr_phone.Size = new System.Drawing.Size(100, 18);
            this.lbl_dvr_phone.Text = "تلفن ثابت:";
            // 
            // txt_dvr_phone
            // 
            this.txt_dvr_phone.Location = new System.Drawing.Point(20, 39);
            this.txt_dvr_phone.Name = "txt_dvr_phone";
            this.txt_dvr_phone.Size = new System.Drawing.Size(240, 21);
            this.txt_dvr_phone.TabIndex = 15;
            // 
            // lbl_dvr_mobile
            // 
            this.lbl_dvr_mobile.Location = new System.Drawing.Point(270, 69);
            this.lbl_dvr_mobile.Name = "lbl_dvr_mobile";
            this.lbl_dvr_mobile.Size = new System.Drawing.Size(100, 18);
            this.lbl_dvr_mobile.Text = "موبایل:";
            // 
            // txt_dvr_mobile
            // 
            this.txt_dvr_mobile.Location = new System.Drawing.Point(20, 66);
            this.txt_dvr_mobile.Name = "txt_dvr_mobile";
            this.txt_dvr_mobile.Size = new System.Drawing.Size(240, 21);
            this.txt_dvr_mobile.TabIndex = 17;
            // 
            // lbl_car
            // 
            this.lbl_car.Location = new System.Drawing.Point(270, 96);
            this.lbl_car.Name = "lbl_car";
            this.lbl_car.Size = new System.Drawing.Size(100, 18);
            this.lbl_car.Text = "ماشین آزاد:";
            // 
            // cmb_car
            // 
            this.cmb_car.Location = new System.Drawing.Point(20, 93);
            this.cmb_car.Name = "cmb_car";
            this.cmb_car.Size = new System.Drawing.Size(240, 21);
            this.cmb_car.TabIndex = 19;
            this.cmb_car.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lbl_old_car
            // 
            this.lbl_old_car.Location = new System.Drawing.Point(270, 123);
            this.lbl_old_car.Name = "lbl_old_car";
            this.lbl_old_car.Size = new System.Drawing.Size(100, 18);
            this.lbl_old_car.Text = "کد ماشین فعلی:";
            // 
            // txt_old_car
            // 
            this.txt_old_car.Location = new System.Drawing.Point(20, 120);
            this.txt_old_car.Name = "txt_old_car";
            this.txt_old_car.Size = new System.Drawing.Size(240, 21);
            this.txt_old_car.TabIndex = 21;
            this.txt_old_car.ReadOnly = true;
            // 
            // lbl_search
            // 
            this.lbl_search.Location = new System.Drawing.Point(270, 150);
            this.lbl_search.Name = "lbl_search";
            this.lbl_search.Size = new System.Drawing.Size(100, 18);
            this.lbl_search.Text = "جستجو:";
            // 
            // txt_search
            // 
            this.txt_search.Location = new System.Drawing.Point(20, 147);
            this.txt_search.Name = "txt_search";
            this.txt_search.Size = new System.Drawing.Size(240, 21);
            this.txt_search.TabIndex = 23;
            // 
            // btn_new
            // 
            this.btn_new.Location = new System.Drawing.Point(665, 180);
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new System.Drawing.Size(88, 26);
            this.btn_new.TabIndex = 24;
            this.btn_new.Text = "جدید";
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // btn_insert
            // 
            this.btn_insert.Location = new System.Drawing.Point(572, 180);
            this.btn_insert.Name = "btn_insert";
            this.btn_insert.Size = new System.Drawing.Size(88, 26);
            this.btn_insert.TabIndex = 25;
            this.btn_insert.Text = "ثبت";
            this.btn_insert.Click += new System.EventHandler(this.btn_insert_Click);
            // 
            // btn_edit
            // 
            this.btn_edit.Location = new System.Drawing.Point(479, 180);
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.Size = new System.Drawing.Size(88, 26);
            this.btn_edit.TabIndex = 26;
            this.btn_edit.Text = "ویرایش مشخصات";
            this.btn_edit.Click += new System.EventHandler(this.btn_edit_Click);
            // 
            // btn_change_car
            // 
            this.btn_change_car.Location = new System.Drawing.Point(386, 180);
            this.btn_change_car.Name = "btn_change_car";
            this.btn_change_car.Size = new System.Drawing.Size(88, 26);
            this.btn_change_car.TabIndex = 27;
            this.btn_change_car.Text = "تغییر ماشین";
            this.btn_change_car.Click += new System.EventHandler(this.btn_change_car_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.Location = new System.Drawing.Point(293, 180);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(88, 26);
            this.btn_delete.TabIndex = 28;
            this.btn_delete.Text = "حذف";
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // btn_delete_all
            // 
            this.btn_delete_all.Location = new System.Drawing.Point(200, 180);
            this.btn_delete_all.Name = "btn_delete_all";
            this.btn_delete_all.Size = new System.Drawing.Size(88, 26);
            this.btn_delete_all.TabIndex = 29;
            this.btn_delete_all.Text = "حذف همه";
            this.btn_delete_all.Click += new System.EventHandler(this.btn_delete_all_Click);
            // 
            // btn_search_id
            // 
            this.btn_search_id.Location = new System.Drawing.Point(107, 180);
            this.btn_search_id.Name = "btn_search_id";
            this.btn_search_id.Size = new System.Drawing.Size(88, 26);
            this.btn_search_id.TabIndex = 30;
            this.btn_search_id.Text = "جستجو با کد";
            this.btn_search_id.Click += new System.EventHandler(this.btn_search_id_Click);
            // 
            // btn_search_name
            // 
            this.btn_search_name.Location = new System.Drawing.Point(14, 180);
            this.btn_search_name.Name = "btn_search_name";
            this.btn_search_name.Size = new System.Drawing.Size(88, 26);
            this.btn_search_name.TabIndex = 31;
            this.btn_search_name.Text = "جستجو با نام";
            this.btn_search_name.Click += new System.EventHandler(this.btn_search_name_Click);
            // 
            // btn_search_car
            // 
            this.btn_search_car.Location = new System.Drawing.Point(665, 211);
            this.btn_search_car.Name = "btn_search_car";
            this.btn_search_car.Size = new System.Drawing.Size(88, 26);
            this.btn_search_car.TabIndex = 32;
            this.btn_search_car.Text = "جستجو با ماشین";
            this.btn_search_car.Click += new System.EventHandler(this.btn_search_car_Click);
            // 
            // btn_report
            // 
            this.btn_report.Location = new System.Drawing.Point(572, 211);
            this.btn_report.Name = "btn_report";
            this.btn_report.Size = new System.Drawing.Size(88, 26);
            this.btn_report.TabIndex = 33;
            this.btn_report.Text = "گزارش راننده";
            this.btn_report.Click += new System.EventHandler(this.btn_report_Click);
            // 
            // btn_show_all
            // 
            this.btn_show_all.Location = new System.Drawing.Point(479, 211);
            this.btn_show_all.Name = "btn_show_all";
            this.btn_show_all.Size = new System.Drawing.Size(88, 26);
            this.btn_show_all.TabIndex = 34;
            this.btn_show_all.Text = "نمایش همه";
            this.btn_show_all.Click += new System.EventHandler(this.btn_show_all_Click);
            // 
            // dgv_driver
            // 
            this.dgv_driver.Location = new System.Drawing.Point(10, 245);
            this.dgv_driver.Name = "dgv_driver";
            this.dgv_driver.Size = new System.Drawing.Size(740, 230);
            this.dgv_driver.TabIndex = 35;
            this.dgv_driver.AllowUserToAddRows = false;
            this.dgv_driver.ReadOnly = true;
            this.dgv_driver.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_driver.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_driver.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_driver_CellClick);
            // 
            // form_driver
            // 
            this.ClientSize = new System.Drawing.Size(760, 487);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lbl_dvr_id,
            this.txt_dvr_id,
            this.lbl_dvr_name,
            this.txt_dvr_name,
            this.lbl_dvr_fname,
            this.txt_dvr_fname,
            this.lbl_dvr_birthday,
            this.txt_dvr_birthday,
            this.lbl_dvr_marry,
            this.cmb_dvr_marry,
            this.lbl_dvr_recruitdate,
            this.txt_dvr_recruitdate,
            this.lbl_dvr_address,
            this.txt_dvr_address,
            this.lbl_dvr_phone,
            this.txt_dvr_phone,
            this.lbl_dvr_mobile,
            this.txt_dvr_mobile,
            this.lbl_car,
            this.cmb_car,
            this.lbl_old_car,
            this.txt_old_car,
            this.lbl_search,
            this.txt_search,
            this.btn_new,
            this.btn_insert,
            this.btn_edit,
            this.btn_change_car,
            this.btn_delete,
            this.btn_delete_all,
            this.btn_search_id,
            this.btn_search_name,
            this.btn_search_car,
            this.btn_report,
            this.btn_show_all,
            this.dgv_driver,
            });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "form_driver";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "رانندگان";
            this.Load += new System.EventHandler(this.form_driver_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.form_driver_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_driver)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_dvr_id;
        private System.Windows.Forms.TextBox txt_dvr_id;
        private System.Windows.Forms.Label lbl_dvr_name;
        private System.Windows.Forms.TextBox txt_dvr_name;
        private System.Windows.Forms.Label lbl_dvr_fname;
        private System.Windows.Forms.TextBox txt_dvr_fname;
        private System.Windows.Forms.Label lbl_dvr_birthday;
        private System.Windows.Forms.TextBox txt_dvr_birthday;
        private System.Windows.Forms.Label lbl_dvr_marry;
        private System.Windows.Forms.ComboBox cmb_dvr_marry;
        private System.Windows.Forms.Label lbl_dvr_recruitdate;
        private System.Windows.Forms.TextBox txt_dvr_recruitdate;
        private System.Windows.Forms.Label lbl_dvr_address;
        private System.Windows.Forms.TextBox txt_dvr_address;
        private System.Windows.Forms.Label lbl_dvr_phone;
        private System.Windows.Forms.TextBox txt_dvr_phone;
        private System.Windows.Forms.Label lbl_dvr_mobile;
        private System.Windows.Forms.TextBox txt_dvr_mobile;
        private System.Windows.Forms.Label lbl_car;
        private System.Windows.Forms.ComboBox cmb_car;
        private System.Windows.Forms.Label lbl_old_car;
        private System.Windows.Forms.TextBox txt_old_car;
        private System.Windows.Forms.Label lbl_search;
        private System.Windows.Forms.TextBox txt_search;
        private System.Windows.Forms.Button btn_new;
        private System.Windows.Forms.Button btn_insert;
        private System.Windows.Forms.Button btn_edit;
        private System.Windows.Forms.Button btn_change_car;
        private System.Windows.Forms.Button btn_delete;
        private System.Windows.Forms.Button btn_delete_all;
        private System.Windows.Forms.Button btn_search_id;
        private System.Windows.Forms.Button btn_search_name;
        private System.Windows.Forms.Button btn_search_car;
        private System.Windows.Forms.Button btn_report;
        private System.Windows.Forms.Button btn_show_all;
        private System.Windows.Forms.DataGridView dgv_driver;
    }
}
