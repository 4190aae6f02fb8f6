/*
 * Plain data holder for one franchise record: an int id, name and number strings, active and live
 * status values of two enum types, remarks, and a user name and password pair. It has no behaviour
 * or checks, so any combination of values, including nulls, can be stored.
 */
namespace MelroLor.SharedObjects.SalesCommon.Frenchize
{
    #region CLASS :::::::::::::::: FrenchizeInfo

    public class FrenchizeInfo
    {
        #region PUBLIC PROPERTIES

        #region PUBLIC INT STATUS VARIABLE FrenchizeId

        public int Id { get; set; }
        #endregion

        #region PUBLIC STRING STATUS VARIABLE FrenchizeName

        public string FrenchizeName { get; set; }
        #endregion

        #region PUBLIC STRING STATUS VARIABLE FrenchizeNumber

        public string FrenchizeNumber { get; set; }
        #endregion

        #region PUBLIC ActiveStatus STATUS VARIABLE ActiveStatus

        /// <summary>
        /// The enum types are written in full, so this file needs no using directive for their
        /// namespace.
        /// </summary>
        public MelroLor.SharedObjects.SalesCommon.Enums.ActiveStatus ActiveStatus { get; set; }
        #endregion

        #region PUBLIC LiveStatus STATUS VARIABLE LiveStatus

        public MelroLor.SharedObjects.SalesCommon.Enums.LiveStatus LiveStatus{ get; set; }
        #endregion

        #region PUBLIC STRING STATUS VARIABLE Remarks

        public string Remarks { get; set; }
        #endregion
        #region PUBLIC STRING STATUS VARIABLE UserName

        public string UserName { get; set; }
        #endregion

        #region PUBLIC STRING STATUS VARIABLE Password

        public string Password { get; set; }
        #endregion

        #endregion

    }
    #endregion
}
