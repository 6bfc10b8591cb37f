using System;
using System.Windows.Forms;
using FarsiMsgBox;
using System.Threading;

namespace ajans
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
       
        [STAThread]
        static void Main()
        {
            // The named mutex is held for the life of the process, so a second launch sees
            // createdNew false and only shows the message.
            bool createdNew;
            Mutex m = new Mutex(true, "YourNameHere", out createdNew);
   
            if (!createdNew)
            {
                FarsiMessage.ShowMessageBox("این برنامه در حال حاضر فعال است.", "پیغام", 1, MsgIcon.Error);
                
                
                
            }
            else
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new form_login());
                // Keeps the mutex reachable until Run returns, so it is not collected and released
                // while the login form is open.
                GC.KeepAlive(m);
            }
            
            
        }

        
          
        
    }
}
