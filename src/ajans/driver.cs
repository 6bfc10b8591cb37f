/*
 * Extends the car data access to the driver table. Setters fill fields, and the insert, update and
 * delete methods turn those fields, plus the inherited car_id set through SetCarID, into
 * statements. Because driver inherits car, it shares the same objconn, objcomm, objda and objds,
 * so a DataSet returned by any select, car or driver, is reset by the next select on the same
 * object. SelectCountDriver alone runs on its own second connection, adapter and data set, so the
 * other selects cannot wipe its result. Deletes are soft, setting dvr_delete to 1, and every query
 * that returns or counts drivers filters dvr_delete=0, except MaxDvrID.
 */
using System.Linq;
using System.Configuration;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace ajans
{
    /// <summary>
    /// Inherits car so the driver queries reuse its connection objects and its car_id field, which
    /// InsertDriver and UpdateDriver send as the driver's car link.
    /// </summary>
    class driver : car
    {
        /// <summary>
        /// Values for the next driver write; all are strings, sent as given, with null replaced by
        /// ''.
        /// </summary>
        protected string dvr_id;
        protected string dvr_name;
        protected string dvr_fname;
        protected string dvr_birthday;
        protected string dvr_marry;
        protected string dvr_address;
        protected string dvr_phone;
        protected string dvr_mobile;
        protected string dvr_car;
        protected string dvr_car_class;
        protected string dvr_recruitdate;
        protected string dvr_status;
        protected string dvr_amount;
        protected string dvr_delete;
        /// <summary>
        /// The second connection is built when the object is created, from the connection string
        /// named ajans in the application configuration; if that entry is missing,
        /// ConnectionStrings returns null and constructing a driver throws.
        /// </summary>
        protected SqlConnection objconnc = new SqlConnection(ConfigurationManager.ConnectionStrings["ajans"].ConnectionString);
        /// <summary>
        /// Used only by SelectCountDriver, so its count survives the Reset calls made by the other
        /// selects.
        /// </summary>
        protected SqlCommand objcommc = new SqlCommand();
        protected SqlDataAdapter objdac = new SqlDataAdapter();
        protected DataSet objdsc = new DataSet();

        /// <summary>
        /// The base car constructor runs first; car_id is cleared again here, so every field, the
        /// inherited car_id included, starts as ''.
        /// </summary>
        public driver()
        {
            dvr_id = "";
            dvr_name = "";
            dvr_fname = "";
            dvr_birthday = "";
            dvr_marry = "";
            dvr_address = "";
            dvr_phone = "";
            dvr_mobile = "";
            dvr_car = "";
            dvr_car_class = "";
            car_id = "";
            dvr_recruitdate="";
            dvr_status = "";
            dvr_amount = "";
            dvr_delete = "";
        }
        /// <summary>
        /// Setters store values unchecked; they must run before the write methods, because those
        /// read only the fields.
        /// </summary>
        public void SetDvrID(string dvrID)
        {
            dvr_id = dvrID;
        }
        public void SetDvrName(string dvrName)
        {
            dvr_name = dvrName;
        }
        public void SetDvrFname(string dvrFname)
        {
            dvr_fname = dvrFname;
        }
        public void SetDvrBir(string dvrBir)
        {
            dvr_birthday = dvrBir;
        }
        public void SetDvrMarry(string dvrMarry)
        {
            dvr_marry = dvrMarry;
        }
        public void SetDvrAddress(string dvrAddress)
        {
            dvr_address = dvrAddress;
        }
        public void SetDvrPhone(string dvrPhone)
        {
            dvr_phone = dvrPhone;
        }
        public void SetDvrMobile(string dvrMobile)
        {
            dvr_mobile = dvrMobile;
        }
        public void SetDvrCar(string dvrCar)
        {
            dvr_car = dvrCar;
        }
        public void SetDvrCarClass(string dvrCarClass)
        {
            dvr_car_class = dvrCarClass;
        }
        public void SetDvrRec(string dvrRec)
        {
            dvr_recruitdate = dvrRec;
        }
        public void SetDvrStatus(string dvrStatus)
        {
            dvr_status = dvrStatus;
        }
        public void SetDvrAmount(string dvrAmount)
        {
            dvr_amount = dvrAmount;
        }
        public void SetDvrDelete(string dvrDelete)
        {
            dvr_delete = dvrDelete;
        }

        /// <summary>
        /// Fifteen values are matched by column position, so the table's column order must be
        /// exactly this one. car_id comes from SetCarID. The delete flag comes from SetDvrDelete
        /// rather than from a literal as in InsertCar, so it is sent as '' unless that setter ran.
        /// </summary>
        public void InsertDriver()
        {
            objcomm.Connection = objconn;
            objcomm.CommandText = "INSERT INTO driver VALUES(@dvr_id,@dvr_name,@dvr_fname,@dvr_birthday,@dvr_marry,@dvr_address,@dvr_phone,@dvr_mobile,@dvr_car,@car_id,@dvr_recruitdate,@dvr_status,@dvr_car_class,@dvr_amount,@dvr_delete)";
            objcomm.Parameters.Clear();
            objcomm.Parameters.AddWithValue("@dvr_id", dvr_id ?? "");
            objcomm.Parameters.AddWithValue("@dvr_name", dvr_name ?? "");
            objcomm.Parameters.AddWithValue("@dvr_fname", dvr_fname ?? "");
            objcomm.Parameters.AddWithValue("@dvr_birthday", dvr_birthday ?? "");
            objcomm.Parameters.AddWithValue("@dvr_marry", dvr_marry ?? "");
            objcomm.Parameters.AddWithValue("@dvr_address", dvr_address ?? "");
            objcomm.Parameters.AddWithValue("@dvr_phone", dvr_phone ?? "");
            objcomm.Parameters.AddWithValue("@dvr_mobile", dvr_mobile ?? "");
            objcomm.Parameters.AddWithValue("@dvr_car", dvr_car ?? "");
            objcomm.Parameters.AddWithValue("@car_id", car_id ?? "");
            objcomm.Parameters.AddWithValue("@dvr_recruitdate", dvr_recruitdate ?? "");
            objcomm.Parameters.AddWithValue("@dvr_status", dvr_status ?? "");
            objcomm.Parameters.AddWithValue("@dvr_car_class", dvr_car_class ?? "");
            objcomm.Parameters.AddWithValue("@dvr_amount", dvr_amount ?? "");
            objcomm.Parameters.AddWithValue("@dvr_delete", dvr_delete ?? "");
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
        public DataSet SelectDriver()
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            // All active drivers, with first and family name joined by one space into a single
            // column, and every column renamed to a display header.
            objda.SelectCommand.CommandText = "SELECT dvr_id as [کد راننده] , dvr_name + ' ' + dvr_fname as [نام و نام خانوادگی], dvr_birthday as [تاریخ تولد],dvr_address as [آدرس],dvr_phone as [تلفن],dvr_mobile as [موبایل],dvr_car as [نام ماشین],dvr_car_class as [کلاس ماشین],car_id as [کد ماشین],dvr_recruitdate as [تاریخ استخدام] FROM driver where dvr_delete=0";
            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "driver");
            }
            finally
            {
                objconn.Close();
            }
            return objds;
        }
        public DataSet SelectDriver3(string dvrID)
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            // Unlike SelectDriver, this returns first and family name as separate columns and adds
            // the marital column; a unique id gives zero or one row.
            objda.SelectCommand.CommandText = "SELECT dvr_id as [کد راننده] , dvr_name as [نام], dvr_fname as [نام خانوادگی], dvr_birthday as [سال تولد], dvr_marry as [تاهل],dvr_address as [آدرس],dvr_phone as [تلفن ثابت],dvr_mobile as [موبایل],dvr_car as [نام ماشین],car_id as [کد ماشین],dvr_recruitdate as [تاریخ استخدام],dvr_car_class as [کلاس ماشین] FROM driver WHERE dvr_id=@dvr_id and dvr_delete=0";
            objda.SelectCommand.Parameters.AddWithValue("@dvr_id", dvrID ?? "");
            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "driver");
            }
            finally
            {
                objconn.Close();
            }
            return objds;
        }
        public DataSet SelectCountDriver(string dvrID)
        {
            // Clear, unlike Reset, keeps the driver table and its columns in objdsc and drops only
            // the rows, so after each call the table holds exactly the one new row.
            objdsc.Clear();
            objdac.SelectCommand = new SqlCommand();
            objdac.SelectCommand.Connection = objconnc;
            // Always yields one row. Its count is 0 when no active driver has this id, so a caller
            // can test whether an id is free among active drivers. A soft-deleted id also counts
            // as 0 even though its row still exists.
            objdac.SelectCommand.CommandText = "SELECT COUNT(dvr_id) AS 'count' FROM driver WHERE (dvr_id = @dvr_id) and dvr_delete=0";
            objdac.SelectCommand.Parameters.AddWithValue("@dvr_id", dvrID ?? "");
            objdac.SelectCommand.CommandType = CommandType.Text;
            objconnc.Open();
            try
            {
                objdac.Fill(objdsc, "driver");
            }
            finally
            {
                objconnc.Close();
            }
            return objdsc;
        }
        public DataSet SelectDriver(string dvrID)
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            // Same columns and headers as the full listing, restricted to one id.
            objda.SelectCommand.CommandText = "SELECT dvr_id as [کد راننده] , dvr_name + ' ' + dvr_fname as [نام و نام خانوادگی], dvr_birthday as [تاریخ تولد],dvr_address as [آدرس],dvr_phone as [تلفن],dvr_mobile as [موبایل],dvr_car as [نام ماشین],dvr_car_class as [کلاس ماشین],car_id as [کد ماشین],dvr_recruitdate as [تاریخ استخدام] FROM driver WHERE dvr_id=@dvr_id and dvr_delete=0";
            objda.SelectCommand.Parameters.AddWithValue("@dvr_id", dvrID ?? "");
            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "driver");
            }
            finally
            {
                objconn.Close();
            }
            return objds;
        }
        public DataSet SelectDriverID(string dvrID)
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            // A shorter column set that adds dvr_status, which the other listings with named
            // columns do not return.
            objda.SelectCommand.CommandText = "SELECT dvr_id as [کد راننده] , dvr_name + ' ' + dvr_fname as [نام و نام خانوادگی], dvr_car as [نام ماشین],dvr_car_class as [کلاس ماشین],car_id as [کد ماشین],dvr_status as [وضعیت] FROM driver WHERE dvr_id=@dvr_id and dvr_delete=0";
            objda.SelectCommand.Parameters.AddWithValue("@dvr_id", dvrID ?? "");
            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "driver");
            }
            finally
            {
                objconn.Close();
            }
            return objds;
        }
        public DataSet SelectDriver(string dvrName,string dvrFname)
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            // Both parts are substring matches on the joined name. For "ab" and "cd" the pattern
            // is %ab% %cd%, which matches "xab ycd". With both arguments empty the pattern %% %%
            // matches any non-null joined name, since the joined value always holds the space. A
            // name part that itself contains a space can satisfy the pattern across the join.
            objda.SelectCommand.CommandText = "SELECT dvr_id as [کد راننده] , dvr_name + ' ' + dvr_fname as [نام و نام خانوادگی], dvr_birthday as [تاریخ تولد],dvr_address as [آدرس],dvr_phone as [تلفن],dvr_mobile as [موبایل],dvr_car as [نام ماشین],dvr_car_class as [کلاس ماشین],car_id as [کد ماشین],dvr_recruitdate as [تاریخ استخدام] FROM driver WHERE (dvr_name + ' ' + dvr_fname LIKE '%' + @dvr_name + '%'+' '+'%' + @dvr_fname + '%') and dvr_delete=0";
            objda.SelectCommand.Parameters.AddWithValue("@dvr_name", dvrName ?? "");
            objda.SelectCommand.Parameters.AddWithValue("@dvr_fname", dvrFname ?? "");
            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "driver");
            }
            finally
            {
                objconn.Close();
            }
            return objds;
        }
        public DataSet SelectDriver2(string dvrCar)
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            // Substring match on the car name copied into the driver row, not on the car table, so
            // it sees the values that UpdateCar and UpdateDriver last wrote there.
            objda.SelectCommand.CommandText = "SELECT dvr_id as [کد راننده] , dvr_name + ' ' + dvr_fname as [نام و نام خانوادگی], dvr_birthday as [تاریخ تولد], dvr_address as [آدرس],dvr_phone as [تلفن],dvr_mobile as [موبایل],dvr_car as [نام ماشین],dvr_car_class as [کلاس ماشین],car_id as [کد ماشین],dvr_recruitdate as [تاریخ استخدام] FROM driver WHERE dvr_car LIKE '%' + @dvr_car + '%' and dvr_delete=0";
            objda.SelectCommand.Parameters.AddWithValue("@dvr_car", dvrCar ?? "");
            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "driver");
            }
            finally
            {
                objconn.Close();
            }
            return objds;
        }
        public DataSet SelectCarDriver(string carID)
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            // Counts active drivers whose car_id is this id and whose car row is not deleted; 0
            // means no such driver is linked to that car. The INNER JOIN drops drivers whose
            // car_id has no car row.
            objda.SelectCommand.CommandText = "SELECT COUNT(car.car_id) AS 'وضعیت' FROM driver INNER JOIN  car ON driver.car_id = car.car_id WHERE (driver.car_id = @car_id) and (driver.dvr_delete=0) and (car.car_delete=0)";
            objda.SelectCommand.Parameters.AddWithValue("@car_id", carID ?? "");
            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "driver");
            }
            finally
            {
                objconn.Close();
            }
            return objds;
        }
        public DataSet SelectCarDriver()
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            // Same count over every car but car 0, giving how many active drivers are linked to a
            // car that is not deleted.
            objda.SelectCommand.CommandText = "SELECT COUNT(car.car_id) AS 'وضعیت' FROM driver INNER JOIN  car ON driver.car_id = car.car_id WHERE (driver.car_id != '0') and (driver.dvr_delete=0) and (car.car_delete=0)";
            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "driver");
            }
            finally
            {
                objconn.Close();
            }
            return objds;
        }

        public DataSet MaxDvrID()
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            // Reads every row, soft-deleted ones included, so a deleted driver's id still counts;
            // on an empty table the MAX value is DBNull.
            objda.SelectCommand.CommandText = "SELECT MAX(dvr_id) as [MAX] FROM driver";
            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "driver");
            }
            finally
            {
                objconn.Close();
            }
            return objds;
        }
        /// <summary>
        /// Fills a new DataTable instead of objds, so the result is unaffected by later selects on
        /// this object. Because of select *, it carries the raw column names, dvr_status and
        /// dvr_delete included.
        /// </summary>
        public DataTable SelectDriverReport(string dvrID)
        {
            DataTable dt = new DataTable();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            objda.SelectCommand.CommandText = "select * from driver where dvr_id=@dvr_id and dvr_delete=0";
            objda.SelectCommand.Parameters.AddWithValue("@dvr_id", dvrID ?? "");
            objda.SelectCommand.Connection = objconn;
            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(dt);
            }
            finally
            {
                objconn.Close();
            }
            return dt;
        }
        public void UpdateDriverStatus()
        {
            objcomm.Connection = objconn;
            // Sets one driver's status to '0'; among these methods it is the only one that changes
            // dvr_status after the insert.
            objcomm.CommandText = "UPDATE driver SET dvr_status='0' WHERE dvr_id=@dvr_id";
            objcomm.Parameters.Clear();
            objcomm.Parameters.AddWithValue("@dvr_id", dvr_id ?? "");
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
        public void DeleteDriver()
        {
            objcomm.Connection = objconn;
            // Soft delete: the row stays, SelectCountDriver then reports 0 for this id, and
            // MaxDvrID still counts it.
            objcomm.CommandText = ("update driver set dvr_delete=1 WHERE  dvr_id=@dvr_id");
            objcomm.Parameters.Clear();
            objcomm.Parameters.AddWithValue("@dvr_id", dvr_id ?? "");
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
        public void DeleteAllDriver()
        {
            objcomm.Connection = objconn;
            // Marks every driver but id '0' as deleted, including drivers that already are; the
            // statement has no placeholders, so no parameters are added.
            objcomm.CommandText = ("update driver set dvr_delete=1 WHERE  dvr_id !='0'");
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
        public void UpdateDriver()
        {
            objcomm.Connection = objconn;
            // Changes only the car link and the car name and class copied into the driver row; the
            // car rows, their status included, are not touched here.
            objcomm.CommandText = "UPDATE driver SET dvr_car=@dvr_car,dvr_car_class=@dvr_car_class,car_id=@car_id WHERE dvr_id=@dvr_id";
            objcomm.Parameters.Clear();
            objcomm.Parameters.AddWithValue("@dvr_car", dvr_car ?? "");
            objcomm.Parameters.AddWithValue("@dvr_car_class", dvr_car_class ?? "");
            objcomm.Parameters.AddWithValue("@car_id", car_id ?? "");
            objcomm.Parameters.AddWithValue("@dvr_id", dvr_id ?? "");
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
        public void UpdateDriver2()
        {
            objcomm.Connection = objconn;
            // Updates the name and contact columns only; birthday, marital, recruit date, car and
            // status keep their values, so fields set for those columns are ignored here.
            objcomm.CommandText = "UPDATE driver SET dvr_name=@dvr_name,dvr_fname=@dvr_fname,dvr_phone=@dvr_phone,dvr_mobile=@dvr_mobile,dvr_address=@dvr_address WHERE dvr_id=@dvr_id";
            objcomm.Parameters.Clear();
            objcomm.Parameters.AddWithValue("@dvr_name", dvr_name ?? "");
            objcomm.Parameters.AddWithValue("@dvr_fname", dvr_fname ?? "");
            objcomm.Parameters.AddWithValue("@dvr_phone", dvr_phone ?? "");
            objcomm.Parameters.AddWithValue("@dvr_mobile", dvr_mobile ?? "");
            objcomm.Parameters.AddWithValue("@dvr_address", dvr_address ?? "");
            objcomm.Parameters.AddWithValue("@dvr_id", dvr_id ?? "");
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
