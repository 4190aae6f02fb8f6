/*
 * Exercises shared business objects directly: the delivery charge calculator against rows written
 * to SETTINGS and DELIVERY_CHARGES, saving and updating a customer with its address, the supplier
 * add and edit form with the database reachable and out of reach, and the cloud reporting settings
 * screen. Each test prepares its own tables or settings file first, then checks the outcome by SQL
 * or by reopening the form.
 */
using System;
using System.Windows.Forms;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.CustomerManagement;
using MelroLor.SharedObjects.Delivery;
using MelroLor.SharedObjects.Managment;
using MelroLor.SharedObjects.Models.Enumerations;
using MelroLor.SharedObjects.SupplierManagement.Supplier;
using Xunit;

namespace MelroLor.Tests
{
    public class SharedObjectsTests
    {
        [Fact]
        public void DeliveryChargeFollowsTheActiveChargeType()
        {
            // Base settings: 5 mile radius, 15 minimum order, flat charge 2.5, with the three
            // extra rules off so the first checks see the plain behaviour.
            TestDatabase.Run("UPDATE SETTINGS SET DELIVERY_RADIUS = 5, MINORDERVALUE = 15, DELIVERY_CHARGE = 2.5, NO_FREE_DELIVERY = 0, DEL_CHARGE_UP_TO_MINIMUM = 0, UP_TO_MIN_ORDER = 0");
            TestDatabase.Run("DELETE FROM DELIVERY_CHARGES");
            // Mile bands of 3, 5 and 8, one postcode row and one area row give each charge type
            // something to look up.
            TestDatabase.Run("INSERT INTO DELIVERY_CHARGES (DELIVERY_MILES, DEL_CHARGE) VALUES (3, 1), (5, 2), (8, 4)");
            TestDatabase.Run("INSERT INTO DELIVERY_CHARGES (DELIVERY_POSTCODE, INC_SECTOR, DEL_CHARGE) VALUES ('AB1', 0, 3.5)");
            TestDatabase.Run("INSERT INTO DELIVERY_CHARGES (DELIVERY_AREA, DEL_CHARGE) VALUES ('NORTH', 1.75)");
            IDeliveryChargeCalculator calculator = new DeliveryChargeCalculator();
            // Local helper: turns the type number into a charge type, stores it in the static
            // Settings, where the calculation picks it up, then calculates.
            double Charge(int type, double total, double miles, string postCode = "", string area = "")
            {
                Settings.ActiveDeliveryChargeType = calculator.WhichDeliveryChargeApplicable(type);
                return calculator.Calculate_DeliveryCharges(total, miles, false, postCode, area);
            }

            // Type 0: 20 at 4 miles is inside the radius and over the minimum, so free; 6 miles is
            // past the 5 mile radius and 10 is under the 15 minimum, and both give -1.
            Assert.Equal(0, Charge(0, 20, 4));
            Assert.Equal(-1, Charge(0, 20, 6));
            Assert.Equal(-1, Charge(0, 10, 4));
            // Type 1 charges the flat 2.5 under the minimum and nothing at 20.
            Assert.Equal(2.5, Charge(1, 10, 4));
            Assert.Equal(0, Charge(1, 20, 4));
            // Type 2 uses the bands: 4.2 miles falls in the 5 mile band for 2, and 12 miles,
            // beyond every band, still takes the top band's 4.
            Assert.Equal(2, Charge(2, 20, 4.2));
            Assert.Equal(4, Charge(2, 20, 12));
            // Type 4 matches the postcode's first part AB1 to its 3.5; type 3 matches the area
            // ignoring case and the trailing space, and an unknown area gives -1.
            Assert.Equal(3.5, Charge(4, 20, 0, "AB1 2CD"));
            Assert.Equal(1.75, Charge(3, 20, 0, area: "north "));
            Assert.Equal(-1, Charge(3, 20, 0, area: "South"));
            // Type 5 charges nothing even under the minimum, and the unknown number 9 maps to free
            // delivery.
            Assert.Equal(0, Charge(5, 10, 4));
            Assert.Equal(DeliveryChargeType.FreeDelivery, calculator.WhichDeliveryChargeApplicable(9));

            TestDatabase.Run("UPDATE SETTINGS SET DEL_CHARGE_UP_TO_MINIMUM = 1");
            // With DEL_CHARGE_UP_TO_MINIMUM on, a 12 order under type 1 pays 3, the amount missing
            // to reach 15, instead of the flat 2.5.
            Assert.Equal(3, Charge(1, 12, 4));
            TestDatabase.Run("UPDATE SETTINGS SET UP_TO_MIN_ORDER = 1, NO_FREE_DELIVERY = 1");
            // UP_TO_MIN_ORDER adds the shortfall to the band charge: 2 for 4.2 miles plus 3 gives
            // 5; with NO_FREE_DELIVERY on, a 40 order still pays the flat 2.5.
            Assert.Equal(5, Charge(2, 12, 4.2));
            Assert.Equal(2.5, Charge(1, 40, 4));
        }

        [Fact]
        public void CustomerIsSavedWithItsDefaultAddressAndUpdated()
        {
            TestDatabase.Connect();
            // The name and driver notes contain apostrophes, so the read-back checks show such
            // text reaches the database whole.
            ICustomer customer = new Customer
            {
                Name = "Ann O'Neil", Telephone = "07700900123", FlatNo = "2", HouseNo = "14", Building = "Mill House", Street = "High St",
                PostCode = "AB1 2CD", City = "Town", GRE = "1", GRN = "2", FullAddress = "14 High St", DriverNotes = "don't ring",
                Distance = 1.5, DeliveryCharge = 2, Telephone2 = "", Telephone3 = "", AdditionalInfo = "", DOB = "",
                CustomerAddress = new CustomerAddress { City = "Town", PostCode = "AB1 2CD", HouseNo = "14", Street = "High St", Building = "Mill House", FlatNo = "2", GRE = "1", GRN = "2", Distance = 1.5, DeliveryCharge = 2 }
            };

            // Item1 is the new customer id and Item2 the new address id, as the queries below use
            // them.
            var ids = customer.SaveCustomerInfo();

            var saved = DatabaseManager.ExecuteSelectStatement($"SELECT CUSTOMER_NAME, COMMENTS, POST_CODE_SECTOR FROM CUSTOMERS WHERE CUSTOMER_ID = {ids.Item1}").Rows[0];
            Assert.Equal("Ann O'Neil", saved["CUSTOMER_NAME"]);
            Assert.Equal("don't ring", saved["COMMENTS"]);
            Assert.Equal("High St", saved["POST_CODE_SECTOR"]);
            // The saved address is the customer's default: DEFAUL_ADDRESS reads 1.
            Assert.Equal(1, Convert.ToInt32(DatabaseManager.ExecuteSelectStatement($"SELECT DEFAUL_ADDRESS FROM CUSTOMER_ADDRESSES WHERE ADDRESS_ID = {ids.Item2}").Rows[0][0]));

            customer.FullAddress = "16 High St";
            customer.DriverNotes = "back door";
            // The update returns the same address id, so the new address text goes into the
            // existing row.
            Assert.Equal(ids.Item2, customer.UpdateCustomerInfo(ids.Item1));
            Assert.Equal("16 High St", DatabaseManager.ExecuteSelectStatement($"SELECT FULL_ADDRESS FROM CUSTOMER_ADDRESSES WHERE ADDRESS_ID = {ids.Item2}").Rows[0][0]);
            Assert.Equal("back door", DatabaseManager.ExecuteSelectStatement($"SELECT COMMENTS FROM CUSTOMERS WHERE CUSTOMER_ID = {ids.Item1}").Rows[0][0]);
        }

        [Fact]
        public void SupplierIsAddedAndEditedOnItsScreen()
        {
            // The table is emptied so the lookup by name below finds only this supplier.
            TestDatabase.Run("DELETE FROM TBLSUPPLIERS");
            using (var form = new AddEditSuppliers())
            {
                Ui.Show(form);
                Ui.Find<TextBox>(form, "txtSupplierName").Text = "Fresh Veg Ltd";
                Ui.Find<TextBox>(form, "txtSupplierTelephone").Text = "0100 200";
                Ui.Click(form, "btnSave");
            }
            var id = Convert.ToInt32(DatabaseManager.ExecuteSelectStatement("SELECT ID FROM TBLSUPPLIERS WHERE NAME = 'Fresh Veg Ltd'").Rows[0][0]);

            // Edit mode with the stored id loads that supplier; the telephone shown proves the
            // load before it is changed.
            using (var form = new AddEditSuppliers { IsEditMode = true, SelectedSupplierid = id })
            {
                Ui.Show(form);
                Assert.Equal("0100 200", Ui.Find<TextBox>(form, "txtSupplierTelephone").Text);
                Ui.Find<TextBox>(form, "txtSupplierTelephone").Text = "0100 300";
                Ui.Click(form, "btnSave");
            }
            Assert.Equal("0100 300", DatabaseManager.ExecuteSelectStatement($"SELECT TELEPHONE FROM TBLSUPPLIERS WHERE ID = {id}").Rows[0][0]);

            // With the database out of reach a new entry is not saved: the till says so and the entry stays
            // on screen; an edit that could not load the supplier cannot save blanks over it.
            TestDatabase.OutOfReach(() =>
            {
                using (var form = new AddEditSuppliers())
                {
                    Ui.Show(form);
                    Ui.Find<TextBox>(form, "txtSupplierName").Text = "Dairy Co";
                    Assert.Equal(new[] { "Supplier could not be saved" }, Ui.AnswerDialogs(() => Ui.Click(form, "btnSave")));
                    // The message is the only box, and the form is still showing with the entry in
                    // it.
                    Assert.True(form.Visible);
                }
                using (var form = new AddEditSuppliers { IsEditMode = true, SelectedSupplierid = id })
                {
                    Ui.Show(form);
                    Assert.False(Ui.Find<Control>(form, "btnSave").Enabled);
                }
            });
        }
    
        [Fact]
        public void CloudReportingSettingsAreSavedAndLoadedAgainOnTheCloudScreen()
        {
            // Deleting the settings file makes the form start from its defaults, an interval of 30
            // and no service found on this machine.
            System.IO.File.Delete(Application.StartupPath + "\\Config\\CloudReportingSettings.xml");
            using (var form = new CloudAppSetup())
            {
                Ui.Show(form);
                Assert.Equal(30, Ui.Find<NumericUpDown>(form, "nudCloudReportingInterval").Value);
                Assert.Equal("Cloud Service not installed on this PC", Ui.Find<Label>(form, "lblServiceStatus").Text);
                Ui.Find<TextBox>(form, "txtCloudReportingUrl").Text = "http://127.0.0.1:8610/ReportLink.svc/{0}";
                Ui.Find<NumericUpDown>(form, "nudCloudReportingInterval").Value = 45;
                Ui.AnswerDialogs(() => Ui.Click(form, "btnSave"));
            }
            // A new form reads the saved file back, so both values prove the round trip.
            using (var form = new CloudAppSetup())
            {
                Ui.Show(form);
                Assert.Equal("http://127.0.0.1:8610/ReportLink.svc/{0}", Ui.Find<TextBox>(form, "txtCloudReportingUrl").Text);
                Assert.Equal(45, Ui.Find<NumericUpDown>(form, "nudCloudReportingInterval").Value);
            }
        }
    }
}
