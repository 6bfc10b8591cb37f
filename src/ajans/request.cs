/*
 * Extends customer with one service request's fields, so a request object also carries cus_id, the
 * area fields and the inherited command, adapter, connection and DataSet. req_ser_status is
 * treated as a counter: InsertRequest stores its first value, UpdateServiceRequest lowers it by
 * one, and every select on request except MaxReqID keeps only rows where it is above 0. A request
 * therefore drops out of the listings once the counter reaches 0. SelectReqID and SelectQueue pick
 * the earliest active request by date and then time, and SelectQueue2 lists all active requests in
 * that order. InsertQueue and SelectQueue3 write to and read from a separate queue table, and
 * requests are removed with real DELETE statements instead of a flag.
 */
using System.Data.SqlClient;
using System.Data;



namespace ajans
{
   class request:customer
    {
        /// <summary>
        /// Like the inherited fields, these are strings bound as they are, with null sent as an
        /// empty string.
        /// </summary>
        protected string req_id;
        protected string req_date;
        protected string req_time;
        protected string req_car_class;
        protected string req_car_count;
        protected string req_street;
        protected string req_address;
        protected string req_cus_name;
       
        protected string req_end_street;
        protected string req_end_address;
        protected string req_end_name;
        protected string req_amount;
        protected string req_ser_status;

        /// <summary>
        /// The customer and area constructors run first, so every inherited field also starts
        /// empty.
        /// </summary>
        public request()
        {
            req_id="";
            req_date="";
            req_time="";
            req_car_class = "";
            req_car_count = "";
            req_street = "";
            req_address = "";
            req_cus_name = "";
            req_end_street = "";
            req_end_address = "";
            req_end_name = "";
            req_amount = "";
            req_ser_status="";
            
        }

        public void SetReqID(string reqID)
        {
            req_id = reqID;

        }
        public void SetReqDate(string reqDate)
        {
            req_date = reqDate;

        }
        public void SetReqTime(string reqTime)
        {
            req_time = reqTime;

        }
        public void SetReqCarClass(string reqCarClass)
        {
            req_car_class = reqCarClass;

        }
        public void SetReqCarCount(string reqCarCount)
        {
            req_car_count = reqCarCount;

        }
        public void SetReqStreet(string reqStreet)
        {
            req_street = reqStreet;

        }
        public void SetReqAddress(string reqAddress)
        {
            req_address = reqAddress;

        }
        public void SetReqCusName(string reqCusName)
        {
            req_cus_name = reqCusName;

        }
        public void SetReqEndStreet(string reqEndStreet)
        {
            req_end_street = reqEndStreet;

        }
        public void SetReqEndAddress(string reqEndAddress)
        {
            req_end_address = reqEndAddress;

        }
        public void SetReqEndName(string reqEndName)
        {
            req_end_name = reqEndName;

        }
        public void SetReqAmount(string reqAmount)
        {
            req_amount = reqAmount;
        }
        public void SetReqSerStatus(string reqSerStatus)
        {
            req_ser_status = reqSerStatus;
        }

        
        /// <summary>
        /// Binds fourteen values in column order, with req_car_count placed before req_car_class.
        /// cus_id is the inherited field set through SetCusID. req_ser_status is the starting
        /// counter: inserting "0" makes the row invisible to every active listing straight away.
        /// </summary>
        public void InsertRequest()
        {
            objcomm.Connection = objconn;
            objcomm.Parameters.Clear();
            objcomm.CommandText = "INSERT INTO request VALUES(@req_id,@cus_id,@req_date,@req_time,@req_car_count,@req_car_class,@req_street,@req_address,@req_cus_name,@req_end_street,@req_end_address,@req_end_name,@req_amount,@req_ser_status)";
            objcomm.Parameters.AddWithValue("@req_id", req_id ?? "");
            objcomm.Parameters.AddWithValue("@cus_id", cus_id ?? "");
            objcomm.Parameters.AddWithValue("@req_date", req_date ?? "");
            objcomm.Parameters.AddWithValue("@req_time", req_time ?? "");
            objcomm.Parameters.AddWithValue("@req_car_count", req_car_count ?? "");
            objcomm.Parameters.AddWithValue("@req_car_class", req_car_class ?? "");
            objcomm.Parameters.AddWithValue("@req_street", req_street ?? "");
            objcomm.Parameters.AddWithValue("@req_address", req_address ?? "");
            objcomm.Parameters.AddWithValue("@req_cus_name", req_cus_name ?? "");
            objcomm.Parameters.AddWithValue("@req_end_street", req_end_street ?? "");
            objcomm.Parameters.AddWithValue("@req_end_address", req_end_address ?? "");
            objcomm.Parameters.AddWithValue("@req_end_name", req_end_name ?? "");
            objcomm.Parameters.AddWithValue("@req_amount", req_amount ?? "");
            objcomm.Parameters.AddWithValue("@req_ser_status", req_ser_status ?? "");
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
        /// <summary>
        /// Joins the address parts with '-'. Under SQL Server's default null handling, a NULL part
        /// makes the whole combined address NULL. Only rows whose counter is above '0' are
        /// returned.
        /// </summary>
        public DataSet SelectRequest()
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            objda.SelectCommand.CommandText = "SELECT req_id AS [کد درخواست],req_cus_name AS [نام مشتری], req_date as [تاریخ] ,req_time AS [ساعت], req_ser_status AS [تعداد ماشین], req_car_class AS [کلاس ماشین],req_street + '-' + req_address AS [آدرس مبدا],req_end_street + '-' + req_end_address + '-' + req_end_name AS [آدرس مقصد] FROM request WHERE req_ser_status > '0'";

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

        /// <summary>
        /// Returns the same columns as the listing, plus req_amount without an alias. The result is
        /// empty once the request's counter has reached 0.
        /// </summary>
        public DataSet SelectRequest(string ReqID)
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            objda.SelectCommand.CommandText = "SELECT req_id AS [کد درخواست],req_cus_name AS [نام مشتری], req_date as [تاریخ] ,req_time AS [ساعت], req_ser_status AS [تعداد ماشین], req_car_class AS [کلاس ماشین],req_street + '-' + req_address AS [آدرس مبدا],req_end_street + '-' + req_end_address + '-' + req_end_name AS [آدرس مقصد],req_amount FROM request WHERE req_id=@req_id AND req_ser_status > '0'";
            objda.SelectCommand.Parameters.AddWithValue("@req_id", ReqID ?? "");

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

        /// <summary>
        /// Wraps the name fragment in %, so any active request whose stored customer name contains
        /// it matches.
        /// </summary>
        public DataSet SelectRequest2(string ReqName)
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            objda.SelectCommand.CommandText = "SELECT req_id AS [کد درخواست],req_cus_name AS [نام مشتری], req_date as [تاریخ] ,req_time AS [ساعت], req_ser_status AS [تعداد ماشین], req_car_class AS [کلاس ماشین],req_street + '-' + req_address AS [آدرس مبدا],req_end_street + '-' + req_end_address + '-' + req_end_name AS [آدرس مقصد] FROM request WHERE req_cus_name LIKE" + " '%' + @req_cus_name + '%'" + " AND req_ser_status > '0'";
            objda.SelectCommand.Parameters.AddWithValue("@req_cus_name", ReqName ?? "");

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

        /// <summary>
        /// Keeps active requests whose cus_id is above '0' and exists in the customer table. The
        /// join drops requests without a matching customer, and the customer's delete flag is not
        /// checked.
        /// </summary>
        public DataSet SelectRequestCHK1()
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            objda.SelectCommand.CommandText = "SELECT req_id AS [کد درخواست],req_cus_name AS [نام مشتری], req_date as [تاریخ] ,req_time AS [ساعت], req_ser_status AS [تعداد ماشین], req_car_class AS [کلاس ماشین],req_street + '-' + req_address AS [آدرس مبدا],req_end_street + '-' + req_end_address + '-' + req_end_name AS [آدرس مقصد] FROM request inner join customer on request.cus_id=customer.cus_id WHERE request.cus_id > '0' AND req_ser_status > '0'";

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
        /// <summary>
        /// Keeps active requests with cus_id '0' whose req_street equals the fixed literal.
        /// </summary>
        public DataSet SelectRequestCHK2()
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            objda.SelectCommand.CommandText = "SELECT req_id AS [کد درخواست],req_cus_name AS [نام مشتری], req_date as [تاریخ] ,req_time AS [ساعت], req_ser_status AS [تعداد ماشین], req_car_class AS [کلاس ماشین],req_street + '-' + req_address AS [آدرس مبدا],req_end_street + '-' + req_end_address + '-' + req_end_name AS [آدرس مقصد] FROM request WHERE cus_id = " + "'0' AND req_street=N'حضوری' " + "AND req_ser_status > '0'";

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

        /// <summary>
        /// Keeps active requests with cus_id '0' whose req_cus_name, not req_street, differs from
        /// that same literal. Rows with a NULL req_cus_name fail the != test and are left out.
        /// </summary>
        public DataSet SelectRequestCHK3()
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            objda.SelectCommand.CommandText = "SELECT req_id AS [کد درخواست],req_cus_name AS [نام مشتری], req_date as [تاریخ] ,req_time AS [ساعت], req_ser_status AS [تعداد ماشین], req_car_class AS [کلاس ماشین],req_street + '-' + req_address AS [آدرس مبدا],req_end_street + '-' + req_end_address + '-' + req_end_name AS [آدرس مقصد] FROM request WHERE request.cus_id = " + "'0' AND req_cus_name !=N'حضوری' " + "AND req_ser_status > '0'";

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

        /// <summary>
        /// Returns one row with the number of active requests, or 0 when there are none.
        /// </summary>
        public DataSet SelectRequestCount()
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            objda.SelectCommand.CommandText = "select count(req_id) as [کد درخواست] from request where req_ser_status > '0'";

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

        /// <summary>
        /// Counts one customer's active requests. Requests whose cus_id has no customer row are not
        /// counted, because of the inner join.
        /// </summary>
        public DataSet SelectCustomerRequest(string cusID)
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            objda.SelectCommand.CommandText = "SELECT COUNT(customer.cus_id) AS 'وضعیت' FROM request INNER JOIN customer ON request.cus_id = customer.cus_id WHERE (request.cus_id =@cus_id) AND (request.req_ser_status > '0')";
            objda.SelectCommand.Parameters.AddWithValue("@cus_id", cusID ?? "");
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
        /// <summary>
        /// Counts active requests for every customer except id '0', again only where a matching
        /// customer row exists.
        /// </summary>
        public DataSet SelectCustomerRequest()
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            objda.SelectCommand.CommandText = "SELECT COUNT(customer.cus_id) AS 'وضعیت' FROM request INNER JOIN customer ON request.cus_id = customer.cus_id WHERE (request.cus_id !='0') AND (request.req_ser_status > '0')";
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
        
        /// <summary>
        /// Has no filter, and requests are deleted for real, so the maximum can drop: with ids 1 to
        /// 5, deleting 5 makes the result 4.
        /// </summary>
        public DataSet MaxReqID()
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            objda.SelectCommand.CommandText = "SELECT MAX(req_id) as [MAX] FROM request";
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


        /// <summary>
        /// Removes the row for the req_id field permanently, unlike the flag-based deletes of
        /// customer and area.
        /// </summary>
        public void DeleteRequest()
        {
            objcomm.Connection = objconn;
            objcomm.Parameters.Clear();
            objcomm.CommandText = "DELETE FROM request WHERE  req_id=@req_id";
            objcomm.Parameters.AddWithValue("@req_id", req_id ?? "");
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
       
        /// <summary>
        /// Removes every request except id '0', and binds no parameters.
        /// </summary>
        public void DeleteAllRequest()
        {
            objcomm.Connection = objconn;
            objcomm.CommandText = "DELETE FROM request WHERE  req_id !=" + "'0'";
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
        /// <summary>
        /// Finds the earliest active date, then the earliest active time on that date, then the
        /// active rows at that date and time, and returns the lowest req_id for each amount and car
        /// class. Example: active rows (id 4, d1, t1), (id 7, d1, t1), (id 3, d1, t2) and (id 2,
        /// d2, t0), with d1 before d2. The chosen date is d1 and the chosen time is t1. If ids 4
        /// and 7 share amount and class, one row with id 4 comes back; otherwise two rows do. Dates
        /// and times are ordered by the columns' own type.
        /// </summary>
        public DataSet SelectReqID()
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            objda.SelectCommand.CommandText = "SELECT MIN(req_id) AS [req_id],req_amount,req_car_class  FROM request WHERE(req_time =" +

                "(SELECT MIN(req_time) FROM " + " request WHERE " +
                " (req_date = (SELECT MIN(req_date) FROM " + " request WHERE (req_ser_status > '0')))" +
                "AND(req_ser_status >" + "'" + '0' + "'" + "))) AND (req_date = (SELECT MIN(req_date) FROM request WHERE (req_ser_status > '0'))) AND (req_ser_status > '0') GROUP BY req_amount,req_car_class";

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
       /// <summary>
       /// Uses the same earliest date and time filter as SelectReqID but without grouping, so every
       /// tied request is returned with its date and time joined by a comma as req_datetime.
       /// </summary>
       public DataSet SelectQueue()
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            objda.SelectCommand.CommandText = "SELECT req_id,req_date+','+req_time as req_datetime FROM request WHERE(req_time =" +

                "(SELECT MIN(req_time) FROM " + " request WHERE " +
                " (req_date = (SELECT MIN(req_date) FROM " + " request WHERE (req_ser_status > '0')))" +
                "AND(req_ser_status >" + "'" + '0' + "'" + "))) AND (req_date = (SELECT MIN(req_date) FROM request WHERE (req_ser_status > '0'))) AND (req_ser_status > '0')";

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
       /// <summary>
       /// Lists every active request ordered by date and then time, so the first row is one of the
       /// rows SelectQueue picks. This query compares the counter with a numeric 0, where the
       /// others use the string '0'.
       /// </summary>
       public DataSet SelectQueue2()
       {
           objds.Reset();
           objda.SelectCommand = new SqlCommand();
           objda.SelectCommand.Connection = objconn;
           objda.SelectCommand.CommandText = "SELECT req_id as [کد درخواست],req_cus_name as [نام],req_date as [تاریخ], req_time AS [ساعت] FROM request WHERE req_ser_status > 0 ORDER BY req_date, req_time";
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

       /// <summary>
       /// Lowers the counter of the request in the req_id field by one. Example: a request stored
       /// with 2 stays listed after one call and is hidden after the second. Further calls keep
       /// lowering it, and the row stays hidden.
       /// </summary>
       public void UpdateServiceRequest()
       {
           objcomm.Connection = objconn;
           objcomm.Parameters.Clear();
           objcomm.CommandText = "UPDATE request SET req_ser_status= req_ser_status - " + 1 + "WHERE req_id=@req_id";
           objcomm.Parameters.AddWithValue("@req_id", req_id ?? "");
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
       /// <summary>
       /// Takes its four values as arguments instead of fields, and binds them in the queue table's
       /// column order.
       /// </summary>
       public void InsertQueue(string que_req_id, string que_date, string que_time, string que_alarm)
       {
           objcomm.Connection = objconn;
           objcomm.Parameters.Clear();
           objcomm.CommandText = "INSERT INTO queue VALUES(@que_req_id,@que_date,@que_time,@que_alarm)";
           objcomm.Parameters.AddWithValue("@que_req_id", que_req_id ?? "");
           objcomm.Parameters.AddWithValue("@que_date", que_date ?? "");
           objcomm.Parameters.AddWithValue("@que_time", que_time ?? "");
           objcomm.Parameters.AddWithValue("@que_alarm", que_alarm ?? "");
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
       /// <summary>
       /// Returns the que_req column of every queue row, with no filter or ordering, in a table
       /// named queue.
       /// </summary>
       public DataSet SelectQueue3()
       {
           objds.Reset();
           objda.SelectCommand = new SqlCommand();
           objda.SelectCommand.Connection = objconn;
           objda.SelectCommand.CommandText = "SELECT que_req FROM queue";
           objda.SelectCommand.CommandType = CommandType.Text;
           objconn.Open();    
           try
           {
               objda.Fill(objds, "queue");
           }
           finally
           {
               objconn.Close();   
           }
           return objds;

       }

    }
}
