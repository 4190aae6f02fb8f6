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
            return Call(() => base.Channel.CopyDataSet(ds, TableName));
        }
        
        public bool ClearAllData() {
            return Call(() => base.Channel.ClearAllData());
        }
        
        public System.Data.DataSet SyncForNewOrder() {
            return Call(() => base.Channel.SyncForNewOrder());
        }
        
        public System.Data.DataSet SyncForNewOrderDetail(long OrderId) {
            return Call(() => base.Channel.SyncForNewOrderDetail(OrderId));
        }
        
        public bool UpdateOrderStatus(long OrderId, string OrderStatus) {
            return Call(() => base.Channel.UpdateOrderStatus(OrderId, OrderStatus));
        }
        
        public bool UpdateShopStatus(string strquery) {
            return Call(() => base.Channel.UpdateShopStatus(strquery));
        }
        
        public bool UpdateCardPaymentStatus(string strquery) {
            return Call(() => base.Channel.UpdateCardPaymentStatus(strquery));
        }
        
        public bool UpdateWebSettings(string strquery) {
            return Call(() => base.Channel.UpdateWebSettings(strquery));
        }
        
        public bool UpdatePostCodeRange(string strquery) {
            return Call(() => base.Channel.UpdatePostCodeRange(strquery));
        }
        
        public bool ClearPostCodeRange(string strquery) {
            return Call(() => base.Channel.ClearPostCodeRange(strquery));
        }
        
        public bool ClearShopTiming(string strquery) {
            return Call(() => base.Channel.ClearShopTiming(strquery));
        }
        
        public bool UpdateShopTiming(string strquery) {
            return Call(() => base.Channel.UpdateShopTiming(strquery));
        }
        
        /// <summary>
        /// Makes the call with no synchronization context on the thread. Under Mono, Mono's HTTP stack can
        /// post a step of the reply to the calling thread's context; on the UI thread, which is blocked
        /// waiting for that reply, the step never runs and the call hangs until its send timeout.
        /// </summary>
        private static T Call<T>(System.Func<T> call) {
            var context = System.Threading.SynchronizationContext.Current;
            System.Threading.SynchronizationContext.SetSynchronizationContext(null);
            try {
                return call();
            }
            finally {
                System.Threading.SynchronizationContext.SetSynchronizationContext(context);
            }
        }
    }
}
