/*
 * Tests drivers and attendance on two cars, added after the database is cleared before each test.
 * The first test follows a driver's cars through insert, change and delete; car statuses change
 * only through the explicit UpdateCarStatus and UpdateCarStatus2 calls on the driver object. The
 * second test drives form_present.check_in, then the present counters, through deletion, service
 * and a full reset.
 */
using Xunit;
using static ajans.Tests.database;

namespace ajans.Tests
{
    [Collection("database")]
    public class driver_present_tests
    {
        public driver_present_tests()
        {
            clear();
            add_car("1", "پژو", "مدل بالا");
            add_car("2", "پراید", "مدل پایین");
        }

        [Fact]
        public void driver_takes_a_car_changes_it_and_frees_it_on_delete()
        {
            add_driver("1", "1", "پژو", "مدل بالا");
            Assert.Equal(1, first(new driver().SelectCountDriver("1")));
            Assert.Equal("2", static_variables.next_code(new driver().MaxDvrID()));
            Assert.Equal("مشغول", new car().SelectCar("1").Tables[0].Rows[0]["وضعیت"]);
            Assert.Single(new driver().SelectDriver("راننده", "خانو").Tables[0].Rows);
            Assert.Single(new driver().SelectDriver2("پژ").Tables[0].Rows);
            // SelectDriverReport returns a DataTable rather than a DataSet, with the column
            // dvr_id.
            Assert.Equal(1, new driver().SelectDriverReport("1").Rows[0]["dvr_id"]);

            driver objdriver = new driver();
            objdriver.SetDvrID("1");
            objdriver.SetCarID("2");
            objdriver.SetDvrCar("پراید");
            objdriver.SetDvrCarClass("مدل پایین");
            objdriver.UpdateDriver();
            // UpdateCarStatus marks the new car 2. The id is then switched back to 1 so that
            // UpdateCarStatus2 frees the old car. Both calls read the car id held by the same
            // object, so this order matters.
            objdriver.UpdateCarStatus();
            objdriver.SetCarID("1");
            objdriver.UpdateCarStatus2();
            Assert.Equal("آزاد", new car().SelectCar("1").Tables[0].Rows[0]["وضعیت"]);
            Assert.Equal("مشغول", new car().SelectCar("2").Tables[0].Rows[0]["وضعیت"]);
            Assert.Equal("مدل پایین", new driver().SelectDriver("1").Tables[0].Rows[0]["کلاس ماشین"]);

            objdriver.DeleteDriver();
            // After the delete, the car id is set to 2 again so that car is the one freed.
            objdriver.SetCarID("2");
            objdriver.UpdateCarStatus2();
            Assert.Equal(0, first(new driver().SelectCountDriver("1")));
            Assert.Equal("آزاد", new car().SelectCar("2").Tables[0].Rows[0]["وضعیت"]);
        }

        [Fact]
        public void check_in_refuses_an_unknown_or_waiting_driver_and_the_counts_follow()
        {
            add_driver("1", "1", "پژو", "مدل بالا");
            add_driver("2", "2", "پراید", "مدل پایین");
            // check_in returns null on success and a message otherwise. Unknown driver 9 fails,
            // driver 1 succeeds once and then fails while still present, and driver 2 succeeds.
            Assert.NotNull(form_present.check_in("9"));
            Assert.Null(form_present.check_in("1"));
            Assert.NotNull(form_present.check_in("1"));
            Assert.Null(form_present.check_in("2"));
            Assert.Equal(2, new present().SelectPresentDriver().Tables[0].Rows.Count);
            // With drivers 1 and 2 checked in, the counters read 1, 0, 1 and 2.
            Assert.Equal(1, first(new present().SelectTopCar()));
            Assert.Equal(0, first(new present().SelectMiddleCar()));
            Assert.Equal(1, first(new present().SelectButtonCar()));
            Assert.Equal(2, first(new present().SelectCarCount()));

            present objpresent = new present();
            objpresent.SetPrsID("1");
            objpresent.DeletePresent();
            // Deleting attendance 1 and then calling UpdateCountPresent drops SelectTopCar to 0
            // and leaves one present driver and one car counted.
            objpresent.UpdateCountPresent();
            Assert.Equal(0, first(new present().SelectTopCar()));
            Assert.Equal(1, first(new present().SelectPresentCount()));
            Assert.Equal(1, first(new present().SelectCarCount()));
            objpresent.SetPrsID("2");
            // ServiceCarCount on attendance 2 takes the last present driver out of both counts.
            // After that, driver 2 can check in again.
            objpresent.ServiceCarCount();
            Assert.Equal(0, first(new present().SelectPresentCount()));
            Assert.Equal(0, first(new present().SelectCarCount()));
            Assert.Null(form_present.check_in("2"));
            objpresent.DeleteAllPresent();
            // DeleteAllPresent followed by UpdateCountNull returns both counts to 0.
            objpresent.UpdateCountNull();
            Assert.Equal(0, first(new present().SelectPresentCount()));
            Assert.Equal(0, first(new present().SelectCarCount()));
        }
    }
}
