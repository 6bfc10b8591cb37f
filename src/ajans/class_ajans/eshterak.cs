/*
 * Reads and writes rows of the eshterak table, with the column values held in the public fields
 * below and one SQL statement run per method. Callers set the fields first and then call a method.
 * insert writes all ten text columns. update rewrites the row picked by id_esh. delete removes
 * rows matching code_eshterak. Each search method turns one or two fields into a contains-style
 * LIKE pattern and returns the matching rows as a DataTable. Every method creates its own database
 * object, connects, runs its command and disconnects, so no connection is kept between calls.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace ajans.class_ajans
{
    public class eshterak
    {
        /// <summary>
        /// Row key used only in update's WHERE clause; insert leaves it out of its column list.
        /// </summary>
        public int id_esh;
        /// <summary>
        /// Matched by delete and searchbycode_esh; update can overwrite it, because update finds
        /// the row by id_esh instead.
        /// </summary>
        public String code_eshterak;
        public String n_eshterak;
        public String l_eshterak;
        public String codem_eshterak;
        public String ts_eshterak;
        public String mob_eshterak;
        public String tel_eshterak;
        public String shp_eshterak;
        public String posti_eshterak;
        public String address_eshterak;


        /// <summary>
        /// Returns every row and column of the table with no filter or ordering, read through
        /// docommand between connect and disconnect.
        /// </summary>
        public DataTable show()
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = "select * from eshterak";

            database db = new database();
            db.connect();

            DataTable dt = db.docommand(cmd);



            db.disconnect();
            return dt;
        }

        public void insert()
        {
            OleDbCommand cmd = new OleDbCommand();
            // OleDbCommand binds parameters by position, not by name, so the AddWithValue calls
            // below must stay in the same order as the placeholders in this VALUES list.
            cmd.CommandText = "insert into eshterak (code_eshterak,n_eshterak,l_eshterak,codem_eshterak,ts_eshterak,mob_eshterak,tel_eshterak,shp_eshterak,posti_eshterak,address_eshterak) values (@code_eshterak,@n_eshterak,@l_eshterak,@codem_eshterak,@ts_eshterak,@mob_eshterak,@tel_eshterak,@shp_eshterak,@posti_eshterak,@address_eshterak) ";

            cmd.Parameters.AddWithValue("@code_eshterak", code_eshterak);
            cmd.Parameters.AddWithValue("@n_eshterak", n_eshterak);
            cmd.Parameters.AddWithValue("@l_eshterak", l_eshterak);
            cmd.Parameters.AddWithValue("@codem_eshterak", codem_eshterak);
            cmd.Parameters.AddWithValue("@ts_eshterak", ts_eshterak);
            cmd.Parameters.AddWithValue("@mob_eshterak", mob_eshterak);
            cmd.Parameters.AddWithValue("@tel_eshterak", tel_eshterak);
            cmd.Parameters.AddWithValue("@shp_eshterak", shp_eshterak);
            cmd.Parameters.AddWithValue("@posti_eshterak", posti_eshterak);
            cmd.Parameters.AddWithValue("@address_eshterak", address_eshterak);

            database db = new database();
            db.connect();
            db.command(cmd);
            db.disconnect();
        }

        public void update()
        {
            OleDbCommand cmd = new OleDbCommand();
            // Code comes last in the SET list and id_esh is the final placeholder, matching the
            // order of the AddWithValue calls below; reordering either side would put values into
            // the wrong columns.
            cmd.CommandText = "update eshterak set n_eshterak=@n_eshterak,l_eshterak=@l_eshterak,codem_eshterak=@codem_eshterak,ts_eshterak=@ts_eshterak,mob_eshterak=@mob_eshterak,tel_eshterak=@tel_eshterak,shp_eshterak=@shp_eshterak,posti_eshterak=@posti_eshterak,address_eshterak=@address_eshterak,code_eshterak=@code_eshterak where id_esh=@id_esh";

            cmd.Parameters.AddWithValue("@n_eshterak", n_eshterak);
            cmd.Parameters.AddWithValue("@l_eshterak", l_eshterak);
            cmd.Parameters.AddWithValue("@codem_eshterak", codem_eshterak);
            cmd.Parameters.AddWithValue("@ts_eshterak", ts_eshterak);
            cmd.Parameters.AddWithValue("@mob_eshterak", mob_eshterak);
            cmd.Parameters.AddWithValue("@tel_eshterak", tel_eshterak);
            cmd.Parameters.AddWithValue("@shp_eshterak", shp_eshterak);
            cmd.Parameters.AddWithValue("@posti_eshterak", posti_eshterak);
            cmd.Parameters.AddWithValue("@address_eshterak", address_eshterak);
            cmd.Parameters.AddWithValue("@code_eshterak", code_eshterak);
            cmd.Parameters.AddWithValue("@id_esh", id_esh);

            database db = new database();
            db.connect();
            db.command(cmd);
            db.disconnect();
        }


        public void delete()
        {
            OleDbCommand cmd = new OleDbCommand();
            // Deletes by code rather than by id, so every row holding this code value is removed.
            cmd.CommandText = "delete from eshterak where (code_eshterak=@code_eshterak) ";
            cmd.Parameters.AddWithValue("@code_eshterak", code_eshterak);

            database db = new database();
            db.connect();
            db.command(cmd);
            db.disconnect();
        }
        public DataTable searchbynamevafamili()
        {
            OleDbCommand cmd = new OleDbCommand();
            // Both LIKE filters must hold. C# treats a null string as empty when concatenating, so
            // a null name field becomes "%%", which matches any non-null value; setting only
            // l_eshterak therefore searches by that field alone.
            cmd.CommandText = "select * from eshterak where n_eshterak like @n_eshterak and l_eshterak like @l_eshterak ";
            cmd.Parameters.AddWithValue("@n_eshterak", "%" + n_eshterak + "%");
            cmd.Parameters.AddWithValue("@l_eshterak", "%" + l_eshterak + "%");

            database db = new database();
            db.connect();
            DataTable dt = db.docommand(cmd);
            db.disconnect();
            return dt;
        }

        public DataTable searchbycode_esh()
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = "select * from eshterak where code_eshterak like @code_eshterak";
            // Contains match: a code_eshterak of "12" finds stored codes such as "120" and "A12B".
            cmd.Parameters.AddWithValue("@code_eshterak", "%" + code_eshterak + "%");

            database db = new database();
            db.connect();
            DataTable dt = db.docommand(cmd);
            db.disconnect();
            return dt;
        }
        public DataTable searchbymob()
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = "select * from eshterak where mob_eshterak like @mob_eshterak";
            // A mob_eshterak of "912" matches any stored number containing those digits anywhere,
            // such as "09121234567".
            cmd.Parameters.AddWithValue("@mob_eshterak", "%" + mob_eshterak + "%");

            database db = new database();
            db.connect();
            DataTable dt = db.docommand(cmd);
            db.disconnect();
            return dt;
        }


        public DataTable searchby_shomarepelak()
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = "select * from eshterak where shp_eshterak like @shp_eshterak";
            // Same contains pattern as the other searches, applied to shp_eshterak; a null field
            // matches every row whose column is not null.
            cmd.Parameters.AddWithValue("@shp_eshterak", "%" + shp_eshterak + "%");

            database db = new database();
            db.connect();
            DataTable dt = db.docommand(cmd);
            db.disconnect();
            return dt;
        }


        public DataTable searchby_codeposti()
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = "select * from eshterak where posti_eshterak like @posti_eshterak";
            // Same contains pattern, applied to posti_eshterak, so a partial value returns every
            // row whose stored value includes it.
            cmd.Parameters.AddWithValue("@posti_eshterak", "%" + posti_eshterak + "%");

            database db = new database();
            db.connect();
            DataTable dt = db.docommand(cmd);
            db.disconnect();
            return dt;
        }
    }
}
