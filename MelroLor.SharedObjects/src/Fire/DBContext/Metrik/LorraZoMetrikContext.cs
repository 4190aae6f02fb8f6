/*
 * Maps a reporting database onto Entity Framework 6 entity sets: shops, users, orders, order
 * items, expense details and no-sale records. The constructor sets a command timeout, can turn off
 * proxy creation and leaves automatic change tracking on. OnModelCreating stops Entity Framework
 * from creating or migrating the database. It then declares cascading one-to-many links and maps
 * the Order and OrderItem properties onto fixed table names, indexes and mostly upper-case column
 * names. Entity Framework builds and caches this model once per context type, so mapping changes
 * here apply from the first use of the context onward.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace MelroLor.SharedObjects.Fire.DBContext.Metrik
{
    /// <summary>
    /// Derives from CommonDbContext, whose ObjContext helper is used by the constructor; the DbSet
    /// properties below are the entry points for queries against the seven mapped entity types.
    /// </summary>
    public class LorraZoMetrikContext : CommonDbContext
    {
        /// <summary>
        /// The connection string goes unchanged to the base constructor; the timeout and proxy
        /// settings then apply only to this instance.
        /// </summary>
        public LorraZoMetrikContext(string connectionString, bool disableProxy) : base(connectionString)
        {
            ((IObjectContextAdapter)this).ObjectContext.CommandTimeout = new int?(10);
            // When disableProxy is false, the proxy setting is left as the base context or Entity
            // Framework default has it.
            if (disableProxy)
            {
                // With proxies off, loaded entities are plain instances of the mapped classes, so
                // collections such as Tickets or OrderItems are not lazily loaded and must be
                // included in the query.
                ObjContext().ContextOptions.ProxyCreationEnabled = false;
            }
            // Set explicitly, so edits to tracked entities are picked up by SaveChanges without
            // manual DetectChanges calls, whatever the base class configured.
            base.Configuration.AutoDetectChangesEnabled = true;
        }

        /// <summary>
        /// The property name EposShops differs from the entity type EShop; queries use the property
        /// name.
        /// </summary>
        public DbSet<MelroLor.SharedObjects.ReportInfra.Metrik.EShop> EposShops { get; set; }

        public DbSet<MelroLor.SharedObjects.ReportInfra.Metrik.MetrikShop> MetrikShops { get; set; }

        public DbSet<MelroLor.SharedObjects.ReportInfra.Metrik.MetrikUser> MetrikUsers { get; set; }

        /// <summary>
        /// Orders and OrderItems are virtual, so a subclass or a mocking library can replace these
        /// two sets.
        /// </summary>
        public virtual DbSet<MelroLor.SharedObjects.ReportInfra.Metrik.Order> Orders { get; set; }

        public virtual DbSet<MelroLor.SharedObjects.ReportInfra.Metrik.OrderItem> OrderItems { get; set; }

        public DbSet<MelroLor.SharedObjects.ReportInfra.Metrik.ExpDetail> ExpenseDetails { get; set; }

        public DbSet<MelroLor.SharedObjects.ReportInfra.Metrik.NoSale> NoSales { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Passing null means Entity Framework never creates, checks or migrates the schema, so
            // every table and column named below must already exist with these names.
            Database.SetInitializer<LorraZoMetrikContext>(null);
            base.OnModelCreating(modelBuilder);
            // Each EShop owns its orders through the Tickets collection; WithOptional lets an
            // order exist without a shop, and deleting a shop deletes its orders.
            modelBuilder.Entity<MelroLor.SharedObjects.ReportInfra.Metrik.EShop>().HasMany<MelroLor.SharedObjects.ReportInfra.Metrik.Order>(c => c.Tickets).WithOptional().WillCascadeOnDelete(true);
            // Expense details follow the same rule: optional shop link, removed together with
            // their shop.
            modelBuilder.Entity<MelroLor.SharedObjects.ReportInfra.Metrik.EShop>().HasMany<MelroLor.SharedObjects.ReportInfra.Metrik.ExpDetail>(c => c.ExpenseDetails).WithOptional().WillCascadeOnDelete(true);
            modelBuilder.Entity<MelroLor.SharedObjects.ReportInfra.Metrik.EShop>().HasMany<MelroLor.SharedObjects.ReportInfra.Metrik.NoSale>(c => c.NoSales).WithOptional().WillCascadeOnDelete(true);
            // Deleting a MetrikUser removes the MetrikShops in its collection, not the EShop
            // records.
            modelBuilder.Entity<MelroLor.SharedObjects.ReportInfra.Metrik.MetrikUser>().HasMany<MelroLor.SharedObjects.ReportInfra.Metrik.MetrikShop>(c => c.MetrikShops).WithOptional().WillCascadeOnDelete(true);
            // Together with the EShop rule above, deleting an EShop cascades two levels: its
            // orders go, and each order's items go with them.
            modelBuilder.Entity<MelroLor.SharedObjects.ReportInfra.Metrik.Order>().HasMany<MelroLor.SharedObjects.ReportInfra.Metrik.OrderItem>(c => c.OrderItems).WithOptional().WillCascadeOnDelete(true);
            // MetrikShop rows live in the MetrikShops table, with a database index on UId named
            // UId.
            System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<MelroLor.SharedObjects.ReportInfra.Metrik.MetrikShop> shopConfig = modelBuilder.Entity<MelroLor.SharedObjects.ReportInfra.Metrik.MetrikShop>().ToTable("MetrikShops");
            shopConfig.HasIndex(e => e.UId).HasName("UId");
            // IsOptional makes the UId column nullable in the model, so a shop row may have no
            // UId.
            shopConfig.Property<int>(m => m.UId).IsOptional();
            // Order rows live in the Orders table; the indexes named EShopId and OrderDate support
            // lookups by shop and by date.
            System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<MelroLor.SharedObjects.ReportInfra.Metrik.Order> orderConfig = modelBuilder.Entity<MelroLor.SharedObjects.ReportInfra.Metrik.Order>().ToTable("Orders");
            orderConfig.HasIndex(e => e.EShopId).HasName("EShopId");
            // EShopId is nullable in the model, so an order need not belong to a shop.
            orderConfig.Property<int>(m => m.EShopId).IsOptional();
            orderConfig.HasIndex(e => e.OrderDate).HasName("OrderDate");
            // From here each Order property is bound to its database column; a property not listed
            // keeps a column named after the property.
            orderConfig.Property<int>(e => e.OrderId).HasColumnName("ORDER_ID");
            orderConfig.Property(e => e.OuId).HasColumnName("OuId");
            orderConfig.Property<int>(e => e.AddressId).HasColumnName("ADDRESS_ID");
            orderConfig.Property(e => e.CallFileName).HasColumnName("CALL_FILE_NAME");
            orderConfig.Property(e => e.CanceledReason).HasColumnName("CANCELED_REASON");
            // Money amounts such as CHANGE_BACK, DISC_VALUE and TOTAL use the decimal store type,
            // while the charges typed float, such as DELIVERY_CHARGE, do not.
            orderConfig.Property(e => e.ChangeBack).HasColumnName("CHANGE_BACK").HasColumnType("decimal");
            orderConfig.Property(e => e.CustTelephone).HasColumnName("CUST_TELEPHONE");
            orderConfig.Property<int>(e => e.CustomerId).HasColumnName("CUSTOMER_ID");
            orderConfig.Property(e => e.CustomerName).HasColumnName("CUSTOMER_NAME");
            orderConfig.Property<float>(e => e.DeliveryCharge).HasColumnName("DELIVERY_CHARGE");
            orderConfig.Property<int>(e => e.DeliveryGroupNo).HasColumnName("DELIVERY_GROUP_NO");
            orderConfig.Property(e => e.DiscReason).HasColumnName("DISC_REASON");
            orderConfig.Property(e => e.DiscValue).HasColumnName("DISC_VALUE").HasColumnType("decimal");
            orderConfig.Property<int>(e => e.DriverId).HasColumnName("DRIVER_ID");
            // Flags such as IS_DELETED, ORDER_CANCELED and ZREPORT_TAKEN are short values rather
            // than bool, so queries must compare them with numbers.
            orderConfig.Property<short>(e => e.EatinOrderGroup).HasColumnName("EATIN_ORDER_GROUP");
            orderConfig.Property(e => e.EditedMsg).HasColumnName("EDITED_MSG");
            orderConfig.Property(e => e.EditedValue).HasColumnName("EDITED_VALUE").HasColumnType("decimal");
            orderConfig.Property<short>(e => e.Flag).HasColumnName("FLAG");
            orderConfig.Property(e => e.FutureOrder).HasColumnName("FUTURE_ORDER");
            orderConfig.Property(e => e.HiddenDiscount).HasColumnName("HIDDEN_DISCOUNT").HasColumnType("decimal");
            orderConfig.Property<short>(e => e.IsDeleted).HasColumnName("IS_DELETED");
            orderConfig.Property<short>(e => e.KitchenDone).HasColumnName("KITCHEN_DONE");
            orderConfig.Property(e => e.MoneyTaken).HasColumnName("MONEY_TAKEN").HasColumnType("decimal");
            orderConfig.Property(e => e.NettValue).HasColumnName("NETT_VALUE").HasColumnType("decimal");
            orderConfig.Property<short>(e => e.OrderCanceled).HasColumnName("ORDER_CANCELED");
            orderConfig.Property<short>(e => e.OrderCompleted).HasColumnName("ORDER_COMPLETED");
            orderConfig.Property(e => e.OrderDate).HasColumnName("ORDER_DATE");
            orderConfig.Property(e => e.OrderDuration).HasColumnName("ORDER_DURATION");
            orderConfig.Property<short>(e => e.OrderEdited).HasColumnName("ORDER_EDITED");
            orderConfig.Property(e => e.OrderFinishTime).HasColumnName("ORDER_FINISH_TIME");
            orderConfig.Property<int>(e => e.OrderNo).HasColumnName("ORDER_NO");
            orderConfig.Property(e => e.OrderNotes).HasColumnName("ORDER_NOTES");
            orderConfig.Property<short>(e => e.OrderRefunded).HasColumnName("ORDER_REFUNDED");
            orderConfig.Property(e => e.OrderStatus).HasColumnName("ORDER_STATUS");
            orderConfig.Property(e => e.OrderType).HasColumnName("ORDER_TYPE");
            orderConfig.Property<int>(e => e.Paid).HasColumnName("PAID");
            orderConfig.Property<int>(e => e.PayMethodId).HasColumnName("PAY_METHOD_ID");
            orderConfig.Property(e => e.PaymentMethod).HasColumnName("PAYMENT_METHOD");
            orderConfig.Property(e => e.RefundAmount).HasColumnName("REFUND_AMOUNT").HasColumnType("decimal");
            orderConfig.Property(e => e.RefundReason).HasColumnName("REFUND_REASON");
            orderConfig.Property<float>(e => e.ServiceCharge).HasColumnName("SERVICE_CHARGE");
            orderConfig.Property<float>(e => e.ServiceChargesPaid).HasColumnName("SERVICE_CHARGES_PAID");
            orderConfig.Property<short>(e => e.ShiftNo).HasColumnName("SHIFT_NO");
            orderConfig.Property<float>(e => e.Surcharge).HasColumnName("SURCHARGE");
            orderConfig.Property<int>(e => e.TableId).HasColumnName("TABLE_ID");
            orderConfig.Property<int>(e => e.TillId).HasColumnName("TILL_ID");
            orderConfig.Property(e => e.Total).HasColumnName("TOTAL").HasColumnType("decimal");
            orderConfig.Property<int>(e => e.TotalGuests).HasColumnName("TOTAL_GUESTS");
            orderConfig.Property<short>(e => e.TransType).HasColumnName("TRANS_TYPE");
            orderConfig.Property<int>(e => e.UserId).HasColumnName("USER_ID");
            orderConfig.Property(e => e.WebOrderNumber).HasColumnName("WEB_ORDER_NUMBER");
            // WeborderId is the one long-typed column here; the other identifiers are int.
            orderConfig.Property<long>(e => e.WeborderId).HasColumnName("WEBORDER_ID");
            orderConfig.Property(e => e.WebsiteVendor).HasColumnName("WEBSITE_VENDOR");
            orderConfig.Property<int>(e => e.WsId).HasColumnName("WS_ID");
            orderConfig.Property<short>(e => e.ZreportTaken).HasColumnName("ZREPORT_TAKEN");
            orderConfig.Property(e => e.TipAmount).HasColumnName("TIP_AMOUNT").HasColumnType("decimal");
            orderConfig.Property<short>(e => e.IsCashedup).HasColumnName("ISCASHEDUP");
            orderConfig.Property<short>(e => e.IsUploaded).HasColumnName("ISUPLOADED");
            orderConfig.Property(e => e.WorkstationName).HasColumnName("WORKSTATIONNAME");
            orderConfig.Property(e => e.UserName).HasColumnName("USERNAME");
            orderConfig.Property(e => e.PaymentMethodName).HasColumnName("PAYMENTMETHODNAME");
            orderConfig.Property(e => e.DriverName).HasColumnName("DRIVERNAME");
            orderConfig.Property(e => e.OuId).HasColumnName("OuId");
            // OrderItem rows live in the OrderItems table; the indexes on OrderId and OuId support
            // loading the items of one order or one OuId.
            System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<MelroLor.SharedObjects.ReportInfra.Metrik.OrderItem> ok = modelBuilder.Entity<MelroLor.SharedObjects.ReportInfra.Metrik.OrderItem>().ToTable("OrderItems");
            ok.HasIndex(e => e.OrderId).HasName("OrderId");
            ok.HasIndex(e => e.OuId).HasName("OuId");
            // Column names for OrderItem mostly strip the underscores in the property names or add
            // them, so each must be listed; for example DeliveryPrice maps to DELIVERY_PRICE.
            ok.Property(e => e.Orddetailsnumber).HasColumnName("ORDDETAILSNUMBER");
            ok.Property<double>(e => e.DeliveryPrice).HasColumnName("DELIVERY_PRICE");
            ok.Property<double>(e => e.EatinPrice).HasColumnName("EATIN_PRICE");
            ok.Property<int>(e => e.GroupNo).HasColumnName("GROUP_NO");
            ok.Property<int>(e => e.IsCompleted).HasColumnName("IS_COMPLETED");
            ok.Property<short>(e => e.KitchenDone).HasColumnName("KITCHEN_DONE");
            ok.Property<int>(e => e.KitchenPrinter2).HasColumnName("KITCHEN_PRINTER_2");
            ok.Property<int>(e => e.KitchenPrinter3).HasColumnName("KITCHEN_PRINTER_3");
            ok.Property<int>(e => e.KitchenPrinter4).HasColumnName("KITCHEN_PRINTER_4");
            ok.Property<short>(e => e.KitchenScreen).HasColumnName("KITCHEN_SCREEN");
            ok.Property<short>(e => e.LabelPrinterNo).HasColumnName("LABEL_PRINTER_NO");
            ok.Property(e => e.Orddetailscode).HasColumnName("ORDDETAILSCODE");
            ok.Property(e => e.Orddetailsdescription).HasColumnName("ORDDETAILSDESCRIPTION");
            ok.Property<int>(e => e.Orddetailsitemid).HasColumnName("ORDDETAILSITEMID");
            ok.Property<int>(e => e.Orddetailsitemsizeid).HasColumnName("ORDDETAILSITEMSIZEID");
            ok.Property(e => e.Orddetailsnoofitems).HasColumnName("ORDDETAILSNOOFITEMS");
            ok.Property(e => e.Orddetailsnote).HasColumnName("ORDDETAILSNOTE");
            ok.Property<int>(e => e.Orddetailsorder).HasColumnName("ORDDETAILSORDER");
            ok.Property<double>(e => e.Orddetailsprice).HasColumnName("ORDDETAILSPRICE");
            ok.Property<int>(e => e.Orddetailstype).HasColumnName("ORDDETAILSTYPE");
            // OrderId keeps its own mixed-case column name, matching the index named OrderId
            // declared above.
            ok.Property<int>(e => e.OrderId).HasColumnName("OrderId");
            ok.Property<int>(e => e.Orderdetailsqty).HasColumnName("ORDERDETAILSQTY");
            ok.Property<short>(e => e.Paid).HasColumnName("PAID");
            ok.Property<short>(e => e.PrinterNo).HasColumnName("PRINTER_NO");
            ok.Property(e => e.QuickFindNo).HasColumnName("QUICK_FIND_NO");
            ok.Property(e => e.Secondlangdesc).HasColumnName("SECONDLANGDESC");
            ok.Property<double>(e => e.TakeawayPrice).HasColumnName("TAKEAWAY_PRICE");
            ok.Property(e => e.UserName).HasColumnName("USER_NAME");
            ok.Property<int>(e => e.Userid).HasColumnName("USERID");
            ok.Property<short>(e => e.Vatable).HasColumnName("VATABLE");
            // Properties whose names contain underscores still need an explicit column name, here
            // the upper-case form.
            ok.Property(e => e.Item_Category_Name).HasColumnName("ITEM_CATEGORY_NAME");
            ok.Property(e => e.Food_Group_Name).HasColumnName("FOOD_GROUP_NAME");
            ok.Property(e => e.OuId).HasColumnName("OuId");
            ok.Property(e => e.ItemName).HasColumnName("ITEMNAME");
            // This is the last explicit mapping; a new OrderItem property added without a line
            // here uses its property name as the column name.
            ok.Property(e => e.ItemDressing).HasColumnName("ITEMDRESSING");
        }
    }
}
