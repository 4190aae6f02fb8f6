/*
 * Maps an order and expense database onto Entity Framework 6. It covers order headers with their
 * line items and expense sections with their expense entries, each exposed as a DbSet. The
 * constructor sets per-instance options: command timeout, proxy creation and change detection.
 * OnModelCreating, which EF runs once when it first builds the model for this context type, wires
 * two one-to-many relationships with cascade delete and then binds each entity to an upper-case
 * table and upper-case column names. Because that model is built once and cached, constructor
 * arguments such as disableProxy never change the mapping; they only change how this instance
 * materialises and tracks entities.
 */
using System.Data.Entity;
using MelroLor.SharedObjects.ReportInfra.Models;

namespace MelroLor.SharedObjects.Fire.DBContext.Epos
{
    /// <summary>
    /// Connection string handling is left to the CommonDbContext base; this class supplies the
    /// instance settings, the four sets and the table and column mapping.
    /// </summary>
    public class EasyposContext : CommonDbContext
    {
        /// <summary>
        /// The connection string goes straight to the base constructor. The 10 second command
        /// timeout is set on the underlying ObjectContext, so any query or SaveChanges command that
        /// runs longer fails with a timeout exception instead of waiting. These settings belong to
        /// this instance alone, so contexts built with different disableProxy values can be used
        /// side by side.
        /// </summary>
        public EasyposContext(string connectionString, bool disableProxy) : base(connectionString)
        {
            ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.CommandTimeout = 10;

            // With proxies disabled, queries return plain instances of the entity classes instead
            // of generated subclasses. Virtual navigation properties such as OrderItems are then
            // not lazy loaded and must be loaded with Include or explicitly, and edits are found
            // by snapshot comparison rather than by proxy notification.
            if (disableProxy)
            {
                ObjContext().ContextOptions.ProxyCreationEnabled = false;
            }

            // Automatic change detection stays on, so calls such as Add, Attach, Entry and
            // SaveChanges scan tracked entities for edits. A caller that turns it off for bulk
            // work must call ChangeTracker.DetectChanges before saving, or edits to non-proxy
            // entities are not written.
            this.Configuration.AutoDetectChangesEnabled = true;
        }

        

        /// <summary>
        /// These property names are only how callers reach the data; the tables actually read come
        /// from the ToTable calls in OnModelCreating.
        /// </summary>
        public virtual DbSet<OrderHeader> Order_Header { get; set; }
        public virtual DbSet<OrderDetail> TblOrderDetails { get; set; }
        public virtual DbSet<ExpensesSections> ExpensesSections { get; set; }
        public virtual DbSet<ExpensesTbl> ExpensesTbl { get; set; }
        /// <summary>
        /// EF calls this once per context type and caches the result, so edits here apply on the
        /// next application start and never per instance. Any property not listed below keeps EF's
        /// default of a column named exactly like the property.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // The foreign key is OrderHeaderId, named by the [ForeignKey] attribute on OrderItems, and an
            // item may exist without a header. Deleting a header makes EF delete the item rows it
            // is tracking along with it.
            modelBuilder.Entity<OrderHeader>().HasMany(c => c.OrderItems).WithOptional().WillCascadeOnDelete();
            // Expense items follow the same optional, cascading rule as order items, with the
            // section as the owning side, so deleting a section also removes the items loaded with
            // it.
            modelBuilder.Entity<ExpensesSections>().HasMany(c => c.ExpenseItems).WithOptional().WillCascadeOnDelete();

            {
                // Each entity is configured inside its own bare block so the local name entity can
                // be reused for the next type without a clash.
                var entity = modelBuilder.Entity<OrderHeader>();

                entity.ToTable("ORDER_HEADER");

                entity.Property(e => e.OrderId).HasColumnName("ORDER_ID");

                entity.Property(e => e.AddressId).HasColumnName("ADDRESS_ID");

                entity.Property(e => e.CallFileName).HasColumnName("CALL_FILE_NAME");

                entity.Property(e => e.CanceledReason).HasColumnName("CANCELED_REASON");

                // Only nine money fields get an explicit decimal column type: ChangeBack,
                // DiscValue, EditedValue, HiddenDiscount, MoneyTaken, NettValue, RefundAmount,
                // Total and TipAmount. Other amounts such as DeliveryCharge, ServiceCharge and
                // Surcharge keep the store type EF infers from the property's CLR type.
                entity.Property(e => e.ChangeBack)
                    .HasColumnName("CHANGE_BACK")
                    .HasColumnType("decimal");

                entity.Property(e => e.CustTelephone).HasColumnName("CUST_TELEPHONE");

                entity.Property(e => e.CustomerId).HasColumnName("CUSTOMER_ID");

                entity.Property(e => e.CustomerName).HasColumnName("CUSTOMER_NAME");

                entity.Property(e => e.DeliveryCharge).HasColumnName("DELIVERY_CHARGE");

                entity.Property(e => e.DeliveryGroupNo).HasColumnName("DELIVERY_GROUP_NO");

                entity.Property(e => e.DiscReason).HasColumnName("DISC_REASON");

                entity.Property(e => e.DiscValue)
                    .HasColumnName("DISC_VALUE")
                    .HasColumnType("decimal");

                entity.Property(e => e.DriverId).HasColumnName("DRIVER_ID");

                entity.Property(e => e.EatinOrderGroup).HasColumnName("EATIN_ORDER_GROUP");

                entity.Property(e => e.EditedMsg).HasColumnName("EDITED_MSG");

                entity.Property(e => e.EditedValue)
                    .HasColumnName("EDITED_VALUE")
                    .HasColumnType("decimal");

                entity.Property(e => e.Flag).HasColumnName("FLAG");

                entity.Property(e => e.FutureOrder).HasColumnName("FUTURE_ORDER");

                entity.Property(e => e.HiddenDiscount)
                    .HasColumnName("HIDDEN_DISCOUNT")
                    .HasColumnType("decimal");

                entity.Property(e => e.IsDeleted).HasColumnName("IS_DELETED");

                entity.Property(e => e.KitchenDone).HasColumnName("KITCHEN_DONE");

                entity.Property(e => e.MoneyTaken)
                    .HasColumnName("MONEY_TAKEN")
                    .HasColumnType("decimal");

                entity.Property(e => e.NettValue)
                    .HasColumnName("NETT_VALUE")
                    .HasColumnType("decimal");

                entity.Property(e => e.OrderCanceled).HasColumnName("ORDER_CANCELED");

                entity.Property(e => e.OrderCompleted).HasColumnName("ORDER_COMPLETED");

                entity.Property(e => e.OrderDate).HasColumnName("ORDER_DATE");

                entity.Property(e => e.OrderDuration).HasColumnName("ORDER_DURATION");

                entity.Property(e => e.OrderEdited).HasColumnName("ORDER_EDITED");

                entity.Property(e => e.OrderFinishTime).HasColumnName("ORDER_FINISH_TIME");

                entity.Property(e => e.OrderNo).HasColumnName("ORDER_NO");

                entity.Property(e => e.OrderNotes).HasColumnName("ORDER_NOTES");

                entity.Property(e => e.OrderRefunded).HasColumnName("ORDER_REFUNDED");

                entity.Property(e => e.OrderStatus).HasColumnName("ORDER_STATUS");

                entity.Property(e => e.OrderType).HasColumnName("ORDER_TYPE");

                entity.Property(e => e.Paid).HasColumnName("PAID");

                entity.Property(e => e.PayMethodId).HasColumnName("PAY_METHOD_ID");

                entity.Property(e => e.PaymentMethod).HasColumnName("PAYMENT_METHOD");

                entity.Property(e => e.RefundAmount)
                    .HasColumnName("REFUND_AMOUNT")
                    .HasColumnType("decimal");

                entity.Property(e => e.RefundReason).HasColumnName("REFUND_REASON");

                entity.Property(e => e.ServiceCharge).HasColumnName("SERVICE_CHARGE");

                entity.Property(e => e.ServiceChargesPaid).HasColumnName("SERVICE_CHARGES_PAID");

                entity.Property(e => e.ShiftNo).HasColumnName("SHIFT_NO");

                entity.Property(e => e.Surcharge).HasColumnName("SURCHARGE");

                entity.Property(e => e.TableId).HasColumnName("TABLE_ID");

                entity.Property(e => e.TillId).HasColumnName("TILL_ID");

                entity.Property(e => e.Total)
                    .HasColumnName("TOTAL")
                    .HasColumnType("decimal");

                entity.Property(e => e.TotalGuests).HasColumnName("TOTAL_GUESTS");

                entity.Property(e => e.TransType).HasColumnName("TRANS_TYPE");

                entity.Property(e => e.UserId).HasColumnName("USER_ID");

                entity.Property(e => e.WebOrderNumber).HasColumnName("WEB_ORDER_NUMBER");

                entity.Property(e => e.WeborderId).HasColumnName("WEBORDER_ID");

                entity.Property(e => e.WebsiteVendor).HasColumnName("WEBSITE_VENDOR");

                entity.Property(e => e.WsId).HasColumnName("WS_ID");

                entity.Property(e => e.ZreportTaken).HasColumnName("ZREPORT_TAKEN");

                entity.Property(e => e.TipAmount)
                    .HasColumnName("TIP_AMOUNT")
                    .HasColumnType("decimal");

                // From here the column names drop the underscore, as in ISCASHEDUP,
                // WORKSTATIONNAME and ORDERUNIQUEID. They must be copied exactly, because a
                // misspelt column only fails when a query runs against the table.
                entity.Property(e => e.IsCashedup).HasColumnName("ISCASHEDUP");

                entity.Property(e => e.IsUploaded).HasColumnName("ISUPLOADED");

                entity.Property(e => e.WorkstationName).HasColumnName("WORKSTATIONNAME");

                entity.Property(e => e.UserName).HasColumnName("USERNAME");

                entity.Property(e => e.PaymentMethodName).HasColumnName("PAYMENTMETHODNAME");

                entity.Property(e => e.DriverName).HasColumnName("DRIVERNAME");

                entity.Property(e => e.OrderUniqueId).HasColumnName("ORDERUNIQUEID");
            }

            {
                // Order items live in TBLORDERDETAILS, and their link to a header is the
                // association declared at the top of this method.
                var entity = modelBuilder.Entity<OrderDetail>();

                entity.ToTable("TBLORDERDETAILS");

                entity.HasIndex(e => e.OrderHeaderId)
                    .HasName("FK_TBLORDERDETAILS_1")
                    .IsUnique();

                entity.Property(e => e.Orddetailsnumber).HasColumnName("ORDDETAILSNUMBER");

                entity.Property(e => e.DeliveryPrice).HasColumnName("DELIVERY_PRICE");

                entity.Property(e => e.EatinPrice).HasColumnName("EATIN_PRICE");

                entity.Property(e => e.GroupNo).HasColumnName("GROUP_NO");

                entity.Property(e => e.IsCompleted).HasColumnName("IS_COMPLETED");

                entity.Property(e => e.KitchenDone).HasColumnName("KITCHEN_DONE");

                entity.Property(e => e.KitchenPrinter2).HasColumnName("KITCHEN_PRINTER_2");

                entity.Property(e => e.KitchenPrinter3).HasColumnName("KITCHEN_PRINTER_3");

                entity.Property(e => e.KitchenPrinter4).HasColumnName("KITCHEN_PRINTER_4");

                entity.Property(e => e.KitchenScreen).HasColumnName("KITCHEN_SCREEN");

                entity.Property(e => e.LabelPrinterNo).HasColumnName("LABEL_PRINTER_NO");

                entity.Property(e => e.Orddetailscode).HasColumnName("ORDDETAILSCODE");

                entity.Property(e => e.Orddetailsdescription).HasColumnName("ORDDETAILSDESCRIPTION");

                entity.Property(e => e.Orddetailsitemid).HasColumnName("ORDDETAILSITEMID");

                entity.Property(e => e.Orddetailsitemsizeid).HasColumnName("ORDDETAILSITEMSIZEID");

                entity.Property(e => e.Orddetailsnoofitems).HasColumnName("ORDDETAILSNOOFITEMS");

                entity.Property(e => e.Orddetailsnote).HasColumnName("ORDDETAILSNOTE");

                entity.Property(e => e.Orddetailsorder).HasColumnName("ORDDETAILSORDER");

                entity.Property(e => e.Orddetailsprice).HasColumnName("ORDDETAILSPRICE");

                entity.Property(e => e.Orddetailstype).HasColumnName("ORDDETAILSTYPE");

                // This is the header's key value as stored on the item, the foreign key of the
                // OrderItems association set up above.
                entity.Property(e => e.OrderHeaderId).HasColumnName("ORDER_HEADER_ID");

                entity.Property(e => e.Orderdetailsqty).HasColumnName("ORDERDETAILSQTY");

                entity.Property(e => e.Paid).HasColumnName("PAID");

                entity.Property(e => e.PrinterNo).HasColumnName("PRINTER_NO");

                entity.Property(e => e.QuickFindNo).HasColumnName("QUICK_FIND_NO");

                entity.Property(e => e.Secondlangdesc).HasColumnName("SECONDLANGDESC");

                entity.Property(e => e.TakeawayPrice).HasColumnName("TAKEAWAY_PRICE");

                entity.Property(e => e.UserName).HasColumnName("USER_NAME");

                entity.Property(e => e.Userid).HasColumnName("USERID");

                entity.Property(e => e.Vatable).HasColumnName("VATABLE");

                // Item_Category_Name and Food_Group_Name carry underscores in the property names
                // themselves. Renaming them touches every LINQ query that uses them, but not the
                // stored column names fixed here.
                entity.Property(e => e.Item_Category_Name).HasColumnName("ITEM_CATEGORY_NAME");

                entity.Property(e => e.Food_Group_Name).HasColumnName("FOOD_GROUP_NAME");

                entity.Property(e => e.ItemName).HasColumnName("ITEMNAME");

                entity.Property(e => e.ItemDressing).HasColumnName("ITEMDRESSING");

            }

            {
                // Expense sections map to EXPENSES_SECTIONS, with a named index over ExpensesId.
                var entity = modelBuilder.Entity<ExpensesSections>();

                entity.ToTable("EXPENSES_SECTIONS");

                entity.HasIndex(e => e.ExpensesId)
                    .HasName("PK_EXPENSES_SECTIONS_1");

                entity.Property(e => e.ExpensesId).HasColumnName("EXPENSES_ID");

                // HasMaxLength(20) makes EF validation reject a longer description at SaveChanges
                // with a DbEntityValidationException before any SQL is sent. For example, a
                // 21-character description fails while a 20-character one is written.
                entity.Property(e => e.ExpensesDesc)
                    .HasColumnName("EXPENSES_DESC")
                    .HasMaxLength(20);

                entity.Property(e => e.ExpensesOrder).HasColumnName("EXPENSES_ORDER");
            }

            {
                // Expense entries carry their own ExpensesId value, stored in an EXPENSES_ID
                // column like the section key.
                var entity = modelBuilder.Entity<ExpensesTbl>();

                entity.ToTable("EXPENSES_TBL");

                entity.HasIndex(e => e.ExpId)
                    .HasName("PK_EEXPENSES_TBL_1");

                entity.Property(e => e.ExpId).HasColumnName("EXP_ID");

                entity.Property(e => e.ExpDate).HasColumnName("EXP_DATE");

                // ExpNote is capped at 500 characters by the same validation rule, so a
                // 501-character note stops the whole SaveChanges call, including every other
                // pending change.
                entity.Property(e => e.ExpNote)
                    .HasColumnName("EXP_NOTE")
                    .HasMaxLength(500);

                // ExpValue has no explicit column type, unlike the order money fields, so its
                // store type follows EF's default for the property's CLR type.
                entity.Property(e => e.ExpValue).HasColumnName("EXP_VALUE");

                entity.Property(e => e.ExpensesId).HasColumnName("EXPENSES_ID");

                entity.Property(e => e.TransType).HasColumnName("TRANS_TYPE");

                entity.Property(e => e.UserId).HasColumnName("USER_ID");

                // The upload marker uses the same ISUPLOADED column name as ORDER_HEADER, so both
                // tables can be queried for it the same way.
                entity.Property(e => e.IsUploaded).HasColumnName("ISUPLOADED");

            }
        }
    }
}
