// Stands in for the web shop's sync service at Settings.WebServiceUrl (WEB_SETTINGS.ORDERSYNC_URL) that
// EasyposSyncServiceClient calls: the program's own contract IEasyposSyncService over BasicHttpBinding at
// http://127.0.0.1:<port>/EasyposSyncService.svc. It keeps what it is sent in <folder>:
//  - CopyDataSet(ds, table): the DataSet, with its schema, as tables/<table>.xml; ClearAllData empties tables/;
//  - the settings, postcode-range, shop-timing and status statements: one line "<operation><TAB><statement>"
//    each in statements.log, in the order they came;
//  - orders/: the web orders. Each file is one order, a DataSet whose first table holds the order (one row,
//    ORDER_ID) and whose second holds its lines (ORDER_ID on each); put a file there to place an order.
//    An order is new until the till sets its status: SyncForNewOrder answers the new orders' rows,
//    SyncForNewOrderDetail(id) that order's lines, UpdateOrderStatus(id, status) writes ORDER_STATUS into
//    the order's file (false for an unknown order) and logs the change in statements.log.
// Run: MelroLor.StubServers.exe WebShop <port> <folder>
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using MelroLor.SharedObjects.EasyposWeb;

namespace MelroLor.StubServers
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    public sealed class WebShop : IEasyposSyncService, IDisposable
    {
        private readonly string tables, orders, statements;
        private ServiceHost host;

        private WebShop(string folder)
        {
            tables = Path.Combine(folder, "tables");
            orders = Path.Combine(folder, "orders");
            statements = Path.Combine(folder, "statements.log");
            Directory.CreateDirectory(tables);
            Directory.CreateDirectory(orders);
        }

        public static IDisposable Start(string[] args)
        {
            var shop = new WebShop(args[1]);
            shop.host = new ServiceHost(shop, new Uri("http://127.0.0.1:" + Convert.ToInt32(args[0]) + "/EasyposSyncService.svc"));
            // A whole menu table comes in one message: more than the binding's 64 KB default.
            var binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue };
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            shop.host.AddServiceEndpoint(typeof(IEasyposSyncService), binding, "");
            // Mono's ServiceHost.Open leaves an ambient transaction on the thread that opens it, so it is
            // opened on a thread of its own rather than the caller's.
            var opener = new System.Threading.Thread(() => shop.host.Open());
            opener.Start();
            opener.Join();
            return shop;
        }

        public bool CopyDataSet(DataSet ds, string TableName)
        {
            ds.WriteXml(Path.Combine(tables, TableName + ".xml"), XmlWriteMode.WriteSchema);
            return true;
        }

        public bool ClearAllData()
        {
            foreach (var file in Directory.GetFiles(tables))
                File.Delete(file);
            return true;
        }

        public DataSet SyncForNewOrder()
        {
            DataSet found = null;
            foreach (var order in Orders().Where(o => Status(o.Tables[0].Rows[0]) == ""))
            {
                if (found == null)
                    found = new DataSet(order.DataSetName) { Tables = { order.Tables[0].Clone() } };
                found.Tables[0].ImportRow(order.Tables[0].Rows[0]);
            }
            return found ?? new DataSet();
        }

        public DataSet SyncForNewOrderDetail(long OrderId)
        {
            var order = Orders().FirstOrDefault(o => Id(o) == OrderId);
            var lines = new DataSet();
            if (order != null && order.Tables.Count > 1)
                lines.Tables.Add(order.Tables[1].Copy());
            return lines;
        }

        public bool UpdateOrderStatus(long OrderId, string OrderStatus)
        {
            foreach (var file in Directory.GetFiles(orders, "*.xml"))
            {
                var order = Read(file);
                if (Id(order) != OrderId)
                    continue;
                var header = order.Tables[0];
                if (!header.Columns.Contains("ORDER_STATUS"))
                    header.Columns.Add("ORDER_STATUS", typeof(string));
                header.Rows[0]["ORDER_STATUS"] = OrderStatus;
                order.WriteXml(file, XmlWriteMode.WriteSchema);
                Keep("UpdateOrderStatus", OrderId + " " + OrderStatus);
                return true;
            }
            return false;
        }

        public bool UpdateShopStatus(string strquery) => Keep("UpdateShopStatus", strquery);
        public bool UpdateCardPaymentStatus(string strquery) => Keep("UpdateCardPaymentStatus", strquery);
        public bool UpdateWebSettings(string strquery) => Keep("UpdateWebSettings", strquery);
        public bool UpdatePostCodeRange(string strquery) => Keep("UpdatePostCodeRange", strquery);
        public bool ClearPostCodeRange(string strquery) => Keep("ClearPostCodeRange", strquery);
        public bool ClearShopTiming(string strquery) => Keep("ClearShopTiming", strquery);
        public bool UpdateShopTiming(string strquery) => Keep("UpdateShopTiming", strquery);

        private bool Keep(string operation, string statement)
        {
            File.AppendAllText(statements, operation + "\t" + statement + Environment.NewLine);
            return true;
        }

        private DataSet[] Orders()
        {
            return Directory.GetFiles(orders, "*.xml").OrderBy(f => f).Select(Read).ToArray();
        }

        private static DataSet Read(string file)
        {
            var order = new DataSet();
            order.ReadXml(file);
            return order;
        }

        private static long Id(DataSet order)
        {
            return Convert.ToInt64(order.Tables[0].Rows[0]["ORDER_ID"]);
        }

        private static string Status(DataRow order)
        {
            return order.Table.Columns.Contains("ORDER_STATUS") ? Convert.ToString(order["ORDER_STATUS"]) : "";
        }

        public void Dispose()
        {
            host.Close();
        }
    }
}
