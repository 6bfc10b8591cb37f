/*
 * Keeps one car's values in fields through the setters and turns them into SQL statements on the
 * car table, using the connection, command, adapter and data set inherited from connection. The
 * write methods read only the fields, so the matching setters must run before InsertCar,
 * UpdateCar, UpdateCarStatus, UpdateCarStatus2 or DeleteCar. The select methods take their filter
 * as an argument instead. Deleting sets car_delete to 1, and the SelectCar listings skip those
 * rows and the row whose car_id is 0. Each select returns the shared inherited data set, which the
 * next select on the same object resets.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace ajans
{
    /// <summary>
    /// Data access for the car table. Every method opens the inherited objconn itself and closes it
    /// again after the statement, also when the statement throws, so the connection is closed
    /// when a method is called.
    /// </summary>
    class car :connection
    {
        /// <summary>
        /// Values for the next write; protected so that driver can send car_id in its own insert
        /// and update.
        /// </summary>
        protected string car_id;
        protected string car_type;
        protected string car_number;
        protected string car_status;
        protected string car_class;
        /// <summary>
        /// Every field starts as an empty string, so a write issued without the matching setter
        /// sends '' for that column.
        /// </summary>
        public car()
        {
            car_id = "";
            car_type = "";
            car_number = "";
            car_status = "";
            car_class = "";
        }

        /// <summary>
        /// The setters store the value unchecked; a null is kept in the field and only replaced by
        /// '' when a statement is built.
        /// </summary>
        public void SetCarID(string carID)
        {
            car_id = carID;
        }
        public void SetCarType(string carType)
        {
            car_type = carType;
        }
        public void SetCarNumber(string carNumber)
        {
            car_number = carNumber;
        }
        public void SetCarStatus(string carStatus)
        {
            car_status = carStatus;
        }
        public void SetCarClass(string carClass)
        {
            car_class = carClass;
        }

        /// <summary>
        /// Values are matched to columns by position, not by name, so the table's column order must
        /// be this one; the sixth column gets a literal 0.
        /// </summary>
        public void InsertCar()
        {
            objcomm.Connection = objconn;
            objcomm.CommandText = "INSERT INTO car VALUES(@car_id,@car_type,@car_number,@car_status,@car_class,0)";
            // objcomm is reused by every write method, so the previous statement's parameters are
            // removed before the new ones are added.
            objcomm.Parameters.Clear();
            objcomm.Parameters.AddWithValue("@car_id", car_id ?? "");
            objcomm.Parameters.AddWithValue("@car_type", car_type ?? "");
            objcomm.Parameters.AddWithValue("@car_number", car_number ?? "");
            objcomm.Parameters.AddWithValue("@car_status", car_status ?? "");
            objcomm.Parameters.AddWithValue("@car_class", car_class ?? "");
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
        public DataSet SelectCar()
        {
            // Reset drops the tables and schema of the previous select, so a DataSet returned
            // earlier by this object is emptied by this call too.
            objds.Reset();
            // A fresh command for each select keeps parameters from an earlier select from
            // carrying over, which is why no Parameters.Clear is needed here.
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            // Lists every car except soft-deleted ones and the row with car_id 0, with the columns
            // renamed to display headers.
            objda.SelectCommand.CommandText = "select car_id as [کد ماشین] , car_type as [نوع ماشین], car_number as [نمره ماشین],car_class as [کلاس ماشین],car_status as [وضعیت] from car WHERE car_id != 0 AND car_delete = 0";
            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "car");
            }
            finally
            {
                objconn.Close();
            }
            return objds;
        }
        public DataSet SelectCar(string carID)
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            // Same filters as the full listing plus an exact id match, so a unique id gives zero
            // or one row, and a deleted car or id 0 gives none. The second column's alias is not
            // the one used in SelectCar, which matters to code that reads columns by name.
            objda.SelectCommand.CommandText = "select car_id as [کد ماشین] , car_type as [نام ماشین], car_number as [نمره ماشین],car_class as [کلاس ماشین], car_status as [وضعیت] from car WHERE car_id=@car_id AND car_id != 0 AND car_delete = 0";
            objda.SelectCommand.Parameters.AddWithValue("@car_id", carID ?? "");
            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "car");
            }
            finally
            {
                objconn.Close();
            }
            return objds;
        }
        public DataSet SelectCar2(string carType)
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            // Substring match on car_type: for "ab" the pattern becomes %ab%, which matches
            // "xaby". An empty or null argument matches every non-null car_type, and any % or _ in
            // the argument act as wildcards.
            objda.SelectCommand.CommandText = "select car_id as [کد ماشین] , car_type as [نام ماشین] ,car_number as [نمره ماشین],car_class as [کلاس ماشین], car_status as [وضعیت] from car WHERE car_type LIKE N'%' + @car_type + N'%' AND car_id !=0 AND car_delete = 0";
            objda.SelectCommand.Parameters.AddWithValue("@car_type", carType ?? "");
            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "car");
            }
            finally
            {
                objconn.Close();
            }
            return objds;
        }
        public void UpdateCar()
        {
            objcomm.Connection = objconn;
            // Only type, number and class change; status and the delete flag keep their values.
            objcomm.CommandText = "UPDATE car SET car_type=@car_type,car_number=@car_number,car_class=@car_class WHERE car_id=@car_id";
            objcomm.Parameters.Clear();
            objcomm.Parameters.AddWithValue("@car_type", car_type ?? "");
            objcomm.Parameters.AddWithValue("@car_number", car_number ?? "");
            objcomm.Parameters.AddWithValue("@car_class", car_class ?? "");
            objcomm.Parameters.AddWithValue("@car_id", car_id ?? "");
            objconn.Open();
            try
            {
                objcomm.ExecuteNonQuery();
                // The connection is closed and reopened between the two statements, and they are
                // not in a transaction, so if the second one fails the car row keeps its new
                // values.
                objconn.Close();
                objcomm.Connection = objconn;
                // Copies the new type and class into every driver row linked to this car, reusing
                // the parameters already on the command.
                objcomm.CommandText = "UPDATE driver SET dvr_car=@car_type,dvr_car_class=@car_class FROM driver INNER JOIN car ON driver.car_id=car.car_id WHERE car.car_id=@car_id";
                objconn.Open();
                objcomm.ExecuteNonQuery();
            }
            finally
            {
                objconn.Close();
            }
        }

        public void UpdateCarStatus()
        {
            objcomm.Connection = objconn;
            // Writes one fixed status text to a single car; UpdateCarStatus2 writes a different
            // fixed text, the same one UpdateAllCarStatus writes.
            objcomm.CommandText = "UPDATE car SET car_status='مشغول' WHERE car_id=@car_id";
            objcomm.Parameters.Clear();
            objcomm.Parameters.AddWithValue("@car_id", car_id ?? "");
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
        public void UpdateCarStatus2()
        {
            objcomm.Connection = objconn;
            objcomm.CommandText = "UPDATE car SET car_status='آزاد' WHERE car_id=@car_id";
            objcomm.Parameters.Clear();
            objcomm.Parameters.AddWithValue("@car_id", car_id ?? "");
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
        public void UpdateAllCarStatus()
        {
            objcomm.Connection = objconn;
            // Touches every row except car_id '0', soft-deleted cars included; the statement has
            // no placeholders, so no parameters are added.
            objcomm.CommandText = "UPDATE car SET car_status='آزاد' WHERE car_id !='0'";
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
        public DataSet MaxCarID()
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            // Reads all rows, soft-deleted ones and row 0 included, so a deleted car's id still
            // counts. On an empty table the single row's MAX column holds DBNull, which a caller
            // deriving the next id has to handle.
            objda.SelectCommand.CommandText = "SELECT MAX(car_id) as [MAX] FROM car";
            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "car");
            }
            finally
            {
                objconn.Close();
            }
            return objds;
        }
        public void DeleteCar()
        {
            objcomm.Connection = objconn;
            // Soft delete: the row stays and MaxCarID still sees its id, but the SelectCar methods
            // and SelectCarDriver no longer return it.
            objcomm.CommandText = ("UPDATE car SET car_delete=1 WHERE car_id=@car_id");
            objcomm.Parameters.Clear();
            objcomm.Parameters.AddWithValue("@car_id", car_id ?? "");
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
        public void DeleteAllCar()
        {
          
            objcomm.Connection = objconn;
            // Marks every car but row 0 as deleted, including cars that already are.
            objcomm.CommandText = ("UPDATE car SET car_delete=1 WHERE  car_id !='0'");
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
