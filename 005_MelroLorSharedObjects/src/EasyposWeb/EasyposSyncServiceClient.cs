namespace MelroLor.SharedObjects.EasyposWeb {
    using System.Data;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class EasyposSyncServiceClient : System.ServiceModel.ClientBase<IEasyposSyncService>, IEasyposSyncService {
        
        public EasyposSyncServiceClient() {
        }
        
        public EasyposSyncServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public EasyposSyncServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EasyposSyncServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EasyposSyncServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool CopyDataSet(System.Data.DataSet ds, string TableName) {
            return base.Channel.CopyDataSet(ds, TableName);
        }
        
        public bool ClearAllData() {
            return base.Channel.ClearAllData();
        }
        
        public System.Data.DataSet SyncForNewOrder() {
            return base.Channel.SyncForNewOrder();
        }
        
        public System.Data.DataSet SyncForNewOrderDetail(long OrderId) {
            return base.Channel.SyncForNewOrderDetail(OrderId);
        }
        
        public bool UpdateOrderStatus(long OrderId, string OrderStatus) {
            return base.Channel.UpdateOrderStatus(OrderId, OrderStatus);
        }
        
        public bool UpdateShopStatus(string strquery) {
            return base.Channel.UpdateShopStatus(strquery);
        }
        
        public bool UpdateCardPaymentStatus(string strquery) {
            return base.Channel.UpdateCardPaymentStatus(strquery);
        }
        
        public bool UpdateWebSettings(string strquery) {
            return base.Channel.UpdateWebSettings(strquery);
        }
        
        public bool UpdatePostCodeRange(string strquery) {
            return base.Channel.UpdatePostCodeRange(strquery);
        }
        
        public bool ClearPostCodeRange(string strquery) {
            return base.Channel.ClearPostCodeRange(strquery);
        }
        
        public bool ClearShopTiming(string strquery) {
            return base.Channel.ClearShopTiming(strquery);
        }
        
        public bool UpdateShopTiming(string strquery) {
            return base.Channel.UpdateShopTiming(strquery);
        }
    }
}
