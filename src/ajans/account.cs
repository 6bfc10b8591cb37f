/*
 * Reads and changes the payment records in the amount and coffer tables, using the connection,
 * adapter, command and DataSet members inherited from connection. Each query method resets the
 * DataSet and gives the adapter a new SqlCommand, so no parameters from an earlier query carry
 * over. It then opens the connection only around the fill, closes it in finally, and returns the
 * DataSet. UpdateCofferStock instead reuses the shared command, so it clears that command's
 * parameters before adding its own. Null string arguments are sent as empty strings.
 */
using System.Data.SqlClient;
using System.Data;
namespace ajans
{
    class account:connection
    {
       
        public DataSet SelectAllStock()
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;

            objda.SelectCommand.CommandText = @"SELECT stock as [کل موجودی] FROM coffer";
            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            // Open comes before try, so if it throws there is nothing to close; once the
            // connection is open, finally closes it even when Fill fails.
            try
            {
                objda.Fill(objds, "coffer");
            }
            finally
            {
                objconn.Close();
            }
            return objds;
        }
        public DataSet SelectpersonAmount(string dvrID)
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;

            // Rows are grouped by driver, date and time, so the driver's payments recorded at the
            // same date and time are summed into one row, and each other time gets its own row.
            objda.SelectCommand.CommandText = @"SELECT amount.dvr_id AS [کد راننده], driver.dvr_name + ' ' + driver.dvr_fname AS [نام راننده], amount.date AS [تاریخ پرداخت], amount.time AS [ساعت پرداخت], SUM(amount.amount) AS واریزی FROM amount INNER JOIN driver ON amount.dvr_id = driver.dvr_id WHERE (amount.dvr_id = @dvrID) GROUP BY amount.dvr_id, driver.dvr_name, driver.dvr_fname, amount.date, amount.time";
            objda.SelectCommand.Parameters.AddWithValue("@dvrID", dvrID ?? "");
           
            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "amount");
            }
            finally
            {
                objconn.Close();
            }
            return objds;
        } 
        public DataSet SelectAmount(string Date)
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;

            // This is a prefix match. With zero-padded yyyy/MM/dd strings like the ones today()
            // builds, passing just the year and month sums that whole month. A null or empty Date
            // leaves only '%', which matches every non-null date.
            objda.SelectCommand.CommandText = @"SELECT SUM(amount) AS [مجموع واریزی] FROM amount WHERE date LIKE @date + '%'";
            objda.SelectCommand.Parameters.AddWithValue("@date", Date ?? "");
           
            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "amount");
            }
            finally
            {
                objconn.Close();
            }
            return objds;
        }
        public DataSet SelectAmount(string date1, string date2)
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;

            // Both bounds are exclusive and compared as strings, so only dates after date2 and
            // before date1 are summed. When nothing matches, SUM still returns one row, holding
            // DBNull.
            objda.SelectCommand.CommandText = @"SELECT SUM(amount) AS [مجموع واریزی] FROM amount WHERE (date < @date1) AND (@date2 < date)";
            objda.SelectCommand.Parameters.AddWithValue("@date1", date1 ?? "");
            objda.SelectCommand.Parameters.AddWithValue("@date2", date2 ?? "");

            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "amount");
            }
            finally
            {
                objconn.Close();
            }
            return objds;
        }        
        public void UpdateCofferStock(string Amount)
        {
            objcomm.Connection = objconn;
            
            // There is no WHERE, so the amount is taken off the stock of every coffer row.
            objcomm.CommandText = "UPDATE coffer SET stock= stock - @amount";
            objcomm.Parameters.Clear();
            objcomm.Parameters.AddWithValue("@amount", Amount ?? "");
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
