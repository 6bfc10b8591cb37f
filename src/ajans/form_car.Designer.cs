namespace ajans
{
    partial class form_car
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
            this.lbl_car_id = new System.Windows.Forms.Label();
            this.txt_car_id = new System.Windows.Forms.TextBox();
            this.lbl_car_type = new System.Windows.Forms.Label();
            this.txt_car_type = new System.Windows.Forms.TextBox();
            this.lbl_car_number = new System.Windows.Forms.Label();
            this.txt_car_number = new System.Windows.Forms.TextBox();
            this.lbl_car_class = new System.Windows.Forms.Label();
            this.cmb_car_class = new System.Windows.Forms.ComboBox();
            this.lbl_search = new System.Windows.Forms.Label();
            this.txt_search = new System.Windows.Forms.TextBox();
            this.btn_new = new System.Windows.Forms.Button();
            this.btn_insert = new System.Windows.Forms.Button();
            this.btn_edit = new System.Windows.Forms.Button();
            this.btn_delete = new System.Windows.Forms.Button();
            this.btn_delete_all = new System.Windows.Forms.Button();
            this.btn_search_id = new System.Windows.Forms.Button();
            this.btn_search_type = new System.Windows.Forms.Button();
            this.btn_show_all = new System.Windows.Forms.Button();
            this.dgv_car = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_car)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_car_id
            // 
            this.lbl_car_id.Location = new System.Drawing.Point(610, 15);
            this.lbl_car_id.Name = "lbl_car_id";
            this.lbl_car_id.Size = new System.Drawing.Size(100, 18);
            this.lbl_car_id.Text = "کد ماشین:";
            // 
            // txt_car_id
            // 
            this.txt_car_id.Location = new System.Drawing.Point(380, 12);
            this.txt_car_id.Name = "txt_car_id";
            this.txt_car_id.Size = new System.Drawing.Size(220, 21);
            this.txt_car_id.TabIndex = 1;
            this.txt_car_id.ReadOnly = true;
            // 
            // lbl_car_type
            // 
            this.lbl_car_type.Location = new System.Drawing.Point(610, 42);
            this.lbl_car_type.Name = "lbl_car_type";
            this.lbl_car_type.Size = new System.Drawing.Size(100, 18);
            this.lbl_car_type.Text = "نوع ماشین:";
            // 
            // txt_car_type
            // 
            this.txt_car_type.Location = new System.Drawing.Point(380, 39);
            this.txt_car_type.Name = "txt_car_type";
            this.txt_car_type.Size = new System.Drawing.Size(220, 21);
            this.txt_car_type.TabIndex = 3;
            // 
            // lbl_car_number
            // 
            this.lbl_car_number.Location = new System.Drawing.Point(610, 69);
            this.lbl_car_number.Name = "lbl_car_number";
            this.lbl_car_number.Size = new System.Drawing.Size(100, 18);
            this.lbl_car_number.Text = "نمره ماشین:";
            // 
            // txt_car_number
            // 
            this.txt_car_number.Location = new System.Drawing.Point(380, 66);
            this.txt_car_number.Name = "txt_car_number";
            this.txt_car_number.Size = new System.Drawing.Size(220, 21);
            this.txt_car_number.TabIndex = 5;
            // 
            // lbl_car_class
            // 
            this.lbl_car_class.Location = new System.Drawing.Point(250, 15);
            this.lbl_car_class.Name = "lbl_car_class";
            this.lbl_car_class.Size = new System.Drawing.Size(100, 18);
            this.lbl_car_class.Text = "کلاس ماشین:";
            // 
            // cmb_car_class
            // 
            this.cmb_car_class.Location = new System.Drawing.Point(20, 12);
            this.cmb_car_class.Name = "cmb_car_class";
            this.cmb_car_class.Size = new System.Drawing.Size(220, 21);
            this.cmb_car_class.TabIndex = 7;
            this.cmb_car_class.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lbl_search
            // 
            this.lbl_search.Location = new System.Drawing.Point(250, 42);
            this.lbl_search.Name = "lbl_search";
            this.lbl_search.Size = new System.Drawing.Size(100, 18);
            this.lbl_search.Text = "جستجو:";
            // 
            // txt_search
            // 
            this.txt_search.Location = new System.Drawing.Point(20, 39);
            this.txt_search.Name = "txt_search";
            this.txt_search.Size = new System.Drawing.Size(220, 21);
            this.txt_search.TabIndex = 9;
            // 
            // btn_new
            // 
            this.btn_new.Location = new System.Drawing.Point(625, 99);
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new System.Drawing.Size(88, 26);
            this.btn_new.TabIndex = 10;
            this.btn_new.Text = "جدید";
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // btn_insert
            // 
            this.btn_insert.Location = new System.Drawing.Point(532, 99);
            this.btn_insert.Name = "btn_insert";
            this.btn_insert.Size = new System.Drawing.Size(88, 26);
            this.btn_insert.TabIndex = 11;
            this.btn_insert.Text = "ثبت";
            this.btn_insert.Click += new System.EventHandler(this.btn_insert_Click);
            // 
            // btn_edit
            // 
            this.btn_edit.Location = new System.Drawing.Point(439, 99);
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.Size = new System.Drawing.Size(88, 26);
            this.btn_edit.TabIndex = 12;
            this.btn_edit.Text = "ویرایش";
            this.btn_edit.Click += new System.EventHandler(this.btn_edit_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.Location = new System.Drawing.Point(346, 99);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(88, 26);
            this.btn_delete.TabIndex = 13;
            this.btn_delete.Text = "حذف";
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // btn_delete_all
            // 
            this.btn_delete_all.Location = new System.Drawing.Point(253, 99);
            this.btn_delete_all.Name = "btn_delete_all";
            this.btn_delete_all.Size = new System.Drawing.Size(88, 26);
            this.btn_delete_all.TabIndex = 14;
            this.btn_delete_all.Text = "حذف همه";
            this.btn_delete_all.Click += new System.EventHandler(this.btn_delete_all_Click);
            // 
            // btn_search_id
            // 
            this.btn_search_id.Location = new System.Drawing.Point(160, 99);
            this.btn_search_id.Name = "btn_search_id";
            this.btn_search_id.Size = new System.Drawing.Size(88, 26);
            this.btn_search_id.TabIndex = 15;
            this.btn_search_id.Text = "جستجو با کد";
            this.btn_search_id.Click += new System.EventHandler(this.btn_search_id_Click);
            // 
            // btn_search_type
            // 
            this.btn_search_type.Location = new System.Drawing.Point(67, 99);
            this.btn_search_type.Name = "btn_search_type";
            this.btn_search_type.Size = new System.Drawing.Size(88, 26);
            this.btn_search_type.TabIndex = 16;
            this.btn_search_type.Text = "جستجو با نوع";
            this.btn_search_type.Click += new System.EventHandler(this.btn_search_type_Click);
            // 
            // btn_show_all
            // 
            this.btn_show_all.Location = new System.Drawing.Point(625, 130);
            this.btn_show_all.Name = "btn_show_all";
            this.btn_show_all.Size = new System.Drawing.Size(88, 26);
            this.btn_show_all.TabIndex = 17;
            this.btn_show_all.Text = "نمایش همه";
            this.btn_show_all.Click += new System.EventHandler(this.btn_show_all_Click);
            // 
            // dgv_car
            // 
            this.dgv_car.Location = new System.Drawing.Point(10, 164);
            this.dgv_car.Name = "dgv_car";
            this.dgv_car.Size = new System.Drawing.Size(700, 230);
            this.dgv_car.TabIndex = 18;
            this.dgv_car.AllowUserToAddRows = false;
            this.dgv_car.ReadOnly = true;
            this.dgv_car.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_car.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_car.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_car_CellClick);
            // 
            // form_car
            // 
            this.ClientSize = new System.Drawing.Size(720, 406);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lbl_car_id,
            this.txt_car_id,
            this.lbl_car_type,
            this.txt_car_type,
            this.lbl_car_number,
            this.txt_car_number,
            this.lbl_car_class,
            this.cmb_car_class,
            this.lbl_search,
            this.txt_search,
            this.btn_new,
            this.btn_insert,
            this.btn_edit,
            this.btn_delete,
            this.btn_delete_all,
            this.btn_search_id,
            this.btn_search_type,
            this.btn_show_all,
            this.dgv_car,
            });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "form_car";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ماشینها";
            this.Load += new System.EventHandler(this.form_car_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.form_car_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_car)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_car_id;
        private System.Windows.Forms.TextBox txt_car_id;
        private System.Windows.Forms.Label lbl_car_type;
        private System.Windows.Forms.TextBox txt_car_type;
        private System.Windows.Forms.Label lbl_car_number;
        private System.Windows.Forms.TextBox txt_car_number;
        private System.Windows.Forms.Label lbl_car_class;
        private System.Windows.Forms.ComboBox cmb_car_class;
        private System.Windows.Forms.Label lbl_search;
        private System.Windows.Forms.TextBox txt_search;
        private System.Windows.Forms.Button btn_new;
        private System.Windows.Forms.Button btn_insert;
        private System.Windows.Forms.Button btn_edit;
        private System.Windows.Forms.Button btn_delete;
        private System.Windows.Forms.Button btn_delete_all;
        private System.Windows.Forms.Button btn_search_id;
        private System.Windows.Forms.Button btn_search_type;
        private System.Windows.Forms.Button btn_show_all;
        private System.Windows.Forms.DataGridView dgv_car;
    }
}
