/*
 * Acts as the application's main menu window: each menu handler either opens another form as a
 * modal dialog, starts an external program, or ends the application. Because ShowDialog blocks
 * until the dialog closes, only one of these forms is open from the menu at a time. The only state
 * the form keeps is the query string passed to the report form; the menu items and their Click
 * wiring come from InitializeComponent in the designer half of this partial class.
 */
using System;
using System.Windows.Forms;

namespace Ajans
{
    public partial class Form2 : Form
    {
        public Form2()
        {
            // Must run first, since it creates the menu items and attaches the Click handlers
            // below.
            InitializeComponent();
        }
        /// <summary>
        /// Set only by the general report handler, then passed to Form7.
        /// </summary>
        string StrQury;
        private void اضافهکردنمسافرToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Form3 z = new Form3();
            z.ShowDialog();
        }

        private void حذفمسافرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form4 z = new Form4();
            z.ShowDialog();
        }

        private void جستجویمسافرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form5 z = new Form5();
            z.ShowDialog();
        }

        private void ویرایشاطلاعاتمسافرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form6 z = new Form6();
            z.ShowDialog();
        }
              
        private void گزارشکلیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Form7 receives the SQL text through its constructor; this query selects every row of
            // the Mosafer table.
            StrQury = "Select * From Mosafer ";
            Form7 z = new Form7(StrQury);
            z.ShowDialog();
        }

        private void گزارشبااستفادهازکدمسارفانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form8 z = new Form8();
            z.ShowDialog();
        }

        private void هواپیماToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form9 z = new Form9();
            z.ShowDialog();
        }

        private void مشخصاتآژانسToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form10 z = new Form10();
            z.ShowDialog();
        }

        private void خروجازسامانهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.Exit closes every open form and ends the message loop, not only this
            // window.
            Application.Exit();
        }

        private void صدوربلیطToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Sodor z = new Sodor();
            z.ShowDialog();
        }

        private void ماشینحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts the named program as a separate process and does not wait for it to finish.
            System.Diagnostics.Process.Start("Calc");
        }

        private void دفترچهیادداشتروزانهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("NotePad");
        }

        private void ورودبهسامانهصدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form1 z = new Form1();
            z.ShowDialog();
        }

        private void کنترلکاربرانToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
        }

        private void مدیریتکاربرانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form12 z = new Form12();
            z.ShowDialog();
        }

        
    }
}
