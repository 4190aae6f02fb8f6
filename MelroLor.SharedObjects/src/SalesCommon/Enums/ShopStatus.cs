/*
 * Declares the ActiveStatus and LiveStatus enums for sales common code.
 */
namespace MelroLor.SharedObjects.SalesCommon.Enums
{
    public enum ActiveStatus
    {
    }

    public enum LiveStatus
    {
    }
}
