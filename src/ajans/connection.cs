using System.Data;
using System.Data.SqlClient;

namespace ajans
{
    /// <summary>
    /// Base for the data classes. Each instance has its own connection, command, adapter and
    /// DataSet.
    /// </summary>
    class connection
    {
        /// <summary>
        /// Attaches ajans.mdf from the application's data directory to a local SQL Express user
        /// instance.
        /// </summary>
        protected SqlConnection objconn = new SqlConnection(@"Data Source=.\SQLEXPRESS;AttachDbFilename=|DataDirectory|\ajans.mdf;Integrated Security=True;User Instance=True");
        protected SqlCommand    objcomm = new SqlCommand();
        protected SqlDataAdapter objda = new SqlDataAdapter();
        protected DataSet        objds = new DataSet();
    }
}
