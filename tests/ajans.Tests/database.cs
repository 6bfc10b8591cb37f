/*
 * Provides the shared database for every test class in the "database" collection. xUnit builds one
 * instance before the first of those tests and disposes it after the last, and tests in the
 * collection do not run in parallel. The constructor starts a separate dotnet process on a new
 * temporary database file and waits until it accepts TCP connections. The static helpers then
 * insert rows through the program's own classes, so each test builds the state it needs.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace ajans.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in on a fresh database file, at the port of the tests'
    /// App.config, for every test of the collection; each test empties the data first.
    /// </summary>
    public class database : IDisposable
    {
        Process server;
        /// <summary>
        /// A GUID in the file name gives each run its own database file in the temp folder.
        /// </summary>
        string file = Path.Combine(Path.GetTempPath(), "ajans-tests-" + Guid.NewGuid().ToString("N") + ".db");

        public database()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binary folder until a parent holds a "stubs" directory; that
            // parent is then used as the root for all three paths.
            while (!Directory.Exists(Path.Combine(root, "stubs")))
                root = Path.GetDirectoryName(root);
            string config = Path.Combine(root, "tests", "ajans.Tests", "App.config");
            string schema = Path.Combine(root, "src", "ajans", "ajans.sql");
            string dll = Path.Combine(root, "stubs", "sqlserver", "bin", "Debug", "net10.0", "sqlserver.dll");
            // The process gets the config, the database file and the schema script as quoted
            // arguments. With UseShellExecute false, dotnet is started directly.
            server = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" \"{config}\" \"{file}\" \"{schema}\"") { UseShellExecute = false });
            for (int i = 0; ; i++)
            {
                // Polls port 14331 every 100 ms. The filter catches failures while i is 0 to 99,
                // so after about ten seconds the next SocketException escapes and the fixture
                // fails.
                try { new TcpClient("127.0.0.1", 14331).Close(); break; }
                catch (SocketException) when (i < 100) { Thread.Sleep(100); }
            }
        }

        /// <summary>
        /// Empties every table as "delete all information" does and seeds the first run.
        /// </summary>
        public static void clear()
        {
            new report().DeleteAllInformation();
            form_login.seed();
        }

        public static object first(DataSet ds)
        {
            // Throws if the result has no table or no rows.
            return ds.Tables[0].Rows[0][0];
        }

        public static void add_area(string id, string name, string amount)
        {
            area objarea = new area();
            objarea.SetAreaID(id);
            objarea.SetAreaAddress(name);
            objarea.SetAreaAmount(amount);
            objarea.InsertArea();
        }

        public static void add_car(string id, string type, string car_class)
        {
            car objcar = new car();
            objcar.SetCarID(id);
            objcar.SetCarType(type);
            // Every car gets number "11" and the status آزاد.
            objcar.SetCarNumber("11");
            objcar.SetCarStatus("آزاد");
            objcar.SetCarClass(car_class);
            objcar.InsertCar();
        }

        public static void add_customer(string id, string name, string areaID, string street)
        {
            customer objcustomer = new customer();
            objcustomer.SetCusID(id);
            objcustomer.SetCusName(name);
            // Phone and address derive from the id: id "2" gives phone "0212" and address "کوچه
            // 2".
            objcustomer.SetCusPhone("021" + id);
            objcustomer.SetAreaID(areaID);
            objcustomer.SetCusStreet(street);
            objcustomer.SetCusAddress("کوچه " + id);
            objcustomer.SetCusAmount("0");
            objcustomer.SetCusDelete("0");
            objcustomer.InsertCustomer();
        }

        /// <summary>
        /// A driver on a car, as form_driver inserts one: the car becomes busy.
        /// </summary>
        public static void add_driver(string id, string carID, string type, string car_class)
        {
            driver objdriver = new driver();
            objdriver.SetDvrID(id);
            objdriver.SetDvrName("راننده" + id);
            objdriver.SetDvrFname("خانواده");
            objdriver.SetCarID(carID);
            objdriver.SetDvrCar(type);
            objdriver.SetDvrCarClass(car_class);
            objdriver.SetDvrStatus("0");
            objdriver.SetDvrAmount("0");
            objdriver.SetDvrDelete("0");
            objdriver.InsertDriver();
            // UpdateCarStatus runs after InsertDriver, using the car id set above.
            objdriver.UpdateCarStatus();
        }

        /// <summary>
        /// A request as form_request saves one; cusID 0 with name حضوری is an in-person one.
        /// </summary>
        public static void add_request(string id, string cusID, string name, string street, string time, string amount, string cars, string end = "شمال", string date = "1403/01/01")
        {
            request objrequest = new request();
            objrequest.SetReqID(id);
            objrequest.SetCusID(cusID);
            objrequest.SetReqCusName(name);
            objrequest.SetReqStreet(street);
            objrequest.SetReqDate(date);
            objrequest.SetReqTime(time);
            objrequest.SetReqEndStreet(end);
            objrequest.SetReqCarClass("مدل بالا");
            objrequest.SetReqCarCount(cars);
            // The requested car count also fills the service status.
            objrequest.SetReqSerStatus(cars);
            objrequest.SetReqAmount(amount);
            objrequest.InsertRequest();
        }

        public void Dispose()
        {
            // The process is killed and awaited before the file is deleted, so it has ended by the
            // time the file is removed.
            server.Kill();
            server.WaitForExit();
            File.Delete(file);
        }
    }

    [CollectionDefinition("database")]
    public class database_collection : ICollectionFixture<database>
    {
    }
}
