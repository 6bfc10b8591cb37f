/*
 * Keeps one area's id, address and amount in fields filled through the setters, and runs SQL
 * against the area table using the command, adapter, connection and DataSet fields inherited from
 * connection. The write methods (insert, update, soft delete) read those fields, while the select
 * methods take their filter as an argument and return the shared DataSet. Every method opens the
 * shared connection just before executing and closes it in a finally block, so the connection is
 * closed again even when the query throws. The listing and search queries leave out area_id 0 and
 * rows flagged area_delete=1, but MaxAreaID looks at every row.
 */
using System.Data.SqlClient;
using System.Data;


namespace ajans
{
    class area:connection
    {
        /// <summary>
        /// All three values are strings and are bound to SQL parameters as they are, so the server
        /// converts them to the column types; a null passed to a setter is sent as an empty string.
        /// </summary>
        protected string area_id;
        protected string area_address;
        protected string area_amount;

        /// <summary>
        /// Every field starts empty, so InsertArea called without any setter inserts three empty
        /// strings.
        /// </summary>
        public area()
        {
                area_id="";
                area_address="";
                area_amount="";
        }

        public void SetAreaID(string areaID)
        {
            area_id = areaID;
        }
        public void SetAreaAddress(string areaAddress)
        {
            area_address = areaAddress;
        }
        public void SetAreaAmount(string areaAmount)
        {
            area_amount = areaAmount;
        }



        /// <summary>
        /// Binds the three fields in column order and adds a literal 0 as the fourth value, so the
        /// VALUES list must match the table's column order. Parameters are cleared first because
        /// objcomm is shared with the other write methods and would still hold their parameters.
        /// </summary>
        public void InsertArea()
        {
            objcomm.Connection = objconn;
            objcomm.Parameters.Clear();
            objcomm.CommandText = "INSERT INTO area VALUES(@area_id,@area_address,@area_amount,0)";
            objcomm.Parameters.AddWithValue("@area_id", area_id ?? "");
            objcomm.Parameters.AddWithValue("@area_address", area_address ?? "");
            objcomm.Parameters.AddWithValue("@area_amount", area_amount ?? "");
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
        /// Resets the shared DataSet before filling it. The same instance is returned every time,
        /// so this also empties a DataSet returned by an earlier call on this object. A fresh
        /// SqlCommand is created so no parameters from a previous select carry over. Rows come back
        /// under display aliases in a table named area.
        /// </summary>
        public DataSet SelectArea()
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            objda.SelectCommand.CommandText = "select area_id as [کد منطقه] , area_address as [نام منطقه] ,area_amount as [مبلغ] from area WHERE area_id !=0 and area_delete=0";

            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "area");
            }
            finally
            {
                objconn.Close();
            }

            return objds;

        }
        /// <summary>
        /// Matches one id exactly, so the result table is empty when the id is 0, flagged as
        /// deleted or absent.
        /// </summary>
        public DataSet SelectArea(string areaID)
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            objda.SelectCommand.CommandText = "select area_id as [کد منطقه] , area_address as [نام منطقه] ,area_amount as [مبلغ] from area WHERE area_id=@area_id AND area_id != 0" + " AND area_delete=0";
            objda.SelectCommand.Parameters.AddWithValue("@area_id", areaID ?? "");

            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "area");
            }
            finally
            {
                objconn.Close();
            }

            return objds;

        }
        /// <summary>
        /// Wraps the text in % on both sides, so "nor" becomes '%nor%' and matches "north". A % or
        /// _ typed by the caller still acts as a wildcard.
        /// </summary>
        public DataSet SelectArea2(string areaAddress)
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            objda.SelectCommand.CommandText = "select area_id as [کد منطقه] , area_address as [نام منطقه] ,area_amount as [مبلغ] from area WHERE area_address LIKE" + " '%' + @area_address + '%'" + " AND area_id != 0" + " AND area_delete=0";
            objda.SelectCommand.Parameters.AddWithValue("@area_address", areaAddress ?? "");

            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "area");
            }
            finally
            {
                objconn.Close();
            }

            return objds;

        }

        /// <summary>
        /// Adds no wildcards, so the caller supplies the pattern: "no%" gives a prefix match, and
        /// text without wildcards matches only equal addresses.
        /// </summary>
        public DataSet SelectArea3(string areaAddress)
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            objda.SelectCommand.CommandText = "select area_id as [کد منطقه] , area_address as [نام منطقه] ,area_amount as [مبلغ] from area WHERE area_address LIKE" + " @area_address" + " AND area_id != 0" + " AND area_delete=0";
            objda.SelectCommand.Parameters.AddWithValue("@area_address", areaAddress ?? "");

            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "area");
            }
            finally
            {
                objconn.Close();
            }

            return objds;

        }

        /// <summary>
        /// Has no filter, so deleted rows and id 0 are counted. With ids 0, 3 and 7, where 7 is
        /// flagged deleted, the result is 7. An empty table gives one row holding DBNull.
        /// </summary>
        public DataSet MaxAreaID()
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            objda.SelectCommand.CommandText = "SELECT MAX(area_id) as [MAX] FROM area";
            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "area");
            }
            finally
            {
                objconn.Close();
            }
            return objds;
        }

        /// <summary>
        /// Takes the smallest amount among listed areas only, and returns one row holding DBNull
        /// when no area qualifies.
        /// </summary>
        public DataSet SelectMinAmount()
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            objda.SelectCommand.CommandText = "select MIN(area_amount) as [هزینه شهری] FROM area WHERE area_id != 0 AND area_delete=0";
            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "area");

            }
            finally
            {
                objconn.Close();
            }
            return objds;
        
        }
        /// <summary>
        /// Deletes softly by setting the flag for the id in the area_id field. The row stays in the
        /// table, so its id still counts in MaxAreaID.
        /// </summary>
        public void DeleteArea()
        {
            objcomm.Connection = objconn;
            objcomm.Parameters.Clear();
            objcomm.CommandText = "UPDATE area SET area_delete=1 WHERE  area_id=@area_id";
            objcomm.Parameters.AddWithValue("@area_id", area_id ?? "");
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
        /// Flags every area except the one with id '0'. The command binds no parameters.
        /// </summary>
        public void DeleteAllArea()
        {
            objcomm.Connection = objconn;
            objcomm.CommandText = "UPDATE area SET area_delete=1 WHERE  area_id != " + "'0'";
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
        /// Runs two statements that share one parameter set: first the area row, then the street
        /// copied onto customers in that area. The connection is closed and reopened between them.
        /// If the first statement throws, the second is skipped and finally closes the connection.
        /// If the second throws, the first stays applied, because no transaction wraps them.
        /// </summary>
        public void UpdateArea()
        {
            objcomm.Connection = objconn;
            objcomm.Parameters.Clear();
            objcomm.CommandText = "UPDATE area SET area_address=@area_address,area_amount=@area_amount WHERE area_id=@area_id";
            objcomm.Parameters.AddWithValue("@area_address", area_address ?? "");
            objcomm.Parameters.AddWithValue("@area_amount", area_amount ?? "");
            objcomm.Parameters.AddWithValue("@area_id", area_id ?? "");
            objconn.Open();
            try
            {
                objcomm.ExecuteNonQuery();
                objconn.Close(); 
            
                // Reuses @area_address and @area_id, which are still bound from the first
                // statement. @area_amount also stays bound but this text does not use it.
                objcomm.CommandText="UPDATE customer SET cus_street=@area_address FROM customer INNER JOIN area ON customer.area_id=area.area_id WHERE area.area_id=@area_id";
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
