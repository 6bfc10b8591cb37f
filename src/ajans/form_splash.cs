/*
 * Shows a borderless, centred splash window. On load it switches keyboard input to Persian (Iran)
 * and creates the connection objects. After four timer ticks it opens the main form and closes
 * itself.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace ajans
{
    public partial class form_splash : System.Windows.Forms.Form
    {
       

        #region Load



        int time = 0;
        public form_splash()
        {
            InitializeComponent();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            time++;
            // The designer sets a 1000 ms interval, so the main form appears about four seconds
            // after the splash opens.
            if (time == 4)
            {
                form_main frm = new form_main();
                frm.Show();
                this.Close();

            }
        }

        private void form_splash_Load(object sender, EventArgs e)
        {
            InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(System.Globalization.CultureInfo.CreateSpecificCulture("fa-IR"));
            
            connection objcnn = new connection();


            connection2 objcnn2 = new connection2();

            ReportDocument rpt = new ReportDocument();
            
        }

        #endregion

    }
}
