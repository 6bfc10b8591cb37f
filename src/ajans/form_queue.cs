/*
 * Holds request alarms in static state that outlives any one instance of the screen. add writes
 * each alarm to the database, appends the request to three parallel ArrayLists and adds a row to
 * dtQueue, so index i in all four refers to the same request. due is given the time on each tick
 * and removes every entry whose alarm equals it from all four at the same index. The form binds
 * dtQueue to its alarm grid, so each change made by add or due shows in the grid.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace ajans
{
    public partial class form_queue : Form
    {
        public form_queue()
        {
            InitializeComponent();
        }

        private void form_queue_Load(object sender, EventArgs e)
        {
            dgv_queue.DataSource = queue_table();
            refresh();
        }

        private void form_queue_FormClosed(object sender, FormClosedEventArgs e)
        {
            static_variables.form_queue_show = false;
        }

        private void refresh()
        {
            dgv_request.DataSource = new request().SelectQueue2().Tables[0];
            DataTable first = new request().SelectQueue().Tables[0];
            // An empty result leaves the label blank, and otherwise it shows the first row as its
            // req_id and req_datetime joined by " - ".
            lbl_first.Text = first.Rows.Count == 0 ? "" : first.Rows[0]["req_id"] + " - " + first.Rows[0]["req_datetime"];
            dgv_codes.DataSource = new request().SelectQueue3().Tables[0];
        }

        private static DataTable queue_table()
        {
            // The columns are created only while the table has none, so reopening the form does
            // not add them twice.
            if (static_variables.dtQueue.Columns.Count == 0)
            {
                static_variables.dtQueue.Columns.Add("کد درخواست");
                static_variables.dtQueue.Columns.Add("تاریخ و ساعت");
                static_variables.dtQueue.Columns.Add("هشدار");
            }
            return static_variables.dtQueue;
        }

        /// <summary>
        /// Queues a request with its alarm time, in the table and in the lists that outlive this
        /// screen.
        /// </summary>
        internal static void add(string reqID, string date, string time, string alarm)
        {
            new request().InsertQueue(reqID, date, time, alarm);
            static_variables.arrayQueue.Add(reqID);
            // Date and time are joined with a comma, so the time 10:30 is stored after the date
            // and a comma.
            static_variables.arrayQueue2.Add(date + "," + time);
            static_variables.arrayQueue3.Add(alarm);
            queue_table().Rows.Add(reqID, date + "," + time, alarm);
        }

        /// <summary>
        /// Called on each tick with the time as HH:mm: the requests whose alarm is due leave the
        /// lists, and their codes are returned.
        /// </summary>
        internal static ArrayList due(string now)
        {
            static_variables.txtTimeNow = now;
            ArrayList fired = new ArrayList();
            // The loop runs backward so that RemoveAt does not shift entries it has yet to visit.
            // With alarms ["08:00","09:15","08:00"] and now "08:00", it removes index 2 and then
            // index 0, so fired holds those two codes in reverse order.
            for (int i = static_variables.arrayQueue3.Count - 1; i >= 0; i--)
            {
                // The comparison is an exact string match, so an alarm of "8:00" never matches
                // "08:00".
                if ((string)static_variables.arrayQueue3[i] != now)
                    continue;
                fired.Add(static_variables.arrayQueue[i]);
                static_variables.arrayQueue.RemoveAt(i);
                static_variables.arrayQueue2.RemoveAt(i);
                static_variables.arrayQueue3.RemoveAt(i);
                static_variables.dtQueue.Rows.RemoveAt(i);
            }
            return fired;
        }

        private void btn_insert_Click(object sender, EventArgs e)
        {
            DateTime alarm;
            // The parse only checks the HH:mm format. The trimmed text is what gets stored and
            // later compared in due.
            if (dgv_request.CurrentRow == null || !DateTime.TryParseExact(txt_alarm.Text.Trim(), "HH:mm", null, System.Globalization.DateTimeStyles.None, out alarm))
            {
                static_variables.message("درخواست و ساعت هشدار (HH:mm) را وارد کنید.");
                return;
            }
            DataGridViewRow row = dgv_request.CurrentRow;
            // Cells 0, 2 and 3 of the selected row supply the request code, date and time.
            add(row.Cells[0].Value.ToString(), row.Cells[2].Value.ToString(), row.Cells[3].Value.ToString(), txt_alarm.Text.Trim());
            refresh();
        }
    }
}
