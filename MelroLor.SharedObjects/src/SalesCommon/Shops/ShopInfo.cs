/*
 * Data holder for one shop: ids, name, address, telephone, shop number, active and live status
 * values, and a user name and password pair. It has no logic.
 */
namespace MelroLor.SharedObjects.SalesCommon.Shops
{
    #region CLASS :::::::::::::::: ShopInfo

    public class ShopInfo
    {
        #region PUBLIC PROPERTIES

        #region PUBLIC INT STATUS VARIABLE ShopId

        public int Id { get; set; }
        #endregion
        #region PUBLIC INT STATUS VARIABLE FrenchizeId

        /// <summary>
        /// An int of the same type as FrenchizeInfo.Id; nothing in this class checks that a
        /// matching record exists.
        /// </summary>
        public int FrenchizeId { get; set; }
        #endregion

        #region PUBLIC STRING STATUS VARIABLE ShopName

        public string ShopName { get; set; }
        #endregion

        #region PUBLIC STRING STATUS VARIABLE ShopAddress

        public string ShopAddress { get; set; }
        #endregion

        #region PUBLIC STRING STATUS VARIABLE Telephone

        public string Telephone { get; set; }
        #endregion

        #region PUBLIC ActiveStatus STATUS VARIABLE ActiveStatus

        public MelroLor.SharedObjects.SalesCommon.Enums.ActiveStatus ActiveStatus { get; set; }
        #endregion

        #region PUBLIC LiveStatus STATUS VARIABLE LiveStatus

        public MelroLor.SharedObjects.SalesCommon.Enums.LiveStatus LiveStatus { get; set; }
        #endregion

        #region PUBLIC STRING STATUS VARIABLE ShopNumber

        /// <summary>
        /// A string, like SalesSummaryInfo.ShopNumber, so values can be compared between the two
        /// classes directly.
        /// </summary>
        public string ShopNumber { get; set; }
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
