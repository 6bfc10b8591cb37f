/*
 * Holds process-wide state in public static fields, shared by every form that reads or writes
 * them. It also has small helpers used around the database queries: turning a MAX result into the
 * next code, taking the first value of a result, testing for an integer, formatting today's
 * Persian date and showing a message box.
 */
using System;
using System.Collections;
using System.Globalization;
using FarsiMsgBox;
using System.Windows.Forms;
using System.Data;
namespace ajans
{
    class static_variables
    {
        public static_variables()
        {
        }


        /// <summary>
        /// Per-form flags that start as false; only the code that uses them changes them.
        /// </summary>
        public static bool form_area_show = false;
        public static bool form_account_show = false;
        public static bool form_car_show = false;
        public static bool form_customer_show = false;
        public static bool form_customer_request1_show = false;
        public static bool form_customer_request2_show = false;
        public static bool form_customer_request3_show = false;
        public static bool form_driver_show = false;
        public static bool form_present_show = false;
        public static bool form_service_show = false;
        public static bool form_request_show = false;
        public static bool form_report_show = false;
        public static bool form_setting_show = false;
        public static bool form_about_show = false;
        public static bool form_password_show = false;
        public static bool form_tools_show = false;
        public static bool form_queue_show = false;
        public static bool form_help_show = false;
        public static bool Enter = false;

        public static string statusOperator = "";

        public static bool accountKey = false;
        public static bool settingKey = false;
        public static bool reportKey = false;
        public static ArrayList arrayQueue = new ArrayList();
        public static ArrayList arrayQueue2 = new ArrayList();
        public static ArrayList arrayQueue3 = new ArrayList();
        public static DataTable dtQueue = new DataTable();
        /// <summary>
        /// A Windows Forms timer, so its Tick handlers run on the UI thread.
        /// </summary>
        public static Timer timer = new Timer();
        public static string txtTimeNow = "";

        /// <summary>
        /// A new code is the table's MAX plus one; MAX is DBNull on an empty table, which gives 1.
        /// </summary>
        public static string next_code(DataSet ds)
        {
            object max = ds.Tables[0].Rows[0]["MAX"];
            // The table must have a row, which an aggregate query without GROUP BY always returns.
            // For example, a MAX of 41 gives "42", and Convert.ToInt64 also accepts a numeric
            // string.
            return max is DBNull ? "1" : (Convert.ToInt64(max) + 1).ToString();
        }

        /// <summary>
        /// The first value of the result, or "0" when it has no row.
        /// </summary>
        public static string first(DataSet ds)
        {
            // Rows[0][0] is read only when a row exists; a row holding DBNull still counts as a
            // row.
            return ds.Tables[0].Rows.Count == 0 ? "0" : ds.Tables[0].Rows[0][0].ToString();
        }

        public static bool is_number(string text)
        {
            long number;
            // Parses in integer style under the current culture. Surrounding spaces and a sign are
            // allowed, so " -12 " passes, while "1.5", null, empty text and values beyond the long
            // range fail.
            return long.TryParse(text, out number);
        }

        /// <summary>
        /// Today in the Persian calendar, as yyyy/MM/dd.
        /// </summary>
        public static string today()
        {
            PersianCalendar calendar = new PersianCalendar();
            DateTime now = DateTime.Now;
            // ToString("00") pads month and day, so month 5 and day 3 become "05" and "03", and
            // the strings sort in date order.
            return calendar.GetYear(now).ToString("0000") + "/" + calendar.GetMonth(now).ToString("00") + "/" + calendar.GetDayOfMonth(now).ToString("00");
        }

        public static void message(string text)
        {
            FarsiMessage.ShowMessageBox(text, "پیغام", 1, MsgIcon.Error);
        }
        




    }
}
