using System.Data;
using System.Configuration;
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
        /// Opens the database named by the "ajans" connection string in App.config.
        /// </summary>
        protected SqlConnection objconn = new SqlConnection(ConfigurationManager.ConnectionStrings["ajans"].ConnectionString);
        protected SqlCommand    objcomm = new SqlCommand();
        protected SqlDataAdapter objda = new SqlDataAdapter();
        protected DataSet        objds = new DataSet();
    }
}
