/*
 * Lists the suppliers from ISupplierManagement in a read-only grid sorted by name. New and Edit
 * open AddEditSuppliers as a modal dialog, then reload the list. Delete asks first, removes the
 * supplier by Id, then reloads. The order channel combo shows every OrderChannel value, starts on
 * the loaded setting, and Save writes the chosen value back through OrderSettingsProvider.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MelroLor.SharedObjects.SupplierManagement.Enumerations;
using MelroLor.SharedObjects.SupplierManagement.Orders;
using MelroLor.SharedObjects.SupplierManagement.Supplier;

namespace MelroLor.SharedObjects.SupplierManagement
{
    /// <summary>
    /// The suppliers the shop orders from (TBLSUPPLIERS), added and edited on AddEditSuppliers, and
    /// the channel supplier orders are sent by (OrderSettingsProvider, Config\SupplierOrderSettings.xml).
    /// </summary>
    public partial class SupplierOrdersManager : Form
    {
        /// <summary>
        /// One instance serves the form's lifetime for listing and deleting suppliers.
        /// </summary>
        private readonly ISupplierManagement _supplierManagement = new Supplier.SupplierManagement();

        public SupplierOrdersManager()
        {
            InitializeComponent();
        }

        private void SupplierOrdersManager_Load(object sender, EventArgs e)
        {
            try
            {
                // The combo is filled and the settings loaded before selecting, since SelectedItem
                // only takes a value already in the list.
                cmbOrderChannel.DataSource = Enum.GetValues(typeof(OrderChannel));
                OrderSettingsProvider.LoadSupplierSettings();
                cmbOrderChannel.SelectedItem = OrderSettingsProvider.SupplierOrderChannel;
                LoadSuppliers();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "SupplierOrdersManager_Load");
            }
        }

        private void LoadSuppliers()
        {
            // A null result becomes an empty list. Binding to SupplierDetail objects lets
            // SelectedSupplier read DataBoundItem back as a SupplierDetail.
            dgvSuppliers.DataSource = (_supplierManagement.GetAllSupplierDetail() ?? new SupplierDetail[0]).OrderBy(s => s.Name).ToList();
            dgvSuppliers.Columns["Id"].Visible = false;
        }

        /// <summary>The supplier of the selected row, or null when none is selected.</summary>
        private SupplierDetail SelectedSupplier()
        {
            return dgvSuppliers.CurrentRow == null ? null : (SupplierDetail)dgvSuppliers.CurrentRow.DataBoundItem;
        }

        private void btnNewSupplier_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            // ShowDialog blocks until the dialog closes, so the reload sees the add or edit.
            new AddEditSuppliers { IsEditMode = false }.ShowDialog();
            LoadSuppliers();
        }

        private void btnEditSupplier_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            SupplierDetail supplier = SelectedSupplier();
            if (supplier == null) return;
            new AddEditSuppliers { IsEditMode = true, SelectedSupplierid = supplier.Id }.ShowDialog();
            LoadSuppliers();
        }

        private void btnDeleteSupplier_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            SupplierDetail supplier = SelectedSupplier();
            // Nothing happens with no selection or when the user answers no.
            if (supplier == null || !MessageManager.ShowYesNoMessageBox("Delete the supplier " + supplier.Name + " ?")) return;
            _supplierManagement.DeleteSupplier(supplier.Id);
            LoadSuppliers();
        }

        private void btnSaveSettings_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                // The combo only holds OrderChannel values, so its selected item casts back to
                // one.
                OrderSettingsProvider.SupplierOrderChannel = (OrderChannel)cmbOrderChannel.SelectedItem;
                OrderSettingsProvider.SaveSupplierSettings();
                MessageManager.ShowMessageBox("Supplier order settings saved");
            }
            catch (Exception ex)
            {
                // A failure to save is logged and no confirmation is shown.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Save settings in Supplier Orders Manager");
            }
        }

        private void btnClose_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            Close();
        }
    }
}
