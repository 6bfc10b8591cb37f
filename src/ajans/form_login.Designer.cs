namespace ajans
{
    partial class form_login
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
            this.lbl_user = new System.Windows.Forms.Label();
            this.lbl_pass = new System.Windows.Forms.Label();
            this.txt_user = new System.Windows.Forms.TextBox();
            this.txt_pass = new System.Windows.Forms.TextBox();
            this.btn_enter = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_user
            // 
            this.lbl_user.Location = new System.Drawing.Point(200, 24);
            this.lbl_user.Size = new System.Drawing.Size(70, 20);
            this.lbl_user.Text = "نام کاربری:";
            // 
            // lbl_pass
            // 
            this.lbl_pass.Location = new System.Drawing.Point(200, 56);
            this.lbl_pass.Size = new System.Drawing.Size(70, 20);
            this.lbl_pass.Text = "رمز عبور:";
            // 
            // txt_user
            // 
            this.txt_user.Location = new System.Drawing.Point(24, 21);
            this.txt_user.Name = "txt_user";
            this.txt_user.Size = new System.Drawing.Size(170, 21);
            this.txt_user.TabIndex = 0;
            // 
            // txt_pass
            // 
            this.txt_pass.Location = new System.Drawing.Point(24, 53);
            this.txt_pass.Name = "txt_pass";
            this.txt_pass.PasswordChar = '*';
            this.txt_pass.Size = new System.Drawing.Size(170, 21);
            this.txt_pass.TabIndex = 1;
            // 
            // btn_enter
            // 
            this.btn_enter.Location = new System.Drawing.Point(119, 90);
            this.btn_enter.Name = "btn_enter";
            this.btn_enter.Size = new System.Drawing.Size(75, 25);
            this.btn_enter.TabIndex = 2;
            this.btn_enter.Text = "ورود";
            this.btn_enter.Click += new System.EventHandler(this.btn_enter_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Location = new System.Drawing.Point(24, 90);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(75, 25);
            this.btn_exit.TabIndex = 3;
            this.btn_exit.Text = "خروج";
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // form_login
            // 
            this.AcceptButton = this.btn_enter;
            this.ClientSize = new System.Drawing.Size(290, 130);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lbl_user, this.lbl_pass, this.txt_user, this.txt_pass, this.btn_enter, this.btn_exit });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "form_login";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ورود به سیستم";
            this.Load += new System.EventHandler(this.form_login_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_user;
        private System.Windows.Forms.Label lbl_pass;
        private System.Windows.Forms.TextBox txt_user;
        private System.Windows.Forms.TextBox txt_pass;
        private System.Windows.Forms.Button btn_enter;
        private System.Windows.Forms.Button btn_exit;
    }
}
