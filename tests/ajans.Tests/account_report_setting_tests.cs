/*
 * Exercises the money, report and settings side of the program on the shared database collection.
 * Each test starts from a cleared, seeded database holding one area, one customer, one car and one
 * driver on that car. A ride is made by inserting a request, checking driver 1 in and sending it,
 * and the later report and cash-box assertions depend on that order of calls. Results are read
 * through first, which is the top-left cell of a DataSet, or by column index or header name.
 */
using System.Data;
using Xunit;
using static ajans.Tests.database;

namespace ajans.Tests
{
    [Collection("database")]
    public class account_report_setting_tests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so this runs before every test. clear must
        /// come first so that the rows added after it are the only data.
        /// </summary>
        public account_report_setting_tests()
        {
            clear();
            add_area("1", "مرکز", "1000");
            add_customer("1", "علی", "1", "مرکز");
            add_car("1", "پژو", "مدل بالا");
            // The car is added before the driver that names it, because add_driver also updates
            // that car's status.
            add_driver("1", "1", "پژو", "مدل بالا");
        }

        /// <summary>
        /// Two rides to جنوب and one to شمال, each sent to driver 1.
        /// </summary>
        private static void rides()
        {
            string[] ends = { "جنوب", "شمال", "جنوب" };
            for (int i = 0; i < 3; i++)
            {
                // Ids and times follow the loop index: for example, i = 2 gives id "3" and time
                // "08:02:00". Each request asks for one car at 3000.
                add_request((i + 1).ToString(), "1", "علی", "مرکز", "08:0" + i + ":00", "3000", "1", ends[i]);
                // Driver 1 is checked in again before every send. A null result counts as success,
                // so a message from either step fails the test.
                Assert.Null(form_present.check_in("1"));
                Assert.Null(form_service.send());
            }
        }

        [Fact]
        public void settling_adds_to_the_cash_box_once_and_a_withdrawal_lowers_it()
        {
            rides();
            // Three sent rides at 3000 each: both driver-amount lists hold three rows, and
            // SelectDriverAmount2 sums them to 9000.
            Assert.Equal(3, new service().SelectDriverAmount("1").Tables[0].Rows.Count);
            Assert.Equal(3, new service().SelectDriverAmount3("1").Tables[0].Rows.Count);
            Assert.Equal(9000, first(new service().SelectDriverAmount2("1")));
            // Settling 3000 takes one row off the SelectDriverAmount3 list (3 to 2), puts 3000
            // into the stock total and leaves a single SelectpersonAmount row.
            form_account.settle("1", "2", "3000");
            Assert.Equal(2, new service().SelectDriverAmount3("1").Tables[0].Rows.Count);
            Assert.Equal(3000, first(new account().SelectAllStock()));
            Assert.Single(new account().SelectpersonAmount("1").Tables[0].Rows);
            // UpdateCofferStock("500") is expected to lower the stock: 3000 - 500 = 2500.
            new account().UpdateCofferStock("500");
            Assert.Equal(2500, first(new account().SelectAllStock()));
        }

        [Fact]
        public void the_date_range_totals_leave_out_both_ends()
        {
            service objservice = new service();
            objservice.InsertAmount("1", "1403/01/01", "10:00:00", "100");
            objservice.InsertAmount("1", "1403/01/15", "10:00:00", "200");
            objservice.InsertAmount("1", "1403/02/01", "10:00:00", "400");
            // The rows are dated 1403/01/01, 1403/01/15 and 1403/02/01. The month prefix "1403/01"
            // matches the first two, giving 100 + 200 = 300.
            Assert.Equal(300, first(new account().SelectAmount("1403/01")));
            // The range is passed as end date then start date. Both end dates are left out, so
            // only the 1403/01/15 row, 200, remains. The total of all rows is 700.
            Assert.Equal(200, first(new account().SelectAmount("1403/02/01", "1403/01/01")));
            Assert.Equal(700, first(new report().SelectAllAmount()));
        }

        [Fact]
        public void reports_rank_as_their_comments_say()
        {
            add_customer("2", "رضا", "1", "مرکز");
            rides();
            // Request 9 is inserted but never checked in or sent, so customer 2 has one request
            // against customer 1's three.
            add_request("9", "2", "رضا", "مرکز", "09:00:00", "3000", "1");
            Assert.Equal("جنوب", first(new report().SelectMaxStreet()));
            // Column 1 of the top SelectMaxStreet row holds the count, which is 2 for جنوب.
            Assert.Equal(2, new report().SelectMaxStreet().Tables[0].Rows[0][1]);
            // Customer 1 with three requests ranks highest, and customer 2 with one ranks lowest.
            Assert.Equal(1, first(new report().SelectMaxRequest()));
            Assert.Equal(2, first(new report().SelectMinRequest()));
            Assert.Equal(3, new report().SelectMaxPresent().Tables[0].Rows[0][2]);
            Assert.Equal(3, new report().SelectCountRequest("1").Tables[0].Rows[0][2]);
            Assert.Equal(3, new report().SelectMaxService().Tables[0].Rows[0][1]);
            // The month is the first seven characters of today(), such as "1403/01". The expected
            // 0.1 is compared to six decimal places.
            Assert.Equal(0.1, (double)first(new report().SelectAvrageService(static_variables.today().Substring(0, 7))), 6);
        }

        [Fact]
        public void the_last_attendance_is_the_drivers_own_latest_row()
        {
            add_car("2", "سمند", "مدل بالا");
            add_driver("2", "2", "سمند", "مدل بالا");
            // Attendance rows 1 and 2 belong to driver 1 on the first and second day, and row 3
            // belongs to driver 2 on the third.
            string[] drivers = { "1", "1", "2" };
            for (int i = 0; i < 3; i++)
            {
                present objpresent = new present();
                objpresent.SetPrsID((i + 1).ToString());
                objpresent.SetDvrID(drivers[i]);
                objpresent.SetPrsDate("1403/01/0" + (i + 1));
                objpresent.SetPrsTime("09:00:00");
                objpresent.SetPrsStatus("1");
                objpresent.InsertPresent();
            }
            // Only row 2 may come back: it is driver 1's latest row, even though row 3 of driver 2
            // is dated later.
            DataTable last = new report().SelectLastPresent("1").Tables[0];
            Assert.Single(last.Rows);
            Assert.Equal(2, last.Rows[0]["کد حضور"]);
        }

        [Fact]
        public void new_user_and_section_password_work_and_delete_all_seeds_the_first_run_again()
        {
            login objlogin = new login();
            objlogin.InsertAjansSetting("آژانس", "مدیر", "آدرس", "1", "2", "3");
            objlogin.InsertAjansSetting("آژانس نو", "مدیر", "آدرس", "1", "2", "3");
            // The setting is inserted twice, and SelectAccount must return the second name.
            Assert.Equal("آژانس نو", first(new login().SelectAccount()));
            // The two-argument call sets the user pair. The one-argument call sets "9", the
            // password form_password.check later accepts.
            objlogin.UpdateLoginUserPass("admin", "123");
            objlogin.UpdateLoginUserPass("9");
            Assert.False(form_login.enter("", ""));
            Assert.True(form_login.enter("admin", "123"));
            // After entering with the new pair the section keys start false. A wrong password
            // leaves them false, and "9" sets all three.
            Assert.False(static_variables.accountKey);
            Assert.False(form_password.check("8"));
            Assert.False(static_variables.reportKey);
            Assert.True(form_password.check("9"));
            Assert.True(static_variables.accountKey && static_variables.reportKey && static_variables.settingKey);

            // DeleteAllInformation empties the tables, as shown through SelectArea. seed then
            // restores the first run, where the empty pair enters again and the stock reads 0.
            new report().DeleteAllInformation();
            Assert.Empty(new area().SelectArea().Tables[0].Rows);
            form_login.seed();
            Assert.True(form_login.enter("", ""));
            Assert.Equal(0, first(new account().SelectAllStock()));
            add_car("1", "پژو", "مدل بالا");
            add_driver("1", "1", "پژو", "مدل بالا");
            // A fresh car and driver show that check-in works after the reset, and SelectCarCount
            // counts 1.
            Assert.Null(form_present.check_in("1"));
            Assert.Equal(1, first(new present().SelectCarCount()));
        }
    }
}
