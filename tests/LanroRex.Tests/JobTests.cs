/*
 * Runs the program's jobs end to end against a database file that is rebuilt for every test. The
 * static constructor copies the connection string into the settings once, and the instance
 * constructor, which xUnit runs before each test, deletes the file and replays the schema script.
 * Tests write through one context and read back through a second, so the assertions see what the
 * database holds. One test starts the whole program through its entry point and inspects the main
 * window from an idle handler.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using LanroRex.Classes;
using MelvinixDataLib;
using Xunit;

namespace LanroRex.Tests
{
    /// <summary>
    /// The program's jobs, each on a new database file made from src/NewDataSQL.sql and reached
    /// through the parameterless contexts, as the program reaches it.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// Mono's settings provider reads the config file beside the entry assembly, and a test
        /// host has none: the setting is taken here from the program's App.config, which is this
        /// test assembly's config file.
        /// </summary>
        static JobTests()
        {
            // The stored value is an XML element, and its InnerText is the plain connection
            // string. Writing it through the indexer changes only the in-memory setting, which
            // every context built afterwards reads.
            var section = (ClientSettingsSection)ConfigurationManager.GetSection("applicationSettings/LanroRex.Properties.Settings");
            Properties.Settings.Default["NewDataSQLConnectionString"] = section.Settings.Get("NewDataSQLConnectionString").Value.ValueXml.InnerText;
        }

        public JobTests()
        {
            string directory = AppDomain.CurrentDomain.BaseDirectory;
            File.Delete(Path.Combine(directory, "NewDataSQL.sdf"));
            using (RifleSureDataContext db = new RifleSureDataContext())
            {
                // The whole script is sent as a single command and is read from the output
                // directory, so the file must be copied there with the build.
                db.ExecuteCommand(File.ReadAllText(Path.Combine(directory, "NewDataSQL.sql")));
            }
        }

        private static RSApplication NewApplication(string customerNumber)
        {
            RSApplication application = new RSApplication();
            // Every public string property is first set to "-" so that no string column is left
            // null, and the lines after override the fields the tests check. DOB is not a string,
            // so it stays null.
            foreach (var property in typeof(RSApplication).GetProperties().Where(p => p.PropertyType == typeof(string)))
            {
                property.SetValue(application, "-");
            }
            application.CustomerNumber = customerNumber;
            application.ApplicationDate = new DateTime(2026, 12, 1, 9, 30, 0);
            application.SignatureAccountHolder = new byte[] { 1, 2, 3 };
            application.SignaturePolicyholder = new byte[] { 4 };
            return application;
        }

        private static void StoreCustomers(params Customer[] customers)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                // All the customers are inserted by one SubmitChanges on one context; params lets
                // a test pass one customer or several.
                db.Customers.InsertAllOnSubmit(customers);
                db.SubmitChanges();
            }
        }

        [Fact]
        public void StartOpensMainWindowListingStoredApplications()
        {
            using (RifleSureDataContext db = new RifleSureDataContext())
            {
                db.RSApplications.InsertAllOnSubmit(new[] { NewApplication("C1"), NewApplication("C2") });
                db.SubmitChanges();
            }
            // Starts at -1 so that an idle handler that never ran fails the count assertion with a
            // value no grid could give.
            int rows = -1;
            EventHandler idle = null;
            idle = (sender, e) =>
            {
                // Unsubscribing first makes the handler run only once. Idle is raised when the
                // message loop has emptied its queue, which is after Load has filled the grid.
                Application.Idle -= idle;
                Form form = Application.OpenForms.OfType<frmMainRS>().Single();
                rows = form.Controls.OfType<DataGridView>().Single().Rows.Count;
                // The test relies on the entry point returning once this form closes; otherwise
                // the Invoke below never returns.
                form.Close();
            };
            Application.Idle += idle;

            // A null argument list fits only an entry point declared without parameters.
            typeof(frmMainRS).Assembly.EntryPoint.Invoke(null, null);

            Assert.Equal(2, rows);
            Assert.Equal("London Liquid Sky", UserLookAndFeel.Default.SkinName);
        }

        [Fact]
        public void ApplicationIsStoredWithItsInsuredItemsAndReadBack()
        {
            RSApplication application = NewApplication("C7");
            application.RSInsuredItems.Add(new RSInsuredItem { InsuredItem = "Rifle", InsuredValue = 15000, PolicyPremium = 120.5 });
            application.RSInsuredItems.Add(new RSInsuredItem { InsuredItem = "Shotgun", InsuredValue = 9000, PolicyPremium = 80 });
            using (RifleSureDataContext db = new RifleSureDataContext())
            {
                // Inserting the application also inserts the two items attached to it. The asserts
                // below check that SubmitChanges copied the generated ID into the application and
                // into each item's PolicyID.
                db.RSApplications.InsertOnSubmit(application);
                db.SubmitChanges();
            }

            Assert.NotEqual(0, application.ID);
            Assert.All(application.RSInsuredItems, item => Assert.Equal(application.ID, item.PolicyID));
            // A second context starts with no cached objects, so this query reads the rows back
            // from the file.
            using (RifleSureDataContext db = new RifleSureDataContext())
            {
                RSApplication read = db.RSApplications.Single(a => a.ID == application.ID);
                Assert.Equal("C7", read.CustomerNumber);
                Assert.Equal(application.ApplicationDate, read.ApplicationDate);
                Assert.Null(read.DOB);
                Assert.Equal(new byte[] { 1, 2, 3 }, read.SignatureAccountHolder.ToArray());
                // The items are sorted by name because the query returns them in no guaranteed
                // order.
                Assert.Equal(new[] { "Rifle", "Shotgun" }, read.RSInsuredItems.OrderBy(i => i.InsuredItem).Select(i => i.InsuredItem));
                // 120.5 is exact in binary floating point, so an exact comparison holds after the
                // round trip.
                Assert.Equal(120.5, read.RSInsuredItems.Single(i => i.InsuredItem == "Rifle").PolicyPremium);
            }
        }

        [Fact]
        public void BranchSettingsAreStoredAndReadBack()
        {
            using (RifleSureDataContext db = new RifleSureDataContext())
            {
                db.RSConfigs.InsertOnSubmit(new RSConfig
                {
                    RSBranchName = "Pretoria", RSContactPerson = "A. Smit", RSeMail = "branch@example.com", RSTel = "012 345 6789",
                    PackageAPremium = 95, PackageBPremium = 145.5, PackageCPremium = 210, PackageDPercentage = 1.75,
                    RSCustomerAccount = "RS001", RSCustomerName = "Rifle Sure"
                });
                db.SubmitChanges();
            }

            using (RifleSureDataContext db = new RifleSureDataContext())
            {
                // Single passes only if the schema script seeds no settings row, because it throws
                // unless there is exactly one.
                RSConfig config = db.RSConfigs.Single();
                Assert.Equal("Pretoria", config.RSBranchName);
                Assert.Equal("RS001", config.RSCustomerAccount);
                Assert.Equal(new[] { 95, 145.5, 210, 1.75 }, new[] { config.PackageAPremium, config.PackageBPremium, config.PackageCPremium, config.PackageDPercentage });
            }
        }

        [Fact]
        public void BankingDetailIsReadByCustomerNumber()
        {
            StoreCustomers(new Customer { CustomerNumber = "M100", AccountHolder = "J. Botha", AccountType = "Cheque", Bank = "First Bank", BankAccountNumber = "62001234567" });

            clsRS.BankingDetail found = clsRS.GetCustomerBankingDetail("M100");
            clsRS.BankingDetail missing = clsRS.GetCustomerBankingDetail("M999");

            Assert.Equal(new[] { "J. Botha", "Cheque", "First Bank", "62001234567" }, new[] { found.AccountHolder, found.AccountType, found.Bank, found.BankAccountNumber });
            // An unknown number gives a BankingDetail whose four fields are null, not a null
            // result; new string[4] is four nulls.
            Assert.Equal(new string[4], new[] { missing.AccountHolder, missing.AccountType, missing.Bank, missing.BankAccountNumber });
        }

        [Fact]
        public void BankingDetailIsUpdatedForThatCustomerOnly()
        {
            StoreCustomers(
                new Customer { CustomerNumber = "M100", AccountHolder = "J. Botha", AccountType = "Cheque", Bank = "First Bank", BankAccountNumber = "62001234567" },
                new Customer { CustomerNumber = "M200", AccountHolder = "P. Naidoo", AccountType = "Savings", Bank = "Second Bank", BankAccountNumber = "1001" });
            clsRS.BankingDetail detail = new clsRS.BankingDetail { AccountHolder = "J. Botha Trust", AccountType = "Savings", Bank = "Third Bank", BankAccountNumber = "777" };

            clsRS.UpdateCustomerBankingDetail("M100", detail);
            // A number with no customer changes nothing and adds no row, as the count of 2 below
            // shows.
            clsRS.UpdateCustomerBankingDetail("M999", new clsRS.BankingDetail { Bank = "Nobody's Bank" });

            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                Customer updated = db.Customers.Single(c => c.CustomerNumber == "M100");
                Customer other = db.Customers.Single(c => c.CustomerNumber == "M200");
                Assert.Equal(new[] { "J. Botha Trust", "Savings", "Third Bank", "777" }, new[] { updated.AccountHolder, updated.AccountType, updated.Bank, updated.BankAccountNumber });
                Assert.Equal(new[] { "P. Naidoo", "Savings", "Second Bank", "1001" }, new[] { other.AccountHolder, other.AccountType, other.Bank, other.BankAccountNumber });
                Assert.Equal(2, db.Customers.Count());
            }
        }
    }
}
