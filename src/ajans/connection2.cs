/*
 * Keeps one process-wide connection and command in static fields. CreatConnection closes any
 * earlier session, reloads the "ajans" connection string, opens the connection and binds the
 * command to it, and leaves it open for callers.
 */
using System.Windows.Forms;
using System.Configuration;
using System.Data.SqlClient;

namespace ajans
{
    class connection2
    {
        public static SqlConnection objconnection = new SqlConnection();
        public static SqlCommand objcommand = new SqlCommand();
        public static SqlDataReader objreader;

        public static void CreatConnection()
        {
            objconnection.Close();

            objconnection.ConnectionString = ConfigurationManager.ConnectionStrings["ajans"].ConnectionString;
            objconnection.Open();
            objcommand.Connection = objconnection;
        }


    }
}
