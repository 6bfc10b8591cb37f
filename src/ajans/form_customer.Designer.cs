namespace ajans
{
    partial class form_customer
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
            this.lbl_cus_id = new System.Windows.Forms.Label();
            this.txt_cus_id = new System.Windows.Forms.TextBox();
            this.lbl_cus_name = new System.Windows.Forms.Label();
            this.txt_cus_name = new System.Windows.Forms.TextBox();
            this.lbl_cus_phone = new System.Windows.Forms.Label();
            this.txt_cus_phone = new System.Windows.Forms.TextBox();
            this.lbl_area = new System.Windows.Forms.Label();
            this.cmb_area = new System.Windows.Forms.ComboBox();
            this.lbl_cus_address = new System.Windows.Forms.Label();
            this.txt_cus_address = new System.Windows.Forms.TextBox();
            this.lbl_search = new System.Windows.Forms.Label();
            this.txt_search = new System.Windows.Forms.TextBox();
            this.btn_new = new System.Windows.Forms.Button();
            this.btn_insert = new System.Windows.Forms.Button();
            this.btn_edit = new System.Windows.Forms.Button();
            this.btn_delete = new System.Windows.Forms.Button();
            this.btn_delete_all = new System.Windows.Forms.Button();
            this.btn_search_id = new System.Windows.Forms.Button();
            this.btn_search_name = new System.Windows.Forms.Button();
            this.btn_search_phone = new System.Windows.Forms.Button();
            this.btn_show_all = new System.Windows.Forms.Button();
            this.dgv_customer = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_customer)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_cus_id
            // 
            this.lbl_cus_id.Location = new System.Drawing.Point(610, 15);
            this.lbl_cus_id.Name = "lbl_cus_id";
            this.lbl_cus_id.Size = new System.Drawing.Size(100, 18);
            this.lbl_cus_id.Text = "کد مشترک:";
            // 
            // txt_cus_id
            // 
            this.txt_cus_id.Location = new System.Drawing.Point(380, 12);
            this.txt_cus_id.Name = "txt_cus_id";
            this.txt_cus_id.Size = new System.Drawing.Size(220, 21);
            this.txt_cus_id.TabIndex = 1;
            this.txt_cus_id.ReadOnly = true;
            // 
            // lbl_cus_name
            // 
            this.lbl_cus_name.Location = new System.Drawing.Point(610, 42);
            this.lbl_cus_name.Name = "lbl_cus_name";
            this.lbl_cus_name.Size = new System.Drawing.Size(100, 18);
            this.lbl_cus_name.Text = "نام:";
            // 
            // txt_cus_name
            // 
            this.txt_cus_name.Location = new System.Drawing.Point(380, 39);
            this.txt_cus_name.Name = "txt_cus_name";
            this.txt_cus_name.Size = new System.Drawing.Size(220, 21);
            this.txt_cus_name.TabIndex = 3;
            // 
            // lbl_cus_phone
            // 
            this.lbl_cus_phone.Location = new System.Drawing.Point(610, 69);
            this.lbl_cus_phone.Name = "lbl_cus_phone";
            this.lbl_cus_phone.Size = new System.Drawing.Size(100, 18);
            this.lbl_cus_phone.Text = "تلفن:";
            // 
            // txt_cus_phone
            // 
            this.txt_cus_phone.Location = new System.Drawing.Point(380, 66);
            this.txt_cus_phone.Name = "txt_cus_phone";
            this.txt_cus_phone.Size = new System.Drawing.Size(220, 21);
            this.txt_cus_phone.TabIndex = 5;
            // 
            // lbl_area
            // 
            this.lbl_area.Location = new System.Drawing.Point(250, 15);
            this.lbl_area.Name = "lbl_area";
            this.lbl_area.Size = new System.Drawing.Size(100, 18);
            this.lbl_area.Text = "منطقه:";
            // 
            // cmb_area
            // 
            this.cmb_area.Location = new System.Drawing.Point(20, 12);
            this.cmb_area.Name = "cmb_area";
            this.cmb_area.Size = new System.Drawing.Size(220, 21);
            this.cmb_area.TabIndex = 7;
            this.cmb_area.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lbl_cus_address
            // 
            this.lbl_cus_address.Location = new System.Drawing.Point(250, 42);
            this.lbl_cus_address.Name = "lbl_cus_address";
            this.lbl_cus_address.Size = new System.Drawing.Size(100, 18);
            this.lbl_cus_address.Text = "آدرس دقیق:";
            // 
            // txt_cus_address
            // 
            this.txt_cus_address.Location = new System.Drawing.Point(20, 39);
            this.txt_cus_address.Name = "txt_cus_address";
            this.txt_cus_address.Size = new System.Drawing.Size(220, 21);
            this.txt_cus_address.TabIndex = 9;
            // 
            // lbl_search
            // 
            this.lbl_search.Location = new System.Drawing.Point(250, 69);
            this.lbl_search.Name = "lbl_search";
            this.lbl_search.Size = new System.Drawing.Size(100, 18);
            this.lbl_search.Text = "جستجو:";
            // 
            // txt_search
            // 
            this.txt_search.Location = new System.Drawing.Point(20, 66);
            this.txt_search.Name = "txt_search";
            this.txt_search.Size = new System.Drawing.Size(220, 21);
            this.txt_search.TabIndex = 11;
            // 
            // btn_new
            // 
            this.btn_new.Location = new System.Drawing.Point(625, 99);
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new System.Drawing.Size(88, 26);
            this.btn_new.TabIndex = 12;
            this.btn_new.Text = "جدید";
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // btn_insert
            // 
            this.btn_insert.Location = new System.Drawing.Point(532, 99);
            this.btn_insert.Name = "btn_insert";
            this.btn_insert.Size = new System.Drawing.Size(88, 26);
            this.btn_insert.TabIndex = 13;
            this.btn_insert.Text = "ثبت";
            this.btn_insert.Click += new System.EventHandler(this.btn_insert_Click);
            // 
            // btn_edit
            // 
            this.btn_edit.Location = new System.Drawing.Point(439, 99);
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.Size = new System.Drawing.Size(88, 26);
            this.btn_edit.TabIndex = 14;
            this.btn_edit.Text = "ویرایش";
            this.btn_edit.Click += new System.EventHandler(this.btn_edit_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.Location = new System.Drawing.Point(346, 99);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(88, 26);
            this.btn_delete.TabIndex = 15;
            this.btn_delete.Text = "حذف";
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // btn_delete_all
            // 
            this.btn_delete_all.Location = new System.Drawing.Point(253, 99);
            this.btn_delete_all.Name = "btn_delete_all";
            this.btn_delete_all.Size = new System.Drawing.Size(88, 26);
            this.btn_delete_all.TabIndex = 16;
            this.btn_delete_all.Text = "حذف همه";
            this.btn_delete_all.Click += new System.EventHandler(this.btn_delete_all_Click);
            // 
            // btn_search_id
            // 
            this.btn_search_id.Location = new System.Drawing.Point(160, 99);
            this.btn_search_id.Name = "btn_search_id";
            this.btn_search_id.Size = new System.Drawing.Size(88, 26);
            this.btn_search_id.TabIndex = 17;
            this.btn_search_id.Text = "جستجو با کد";
            this.btn_search_id.Click += new System.EventHandler(this.btn_search_id_Click);
            // 
            // btn_search_name
            // 
            this.btn_search_name.Location = new System.Drawing.Point(67, 99);
            this.btn_search_name.Name = "btn_search_name";
            this.btn_search_name.Size = new System.Drawing.Size(88, 26);
            this.btn_search_name.TabIndex = 18;
            this.btn_search_name.Text = "جستجو با نام";
            this.btn_search_name.Click += new System.EventHandler(this.btn_search_name_Click);
            // 
            // btn_search_phone
            // 
            this.btn_search_phone.Location = new System.Drawing.Point(625, 130);
            this.btn_search_phone.Name = "btn_search_phone";
            this.btn_search_phone.Size = new System.Drawing.Size(88, 26);
            this.btn_search_phone.TabIndex = 19;
            this.btn_search_phone.Text = "جستجو با تلفن";
            this.btn_search_phone.Click += new System.EventHandler(this.btn_search_phone_Click);
            // 
            // btn_show_all
            // 
            this.btn_show_all.Location = new System.Drawing.Point(532, 130);
            this.btn_show_all.Name = "btn_show_all";
            this.btn_show_all.Size = new System.Drawing.Size(88, 26);
            this.btn_show_all.TabIndex = 20;
            this.btn_show_all.Text = "نمایش همه";
            this.btn_show_all.Click += new System.EventHandler(this.btn_show_all_Click);
            // 
            // dgv_customer
            // 
            this.dgv_customer.Location = new System.Drawing.Point(10, 164);
            this.dgv_customer.Name = "dgv_customer";
            this.dgv_customer.Size = new System.Drawing.Size(700, 230);
            this.dgv_customer.TabIndex = 21;
            this.dgv_customer.AllowUserToAddRows = false;
            this.dgv_customer.ReadOnly = true;
            this.dgv_customer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_customer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_customer.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_customer_CellClick);
            // 
            // form_customer
            // 
            this.ClientSize = new System.Drawing.Size(720, 406);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lbl_cus_id,
            this.txt_cus_id,
            this.lbl_cus_name,
            this.txt_cus_name,
            this.lbl_cus_phone,
            this.txt_cus_phone,
            this.lbl_area,
            this.cmb_area,
            this.lbl_cus_address,
            this.txt_cus_address,
            this.lbl_search,
            this.txt_search,
            this.btn_new,
            this.btn_insert,
            this.btn_edit,
            this.btn_delete,
            this.btn_delete_all,
            this.btn_search_id,
            this.btn_search_name,
            this.btn_search_phone,
            this.btn_show_all,
            this.dgv_customer,
            });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "form_customer";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مشترکین";
            this.Load += new System.EventHandler(this.form_customer_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.form_customer_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_customer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_cus_id;
        private System.Windows.Forms.TextBox txt_cus_id;
        private System.Windows.Forms.Label lbl_cus_name;
        private System.Windows.Forms.TextBox txt_cus_name;
        private System.Windows.Forms.Label lbl_cus_phone;
        private System.Windows.Forms.TextBox txt_cus_phone;
        private System.Windows.Forms.Label lbl_area;
        private System.Windows.Forms.ComboBox cmb_area;
        private System.Windows.Forms.Label lbl_cus_address;
        private System.Windows.Forms.TextBox txt_cus_address;
        private System.Windows.Forms.Label lbl_search;
        private System.Windows.Forms.TextBox txt_search;
        private System.Windows.Forms.Button btn_new;
        private System.Windows.Forms.Button btn_insert;
        private System.Windows.Forms.Button btn_edit;
        private System.Windows.Forms.Button btn_delete;
        private System.Windows.Forms.Button btn_delete_all;
        private System.Windows.Forms.Button btn_search_id;
        private System.Windows.Forms.Button btn_search_name;
        private System.Windows.Forms.Button btn_search_phone;
        private System.Windows.Forms.Button btn_show_all;
        private System.Windows.Forms.DataGridView dgv_customer;
    }
}
