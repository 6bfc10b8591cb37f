namespace ajans
{
    partial class form_area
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
            this.lbl_area_id = new System.Windows.Forms.Label();
            this.txt_area_id = new System.Windows.Forms.TextBox();
            this.lbl_area_name = new System.Windows.Forms.Label();
            this.txt_area_name = new System.Windows.Forms.TextBox();
            this.lbl_area_amount = new System.Windows.Forms.Label();
            this.txt_area_amount = new System.Windows.Forms.TextBox();
            this.lbl_search = new System.Windows.Forms.Label();
            this.txt_search = new System.Windows.Forms.TextBox();
            this.btn_new = new System.Windows.Forms.Button();
            this.btn_insert = new System.Windows.Forms.Button();
            this.btn_edit = new System.Windows.Forms.Button();
            this.btn_delete = new System.Windows.Forms.Button();
            this.btn_delete_all = new System.Windows.Forms.Button();
            this.btn_search_id = new System.Windows.Forms.Button();
            this.btn_search_name = new System.Windows.Forms.Button();
            this.btn_show_all = new System.Windows.Forms.Button();
            this.dgv_area = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_area)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_area_id
            // 
            this.lbl_area_id.Location = new System.Drawing.Point(610, 15);
            this.lbl_area_id.Name = "lbl_area_id";
            this.lbl_area_id.Size = new System.Drawing.Size(100, 18);
            this.lbl_area_id.Text = "کد منطقه:";
            // 
            // txt_area_id
            // 
            this.txt_area_id.Location = new System.Drawing.Point(380, 12);
            this.txt_area_id.Name = "txt_area_id";
            this.txt_area_id.Size = new System.Drawing.Size(220, 21);
            this.txt_area_id.TabIndex = 1;
            this.txt_area_id.ReadOnly = true;
            // 
            // lbl_area_name
            // 
            this.lbl_area_name.Location = new System.Drawing.Point(610, 42);
            this.lbl_area_name.Name = "lbl_area_name";
            this.lbl_area_name.Size = new System.Drawing.Size(100, 18);
            this.lbl_area_name.Text = "نام منطقه:";
            // 
            // txt_area_name
            // 
            this.txt_area_name.Location = new System.Drawing.Point(380, 39);
            this.txt_area_name.Name = "txt_area_name";
            this.txt_area_name.Size = new System.Drawing.Size(220, 21);
            this.txt_area_name.TabIndex = 3;
            // 
            // lbl_area_amount
            // 
            this.lbl_area_amount.Location = new System.Drawing.Point(250, 15);
            this.lbl_area_amount.Name = "lbl_area_amount";
            this.lbl_area_amount.Size = new System.Drawing.Size(100, 18);
            this.lbl_area_amount.Text = "مبلغ:";
            // 
            // txt_area_amount
            // 
            this.txt_area_amount.Location = new System.Drawing.Point(20, 12);
            this.txt_area_amount.Name = "txt_area_amount";
            this.txt_area_amount.Size = new System.Drawing.Size(220, 21);
            this.txt_area_amount.TabIndex = 5;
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
            this.txt_search.TabIndex = 7;
            // 
            // btn_new
            // 
            this.btn_new.Location = new System.Drawing.Point(625, 72);
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new System.Drawing.Size(88, 26);
            this.btn_new.TabIndex = 8;
            this.btn_new.Text = "جدید";
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // btn_insert
            // 
            this.btn_insert.Location = new System.Drawing.Point(532, 72);
            this.btn_insert.Name = "btn_insert";
            this.btn_insert.Size = new System.Drawing.Size(88, 26);
            this.btn_insert.TabIndex = 9;
            this.btn_insert.Text = "ثبت";
            this.btn_insert.Click += new System.EventHandler(this.btn_insert_Click);
            // 
            // btn_edit
            // 
            this.btn_edit.Location = new System.Drawing.Point(439, 72);
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.Size = new System.Drawing.Size(88, 26);
            this.btn_edit.TabIndex = 10;
            this.btn_edit.Text = "ویرایش";
            this.btn_edit.Click += new System.EventHandler(this.btn_edit_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.Location = new System.Drawing.Point(346, 72);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(88, 26);
            this.btn_delete.TabIndex = 11;
            this.btn_delete.Text = "حذف";
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // btn_delete_all
            // 
            this.btn_delete_all.Location = new System.Drawing.Point(253, 72);
            this.btn_delete_all.Name = "btn_delete_all";
            this.btn_delete_all.Size = new System.Drawing.Size(88, 26);
            this.btn_delete_all.TabIndex = 12;
            this.btn_delete_all.Text = "حذف همه";
            this.btn_delete_all.Click += new System.EventHandler(this.btn_delete_all_Click);
            // 
            // btn_search_id
            // 
            this.btn_search_id.Location = new System.Drawing.Point(160, 72);
            this.btn_search_id.Name = "btn_search_id";
            this.btn_search_id.Size = new System.Drawing.Size(88, 26);
            this.btn_search_id.TabIndex = 13;
            this.btn_search_id.Text = "جستجو با کد";
            this.btn_search_id.Click += new System.EventHandler(this.btn_search_id_Click);
            // 
            // btn_search_name
            // 
            this.btn_search_name.Location = new System.Drawing.Point(67, 72);
            this.btn_search_name.Name = "btn_search_name";
            this.btn_search_name.Size = new System.Drawing.Size(88, 26);
            this.btn_search_name.TabIndex = 14;
            this.btn_search_name.Text = "جستجو با نام";
            this.btn_search_name.Click += new System.EventHandler(this.btn_search_name_Click);
            // 
            // btn_show_all
            // 
            this.btn_show_all.Location = new System.Drawing.Point(625, 103);
            this.btn_show_all.Name = "btn_show_all";
            this.btn_show_all.Size = new System.Drawing.Size(88, 26);
            this.btn_show_all.TabIndex = 15;
            this.btn_show_all.Text = "نمایش همه";
            this.btn_show_all.Click += new System.EventHandler(this.btn_show_all_Click);
            // 
            // dgv_area
            // 
            this.dgv_area.Location = new System.Drawing.Point(10, 137);
            this.dgv_area.Name = "dgv_area";
            this.dgv_area.Size = new System.Drawing.Size(700, 230);
            this.dgv_area.TabIndex = 16;
            this.dgv_area.AllowUserToAddRows = false;
            this.dgv_area.ReadOnly = true;
            this.dgv_area.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_area.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_area.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_area_CellClick);
            // 
            // form_area
            // 
            this.ClientSize = new System.Drawing.Size(720, 379);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lbl_area_id,
            this.txt_area_id,
            this.lbl_area_name,
            this.txt_area_name,
            this.lbl_area_amount,
            this.txt_area_amount,
            this.lbl_search,
            this.txt_search,
            this.btn_new,
            this.btn_insert,
            this.btn_edit,
            this.btn_delete,
            this.btn_delete_all,
            this.btn_search_id,
            this.btn_search_name,
            this.btn_show_all,
            this.dgv_area,
            });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "form_area";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مناطق";
            this.Load += new System.EventHandler(this.form_area_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.form_area_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_area)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_area_id;
        private System.Windows.Forms.TextBox txt_area_id;
        private System.Windows.Forms.Label lbl_area_name;
        private System.Windows.Forms.TextBox txt_area_name;
        private System.Windows.Forms.Label lbl_area_amount;
        private System.Windows.Forms.TextBox txt_area_amount;
        private System.Windows.Forms.Label lbl_search;
        private System.Windows.Forms.TextBox txt_search;
        private System.Windows.Forms.Button btn_new;
        private System.Windows.Forms.Button btn_insert;
        private System.Windows.Forms.Button btn_edit;
        private System.Windows.Forms.Button btn_delete;
        private System.Windows.Forms.Button btn_delete_all;
        private System.Windows.Forms.Button btn_search_id;
        private System.Windows.Forms.Button btn_search_name;
        private System.Windows.Forms.Button btn_show_all;
        private System.Windows.Forms.DataGridView dgv_area;
    }
}
