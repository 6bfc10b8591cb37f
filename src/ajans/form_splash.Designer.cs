namespace ajans
{
    partial class form_splash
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
            this.components = new System.ComponentModel.Container();
            this.pr = new System.Windows.Forms.ProgressBar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // pr
            // 
            this.pr.Location = new System.Drawing.Point(11, 355);
            this.pr.MarqueeAnimationSpeed = 30;
            this.pr.Name = "pr";
            this.pr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pr.Size = new System.Drawing.Size(405, 23);
            this.pr.Step = 100;
            this.pr.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pr.TabIndex = 57;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // form_splash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = global::ajans.Properties.Resources.splash;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(428, 391);
            this.ControlBox = false;
            this.Controls.Add(this.pr);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "form_splash";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.form_splash_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ProgressBar pr;
        private System.Windows.Forms.Timer timer1;
    }
}
