/*
 * Checks the settings screen against the SETTINGS table. One test saves edited controls and finds
 * the values in three places: the table, the static Settings values and a reopened screen. The
 * other test checks that Cancel reloads what the table holds and that Close shuts the form. Every
 * test runs between the constructor, which copies the settings row aside, and Dispose, which puts
 * it back, so edits made here stay out of other tests.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Managment;
using MelroLor.SharedObjects.Models.Enumerations;
using Xunit;

namespace MelroLor.Tests
{
    public class SettingsTabTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this copy is taken again before every
        /// test. Any copy left by an earlier run is dropped first.
        /// </summary>
        public SettingsTabTests()
        {
            // The screen saves every column of the one settings row; a copy puts it back afterwards.
            TestDatabase.Run("DROP TABLE IF EXISTS SETTINGS_BEFORE_TEST; CREATE TABLE SETTINGS_BEFORE_TEST AS SELECT * FROM SETTINGS");
        }

        public void Dispose()
        {
            // SETTINGS is emptied before the insert, so it ends with only the copied row and no
            // duplicate. The copy is then dropped.
            TestDatabase.Run("DELETE FROM SETTINGS; INSERT INTO SETTINGS SELECT * FROM SETTINGS_BEFORE_TEST; DROP TABLE SETTINGS_BEFORE_TEST");
        }

        /// <summary>
        /// Clicks the named item on the form's toolStrip1. DoEvents then runs the messages the
        /// click queued before the caller asserts.
        /// </summary>
        private static void ClickTool(Form form, string name)
        {
            Ui.Find<ToolStrip>(form, "toolStrip1").Items[name].PerformClick();
            Application.DoEvents();
        }

        [Fact]
        public void SavedSettingsReachTheTableTheTillAndTheReopenedScreen()
        {
            TestDatabase.Connect();
            using (var form = new settings_tab())
            {
                Ui.Show(form);
                Ui.Find<TextBox>(form, "MainCompname").Text = "Harbour Grill";
                // Index 2 is read back below as DeliveryChargeType.ByDistance and is stored as 2
                // in DEL_CHARGE_TYPE.
                Ui.Find<ComboBox>(form, "cmbDeliveryChargeType").SelectedIndex = 2;
                Ui.Find<NumericUpDown>(form, "nudServiceCharges").Value = 12;
                Ui.Find<TextBox>(form, "DeliveryDescription").Text = "HOME DELIVERY";
                Ui.Find<CheckBox>(form, "PWCancel").Checked = true;
                Ui.Find<ComboBox>(form, "cmbTakeawayDefPayment").SelectedItem = "CARD";

                // Save must raise exactly this one message. Any other dialog or any other wording
                // fails the test.
                Assert.Equal(new[] { "Settings saved successfully !" }, Ui.AnswerDialogs(() => ClickTool(form, "tsbSave")));
            }

            var row = DatabaseManager.ExecuteSelectStatement("SELECT COMPANY_NAME, DEL_CHARGE_TYPE, SERVICE_CHARGE, DELIVERY_DESC, PP_CANCEL_ORDER, TW_DEF_PAY_METHOD FROM SETTINGS").Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal("Harbour Grill", row["COMPANY_NAME"]);
            Assert.Equal(2, Convert.ToInt32(row["DEL_CHARGE_TYPE"]));
            Assert.Equal(12m, Convert.ToDecimal(row["SERVICE_CHARGE"]));
            Assert.Equal("HOME DELIVERY", row["DELIVERY_DESC"]);
            // The ticked box is stored as 1.
            Assert.Equal(1, Convert.ToInt32(row["PP_CANCEL_ORDER"]));
            Assert.Equal("CARD", row["TW_DEF_PAY_METHOD"]);

            // The static Settings values already hold the saved values before any screen is opened
            // again.
            Assert.Equal("Harbour Grill", Settings.Company_Name);
            Assert.Equal(DeliveryChargeType.ByDistance, Settings.ActiveDeliveryChargeType);
            Assert.Equal(12, Settings.ServiceChargesPercent);
            Assert.Equal("HOME DELIVERY", Settings.Delivery_Desc);
            Assert.True(Settings.PWCancel_Order);
            Assert.Equal("CARD", Settings.TakeawayDefaultPayment);

            using (var form = new settings_tab())
            {
                Ui.Show(form);
                Assert.Equal("Harbour Grill", Ui.Find<TextBox>(form, "MainCompname").Text);
                Assert.Equal(2, Ui.Find<ComboBox>(form, "cmbDeliveryChargeType").SelectedIndex);
                Assert.Equal(12, Ui.Find<NumericUpDown>(form, "nudServiceCharges").Value);
                Assert.Equal("HOME DELIVERY", Ui.Find<TextBox>(form, "DeliveryDescription").Text);
                Assert.True(Ui.Find<CheckBox>(form, "PWCancel").Checked);
                Assert.Equal("CARD", Ui.Find<ComboBox>(form, "cmbTakeawayDefPayment").SelectedItem);
            }
        }

        [Fact]
        public void CancelPutsBackWhatTheTableHolds()
        {
            TestDatabase.Connect();
            using (var form = new settings_tab())
            {
                Ui.Show(form);
                var name = Ui.Find<TextBox>(form, "MainCompname");
                string saved = name.Text;
                name.Text = "Not saved";
                Ui.Find<CheckBox>(form, "chkusetables").Checked = true;

                // Cancel drops the unsaved name and tick and shows the stored values again. The
                // table has chkusetables off, as the assertion below requires.
                ClickTool(form, "tsbCancel");

                Assert.Equal(saved, name.Text);
                Assert.False(Ui.Find<CheckBox>(form, "chkusetables").Checked);
                ClickTool(form, "tsbClose");
                // Close may either dispose the form or only hide it; both pass.
                Assert.True(form.IsDisposed || !form.Visible);
            }
        }
    }
}
