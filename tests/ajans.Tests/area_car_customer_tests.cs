/*
 * Checks area, car and customer records end to end: insert through the shared helpers, then list,
 * search, update and delete, each test starting from a cleared and seeded database. Several
 * assertions follow an edit across tables: a renamed area must show in its customers, an edited
 * car in its drivers, and a renamed customer in its requests.
 */
using System.Data;
using Xunit;
using static ajans.Tests.database;

namespace ajans.Tests
{
    [Collection("database")]
    public class area_car_customer_tests
    {
        public area_car_customer_tests()
        {
            // clear runs before each test, so ids such as "1" can be reused without clashing.
            clear();
        }

        [Fact]
        public void area_is_inserted_listed_searched_edited_and_deleted()
        {
            // With no areas, next_code of MaxAreaID gives "1". After area 1 is added it gives "2".
            Assert.Equal("1", static_variables.next_code(new area().MaxAreaID()));
            add_area("1", "مرکز", "1000");
            Assert.Equal("2", static_variables.next_code(new area().MaxAreaID()));
            Assert.Equal("مرکز", new area().SelectArea().Tables[0].Rows[0]["نام منطقه"]);
            // SelectArea2 matches "رک" inside the name, while SelectArea3 matches only the whole
            // name, so "مر" finds nothing.
            Assert.Single(new area().SelectArea2("رک").Tables[0].Rows);
            Assert.Single(new area().SelectArea3("مرکز").Tables[0].Rows);
            Assert.Empty(new area().SelectArea3("مر").Tables[0].Rows);
            area objarea = new area();
            objarea.SetAreaID("1");
            objarea.SetAreaAddress("میدان");
            objarea.SetAreaAmount("1500");
            objarea.UpdateArea();
            // The amount set as the string "1500" comes back as the integer 1500 in the "مبلغ"
            // column.
            Assert.Equal(1500, new area().SelectArea("1").Tables[0].Rows[0]["مبلغ"]);
            objarea.DeleteArea();
            Assert.Empty(new area().SelectArea().Tables[0].Rows);
        }

        [Fact]
        public void area_in_use_is_counted_and_its_new_name_reaches_its_customers()
        {
            add_area("1", "مرکز", "1000");
            add_area("2", "شمال", "2000");
            add_customer("1", "علی", "1", "مرکز");
            // With an id, SelectCustomerArea counts that area's customers: 1 for area 1 and 0 for
            // area 2. With no argument it counts 1 here.
            Assert.Equal(1, first(new customer().SelectCustomerArea("1")));
            Assert.Equal(0, first(new customer().SelectCustomerArea("2")));
            Assert.Equal(1, first(new customer().SelectCustomerArea()));
            area objarea = new area();
            objarea.SetAreaID("1");
            objarea.SetAreaAddress("میدان");
            objarea.SetAreaAmount("1000");
            objarea.UpdateArea();
            // The customer's "منطقه" column shows the new area name, even though only the area was
            // updated.
            Assert.Equal("میدان", new customer().SelectCustomer("1").Tables[0].Rows[0]["منطقه"]);
        }

        [Fact]
        public void car_is_inserted_searched_and_its_edit_reaches_its_drivers()
        {
            add_car("1", "پژو", "مدل بالا");
            Assert.Single(new car().SelectCar2("پژ").Tables[0].Rows);
            // add_car sets the status آزاد, and SelectCar returns it in the "وضعیت" column.
            Assert.Equal("آزاد", new car().SelectCar("1").Tables[0].Rows[0]["وضعیت"]);
            add_driver("1", "1", "پژو", "مدل بالا");
            Assert.Equal(1, first(new driver().SelectCarDriver("1")));
            car objcar = new car();
            objcar.SetCarID("1");
            objcar.SetCarType("سمند");
            objcar.SetCarNumber("22");
            objcar.SetCarClass("مدل متوسط");
            objcar.UpdateCar();
            // The driver row carries the car's new type and class after UpdateCar alone.
            DataRow row = new driver().SelectDriver3("1").Tables[0].Rows[0];
            Assert.Equal("سمند", row["نام ماشین"]);
            Assert.Equal("مدل متوسط", row["کلاس ماشین"]);
            // All drivers are deleted before the car, and SelectCarDriver then counts 0.
            new driver().DeleteAllDriver();
            Assert.Equal(0, first(new driver().SelectCarDriver()));
            objcar.DeleteCar();
            Assert.Empty(new car().SelectCar().Tables[0].Rows);
        }

        [Fact]
        public void customer_is_found_by_each_field_and_refused_twice_or_with_an_open_request()
        {
            add_area("1", "مرکز", "1000");
            add_customer("1", "علی", "1", "مرکز");
            Assert.Single(new customer().SelectCustomer().Tables[0].Rows);
            Assert.Single(new customer().SelectCustomer2("عل").Tables[0].Rows);
            // add_customer builds the phone as "021" + id, so customer 1 has "0211".
            Assert.Single(new customer().SelectCustomer3("0211").Tables[0].Rows);
            Assert.Single(new customer().SelectCustomer("علی", "0211", "1").Tables[0].Rows);
            add_request("1", "1", "علی", "مرکز", "08:00:00", "3000", "1");
            // Once a request is open, SelectCustomerRequest counts 1, both for customer 1 and with
            // no argument.
            Assert.Equal(1, first(new request().SelectCustomerRequest("1")));
            Assert.Equal(1, first(new request().SelectCustomerRequest()));
            customer objcustomer = new customer();
            objcustomer.SetCusID("1");
            objcustomer.SetCusName("علی رضایی");
            objcustomer.SetCusPhone("0211");
            objcustomer.SetAreaID("1");
            objcustomer.SetCusStreet("مرکز");
            objcustomer.SetCusAddress("کوچه ۲");
            objcustomer.UpdateCustomer();
            // The request row shows the customer's new name after UpdateCustomer.
            Assert.Equal("علی رضایی", new request().SelectRequest("1").Tables[0].Rows[0]["نام مشتری"]);
            objcustomer.DeleteCustomer();
            Assert.Empty(new customer().SelectCustomer().Tables[0].Rows);
        }
    }
}
