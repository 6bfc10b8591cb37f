namespace ajans
{
    partial class form_present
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
            this.lbl_present_count_caption = new System.Windows.Forms.Label();
            this.lbl_present_count = new System.Windows.Forms.Label();
            this.lbl_car_count_caption = new System.Windows.Forms.Label();
            this.lbl_car_count = new System.Windows.Forms.Label();
            this.lbl_top_count_caption = new System.Windows.Forms.Label();
            this.lbl_top_count = new System.Windows.Forms.Label();
            this.lbl_middle_count_caption = new System.Windows.Forms.Label();
            this.lbl_middle_count = new System.Windows.Forms.Label();
            this.lbl_bottom_count_caption = new System.Windows.Forms.Label();
            this.lbl_bottom_count = new System.Windows.Forms.Label();
            this.btn_enter = new System.Windows.Forms.Button();
            this.btn_delete = new System.Windows.Forms.Button();
            this.btn_delete_all = new System.Windows.Forms.Button();
            this.dgv_present = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_present)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_dvr_id
            // 
            this.lbl_dvr_id.Location = new System.Drawing.Point(610, 15);
            this.lbl_dvr_id.Name = "lbl_dvr_id";
            this.lbl_dvr_id.Size = new System.Drawing.Size(100, 18);
            this.lbl_dvr_id.Text = "کد راننده:";
            // 
            // txt_dvr_id
            // 
            this.txt_dvr_id.Location = new System.Drawing.Point(380, 12);
            this.txt_dvr_id.Name = "txt_dvr_id";
            this.txt_dvr_id.Size = new System.Drawing.Size(220, 21);
            this.txt_dvr_id.TabIndex = 1;
            // 
            // lbl_present_count_caption
            // 
            this.lbl_present_count_caption.Location = new System.Drawing.Point(610, 42);
            this.lbl_present_count_caption.Name = "lbl_present_count_caption";
            this.lbl_present_count_caption.Size = new System.Drawing.Size(100, 18);
            this.lbl_present_count_caption.Text = "در صف:";
            // 
            // lbl_present_count
            // 
            this.lbl_present_count.Location = new System.Drawing.Point(380, 39);
            this.lbl_present_count.Name = "lbl_present_count";
            this.lbl_present_count.Size = new System.Drawing.Size(220, 21);
            this.lbl_present_count.TabIndex = 3;
            this.lbl_present_count.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // 
            // lbl_car_count_caption
            // 
            this.lbl_car_count_caption.Location = new System.Drawing.Point(610, 69);
            this.lbl_car_count_caption.Name = "lbl_car_count_caption";
            this.lbl_car_count_caption.Size = new System.Drawing.Size(100, 18);
            this.lbl_car_count_caption.Text = "شمارنده:";
            // 
            // lbl_car_count
            // 
            this.lbl_car_count.Location = new System.Drawing.Point(380, 66);
            this.lbl_car_count.Name = "lbl_car_count";
            this.lbl_car_count.Size = new System.Drawing.Size(220, 21);
            this.lbl_car_count.TabIndex = 5;
            this.lbl_car_count.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // 
            // lbl_top_count_caption
            // 
            this.lbl_top_count_caption.Location = new System.Drawing.Point(250, 15);
            this.lbl_top_count_caption.Name = "lbl_top_count_caption";
            this.lbl_top_count_caption.Size = new System.Drawing.Size(100, 18);
            this.lbl_top_count_caption.Text = "مدل بالا:";
            // 
            // lbl_top_count
            // 
            this.lbl_top_count.Location = new System.Drawing.Point(20, 12);
            this.lbl_top_count.Name = "lbl_top_count";
            this.lbl_top_count.Size = new System.Drawing.Size(220, 21);
            this.lbl_top_count.TabIndex = 7;
            this.lbl_top_count.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // 
            // lbl_middle_count_caption
            // 
            this.lbl_middle_count_caption.Location = new System.Drawing.Point(250, 42);
            this.lbl_middle_count_caption.Name = "lbl_middle_count_caption";
            this.lbl_middle_count_caption.Size = new System.Drawing.Size(100, 18);
            this.lbl_middle_count_caption.Text = "مدل متوسط:";
            // 
            // lbl_middle_count
            // 
            this.lbl_middle_count.Location = new System.Drawing.Point(20, 39);
            this.lbl_middle_count.Name = "lbl_middle_count";
            this.lbl_middle_count.Size = new System.Drawing.Size(220, 21);
            this.lbl_middle_count.TabIndex = 9;
            this.lbl_middle_count.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // 
            // lbl_bottom_count_caption
            // 
            this.lbl_bottom_count_caption.Location = new System.Drawing.Point(250, 69);
            this.lbl_bottom_count_caption.Name = "lbl_bottom_count_caption";
            this.lbl_bottom_count_caption.Size = new System.Drawing.Size(100, 18);
            this.lbl_bottom_count_caption.Text = "مدل پایین:";
            // 
            // lbl_bottom_count
            // 
            this.lbl_bottom_count.Location = new System.Drawing.Point(20, 66);
            this.lbl_bottom_count.Name = "lbl_bottom_count";
            this.lbl_bottom_count.Size = new System.Drawing.Size(220, 21);
            this.lbl_bottom_count.TabIndex = 11;
            this.lbl_bottom_count.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // 
            // btn_enter
            // 
            this.btn_enter.Location = new System.Drawing.Point(625, 99);
            this.btn_enter.Name = "btn_enter";
            this.btn_enter.Size = new System.Drawing.Size(88, 26);
            this.btn_enter.TabIndex = 12;
            this.btn_enter.Text = "ورود راننده";
            this.btn_enter.Click += new System.EventHandler(this.btn_enter_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.Location = new System.Drawing.Point(532, 99);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(88, 26);
            this.btn_delete.TabIndex = 13;
            this.btn_delete.Text = "حذف از صف";
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // btn_delete_all
            // 
            this.btn_delete_all.Location = new System.Drawing.Point(439, 99);
            this.btn_delete_all.Name = "btn_delete_all";
            this.btn_delete_all.Size = new System.Drawing.Size(88, 26);
            this.btn_delete_all.TabIndex = 14;
            this.btn_delete_all.Text = "پاک کردن صف";
            this.btn_delete_all.Click += new System.EventHandler(this.btn_delete_all_Click);
            // 
            // dgv_present
            // 
            this.dgv_present.Location = new System.Drawing.Point(10, 133);
            this.dgv_present.Name = "dgv_present";
            this.dgv_present.Size = new System.Drawing.Size(700, 230);
            this.dgv_present.TabIndex = 15;
            this.dgv_present.AllowUserToAddRows = false;
            this.dgv_present.ReadOnly = true;
            this.dgv_present.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_present.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_present.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_present_CellClick);
            // 
            // form_present
            // 
            this.ClientSize = new System.Drawing.Size(720, 375);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lbl_dvr_id,
            this.txt_dvr_id,
            this.lbl_present_count_caption,
            this.lbl_present_count,
            this.lbl_car_count_caption,
            this.lbl_car_count,
            this.lbl_top_count_caption,
            this.lbl_top_count,
            this.lbl_middle_count_caption,
            this.lbl_middle_count,
            this.lbl_bottom_count_caption,
            this.lbl_bottom_count,
            this.btn_enter,
            this.btn_delete,
            this.btn_delete_all,
            this.dgv_present,
            });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "form_present";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "حضور رانندگان";
            this.Load += new System.EventHandler(this.form_present_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.form_present_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_present)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_dvr_id;
        private System.Windows.Forms.TextBox txt_dvr_id;
        private System.Windows.Forms.Label lbl_present_count_caption;
        private System.Windows.Forms.Label lbl_present_count;
        private System.Windows.Forms.Label lbl_car_count_caption;
        private System.Windows.Forms.Label lbl_car_count;
        private System.Windows.Forms.Label lbl_top_count_caption;
        private System.Windows.Forms.Label lbl_top_count;
        private System.Windows.Forms.Label lbl_middle_count_caption;
        private System.Windows.Forms.Label lbl_middle_count;
        private System.Windows.Forms.Label lbl_bottom_count_caption;
        private System.Windows.Forms.Label lbl_bottom_count;
        private System.Windows.Forms.Button btn_enter;
        private System.Windows.Forms.Button btn_delete;
        private System.Windows.Forms.Button btn_delete_all;
        private System.Windows.Forms.DataGridView dgv_present;
    }
}
