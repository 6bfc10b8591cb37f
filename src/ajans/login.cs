/*
 * Reads and writes the login credentials, the separate password table and the agency settings in
 * the ajans table, using the members inherited from connection. Query methods reset the DataSet,
 * give the adapter a new SqlCommand, fill between open and close, and return the DataSet. Write
 * methods reuse the shared command and clear its parameters where they add any. The Insert methods
 * seed a row with empty values for the matching Update methods to overwrite. Those updates have no
 * WHERE, so each one applies to every row of its table.
 */
using System.Data.SqlClient;
using System.Data;

namespace ajans
{
    class login:connection
    {
        /// <summary>
        /// The constructor sets these to empty strings; the methods here take their values as
        /// arguments instead.
        /// </summary>
        protected string user_name;
        protected string password;

        public login()
        {
            user_name = "";
            password = "";
        }


        public DataSet SelectAccountLogin()
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;

            objda.SelectCommand.CommandText = "SELECT user_name, password FROM login";
            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "login");
            }
            finally
            {
                objconn.Close();
            }
            return objds;
        } 
        public DataSet SelectAccount(string user,string pass)
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;

            // The text is the same as in SelectAccountLogin, so the result is every row of login.
            objda.SelectCommand.CommandText = "SELECT user_name, password FROM login";
            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "login");
            }
            finally
            {
                objconn.Close();
            }
            return objds;
        }
        public DataSet SelectAccount()
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;

            // Only the row with the highest ajans_id is read. The settings added last by
            // InsertAjansSetting win, and older rows stay in the table.
            objda.SelectCommand.CommandText = "SELECT top(1) ajans_name,ajans_manage_name,ajans_address,ajans_tel1,ajans_tel2,ajans_tel3 FROM ajans order by ajans_id desc";
            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "ajans");
            }
            finally
            {
                objconn.Close();
            }
            return objds;
        }

        public void InsertAjansSetting(string ajnNAme, string ajnMname, string ajnAddress, string ajnTel1, string ajnTel2, string ajnTel3)
        {

            objcomm.Connection = objconn;
            // The six values are matched to columns by position. ajans_id is not among them, so
            // the table must supply it.
            objcomm.CommandText = "Insert into ajans values(@name,@mname,@address,@tel1,@tel2,@tel3)";
            objcomm.Parameters.Clear();
            objcomm.Parameters.AddWithValue("@name", ajnNAme ?? "");
            objcomm.Parameters.AddWithValue("@mname", ajnMname ?? "");
            objcomm.Parameters.AddWithValue("@address", ajnAddress ?? "");
            objcomm.Parameters.AddWithValue("@tel1", ajnTel1 ?? "");
            objcomm.Parameters.AddWithValue("@tel2", ajnTel2 ?? "");
            objcomm.Parameters.AddWithValue("@tel3", ajnTel3 ?? "");
            objconn.Open();
            try
            {
                objcomm.ExecuteNonQuery();
            }
            finally
            {
                objconn.Close();
            }

        }
    

        
        public void InsertLogin()
        {

            objcomm.Connection = objconn;
            // Adds a row with an empty user_name and password, which UpdateLoginUserPass then
            // fills in.
            objcomm.CommandText = "Insert into login values('','')";
            objconn.Open();
            try
            {
                objcomm.ExecuteNonQuery();
            }
            finally
            {
                objconn.Close();
            }

        }
        public void UpdateLoginUserPass(string User, string Pass)
        {
            objcomm.Connection = objconn;
            // There is no WHERE, so every login row gets the same user name and password.
            objcomm.CommandText = "UPDATE login SET user_name=@user,password=@pass";
            objcomm.Parameters.Clear();
            objcomm.Parameters.AddWithValue("@user", User ?? "");
            objcomm.Parameters.AddWithValue("@pass", Pass ?? "");
            objconn.Open();
            try
            {
                objcomm.ExecuteNonQuery();
            }
            finally
            {
                objconn.Close();
            }
        }
        public void UpdateLoginUserPass(string Pass)
        {
            objcomm.Connection = objconn;
            // This overload writes to the password table, not to login, and again changes every
            // row; SelectPassword reads the value back.
            objcomm.CommandText = "UPDATE password SET password=@pass";
            objcomm.Parameters.Clear();
            objcomm.Parameters.AddWithValue("@pass", Pass ?? "");
            objconn.Open();
            try
            {
                objcomm.ExecuteNonQuery();
            }
            finally
            {
                objconn.Close();
            }
        } public DataSet SelectPassword()
        {
            // Returns each row's password from the password table, which is the value
            // UpdateLoginUserPass(Pass) sets.
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;

            objda.SelectCommand.CommandText = "SELECT password FROM password";
            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "password");
            }
            finally
            {
                objconn.Close();
            }
            return objds;
        }
        public void InsertPassword()
        {

            objcomm.Connection = objconn;
            // Seeds the password table with one empty value for UpdateLoginUserPass(Pass) to
            // overwrite.
            objcomm.CommandText = "Insert into password values('')";
            objconn.Open();
            try
            {
                objcomm.ExecuteNonQuery();
            }
            finally
            {
                objconn.Close();
            }

        }
    }
}
