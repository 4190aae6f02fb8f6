/*
 * Lets staff assign today's unassigned delivery orders to named delivery groups, using the
 * ORDER_HEADER and TBLORDER_GROUP tables. On load, the form works out the trading-day window and
 * then fills three panels with buttons built at run time: ungrouped orders, the group list and the
 * orders in the selected group. Clicking an order button toggles it in SelectedOrderList, and
 * clicking a group button sets SelectedGroupId. The add, empty and delete actions write those two
 * values back to the database and then rebuild the panels. sDate and EDate must be set before any
 * query runs, because every order query filters on them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Data.Common;

using MelroLor.ExternalResources;
using MelroLor.SharedObjects.Controls.ExButton;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Controls;
using Npgsql;


namespace MelroLor.Forms
{
    public partial class ArrangeScreen  : Form
    {
        #region Private Variables

        private ProgressStatus progstatus = new ProgressStatus();
        private string _sourceaddress;
        /// <summary>
        /// Filled by LoadDeliveryOrders with one entry per queried row, grouped or not, in row
        /// order. The first array holds the full postcode, or the postcode sector when the postcode
        /// is blank. The detail array holds the city in that case and null otherwise.
        /// </summary>
        public string[] _destinationaddress, _destinationaddressDetail;
        /// <summary>
        /// Start and end of the trading-day window that the order queries filter on.
        /// CalculateRestaurantTiming sets them; if it fails they stay at DateTime.MinValue.
        /// </summary>
        private DateTime sDate, EDate;
        /// <summary>
        /// Index into btnOrders of the first ungrouped order button, or -1 while none has been
        /// created; LoadDeliveryOrders resets it before each rebuild.
        /// </summary>
        private int FirstButtonIndex = -1;
        #endregion
        /// <summary>
        /// Parallel to the rows of the last delivery-order query. Rows that already have a group
        /// get no button, so their slots stay null.
        /// </summary>
        private EasyPosButtonLib.EasyPosButton[] btnOrders;
        public ArrangeScreen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closing raises FormClosing, which runs UnLoadMap. The designer also makes this button
        /// the form's CancelButton, so Escape reaches the same path.
        /// </summary>
        private void btnClose_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Order matters: the list must exist before LoadDeliveryOrders clears and fills it, and
        /// the time window must be set before any query uses sDate and EDate.
        /// </summary>
        private void ArrangeScreen_Load(object sender, EventArgs e)
        {
            SelectedOrderList = new List<int>();
            CalculateRestaurantTiming();
            LoadDeliveryOrders();
            LoadGroups();
            

            // The company postcode is the route's starting point, kept beside the per-order
            // destinations filled above.
            SourceAddress = Settings.Company_PostCode;
            LoadMap();
        }

        private void ArrangeScreen_FormClosing(object sender, FormClosingEventArgs e)
        {
            UnLoadMap();
        }

        #region Button Click

        private void btnPrint_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            
            PrintMap();
    
        }

        private void btnZoomIn_ClickButtonArea(object Sender, MouseEventArgs e)
        {
           
            ZoomIn();
        }

        private void btnZoomOut_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            
            ZoomOut();
        }

        private void ZoomIn()
        {

            try
            {
              
            }
            catch (Exception ex)
            {
              
            }
        }

        private void ZoomOut()
        {
          
            try
            {
               
            }
            catch (Exception)
            {

            }
        }

        #endregion

        #region Load Map

        private void LoadMap()
        {
        }

        #endregion

        #region UnLoad Map

        private void UnLoadMap()
        {
           
        }

        #endregion

        #region PrintMap

        private void PrintMap()
        {
        }
        #endregion



        /// <summary>
        /// Works out the trading day that contains the current time, bounded by the StartTime
        /// setting on two consecutive calendar days. StartTime is read as "HH:mm:ss", taking
        /// characters 0-1, 3-4 and 6-7.
        /// </summary>
        private void CalculateRestaurantTiming()
        {
            try
            {
                DateTime sDateTime;
                DateTime NowTime = System.DateTime.Now;
                // Today's date combined with the start time. Comparing against it tells whether
                // the current trading day began yesterday or today.
                sDateTime = new DateTime(Convert.ToInt32(System.DateTime.Now.Year), Convert.ToInt32(System.DateTime.Now.Month), Convert.ToInt32(System.DateTime.Now.Day), Convert.ToInt32(Settings.StartTime.Substring(0, 2)), Convert.ToInt32(Settings.StartTime.Substring(3, 2)), Convert.ToInt32(Settings.StartTime.Substring(6, 2)));
                // With StartTime "06:00:00" at 03:00, now is before today's start, so the window
                // is yesterday 06:00 to today 06:00. At 14:00 it is today 06:00 to tomorrow 06:00.
                if (NowTime.Subtract(sDateTime).TotalSeconds < 0)
                {
                    sDate = System.DateTime.Now.Date.AddDays(-1);
                    EDate = System.DateTime.Now.Date;
                }
                else
                {
                    sDate = System.DateTime.Now.Date;
                    EDate = System.DateTime.Now.Date.AddDays(1);
                }

                // Both bounds begin at midnight, so the start time is added to each to give the
                // exact hours, minutes and seconds.
                sDate = sDate.AddHours(Convert.ToInt32(Settings.StartTime.Substring(0, 2)));
                sDate = sDate.AddMinutes(Convert.ToInt32(Settings.StartTime.Substring(3, 2)));
                sDate = sDate.AddSeconds(Convert.ToInt32(Settings.StartTime.Substring(6, 2)));
                EDate = EDate.AddHours(Convert.ToInt32(Settings.StartTime.Substring(0, 2)));
                EDate = EDate.AddMinutes(Convert.ToInt32(Settings.StartTime.Substring(3, 2)));
                EDate = EDate.AddSeconds(Convert.ToInt32(Settings.StartTime.Substring(6, 2)));
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CalculateRestaurantTiming in Arrange Screen");
            }
        }

        #region Load Orders and Groups

        /// <summary>
        /// Rebuilds the Orders panel from delivery orders in the window that have DRIVER_ID 0,
        /// ordered by order number. It makes buttons only for orders with no group, then selects
        /// the first one. Any earlier selection is discarded.
        /// </summary>
        private void LoadDeliveryOrders()
        {
            try
            {
                // The buttons are about to be recreated, so IDs selected on the old buttons are
                // dropped here. The first new button is then clicked below, which adds its order
                // back.
                SelectedOrderList.Clear();
                FirstButtonIndex = -1;
                if (DatabaseManager.ConnectToDataBase())
                {
                    int dLeftMain = 5;
                    int dTopMain = 10;
                    pnlOrders.Controls.Clear();
                    DataTable ddescription = new DataTable();
                    // The window bounds go in as text in "yyyy/MM/dd HH:mm" form, so seconds are
                    // dropped. BETWEEN includes both ends.
                    NpgsqlDataReader dr = new NpgsqlCommand("SELECT a.ORDER_ID,a.ORDER_NO,a.ORDER_DATE,a.DELIVERY_GROUP_NO,b.POST_CODE,b.POST_CODE_SECTOR,b.CITY from (ORDER_HEADER a LEFT JOIN CUSTOMERS b ON a.CUSTOMER_ID=b.CUSTOMER_ID) where a.ORDER_TYPE='DELIVERY' and a.DRIVER_ID=0 and a.ORDER_DATE between '" + sDate.ToString("yyyy/MM/dd HH:mm") + "' and '" + EDate.ToString("yyyy/MM/dd HH:mm") + "' order by a.ORDER_NO ASC", DatabaseManager.fbcon).ExecuteReader(CommandBehavior.Default);
                    ddescription.Load(dr); dr.Close();
                    if (ddescription.Rows.Count > 0)
                    {
                        _destinationaddress = new string[ddescription.Rows.Count];
                        _destinationaddressDetail = new string[ddescription.Rows.Count];

                        btnOrders = new EasyPosButtonLib.EasyPosButton[ddescription.Rows.Count];
                        for (int i = 0; i < ddescription.Rows.Count; i++)
                        {
                            // A customer with a blank full postcode falls back to the postcode
                            // sector plus the city as the destination.
                            if (ddescription.Rows[i]["POST_CODE"].ToString().Trim() != "")
                            {
                                _destinationaddress[i] = ddescription.Rows[i]["POST_CODE"].ToString();
                                _destinationaddressDetail[i] = null;
                            }
                            else
                            {
                                _destinationaddress[i] = ddescription.Rows[i]["POST_CODE_SECTOR"].ToString().Trim();
                                _destinationaddressDetail[i] = ddescription.Rows[i]["CITY"].ToString().Trim();
                            }
                            // Only orders without a delivery group get a button; grouped ones
                            // appear under Group Items instead.
                            if (System.DBNull.Value.Equals(ddescription.Rows[i]["DELIVERY_GROUP_NO"]))
                            {
                                // The label shows the row's position in the query (i + 1), not the
                                // button's position among the visible buttons, so numbers skip
                                // where grouped rows were left out.
                                String dButtonText = (i + 1).ToString() + "\r\nO # " + ddescription.Rows[i]["ORDER_NO"].ToString();
                                btnOrders[i] = new EasyPosButtonLib.EasyPosButton();
                                btnOrders[i].Name = "OrderButtons" + (i).ToString();
                                btnOrders[i].Width = 60;
                                btnOrders[i].Height = 35;
                                Color[] dcolors = new Color[3] { Color.White, Color.BurlyWood, Color.Maroon };
                                Single[] dpoints = new Single[3] { 0, 0.5f, 1.0f };
                                btnOrders[i].ColorFillBlend.iColor = dcolors;
                                btnOrders[i].ColorFillBlend.iPoint = dpoints;
                                btnOrders[i].ForeColor = Color.White;
                                MelroLor.SharedObjects.Controls.ExButton.CornersProperty dcorners = new MelroLor.SharedObjects.Controls.ExButton.CornersProperty();
                                dcorners.All = 5;
                                btnOrders[i].Corners = dcorners;
                                btnOrders[i].Tag = ddescription.Rows[i]["ORDER_ID"].ToString();
                                pnlOrders.Controls.Add(btnOrders[i]);
                                btnOrders[i].Text = dButtonText;
                                btnOrders[i].Left = dLeftMain;
                                btnOrders[i].Top = dTopMain;
                                // Buttons are 60 wide with a 5 pixel gap. Left runs 5, then 70,
                                // then 135. Since 135 is not below 130, the row wraps, giving two
                                // buttons per row, with each new row 40 pixels lower.
                                dLeftMain = dLeftMain + btnOrders[i].Width + 5;
                                if (!(dLeftMain < 130))
                                {
                                    dLeftMain = 5;
                                    dTopMain = dTopMain + btnOrders[i].Height + 5;
                                }
                                btnOrders[i].Click +=new EventHandler(OrderButton_Click);
                                if (FirstButtonIndex == -1)
                                {
                                    FirstButtonIndex = i;
                                }
                            }
                        }
                        // The panel holds only buttons made in this pass, so a non-zero count
                        // means FirstButtonIndex was set. That button is clicked so one order
                        // starts out selected.
                        if (pnlOrders.Controls.Count > 0)
                        {
                            EasyPosButtonLib.EasyPosButton otmp = btnOrders[FirstButtonIndex];
                            OrderButton_Click(otmp, null);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadDeliveryOrders in Arrange Screen");
            }
        }

        /// <summary>
        /// Toggles one order's selection. The selected2 image on the button is the selection
        /// marker, and the order ID in Tag is added to or removed from SelectedOrderList. Code
        /// calls this with null EventArgs, which it never reads.
        /// </summary>
        private void OrderButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                Size iSmall = new Size();
                
                iSmall.Width = 12;
                iSmall.Height = 20;

               
                EasyPosButtonLib.EasyPosButton ogroup = sender as EasyPosButtonLib.EasyPosButton;
                // No image means the button is not selected yet, so it is marked here, and the
                // loop below records its ID.
                if (ogroup.Image == null)
                    {
                        ogroup.Image = BritImage.selected2;
                        ogroup.ImageAlign = ContentAlignment.MiddleLeft;
                        ogroup.ImageSize = iSmall;
                    }
                    else
                    {
                        // Unmarking removes the ID. Because Image is now null, the loop below adds
                        // nothing back.
                        ogroup.Image = null;
                        SelectedOrderList.Remove(Convert.ToInt32(ogroup.Tag));
                    }

                ogroup.BackgroundImageLayout = ImageLayout.None;
                // Button names are unique within the panel, so the match is the clicked button
                // itself, and a newly marked order is added once.
                foreach (Control cntrl in pnlOrders.Controls)
                {
                    if (cntrl.Name == ogroup.Name.ToString() && ogroup.Image != null)
                    {
                        SelectedOrderList.Add(Convert.ToInt32(ogroup.Tag));
                    }
                    
                }

                
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "OrderButton_Click in Arrange Screen");
            }
        }

        /// <summary>
        /// Buttons for the orders in the selected group, indexed by query row; rows from other
        /// groups leave null slots.
        /// </summary>
        private EasyPosButtonLib.EasyPosButton[] btnGroupOrders;
        /// <summary>
        /// Group buttons in the same order as TBLORDER_GROUP sorted by GROUP_NAME.
        /// </summary>
        private EasyPosButtonLib.EasyPosButton[] btnGroup;
        /// <summary>
        /// ORDER_IDs of the ungrouped orders currently marked in the Orders panel; Add2Group writes
        /// each into the selected group.
        /// </summary>
        private List<int> SelectedOrderList;
        /// <summary>
        /// GROUP_ID of the group marked in the group list. Add2Group, EmptyGroup, DeleteGroup and
        /// LoadGroupOrders act on it, and it keeps its old value when no groups exist.
        /// </summary>
        private int SelectedGroupId;
        /// <summary>
        /// Rebuilds the group list as one 120 by 40 button per group, stacked from top 10 in steps
        /// of 45 pixels. It then selects the first group alphabetically, which also loads that
        /// group's orders.
        /// </summary>
        private void LoadGroups()
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    int dLeftMain = 5;
                    int dTopMain = 10;
                    pnlGroupList.Controls.Clear();
                    DataTable ddescription = new DataTable();
                    NpgsqlDataReader dr = new NpgsqlCommand("SELECT GROUP_ID,GROUP_NAME from TBLORDER_GROUP ORDER by GROUP_NAME ASC",DatabaseManager.fbcon).ExecuteReader(CommandBehavior.Default);
                    ddescription.Load(dr); dr.Close();
                    if (ddescription.Rows.Count > 0)
                    {
                        btnGroup = new EasyPosButtonLib.EasyPosButton[ddescription.Rows.Count];
                        for (int i = 0; i < ddescription.Rows.Count; i++)
                        {
                            String dButtonText = ddescription.Rows[i]["GROUP_NAME"].ToString();
                            btnGroup[i] = new EasyPosButtonLib.EasyPosButton();
                            btnGroup[i].Name = "GroupButtons" + (i).ToString();
                            btnGroup[i].Width = 120;
                            btnGroup[i].Height = 40;
                            Color[] dcolors = new Color[3] { Color.White, Color.BurlyWood, Color.Maroon };
                            Single[] dpoints = new Single[3] { 0, 0.5f, 1.0f };
                            btnGroup[i].ColorFillBlend.iColor = dcolors;
                            btnGroup[i].ColorFillBlend.iPoint = dpoints;
                            btnGroup[i].ForeColor = Color.White;
                            MelroLor.SharedObjects.Controls.ExButton.CornersProperty dcorners = new MelroLor.SharedObjects.Controls.ExButton.CornersProperty();
                            dcorners.All = 5;
                            btnGroup[i].Corners = dcorners;
                            btnGroup[i].Tag = ddescription.Rows[i]["GROUP_ID"].ToString();
                            pnlGroupList.Controls.Add(btnGroup[i]);
                            btnGroup[i].Text = dButtonText;
                            btnGroup[i].Left = dLeftMain;
                            btnGroup[i].Top = dTopMain;
                            dTopMain = dTopMain + btnGroup[i].Height + 5;
                            btnGroup[i].Click += new EventHandler(GroupButton_Click);
                        }
                        // Always selects the first group by name, so after a group is created,
                        // deleted or refreshed the selection moves back to the top of the list.
                        EasyPosButtonLib.EasyPosButton otmp = btnGroup[0];
                        GroupButton_Click(otmp, null);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadGroups in Arrange Screen");
            }
        }

        /// <summary>
        /// Selects one group in the manner of a radio button. The clicked button gets the marker
        /// image, and every other button in the group panel loses its image. The clicked group's ID
        /// is stored and its orders are loaded.
        /// </summary>
        private void GroupButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                
                
                    EasyPosButtonLib.EasyPosButton ogroup = sender as EasyPosButtonLib.EasyPosButton;
                    ogroup.Image = BritImage.selected2;
                    ogroup.ImageAlign = ContentAlignment.MiddleLeft;
                    Size iSmall = new Size();
                    iSmall.Width = 12;
                    iSmall.Height = 20;
                    ogroup.ImageSize = iSmall;
                    ogroup.BackgroundImageLayout = ImageLayout.None;
                    // The cast below is safe in practice because LoadGroups puts only
                    // EasyPosButtons in this panel.
                    foreach (Control cntrl in pnlGroupList.Controls)
                    {
                        if (cntrl.Name == ogroup.Name.ToString())
                        {
                            SelectedGroupId = Convert.ToInt32(ogroup.Tag);
                            LoadGroupOrders(SelectedGroupId);
                        }
                        else
                        {
                            ((EasyPosButtonLib.EasyPosButton)cntrl).Image = null;
                        }
                    }
                
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "GroupButton_Click in Arrange Screen");
            }
        }

        /// <summary>
        /// Rebuilds the Group Items panel. It queries every delivery order in the window, whatever
        /// its driver, and shows only those whose DELIVERY_GROUP_NO equals SelectedGroupId. The
        /// layout is the same two-per-row grid as the Orders panel.
        /// </summary>
        private void LoadGroupOrders(Int32 GroupId)
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    int dLeftMain = 5;
                    int dTopMain = 10;
                    pnlGroupItems.Controls.Clear();
                    DataTable ddescription = new DataTable();
                    NpgsqlDataReader dr = new NpgsqlCommand("SELECT ORDER_ID,ORDER_NO,ORDER_DATE,DELIVERY_GROUP_NO from ORDER_HEADER where ORDER_TYPE='DELIVERY' and  ORDER_DATE between '" + sDate.ToString("yyyy/MM/dd HH:mm") + "' and '" + EDate.ToString("yyyy/MM/dd HH:mm") + "' order by ORDER_NO ASC", DatabaseManager.fbcon).ExecuteReader(CommandBehavior.Default);
                    ddescription.Load(dr); dr.Close();
                    if (ddescription.Rows.Count > 0)
                    {
                        btnGroupOrders = new EasyPosButtonLib.EasyPosButton[ddescription.Rows.Count];
                        for (int i = 0; i < ddescription.Rows.Count; i++)
                        {
                            // The DBNull test has to come first, because Convert.ToInt32 cannot
                            // convert DBNull for orders that have no group.
                            if (!System.DBNull.Value.Equals(ddescription.Rows[i]["DELIVERY_GROUP_NO"]) && Convert.ToInt32(ddescription.Rows[i]["DELIVERY_GROUP_NO"]) == SelectedGroupId)
                            {
                                String dButtonText = (i + 1).ToString() + "\r\nO # " + ddescription.Rows[i]["ORDER_NO"].ToString();
                                btnGroupOrders[i] = new EasyPosButtonLib.EasyPosButton();
                                btnGroupOrders[i].Name = "GroupOrderButtons" + (i).ToString();
                                btnGroupOrders[i].Width = 60;
                                btnGroupOrders[i].Height = 35;
                                Color[] dcolors = new Color[3] { Color.White, Color.BurlyWood, Color.Maroon };
                                Single[] dpoints = new Single[3] { 0, 0.5f, 1.0f };
                                btnGroupOrders[i].ColorFillBlend.iColor = dcolors;
                                btnGroupOrders[i].ColorFillBlend.iPoint = dpoints;
                                btnGroupOrders[i].ForeColor = Color.White;
                                MelroLor.SharedObjects.Controls.ExButton.CornersProperty dcorners = new MelroLor.SharedObjects.Controls.ExButton.CornersProperty();
                                dcorners.All = 5;
                                btnGroupOrders[i].Corners = dcorners;
                                btnGroupOrders[i].Tag = ddescription.Rows[i]["ORDER_ID"].ToString();
                                pnlGroupItems.Controls.Add(btnGroupOrders[i]);
                                btnGroupOrders[i].Text = dButtonText;
                                btnGroupOrders[i].Left = dLeftMain;
                                btnGroupOrders[i].Top = dTopMain;
                                dLeftMain = dLeftMain + btnGroupOrders[i].Width + 5;
                                if (!(dLeftMain < 130))
                                {
                                    dLeftMain = 5;
                                    dTopMain = dTopMain + btnGroupOrders[i].Height + 5;
                                }
                                btnGroupOrders[i].Click += new EventHandler(GroupOrderButton_Click);
                            }
                        }
                        EasyPosButtonLib.EasyPosButton otmp = btnGroupOrders[0];
                        GroupOrderButton_Click(otmp, null);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadDeliveryOrders in Arrange Screen");
            }
        }

        private void GroupOrderButton_Click(object sender, System.EventArgs e)
        {
        }


        #endregion
        /// <summary>
        /// The starting postcode, set on load from the company settings.
        /// </summary>
        public string SourceAddress
        {
            get
            {
                return _sourceaddress;
            }
            set
            {
                _sourceaddress = value;
            }
        }

        /// <summary>
        /// The per-order destinations built by LoadDeliveryOrders, indexed by query row.
        /// </summary>
        public string[] DestinationAddress
        {
            get
            {
                return _destinationaddress;
            }
            set
            {
                _destinationaddress = value;
            }
        }

        private void btnNewGroup_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            NewGroup();
        }

        #region Methods
        private void btnDeleteGroup_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            DeleteGroup();
        }

        private void btnAdd2Group_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            Add2Group();
        }

        #endregion

        private void btnRemoveOrders_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            EmptyGroup(true);
        }

        #region Private Methods

        /// <summary>
        /// Writes SelectedGroupId into DELIVERY_GROUP_NO of each marked order, one UPDATE per
        /// order, then redraws both order panels.
        /// </summary>
        private void Add2Group()
        {
            try
            {
                // With no group buttons shown, SelectedGroupId does not name a listed group, so
                // nothing is written.
                if (pnlGroupList.Controls.Count == 0)
                    return;
                for (Int32 i = 0; i < SelectedOrderList.Count; i++)
                {
                    string query = "Update ORDER_HEADER set DELIVERY_GROUP_NO=" + SelectedGroupId.ToString() + " where ORDER_ID=" + SelectedOrderList[i].ToString() + "";
                    if (DatabaseManager.ConnectToDataBase())
                    {
                        new NpgsqlCommand(query, DatabaseManager.fbcon).ExecuteNonQuery();
                    }
                }
                // Reloading the Orders panel removes the newly grouped orders, because it lists
                // only ungrouped ones. It also clears SelectedOrderList and selects the first
                // remaining order.
                LoadGroupOrders(SelectedGroupId);
                LoadDeliveryOrders();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Add2Group");
            }
        }

        /// <summary>
        /// Asks for a name on the on-screen keyboard. Blank or whitespace names are ignored.
        /// Otherwise a group row is inserted and the list is rebuilt.
        /// </summary>
        private void NewGroup()
        {
            try
            {
                Keyboard key = new Keyboard("");
                key.ShowDialog();
                String dtmp = Convert.ToString(key.value);
                key.Dispose();
                if (dtmp.Trim() != "")
                {
                    if (DatabaseManager.ConnectToDataBase())
                    {
                        // The new ID is the highest existing GROUP_ID plus one. On an empty table
                        // ExecuteScalar gives null, Convert.ToInt32 turns that into 0, and the
                        // first group gets ID 1.
                        Int32 iId = Convert.ToInt32(new NpgsqlCommand("SELECT GROUP_ID FROM TBLORDER_GROUP ORDER BY GROUP_ID DESC LIMIT 1",DatabaseManager.fbcon).ExecuteScalar());
                        NpgsqlCommand insertCommand = new NpgsqlCommand("INSERT INTO TBLORDER_GROUP (GROUP_ID,GROUP_NAME) values(" + (iId + 1).ToString() + ",@groupName) ",DatabaseManager.fbcon);
                        // The typed name goes in as a parameter, so quotes in it do not break the
                        // statement.
                        insertCommand.Parameters.AddWithValue("@groupName", dtmp);
                        insertCommand.ExecuteNonQuery();
                    }
                    // LoadGroups selects the first group by name, which is not necessarily the one
                    // just created.
                    LoadGroups();
                }

            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "NewGroup");
            }
        }

        /// <summary>
        /// After a yes answer, first detaches every order from the selected group and then deletes
        /// the group row.
        /// </summary>
        private void DeleteGroup()
        {
            try
            {
                if (MessageManager.ShowYesNoMessageBox("Are you sure you want to delete selected group "))
                {
                    // Runs before the DELETE so that no order is left holding the deleted
                    // GROUP_ID. Passing false skips a second confirmation.
                    EmptyGroup(false);
                    string query = "DELETE FROM  TBLORDER_GROUP WHERE GROUP_ID= " + SelectedGroupId.ToString() + " ";
                    if (DatabaseManager.ConnectToDataBase())
                    {
                        new NpgsqlCommand(query, DatabaseManager.fbcon).ExecuteNonQuery();
                    }
                    LoadGroups();
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "DeleteGroup");
            }
        }

        /// <summary>
        /// Sets DELIVERY_GROUP_NO to NULL for every order in the selected group, then redraws both
        /// order panels. bprompt chooses whether to ask first; DeleteGroup passes false because it
        /// has already asked.
        /// </summary>
        private void EmptyGroup(bool bprompt)
        {
            try
            {
                if (bprompt == false || MessageManager.ShowYesNoMessageBox("Are you sure you want to empty selected group "))
                {
                    // This UPDATE has no date filter, so it also ungroups orders in this group
                    // from outside the current trading-day window.
                    string query = "Update ORDER_HEADER set DELIVERY_GROUP_NO=NULL where DELIVERY_GROUP_NO=" + SelectedGroupId.ToString() + "";
                    if (DatabaseManager.ConnectToDataBase())
                    {
                        new NpgsqlCommand(query, DatabaseManager.fbcon).ExecuteNonQuery();
                    }
                    LoadGroupOrders(SelectedGroupId);
                    LoadDeliveryOrders();
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "RemoveOrderFromGroup");
            }
        }

        private void btnRefresh_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            RefreshScreen();
        }

        /// <summary>
        /// Reloads orders before groups. LoadGroups then reselects the first group, which reloads
        /// its orders, so Group Items also reflects the new data.
        /// </summary>
        private void RefreshScreen()
        {
            try
            {
                LoadDeliveryOrders();
                LoadGroups();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "RefreshScreen");
            }
        }

        #endregion
    }
}
