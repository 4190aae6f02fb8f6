using System.Collections.Generic;

namespace MelroLor.SharedObjects.Models
{
    /// <summary>
    /// A member of staff as the till keeps it in Settings.EmployeeList, with the rights the EMPLOYEE row grants.
    /// </summary>
    public class Employee
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool IsDriver { get; set; }
        public bool IsDefaultUser { get; set; }
        public bool IsActive { get; set; }
        public string PinCode { get; set; }
        public string Telephone { get; set; }
        public List<Permissions> PermissionsList { get; set; }
    }

    public enum Permissions
    {
        RunSetup,
        DriverPayment,
        DriverFloat,
        RunTakings,
        CancelOrder,
        EditOrder,
        OpenTill,
        PriceChange,
        RunTidyUp,
        Discount,
        DriverAnnalysis,
        LineChange,
        ExportData,
        TimeSheet,
        Management,
        EditCustomer,
        DeleteCustomer,
        RefundOrder
    }
}
