/*
 * Drives the setup screen and the windows it opens through their own controls, then checks what
 * they show and what they write to the test database. xUnit builds a new instance for each test,
 * so the constructor connects before every test. Two helpers do shared work: one clicks a setup
 * button and picks up the window that appears, and one reads exactly one row back by SQL. Several
 * tests set static Settings flags or rewrite shared tables such as SETTINGS, EMPLOYEE and
 * WEB_PARTNERS, and put some of them back at the end, so later tests rely on that clean-up.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MelroLor.Forms;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.CustomerManagement;
using MelroLor.SharedObjects.DbMigration.Management;
using MelroLor.SharedObjects.Managment;
using Xunit;

namespace MelroLor.Tests
{
    /// <summary>The setup screen and the screens it opens.</summary>
    public class SetupScreensTests
    {
        public SetupScreensTests()
        {
            TestDatabase.Connect();
        }

        /// <summary>Clicks the setup screen's button and returns the window it opened.</summary>
        static T Open<T>(Form setup, string button) where T : Form
        {
            Ui.Click(setup, button);
            // Single throws when the click left no open form of type T, or more than one, so a
            // window of the same type left open by another step fails the test here.
            return Application.OpenForms.OfType<T>().Single();
        }

        static DataRow Row(string sql)
        {
            // Single makes every caller's query strict: no matching row or several matching rows
            // throw, so it is used only where exactly one row must match.
            return DatabaseManager.ExecuteSelectStatement(sql).Rows.Cast<DataRow>().Single();
        }

        [Fact]
        public void SetupButtonsOpenTheirScreens()
        {
            // Both flags are static and outlive this test, so they are cleared again after the
            // window checks.
            Settings.KitchenScreenAllowed = true;
            Settings.WebsiteAllowed = true;
            using (var setup = new TalvavioSetUp())
            {
                Ui.Show(setup);
                // The expected list has five captions for four clicks: the website setup button
                // brings up a Login window before Website Setup.
                var opened = Ui.AnswerDialogs(() =>
                {
                    foreach (string button in new[] { "btnChefScreen", "btnManageSuppliers", "btnQRCode", "btnWebsiteSetup" })
                        Ui.Click(setup, button);
                });
                Assert.Equal(new[] { "Chef Screens", "Suppliers", "Shop QR Code", "Login", "Website Setup" }, opened);

                // Both buttons open the same ReasonsEditor type, told apart only by caption; they
                // are still open afterwards, so they are collected from the open forms and
                // disposed.
                Ui.Click(setup, "btnCancelReasons");
                Ui.Click(setup, "btnDiscountSetup");
                var reasons = Application.OpenForms.OfType<ReasonsEditor>().ToList();
                Assert.Equal(new[] { "Cancel / Refund Reasons", "Discount Reasons" }, reasons.Select(f => f.Text));
                reasons.ForEach(f => f.Dispose());
            }
            Settings.KitchenScreenAllowed = false;
            Settings.WebsiteAllowed = false;
        }

        [Fact]
        public void CancelReasonIsAddedToTheSettings()
        {
            // Starting from a single known reason makes the result exact: the added reason follows
            // it, and the stored text joins the two with CR LF.
            TestDatabase.Run("UPDATE SETTINGS SET DEFAULT_REASONS = 'Customer changed mind'");
            using (var form = new RefundReasons())
            {
                Ui.Show(form);
                Ui.Find<TextBox>(form, "txtReason").Text = "Order too late";
                Ui.Click(form, "btnAdd");
                Assert.Equal(new[] { "Customer changed mind", "Order too late" }, Ui.Find<ListBox>(form, "lbReasons").Items.Cast<string>());
            }
            // Read after the form is disposed, so this checks what the database holds, not what
            // the list showed.
            Assert.Equal("Customer changed mind\r\nOrder too late", DatabaseManager.ExecuteScalar("SELECT DEFAULT_REASONS FROM SETTINGS"));
        }

        [Fact]
        public void EmployeeIsAddedWithItsRightsAndLogsInWithThePin()
        {
            // Any earlier employee of this name is removed so the single-row query below finds
            // only the one added here.
            TestDatabase.Run("DELETE FROM EMPLOYEE WHERE EMPLOYEE_NAME = 'Zoe'");
            using (var setup = new TalvavioSetUp())
            {
                Ui.Show(setup);
                DatabaseSettings opened = null;
                // The documents tab lists the print queues (./test makes them), so no "Printer not found!" box.
                Assert.Empty(Ui.AnswerDialogs(() => opened = Open<DatabaseSettings>(setup, "btnDatabasesetup")));
                using (var form = opened)
                {
                    Ui.Click(form, "OPEMPbutton1");
                    Ui.Find<TextBox>(form, "OPEMPtextBox1").Text = "Zoe";
                    Ui.Find<TextBox>(form, "OPEMPtextBox2").Text = "0113 496 0000";
                    Ui.Find<TextBox>(form, "txtemppassword").Text = "2468";
                    // The rate must come back from the row as 8.50, two decimals, in the joined
                    // text below.
                    Ui.Find<NumericUpDown>(form, "OPEMPnumericUpDown1").Value = 8.50m;
                    // A new employee starts with every right; Zoe is no driver and may not run the takings.
                    Ui.Click(form, "OPEMPbuttonC1");
                    Ui.Click(form, "OPEMPbuttonC5");
                    // New leaves these as the selected employee has them: Zoe may pay to the till, not change service charges.
                    if (Ui.Find<Button>(form, "btnPayToTill").Text != "Yes") Ui.Click(form, "btnPayToTill");
                    if (Ui.Find<Button>(form, "btnChangeServiceCharges").Text != "No") Ui.Click(form, "btnChangeServiceCharges");

                    // OPEMPbutton5 saves; exactly one message, the success text, is expected.
                    var shown = Ui.AnswerDialogs(() => Ui.Click(form, "OPEMPbutton5"));
                    Assert.Equal(new[] { "New Employee Added Successfully" }, shown);

                    // The list is reloaded; Zoe's details and rights are read back from the database.
                    // Cleared first: the reload may leave the same place selected, which would raise no change.
                    Ui.Find<ListBox>(form, "lbEmployees").SelectedIndex = -1;
                    Ui.Find<ListBox>(form, "lbEmployees").SelectedItem = "Zoe";
                    Assert.Equal("0113 496 0000", Ui.Find<TextBox>(form, "OPEMPtextBox2").Text);
                    // The expected texts pair with the button names in order: the two rights
                    // cleared above read No, two untouched rights keep Yes, and the two set above
                    // read Yes and No.
                    Assert.Equal(new[] { "No", "Yes", "No", "Yes", "Yes", "No" },
                        new[] { "OPEMPbuttonC1", "OPEMPbuttonC2", "OPEMPbuttonC5", "OPEMPbuttonC16", "btnPayToTill", "btnChangeServiceCharges" }
                            .Select(b => Ui.Find<Button>(form, b).Text));
                }
            }
            var zoe = Row("SELECT IS_DRIVER, RUN_SETUP, RUN_TAKINGS, CANCEL_ORDERS, PAY_TO_TILL, CHANGE_SERVICE_CHARGES, USER_PASSWORD, HOURLY_RATE FROM EMPLOYEE WHERE EMPLOYEE_NAME = 'Zoe'");
            // ItemArray follows the SELECT list, so 0|1|0|1|1|0 reads: no driver, runs setup, no
            // takings, cancels orders, pays to the till, no service charges; then the PIN and the
            // rate.
            Assert.Equal("0|1|0|1|1|0|2468|8.50", string.Join("|", zoe.ItemArray));
            // Zoe logs in at the till with her PIN, without the right taken from her.
            using (var login = new MainLogin())
            {
                Ui.Show(login);
                // Each PIN digit is entered by clicking the keypad button named btn followed by
                // that digit.
                foreach (char key in "2468") Ui.Click(login, "btn" + key);
                Assert.Empty(Ui.AnswerDialogs(() => Ui.Click(login, "btnOK")));
                Assert.Equal(DialogResult.OK, login.DialogResult);
            }
            // The logged-in name and rights are static state that the login leaves set.
            Assert.Equal("Zoe", SharedObjects.Permission.UserManager.CurrentUserName);
            Assert.False(SharedObjects.Permission.UserManager.CanRunTakings);
            // She was added while the manager, the default user, was shown, so she took that over.
            TestDatabase.Run("DELETE FROM EMPLOYEE WHERE EMPLOYEE_NAME = 'Zoe'; UPDATE EMPLOYEE SET DEFAULT_USER = 1 WHERE EMPLOYEE_NAME = 'Manager'");
        }

        [Fact]
        public void HourlyRateIsSavedWithAPointUnderACommaCulture()
        {
            using (var form = new DatabaseSettings())
            {
                Ui.AnswerDialogs(() => Ui.Show(form));
                Ui.Find<ListBox>(form, "lbEmployees").SelectedItem = "Manager";
                Ui.Find<NumericUpDown>(form, "OPEMPnumericUpDown1").Value = 7.50m;
                // The save runs under a culture that writes decimals with a comma; the stored rate
                // must still be 7.50, as the check after the form closes shows.
                Ui.UnderCommaCulture(() => Assert.Equal(new[] { "Employee Updated Successfully" }, Ui.AnswerDialogs(() => Ui.Click(form, "OPEMPbutton5"))));
            }
            // Compared with a decimal literal, so the column must come back as a decimal of 7.50;
            // a double or text value would not be equal.
            Assert.Equal(7.50m, Row("SELECT HOURLY_RATE FROM EMPLOYEE WHERE EMPLOYEE_NAME = 'Manager'")[0]);
        }

        [Fact]
        public void WebPartnerKeepsItsDefaultFlagAndWebLink()
        {
            // With the table emptied, the reopened form can only show the partner saved here, and
            // the final count can only be one.
            TestDatabase.Run("DELETE FROM WEB_PARTNERS");
            using (var form = new DatabaseSettings())
            {
                Ui.AnswerDialogs(() => Ui.Show(form));
                Ui.Click(form, "btnNewPartner");
                Ui.Find<TextBox>(form, "txtPartnerName").Text = "Just Eat";
                // Marking it default is what later blocks its deletion.
                Ui.Find<CheckBox>(form, "chkSetDefault").Checked = true;
                Ui.Find<ComboBox>(form, "cmbPartnerLink").SelectedItem = "JustEat";
                Ui.Click(form, "btnSavePartner");
            }
            // A fresh form instance loads from the database, so these checks prove what was
            // stored, not what the first form held.
            using (var form = new DatabaseSettings())
            {
                Ui.AnswerDialogs(() => Ui.Show(form));
                Assert.Equal("Just Eat", Ui.Find<TextBox>(form, "txtPartnerName").Text);
                Assert.True(Ui.Find<CheckBox>(form, "chkSetDefault").Checked);
                Assert.Equal("JustEat", Ui.Find<ComboBox>(form, "cmbPartnerLink").SelectedItem);
                // The default partner is kept.
                var shown = Ui.AnswerDialogs(() => Ui.Click(form, "btnDeletePartner"), DialogResult.Yes);
                // The delete prompt is answered Yes, so only the default check can stop the
                // delete; its message is the last one shown.
                Assert.Equal("This is default partner, please make it non default if you want to delete it !", shown.Last());
            }
            // One row remains: the refused delete left the partner in place.
            Assert.Equal(1, Convert.ToInt32(DatabaseManager.ExecuteScalar("SELECT COUNT(*) FROM WEB_PARTNERS")));
        }

        [Fact]
        public void PaymentMethodIsAddedLast()
        {
            // Only CASH and CARD are kept, so the new method lands third and PAY_ORDER must be 3.
            TestDatabase.Run("DELETE FROM PAY_METHOD_TYPES WHERE PAY_DESC NOT IN ('CASH', 'CARD')");
            using (var setup = new TalvavioSetUp())
            {
                Ui.Show(setup);
                using (var form = Open<PaymentMethods>(setup, "btnPaymentMethod"))
                {
                    Ui.Click(form, "btnNew");
                    Ui.Find<TextBox>(form, "txtDescription").Text = "VOUCHER";
                    Ui.Find<ComboBox>(form, "cmbPayType").SelectedIndex = 3;
                    Ui.Find<NumericUpDown>(form, "nudCharge").Value = 0.50m;
                    Ui.Find<TextBox>(form, "txtReceiptText").Text = "Gift voucher";
                    Ui.Click(form, "btnSave");

                    Assert.Equal(new[] { "CASH", "CARD", "VOUCHER" }, Ui.Find<ListBox>(form, "lbPaymentMethods").Items.Cast<string>());
                }
            }
            var voucher = Row("SELECT PAY_TYPE, IS_CUSTOM, PAY_ORDER, PAY_CHARGE, RECEIPT_TEXT, PARTNER_ID FROM PAY_METHOD_TYPES WHERE PAY_DESC = 'VOUCHER'");
            // Expected in SELECT order: pay type 3 from the chosen list index, flagged custom,
            // ordered third after CASH and CARD, a 0.50 charge, the receipt text, and partner id
            // 0.
            Assert.Equal("3|1|3|0.50|Gift voucher|0", string.Join("|", voucher.ItemArray));
        }

        [Fact]
        public void DatabaseBackupIsWrittenAndRestored()
        {
            // A unique name under the temp folder keeps repeated runs from sharing a file; the
            // finally block deletes it.
            string file = Path.Combine(Path.GetTempPath(), "melrolor-" + Guid.NewGuid().ToString("N") + ".bdb");
            // One known contact; its id is captured so the restore can be shown to bring back the
            // same id, not a new one.
            TestDatabase.Run("DELETE FROM CONTACTS; INSERT INTO CONTACTS (CONTACT_NAME, CONTACT_ORDERNUMBER) VALUES ('Kept', 1)");
            int kept = Convert.ToInt32(DatabaseManager.ExecuteScalar("SELECT CONTACT_ID FROM CONTACTS"));
            // IsServer is static and is reset in the finally block even when an assertion fails.
            Settings.IsServer = true;
            try
            {
                using (var setup = new TalvavioSetUp())
                {
                    Ui.Show(setup);
                    using (var backup = Open<BackUpDatabase>(setup, "btnDatabaseBackup"))
                    {
                        Ui.Find<TextBox>(backup, "txtBackupFile").Text = file;
                        Ui.AnswerDialogs(() => Ui.Click(backup, "btnBackup"));
                    }
                    // The file holds every table, its rows as they were.
                    var written = new DataSet();
                    // The backup is GZip-compressed DataSet XML with its schema inline, so
                    // ReadSchema rebuilds the tables and column types from the file itself.
                    using (var gzip = new GZipStream(File.OpenRead(file), CompressionMode.Decompress))
                        written.ReadXml(gzip, XmlReadMode.ReadSchema);
                    // Table and column names in the file are lower case, as these lookups expect.
                    Assert.Contains("settings", written.Tables.Cast<DataTable>().Select(t => t.TableName));
                    Assert.Equal("Kept", written.Tables["contacts"].Rows.Cast<DataRow>().Single()["contact_name"]);

                    // Replacing the row after the backup gives the restore something to undo:
                    // afterwards only Kept, with its old id, may remain.
                    TestDatabase.Run("DELETE FROM CONTACTS; INSERT INTO CONTACTS (CONTACT_NAME) VALUES ('Later')");
                    using (var restore = Open<RestoreDatabase>(setup, "btnDatabaseRestore"))
                    {
                        Ui.Find<TextBox>(restore, "txtBackupFile").Text = file;
                        var shown = Ui.AnswerDialogs(() => Ui.Click(restore, "btnRestore"), DialogResult.Yes);
                        Assert.Equal("Database restored successfully !", shown.Last());
                    }
                }
                // Row demands exactly one contact, so a restore that added rows instead of
                // replacing them fails here.
                Assert.Equal(kept + "|Kept", string.Join("|", Row("SELECT CONTACT_ID, CONTACT_NAME FROM CONTACTS").ItemArray));
            }
            finally
            {
                Settings.IsServer = false;
                // File.Delete does nothing when the file is missing, so a backup that never wrote
                // the file raises no second error here.
                File.Delete(file);
            }
        }

        [Fact]
        public void WebsiteSetupOpensOnAFreshDatabaseAfterTheSupervisorPromptEachTime()
        {
            // WEB_SETTINGS as a fresh database has it.
            string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "MelroLor.SharedObjects", "src", "DbMigration", "Schema.sql"));
            // The schema script is found four folders above the test output; the regex takes its
            // WEB_SETTINGS insert up to the first semicolon, so the row matches a new database,
            // and SUPER_PW sets the supervisor password typed below.
            TestDatabase.Run("DELETE FROM WEB_SETTINGS; " + Regex.Match(schema, "INSERT INTO WEB_SETTINGS[^;]*;").Value + " UPDATE SETTINGS SET SUPER_PW = '9999'");
            Settings.WebsiteAllowed = true;
            // As in the next test, no web shop is linked.
            Settings.WebServiceUrl = "";
            var opened = new List<string>();
            using (var setup = new TalvavioSetUp())
            {
                Ui.Show(setup);
                // Errors logged during both clicks are collected as text; none may come from
                // InitWebSettings.
                string log = TestDatabase.ErrorsLogged(() =>
                {
                    // Two rounds show the supervisor prompt comes back each time, not only the
                    // first.
                    for (int time = 0; time < 2; time++)
                        SharedFormsTests.WithDialogs(() => Ui.Click(setup, "btnWebsiteSetup"), form =>
                        {
                            opened.Add(form.Text);
                            if (form is Login)
                            {
                                Ui.Find<TextBox>(form, "txtPassword").Text = "9999";
                                Ui.Click(form, "btnOK");
                                // If the OK click did not set OK, Cancel is set so the modal
                                // window still closes and the test reaches its assertions.
                                if (form.DialogResult != DialogResult.OK) form.DialogResult = DialogResult.Cancel;
                            }
                            else form.DialogResult = DialogResult.Cancel;
                        });
                });
                Assert.DoesNotContain("InitWebSettings", log);
            }
            Settings.WebsiteAllowed = false;
            // Four captions in order: each round shows the prompt, then the Website Setup window.
            Assert.Equal(new[] { "Login", "Website Setup", "Login", "Website Setup" }, opened);
        }

        [Fact]
        public void WebSettingsAreSavedAndLoadedAgain()
        {
            // With the table empty, the values the second form shows can only come from this save.
            TestDatabase.Run("DELETE FROM WEB_SETTINGS");
            // No web shop is linked: the settings are kept on the till only.
            Settings.WebServiceUrl = "";
            using (var form = new WebSettings())
            {
                Ui.Show(form);
                Ui.Find<TextBox>(form, "txtwebsiteurl").Text = "http://shop.example";
                Ui.Find<TextBox>(form, "txtsmtpserver").Text = "smtp.shop.example";
                Ui.Find<NumericUpDown>(form, "nudminorder").Value = 12.50m;
                Ui.Find<CheckBox>(form, "chkacceptorders").Checked = true;
                Ui.Find<TextBox>(form, "txtDojoApiKey").Text = "key-1";
                Ui.Find<TextBox>(form, "txtDojoBaseUrl").Text = "http://127.0.0.1:1";
                Ui.Find<ComboBox>(form, "cboTerminals").Text = "T1";
                Ui.Find<TextBox>(form, "txtSoftwareHouseId").Text = "SH-1";
                Ui.Find<TextBox>(form, "txtInstallerId").Text = "IN-1";
                // The apply button is a ToolStrip item, not a control, so it is looked up in the
                // strip's Items by name and clicked with PerformClick.
                var apply = (ToolStripButton)Ui.Find<ToolStrip>(form, "toolStrip1").Items["tsbUploadChanges"];
                Ui.AnswerDialogs(() => apply.PerformClick());
            }
            // A second instance loads from storage, so each check below proves a full save and
            // load.
            using (var form = new WebSettings())
            {
                Ui.Show(form);
                Assert.Equal("http://shop.example", Ui.Find<TextBox>(form, "txtwebsiteurl").Text);
                Assert.Equal("smtp.shop.example", Ui.Find<TextBox>(form, "txtsmtpserver").Text);
                Assert.Equal(12.50m, Ui.Find<NumericUpDown>(form, "nudminorder").Value);
                Assert.True(Ui.Find<CheckBox>(form, "chkacceptorders").Checked);
                Assert.Equal(new[] { "key-1", "http://127.0.0.1:1", "T1", "SH-1", "IN-1" },
                    new[] { "txtDojoApiKey", "txtDojoBaseUrl", "cboTerminals", "txtSoftwareHouseId", "txtInstallerId" }.Select(c => Ui.Find<Control>(form, c).Text));
            }
        }
    }
}
