namespace MelroLor.SharedObjects.EasyposWeb
{
    using System.Data;
    using System.ServiceModel;

    /// <summary>
    /// The web shop's sync service: what the till uploads (menu tables, settings, postcode ranges, shop
    /// times and status) and the new web orders it fetches and answers.
    /// </summary>
    [ServiceContract]
    public interface IEasyposSyncService
    {
        [OperationContract]
        bool CopyDataSet(DataSet ds, string TableName);

        [OperationContract]
        bool ClearAllData();

        [OperationContract]
        DataSet SyncForNewOrder();

        [OperationContract]
        DataSet SyncForNewOrderDetail(long OrderId);

        [OperationContract]
        bool UpdateOrderStatus(long OrderId, string OrderStatus);

        [OperationContract]
        bool UpdateShopStatus(string strquery);

        [OperationContract]
        bool UpdateCardPaymentStatus(string strquery);

        [OperationContract]
        bool UpdateWebSettings(string strquery);

        [OperationContract]
        bool UpdatePostCodeRange(string strquery);

        [OperationContract]
        bool ClearPostCodeRange(string strquery);

        [OperationContract]
        bool ClearShopTiming(string strquery);

        [OperationContract]
        bool UpdateShopTiming(string strquery);
    }
}
