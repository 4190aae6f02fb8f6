namespace MelroLor.SharedObjects.Models
{
    /// <summary>
    /// An eat-in table picked on the table screen for a move.
    /// </summary>
    public class EatInTable
    {
        public int TableId { get; set; }
        public string TableName { get; set; }
        public EatInTableStatus Status { get; set; }
    }

    public enum EatInTableStatus
    {
        Available,
        Reserved
    }

    /// <summary>
    /// What the table screen was opened for.
    /// </summary>
    public enum TableOperaionMode
    {
        None,
        SetTable,
        SelectTable,
        MergeTables,
        MoveTable,
        OrderInProgress
    }
}
