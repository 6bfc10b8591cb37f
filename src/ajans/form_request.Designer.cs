namespace ajans
{
    partial class form_request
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
            this.rdo_subscriber = new System.Windows.Forms.RadioButton();
            this.rdo_person = new System.Windows.Forms.RadioButton();
            this.rdo_phone = new System.Windows.Forms.RadioButton();
            this.lbl_cus_id = new System.Windows.Forms.Label();
            this.txt_cus_id = new System.Windows.Forms.TextBox();
            this.lbl_req_name = new System.Windows.Forms.Label();
            this.txt_req_name = new System.Windows.Forms.TextBox();
            this.lbl_area = new System.Windows.Forms.Label();
            this.cmb_area = new System.Windows.Forms.ComboBox();
            this.lbl_req_address = new System.Windows.Forms.Label();
            this.txt_req_address = new System.Windows.Forms.TextBox();
            this.lbl_end_area = new System.Windows.Forms.Label();
            this.cmb_end_area = new System.Windows.Forms.ComboBox();
            this.lbl_end_address = new System.Windows.Forms.Label();
            this.txt_end_address = new System.Windows.Forms.TextBox();
            this.lbl_end_name = new System.Windows.Forms.Label();
            this.txt_end_name = new System.Windows.Forms.TextBox();
            this.lbl_car_class = new System.Windows.Forms.Label();
            this.cmb_car_class = new System.Windows.Forms.ComboBox();
            this.lbl_car_count = new System.Windows.Forms.Label();
            this.txt_car_count = new System.Windows.Forms.TextBox();
            this.lbl_amount_caption = new System.Windows.Forms.Label();
            this.lbl_amount = new System.Windows.Forms.Label();
            this.lbl_count_caption = new System.Windows.Forms.Label();
            this.lbl_count = new System.Windows.Forms.Label();
            this.lbl_search = new System.Windows.Forms.Label();
            this.txt_search = new System.Windows.Forms.TextBox();
            this.btn_insert = new System.Windows.Forms.Button();
            this.btn_delete = new System.Windows.Forms.Button();
            this.btn_delete_all = new System.Windows.Forms.Button();
            this.btn_search_id = new System.Windows.Forms.Button();
            this.btn_search_name = new System.Windows.Forms.Button();
            this.btn_show_all = new System.Windows.Forms.Button();
            this.btn_chk1 = new System.Windows.Forms.Button();
            this.btn_chk2 = new System.Windows.Forms.Button();
            this.btn_chk3 = new System.Windows.Forms.Button();
            this.dgv_request = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_request)).BeginInit();
            this.SuspendLayout();
            // 
            // rdo_subscriber
            // 
            this.rdo_subscriber.Location = new System.Drawing.Point(640, 12);
            this.rdo_subscriber.Name = "rdo_subscriber";
            this.rdo_subscriber.Size = new System.Drawing.Size(110, 22);
            this.rdo_subscriber.TabIndex = 0;
            this.rdo_subscriber.Text = "مشترک";
            // 
            // rdo_person
            // 
            this.rdo_person.Location = new System.Drawing.Point(640, 39);
            this.rdo_person.Name = "rdo_person";
            this.rdo_person.Size = new System.Drawing.Size(110, 22);
            this.rdo_person.TabIndex = 1;
            this.rdo_person.Text = "حضوری";
            // 
            // rdo_phone
            // 
            this.rdo_phone.Location = new System.Drawing.Point(640, 66);
            this.rdo_phone.Name = "rdo_phone";
            this.rdo_phone.Size = new System.Drawing.Size(110, 22);
            this.rdo_phone.TabIndex = 2;
            this.rdo_phone.Text = "تلفنی";
            // 
            // lbl_cus_id
            // 
            this.lbl_cus_id.Location = new System.Drawing.Point(650, 96);
            this.lbl_cus_id.Name = "lbl_cus_id";
            this.lbl_cus_id.Size = new System.Drawing.Size(100, 18);
            this.lbl_cus_id.Text = "کد مشترک:";
            // 
            // txt_cus_id
            // 
            this.txt_cus_id.Location = new System.Drawing.Point(400, 93);
            this.txt_cus_id.Name = "txt_cus_id";
            this.txt_cus_id.Size = new System.Drawing.Size(240, 21);
            this.txt_cus_id.TabIndex = 4;
            // 
            // lbl_req_name
            // 
            this.lbl_req_name.Location = new System.Drawing.Point(650, 123);
            this.lbl_req_name.Name = "lbl_req_name";
            this.lbl_req_name.Size = new System.Drawing.Size(100, 18);
            this.lbl_req_name.Text = "نام:";
            // 
            // txt_req_name
            // 
            this.txt_req_name.Location = new System.Drawing.Point(400, 120);
            this.txt_req_name.Name = "txt_req_name";
            this.txt_req_name.Size = new System.Drawing.Size(240, 21);
            this.txt_req_name.TabIndex = 6;
            // 
            // lbl_area
            // 
            this.lbl_area.Location = new System.Drawing.Point(650, 150);
            this.lbl_area.Name = "lbl_area";
            this.lbl_area.Size = new System.Drawing.Size(100, 18);
            this.lbl_area.Text = "منطقه مبدا:";
            // 
            // cmb_area
            // 
            this.cmb_area.Location = new System.Drawing.Point(400, 147);
            this.cmb_area.Name = "cmb_area";
            this.cmb_area.Size = new System.Drawing.Size(240, 21);
            this.cmb_area.TabIndex = 8;
            this.cmb_area.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lbl_req_address
            // 
            this.lbl_req_address.Location = new System.Drawing.Point(650, 177);
            this.lbl_req_address.Name = "lbl_req_address";
            this.lbl_req_address.Size = new System.Drawing.Size(100, 18);
            this.lbl_req_address.Text = "آدرس مبدا:";
            // 
            // txt_req_address
            // 
            this.txt_req_address.Location = new System.Drawing.Point(400, 174);
            this.txt_req_address.Name = "txt_req_address";
            this.txt_req_address.Size = new System.Drawing.Size(240, 21);
            this.txt_req_address.TabIndex = 10;
            // 
            // lbl_end_area
            // 
            this.lbl_end_area.Location = new System.Drawing.Point(270, 15);
            this.lbl_end_area.Name = "lbl_end_area";
            this.lbl_end_area.Size = new System.Drawing.Size(100, 18);
            this.lbl_end_area.Text = "منطقه مقصد:";
            // 
            // cmb_end_area
            // 
            this.cmb_end_area.Location = new System.Drawing.Point(20, 12);
            this.cmb_end_area.Name = "cmb_end_area";
            this.cmb_end_area.Size = new System.Drawing.Size(240, 21);
            this.cmb_end_area.TabIndex = 12;
            this.cmb_end_area.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lbl_end_address
            // 
            this.lbl_end_address.Location = new System.Drawing.Point(270, 42);
            this.lbl_end_address.Name = "lbl_end_address";
            this.lbl_end_address.Size = new System.Drawing.Size(100, 18);
            this.lbl_end_address.Text = "آدرس مقصد:";
            // 
            // txt_end_address
            // 
            this.txt_end_address.Location = new System.Drawing.Point(20, 39);
            this.txt_end_address.Name = "txt_end_address";
            this.txt_end_address.Size = new System.Drawing.Size(240, 21);
            this.txt_end_address.TabIndex = 14;
            // 
            // lbl_end_name
            // 
            this.lbl_end_name.Location = new System.Drawing.Point(270, 69);
            this.lbl_end_name.Name = "lbl_end_name";
            this.lbl_end_name.Size = new System.Drawing.Size(100, 18);
            this.lbl_end_name.Text = "نام مقصد:";
            // 
            // txt_end_name
            // 
            this.txt_end_name.Location = new System.Drawing.Point(20, 66);
            this.txt_end_name.Name = "txt_end_name";
            this.txt_end_name.Size = new System.Drawing.Size(240, 21);
            this.txt_end_name.TabIndex = 16;
            // 
            // lbl_car_class
            // 
            this.lbl_car_class.Location = new System.Drawing.Point(270, 96);
            this.lbl_car_class.Name = "lbl_car_class";
            this.lbl_car_class.Size = new System.Drawing.Size(100, 18);
            this.lbl_car_class.Text = "کلاس ماشین:";
            // 
            // cmb_car_class
            // 
            this.cmb_car_class.Location = new System.Drawing.Point(20, 93);
            this.cmb_car_class.Name = "cmb_car_class";
            this.cmb_car_class.Size = new System.Drawing.Size(240, 21);
            this.cmb_car_class.TabIndex = 18;
            this.cmb_car_class.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lbl_car_count
            // 
            this.lbl_car_count.Location = new System.Drawing.Point(270, 123);
            this.lbl_car_count.Name = "lbl_car_count";
            this.lbl_car_count.Size = new System.Drawing.Size(100, 18);
            this.lbl_car_count.Text = "تعداد ماشین:";
            // 
            // txt_car_count
            // 
            this.txt_car_count.Location = new System.Drawing.Point(20, 120);
            this.txt_car_count.Name = "txt_car_count";
            this.txt_car_count.Size = new System.Drawing.Size(240, 21);
            this.txt_car_count.TabIndex = 20;
            // 
            // lbl_amount_caption
            // 
            this.lbl_amount_caption.Location = new System.Drawing.Point(270, 150);
            this.lbl_amount_caption.Name = "lbl_amount_caption";
            this.lbl_amount_caption.Size = new System.Drawing.Size(100, 18);
            this.lbl_amount_caption.Text = "کرایه:";
            // 
            // lbl_amount
            // 
            this.lbl_amount.Location = new System.Drawing.Point(20, 147);
            this.lbl_amount.Name = "lbl_amount";
            this.lbl_amount.Size = new System.Drawing.Size(240, 21);
            this.lbl_amount.TabIndex = 22;
            this.lbl_amount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // 
            // lbl_count_caption
            // 
            this.lbl_count_caption.Location = new System.Drawing.Point(270, 177);
            this.lbl_count_caption.Name = "lbl_count_caption";
            this.lbl_count_caption.Size = new System.Drawing.Size(100, 18);
            this.lbl_count_caption.Text = "درخواستهای باز:";
            // 
            // lbl_count
            // 
            this.lbl_count.Location = new System.Drawing.Point(20, 174);
            this.lbl_count.Name = "lbl_count";
            this.lbl_count.Size = new System.Drawing.Size(240, 21);
            this.lbl_count.TabIndex = 24;
            this.lbl_count.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // 
            // lbl_search
            // 
            this.lbl_search.Location = new System.Drawing.Point(270, 204);
            this.lbl_search.Name = "lbl_search";
            this.lbl_search.Size = new System.Drawing.Size(100, 18);
            this.lbl_search.Text = "جستجو:";
            // 
            // txt_search
            // 
            this.txt_search.Location = new System.Drawing.Point(20, 201);
            this.txt_search.Name = "txt_search";
            this.txt_search.Size = new System.Drawing.Size(240, 21);
            this.txt_search.TabIndex = 26;
            // 
            // btn_insert
            // 
            this.btn_insert.Location = new System.Drawing.Point(665, 234);
            this.btn_insert.Name = "btn_insert";
            this.btn_insert.Size = new System.Drawing.Size(88, 26);
            this.btn_insert.TabIndex = 27;
            this.btn_insert.Text = "ثبت درخواست";
            this.btn_insert.Click += new System.EventHandler(this.btn_insert_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.Location = new System.Drawing.Point(572, 234);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(88, 26);
            this.btn_delete.TabIndex = 28;
            this.btn_delete.Text = "حذف";
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // btn_delete_all
            // 
            this.btn_delete_all.Location = new System.Drawing.Point(479, 234);
            this.btn_delete_all.Name = "btn_delete_all";
            this.btn_delete_all.Size = new System.Drawing.Size(88, 26);
            this.btn_delete_all.TabIndex = 29;
            this.btn_delete_all.Text = "حذف همه";
            this.btn_delete_all.Click += new System.EventHandler(this.btn_delete_all_Click);
            // 
            // btn_search_id
            // 
            this.btn_search_id.Location = new System.Drawing.Point(386, 234);
            this.btn_search_id.Name = "btn_search_id";
            this.btn_search_id.Size = new System.Drawing.Size(88, 26);
            this.btn_search_id.TabIndex = 30;
            this.btn_search_id.Text = "جستجو با کد";
            this.btn_search_id.Click += new System.EventHandler(this.btn_search_id_Click);
            // 
            // btn_search_name
            // 
            this.btn_search_name.Location = new System.Drawing.Point(293, 234);
            this.btn_search_name.Name = "btn_search_name";
            this.btn_search_name.Size = new System.Drawing.Size(88, 26);
            this.btn_search_name.TabIndex = 31;
            this.btn_search_name.Text = "جستجو با نام";
            this.btn_search_name.Click += new System.EventHandler(this.btn_search_name_Click);
            // 
            // btn_show_all
            // 
            this.btn_show_all.Location = new System.Drawing.Point(200, 234);
            this.btn_show_all.Name = "btn_show_all";
            this.btn_show_all.Size = new System.Drawing.Size(88, 26);
            this.btn_show_all.TabIndex = 32;
            this.btn_show_all.Text = "همه";
            this.btn_show_all.Click += new System.EventHandler(this.btn_show_all_Click);
            // 
            // btn_chk1
            // 
            this.btn_chk1.Location = new System.Drawing.Point(107, 234);
            this.btn_chk1.Name = "btn_chk1";
            this.btn_chk1.Size = new System.Drawing.Size(88, 26);
            this.btn_chk1.TabIndex = 33;
            this.btn_chk1.Text = "فقط مشترکین";
            this.btn_chk1.Click += new System.EventHandler(this.btn_chk1_Click);
            // 
            // btn_chk2
            // 
            this.btn_chk2.Location = new System.Drawing.Point(14, 234);
            this.btn_chk2.Name = "btn_chk2";
            this.btn_chk2.Size = new System.Drawing.Size(88, 26);
            this.btn_chk2.TabIndex = 34;
            this.btn_chk2.Text = "فقط حضوری";
            this.btn_chk2.Click += new System.EventHandler(this.btn_chk2_Click);
            // 
            // btn_chk3
            // 
            this.btn_chk3.Location = new System.Drawing.Point(665, 265);
            this.btn_chk3.Name = "btn_chk3";
            this.btn_chk3.Size = new System.Drawing.Size(88, 26);
            this.btn_chk3.TabIndex = 35;
            this.btn_chk3.Text = "فقط تلفنی";
            this.btn_chk3.Click += new System.EventHandler(this.btn_chk3_Click);
            // 
            // dgv_request
            // 
            this.dgv_request.Location = new System.Drawing.Point(10, 299);
            this.dgv_request.Name = "dgv_request";
            this.dgv_request.Size = new System.Drawing.Size(740, 230);
            this.dgv_request.TabIndex = 36;
            this.dgv_request.AllowUserToAddRows = false;
            this.dgv_request.ReadOnly = true;
            this.dgv_request.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_request.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_request.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_request_CellClick);
            // 
            // form_request
            // 
            this.ClientSize = new System.Drawing.Size(760, 541);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.rdo_subscriber,
            this.rdo_person,
            this.rdo_phone,
            this.lbl_cus_id,
            this.txt_cus_id,
            this.lbl_req_name,
            this.txt_req_name,
            this.lbl_area,
            this.cmb_area,
            this.lbl_req_address,
            this.txt_req_address,
            this.lbl_end_area,
            this.cmb_end_area,
            this.lbl_end_address,
            this.txt_end_address,
            this.lbl_end_name,
            this.txt_end_name,
            this.lbl_car_class,
            this.cmb_car_class,
            this.lbl_car_count,
            this.txt_car_count,
            this.lbl_amount_caption,
            this.lbl_amount,
            this.lbl_count_caption,
            this.lbl_count,
            this.lbl_search,
            this.txt_search,
            this.btn_insert,
            this.btn_delete,
            this.btn_delete_all,
            this.btn_search_id,
            this.btn_search_name,
            this.btn_show_all,
            this.btn_chk1,
            this.btn_chk2,
            this.btn_chk3,
            this.dgv_request,
            });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "form_request";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "درخواست سرویس";
            this.Load += new System.EventHandler(this.form_request_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.form_request_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_request)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton rdo_subscriber;
        private System.Windows.Forms.RadioButton rdo_person;
        private System.Windows.Forms.RadioButton rdo_phone;
        private System.Windows.Forms.Label lbl_cus_id;
        private System.Windows.Forms.TextBox txt_cus_id;
        private System.Windows.Forms.Label lbl_req_name;
        private System.Windows.Forms.TextBox txt_req_name;
        private System.Windows.Forms.Label lbl_area;
        private System.Windows.Forms.ComboBox cmb_area;
        private System.Windows.Forms.Label lbl_req_address;
        private System.Windows.Forms.TextBox txt_req_address;
        private System.Windows.Forms.Label lbl_end_area;
        private System.Windows.Forms.ComboBox cmb_end_area;
        private System.Windows.Forms.Label lbl_end_address;
        private System.Windows.Forms.TextBox txt_end_address;
        private System.Windows.Forms.Label lbl_end_name;
        private System.Windows.Forms.TextBox txt_end_name;
        private System.Windows.Forms.Label lbl_car_class;
        private System.Windows.Forms.ComboBox cmb_car_class;
        private System.Windows.Forms.Label lbl_car_count;
        private System.Windows.Forms.TextBox txt_car_count;
        private System.Windows.Forms.Label lbl_amount_caption;
        private System.Windows.Forms.Label lbl_amount;
        private System.Windows.Forms.Label lbl_count_caption;
        private System.Windows.Forms.Label lbl_count;
        private System.Windows.Forms.Label lbl_search;
        private System.Windows.Forms.TextBox txt_search;
        private System.Windows.Forms.Button btn_insert;
        private System.Windows.Forms.Button btn_delete;
        private System.Windows.Forms.Button btn_delete_all;
        private System.Windows.Forms.Button btn_search_id;
        private System.Windows.Forms.Button btn_search_name;
        private System.Windows.Forms.Button btn_show_all;
        private System.Windows.Forms.Button btn_chk1;
        private System.Windows.Forms.Button btn_chk2;
        private System.Windows.Forms.Button btn_chk3;
        private System.Windows.Forms.DataGridView dgv_request;
    }
}
