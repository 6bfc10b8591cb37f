/*
 * Manages the drivers' presence queue in the present table and the counter kept in the count
 * table. A present row with prs_status '0' is waiting and one with '1' has been served. Most
 * queries filter on '0', and the queue runs in ascending prs_id order, so the smallest waiting
 * prs_id is next. Callers fill the fields through the Set methods before InsertPresent,
 * ServiceCarCount or DeletePresent, which read them, while query methods take their input as
 * arguments. Each method opens the instance's own connection around its statements and closes it
 * in finally.
 */
using System.Linq;
using System.Configuration;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;

namespace ajans
{
    class present
    {
        /// <summary>
        /// These hold row values for the write methods. They are empty until a Set method runs and
        /// are kept across calls, so a later write reuses them unless they are set again.
        /// </summary>
        protected string prs_id;
        protected string dvr_id;
        protected string prs_date;      
        protected string prs_time;
        protected string prs_status;
        /// <summary>
        /// Built when the object is constructed. If the "ajans" connection string is missing, the
        /// indexer returns null and construction throws.
        /// </summary>
        protected SqlConnection objconn = new SqlConnection(ConfigurationManager.ConnectionStrings["ajans"].ConnectionString);
        /// <summary>
        /// Every write method shares this command, so each one that adds parameters clears the
        /// collection first.
        /// </summary>
        protected SqlCommand objcomm = new SqlCommand();
        protected SqlDataAdapter objda = new SqlDataAdapter();
        
        /// <summary>
        /// There is one DataSet per instance. Every select resets, refills and returns this same
        /// object, so a DataSet obtained earlier is emptied by the next select on the same present;
        /// read results before querying again.
        /// </summary>
        protected DataSet objds = new DataSet();

        
        public present()
        {
            prs_id = "";
            dvr_id = "";
            prs_date = "";
            prs_time = "";
            prs_status = "";
        }
        public void SetPrsID(string prsID)
        {
            prs_id = prsID;
        }
        public void SetDvrID(string dvrID)
        {
            dvr_id = dvrID;
        }
        public void SetPrsDate(string prsDate)
        {
            prs_date = prsDate;
        }
        public void SetPrsTime(string prsTime)
        {
            prs_time = prsTime;
        }
        public void SetPrsStatus(string prsStatus)
        {

            prs_status = prsStatus;
        }

        /// <summary>
        /// Reads the five fields set earlier; a null field is sent as an empty string.
        /// </summary>
        public void InsertPresent()
        {
            objcomm.Connection = objconn;
            // The five values go in by column position, prs_id included, so the caller supplies
            // the id, for example from next_code applied to MaxPrsID.
            objcomm.CommandText = "INSERT INTO present VALUES(@prsID,@dvrID,@prsDate,@prsTime,@prsStatus)";
            objcomm.Parameters.Clear();
            objcomm.Parameters.AddWithValue("@prsID", prs_id ?? "");
            objcomm.Parameters.AddWithValue("@dvrID", dvr_id ?? "");
            objcomm.Parameters.AddWithValue("@prsDate", prs_date ?? "");
            objcomm.Parameters.AddWithValue("@prsTime", prs_time ?? "");
            objcomm.Parameters.AddWithValue("@prsStatus", prs_status ?? "");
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
        public void ServiceCarCount()
        {
            objcomm.Connection = objconn;
            // Sets status to '1', served, as InsertService does, so the entry leaves the waiting
            // set.
            objcomm.CommandText = "UPDATE present SET prs_status='1' WHERE prs_id =@prsID";
            objcomm.Parameters.Clear();
            // Uses the id last passed to SetPrsID.
            objcomm.Parameters.AddWithValue("@prsID", prs_id ?? "");
            objconn.Open();
            try
            {
                objcomm.ExecuteNonQuery();
                // The connection is closed and reopened between the two updates. They are separate
                // statements, so if the second one throws, the status change has already been
                // saved.
                objconn.Close();

                // The filter is count > 0, so a count of 0 stays 0 and the counter never goes
                // negative.
                objcomm.CommandText = "UPDATE count SET count= count - " + 1 + " WHERE count > 0 ";
                objconn.Open();
                objcomm.ExecuteNonQuery();
            }
            finally
            {
                objconn.Close();
            }


        }
        public DataSet SelectPresent()
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;

            // Lists the waiting entries with no join, so entries whose driver is missing from
            // driver are listed too; no order is requested.
            objda.SelectCommand.CommandText = "select prs_id as [کد حضور] , dvr_id as [کد راننده] ,prs_date as [تاریخ], prs_time as [ساعت] from present where prs_status='0' ";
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
        public DataSet SelectDvrPresent(string prsID)
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;

            // Looks up one entry by id whatever its status, so served entries are found as well.
            objda.SelectCommand.CommandText = "select prs_id as [کد حضور] , dvr_id as [کد راننده] ,prs_date as [تاریخ], prs_time as [ساعت] from present WHERE prs_id=@prsID";
            objda.SelectCommand.Parameters.AddWithValue("@prsID", prsID ?? "");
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
        public DataSet SelectDvrPresent2(string dvrID)
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;

            // Returns only this driver's waiting entries; an empty table means the driver has no
            // waiting entry.
            objda.SelectCommand.CommandText = @"select prs_id as [کد حضور] , dvr_id as [کد راننده] ,prs_date as [تاریخ], prs_time as [ساعت] from present WHERE (prs_status = '0') AND dvr_id=@dvrID";
            objda.SelectCommand.Parameters.AddWithValue("@dvrID", dvrID ?? "");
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
        public DataSet SelectPresent2(string PrsID)
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;

            // Because of the inner join and the status filter, a served entry or one whose driver
            // is not in driver gives no rows.
            objda.SelectCommand.CommandText = @"SELECT present.dvr_id as [کد راننده],dvr_name+' '+dvr_fname as [نام راننده],dvr_car_class as [کلاس ماشین] FROM present INNER JOIN driver ON present.dvr_id=driver.dvr_id WHERE prs_id=@prsID AND prs_status='0'";
            objda.SelectCommand.Parameters.AddWithValue("@prsID", PrsID ?? "");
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
        public DataSet SelectPresentDriver()
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;

            // The waiting queue in serving order, smallest prs_id first, with each driver's name
            // and car class.
            objda.SelectCommand.CommandText = @"select prs_id as [کد حضور] , present.dvr_id as [کد راننده] ,dvr_name + ' ' + dvr_fname as [نام راننده], dvr_car_class as [کلاس ماشین] FROM present INNER JOIN driver ON present.dvr_id=driver.dvr_id WHERE prs_status='0' ORDER BY prs_id ";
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
        public DataSet SelectDriverPresent(string dvrID)
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;

            // Returns one row with the number of the driver's waiting entries, where 0 means none.
            // COUNT always returns a row, so the table is never empty.
            objda.SelectCommand.CommandText = "SELECT COUNT(present.dvr_id) AS 'وضعیت' FROM present INNER JOIN driver ON present.dvr_id = driver.dvr_id WHERE (present.prs_status = '0') AND (present.dvr_id = @dvrID)";
            objda.SelectCommand.Parameters.AddWithValue("@dvrID", dvrID ?? "");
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
        public DataSet SelectDriverPresent()
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;

            // Counts waiting entries for all drivers except dvr_id '0'. Because of the join and
            // that exclusion, the result can differ from SelectPresentCount.
            objda.SelectCommand.CommandText = @"SELECT COUNT(present.dvr_id) AS 'وضعیت' FROM present INNER JOIN driver ON present.dvr_id = driver.dvr_id WHERE (present.prs_status = '0') AND (present.dvr_id != '0')";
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
        public DataSet SelectTopCar()
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;

            // The class literal must equal the stored dvr_car_class exactly; the N prefix keeps
            // the Persian text Unicode so it compares correctly. SelectMiddleCar and
            // SelectButtonCar differ only in this literal.
            objda.SelectCommand.CommandText = @"SELECT COUNT(prs_id) as [کد حضور] FROM present  INNER JOIN  driver ON present.dvr_id = driver.dvr_id WHERE prs_status='0' AND dvr_car_class=N'مدل بالا'";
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
        public DataSet SelectMiddleCar()
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;

            // The same count for the middle class literal; it is zero when no waiting driver has
            // that class.
            objda.SelectCommand.CommandText = @"SELECT COUNT(prs_id) as [کد حضور] FROM present  INNER JOIN  driver ON present.dvr_id = driver.dvr_id WHERE prs_status='0' AND dvr_car_class=N'مدل متوسط'";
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
        public DataSet SelectButtonCar()
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;

            // The same count for the third class literal.
            objda.SelectCommand.CommandText = @"SELECT COUNT(prs_id) as [کد حضور] FROM present  INNER JOIN  driver ON present.dvr_id = driver.dvr_id WHERE prs_status='0' AND dvr_car_class=N'مدل پایین'";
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
        public DataSet SelectPresent(string dvrID)
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;

            // The inner query finds the driver's latest entry by highest prs_id, and the outer
            // query returns its id and status, whether waiting or served. For a driver with no
            // entries MAX is null, nothing matches and the table comes back empty.
            objda.SelectCommand.CommandText = "SELECT prs_id as [کد حضور], prs_status as [وضعیت سرویس] FROM present WHERE (prs_id =(SELECT MAX(prs_id) FROM present WHERE (dvr_id =@dvrID)))";
            objda.SelectCommand.Parameters.AddWithValue("@dvrID", dvrID ?? "");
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
        public DataSet SelectPresentCount()
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;

            // Counts waiting rows directly, so entries whose driver is missing from driver are
            // included.
            objda.SelectCommand.CommandText = "SELECT COUNT(prs_id) as [کد حضور] FROM present WHERE prs_status='0'";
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
        
        public DataSet SelectCarCount()
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;

            // Reads the whole count table, which the code treats as a single row. If the table is
            // empty, first() turns the result into "0", and InsertCount can put the row back.
            objda.SelectCommand.CommandText = "select count as [تعداد] from count ";
            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "count");
            }
            finally
            {
                objconn.Close();
            }
            return objds;
        }
        public DataSet SelectPrsID()
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;

            // MIN picks the waiting entry with the smallest prs_id, which is the next one to
            // serve. With none waiting, MIN still returns one row holding DBNull, so first() does
            // not fall back to "0" here.
            objda.SelectCommand.CommandText = @"select MIN(prs_id) as [کد حضور] from present INNER JOIN driver ON present.dvr_id=driver.dvr_id WHERE prs_status ='0'";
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
        public DataSet SelectPrsID(string reqCarClass)
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;

            // The same choice limited to one car class; the argument must match dvr_car_class
            // exactly.
            objda.SelectCommand.CommandText = "select MIN(prs_id) as [کد حضور] from present INNER JOIN driver ON present.dvr_id=driver.dvr_id WHERE prs_status ='0' AND dvr_car_class=@carClass";
            objda.SelectCommand.Parameters.AddWithValue("@carClass", reqCarClass ?? "");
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
        public DataSet MaxPrsID()
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;

            // The alias MAX is the column name next_code reads. A maximum of 41 makes next_code
            // return "42", and an empty table makes it return "1".
            objda.SelectCommand.CommandText = @"SELECT MAX(prs_id) as [MAX] FROM present";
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
         
        public void DeletePresent()
        {
            objcomm.Connection = objconn;
            // Removes the entry whatever its status and leaves the count table unchanged.
            objcomm.CommandText = "DELETE FROM present WHERE  prs_id=@prsID";
            objcomm.Parameters.Clear();
            objcomm.Parameters.AddWithValue("@prsID", prs_id ?? "");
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
        public void DeleteAllPresent()
        {
            objcomm.Connection = objconn;
            // Clears the whole waiting queue; served rows ('1') are kept.
            objcomm.CommandText = @"DELETE FROM present WHERE  prs_status ='0'";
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

        public void UpdateCountPresent()
        {
            objcomm.Connection = objconn;
            // Unlike ServiceCarCount, there is no count > 0 filter, so a count of 0 becomes -1.
            objcomm.CommandText = "UPDATE count SET count= count - '" + 1+ "'";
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
        public void UpdateCountPresent2()
        {
            objcomm.Connection = objconn;

            // Adds one to every count row; this is the counterpart of UpdateCountPresent.
            objcomm.CommandText = "UPDATE count SET count= count + '" + 1 + "'";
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
        /// Puts back the counter row, for when the count table is empty.
        /// </summary>
        public void InsertCount()
        {
            objcomm.Connection = objconn;
            // Starts the counter at zero. The count updates in this class have no key filter, so
            // they apply to every row in count.
            objcomm.CommandText = "INSERT INTO count VALUES(0)";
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
        public void UpdateCountNull()
        {
            objcomm.Connection = objconn;

            // Sets every count row back to zero, whatever it held.
            objcomm.CommandText = "UPDATE count SET count='0'";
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
