/*
 * Runs summary queries over the amount, present, request, service and street data, plus one
 * routine that empties most tables. Each report replaces the adapter's SelectCommand with a fresh
 * command on the inherited connection, opens the connection, fills the shared DataSet under one
 * table name, closes the connection in finally and returns that same DataSet. objds is one
 * instance per report object, so a DataSet returned by one call is reset and refilled by the next
 * call on the same object; callers must copy or bind a result before asking for another. The
 * column aliases are the headers shown to the user.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ajans
{
    /// <summary>
    /// Inherits the connection, command, adapter and DataSet fields, so all methods of one instance
    /// share a single SqlConnection and a single DataSet.
    /// </summary>
    class report : connection
    {
       //جمع موجودی حساب
       public DataSet SelectAllAmount()
       {
           // Resetting first keeps the rows and columns of an earlier report out of this result,
           // because objds is shared by every method here.
           objds.Reset();
           // A new SqlCommand on each call keeps parameters added by SelectLastPresent,
           // SelectCountRequest or SelectAvrageService from piling up on a reused command.
           objda.SelectCommand = new SqlCommand();
           objda.SelectCommand.Connection = objconn;
           // SUM over an empty amount table still yields one row, whose cell is DBNull rather than
           // zero; with amounts 100, -30 and 50 the single cell is 120.
           objda.SelectCommand.CommandText = "SELECT SUM(amount) as [موجودی] FROM amount";
           objda.SelectCommand.CommandType = CommandType.Text;
           // Open sits before try, so a failed open skips the finally. Fill leaves open a
           // connection it did not open itself, which is why Close is called explicitly.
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
        //بیشترین حضور
        public DataSet SelectMaxPresent()
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            // Counts attendance rows per non-deleted driver and keeps the five highest. Drivers
            // with no present row drop out through the INNER JOIN. The name columns are in GROUP
            // BY because they are selected beside the aggregate.
            objda.SelectCommand.CommandText = "SELECT TOP 5 present.dvr_id AS [کد راننده], driver.dvr_name + ' ' + driver.dvr_fname AS [نام راننده], COUNT(present.prs_id) AS [تعداد حضور] FROM present INNER JOIN driver ON present.dvr_id = driver.dvr_id where driver.dvr_delete=0 GROUP BY present.dvr_id, driver.dvr_name, driver.dvr_fname ORDER BY [تعداد حضور] DESC ";
            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "present");
            }
            finally
            {
                objconn.Close();
            }
            return objds;
        }
        //کمترین حضور
        public DataSet SelectMinPresent()
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            // Same query as SelectMaxPresent sorted ascending. Because of the INNER JOIN the
            // smallest count shown is 1, so drivers with no attendance at all never appear here.
            objda.SelectCommand.CommandText = "SELECT TOP 5 present.dvr_id AS [کد راننده], driver.dvr_name + ' ' + driver.dvr_fname AS [نام راننده], COUNT(present.prs_id) AS [تعداد حضور] FROM present INNER JOIN driver ON present.dvr_id = driver.dvr_id where driver.dvr_delete=0 GROUP BY present.dvr_id, driver.dvr_name, driver.dvr_fname ORDER BY [تعداد حضور]";
            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "present");
            }
            finally
            {
                objconn.Close();
            }
            return objds;
        }
        //آخرین حضور
        public DataSet SelectLastPresent(string dvrID)
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            // Finds the driver's latest prs_date, then the latest prs_time on that date, then the
            // driver's row at that date and time. A driver with no attendance gets an empty table.
            objda.SelectCommand.CommandText = "SELECT MAX(present.prs_id) AS [کد حضور], present.dvr_id AS [کد راننده], " +
                                             "driver.dvr_name + ' ' + driver.dvr_fname AS [نام راننده], present.prs_date AS [تاریخ حضور], present.prs_time AS [ساعت حضور] " + 
                                             "FROM present " +
                                             "INNER JOIN " +
                                             "driver ON present.dvr_id = driver.dvr_id " +
                                             "WHERE(present.prs_time =" +
                                                                        "(SELECT MAX(prs_time) AS Expr1 " +
                                                                        "FROM present AS present_2 " +
                                                                        "WHERE(prs_date =" +
                                                                                            "(SELECT MAX(prs_date) AS Expr1 " +
                                                                                            "FROM present AS present_1 " +
                                                                                         "WHERE(dvr_id = @dvrID and dvr_delete=0))) " +
                                                                                           "AND " +
                                                                                        "(dvr_id = @dvrID and dvr_delete=0)) " +
                                             "AND (present.dvr_id = @dvrID and dvr_delete=0) AND (present.prs_date = (SELECT MAX(prs_date) FROM present AS present_3 WHERE(dvr_id = @dvrID)))) " +
                                             "GROUP BY present.dvr_id, driver.dvr_name, driver.dvr_fname, present.prs_date, present.prs_time";
            // The one parameter is used at four places in the query. A null id is replaced by an
            // empty string before it is bound.
            objda.SelectCommand.Parameters.AddWithValue("@dvrID", dvrID ?? string.Empty);
            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "present");
            }
            finally
            {
                objconn.Close();
            }
            return objds;
        }
        //بیشترین درخواست
        public DataSet SelectMaxRequest()
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            // Top ten customers by number of requests. Customer 0 and deleted customers are left
            // out, and DeleteAllInformation keeps the customer 0 row. Customers with no request
            // have no joined row and do not appear.
            objda.SelectCommand.CommandText = "SELECT TOP (10) request.cus_id AS [کد اشتراک], customer.cus_name AS [نام مشترک], COUNT(request.req_id) AS [تعداد درخواست]" +
                                              "FROM request INNER JOIN customer ON request.cus_id = customer.cus_id AND customer.cus_id <> '0' and customer.cus_delete=0 " +
                                              "GROUP BY request.cus_id, customer.cus_name " +
                                              "ORDER BY [تعداد درخواست] DESC";
            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "request");
            }
            finally
            {
                objconn.Close();
            }
            return objds;
        }
        //کمترین درخواست
        public DataSet SelectMinRequest()
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            // Ascending form of SelectMaxRequest. For the same INNER JOIN reason its lowest count
            // is 1, not 0.
            objda.SelectCommand.CommandText = "SELECT TOP (10) request.cus_id AS [کد اشتراک], customer.cus_name AS [نام مشترک], COUNT(request.req_id) AS [تعداد درخواست]" +
                                              "FROM request INNER JOIN customer ON request.cus_id = customer.cus_id AND customer.cus_id <> '0' and customer.cus_delete=0 " +
                                              "GROUP BY request.cus_id, customer.cus_name " +
                                              "ORDER BY [تعداد درخواست]";
            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "request");
            }
            finally
            {
                objconn.Close();
            }
            return objds;
        }
        //تعداد درخواست مشخص شده
        public DataSet SelectCountRequest(string cusID)
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            // Returns at most one row, because the filter fixes one cus_id and the grouping is by
            // that id and its name. An unknown, deleted or zero id gives an empty table rather
            // than a row with a zero count.
            objda.SelectCommand.CommandText = "SELECT request.cus_id AS [کد اشتراک], customer.cus_name AS [نام مشترک], COUNT(request.req_id) AS [تعداد درخواست]" +
                                              "FROM request INNER JOIN customer ON request.cus_id = customer.cus_id AND customer.cus_id <> '0' " +
                                              "WHERE(customer.cus_id = @cusID and customer.cus_delete=0)" +
                                              "GROUP BY request.cus_id, customer.cus_name ORDER BY [تعداد درخواست]";
            // A null id is bound as an empty string.
            objda.SelectCommand.Parameters.AddWithValue("@cusID", cusID ?? string.Empty);

            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "request");
            }
            finally
            {
                objconn.Close();
            }
            return objds;
        }
        //کمترین سرویس
        public DataSet SelectMinService()
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            // Groups services by ser_date and keeps the date with the fewest. Dates without any
            // service have no group, so they can never be the minimum. With ties, TOP (1) returns
            // one of the tied dates, and the query gives no rule for which.
            objda.SelectCommand.CommandText = "SELECT TOP (1) ser_date AS 'تاریخ', COUNT(ser_id) AS 'تعداد سرویس' " +
                                              "FROM service GROUP BY ser_date " +
                                              "ORDER BY COUNT(ser_id)";
            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "service");
            }
            finally
            {
                objconn.Close();
            }
            return objds;
        }
        //بیشترین سرویس
        public DataSet SelectMaxService()
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            // Descending form of SelectMinService. Here the sort uses the alias, which SQL Server
            // accepts in ORDER BY. Ties are resolved the same way.
            objda.SelectCommand.CommandText = "SELECT TOP (1) ser_date AS تاریخ, COUNT(ser_id) AS [تعداد سرویس] " +
                                              "FROM service GROUP BY ser_date " +
                                              "ORDER BY [تعداد سرویس] DESC";
            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "service");
            }
            finally
            {
                objconn.Close();
            }
            return objds;
        }
        //میانگین سرویس ماهیانه
        public DataSet SelectAvrageService(string Date)
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            // Counts services whose ser_date starts with the given prefix and divides by a fixed
            // 30.0, not by the real number of days in the month. With 45 matching rows the result
            // is 45 / 30.0 = 1.5. The .0 makes the division decimal, where integer division would
            // give 1.
            objda.SelectCommand.CommandText = "SELECT (SELECT COUNT(ser_id) AS Expr1 " +
                                              "FROM service WHERE (ser_date LIKE @date + '%')) / 30.0 AS 'میانگین سرویس در ماه'";
            // A null prefix becomes empty. LIKE '%' then matches every non-null ser_date, so the
            // whole service table is averaged.
            objda.SelectCommand.Parameters.AddWithValue("@date", Date ?? string.Empty);
            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "service");
            }
            finally
            {
                objconn.Close();
            }
            return objds;
        }
        //پرتردد ترین مسیر
        public DataSet SelectMaxStreet()
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            // Counts the end street of each request that has a service row, so requests never
            // serviced are excluded by the join. COUNT on the column skips NULL streets, so a
            // group of NULL streets counts 0.
            objda.SelectCommand.CommandText = "SELECT TOP (1) request.req_end_street AS مسیر, COUNT(request.req_end_street) AS 'تعداد' " +
                                              "FROM service INNER JOIN request ON service.req_id = request.req_id " +
                                              "GROUP BY request.req_end_street " +
                                              "ORDER BY [تعداد] DESC ";
            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "service");
            }
            finally
            {
                objconn.Close();
            }
            return objds;
        }

        /// <summary>
        /// Empties the data tables one statement at a time on the shared objcomm, keeping the id 0
        /// rows of customer, car and area. Each DELETE takes effect on its own, with no
        /// transaction. An exception stops the sequence and leaves the tables already processed
        /// emptied.
        /// </summary>
        public void DeleteAllInformation()
        {
            objcomm.Connection = objconn;

            // service is cleared before request. Service rows point at request through req_id, as
            // the report joins show.
            objcomm.CommandText = "DELETE FROM service";
            objconn.Open();
            try
            {
                objcomm.ExecuteNonQuery();
                // Each statement closes the connection and reopens it for the next one. The Close
                // in finally also covers a failure between these pairs, and closing a connection
                // that is already closed has no effect.
                objconn.Close();


                objcomm.CommandText = "DELETE FROM request";
                objconn.Open();
                objcomm.ExecuteNonQuery();
                objconn.Close();


                objcomm.CommandText = "DELETE FROM present";
                objconn.Open();
                objcomm.ExecuteNonQuery();
                objconn.Close();


                objcomm.CommandText = "DELETE FROM coffer";
                objconn.Open();
                objcomm.ExecuteNonQuery();
                objconn.Close();


                // The cus_id 0 row survives. The request reports also leave it out.
                objcomm.CommandText = "DELETE FROM customer WHERE cus_id != 0";
                objconn.Open();
                objcomm.ExecuteNonQuery();
                objconn.Close();


                objcomm.CommandText = "DELETE FROM amount";
                objconn.Open();
                objcomm.ExecuteNonQuery();
                objconn.Close();


                objcomm.CommandText = "DELETE FROM driver";
                objconn.Open();
                objcomm.ExecuteNonQuery();
                objconn.Close();


                // As with customer, the row with id 0 is kept.
                objcomm.CommandText = "DELETE FROM car WHERE car_id != 0";
                objconn.Open();
                objcomm.ExecuteNonQuery();
                objconn.Close();


                objcomm.CommandText = "DELETE FROM area WHERE area_id != 0";
                objconn.Open();
                objcomm.ExecuteNonQuery();
                objconn.Close();

                objcomm.CommandText = "DELETE FROM password";
                objconn.Open();
                objcomm.ExecuteNonQuery();
                objconn.Close();


                objcomm.CommandText = "DELETE FROM login";
                objconn.Open();
                objcomm.ExecuteNonQuery();
                objconn.Close();


                objcomm.CommandText = "DELETE FROM count";
                objconn.Open();
                objcomm.ExecuteNonQuery();
                objconn.Close();


                objcomm.CommandText = "DELETE FROM ajans";
                objconn.Open();
                objcomm.ExecuteNonQuery();
                objconn.Close();


                objcomm.CommandText = "DELETE FROM queue";
                objconn.Open();
                objcomm.ExecuteNonQuery();
            }
            finally
            {
                objconn.Close();
            }
        }
    }
}
