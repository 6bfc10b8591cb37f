/*
 * Tests the request, dispatch and alarm flows against a shared database through the request,
 * service, present and queue classes and the form helpers. Each test starts from cleared tables
 * seeded with two area fares and one customer. Tests then add cars, drivers and requests and check
 * fares, remaining car counts, queue order and the static alarm lists.
 */
using System.Data;
using Xunit;
using static ajans.Tests.database;

namespace ajans.Tests
{
    /// <summary>
    /// Tests in the same xUnit collection do not run in parallel, so they cannot race on the shared
    /// tables.
    /// </summary>
    [Collection("database")]
    public class request_service_tests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so this clear-and-seed step runs before
        /// every test.
        /// </summary>
        public request_service_tests()
        {
            clear();
            add_area("1", "مرکز", "1000");
            add_area("2", "شمال", "2500");
            add_customer("1", "علی", "1", "مرکز");
        }

        /// <summary>
        /// The car class is fixed to the same value the drivers in later tests are added with, so
        /// dispatch can match them.
        /// </summary>
        private static request kind(string cusID, string name, string street)
        {
            request objrequest = new request();
            objrequest.SetCusID(cusID);
            objrequest.SetReqCusName(name);
            objrequest.SetReqStreet(street);
            objrequest.SetReqCarClass("مدل بالا");
            return objrequest;
        }

        [Fact]
        public void each_kind_pays_its_origin_plus_the_destination_and_is_filtered_by_kind()
        {
            string amount;
            // The subscriber's origin fare is read back from area 1, which the constructor seeds
            // as 1000.
            string subscriber = new customer().SelectCusAreaAmount("1").Tables[0].Rows[0][0].ToString();
            customer objcustomer = new customer();
            objcustomer.SelectCustomer();
            Assert.Equal(subscriber, objcustomer.SelectCusAreaAmount("1").Tables[0].Rows[0][0].ToString());
            // Origin 1000 plus destination 2500 gives the expected 3500.
            Assert.Null(form_request.insert(kind("1", "علی", "مرکز"), subscriber, "2500", "1", true, out amount));
            Assert.Equal("3500", amount);
            // A walk-in has origin fare "0", so only the 2500 destination remains.
            Assert.Null(form_request.insert(kind("0", "حضوری", "حضوری"), "0", "2500", "1", false, out amount));
            Assert.Equal("2500", amount);
            string phone = new area().SelectArea("2").Tables[0].Rows[0]["مبلغ"].ToString();
            // Area 2's fare of 2500 plus the 1000 destination gives 3500 again. This request asks
            // for 2 cars, as the check on request 3 confirms.
            Assert.Null(form_request.insert(kind("0", "مریم", "شمال"), phone, "1000", "2", false, out amount));
            Assert.Equal("3500", amount);
            // A car count of "0" returns a message and stores nothing, so the count below stays at
            // 3.
            Assert.NotNull(form_request.insert(kind("0", "مریم", "شمال"), phone, "1000", "0", false, out amount));

            Assert.Equal(3, first(new request().SelectRequestCount()));
            Assert.Equal(2, new request().SelectRequest("3").Tables[0].Rows[0]["تعداد ماشین"]);
            Assert.Equal(1, new request().SelectRequestCHK1().Tables[0].Rows[0][0]);
            Assert.Equal(2, new request().SelectRequestCHK2().Tables[0].Rows[0][0]);
            Assert.Equal(3, new request().SelectRequestCHK3().Tables[0].Rows[0][0]);
            // The partial name "مری" matches only the one request named "مریم".
            Assert.Single(new request().SelectRequest2("مری").Tables[0].Rows);
        }

        [Fact]
        public void a_request_for_two_cars_closes_after_the_second_and_refuses_delete_once_sent()
        {
            add_car("1", "پژو", "مدل بالا");
            add_car("2", "سمند", "مدل بالا");
            add_driver("1", "1", "پژو", "مدل بالا");
            add_driver("2", "2", "سمند", "مدل بالا");
            add_request("1", "1", "علی", "مرکز", "08:00:00", "3500", "2");
            // No driver has checked in yet, so the first send returns a message.
            Assert.NotNull(form_service.send());
            Assert.Null(form_present.check_in("1"));
            Assert.Null(form_present.check_in("2"));

            // The first send assigns driver 1 and lowers the request's car count from 2 to 1.
            Assert.Null(form_service.send());
            Assert.Equal(1, new request().SelectRequest("1").Tables[0].Rows[0]["تعداد ماشین"]);
            Assert.Equal(1, first(new service().SelectRequestService("1")));
            Assert.Equal(3500, first(new service().SelectDriverAmount2("1")));
            Assert.Equal(1, first(new present().SelectCarCount()));
            // The second send uses driver 2 and closes the request, which empties the open list.
            Assert.Null(form_service.send());
            Assert.Empty(new request().SelectRequest().Tables[0].Rows);
            Assert.Equal(3500, first(new service().SelectDriverAmount2("2")));
            Assert.Equal(2, new service().SelectService().Tables[0].Rows.Count);
            Assert.Equal(1, new service().SelectServiceReport("1").Rows[0]["req_id"]);
            Assert.Equal("درخواست بازی نیست.", form_service.send());

            add_request("2", "1", "علی", "مرکز", "09:00:00", "3500", "1");
            // Both drivers have been used, so no driver of the matching class is left waiting.
            Assert.Equal("راننده ای از این کلاس در صف نیست.", form_service.send());
        }

        [Fact]
        public void the_oldest_open_request_comes_first_not_a_closed_or_later_one_at_its_time()
        {
            add_car("1", "پژو", "مدل بالا");
            add_driver("1", "1", "پژو", "مدل بالا");
            // Request 1 carries an explicit date and request 2 asks for no cars. The queue returns
            // only request 3.
            add_request("1", "0", "حضوری", "حضوری", "08:00:00", "2500", "1", date: "1403/01/02");
            add_request("2", "0", "حضوری", "حضوری", "08:00:00", "2500", "0");
            add_request("3", "0", "حضوری", "حضوری", "08:00:00", "2500", "1");
            DataTable oldest = new request().SelectQueue().Tables[0];
            Assert.Single(oldest.Rows);
            Assert.Equal(3, oldest.Rows[0]["req_id"]);
            Assert.Null(form_present.check_in("1"));
            Assert.Null(form_service.send());
            Assert.Equal(3, new service().SelectService().Tables[0].Rows[0]["کد درخواست"]);
        }

        [Fact]
        public void an_alarm_leaves_the_lists_when_it_fires()
        {
            add_request("1", "1", "علی", "مرکز", "08:00:00", "3500", "1");
            form_queue.add("1", "1403/01/01", "08:00:00", "10:30");
            Assert.Equal(1, first(new request().SelectQueue3()));
            // One minute before the 10:30 alarm, nothing is returned.
            Assert.Empty(form_queue.due("10:29"));
            Assert.Equal(new object[] { "1" }, form_queue.due("10:30").ToArray());
            // Once the alarm fires, all three static lists are empty.
            Assert.Empty(static_variables.arrayQueue);
            Assert.Empty(static_variables.arrayQueue3);
            Assert.Equal(0, static_variables.dtQueue.Rows.Count);
        }
    }
}
