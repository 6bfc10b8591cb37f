/*
 * Extends area with one customer's fields, so a customer object also carries area_id (set through
 * SetAreaID) and the inherited connection fields. Inserts and updates bind these fields, while the
 * searches take their filter as an argument, reset and refill the shared DataSet, and return it.
 * Deleting only sets cus_delete=1, and the listings skip flagged rows and cus_id 0. Updating a
 * customer also rewrites the street, address and name copied onto that customer's active request
 * rows.
 */
using System.Data.SqlClient;
using System.Data;



namespace ajans
{
 class customer:area
    {
  
        protected string cus_id;
        protected string cus_name;
        protected string cus_phone;
        protected string cus_street;
        protected string cus_address;
        protected string cus_plate;
        protected string cus_amount;
        protected string cus_delete;

        /// <summary>
        /// C# runs area's constructor before this one, so area_id, area_address and area_amount
        /// also start as empty strings.
        /// </summary>
        public customer()
        {
            cus_id = "";
            cus_name = "";
            cus_phone = "";    
            cus_street = "";
            cus_address = "";
            cus_plate = "";
            cus_amount = "";
            cus_delete = "";
        }

        public void SetCusID(string cusID)
        {
            cus_id = cusID;
        }
        public void SetCusName(string cusName)
        {
            cus_name = cusName;
        }

        public void SetCusStreet(string cusStreet)
        {
            cus_street = cusStreet;
        }

        public void SetCusPhone(string cusPhone)
        {
            cus_phone = cusPhone;
        }
        public void SetCusAddress(string cusAddress)
        {
            cus_address = cusAddress;
        }

        public void SetCusAmount(string cusAmount)
        {
            cus_amount = cusAmount;
        }
        public void SetCusDelete(string cusDelete)
        {
            cus_delete = cusDelete;
        }

        /// <summary>
        /// Binds eight values in column order. area_id is the inherited field, so SetAreaID must be
        /// called before this to link the customer to an area. cus_delete comes from SetCusDelete
        /// and stays an empty string if that setter is not called.
        /// </summary>
        public void InsertCustomer()
        {
            objcomm.Connection = objconn;
            objcomm.Parameters.Clear();
            objcomm.CommandText = "INSERT INTO customer VALUES(@cus_id,@cus_name,@cus_phone,@cus_street,@cus_address,@area_id,@cus_amount,@cus_delete)";
            objcomm.Parameters.AddWithValue("@cus_id", cus_id ?? "");
            objcomm.Parameters.AddWithValue("@cus_name", cus_name ?? "");
            objcomm.Parameters.AddWithValue("@cus_phone", cus_phone ?? "");
            objcomm.Parameters.AddWithValue("@cus_street", cus_street ?? "");
            objcomm.Parameters.AddWithValue("@cus_address", cus_address ?? "");
            objcomm.Parameters.AddWithValue("@area_id", area_id ?? "");
            objcomm.Parameters.AddWithValue("@cus_amount", cus_amount ?? "");
            objcomm.Parameters.AddWithValue("@cus_delete", cus_delete ?? "");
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
        /// The inner join drops customers whose area_id matches no area row. area_delete is not
        /// checked, so customers of soft-deleted areas are still listed. The area column shows the
        /// customer's own cus_street, not the area table's address.
        /// </summary>
        public DataSet SelectCustomer()
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            objda.SelectCommand.CommandText = "select cus_id as [کد مشترک] , cus_name as [نام] ,cus_street as [نام منطقه],cus_address as [آدرس دقیق], cus_phone as [تلفن] from customer INNER JOIN area ON area.area_id = customer.area_id WHERE cus_id !=0" + " AND cus_delete=0 ";
            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "customer");
            }
            finally
            {
                objconn.Close();
            }

            return objds;

        }
        /// <summary>
        /// Reads the customer table alone without a join, so a customer is found even when its area
        /// row is missing.
        /// </summary>
        public DataSet SelectCustomer(string cusID)
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            objda.SelectCommand.CommandText = "select cus_id as [کد مشترک] , cus_name as [نام] ,cus_street as [منطقه],cus_address as [آدرس دقیق], cus_phone as [تلفن] from customer WHERE cus_id=@cus_id AND cus_id != 0" + " AND cus_delete=0";
            objda.SelectCommand.Parameters.AddWithValue("@cus_id", cusID ?? "");

            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "customer");
            }
            finally
            {
                objconn.Close();
            }

            return objds;

        }
        /// <summary>
        /// Counts non-deleted customers whose area_id equals the argument. The result is one row,
        /// holding 0 when there are none. The area's own delete flag is not checked here.
        /// </summary>
        public DataSet SelectCustomerArea(string areaID)
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            objda.SelectCommand.CommandText = "SELECT COUNT(area.area_id) AS 'وضعیت' FROM customer INNER JOIN  area ON customer.area_id = area.area_id WHERE (customer.area_id = @area_id AND cus_delete=0" + ")";
            objda.SelectCommand.Parameters.AddWithValue("@area_id", areaID ?? "");

            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "customer");
            }
            finally
            {
                objconn.Close();
            }

            return objds;

        }
        /// <summary>
        /// Counts customers across all areas except area 0. Both the customer and its area must be
        /// unflagged.
        /// </summary>
        public DataSet SelectCustomerArea()
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            objda.SelectCommand.CommandText = "SELECT COUNT(area.area_id) AS 'وضعیت' FROM customer INNER JOIN  area ON customer.area_id = area.area_id WHERE (customer.area_id != '0' AND customer.cus_delete=0 AND area.area_delete=0 )";
            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "customer");
            }
            finally
            {
                objconn.Close();
            }

            return objds;

        }

        /// <summary>
        /// Returns the area_amount of the customer's area. There are no rows if the customer is
        /// missing, is flagged deleted or has no matching area. The area's delete flag is not
        /// checked.
        /// </summary>
        public DataSet SelectCusAreaAmount(string cusID)
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            objda.SelectCommand.CommandText = "SELECT area.area_amount as [هزینه مبدا] FROM customer INNER JOIN area ON customer.area_id = area.area_id WHERE (customer.cus_id =@cus_id AND customer.cus_delete=0)";
            objda.SelectCommand.Parameters.AddWithValue("@cus_id", cusID ?? "");
            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "customer");
            }
            finally
            {
                objconn.Close();
            }
            return objds;
        }

        public DataSet SelectCustomer2(string cusName)
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            objda.SelectCommand.CommandText = "select cus_id as [کد مشترک] , cus_name as [نام مشترک] ,cus_street as [نام منطقه],cus_address as [آدرس دقیق], cus_phone as [تلفن] from customer WHERE cus_name LIKE N" + "'%' + @cus_name + N'%'" + " AND cus_id != 0" + " AND cus_delete=0";
            objda.SelectCommand.Parameters.AddWithValue("@cus_name", cusName ?? "");


            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "customer");
            }
            finally
            {
                objconn.Close();
            }

            return objds;

        }
        /// <summary>
        /// Wraps the phone fragment in %, so "555" matches any phone number containing those
        /// digits.
        /// </summary>
        public DataSet SelectCustomer3(string cusTel)
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            objda.SelectCommand.CommandText = "select cus_id as [کد مشترک] , cus_name as [نام مشترک] ,cus_street as [نام منطقه],cus_address as [آدرس دقیق], cus_phone as [تلفن] from customer WHERE cus_phone LIKE" + " '%' + @cus_phone + '%'" + " AND cus_id != 0" + " AND cus_delete=0";
            objda.SelectCommand.Parameters.AddWithValue("@cus_phone", cusTel ?? "");

            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "customer");
            }
            finally
            {
                objconn.Close();
            }

            return objds;

        }
        /// <summary>
        /// Requires exact equality on name, phone and area id together, so any one differing value
        /// returns no rows. Unlike the other listings, it does not exclude cus_id 0.
        /// </summary>
        public DataSet SelectCustomer(string cusName, string cusTel, string areaID)
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            objda.SelectCommand.CommandText = "select cus_id as [کد مشترک] , cus_name as [نام مشترک] ,cus_street as [نام منطقه],cus_address as [آدرس دقیق], cus_phone as [تلفن] from customer WHERE (cus_name=@cus_name)" + "AND (cus_phone=@cus_phone)" + "AND (area_id=@area_id) AND(cus_delete=0)";
            objda.SelectCommand.Parameters.AddWithValue("@cus_name", cusName ?? "");
            objda.SelectCommand.Parameters.AddWithValue("@cus_phone", cusTel ?? "");
            objda.SelectCommand.Parameters.AddWithValue("@area_id", areaID ?? "");

            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "customer");
            }
            finally
            {
                objconn.Close();
            }

            return objds;

        }
        /// <summary>
        /// Has no filter, so soft-deleted customers and id 0 still count toward the maximum. An
        /// empty table yields one DBNull row.
        /// </summary>
        public DataSet MaxCusID()
        {
            objds.Reset();
            objda.SelectCommand = new SqlCommand();
            objda.SelectCommand.Connection = objconn;
            objda.SelectCommand.CommandText = "SELECT MAX(cus_id) as [MAX] FROM customer";
            objda.SelectCommand.CommandType = CommandType.Text;
            objconn.Open();
            try
            {
                objda.Fill(objds, "customer");
            }
            finally
            {
                objconn.Close();
            }
            return objds;
        }
        /// <summary>
        /// Deletes softly by flagging the row for the cus_id field. The row stays, so its id still
        /// counts in MaxCusID.
        /// </summary>
        public void DeleteCustomer()
        {
            objcomm.Connection = objconn;
            objcomm.Parameters.Clear();
            objcomm.CommandText = "UPDATE customer SET cus_delete=1 WHERE  cus_id=@cus_id";
            objcomm.Parameters.AddWithValue("@cus_id", cus_id ?? "");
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
        /// Flags every customer except id '0', and binds no parameters.
        /// </summary>
        public void DeleteAllCustomer()
        {
            objcomm.Connection = objconn;
            objcomm.CommandText = "UPDATE customer SET cus_delete=1 WHERE  cus_id !=" + "'0'";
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
        /// Runs two statements over one parameter set. The first rewrites the customer row but
        /// leaves cus_amount and cus_delete unchanged. The second copies street, address and name
        /// onto the customer's request rows. If the second fails, the first stays applied.
        /// </summary>
        public void UpdateCustomer()
        {
            objcomm.Connection = objconn;
            objcomm.Parameters.Clear();
            objcomm.CommandText = "UPDATE customer SET cus_name=@cus_name,cus_phone=@cus_phone,cus_street=@cus_street,cus_address=@cus_address,area_id=@area_id WHERE cus_id=@cus_id";
            objcomm.Parameters.AddWithValue("@cus_name", cus_name ?? "");
            objcomm.Parameters.AddWithValue("@cus_phone", cus_phone ?? "");
            objcomm.Parameters.AddWithValue("@cus_street", cus_street ?? "");
            objcomm.Parameters.AddWithValue("@cus_address", cus_address ?? "");
            objcomm.Parameters.AddWithValue("@area_id", area_id ?? "");
            objcomm.Parameters.AddWithValue("@cus_id", cus_id ?? "");
            objconn.Open();
            try
            {
                objcomm.ExecuteNonQuery();
                objconn.Close();

                // The concatenation "'" + '0' + "'" yields the literal '0', so only requests whose
                // status is above '0' get the new values and finished requests keep the old ones.
                // The parameters are reused from the first statement.
                objcomm.CommandText = "UPDATE request SET req_street=@cus_street, req_address=@cus_address,req_cus_name=@cus_name FROM request INNER JOIN customer ON request.cus_id=customer.cus_id WHERE (request.cus_id =@cus_id) " + "AND (request.req_ser_status > " + "'" + '0' + "'" + ")";
                objconn.Open();
                objcomm.ExecuteNonQuery();
            }
            finally
            {
                objconn.Close();
            }
        }
        
        /// <summary>
        /// Raises req_count by one on the row whose id is in the cus_id field. An id with no row
        /// changes nothing.
        /// </summary>
        public void RequestService()
        {
            objcomm.Connection = objconn;
            objcomm.Parameters.Clear();
            objcomm.CommandText = "UPDATE customer SET req_count= req_count + " + 1 + "WHERE cus_id=@cus_id";
            objcomm.Parameters.AddWithValue("@cus_id", cus_id ?? "");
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
