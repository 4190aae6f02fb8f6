namespace MelroLor.Infra.Crm
{
    /// <summary>
    /// Contracts for gourps and shop based on grou
    /// ex: gourp A -1 month, group b - 3 month
    /// </summary>
    public class Contract
    {
        public int Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Contract length as a whole number of days, so a three month contract is stored as a day
        /// count such as 90.
        /// </summary>
        public int ContractLengthDays { get; set; }
        public string Remarks { get; set; }
    }
}
