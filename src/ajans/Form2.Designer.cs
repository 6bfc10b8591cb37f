namespace Ajans
{
    partial class Form2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.اضافهکردنمسافرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اضافهکردنمسافرToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.حذفمسافرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.جستجویمسافرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ویرایشاطلاعاتمسافرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشازاطلاعاتمسافرانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشکلیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشبااستفادهازکدمسارفانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.هواپیماToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.مشخصاتآژانسToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.صدوربلیطToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.کاربردهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ماشینحسابToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.دفترچهیادداشتروزانهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ورودبهسامانهصدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.خروجازسامانهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.مدیریتکاربرانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.اضافهکردنمسافرToolStripMenuItem,
            this.هواپیماToolStripMenuItem,
            this.مشخصاتآژانسToolStripMenuItem,
            this.صدوربلیطToolStripMenuItem,
            this.کاربردهاToolStripMenuItem,
            this.مدیریتکاربرانToolStripMenuItem,
            this.خروجازسامانهToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(953, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // اضافهکردنمسافرToolStripMenuItem
            // 
            this.اضافهکردنمسافرToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.اضافهکردنمسافرToolStripMenuItem1,
            this.حذفمسافرToolStripMenuItem,
            this.جستجویمسافرToolStripMenuItem,
            this.ویرایشاطلاعاتمسافرToolStripMenuItem,
            this.گزارشازاطلاعاتمسافرانToolStripMenuItem});
            this.اضافهکردنمسافرToolStripMenuItem.Name = "اضافهکردنمسافرToolStripMenuItem";
            this.اضافهکردنمسافرToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.A)));
            this.اضافهکردنمسافرToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.اضافهکردنمسافرToolStripMenuItem.Text = "مسافران";
            // 
            // اضافهکردنمسافرToolStripMenuItem1
            // 
            this.اضافهکردنمسافرToolStripMenuItem1.Name = "اضافهکردنمسافرToolStripMenuItem1";
            this.اضافهکردنمسافرToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.A)));
            this.اضافهکردنمسافرToolStripMenuItem1.Size = new System.Drawing.Size(233, 22);
            this.اضافهکردنمسافرToolStripMenuItem1.Text = "اضافه کردن مسافر";
            this.اضافهکردنمسافرToolStripMenuItem1.Click += new System.EventHandler(this.اضافهکردنمسافرToolStripMenuItem1_Click);
            // 
            // حذفمسافرToolStripMenuItem
            // 
            this.حذفمسافرToolStripMenuItem.Name = "حذفمسافرToolStripMenuItem";
            this.حذفمسافرToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D)));
            this.حذفمسافرToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.حذفمسافرToolStripMenuItem.Text = "حذف اطلاعات مسافر";
            this.حذفمسافرToolStripMenuItem.Click += new System.EventHandler(this.حذفمسافرToolStripMenuItem_Click);
            // 
            // جستجویمسافرToolStripMenuItem
            // 
            this.جستجویمسافرToolStripMenuItem.Name = "جستجویمسافرToolStripMenuItem";
            this.جستجویمسافرToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.J)));
            this.جستجویمسافرToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.جستجویمسافرToolStripMenuItem.Text = "جستجوی  اطلاعات مسافر";
            this.جستجویمسافرToolStripMenuItem.Click += new System.EventHandler(this.جستجویمسافرToolStripMenuItem_Click);
            // 
            // ویرایشاطلاعاتمسافرToolStripMenuItem
            // 
            this.ویرایشاطلاعاتمسافرToolStripMenuItem.Name = "ویرایشاطلاعاتمسافرToolStripMenuItem";
            this.ویرایشاطلاعاتمسافرToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.V)));
            this.ویرایشاطلاعاتمسافرToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.ویرایشاطلاعاتمسافرToolStripMenuItem.Text = "ویرایش اطلاعات مسافر";
            this.ویرایشاطلاعاتمسافرToolStripMenuItem.Click += new System.EventHandler(this.ویرایشاطلاعاتمسافرToolStripMenuItem_Click);
            // 
            // گزارشازاطلاعاتمسافرانToolStripMenuItem
            // 
            this.گزارشازاطلاعاتمسافرانToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.گزارشکلیToolStripMenuItem,
            this.گزارشبااستفادهازکدمسارفانToolStripMenuItem});
            this.گزارشازاطلاعاتمسافرانToolStripMenuItem.Name = "گزارشازاطلاعاتمسافرانToolStripMenuItem";
            this.گزارشازاطلاعاتمسافرانToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.R)));
            this.گزارشازاطلاعاتمسافرانToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.گزارشازاطلاعاتمسافرانToolStripMenuItem.Text = "گزارش از اطلاعات مسافران";
            // 
            // گزارشکلیToolStripMenuItem
            // 
            this.گزارشکلیToolStripMenuItem.Name = "گزارشکلیToolStripMenuItem";
            this.گزارشکلیToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.گزارشکلیToolStripMenuItem.Text = "گزارش کلی";
            this.گزارشکلیToolStripMenuItem.Click += new System.EventHandler(this.گزارشکلیToolStripMenuItem_Click);
            // 
            // گزارشبااستفادهازکدمسارفانToolStripMenuItem
            // 
            this.گزارشبااستفادهازکدمسارفانToolStripMenuItem.Name = "گزارشبااستفادهازکدمسارفانToolStripMenuItem";
            this.گزارشبااستفادهازکدمسارفانToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.گزارشبااستفادهازکدمسارفانToolStripMenuItem.Text = "گزارش با استفاده از کد مسافران";
            this.گزارشبااستفادهازکدمسارفانToolStripMenuItem.Click += new System.EventHandler(this.گزارشبااستفادهازکدمسارفانToolStripMenuItem_Click);
            // 
            // هواپیماToolStripMenuItem
            // 
            this.هواپیماToolStripMenuItem.Name = "هواپیماToolStripMenuItem";
            this.هواپیماToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.هواپیماToolStripMenuItem.Text = "هواپیما";
            this.هواپیماToolStripMenuItem.Click += new System.EventHandler(this.هواپیماToolStripMenuItem_Click);
            // 
            // مشخصاتآژانسToolStripMenuItem
            // 
            this.مشخصاتآژانسToolStripMenuItem.Name = "مشخصاتآژانسToolStripMenuItem";
            this.مشخصاتآژانسToolStripMenuItem.Size = new System.Drawing.Size(95, 20);
            this.مشخصاتآژانسToolStripMenuItem.Text = "مشخصات آژانس";
            this.مشخصاتآژانسToolStripMenuItem.Click += new System.EventHandler(this.مشخصاتآژانسToolStripMenuItem_Click);
            // 
            // صدوربلیطToolStripMenuItem
            // 
            this.صدوربلیطToolStripMenuItem.Name = "صدوربلیطToolStripMenuItem";
            this.صدوربلیطToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.صدوربلیطToolStripMenuItem.Text = "صدور بلیط";
            this.صدوربلیطToolStripMenuItem.Click += new System.EventHandler(this.صدوربلیطToolStripMenuItem_Click);
            // 
            // کاربردهاToolStripMenuItem
            // 
            this.کاربردهاToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ماشینحسابToolStripMenuItem,
            this.دفترچهیادداشتروزانهToolStripMenuItem,
            this.ورودبهسامانهصدToolStripMenuItem});
            this.کاربردهاToolStripMenuItem.Name = "کاربردهاToolStripMenuItem";
            this.کاربردهاToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.کاربردهاToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
            this.کاربردهاToolStripMenuItem.Text = "کاربردها";
            // 
            // ماشینحسابToolStripMenuItem
            // 
            this.ماشینحسابToolStripMenuItem.Name = "ماشینحسابToolStripMenuItem";
            this.ماشینحسابToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.ماشینحسابToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.ماشینحسابToolStripMenuItem.Text = "ماشین حساب";
            this.ماشینحسابToolStripMenuItem.Click += new System.EventHandler(this.ماشینحسابToolStripMenuItem_Click);
            // 
            // دفترچهیادداشتروزانهToolStripMenuItem
            // 
            this.دفترچهیادداشتروزانهToolStripMenuItem.Name = "دفترچهیادداشتروزانهToolStripMenuItem";
            this.دفترچهیادداشتروزانهToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.دفترچهیادداشتروزانهToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.دفترچهیادداشتروزانهToolStripMenuItem.Text = "دفترچه یادداشت روزانه";
            this.دفترچهیادداشتروزانهToolStripMenuItem.Click += new System.EventHandler(this.دفترچهیادداشتروزانهToolStripMenuItem_Click);
            // 
            // ورودبهسامانهصدToolStripMenuItem
            // 
            this.ورودبهسامانهصدToolStripMenuItem.Name = "ورودبهسامانهصدToolStripMenuItem";
            this.ورودبهسامانهصدToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.V)));
            this.ورودبهسامانهصدToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.ورودبهسامانهصدToolStripMenuItem.Text = "ورود به سامانه ";
            this.ورودبهسامانهصدToolStripMenuItem.Click += new System.EventHandler(this.ورودبهسامانهصدToolStripMenuItem_Click);
            // 
            // خروجازسامانهToolStripMenuItem
            // 
            this.خروجازسامانهToolStripMenuItem.Name = "خروجازسامانهToolStripMenuItem";
            this.خروجازسامانهToolStripMenuItem.Size = new System.Drawing.Size(88, 20);
            this.خروجازسامانهToolStripMenuItem.Text = "خروج از سامانه";
            this.خروجازسامانهToolStripMenuItem.Click += new System.EventHandler(this.خروجازسامانهToolStripMenuItem_Click);
            // 
            // مدیریتکاربرانToolStripMenuItem
            // 
            this.مدیریتکاربرانToolStripMenuItem.Name = "مدیریتکاربرانToolStripMenuItem";
            this.مدیریتکاربرانToolStripMenuItem.Size = new System.Drawing.Size(85, 20);
            this.مدیریتکاربرانToolStripMenuItem.Text = "مدیریت کاربران";
            this.مدیریتکاربرانToolStripMenuItem.Click += new System.EventHandler(this.مدیریتکاربرانToolStripMenuItem_Click);
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(953, 621);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form2";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "خوش آمدید                                                                          سامانه صدور بلیط هواپیما ";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem اضافهکردنمسافرToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem اضافهکردنمسافرToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem حذفمسافرToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem جستجویمسافرToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ویرایشاطلاعاتمسافرToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem گزارشازاطلاعاتمسافرانToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem مشخصاتآژانسToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem کاربردهاToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ماشینحسابToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem دفترچهیادداشتروزانهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ورودبهسامانهصدToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem خروجازسامانهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem گزارشکلیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem گزارشبااستفادهازکدمسارفانToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem هواپیماToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem صدوربلیطToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem مدیریتکاربرانToolStripMenuItem;
    }
}
