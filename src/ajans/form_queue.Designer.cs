namespace ajans
{
    partial class form_queue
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
            this.lbl_first_caption = new System.Windows.Forms.Label();
            this.lbl_first = new System.Windows.Forms.Label();
            this.lbl_alarm = new System.Windows.Forms.Label();
            this.txt_alarm = new System.Windows.Forms.TextBox();
            this.lbl_queue = new System.Windows.Forms.Label();
            this.dgv_queue = new System.Windows.Forms.DataGridView();
            this.lbl_codes = new System.Windows.Forms.Label();
            this.dgv_codes = new System.Windows.Forms.DataGridView();
            this.btn_insert = new System.Windows.Forms.Button();
            this.dgv_request = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_queue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_codes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_request)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_first_caption
            // 
            this.lbl_first_caption.Location = new System.Drawing.Point(610, 15);
            this.lbl_first_caption.Name = "lbl_first_caption";
            this.lbl_first_caption.Size = new System.Drawing.Size(100, 18);
            this.lbl_first_caption.Text = "قدیمیترین:";
            // 
            // lbl_first
            // 
            this.lbl_first.Location = new System.Drawing.Point(380, 12);
            this.lbl_first.Name = "lbl_first";
            this.lbl_first.Size = new System.Drawing.Size(220, 21);
            this.lbl_first.TabIndex = 1;
            this.lbl_first.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // 
            // lbl_alarm
            // 
            this.lbl_alarm.Location = new System.Drawing.Point(610, 42);
            this.lbl_alarm.Name = "lbl_alarm";
            this.lbl_alarm.Size = new System.Drawing.Size(100, 18);
            this.lbl_alarm.Text = "ساعت هشدار:";
            // 
            // txt_alarm
            // 
            this.txt_alarm.Location = new System.Drawing.Point(380, 39);
            this.txt_alarm.Name = "txt_alarm";
            this.txt_alarm.Size = new System.Drawing.Size(220, 21);
            this.txt_alarm.TabIndex = 3;
            // 
            // lbl_queue
            // 
            this.lbl_queue.Location = new System.Drawing.Point(610, 69);
            this.lbl_queue.Name = "lbl_queue";
            this.lbl_queue.Size = new System.Drawing.Size(100, 18);
            this.lbl_queue.Text = "هشدارها:";
            // 
            // dgv_queue
            // 
            this.dgv_queue.Location = new System.Drawing.Point(380, 66);
            this.dgv_queue.Name = "dgv_queue";
            this.dgv_queue.Size = new System.Drawing.Size(220, 110);
            this.dgv_queue.TabIndex = 5;
            this.dgv_queue.AllowUserToAddRows = false;
            this.dgv_queue.ReadOnly = true;
            this.dgv_queue.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // lbl_codes
            // 
            this.lbl_codes.Location = new System.Drawing.Point(250, 15);
            this.lbl_codes.Name = "lbl_codes";
            this.lbl_codes.Size = new System.Drawing.Size(100, 18);
            this.lbl_codes.Text = "صف شده:";
            // 
            // dgv_codes
            // 
            this.dgv_codes.Location = new System.Drawing.Point(20, 12);
            this.dgv_codes.Name = "dgv_codes";
            this.dgv_codes.Size = new System.Drawing.Size(220, 110);
            this.dgv_codes.TabIndex = 7;
            this.dgv_codes.AllowUserToAddRows = false;
            this.dgv_codes.ReadOnly = true;
            this.dgv_codes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // btn_insert
            // 
            this.btn_insert.Location = new System.Drawing.Point(625, 207);
            this.btn_insert.Name = "btn_insert";
            this.btn_insert.Size = new System.Drawing.Size(88, 26);
            this.btn_insert.TabIndex = 8;
            this.btn_insert.Text = "ثبت هشدار";
            this.btn_insert.Click += new System.EventHandler(this.btn_insert_Click);
            // 
            // dgv_request
            // 
            this.dgv_request.Location = new System.Drawing.Point(10, 241);
            this.dgv_request.Name = "dgv_request";
            this.dgv_request.Size = new System.Drawing.Size(700, 230);
            this.dgv_request.TabIndex = 9;
            this.dgv_request.AllowUserToAddRows = false;
            this.dgv_request.ReadOnly = true;
            this.dgv_request.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // form_queue
            // 
            this.ClientSize = new System.Drawing.Size(720, 483);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lbl_first_caption,
            this.lbl_first,
            this.lbl_alarm,
            this.txt_alarm,
            this.lbl_queue,
            this.dgv_queue,
            this.lbl_codes,
            this.dgv_codes,
            this.btn_insert,
            this.dgv_request,
            });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "form_queue";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "هشدار درخواستها";
            this.Load += new System.EventHandler(this.form_queue_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.form_queue_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_queue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_codes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_request)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_first_caption;
        private System.Windows.Forms.Label lbl_first;
        private System.Windows.Forms.Label lbl_alarm;
        private System.Windows.Forms.TextBox txt_alarm;
        private System.Windows.Forms.Label lbl_queue;
        private System.Windows.Forms.DataGridView dgv_queue;
        private System.Windows.Forms.Label lbl_codes;
        private System.Windows.Forms.DataGridView dgv_codes;
        private System.Windows.Forms.Button btn_insert;
        private System.Windows.Forms.DataGridView dgv_request;
    }
}
