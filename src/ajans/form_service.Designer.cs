namespace ajans
{
    partial class form_service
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
            this.lbl_req_id_caption = new System.Windows.Forms.Label();
            this.lbl_req_id = new System.Windows.Forms.Label();
            this.lbl_req_amount_caption = new System.Windows.Forms.Label();
            this.lbl_req_amount = new System.Windows.Forms.Label();
            this.lbl_req_class_caption = new System.Windows.Forms.Label();
            this.lbl_req_class = new System.Windows.Forms.Label();
            this.lbl_prs_id_caption = new System.Windows.Forms.Label();
            this.lbl_prs_id = new System.Windows.Forms.Label();
            this.lbl_dvr_id_caption = new System.Windows.Forms.Label();
            this.lbl_dvr_id = new System.Windows.Forms.Label();
            this.lbl_dvr_name_caption = new System.Windows.Forms.Label();
            this.lbl_dvr_name = new System.Windows.Forms.Label();
            this.btn_send = new System.Windows.Forms.Button();
            this.btn_report = new System.Windows.Forms.Button();
            this.btn_show_all = new System.Windows.Forms.Button();
            this.dgv_service = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_service)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_req_id_caption
            // 
            this.lbl_req_id_caption.Location = new System.Drawing.Point(610, 15);
            this.lbl_req_id_caption.Name = "lbl_req_id_caption";
            this.lbl_req_id_caption.Size = new System.Drawing.Size(100, 18);
            this.lbl_req_id_caption.Text = "کد درخواست:";
            // 
            // lbl_req_id
            // 
            this.lbl_req_id.Location = new System.Drawing.Point(380, 12);
            this.lbl_req_id.Name = "lbl_req_id";
            this.lbl_req_id.Size = new System.Drawing.Size(220, 21);
            this.lbl_req_id.TabIndex = 1;
            this.lbl_req_id.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // 
            // lbl_req_amount_caption
            // 
            this.lbl_req_amount_caption.Location = new System.Drawing.Point(610, 42);
            this.lbl_req_amount_caption.Name = "lbl_req_amount_caption";
            this.lbl_req_amount_caption.Size = new System.Drawing.Size(100, 18);
            this.lbl_req_amount_caption.Text = "کرایه:";
            // 
            // lbl_req_amount
            // 
            this.lbl_req_amount.Location = new System.Drawing.Point(380, 39);
            this.lbl_req_amount.Name = "lbl_req_amount";
            this.lbl_req_amount.Size = new System.Drawing.Size(220, 21);
            this.lbl_req_amount.TabIndex = 3;
            this.lbl_req_amount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // 
            // lbl_req_class_caption
            // 
            this.lbl_req_class_caption.Location = new System.Drawing.Point(610, 69);
            this.lbl_req_class_caption.Name = "lbl_req_class_caption";
            this.lbl_req_class_caption.Size = new System.Drawing.Size(100, 18);
            this.lbl_req_class_caption.Text = "کلاس ماشین:";
            // 
            // lbl_req_class
            // 
            this.lbl_req_class.Location = new System.Drawing.Point(380, 66);
            this.lbl_req_class.Name = "lbl_req_class";
            this.lbl_req_class.Size = new System.Drawing.Size(220, 21);
            this.lbl_req_class.TabIndex = 5;
            this.lbl_req_class.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // 
            // lbl_prs_id_caption
            // 
            this.lbl_prs_id_caption.Location = new System.Drawing.Point(250, 15);
            this.lbl_prs_id_caption.Name = "lbl_prs_id_caption";
            this.lbl_prs_id_caption.Size = new System.Drawing.Size(100, 18);
            this.lbl_prs_id_caption.Text = "کد حضور:";
            // 
            // lbl_prs_id
            // 
            this.lbl_prs_id.Location = new System.Drawing.Point(20, 12);
            this.lbl_prs_id.Name = "lbl_prs_id";
            this.lbl_prs_id.Size = new System.Drawing.Size(220, 21);
            this.lbl_prs_id.TabIndex = 7;
            this.lbl_prs_id.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // 
            // lbl_dvr_id_caption
            // 
            this.lbl_dvr_id_caption.Location = new System.Drawing.Point(250, 42);
            this.lbl_dvr_id_caption.Name = "lbl_dvr_id_caption";
            this.lbl_dvr_id_caption.Size = new System.Drawing.Size(100, 18);
            this.lbl_dvr_id_caption.Text = "کد راننده:";
            // 
            // lbl_dvr_id
            // 
            this.lbl_dvr_id.Location = new System.Drawing.Point(20, 39);
            this.lbl_dvr_id.Name = "lbl_dvr_id";
            this.lbl_dvr_id.Size = new System.Drawing.Size(220, 21);
            this.lbl_dvr_id.TabIndex = 9;
            this.lbl_dvr_id.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // 
            // lbl_dvr_name_caption
            // 
            this.lbl_dvr_name_caption.Location = new System.Drawing.Point(250, 69);
            this.lbl_dvr_name_caption.Name = "lbl_dvr_name_caption";
            this.lbl_dvr_name_caption.Size = new System.Drawing.Size(100, 18);
            this.lbl_dvr_name_caption.Text = "نام راننده:";
            // 
            // lbl_dvr_name
            // 
            this.lbl_dvr_name.Location = new System.Drawing.Point(20, 66);
            this.lbl_dvr_name.Name = "lbl_dvr_name";
            this.lbl_dvr_name.Size = new System.Drawing.Size(220, 21);
            this.lbl_dvr_name.TabIndex = 11;
            this.lbl_dvr_name.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // 
            // btn_send
            // 
            this.btn_send.Location = new System.Drawing.Point(625, 99);
            this.btn_send.Name = "btn_send";
            this.btn_send.Size = new System.Drawing.Size(88, 26);
            this.btn_send.TabIndex = 12;
            this.btn_send.Text = "ارسال ماشین";
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // btn_report
            // 
            this.btn_report.Location = new System.Drawing.Point(532, 99);
            this.btn_report.Name = "btn_report";
            this.btn_report.Size = new System.Drawing.Size(88, 26);
            this.btn_report.TabIndex = 13;
            this.btn_report.Text = "گزارش سرویس";
            this.btn_report.Click += new System.EventHandler(this.btn_report_Click);
            // 
            // btn_show_all
            // 
            this.btn_show_all.Location = new System.Drawing.Point(439, 99);
            this.btn_show_all.Name = "btn_show_all";
            this.btn_show_all.Size = new System.Drawing.Size(88, 26);
            this.btn_show_all.TabIndex = 14;
            this.btn_show_all.Text = "نمایش سرویسها";
            this.btn_show_all.Click += new System.EventHandler(this.btn_show_all_Click);
            // 
            // dgv_service
            // 
            this.dgv_service.Location = new System.Drawing.Point(10, 133);
            this.dgv_service.Name = "dgv_service";
            this.dgv_service.Size = new System.Drawing.Size(700, 230);
            this.dgv_service.TabIndex = 15;
            this.dgv_service.AllowUserToAddRows = false;
            this.dgv_service.ReadOnly = true;
            this.dgv_service.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // form_service
            // 
            this.ClientSize = new System.Drawing.Size(720, 375);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lbl_req_id_caption,
            this.lbl_req_id,
            this.lbl_req_amount_caption,
            this.lbl_req_amount,
            this.lbl_req_class_caption,
            this.lbl_req_class,
            this.lbl_prs_id_caption,
            this.lbl_prs_id,
            this.lbl_dvr_id_caption,
            this.lbl_dvr_id,
            this.lbl_dvr_name_caption,
            this.lbl_dvr_name,
            this.btn_send,
            this.btn_report,
            this.btn_show_all,
            this.dgv_service,
            });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "form_service";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اعزام ماشین";
            this.Load += new System.EventHandler(this.form_service_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.form_service_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_service)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_req_id_caption;
        private System.Windows.Forms.Label lbl_req_id;
        private System.Windows.Forms.Label lbl_req_amount_caption;
        private System.Windows.Forms.Label lbl_req_amount;
        private System.Windows.Forms.Label lbl_req_class_caption;
        private System.Windows.Forms.Label lbl_req_class;
        private System.Windows.Forms.Label lbl_prs_id_caption;
        private System.Windows.Forms.Label lbl_prs_id;
        private System.Windows.Forms.Label lbl_dvr_id_caption;
        private System.Windows.Forms.Label lbl_dvr_id;
        private System.Windows.Forms.Label lbl_dvr_name_caption;
        private System.Windows.Forms.Label lbl_dvr_name;
        private System.Windows.Forms.Button btn_send;
        private System.Windows.Forms.Button btn_report;
        private System.Windows.Forms.Button btn_show_all;
        private System.Windows.Forms.DataGridView dgv_service;
    }
}
