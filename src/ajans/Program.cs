using System;
using System.Windows.Forms;
using FarsiMsgBox;
using System.Net;
using System.Net.Sockets;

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
            // The loopback port is held for the life of the process, so a second launch sees
            // createdNew false and only shows the message. (A named Mutex does not reach across
            // processes under Mono.)
            bool createdNew = true;
            TcpListener listener = new TcpListener(IPAddress.Loopback, 14329);
            try
            {
                listener.Start();
            }
            catch (SocketException)
            {
                createdNew = false;
            }
   
            if (!createdNew)
            {
                FarsiMessage.ShowMessageBox("این برنامه در حال حاضر فعال است.", "پیغام", 1, MsgIcon.Error);
                
                
                
            }
            else
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new form_login());
                // Keeps the listener reachable until Run returns, so it is not collected and released
                // while the login form is open.
                GC.KeepAlive(listener);
            }
            
            
        }

        
          
        
    }
}
