/*
 * Data access for service records: setters stage one service's values in fields, InsertService
 * writes them and cascades balance and status updates, and the select methods run parameterized
 * queries. Methods share the command, adapter, connection and DataSet inherited from request, and
 * each closes the connection in a finally block. Each method that returns a DataSet resets and
 * returns the same shared objds, so a DataSet obtained earlier is emptied by the next such call.
 * Status columns link the methods: InsertService sets present.prs_status and lowers
 * request.req_ser_status, and the count queries read both.
 */
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace ajans
{
    class service : request
    {
        /// <summary>
        /// Staged values for the next InsertService call, held as strings and sent as string
        /// parameters; the constructor starts them empty, so an unset field inserts an empty
        /// string.
        /// </summary>
        protected string ser_id;
        protected string prs_id;
        protected string amount;
        protected string ser_date;
        protected string ser_time;
        protected string ser_value;
        
        public service()
        {
            ser_id="";
            prs_id="";
            amount = "";
            ser_date= "";
            ser_time  = "";
            ser_value = "";
        }

        private static void AddParameter(SqlCommand command, string name, string value)
        {
            command.Parameters.AddWithValue(name, value ?? "");
        }

        /// 
        /// Set field ser_id  معرفی کد سرویس
        /// 
        public void SetSerID(string serID)
        {
            this.ser_id = serID;
        }

        /// Set field prs_id معرفی کد حضور
        ///
        public void SetPrsID(string prsID)
        {
            this.prs_id = prsID;
        }

        /// Set field amount معرفی مبلغ حضور
        ///
        public void SetAmount(string Amount)
        {
            this.amount= Amount;
        } 
        
        /// Set field ser_date معرفی تاریخ سرویس
        ///
        public void SetDate(string Date)
        {
            this.ser_date = Date;
        }

        /// Set field ser_time معرفی ساعت سرویس
        ///
        public void SetTime(string Time)
        {
            this.ser_time = Time;
        }

        /// Set field ser_value معرفی ارزش سرویس
        ///
        public void SetValue(string Value)
        {
            this.ser_value= Value;
        }       
       



 
        /// 
        /// Execute InsertService In Database
        /// </summary>

        public void InsertService()
        {
            // Parameters are cleared first because objcomm is shared with UpdateServiceValue and
            // InsertAmount; leftover names such as @serID would otherwise be added twice.
            this.objcomm.Connection = objconn;
            this.objcomm.CommandType = System.Data.CommandType.Text;
            this.objcomm.Parameters.Clear();
            AddParameter(this.objcomm, "@serID", this.ser_id);
            AddParameter(this.objcomm, "@reqID", this.req_id);
            AddParameter(this.objcomm, "@prsID", this.prs_id);
            AddParameter(this.objcomm, "@amount", this.amount);
            AddParameter(this.objcomm, "@serDate", this.ser_date);
            AddParameter(this.objcomm, "@serTime", this.ser_time);
            AddParameter(this.objcomm, "@serValue", this.ser_value);
            // The insert is positional, so the seven values must follow the service table's column
            // order; the parameters stay on objcomm and serve every follow-up update below, which
            // only change CommandText.
            this.objcomm.CommandText = "INSERT INTO service VALUES(@serID, @reqID, @prsID, @amount, @serDate, @serTime, @serValue)";
            this.objconn.Open();
            try
            {
                this.objcomm.ExecuteNonQuery();
                // The connection is closed and reopened around each statement, and each statement
                // runs on its own without a transaction around the sequence.
                this.objconn.Close();

                // add amount to car
                this.objcomm.CommandText =
                "UPDATE driver SET dvr_amount = dvr_amount + @amount WHERE(driver.dvr_id = (SELECT driver.dvr_id FROM driver INNER JOIN "+
                 " present ON driver.dvr_id = present.dvr_id WHERE(present.prs_id = @prsID)))";
                // The update set above adds @amount to the dvr_amount of the driver linked to
                // present row @prsID, the balance SelectDriverAmount2 reads; if no present row
                // matches, the subquery yields NULL and no driver changes.
                this.objconn.Open();
                this.objcomm.ExecuteNonQuery();
                this.objconn.Close();


                //update present - prs_status = 1
                this.objcomm.CommandText = "UPDATE present SET prs_status= '1' WHERE prs_id=@prsID";
                // Setting prs_status to '1' makes this present count in SelectPresentService,
                // which only counts presents whose prs_status is above '0'.
                this.objconn.Open();
                this.objcomm.ExecuteNonQuery();
                this.objconn.Close();

                //update customer
                this.objcomm.CommandText =
                "UPDATE customer SET cus_amount = cus_amount + @amount WHERE(customer.cus_id = (SELECT customer.cus_id FROM customer INNER JOIN "+
                 " request ON customer.cus_id = request.cus_id WHERE(customer.cus_id <> '0') AND (request.req_id = @reqID)))";
                // Adds @amount to the customer who placed request @reqID; the cus_id <> '0' filter
                // leaves customer '0' untouched, and a request with no matching customer updates
                // nothing.
                this.objconn.Open();
                this.objcomm.ExecuteNonQuery();
                this.objconn.Close();

                //update request - decrease req_ser_status
                this.objcomm.CommandText=  "UPDATE request SET req_ser_status=req_ser_status - " + 1 +
                                                  "WHERE req_id=@reqID";
                // Lowers req_ser_status by one per inserted service; for example a request at 2
                // reaches 0 after two services and then drops out of SelectRequestService, which
                // only counts requests above '0'.
                this.objconn.Open();
                this.objcomm.ExecuteNonQuery();
                this.objconn.Close();


                 //update count 
                objcomm.CommandText =
                "UPDATE count SET count= count - " + 1 + " WHERE count > 0 ";
                // No key filter: every row of count above zero drops by one, and rows already at
                // zero stay there.
                objconn.Open();
                objcomm.ExecuteNonQuery();
            }
            finally
            {
                // Runs even when an update throws, so the connection is not left open after the
                // last statement.
                objconn.Close();
            }

        } // end function Service



        /// 
        /// Select  All  service To Show In Data Grid 
        /// </summary>
        public DataSet SelectService()
        {
            // Reset clears the tables and schema of the shared DataSet so columns from a previous
            // query do not mix into this result.
            this.objds.Reset();
            // A fresh SqlCommand replaces the adapter's select command, so parameters added by
            // earlier selects are not carried over.
            this.objda.SelectCommand = new System.Data.SqlClient.SqlCommand();
            this.objda.SelectCommand.Connection = this.objconn;
            // The bracketed aliases give the result columns their display names.
            this.objda.SelectCommand.CommandText ="select ser_id as [کد سرویس] , req_id as [کد درخواست] ,prs_id as [کد حضور], ser_amount as [مبلغ] from service";

            this.objda.SelectCommand.CommandType = System.Data.CommandType.Text;
            this.objconn.Open();
            try
            {
                this.objda.Fill(this.objds, "service");
            }
            finally
            {
                this.objconn.Close();
            }

            return this.objds;
        }
        
        
        
        /// Select  request In service if request status  is true
        ///	
        public DataSet SelectRequestService()
        {
            this.objds.Reset();
            this.objda.SelectCommand = new System.Data.SqlClient.SqlCommand();
            this.objda.SelectCommand.Connection = this.objconn;

            // Yields one row with one count column: the number of service rows whose request still
            // has req_ser_status above '0'; with no such rows the count is 0, not an empty table.
            this.objda.SelectCommand.CommandText = "SELECT COUNT(service.req_id) AS [وضعیت] FROM service INNER JOIN request ON service.req_id = request.req_id WHERE (request.req_ser_status > '0')";
            this.objda.SelectCommand.CommandType = System.Data.CommandType.Text;
            this.objconn.Open();
            try
            {
                this.objda.Fill(this.objds, "service");
            }
            finally
            {
                this.objconn.Close();
            }

            return this.objds;
        }
        
        /// Select  request In service  By request ID if request status  is true
        ///	
        public DataSet SelectRequestService(string reqID)
        {
            this.objds.Reset();
            this.objda.SelectCommand = new System.Data.SqlClient.SqlCommand();
            this.objda.SelectCommand.Connection = this.objconn;

            // Restricted to request @reqID: a count above 0 means that request has at least one
            // service and its req_ser_status is still positive.
            this.objda.SelectCommand.CommandText = "SELECT COUNT(service.req_id) AS [وضعیت] FROM service INNER JOIN request ON service.req_id = request.req_id WHERE (service.req_id =@reqID) AND (request.req_ser_status > '0')";
            AddParameter(this.objda.SelectCommand, "@reqID", reqID);
            this.objda.SelectCommand.CommandType = System.Data.CommandType.Text;
            this.objconn.Open();
            try
            {
                this.objda.Fill(this.objds, "service");
            }
            finally
            {
                this.objconn.Close();
            }

            return this.objds;
        }
        
        
        
        /// Select  present In service  By present ID if present status  is true
        ///	
        public DataSet SelectPresentService(string prsID)
        {
            this.objds.Reset();
            this.objda.SelectCommand = new System.Data.SqlClient.SqlCommand();
            this.objda.SelectCommand.Connection = this.objconn;

            // Once InsertService has set prs_status to '1' for @prsID, this count is at least 1,
            // so a non-zero result shows the present has a recorded service.
            this.objda.SelectCommand.CommandText = "SELECT COUNT(service.prs_id) AS [وضعیت] FROM service INNER JOIN present ON service.prs_id = present.prs_id WHERE (service.prs_id =@prsID) AND (present.prs_status > '0')";
            AddParameter(this.objda.SelectCommand, "@prsID", prsID);
            this.objda.SelectCommand.CommandType = System.Data.CommandType.Text;
            this.objconn.Open();
            try
            {
                this.objda.Fill(this.objds, "service");
            }
            finally
            {
                this.objconn.Close();
            }

            return this.objds;
        }
        
        
        
        /// Select  present In service if present status  is true
        ///	
        public DataSet SelectPresentService()
        {
            this.objds.Reset();
            this.objda.SelectCommand = new System.Data.SqlClient.SqlCommand();
            this.objda.SelectCommand.Connection = this.objconn;

            // Counts across all presents rather than one, with the same prs_status condition as
            // the overload above.
            this.objda.SelectCommand.CommandText = "SELECT COUNT(service.prs_id) AS [وضعیت] FROM service INNER JOIN present ON service.prs_id = present.prs_id WHERE (present.prs_status > '0')";
            this.objda.SelectCommand.CommandType = System.Data.CommandType.Text;
            this.objconn.Open();
            try
            {
                this.objda.Fill(this.objds, "service");
            }
            finally
            {
                this.objconn.Close();
            }

            return this.objds;
        }



        /// 
        /// Select  Max Service Id  To Show In label2 
        /// </summary>
        public DataSet MaxSerID()
        {
            this.objds.Reset();
            this.objda.SelectCommand = new System.Data.SqlClient.SqlCommand();
            this.objda.SelectCommand.Connection = this.objconn;
            // One row with the largest ser_id; on an empty service table that row holds DBNull
            // rather than a number.
            this.objda.SelectCommand.CommandText = "SELECT MAX(ser_id) as [MAX] FROM service";

            this.objda.SelectCommand.CommandType = System.Data.CommandType.Text;
            this.objconn.Open();
            try
            {
                this.objda.Fill(this.objds, "service");
            }
            finally
            {
                this.objconn.Close();
            }

            return this.objds;
        }


        /// 
        /// Select  driver Amount  To Show In car Amount Form
        /// </summary>
        public DataSet SelectDriverAmount(string dvrID)
        {
            this.objds.Reset();
            this.objda.SelectCommand = new System.Data.SqlClient.SqlCommand();
            this.objda.SelectCommand.Connection = this.objconn;
            // Lists each service whose present belongs to driver @dvrID; the inner joins drop
            // services with no matching present or driver. Under SQL Server's default
            // concatenation, a NULL first or last name makes the whole name column NULL.
            this.objda.SelectCommand.CommandText ="SELECT driver.dvr_id AS [کد راننده], driver.dvr_name + ' ' + driver.dvr_fname AS [نام راننده], service.ser_date AS [تاریخ سرویس],  service.ser_time AS [ساعت سرویس], service.ser_id AS [کد سرویس],  service.ser_amount AS [مبلغ] FROM service INNER JOIN "+
                                                 " present ON service.prs_id = present.prs_id INNER JOIN driver ON present.dvr_id = driver.dvr_id WHERE (driver.dvr_id = @dvrID)";
            AddParameter(this.objda.SelectCommand, "@dvrID", dvrID);
            this.objda.SelectCommand.CommandType = System.Data.CommandType.Text;
            this.objconn.Open();
            try
            {
                this.objda.Fill(this.objds, "service");
            }
            finally
            {
                this.objconn.Close();
            }

            return this.objds;
        }


        /// 
        /// Select  driver Amount  To Show In car Amount Form
        /// </summary>
        public DataSet SelectDriverAmount2(string dvrID)
        {
            this.objds.Reset();
            this.objda.SelectCommand = new System.Data.SqlClient.SqlCommand();
            this.objda.SelectCommand.Connection = this.objconn;
            // Reads the balance that InsertService increases; the result is filled into a table
            // named "driver", not "service", so callers must look it up under that name.
            this.objda.SelectCommand.CommandText =
            "select dvr_amount as [حساب راننده] from driver where (driver.dvr_id = @dvrID)";
            AddParameter(this.objda.SelectCommand, "@dvrID", dvrID);
            this.objda.SelectCommand.CommandType = System.Data.CommandType.Text;
            this.objconn.Open();
            try
            {
                this.objda.Fill(this.objds, "driver");
            }
            finally
            {
                this.objconn.Close();
            }

            return this.objds;
        }
        

        /// 
        /// Select  driver Amount  To Show In car Amount Form
        /// </summary>
        public DataSet SelectDriverAmount(string dvrID, string Date)
        {
            this.objds.Reset();
            this.objda.SelectCommand = new System.Data.SqlClient.SqlCommand();
            this.objda.SelectCommand.Connection = this.objconn;
            // Collapses this driver's services into one row holding their count and the sum of
            // ser_amount. ser_date is matched by text prefix, so a Date of "2021-03" matches
            // "2021-03-07" and "2021-03-28", and an empty Date matches every date. With no
            // matching services the table is empty rather than holding a zero row.
            this.objda.SelectCommand.CommandText =
            "SELECT driver.dvr_id as [کد راننده], COUNT(service.ser_id) AS [تعداد سرویس],  SUM(service.ser_amount) AS [مجموع کارکرد] FROM service INNER JOIN "+
            " present ON service.prs_id = present.prs_id INNER JOIN driver ON present.dvr_id = driver.dvr_id WHERE (driver.dvr_id = @dvrID) AND "+
            " (service.ser_date LIKE @date + '%') GROUP BY driver.dvr_id";
            AddParameter(this.objda.SelectCommand, "@dvrID", dvrID);
            AddParameter(this.objda.SelectCommand, "@date", Date);

            this.objda.SelectCommand.CommandType = System.Data.CommandType.Text;
            this.objconn.Open();
            try
            {
                this.objda.Fill(this.objds, "service");
            }
            finally
            {
                this.objconn.Close();
            }

            return this.objds;
        }



        /// 
        /// Select  driver Amount  To Show In car Amount Form
        /// </summary>
        public DataSet SelectDriverAmount3(string dvrID)
        {
            this.objds.Reset();
            this.objda.SelectCommand = new System.Data.SqlClient.SqlCommand();
            this.objda.SelectCommand.Connection = this.objconn;
            // The same listing as SelectDriverAmount(dvrID), limited to services whose ser_value
            // is '0'; UpdateServiceValue sets ser_value to '1', which takes a service off this
            // list.
            this.objda.SelectCommand.CommandText = "SELECT driver.dvr_id AS [کد راننده], driver.dvr_name + ' ' + driver.dvr_fname AS [نام راننده], service.ser_date AS [تاریخ سرویس], service.ser_time AS [ساعت سرویس], service.ser_id AS [کد سرویس], service.ser_amount AS [مبلغ] FROM service INNER JOIN " +
                                                 " present ON service.prs_id = present.prs_id INNER JOIN driver ON present.dvr_id = driver.dvr_id WHERE (driver.dvr_id = @dvrID) AND (service.ser_value='0')";
            AddParameter(this.objda.SelectCommand, "@dvrID", dvrID);
            this.objda.SelectCommand.CommandType = System.Data.CommandType.Text;
            this.objconn.Open();
            try
            {
                this.objda.Fill(this.objds, "service");
            }
            finally
            {
                this.objconn.Close();
            }

            return this.objds;
        }



        /// <summary>
        /// Select  driver Amount  To Show In car Amount Form
        /// </summary>
        public DataSet SelectDriverAmount(string dvrID, string Date1, string Date2)
        {
            this.objds.Reset();
            this.objda.SelectCommand = new System.Data.SqlClient.SqlCommand();
            this.objda.SelectCommand.Connection = this.objconn;
            // BETWEEN includes both ends. If ser_date is stored as text, the comparison is
            // character by character, so "2021-01-01" to "2021-01-31" covers the month only when
            // all dates share one fixed-width format.
            this.objda.SelectCommand.CommandText =
            "SELECT driver.dvr_id as [کد راننده], COUNT(service.ser_id) AS [تعداد سرویس],  SUM(service.ser_amount) AS [مجموع کارکرد] FROM service INNER JOIN " +
            "  present ON service.prs_id = present.prs_id INNER JOIN driver ON present.dvr_id = driver.dvr_id WHERE (driver.dvr_id = " +
            "@dvrID) AND (service.ser_date BETWEEN @date1 AND @date2) GROUP BY driver.dvr_id";
            AddParameter(this.objda.SelectCommand, "@dvrID", dvrID);
            AddParameter(this.objda.SelectCommand, "@date1", Date1);
            AddParameter(this.objda.SelectCommand, "@date2", Date2);

            this.objda.SelectCommand.CommandType = System.Data.CommandType.Text;
            this.objconn.Open();
            try
            {
                this.objda.Fill(this.objds, "service");
            }
            finally
            {
                this.objconn.Close();
            }

            return this.objds;
        }



        /// 
        /// Select  driver Amount  To Show In car Amount Form
        /// </summary>
        public DataSet SelectDriverAmount4(string dvrID)
        {
            this.objds.Reset();
            this.objda.SelectCommand = new System.Data.SqlClient.SqlCommand();
            this.objda.SelectCommand.Connection = this.objconn;
            // Same filter as SelectDriverAmount3, but capped at ten rows.
            this.objda.SelectCommand.CommandText = "SELECT TOP 10 driver.dvr_id AS [کد راننده], driver.dvr_name + ' ' + driver.dvr_fname AS [نام راننده], service.ser_date AS [تاریخ سرویس], service.ser_time AS [ساعت سرویس], service.ser_id AS [کد سرویس], service.ser_amount AS [مبلغ] FROM service INNER JOIN " +
                                                 " present ON service.prs_id = present.prs_id INNER JOIN driver ON present.dvr_id = driver.dvr_id WHERE (driver.dvr_id = @dvrID) AND (service.ser_value='0')";
            AddParameter(this.objda.SelectCommand, "@dvrID", dvrID);
            this.objda.SelectCommand.CommandType = System.Data.CommandType.Text;
            this.objconn.Open();
            try
            {
                this.objda.Fill(this.objds, "service");
            }
            finally
            {
                this.objconn.Close();
            }

            return this.objds;
        }


        

        /// 
        /// Select  service and request and present By ser_id To Show In service Report Form
        /// </summary>
        public DataSet SelectServiceReport2(string serID)
        {
            this.objds.Reset();
            this.objda.SelectCommand = new System.Data.SqlClient.SqlCommand();
            this.objda.SelectCommand.Connection = this.objconn;
            // The parameter is added before the command text is set; all three fills below reuse
            // this same SelectCommand, so @serID serves each of them.
            AddParameter(this.objda.SelectCommand, "@serID", serID);
            this.objda.SelectCommand.CommandText = "select * from service where ser_id=@serID";            
            this.objda.SelectCommand.CommandType = System.Data.CommandType.Text;
            this.objconn.Open();
            try
            {
                // Three tables land in one DataSet: "service", "request" and "present". The
                // request and present queries also return service's columns, so Fill gives
                // repeated column names a numeric suffix.
                this.objda.Fill(this.objds, "service");
                this.objconn.Close();

                this.objda.SelectCommand.CommandText = "select * from request inner join service on request.req_id=service.req_id where ser_id=@serID";
                this.objda.SelectCommand.CommandType = System.Data.CommandType.Text;
                this.objconn.Open();
                this.objda.Fill(this.objds, "request");
                this.objconn.Close();

                this.objda.SelectCommand.CommandText = "select * from present inner join service on present.prs_id=service.prs_id  where ser_id=@serID";
                this.objda.SelectCommand.CommandType = System.Data.CommandType.Text;
                this.objconn.Open();
                this.objda.Fill(this.objds, "present");
            }
            finally
            {
                this.objconn.Close();
            }

            return this.objds;
        }


        public System.Data.DataTable SelectServiceReport(string serID)
        {
            // Fills a new DataTable instead of the shared DataSet, so this result survives later
            // calls. A service whose present or request has no match returns no row, because both
            // joins are inner.
            System.Data.DataTable dt = new System.Data.DataTable();
            this.objda.SelectCommand = new System.Data.SqlClient.SqlCommand();
            this.objda.SelectCommand.Connection = this.objconn;
            this.objda.SelectCommand.CommandText = "select * from service " +
                        "inner join present on service.prs_id=present.prs_id " +
                        "inner join request on service.req_id=request.req_id " +
                        "where ser_id=@serID";
            AddParameter(this.objda.SelectCommand, "@serID", serID);
            this.objda.SelectCommand.Connection = this.objconn;
            this.objda.SelectCommand.CommandType = System.Data.CommandType.Text;
            this.objconn.Open();
            try
            {
                this.objda.Fill(dt);
            }
            finally
            {
                this.objconn.Close();
            }
            return dt;
        }
        
        
        /// 
        /// Set service value to 1 By ser_id
        /// </summary>
        public void UpdateServiceValue(string serID)
        {
            // Parameters are cleared because objcomm is shared; setting ser_value to '1' removes
            // the service from SelectDriverAmount3 and SelectDriverAmount4.
            this.objcomm.Connection = objconn;
            this.objcomm.CommandType = System.Data.CommandType.Text;
            this.objcomm.Parameters.Clear();
            AddParameter(this.objcomm, "@serID", serID);
            this.objcomm.CommandText = "UPDATE service SET ser_value='1' WHERE ser_id=@serID";
            this.objconn.Open();
            try
            {
                this.objcomm.ExecuteNonQuery();
            }
            finally
            {
                this.objconn.Close();
            }
        }


        /// 
        /// insert To amount table
        /// </summary>
        public void InsertAmount(string dvrID, string Date, string Time, string Amount)
        {
            this.objcomm.Connection = objconn;
            this.objcomm.CommandType = System.Data.CommandType.Text;
            this.objcomm.Parameters.Clear();
            AddParameter(this.objcomm, "@dvrID", dvrID);
            AddParameter(this.objcomm, "@date", Date);
            AddParameter(this.objcomm, "@time", Time);
            AddParameter(this.objcomm, "@amount", Amount);
            // The insert is positional into amount; @amount stays on the command and is reused by
            // the coffer update below.
            this.objcomm.CommandText = "INSERT INTO amount VALUES(@dvrID, @date, @time, @amount)";
            this.objconn.Open();
            try
            {
                this.objcomm.ExecuteNonQuery();
                this.objconn.Close();

                //Update stock in coffer
                this.objcomm.CommandText = "UPDATE coffer SET stock= stock + @amount";
                // The coffer update has no WHERE clause, so every coffer row's stock grows by
                // @amount; each extra row added by InserCoffer is increased as well.
                this.objconn.Open();
                this.objcomm.ExecuteNonQuery();
            }
            finally
            {
                this.objconn.Close();
            }
        }


        /// 
        /// insert To coffer table
        /// </summary>
        public void InserCoffer()
        {
            this.objcomm.Connection = objconn;
            this.objcomm.CommandType = System.Data.CommandType.Text;
            // Adds a coffer row with 0, the starting stock that InsertAmount then adds to; the
            // statement takes no parameters.
            this.objcomm.CommandText = "INSERT INTO coffer VALUES(0)";
            this.objconn.Open();
            try
            {
                this.objcomm.ExecuteNonQuery();
            }
            finally
            {
                this.objconn.Close();
            }
        }


    } // end class service
}
