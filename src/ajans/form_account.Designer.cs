namespace ajans
{
    partial class form_account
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
            this.lbl_month = new System.Windows.Forms.Label();
            this.txt_month = new System.Windows.Forms.TextBox();
            this.lbl_from = new System.Windows.Forms.Label();
            this.txt_from = new System.Windows.Forms.TextBox();
            this.lbl_to = new System.Windows.Forms.Label();
            this.txt_to = new System.Windows.Forms.TextBox();
            this.lbl_balance_caption = new System.Windows.Forms.Label();
            this.lbl_balance = new System.Windows.Forms.Label();
            this.lbl_stock_caption = new System.Windows.Forms.Label();
            this.lbl_stock = new System.Windows.Forms.Label();
            this.lbl_withdraw = new System.Windows.Forms.Label();
            this.txt_withdraw = new System.Windows.Forms.TextBox();
            this.lbl_date = new System.Windows.Forms.Label();
            this.txt_date = new System.Windows.Forms.TextBox();
            this.btn_balance = new System.Windows.Forms.Button();
            this.btn_services = new System.Windows.Forms.Button();
            this.btn_unsettled = new System.Windows.Forms.Button();
            this.btn_payments = new System.Windows.Forms.Button();
            this.btn_month = new System.Windows.Forms.Button();
            this.btn_range = new System.Windows.Forms.Button();
            this.btn_settle = new System.Windows.Forms.Button();
            this.btn_stock = new System.Windows.Forms.Button();
            this.btn_withdraw = new System.Windows.Forms.Button();
            this.btn_deposit_date = new System.Windows.Forms.Button();
            this.btn_deposit_range = new System.Windows.Forms.Button();
            this.dgv_account = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_account)).BeginInit();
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
            // lbl_month
            // 
            this.lbl_month.Location = new System.Drawing.Point(650, 42);
            this.lbl_month.Name = "lbl_month";
            this.lbl_month.Size = new System.Drawing.Size(100, 18);
            this.lbl_month.Text = "ماه (yyyy/MM):";
            // 
            // txt_month
            // 
            this.txt_month.Location = new System.Drawing.Point(400, 39);
            this.txt_month.Name = "txt_month";
            this.txt_month.Size = new System.Drawing.Size(240, 21);
            this.txt_month.TabIndex = 3;
            // 
            // lbl_from
            // 
            this.lbl_from.Location = new System.Drawing.Point(650, 69);
            this.lbl_from.Name = "lbl_from";
            this.lbl_from.Size = new System.Drawing.Size(100, 18);
            this.lbl_from.Text = "از تاریخ:";
            // 
            // txt_from
            // 
            this.txt_from.Location = new System.Drawing.Point(400, 66);
            this.txt_from.Name = "txt_from";
            this.txt_from.Size = new System.Drawing.Size(240, 21);
            this.txt_from.TabIndex = 5;
            // 
            // lbl_to
            // 
            this.lbl_to.Location = new System.Drawing.Point(650, 96);
            this.lbl_to.Name = "lbl_to";
            this.lbl_to.Size = new System.Drawing.Size(100, 18);
            this.lbl_to.Text = "تا تاریخ:";
            // 
            // txt_to
            // 
            this.txt_to.Location = new System.Drawing.Point(400, 93);
            this.txt_to.Name = "txt_to";
            this.txt_to.Size = new System.Drawing.Size(240, 21);
            this.txt_to.TabIndex = 7;
            // 
            // lbl_balance_caption
            // 
            this.lbl_balance_caption.Location = new System.Drawing.Point(270, 15);
            this.lbl_balance_caption.Name = "lbl_balance_caption";
            this.lbl_balance_caption.Size = new System.Drawing.Size(100, 18);
            this.lbl_balance_caption.Text = "حساب راننده:";
            // 
            // lbl_balance
            // 
            this.lbl_balance.Location = new System.Drawing.Point(20, 12);
            this.lbl_balance.Name = "lbl_balance";
            this.lbl_balance.Size = new System.Drawing.Size(240, 21);
            this.lbl_balance.TabIndex = 9;
            this.lbl_balance.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // 
            // lbl_stock_caption
            // 
            this.lbl_stock_caption.Location = new System.Drawing.Point(270, 42);
            this.lbl_stock_caption.Name = "lbl_stock_caption";
            this.lbl_stock_caption.Size = new System.Drawing.Size(100, 18);
            this.lbl_stock_caption.Text = "موجودی صندوق:";
            // 
            // lbl_stock
            // 
            this.lbl_stock.Location = new System.Drawing.Point(20, 39);
            this.lbl_stock.Name = "lbl_stock";
            this.lbl_stock.Size = new System.Drawing.Size(240, 21);
            this.lbl_stock.TabIndex = 11;
            this.lbl_stock.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // 
            // lbl_withdraw
            // 
            this.lbl_withdraw.Location = new System.Drawing.Point(270, 69);
            this.lbl_withdraw.Name = "lbl_withdraw";
            this.lbl_withdraw.Size = new System.Drawing.Size(100, 18);
            this.lbl_withdraw.Text = "مبلغ برداشت:";
            // 
            // txt_withdraw
            // 
            this.txt_withdraw.Location = new System.Drawing.Point(20, 66);
            this.txt_withdraw.Name = "txt_withdraw";
            this.txt_withdraw.Size = new System.Drawing.Size(240, 21);
            this.txt_withdraw.TabIndex = 13;
            // 
            // lbl_date
            // 
            this.lbl_date.Location = new System.Drawing.Point(270, 96);
            this.lbl_date.Name = "lbl_date";
            this.lbl_date.Size = new System.Drawing.Size(100, 18);
            this.lbl_date.Text = "تاریخ واریز:";
            // 
            // txt_date
            // 
            this.txt_date.Location = new System.Drawing.Point(20, 93);
            this.txt_date.Name = "txt_date";
            this.txt_date.Size = new System.Drawing.Size(240, 21);
            this.txt_date.TabIndex = 15;
            // 
            // btn_balance
            // 
            this.btn_balance.Location = new System.Drawing.Point(665, 126);
            this.btn_balance.Name = "btn_balance";
            this.btn_balance.Size = new System.Drawing.Size(88, 26);
            this.btn_balance.TabIndex = 16;
            this.btn_balance.Text = "حساب راننده";
            this.btn_balance.Click += new System.EventHandler(this.btn_balance_Click);
            // 
            // btn_services
            // 
            this.btn_services.Location = new System.Drawing.Point(572, 126);
            this.btn_services.Name = "btn_services";
            this.btn_services.Size = new System.Drawing.Size(88, 26);
            this.btn_services.TabIndex = 17;
            this.btn_services.Text = "سرویسها";
            this.btn_services.Click += new System.EventHandler(this.btn_services_Click);
            // 
            // btn_unsettled
            // 
            this.btn_unsettled.Location = new System.Drawing.Point(479, 126);
            this.btn_unsettled.Name = "btn_unsettled";
            this.btn_unsettled.Size = new System.Drawing.Size(88, 26);
            this.btn_unsettled.TabIndex = 18;
            this.btn_unsettled.Text = "تسویه نشده";
            this.btn_unsettled.Click += new System.EventHandler(this.btn_unsettled_Click);
            // 
            // btn_payments
            // 
            this.btn_payments.Location = new System.Drawing.Point(386, 126);
            this.btn_payments.Name = "btn_payments";
            this.btn_payments.Size = new System.Drawing.Size(88, 26);
            this.btn_payments.TabIndex = 19;
            this.btn_payments.Text = "پرداختها";
            this.btn_payments.Click += new System.EventHandler(this.btn_payments_Click);
            // 
            // btn_month
            // 
            this.btn_month.Location = new System.Drawing.Point(293, 126);
            this.btn_month.Name = "btn_month";
            this.btn_month.Size = new System.Drawing.Size(88, 26);
            this.btn_month.TabIndex = 20;
            this.btn_month.Text = "کارکرد ماه";
            this.btn_month.Click += new System.EventHandler(this.btn_month_Click);
            // 
            // btn_range
            // 
            this.btn_range.Location = new System.Drawing.Point(200, 126);
            this.btn_range.Name = "btn_range";
            this.btn_range.Size = new System.Drawing.Size(88, 26);
            this.btn_range.TabIndex = 21;
            this.btn_range.Text = "کارکرد بازه";
            this.btn_range.Click += new System.EventHandler(this.btn_range_Click);
            // 
            // btn_settle
            // 
            this.btn_settle.Location = new System.Drawing.Point(107, 126);
            this.btn_settle.Name = "btn_settle";
            this.btn_settle.Size = new System.Drawing.Size(88, 26);
            this.btn_settle.TabIndex = 22;
            this.btn_settle.Text = "تسویه سرویس";
            this.btn_settle.Click += new System.EventHandler(this.btn_settle_Click);
            // 
            // btn_stock
            // 
            this.btn_stock.Location = new System.Drawing.Point(14, 126);
            this.btn_stock.Name = "btn_stock";
            this.btn_stock.Size = new System.Drawing.Size(88, 26);
            this.btn_stock.TabIndex = 23;
            this.btn_stock.Text = "موجودی";
            this.btn_stock.Click += new System.EventHandler(this.btn_stock_Click);
            // 
            // btn_withdraw
            // 
            this.btn_withdraw.Location = new System.Drawing.Point(665, 157);
            this.btn_withdraw.Name = "btn_withdraw";
            this.btn_withdraw.Size = new System.Drawing.Size(88, 26);
            this.btn_withdraw.TabIndex = 24;
            this.btn_withdraw.Text = "برداشت";
            this.btn_withdraw.Click += new System.EventHandler(this.btn_withdraw_Click);
            // 
            // btn_deposit_date
            // 
            this.btn_deposit_date.Location = new System.Drawing.Point(572, 157);
            this.btn_deposit_date.Name = "btn_deposit_date";
            this.btn_deposit_date.Size = new System.Drawing.Size(88, 26);
            this.btn_deposit_date.TabIndex = 25;
            this.btn_deposit_date.Text = "واریزی تاریخ";
            this.btn_deposit_date.Click += new System.EventHandler(this.btn_deposit_date_Click);
            // 
            // btn_deposit_range
            // 
            this.btn_deposit_range.Location = new System.Drawing.Point(479, 157);
            this.btn_deposit_range.Name = "btn_deposit_range";
            this.btn_deposit_range.Size = new System.Drawing.Size(88, 26);
            this.btn_deposit_range.TabIndex = 26;
            this.btn_deposit_range.Text = "واریزی بازه";
            this.btn_deposit_range.Click += new System.EventHandler(this.btn_deposit_range_Click);
            // 
            // dgv_account
            // 
            this.dgv_account.Location = new System.Drawing.Point(10, 191);
            this.dgv_account.Name = "dgv_account";
            this.dgv_account.Size = new System.Drawing.Size(740, 230);
            this.dgv_account.TabIndex = 27;
            this.dgv_account.AllowUserToAddRows = false;
            this.dgv_account.ReadOnly = true;
            this.dgv_account.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // form_account
            // 
            this.ClientSize = new System.Drawing.Size(760, 433);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lbl_dvr_id,
            this.txt_dvr_id,
            this.lbl_month,
            this.txt_month,
            this.lbl_from,
            this.txt_from,
            this.lbl_to,
            this.txt_to,
            this.lbl_balance_caption,
            this.lbl_balance,
            this.lbl_stock_caption,
            this.lbl_stock,
            this.lbl_withdraw,
            this.txt_withdraw,
            this.lbl_date,
            this.txt_date,
            this.btn_balance,
            this.btn_services,
            this.btn_unsettled,
            this.btn_payments,
            this.btn_month,
            this.btn_range,
            this.btn_settle,
            this.btn_stock,
            this.btn_withdraw,
            this.btn_deposit_date,
            this.btn_deposit_range,
            this.dgv_account,
            });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "form_account";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "حساب رانندگان و صندوق";
            this.Load += new System.EventHandler(this.form_account_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.form_account_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_account)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_dvr_id;
        private System.Windows.Forms.TextBox txt_dvr_id;
        private System.Windows.Forms.Label lbl_month;
        private System.Windows.Forms.TextBox txt_month;
        private System.Windows.Forms.Label lbl_from;
        private System.Windows.Forms.TextBox txt_from;
        private System.Windows.Forms.Label lbl_to;
        private System.Windows.Forms.TextBox txt_to;
        private System.Windows.Forms.Label lbl_balance_caption;
        private System.Windows.Forms.Label lbl_balance;
        private System.Windows.Forms.Label lbl_stock_caption;
        private System.Windows.Forms.Label lbl_stock;
        private System.Windows.Forms.Label lbl_withdraw;
        private System.Windows.Forms.TextBox txt_withdraw;
        private System.Windows.Forms.Label lbl_date;
        private System.Windows.Forms.TextBox txt_date;
        private System.Windows.Forms.Button btn_balance;
        private System.Windows.Forms.Button btn_services;
        private System.Windows.Forms.Button btn_unsettled;
        private System.Windows.Forms.Button btn_payments;
        private System.Windows.Forms.Button btn_month;
        private System.Windows.Forms.Button btn_range;
        private System.Windows.Forms.Button btn_settle;
        private System.Windows.Forms.Button btn_stock;
        private System.Windows.Forms.Button btn_withdraw;
        private System.Windows.Forms.Button btn_deposit_date;
        private System.Windows.Forms.Button btn_deposit_range;
        private System.Windows.Forms.DataGridView dgv_account;
    }
}
