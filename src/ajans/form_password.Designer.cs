namespace ajans
{
    partial class form_password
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
            this.lbl_password = new System.Windows.Forms.Label();
            this.txt_password = new System.Windows.Forms.TextBox();
            this.btn_ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_password
            // 
            this.lbl_password.Location = new System.Drawing.Point(210, 15);
            this.lbl_password.Name = "lbl_password";
            this.lbl_password.Size = new System.Drawing.Size(100, 18);
            this.lbl_password.Text = "رمز بخش:";
            // 
            // txt_password
            // 
            this.txt_password.Location = new System.Drawing.Point(20, 12);
            this.txt_password.Name = "txt_password";
            this.txt_password.Size = new System.Drawing.Size(180, 21);
            this.txt_password.TabIndex = 1;
            this.txt_password.PasswordChar = '*';
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(225, 45);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(88, 26);
            this.btn_ok.TabIndex = 2;
            this.btn_ok.Text = "تایید";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // form_password
            // 
            this.ClientSize = new System.Drawing.Size(320, 79);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lbl_password,
            this.txt_password,
            this.btn_ok,
            });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "form_password";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "رمز بخش";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.form_password_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_password;
        private System.Windows.Forms.TextBox txt_password;
        private System.Windows.Forms.Button btn_ok;
    }
}
