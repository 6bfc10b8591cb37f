namespace ajans
{
    partial class form_report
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
            this.lbl_value = new System.Windows.Forms.Label();
            this.txt_value = new System.Windows.Forms.TextBox();
            this.btn_all_amount = new System.Windows.Forms.Button();
            this.btn_max_present = new System.Windows.Forms.Button();
            this.btn_min_present = new System.Windows.Forms.Button();
            this.btn_last_present = new System.Windows.Forms.Button();
            this.btn_max_request = new System.Windows.Forms.Button();
            this.btn_min_request = new System.Windows.Forms.Button();
            this.btn_count_request = new System.Windows.Forms.Button();
            this.btn_min_service = new System.Windows.Forms.Button();
            this.btn_max_service = new System.Windows.Forms.Button();
            this.btn_avrage_service = new System.Windows.Forms.Button();
            this.btn_max_street = new System.Windows.Forms.Button();
            this.dgv_report = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_report)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_value
            // 
            this.lbl_value.Location = new System.Drawing.Point(610, 15);
            this.lbl_value.Name = "lbl_value";
            this.lbl_value.Size = new System.Drawing.Size(100, 18);
            this.lbl_value.Text = "کد یا ماه:";
            // 
            // txt_value
            // 
            this.txt_value.Location = new System.Drawing.Point(20, 12);
            this.txt_value.Name = "txt_value";
            this.txt_value.Size = new System.Drawing.Size(580, 21);
            this.txt_value.TabIndex = 1;
            // 
            // btn_all_amount
            // 
            this.btn_all_amount.Location = new System.Drawing.Point(578, 45);
            this.btn_all_amount.Name = "btn_all_amount";
            this.btn_all_amount.Size = new System.Drawing.Size(135, 26);
            this.btn_all_amount.TabIndex = 2;
            this.btn_all_amount.Text = "جمع واریزی";
            this.btn_all_amount.Click += new System.EventHandler(this.btn_all_amount_Click);
            // 
            // btn_max_present
            // 
            this.btn_max_present.Location = new System.Drawing.Point(438, 45);
            this.btn_max_present.Name = "btn_max_present";
            this.btn_max_present.Size = new System.Drawing.Size(135, 26);
            this.btn_max_present.TabIndex = 3;
            this.btn_max_present.Text = "بیشترین حضور";
            this.btn_max_present.Click += new System.EventHandler(this.btn_max_present_Click);
            // 
            // btn_min_present
            // 
            this.btn_min_present.Location = new System.Drawing.Point(298, 45);
            this.btn_min_present.Name = "btn_min_present";
            this.btn_min_present.Size = new System.Drawing.Size(135, 26);
            this.btn_min_present.TabIndex = 4;
            this.btn_min_present.Text = "کمترین حضور";
            this.btn_min_present.Click += new System.EventHandler(this.btn_min_present_Click);
            // 
            // btn_last_present
            // 
            this.btn_last_present.Location = new System.Drawing.Point(158, 45);
            this.btn_last_present.Name = "btn_last_present";
            this.btn_last_present.Size = new System.Drawing.Size(135, 26);
            this.btn_last_present.TabIndex = 5;
            this.btn_last_present.Text = "آخرین حضور";
            this.btn_last_present.Click += new System.EventHandler(this.btn_last_present_Click);
            // 
            // btn_max_request
            // 
            this.btn_max_request.Location = new System.Drawing.Point(18, 45);
            this.btn_max_request.Name = "btn_max_request";
            this.btn_max_request.Size = new System.Drawing.Size(135, 26);
            this.btn_max_request.TabIndex = 6;
            this.btn_max_request.Text = "بیشترین درخواست";
            this.btn_max_request.Click += new System.EventHandler(this.btn_max_request_Click);
            // 
            // btn_min_request
            // 
            this.btn_min_request.Location = new System.Drawing.Point(578, 76);
            this.btn_min_request.Name = "btn_min_request";
            this.btn_min_request.Size = new System.Drawing.Size(135, 26);
            this.btn_min_request.TabIndex = 7;
            this.btn_min_request.Text = "کمترین درخواست";
            this.btn_min_request.Click += new System.EventHandler(this.btn_min_request_Click);
            // 
            // btn_count_request
            // 
            this.btn_count_request.Location = new System.Drawing.Point(438, 76);
            this.btn_count_request.Name = "btn_count_request";
            this.btn_count_request.Size = new System.Drawing.Size(135, 26);
            this.btn_count_request.TabIndex = 8;
            this.btn_count_request.Text = "درخواست مشترک";
            this.btn_count_request.Click += new System.EventHandler(this.btn_count_request_Click);
            // 
            // btn_min_service
            // 
            this.btn_min_service.Location = new System.Drawing.Point(298, 76);
            this.btn_min_service.Name = "btn_min_service";
            this.btn_min_service.Size = new System.Drawing.Size(135, 26);
            this.btn_min_service.TabIndex = 9;
            this.btn_min_service.Text = "کمترین سرویس";
            this.btn_min_service.Click += new System.EventHandler(this.btn_min_service_Click);
            // 
            // btn_max_service
            // 
            this.btn_max_service.Location = new System.Drawing.Point(158, 76);
            this.btn_max_service.Name = "btn_max_service";
            this.btn_max_service.Size = new System.Drawing.Size(135, 26);
            this.btn_max_service.TabIndex = 10;
            this.btn_max_service.Text = "بیشترین سرویس";
            this.btn_max_service.Click += new System.EventHandler(this.btn_max_service_Click);
            // 
            // btn_avrage_service
            // 
            this.btn_avrage_service.Location = new System.Drawing.Point(18, 76);
            this.btn_avrage_service.Name = "btn_avrage_service";
            this.btn_avrage_service.Size = new System.Drawing.Size(135, 26);
            this.btn_avrage_service.TabIndex = 11;
            this.btn_avrage_service.Text = "میانگین ماه";
            this.btn_avrage_service.Click += new System.EventHandler(this.btn_avrage_service_Click);
            // 
            // btn_max_street
            // 
            this.btn_max_street.Location = new System.Drawing.Point(578, 107);
            this.btn_max_street.Name = "btn_max_street";
            this.btn_max_street.Size = new System.Drawing.Size(135, 26);
            this.btn_max_street.TabIndex = 12;
            this.btn_max_street.Text = "پرترددترین مسیر";
            this.btn_max_street.Click += new System.EventHandler(this.btn_max_street_Click);
            // 
            // dgv_report
            // 
            this.dgv_report.Location = new System.Drawing.Point(10, 141);
            this.dgv_report.Name = "dgv_report";
            this.dgv_report.Size = new System.Drawing.Size(700, 230);
            this.dgv_report.TabIndex = 13;
            this.dgv_report.AllowUserToAddRows = false;
            this.dgv_report.ReadOnly = true;
            this.dgv_report.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // form_report
            // 
            this.ClientSize = new System.Drawing.Size(720, 383);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lbl_value,
            this.txt_value,
            this.btn_all_amount,
            this.btn_max_present,
            this.btn_min_present,
            this.btn_last_present,
            this.btn_max_request,
            this.btn_min_request,
            this.btn_count_request,
            this.btn_min_service,
            this.btn_max_service,
            this.btn_avrage_service,
            this.btn_max_street,
            this.dgv_report,
            });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "form_report";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارشها";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.form_report_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_report)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_value;
        private System.Windows.Forms.TextBox txt_value;
        private System.Windows.Forms.Button btn_all_amount;
        private System.Windows.Forms.Button btn_max_present;
        private System.Windows.Forms.Button btn_min_present;
        private System.Windows.Forms.Button btn_last_present;
        private System.Windows.Forms.Button btn_max_request;
        private System.Windows.Forms.Button btn_min_request;
        private System.Windows.Forms.Button btn_count_request;
        private System.Windows.Forms.Button btn_min_service;
        private System.Windows.Forms.Button btn_max_service;
        private System.Windows.Forms.Button btn_avrage_service;
        private System.Windows.Forms.Button btn_max_street;
        private System.Windows.Forms.DataGridView dgv_report;
    }
}
