namespace ajans
{
    partial class form_main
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
            this.menu = new System.Windows.Forms.MenuStrip();
            this.menu_area = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_car = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_customer = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_driver = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_present = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_request = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_service = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_queue = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_account = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_report = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_setting = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_exit = new System.Windows.Forms.ToolStripMenuItem();
            this.status = new System.Windows.Forms.StatusStrip();
            this.status_operator = new System.Windows.Forms.ToolStripStatusLabel();
            this.menu.SuspendLayout();
            this.status.SuspendLayout();
            this.SuspendLayout();
            // 
            // menu
            // 
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_area,
            this.menu_car,
            this.menu_customer,
            this.menu_driver,
            this.menu_present,
            this.menu_request,
            this.menu_service,
            this.menu_queue,
            this.menu_account,
            this.menu_report,
            this.menu_setting,
            this.menu_exit});
            this.menu.Name = "menu";
            // 
            // menu_area
            // 
            this.menu_area.Name = "menu_area";
            this.menu_area.Text = "مناطق";
            this.menu_area.Click += new System.EventHandler(this.menu_area_Click);
            // 
            // menu_car
            // 
            this.menu_car.Name = "menu_car";
            this.menu_car.Text = "ماشینها";
            this.menu_car.Click += new System.EventHandler(this.menu_car_Click);
            // 
            // menu_customer
            // 
            this.menu_customer.Name = "menu_customer";
            this.menu_customer.Text = "مشترکین";
            this.menu_customer.Click += new System.EventHandler(this.menu_customer_Click);
            // 
            // menu_driver
            // 
            this.menu_driver.Name = "menu_driver";
            this.menu_driver.Text = "رانندگان";
            this.menu_driver.Click += new System.EventHandler(this.menu_driver_Click);
            // 
            // menu_present
            // 
            this.menu_present.Name = "menu_present";
            this.menu_present.Text = "حضور";
            this.menu_present.Click += new System.EventHandler(this.menu_present_Click);
            // 
            // menu_request
            // 
            this.menu_request.Name = "menu_request";
            this.menu_request.Text = "درخواستها";
            this.menu_request.Click += new System.EventHandler(this.menu_request_Click);
            // 
            // menu_service
            // 
            this.menu_service.Name = "menu_service";
            this.menu_service.Text = "اعزام";
            this.menu_service.Click += new System.EventHandler(this.menu_service_Click);
            // 
            // menu_queue
            // 
            this.menu_queue.Name = "menu_queue";
            this.menu_queue.Text = "هشدارها";
            this.menu_queue.Click += new System.EventHandler(this.menu_queue_Click);
            // 
            // menu_account
            // 
            this.menu_account.Name = "menu_account";
            this.menu_account.Text = "حسابها";
            this.menu_account.Click += new System.EventHandler(this.menu_account_Click);
            // 
            // menu_report
            // 
            this.menu_report.Name = "menu_report";
            this.menu_report.Text = "گزارشها";
            this.menu_report.Click += new System.EventHandler(this.menu_report_Click);
            // 
            // menu_setting
            // 
            this.menu_setting.Name = "menu_setting";
            this.menu_setting.Text = "تنظیمات";
            this.menu_setting.Click += new System.EventHandler(this.menu_setting_Click);
            // 
            // menu_exit
            // 
            this.menu_exit.Name = "menu_exit";
            this.menu_exit.Text = "خروج";
            this.menu_exit.Click += new System.EventHandler(this.menu_exit_Click);
            // 
            // status
            // 
            this.status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.status_operator});
            this.status.Name = "status";
            // 
            // status_operator
            // 
            this.status_operator.Name = "status_operator";
            // 
            // form_main
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.status);
            this.Controls.Add(this.menu);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MainMenuStrip = this.menu;
            this.Name = "form_main";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "آژانس تاکسی";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.form_main_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.form_main_FormClosed);
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            this.status.ResumeLayout(false);
            this.status.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menu;
        private System.Windows.Forms.ToolStripMenuItem menu_area;
        private System.Windows.Forms.ToolStripMenuItem menu_car;
        private System.Windows.Forms.ToolStripMenuItem menu_customer;
        private System.Windows.Forms.ToolStripMenuItem menu_driver;
        private System.Windows.Forms.ToolStripMenuItem menu_present;
        private System.Windows.Forms.ToolStripMenuItem menu_request;
        private System.Windows.Forms.ToolStripMenuItem menu_service;
        private System.Windows.Forms.ToolStripMenuItem menu_queue;
        private System.Windows.Forms.ToolStripMenuItem menu_account;
        private System.Windows.Forms.ToolStripMenuItem menu_report;
        private System.Windows.Forms.ToolStripMenuItem menu_setting;
        private System.Windows.Forms.ToolStripMenuItem menu_exit;
        private System.Windows.Forms.StatusStrip status;
        private System.Windows.Forms.ToolStripStatusLabel status_operator;
    }
}
