/*
 * A floor-plan dialog for picking and managing restaurant tables, read from and written to a
 * PostgreSQL database through Npgsql. Loading builds one button per table area and per seat count,
 * clicks the first area so its tables are drawn, and starts a timer that keeps each table button's
 * status and lock current. Every table button carries its id in Tag and "shape|status|name|locked"
 * in AccessibleDescription, and the selection, merge, move and timer code all read that string by
 * position. TableOperaionMode together with the merge and move flags decides what a table tap
 * does: free the table, collect it for a merge, pick a move source or destination, or close the
 * dialog with a result while an order is in progress.
 */
using MelroLor.ExternalResources;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Controls.ExButton;
using MelroLor.SharedObjects.Models;
using EasyPosButtonLib;
using Npgsql;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Security.AccessControl;
using System.Windows.Forms;

namespace MelroLor.Forms
{
    public partial class TableManagement : Form
    {


        /// <summary>
        /// Setting this shows or hides the No Table button, which the designer starts hidden. It
        /// also decides whether a table tap in SelectTable closes the dialog, and which mode the
        /// merge and move code returns to when it finishes.
        /// </summary>
        public bool OrderInProgress
        {
            get { return _orderinprogress; }
            set
            {
                _orderinprogress = value;
                btnNoTable.Visible = value;
            }
        }

        /// <summary>
        /// Id of the tapped table, taken from the button's Tag; 0 means nothing is selected.
        /// ClearTableSelection and No Table reset it, and drill-down, unlock and Set Available act
        /// on it.
        /// </summary>
        public int SelectedTableId { get; set; }
        public string SelectedTableName { get; set; }

        /// <summary>
        /// Table_Click sends a tap to UpdateTableStatus when this is SetTable and to SelectTable
        /// for every other value.
        /// </summary>
        public TableOperaionMode TableOperaionMode { get; set; }
        /// <summary>
        /// One button per TABLES_AREA row in AREA_SORTNUMBER order; the array is replaced each time
        /// LoadTableAreas finds rows.
        /// </summary>
        private EasyPosButton[] _btnTableAreas;
        /// <summary>
        /// One button per distinct TABLE_SEATS value, placed in pnlTableSeats.
        /// </summary>
        private EasyPosButton[] _btnTablesBySeats;
        /// <summary>
        /// Rebuilt by LoadFloorPlan whenever the query returns rows; the index of each entry is
        /// also the suffix of its button Name.
        /// </summary>
        private EasyPosButton[] _btnTables;
        /// <summary>
        /// Area id copied from the Tag of the clicked area button; stays 0 until the first area is
        /// clicked.
        /// </summary>
        int _selectedTableArea = 0;
        /// <summary>
        /// 0 means no seat filter; LoadFloorPlan adds a TABLE_SEATS condition only when this is
        /// above 0.
        /// </summary>
        int _seatCountFilter = 0;
        bool _orderinprogress = false;
        /// <summary>
        /// True from the first press of the merge button until the second press, while taps collect
        /// ids into _mergeTableList.
        /// </summary>
        private bool _bMergeMode = false;
        /// <summary>
        /// Created on the first move; entry 0 is the source table and entry 1 the destination.
        /// </summary>
        IList<EatInTable> _moveTableList;
        private bool _bMoveMode = false;

        /// <summary>
        /// Milliseconds between refresh ticks; StartRefreshingTables writes it over the 10000 the
        /// designer sets, so ticks come every 5 seconds.
        /// </summary>
        int _tableUpdateInterval = 5000; //5s
        /// <summary>
        /// Chooses which of the three status conditions LoadFloorPlan puts in its query; the filter
        /// buttons change it.
        /// </summary>
        int _tableStatus = -1; //-1=All, 0-Reserved, 1-Available

        Size iconSize = new Size();
        /// <summary>
        /// Tapped table ids, each followed by '|'; tapping 12, then 15, then 18 gives "12|15|18|".
        /// The first id is the table the others are merged into.
        /// </summary>
        string _mergeTableList = "";

        /// <summary>
        /// Replaced on every timer tick with the id, name, status and lock of every row in
        /// EATIN_TABLES.
        /// </summary>
        DataTable allTables;

        public TableManagement()
        {
            InitializeComponent();
            // Starting in None means taps only select tables until a button or the opener picks
            // another mode.
            TableOperaionMode = TableOperaionMode.None;
        }
        #region Events
        /// <summary>
        /// Areas load first because clicking the first area draws the floor plan; the timer starts
        /// last so its first tick finds table buttons to update.
        /// </summary>
        private void TableManagement_Load(object sender, EventArgs e)
        {

            iconSize.Width = 48;
            iconSize.Height = 48;

            LoadTableAreas();
            LoadTablesbySeats();

            StartRefreshingTables();

        }

        /// <summary>
        /// Enabled and Start both turn the timer on; the interval must be set before it runs so the
        /// first tick comes after 5 seconds, not 10.
        /// </summary>
        private void StartRefreshingTables()
        {
            tmrUpdateTableStatus.Interval = _tableUpdateInterval;
            tmrUpdateTableStatus.Enabled = true;
            tmrUpdateTableStatus.Start();
        }

        /// <summary>
        /// Called when the form closes so no tick queries the database or touches buttons of a
        /// closed form.
        /// </summary>
        private void StopRefreshingTables()
        {
            tmrUpdateTableStatus.Stop();
            tmrUpdateTableStatus.Enabled = false;
        }

        private void TableManagement_FormClosing(object sender, FormClosingEventArgs e)
        {
            StopRefreshingTables();
        }
        private void btnClose_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            // The designer also gives this button a Cancel DialogResult; setting it here makes the
            // result certain before Close.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
        private void btnAllAvailable_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            // -1 keeps every table whose status is not null; the current area and seat filter stay
            // in force.
            _tableStatus = -1;
            LoadFloorPlan(_selectedTableArea, _seatCountFilter, _tableStatus);
        }

        private void btnReserved_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            // 0 keeps only tables with TABLE_STATUS 0, the status MoveTables gives a destination
            // that now holds an order.
            _tableStatus = 0;
            LoadFloorPlan(_selectedTableArea, _seatCountFilter, _tableStatus);
        }

        private void btnAvailable_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            // 1 keeps only tables with TABLE_STATUS 1, the status written when a table is freed.
            _tableStatus = 1;
            this.LoadFloorPlan(_selectedTableArea, _seatCountFilter, _tableStatus);

        }

        private void btnSetAvailable_ClickButtonArea(object Sender, MouseEventArgs e)
        {

            // With a table selected it is freed at once, and ClearTableSelection then returns the
            // mode to None unless an order is in progress. With nothing selected UpdateTableStatus
            // returns at once, the mode stays SetTable, and the next table tap frees the tapped
            // table.
            TableOperaionMode = TableOperaionMode.SetTable;
            UpdateTableStatus(SelectedTableId);

        }
        private void btnDrillDown_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            // Drill-down needs a real table; after ClearTableSelection the id is 0 and the press
            // does nothing.
            if (SelectedTableId > 0)
            {
                TableDrillDown();
            }
        }
        #endregion
        #region Tables and Table Areas
        /// <summary>
        /// Builds the area buttons from TABLES_AREA and selects the first. Connection failure
        /// leaves the panel as it was, an empty result leaves it empty with no floor plan drawn,
        /// and any exception is written to the error log without a message to the user.
        /// </summary>
        private void LoadTableAreas()
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    int left = 5, top = 10;
                    // Clearing first keeps a reload from stacking a second set of buttons over the
                    // first.
                    pnlTableAreas.Controls.Clear();
                    DataTable dt = new DataTable();

                    NpgsqlDataReader reader;
                    var cmd = new NpgsqlCommand("SELECT " +
                        "a.TABLES_AREA_ID, " +
                        "a.AREA_NAME, " +
                        "a.AREA_SORTNUMBER, " +
                        "a.MAP_FILE_NAME " +
                        "FROM TABLES_AREA a order by AREA_SORTNUMBER", DatabaseManager.fbcon);

                    reader = cmd.ExecuteReader();
                    dt.Load(reader);
                    // The reader is closed before any other command runs, since Npgsql allows only
                    // one open reader on a connection and the shared connection is used again
                    // straight after.
                    reader.Close();

                    if (dt.Rows.Count > 0)
                    {

                        _btnTableAreas = new EasyPosButton[dt.Rows.Count];
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            string dBtn = dt.Rows[i]["AREA_NAME"].ToString();
                            _btnTableAreas[i] = new EasyPosButton();
                            _btnTableAreas[i].Name = "TableAreaButtons" + i.ToString();
                            _btnTableAreas[i].Width = 120;
                            _btnTableAreas[i].Height = 50;

                            Color[] clrs3 = new Color[3] { Color.White, Color.BurlyWood, Color.Maroon };
                            float[] pos3 = new float[3] { 0.0f, 0.5f, 1.0f };

                            _btnTableAreas[i].ColorFillBlend.iColor = clrs3;
                            _btnTableAreas[i].ColorFillBlend.iPoint = pos3;
                            _btnTableAreas[i].ForeColor = Color.White;

                            _btnTableAreas[i].Corners = new CornersProperty() { All = 5 };

                            // The area id travels as a string in Tag; TableAreaButton_Click turns
                            // it back into an int for the floor plan query.
                            _btnTableAreas[i].Tag = dt.Rows[i]["TABLES_AREA_ID"].ToString();

                            this.pnlTableAreas.Controls.Add(_btnTableAreas[i]);
                            _btnTableAreas[i].Text = dBtn;
                            _btnTableAreas[i].Left = left;
                            _btnTableAreas[i].Top = top;
                            // Buttons stack downward 55 pixels apart (50 high plus 5 gap): tops of
                            // 10, 65, 120 for the first three areas.
                            top = top + _btnTableAreas[i].Height + 5;
                            _btnTableAreas[i].Click += new EventHandler(this.TableAreaButton_Click);
                        }

                        // Calling the handler directly selects the first area in sort order, marks
                        // its button and draws its tables before the user touches anything.
                        var btn = _btnTableAreas[0];
                        TableAreaButton_Click(btn, null);
                    }


                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadTableAreas in Table Management");

            }

        }

        /// <summary>
        /// Builds one button per distinct seat count, labelled like "4 Seats" with Tag "4", in the
        /// same 55-pixel stack as the area buttons. Errors are logged and leave whatever buttons
        /// were already in the panel removed.
        /// </summary>
        private void LoadTablesbySeats()
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    int left = 5, top = 10;
                    this.pnlTableSeats.Controls.Clear();
                    DataTable dt = new DataTable();

                    NpgsqlDataReader reader;
                    // Grouping by TABLE_SEATS and ordering by it gives one row per seat count,
                    // smallest first.
                    var cmd = new NpgsqlCommand("SELECT count(a.EATIN_TABLES_ID) TOTAL_TABLES,a.TABLE_SEATS FROM EATIN_TABLES a group by a.TABLE_SEATS ORDER BY TABLE_SEATS", DatabaseManager.fbcon);

                    reader = cmd.ExecuteReader();
                    dt.Load(reader);
                    reader.Close();

                    if (dt.Rows.Count > 0)
                    {
                        _btnTablesBySeats = new EasyPosButton[dt.Rows.Count];
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            string dBtn = dt.Rows[i]["TABLE_SEATS"].ToString() + " Seats";
                            _btnTablesBySeats[i] = new EasyPosButton();
                            _btnTablesBySeats[i].Name = "TablesbySeatsButtons" + i.ToString();
                            _btnTablesBySeats[i].Width = 120;
                            _btnTablesBySeats[i].Height = 50;

                            Color[] clrs3 = new Color[3] { Color.White, Color.BurlyWood, Color.Maroon };
                            float[] pos3 = new float[3] { 0.0f, 0.5f, 1.0f };

                            _btnTablesBySeats[i].ColorFillBlend.iColor = clrs3;
                            _btnTablesBySeats[i].ColorFillBlend.iPoint = pos3;
                            _btnTablesBySeats[i].ForeColor = Color.White;

                            _btnTablesBySeats[i].Corners = new CornersProperty() { All = 5 };

                            _btnTablesBySeats[i].Tag = dt.Rows[i]["TABLE_SEATS"].ToString();

                            this.pnlTableSeats.Controls.Add(_btnTablesBySeats[i]);
                            _btnTablesBySeats[i].Text = dBtn;
                            _btnTablesBySeats[i].Left = left;
                            _btnTablesBySeats[i].Top = top;
                            top = top + _btnTablesBySeats[i].Height + 5;
                            // TableSeat_Click reads the Tag set above as the seat filter.
                            _btnTablesBySeats[i].Click += new EventHandler(this.TableSeat_Click);
                        }
                    }


                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadTablesbySeats in Table Management");

            }

        }
        /// <summary>
        /// Marks the clicked area with a small tick image, clears the tick from every other area
        /// button, and for the clicked one resets seat filter and selection before drawing the new
        /// area. ClearTableSelection itself redraws the floor plan with the old area id, so the id
        /// must be stored and LoadFloorPlan called again after it.
        /// </summary>
        private void TableAreaButton_Click(object sender, EventArgs e)
        {
            try
            {
                EasyPosButton btn = sender as EasyPosButton;
                btn.Image = BritImage.selected2;
                btn.ImageAlign = ContentAlignment.MiddleLeft;
                btn.ImageSize = new Size() { Width = 24, Height = 24 };
                btn.BackgroundImageLayout = ImageLayout.None;
                foreach (Control c in this.pnlTableAreas.Controls)
                {
                    // Names are "TableAreaButtons" plus the index, so exactly one control in the
                    // panel matches the clicked button.
                    if (c.Name == btn.Name.ToString())
                    {
                        ClearSeatSelection();
                        ClearTableSelection();

                        // Convert.ToInt32 on the Tag string; a Tag that is not a number throws and
                        // the catch logs it.
                        _selectedTableArea = Convert.ToInt32(btn.Tag);
                        LoadFloorPlan(_selectedTableArea, _seatCountFilter, _tableStatus);
                    }
                    else
                    {
                        EasyPosButton button = (EasyPosButton)c;
                        button.Image = null;
                    }

                }





            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "TableAreaButton_Click in Table Management");
            }
        }
        /// <summary>
        /// Same pattern as the area click, but only the table selection is cleared; the chosen area
        /// and status filter stay, and the Tag becomes the seat filter.
        /// </summary>
        private void TableSeat_Click(object sender, EventArgs e)
        {
            try
            {
                EasyPosButton btn = sender as EasyPosButton;
                btn.Image = BritImage.selected2;
                btn.ImageAlign = ContentAlignment.MiddleLeft;
                btn.ImageSize = new Size() { Width = 24, Height = 24 };
                btn.BackgroundImageLayout = ImageLayout.None;
                foreach (Control c in this.pnlTableSeats.Controls)
                {
                    if (c.Name == btn.Name.ToString())
                    {
                        ClearTableSelection();
                        if (btn.Tag == "")
                        {
                            btn.Tag = "0";
                        }
                        _seatCountFilter = Convert.ToInt32(btn.Tag);
                        LoadFloorPlan(_selectedTableArea, _seatCountFilter, _tableStatus);
                    }
                    else
                    {
                        EasyPosButton button = (EasyPosButton)c;
                        button.Image = null;
                    }

                }

            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "TableSeat_Click in Table Management");
            }
        }
        #endregion
        #region Table Seats
        /// <summary>
        /// Drops the tick image from every seat button and turns the seat filter off. It does not
        /// redraw; the caller reloads the floor plan afterwards.
        /// </summary>
        private void ClearSeatSelection()
        {
            try
            {
                foreach (Control c in this.pnlTableSeats.Controls)
                {
                    EasyPosButton button = (EasyPosButton)c;
                    button.Image = null;

                }
                _seatCountFilter = 0;
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ClearSeatSelection");
            }
        }
        #endregion
        #region Floor Plan
        /// <summary>
        /// Draws one button per table matching area, seat count and status. Each query keeps only
        /// IS_ACTIVE=1 and Merged=0 rows, so tables merged into another are hidden, and orders by
        /// TABLE_POSITION. For example area 2, 4 seats, status 1 lists available four-seat tables
        /// in area 2.
        /// </summary>
        private void LoadFloorPlan(int areaId, int totalSeats, int status)
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                // The panel is emptied before the query, so an area with no matching tables shows
                // an empty plan.
                pnlTables.Controls.Clear();
                DataTable dt = new DataTable();

                string sql = "";

                // A seat filter of 0 picks the shorter queries without the TABLE_SEATS condition.
                if (totalSeats > 0)
                {
                    switch (status)
                    {
                        case -1:
                            sql = "SELECT a.EATIN_TABLES_ID, a.TABLE_NAME, a.XPOS, a.YPOS, a.WIDTH, a.HEIGHT, a.TABLE_SHAPE, " +
                                     "a.TABLE_IMAGE, a.TABLE_STATUS, a.TABLE_SEATS, a.TABLE_COLOR,a.IS_LOCKED FROM EATIN_TABLES AS a where a.IS_ACTIVE=1 and a.Merged=0 and TABLE_STATUS is not null and " +
                                     "a.TABLE_SEATS=" + totalSeats + " and a.AREA_ID=" + areaId.ToString() + "  order by a.TABLE_POSITION";
                            break;
                        case 0:
                            sql = "SELECT a.EATIN_TABLES_ID, a.TABLE_NAME, a.XPOS, a.YPOS, a.WIDTH, a.HEIGHT, a.TABLE_SHAPE, " +
                                            "a.TABLE_IMAGE, a.TABLE_STATUS, a.TABLE_SEATS, a.TABLE_COLOR,a.IS_LOCKED FROM EATIN_TABLES AS a where a.IS_ACTIVE=1 and a.Merged=0 and a.TABLE_STATUS=0 and " +
                                            "a.TABLE_SEATS=" + totalSeats + " and a.AREA_ID=" + areaId.ToString() + "  order by a.TABLE_POSITION";
                            break;
                        case 1:
                            sql = "SELECT a.EATIN_TABLES_ID, a.TABLE_NAME, a.XPOS, a.YPOS, a.WIDTH, a.HEIGHT, a.TABLE_SHAPE, " +
                                        "a.TABLE_IMAGE, a.TABLE_STATUS, a.TABLE_SEATS, a.TABLE_COLOR,a.IS_LOCKED FROM EATIN_TABLES AS a where a.IS_ACTIVE=1 and a.Merged=0 and a.TABLE_STATUS =1  and " +
                                        "a.TABLE_SEATS=" + totalSeats + " and a.AREA_ID=" + areaId.ToString() + "  order by a.TABLE_POSITION";
                            break;
                    }
                }
                else
                {
                    switch (status)
                    {
                        case -1:
                            sql = "SELECT a.EATIN_TABLES_ID, a.TABLE_NAME, a.XPOS, a.YPOS, a.WIDTH, a.HEIGHT, a.TABLE_SHAPE, a.TABLE_IMAGE, a.TABLE_STATUS, a.TABLE_SEATS, a.TABLE_COLOR,a.IS_LOCKED FROM EATIN_TABLES AS a where a.IS_ACTIVE=1 and a.Merged=0 and TABLE_STATUS is not null and a.AREA_ID=" + areaId.ToString() + "  order by a.TABLE_POSITION";
                            break;
                        case 0:
                            sql = "SELECT a.EATIN_TABLES_ID, a.TABLE_NAME, a.XPOS, a.YPOS, a.WIDTH, a.HEIGHT, a.TABLE_SHAPE, a.TABLE_IMAGE, a.TABLE_STATUS, a.TABLE_SEATS, a.TABLE_COLOR,a.IS_LOCKED FROM EATIN_TABLES AS a where a.IS_ACTIVE=1 and a.Merged=0 and a.TABLE_STATUS=0  and a.AREA_ID=" + areaId.ToString() + "  order by a.TABLE_POSITION";
                            break;
                        case 1:
                            sql = "SELECT a.EATIN_TABLES_ID, a.TABLE_NAME, a.XPOS, a.YPOS, a.WIDTH, a.HEIGHT, a.TABLE_SHAPE, a.TABLE_IMAGE, a.TABLE_STATUS, a.TABLE_SEATS, a.TABLE_COLOR,a.IS_LOCKED FROM EATIN_TABLES AS a where a.IS_ACTIVE=1 and a.Merged=0 and a.TABLE_STATUS=1  and a.AREA_ID=" + areaId.ToString() + "  order by a.TABLE_POSITION";
                            break;
                    }
                }



                NpgsqlDataReader reader;
                var cmd = new NpgsqlCommand(sql, DatabaseManager.fbcon);


                reader = cmd.ExecuteReader();
                dt.Load(reader);
                reader.Close();

                if (dt.Rows.Count > 0)
                {
                    _btnTables = new EasyPosButton[dt.Rows.Count];
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        string dBtn = dt.Rows[i]["TABLE_NAME"].ToString();
                        _btnTables[i] = new EasyPosButton();
                        // Name is the table name plus "-" and the row index, as in "T5-3"; the
                        // index keeps names unique for the Name match in SelectTable, which strips
                        // it off again.
                        _btnTables[i].Name = dt.Rows[i]["TABLE_NAME"].ToString() + "-" + i.ToString();
                        // Sizes of 20 or less fall back to 50: a WIDTH of 15 gives a 50-pixel
                        // button, a WIDTH of 120 stays 120.
                        _btnTables[i].Width = Convert.ToInt32(dt.Rows[i]["WIDTH"]) <= 20 ? 50 : Convert.ToInt32(dt.Rows[i]["WIDTH"]);
                        _btnTables[i].Height = Convert.ToInt32(dt.Rows[i]["HEIGHT"]) <= 20 ? 50 : Convert.ToInt32(dt.Rows[i]["HEIGHT"]);
                        // XPOS and YPOS are pixel offsets inside pnlTables, so the buttons
                        // reproduce the stored layout.
                        _btnTables[i].Left = Convert.ToInt32(dt.Rows[i]["XPOS"]);
                        _btnTables[i].Top = Convert.ToInt32(dt.Rows[i]["YPOS"]);

                        // Only a table with no shape gets the table picture, sized 2 pixels larger
                        // than the button each way so it fills it.
                        if (dt.Rows[i]["TABLE_SHAPE"].ToString() == "")
                        {
                            _btnTables[i].Image = BritImage.Table_3;
                            _btnTables[i].ImageAlign = ContentAlignment.MiddleCenter;
                            _btnTables[i].ImageSize = new Size() { Width = _btnTables[i].Width + 2, Height = _btnTables[i].Height + 2 };
                        }

                        Size SmallImage = new Size();
                        SmallImage.Width = 48;
                        SmallImage.Height = 48;

                        // Status "1" shows the empty-table image; any other status shows the
                        // people image. SelectTable and the timer repeat this rule when they
                        // redraw.
                        if (dt.Rows[i]["TABLE_STATUS"].ToString() == "1")
                        {
                            _btnTables[i].SideImage = BritImage.EmptyTable;
                        }
                        else
                        {
                            _btnTables[i].SideImage = BritImage.people2;
                        }


                        _btnTables[i].SideImageAlign = ContentAlignment.TopCenter;
                        _btnTables[i].SideImageBehindText = false;
                        _btnTables[i].SideImageSize = SmallImage;

                        // TABLE_COLOR is parsed as an HTML colour such as "#FF8800"; all three
                        // blend stops get the same colour, giving a flat fill. The ForeColor set
                        // further down this loop replaces the white set here.
                        if (dt.Rows[i]["TABLE_COLOR"].ToString().Trim() != "")
                        {
                            Color[] clrs3 = new Color[3]
                            {
                                ColorTranslator.FromHtml(dt.Rows[i]["TABLE_COLOR"].ToString()),
                                ColorTranslator.FromHtml(dt.Rows[i]["TABLE_COLOR"].ToString()),
                                ColorTranslator.FromHtml(dt.Rows[i]["TABLE_COLOR"].ToString())
                            };

                            _btnTables[i].ColorFillBlend.iColor = clrs3;
                            float[] pos3 = new float[3] { 0.0f, 0.5f, 1.0f };
                            _btnTables[i].ColorFillBlend.iPoint = pos3;
                            _btnTables[i].ForeColor = Color.White;
                        }

                        // A Circle table gets a corner radius of 50, which rounds a 100x100 button
                        // fully; every other shape gets 5.
                        CornersProperty cp = new CornersProperty();
                        if (dt.Rows[i]["TABLE_SHAPE"].ToString() == "Circle")
                        {
                            cp.All = 50;
                        }
                        else
                        {
                            cp.All = 5;
                        }
                        _btnTables[i].Corners = cp;

                        // Tag holds the table id; Table_Click and the timer match buttons to rows
                        // with it.
                        _btnTables[i].Tag = dt.Rows[i]["EATIN_TABLES_ID"].ToString();
                        // Field order is shape, status, name, locked, as in "Circle|0|T5|0".
                        // SelectTable and the timer read the fields by position after splitting on
                        // '|', so a '|' inside a table name would move the later fields.
                        _btnTables[i].AccessibleDescription = dt.Rows[i]["TABLE_SHAPE"].ToString() + "|" +
                            dt.Rows[i]["TABLE_STATUS"] + "|" + dBtn + "|" +
                            dt.Rows[i]["IS_LOCKED"];

                        this.pnlTables.Controls.Add(_btnTables[i]);
                        _btnTables[i].Font = new Font("Arial", 20F);
                        _btnTables[i].Text = dBtn;
                        _btnTables[i].TextAlign = ContentAlignment.BottomCenter;
                        _btnTables[i].ForeColor = Color.Black;
                        _btnTables[i].Click += new EventHandler(this.Table_Click);
                    }
                }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadFloorPlan in Table Management");

            }

        }

        private void Table_Click(object sender, EventArgs e)
        {
            try
            {

                // A sender that is not an EasyPosButton leaves the previous SelectedTableId in
                // place.
                if (sender is EasyPosButton btn)
                {
                    SelectedTableId = Convert.ToInt32(btn.Tag);
                }


                switch (TableOperaionMode)
                {
                    // Frees the tapped table in the database; UpdateTableStatus then redraws the
                    // plan and resets the selection.
                    case TableOperaionMode.SetTable:
                        {
                            UpdateTableStatus(SelectedTableId);
                            break;
                        }

                    case TableOperaionMode.MergeTables:
                    case TableOperaionMode.MoveTable:
                    case TableOperaionMode.OrderInProgress:
                    case TableOperaionMode.SelectTable:
                    case TableOperaionMode.None:
                        {
                            // Every mode except SetTable goes through SelectTable, which itself
                            // branches on the merge and move flags and on OrderInProgress.
                            SelectTable(sender);

                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Table_Click in Table Management");
            }
        }

        /// <summary>
        /// Marks the tapped table, sets the View and Set Available buttons, and walks all table
        /// buttons: the tapped one is recorded and, in merge or move mode, collected; the others
        /// get their status image back unless a merge or move is collecting. Finally, with an order
        /// in progress and a selecting mode, it closes the dialog. Any exception here is swallowed
        /// without logging.
        /// </summary>
        private void SelectTable(object sender)
        {
            try
            {
                EasyPosButton btn = sender as EasyPosButton;
                string tableStatus = "0";
                string tableId = "0";
                string tableName = "";
                string tableLocked = "0";

                string strDirection = null;
                // strDirection gets the shape field and tableId the second field, which
                // LoadFloorPlan and the timer fill with TABLE_STATUS; tableName and tableLocked
                // get the third and fourth.
                string[] strParts = btn.AccessibleDescription.Split(new char[] { '|' });

                if (strParts.Length > 0)
                {
                    strDirection = strParts[0];
                    tableId = strParts[1];
                    tableName = strParts[2];
                    tableLocked = strParts[3];

                }
                Size SmallImage = new Size();
                SmallImage.Width = 24;
                SmallImage.Height = 24;

                // The tick image replaces the status image on the tapped table until the plan is
                // redrawn or another tap resets it.
                btn.SideImage = BritImage.selected2;

                btn.SideImageAlign = ContentAlignment.TopCenter;
                btn.SideImageSize = SmallImage;
                btn.SideImageBehindText = false;

                // View is enabled only when the second field is 0 and the lock field is "0"; Set
                // Available is enabled in both cases.
                if (Convert.ToInt32(tableId) == 0 && tableLocked == "0")
                {
                    btnViewOrder.Enabled = true;
                    btnSetAvailable.Enabled = true;
                }
                else
                {
                    btnViewOrder.Enabled = false;
                    btnSetAvailable.Enabled = true;
                }
                foreach (Control c in this.pnlTables.Controls)
                {
                    strDirection = null;
                    // tableStatus is read from each button in turn, so inside the Name match it
                    // holds the tapped table's status.
                    strParts = c.AccessibleDescription.Split(new char[] { '|' });
                    if (strParts.Length > 0)
                    {
                        strDirection = strParts[0];
                        tableStatus = strParts[1];
                    }

                    if (c.Name == btn.Name)
                    {
                        SelectedTableId = Convert.ToInt32(btn.Tag);
                        // Drops the "-index" suffix at the last '-': "T5-3" gives "T5", and
                        // "A-1-3" gives "A-1".
                        SelectedTableName = c.Name.Substring(0, c.Name.LastIndexOf('-'));
                        if (_bMergeMode)
                        {
                            // Both sides are framed in '|' so one id cannot match inside another:
                            // with "12|15|" tapping 5 tests for "|5|" in "|12|15|", finds nothing
                            // and appends; tapping 15 again finds "|15|" and is skipped.
                            if (!("|" + _mergeTableList).Contains("|" + SelectedTableId + "|"))
                            {
                                _mergeTableList = _mergeTableList + SelectedTableId.ToString() + "|";
                            }
                        }

                        else if (_bMoveMode)
                        {
                            // Status 0 becomes Reserved and anything else Available;
                            // StopMoveTables refuses a move whose source is Available.
                            var newMoveTable = new EatInTable();
                            newMoveTable.TableId = SelectedTableId;
                            newMoveTable.Status = Convert.ToInt16(tableStatus) == 0 ? EatInTableStatus.Reserved : EatInTableStatus.Available;
                            newMoveTable.TableName = tableName;

                            // The first table tapped is the source and the second the destination;
                            // on the second tap the move runs at once, with no further button
                            // press. Tapping the source again is not a destination.
                            if (_moveTableList.Count == 0 || _moveTableList[0].TableId != SelectedTableId)
                                _moveTableList.Add(newMoveTable);

                            // After the second distinct tap the move runs at once, and the return
                            // skips the dialog-closing code below.
                            if (_moveTableList.Count > 1)
                            {
                                StopMoveTables();
                                return;
                            }

                        }


                    }
                    else
                    {
                        // While a merge or move is collecting, earlier taps keep their tick image
                        // so the user can see which tables are chosen.
                        if (!_bMergeMode && !_bMoveMode)
                        {
                            SmallImage.Width = 48;
                            SmallImage.Height = 48;
                            EasyPosButton button = (EasyPosButton)c;
                            // Same image rule as LoadFloorPlan: status 0 shows people, anything
                            // else the empty table.
                            if (Convert.ToInt32(tableStatus) == 0)
                            {
                                button.SideImage = BritImage.people2;
                            }
                            else
                            {
                                button.SideImage = BritImage.EmptyTable;
                            }

                            button.SideImageSize = SmallImage;
                        }
                    }

                }


                // Used when the dialog was opened to seat an order: a tap closes it at once, with
                // Retry when the tapped table's second field is 0 and OK otherwise, leaving
                // SelectedTableId and SelectedTableName set.
                if (OrderInProgress)
                {
                    if (TableOperaionMode == TableOperaionMode.OrderInProgress || TableOperaionMode == TableOperaionMode.SelectTable)
                    {

                        if (Convert.ToInt32(tableId) == 0)
                        {
                            this.DialogResult = System.Windows.Forms.DialogResult.Retry;
                        }
                        else
                        {
                            this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        }

                        this.Close();

                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion
        private void btnNoTable_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                // Abort with id 0 and an empty name tells the opener the order goes ahead without
                // a table.
                SelectedTableId = 0;
                SelectedTableName = "";
                DialogResult = DialogResult.Abort;
                Close();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "btnNoTable_ClickButtonArea");
            }
        }

        #region Table Operations
        /// <summary>
        /// Drops the selection, disables View and redraws the plan, which also removes tick images
        /// left by merges and moves. The mode returns to None only when no order is in progress, so
        /// an order-seating dialog keeps closing on a tap.
        /// </summary>
        private void ClearTableSelection()
        {
            try
            {
                SelectedTableId = 0;
                btnViewOrder.Enabled = false;


                SelectedTableId = 0;
                if (!OrderInProgress)
                {
                    TableOperaionMode = TableOperaionMode.None;
                }
                LoadFloorPlan(_selectedTableArea, _seatCountFilter, _tableStatus);
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ClearTableSelection");
            }
        }
        /// <summary>
        /// Frees a table inside one transaction: it reads the tables merged into it, resets its
        /// status, merge flags, lock and merge list, then sets every merged table back to available
        /// and unmerged so they reappear on the plan. The parameter hides the property of the same
        /// name.
        /// </summary>
        private void UpdateTableStatus(int SelectedTableId)
        {
            // Ids of 0 or below are ignored, which covers a press of Set Available with nothing
            // selected.
            if (SelectedTableId <= 0)
            {
                return;
            }

            NpgsqlTransaction transNoSale = null;
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    string[] mergeTables = null;
                    transNoSale = DatabaseManager.fbcon.BeginTransaction();
                    var cmdNoSale = new NpgsqlCommand("Select Merged_WITH FROM EATIN_TABLES where MERGED_WITH !='' AND EATIN_TABLES_ID=" + SelectedTableId.ToString(), DatabaseManager.fbcon);
                    cmdNoSale.Transaction = transNoSale;
                    NpgsqlDataReader rdrNoSale = cmdNoSale.ExecuteReader();
                    // Only a row with a non-empty MERGED_WITH matches, so a table that absorbed
                    // nothing leaves mergeTables null and only its own row is updated.
                    if (rdrNoSale.Read())
                    {
                        // MERGED_WITH is a ';' list of ids, so "15;18" frees tables 15 and 18.
                        mergeTables = rdrNoSale.GetValue(0).ToString().Split(new char[] { ';' });
                    }
                    rdrNoSale.Close();

                    cmdNoSale.CommandText = "Update EATIN_TABLES set TABLE_STATUS=1,MERGED=0,IS_LOCKED=0,MERGED_WITH='' where EATIN_TABLES_ID=" + SelectedTableId.ToString();
                    cmdNoSale.ExecuteNonQuery();

                    if (mergeTables != null)
                    {
                        for (int i = 0; i < mergeTables.Length; i++)
                        {
                            // The command is reused for each id, so its parameters are cleared
                            // before the new id is added.
                            cmdNoSale.CommandText = "Update EATIN_TABLES set TABLE_STATUS=1,MERGED=0 where EATIN_TABLES_ID=@tableId";
                            cmdNoSale.Parameters.Clear();
                            cmdNoSale.Parameters.AddWithValue("@tableId", Convert.ToInt32(mergeTables[i]));
                            cmdNoSale.ExecuteNonQuery();
                        }
                    }

                    // The reads and all updates commit together; any failure before this rolls
                    // back in the catch.
                    transNoSale.Commit();

                    // Redraws the plan so the freed table and any released merged tables show
                    // their new state.
                    ClearTableSelection();
                }


            }
            catch (Exception ex)
            {
                transNoSale.Rollback();
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "UpdateTableStatus");
            }
        }
        private void TableDrillDown()
        {
            try
            {
                // Opens the drill-down dialog modally for the selected table; nothing from it is
                // read back.
                TableDrillDown frm = new TableDrillDown();
                frm.TableId = SelectedTableId;
                frm.TableName = SelectedTableName;
                frm.ShowDialog();
            }
            catch (Exception ex)
            {

                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "DrillDown in Table Management");
            }
        }
        /// <summary>
        /// Reads the lock straight from the database rather than from the button description, so a
        /// lock set since the last timer tick is seen. Returns false when the connection fails or
        /// the row is missing; Convert.ToBoolean accepts 0/1 numbers or booleans.
        /// </summary>
        private bool IsTableLocked(int tableId)
        {
            string strSQL = "Select IS_LOCKED from EATIN_TABLES where EATIN_TABLES_ID=" + tableId.ToString() + "";
            if (DatabaseManager.ConnectToDataBase())
            {
                DataTable dt = DatabaseManager.ExecuteSelectStatement(strSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    return Convert.ToBoolean(dt.Rows[0][0]);
                }
            }

            return false;
        }
        private void ViewOrder()
        {
            try
            {
                // A locked table shows a message and its order is not opened.
                if (IsTableLocked(SelectedTableId))
                {
                    MessageBox.Show("This table is currently locked by Waiter");
                    return;
                }
                ViewTableOrder frm = new ViewTableOrder
                {
                    TableId = SelectedTableId,
                    TableName = SelectedTableName,
                };

                // Ignore or Abort from the order view closes this dialog with the same result; any
                // other result leaves the floor plan open.
                var result = frm.ShowDialog();

                if (result == DialogResult.Ignore || result == DialogResult.Abort)
                {
                    DialogResult = result;
                    Close();
                }

            }
            catch (Exception ex)
            {

                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "ViewOrder in Table Management");
            }
        }
        #endregion
        /// <summary>
        /// Starts collecting tables for a merge: the flag makes SelectTable append each tapped id,
        /// the button label changes to Finish, and the mode keeps taps going to SelectTable.
        /// </summary>
        private void StartMergeTables()
        {
            try
            {
                _bMergeMode = true;
                btnMerge.Text = "Finish";
                TableOperaionMode = TableOperaionMode.MergeTables;
            }
            catch (Exception ex)
            {

                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "StartMergeTables in Table Management");
            }
        }
        /// <summary>
        /// Applies a collected merge. From "12|15|18|" table 12 is the target: 15 and 18 get
        /// MERGED=1, so the plan hides them, and 12's MERGED_WITH becomes its old list plus
        /// "15;18". Then each absorbed table's order is folded into 12's order. With only one id
        /// collected no table is merged. The updates run one by one, outside a transaction.
        /// </summary>
        private void StopMergeTables()
        {
            try
            {
                // Any single id already makes the string longer than 1 ("5|"), so one tapped table
                // is enough to enter this branch.
                if (_bMergeMode && _mergeTableList.Length > 1)
                {
                    // Drops the trailing '|' so Split yields no empty last element.
                    _mergeTableList = _mergeTableList.Substring(0, _mergeTableList.Length - 1);

                    string[] tblsList = _mergeTableList.Split(new char[] { '|' });
                    // Existing list comes back with a ';' appended, e.g. "7;", so the new ids
                    // follow it: "7;15;18;".
                    string strMergedTables = GetAlreadyMergedTablesList(Convert.ToInt32(tblsList[0]));

                    var cmd = new NpgsqlCommand();
                    cmd.Connection = DatabaseManager.fbcon;
                    for (int i = 1; i < tblsList.Length; i++)
                    {
                        strMergedTables = strMergedTables + tblsList[i] + ";";
                        if (DatabaseManager.ConnectToDataBase())
                        {
                            cmd.CommandText = "Update EATIN_TABLES set MERGED=1 where EATIN_TABLES_ID=" + Convert.ToInt32(tblsList[i]).ToString();
                            cmd.ExecuteNonQuery();

                        }
                    }

                    // Drops the trailing ';', giving "7;15;18"; an empty list stays empty.
                    if (strMergedTables.Length > 0)
                    {
                        strMergedTables = strMergedTables.Substring(0, strMergedTables.Length - 1);
                    }
                    cmd.CommandText = "Update EATIN_TABLES SET MERGED_WITH=@mergedWith where EATIN_TABLES_ID=" + Convert.ToInt32(tblsList[0]).ToString();
                    cmd.Parameters.AddWithValue("@mergedWith", strMergedTables);
                    cmd.ExecuteNonQuery();

                    // The first tapped table receives the orders of all the others.
                    int destId = Convert.ToInt32(tblsList[0]);
                    for (int i = 1; i < tblsList.Length; i++)
                    {
                        int sourceId = Convert.ToInt32(tblsList[i]);
                        MoveTableContents(sourceId, destId);
                    }
                }

                // Reset happens whether or not anything was merged, so a second press always
                // leaves merge mode.
                _bMergeMode = false;
                btnMerge.Text = "Merge";
                ClearTableSelection();
                _mergeTableList = "";

                // ClearTableSelection leaves the mode unchanged while an order is in progress, so
                // it is set back explicitly here; otherwise the mode would stay MergeTables.
                if (OrderInProgress)
                {
                    TableOperaionMode = TableOperaionMode.OrderInProgress;
                }
                else
                {
                    TableOperaionMode = TableOperaionMode.None;

                }
            }
            catch (Exception ex)
            {

                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "StopMergeTables in Table Management");
            }
        }

        /// <summary>
        /// Returns the table's MERGED_WITH with a ';' added when it is not empty ("7" gives "7;"),
        /// or an empty string when it is empty, null, the row is missing or the connection fails.
        /// </summary>
        private string GetAlreadyMergedTablesList(int tableId)
        {
            string strMergedTables = "";
            if (DatabaseManager.ConnectToDataBase())
            {
                var eatInTables = DatabaseManager.ExecuteSelectStatement("Select MERGED_WITH from EATIN_TABLES WHERE EATIN_TABLES_ID=" + tableId.ToString());

                if (eatInTables != null && eatInTables.Rows.Count > 0)
                {
                    strMergedTables = eatInTables.Rows[0][0].ToString();
                    if (!string.IsNullOrEmpty(strMergedTables))
                    {
                        strMergedTables = strMergedTables + ";";
                    }
                }

            }
            return strMergedTables;
        }

        #region Events
        private void btnViewOrder_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            ViewOrder();
        }

        private void btnMerge_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            // One button toggles the merge: the first press starts collecting, the next applies
            // it.
            try
            {
                if (_bMergeMode)
                {
                    StopMergeTables();
                }
                else
                {
                    StartMergeTables();
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "btnMerge_ClickButtonArea");
            }

        }
        private void btnMoveTable_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            // The mode is set before branching; StopMoveTables later sets it again to None or
            // OrderInProgress.
            TableOperaionMode = TableOperaionMode.MoveTable;
            if (_bMoveMode)
            {
                StopMoveTables();
            }
            else
                StartMoveTables();
        }
        #endregion


        #region Move Tables
        /// <summary>
        /// Starts a move: the list is created once and reused, the plan is redrawn without a
        /// selection, and the button turns blue and red to show move mode is on. The mode is set
        /// after ClearTableSelection because that call resets it to None when no order is in
        /// progress.
        /// </summary>
        private void StartMoveTables()
        {
            try
            {
                if (_moveTableList == null)
                {
                    _moveTableList = new List<EatInTable>();
                }
                _bMoveMode = true;
                ClearTableSelection();
                Color[] clrs3 = new Color[3]
                {
                   Color.White,
                   Color.DodgerBlue,
                   Color.Red
                };

                var pos3 = new float[3] { 0.0f, 0.5f, 1.0f };

                btnMoveTable.ColorFillBlend.iColor = clrs3;
                btnMoveTable.ColorFillBlend.iPoint = pos3;

                TableOperaionMode = TableOperaionMode.MoveTable;
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "StartMoveTables in Table Management");
            }
        }
        /// <summary>
        /// Runs or cancels a move. With two tables chosen, an Available source is refused,
        /// otherwise after confirmation a Reserved to Available move re-points the order, and a
        /// Reserved to Reserved move folds the source order into the destination's. With fewer than
        /// two tables (a second press of Move) nothing is changed. Either way move mode ends, the
        /// list empties, the button turns grey and the mode is restored.
        /// </summary>
        private void StopMoveTables()
        {
            try
            {

                if (_bMoveMode && _moveTableList.Count > 1)
                {

                    // Available here means the source button's status field was not 0 when it was
                    // tapped.
                    if (_moveTableList[0].Status == EatInTableStatus.Available)
                    {
                        MessageManager.ShowMessageBox("First table is empty, System can not tansfer empty table !");
                    }
                    else
                    if (MessageManager.ShowYesNoMessageBox($"Are you sure you want to move " +
                       $"{_moveTableList[0].TableName} to {_moveTableList[1].TableName} This action can not be reversed !"))
                    {

                        if (DatabaseManager.ConnectToDataBase())
                        {

                            if (_moveTableList[0].Status == EatInTableStatus.Reserved && _moveTableList[1].Status == EatInTableStatus.Available)
                            {
                                MoveTables(_moveTableList[0].TableId, _moveTableList[1].TableId, false);
                            }
                            else
                            if (_moveTableList[0].Status == EatInTableStatus.Reserved && _moveTableList[1].Status == EatInTableStatus.Reserved)
                            {
                                MoveTables(_moveTableList[0].TableId, _moveTableList[1].TableId, true);
                            }

                        }

                    }

                }
                _bMoveMode = false;
                ClearTableSelection();
                // The list is cleared after the redraw so the next move starts with no source.
                _moveTableList.Clear();

                Color[] clrs14 = new Color[3]
                {
                   Color.White,
                   Color.Gray,
                   Color.Gray
                };
                var pos14 = new float[3] { 0.0f, 0.5f, 1.0f };
                btnMoveTable.ColorFillBlend.iColor = clrs14;
                btnMoveTable.ColorFillBlend.iPoint = pos14;

                // Repaints the button now so the grey fill shows without waiting for another
                // redraw.
                btnMoveTable.Refresh();
                if (OrderInProgress)
                {
                    // As in StopMergeTables, the mode must be restored here because
                    // ClearTableSelection leaves it alone while an order is in progress.
                    TableOperaionMode = TableOperaionMode.OrderInProgress;
                }
                else
                {
                    TableOperaionMode = TableOperaionMode.None;

                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "StopMoveTables in Table Management");
            }
        }
        /// <summary>
        /// Moves the source table's latest eat-in order to the destination. With moveContents the
        /// source order lines go to the destination order, its values are added on, and the source
        /// header is deleted. Then the source header is pointed at the destination table, the
        /// source is freed, the destination marked reserved, and the source's merged tables
        /// released.
        /// </summary>
        private void MoveTables(int sourceTableId, int destinationTableId, bool moveContents)
        {
            try
            {
                // 0 means the source table has no eat-in order.
                int sourceOrderId = GetOrderId(sourceTableId);
                if (moveContents)
                {
                    double sourceOrderNett = 0, sourceOrderTotal = 0, sourceOrderDiscount = 0;
                    double destOrderNett = 0, destOrderTotal = 0, destOrderDiscount = 0;

                    int destOrderId = GetOrderId(destinationTableId);

                    DatabaseManager.ExecuteUpdateStatement("UPDATE TBLORDERDETAILS SET ORDER_HEADER_ID=" + destOrderId.ToString() +
                        " where ORDER_HEADER_ID= " + sourceOrderId.ToString() + " ");

                    var dt = DatabaseManager.ExecuteSelectStatement("Select NETT_VALUE,DISC_VALUE,TOTAL from ORDER_HEADER  where ORDER_ID= " + sourceOrderId.ToString());
                    if (dt.Rows.Count > 0)
                    {
                        sourceOrderNett = Convert.ToDouble(dt.Rows[0]["NETT_VALUE"]);
                        sourceOrderTotal = Convert.ToDouble(dt.Rows[0]["TOTAL"]);
                        sourceOrderDiscount = Convert.ToDouble(dt.Rows[0]["DISC_VALUE"]);
                    }

                    dt.Rows.Clear();
                    dt = DatabaseManager.ExecuteSelectStatement("Select NETT_VALUE,DISC_VALUE,TOTAL from ORDER_HEADER  where ORDER_ID= " + destOrderId.ToString() + " ");
                    if (dt.Rows.Count > 0)
                    {
                        // Values add column by column: source nett 20, total 24, discount 2 onto
                        // destination 30, 36, 0 gives 50, 60, 2.
                        destOrderNett = Convert.ToDouble(dt.Rows[0]["NETT_VALUE"]) + sourceOrderNett;
                        destOrderTotal = Convert.ToDouble(dt.Rows[0]["TOTAL"]) + sourceOrderTotal;
                        destOrderDiscount = Convert.ToDouble(dt.Rows[0]["DISC_VALUE"]) + sourceOrderDiscount;
                    }

                    // The destination header is flagged as edited with a table-moved message along
                    // with the new totals.
                    DatabaseManager.ExecuteUpdateStatement("UPDATE ORDER_HEADER SET ORDER_EDITED=1,NETT_VALUE=" + destOrderNett.ToString() +
                        ",DISC_VALUE=" + destOrderDiscount.ToString() + ",EDITED_MSG='***** Table Moved ******',TOTAL=" + destOrderTotal.ToString() +
                        " where ORDER_ID= " + destOrderId.ToString() + " ");

                    DatabaseManager.ExecuteUpdateStatement("DELETE FROM ORDER_HEADER WHERE ORDER_ID= " + sourceOrderId.ToString() + " ");
                }

                // When moveContents deleted the source header this update matches no row; the
                // status changes below still apply.
                if (sourceOrderId > 0)
                {
                    DatabaseManager.ExecuteUpdateStatement("UPDATE ORDER_HEADER SET TABLE_ID=" + destinationTableId.ToString() +
                         " where ORDER_ID= " + sourceOrderId.ToString() + " ");

                    // Status 1 marks the source available and status 0 the destination occupied,
                    // the same values the status filters use.
                    DatabaseManager.ExecuteUpdateStatement("UPDATE EATIN_TABLES SET TABLE_STATUS=1 where EATIN_TABLES_ID= " + sourceTableId.ToString() + " ");
                    DatabaseManager.ExecuteUpdateStatement("UPDATE EATIN_TABLES SET TABLE_STATUS=0 where EATIN_TABLES_ID= " + destinationTableId.ToString() + " ");

                    // Freeing the source also releases any tables merged into it, so they show
                    // again on the plan.
                    UnMergeTables(sourceTableId);
                }
                else
                {
                    // With no order found neither table's status changes; the message is the only
                    // effect.
                    MessageManager.ShowMessageBox("OOps ! No Order found for selected table to transfer, please" +
                         " contact Contoso Support !");
                }
            }
            catch (Exception ex)
            {

                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "MoveTables in Table Management");
            }
        }
        /// <summary>
        /// Frees a table and releases every table listed in its MERGED_WITH, like UpdateTableStatus
        /// but without a transaction and leaving IS_LOCKED as it is. It uses the shared connection
        /// as already open; its only caller runs after ConnectToDataBase.
        /// </summary>
        private void UnMergeTables(int tableId)
        {
            var cmd = new NpgsqlCommand();
            cmd.Connection = DatabaseManager.fbcon;

            string[] mergedTables = null;

            cmd.CommandText = "Select Merged_WITH FROM EATIN_TABLES where MERGED_WITH !='' AND EATIN_TABLES_ID=" + tableId.ToString();
            NpgsqlDataReader rdr = cmd.ExecuteReader();
            if (rdr.Read())
            {
                // MERGED_WITH holds ';' separated ids; each must parse as an int or
                // Convert.ToInt32 throws.
                mergedTables = rdr.GetValue(0).ToString().Split(new char[] { ';' });
            }
            rdr.Close();

            string sql = "Update EATIN_TABLES set TABLE_STATUS=1,MERGED=0,MERGED_WITH='' where EATIN_TABLES_ID=" + tableId.ToString();
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();
            if (mergedTables != null)
            {
                for (int i = 0; i < mergedTables.Length; i++)
                {
                    cmd.CommandText = "Update EATIN_TABLES set TABLE_STATUS=1,MERGED=0 where EATIN_TABLES_ID=@tableId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@tableId", Convert.ToInt32(mergedTables[i]));
                    cmd.ExecuteNonQuery();

                }
            }


        }
        /// <summary>
        /// Folds one table's order into another's: order lines move to the destination order, nett,
        /// discount and total are added to it, and the source header is deleted. Table statuses and
        /// merge flags are not touched here; StopMergeTables sets those.
        /// </summary>
        private void MoveTableContents(int sourceTableId, int destinationTableId)
        {
            try
            {
                double sourceOrderNett = 0, sourceOrderTotal = 0, sourceOrderDiscount = 0;
                double destOrderNett = 0, destOrderTotal = 0, destOrderDiscount = 0;

                int sourceOrderId = GetOrderId(sourceTableId);
                int destOrderId = GetOrderId(destinationTableId);

                // With no order on the source or on the destination nothing is moved; each table
                // keeps its own order unchanged.
                if (sourceOrderId > 0 && destOrderId > 0)
                {
                    DatabaseManager.ExecuteUpdateStatement("UPDATE TBLORDERDETAILS SET ORDER_HEADER_ID=" + destOrderId.ToString() +
                        " where ORDER_HEADER_ID= " + sourceOrderId.ToString() + " ");

                    var dt = DatabaseManager.ExecuteSelectStatement("Select NETT_VALUE,DISC_VALUE,TOTAL from ORDER_HEADER  where ORDER_ID= " + sourceOrderId.ToString());
                    if (dt.Rows.Count > 0)
                    {
                        sourceOrderNett = Convert.ToDouble(dt.Rows[0]["NETT_VALUE"]);
                        sourceOrderTotal = Convert.ToDouble(dt.Rows[0]["TOTAL"]);
                        sourceOrderDiscount = Convert.ToDouble(dt.Rows[0]["DISC_VALUE"]);
                    }

                    dt.Rows.Clear();
                    dt = DatabaseManager.ExecuteSelectStatement("Select NETT_VALUE,DISC_VALUE,TOTAL from ORDER_HEADER  where ORDER_ID= " + destOrderId.ToString() + " ");
                    if (dt.Rows.Count > 0)
                    {
                        destOrderNett = Convert.ToDouble(dt.Rows[0]["NETT_VALUE"]) + sourceOrderNett;
                        // Same addition as in MoveTables: destination 30, 36, 0 plus source 20,
                        // 24, 2 gives 50, 60, 2.
                        destOrderTotal = Convert.ToDouble(dt.Rows[0]["TOTAL"]) + sourceOrderTotal;
                        destOrderDiscount = Convert.ToDouble(dt.Rows[0]["DISC_VALUE"]) + sourceOrderDiscount;
                    }

                    DatabaseManager.ExecuteUpdateStatement("UPDATE ORDER_HEADER SET ORDER_EDITED=1,NETT_VALUE=" + destOrderNett.ToString() +
                        ",DISC_VALUE=" + destOrderDiscount.ToString() + ",EDITED_MSG='***** Table Moved ******',TOTAL=" + destOrderTotal.ToString() +
                        " where ORDER_ID= " + destOrderId.ToString() + " ");

                    // The source header goes only after its lines have been re-pointed and its
                    // values copied into the destination.
                    DatabaseManager.ExecuteUpdateStatement("DELETE FROM ORDER_HEADER WHERE ORDER_ID= " + sourceOrderId.ToString() + " ");
                }

            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "MoveTableContents in Table Management");
            }
        }
        /// <summary>
        /// Returns the newest EATIN order header for the table, the one with the highest ORDER_ID,
        /// whatever its other columns hold. No row, a null id or an error all give 0.
        /// </summary>
        private int GetOrderId(int TableId)
        {
            try
            {
                var dt = DatabaseManager.ExecuteSelectStatement("SELECT a.ORDER_ID FROM ORDER_HEADER a INNER JOIN EATIN_TABLES c ON a.TABLE_ID = c.EATIN_TABLES_ID " +
                    "WHERE a.ORDER_TYPE = 'EATIN' AND a.TABLE_ID = " + TableId.ToString() + " ORDER BY a.ORDER_ID DESC LIMIT 1");
                if (dt.Rows.Count > 0)
                {
                    return (Convert.IsDBNull(dt.Rows[0]["ORDER_ID"]) ? 0 : Convert.ToInt32(dt.Rows[0]["ORDER_ID"]));
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "GetOrderId in Table Management");
            }

            return 0;
        }

        #endregion

        /// <summary>
        /// Refreshes allTables with every table's status and lock and brings the status and lock
        /// each table button carries up to date; a table whose status changed gets the matching
        /// side image unless it is the selected one.
        /// </summary>
        private void tmrUpdateTableStatus_Tick(object sender, EventArgs e)
        {

            if (DatabaseManager.ConnectToDataBase())
            {
                // Every table is read, not only those on the plan; tables without a button on the
                // current plan find no match and are skipped.
                var strSQL = "Select EATIN_TABLES_ID, TABLE_NAME,TABLE_STATUS,IS_LOCKED from EATIN_TABLES";

                allTables = DatabaseManager.ExecuteSelectStatement(strSQL);

                foreach (DataRow row in allTables.Rows)
                {
                    foreach (Control c in pnlTables.Controls)
                    {
                        // Each row is compared with each button by Tag, so 40 tables and 12
                        // buttons mean 480 comparisons per tick.
                        if (c.Tag.ToString() == row["EATIN_TABLES_ID"].ToString())
                        {
                            string[] strParts = c.AccessibleDescription.Split(new char[] { '|' });
                            // The selected table keeps its tick image even when its status
                            // changes; only its description is updated.
                            if (strParts[1] != row["TABLE_STATUS"].ToString() && Convert.ToInt32(c.Tag) != SelectedTableId)
                            {
                                ((EasyPosButton)c).SideImage = row["TABLE_STATUS"].ToString() == "1" ? BritImage.EmptyTable : BritImage.people2;
                            }
                            // Shape and name are kept and status and lock replaced, so SelectTable
                            // and View see the latest values on the next tap.
                            c.AccessibleDescription = strParts[0] + "|" + row["TABLE_STATUS"] + "|" + strParts[2] + "|" + row["IS_LOCKED"];
                        }
                    }
                }
            }

        }

        private void btnUnlock_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            if (DatabaseManager.ConnectToDataBase())
            {

                // Clears the lock of the selected table; with nothing selected the id is 0. The
                // floor plan is not redrawn, and the button description picks up the new lock on
                // the next tick.
                var strSQL = "Update EATIN_TABLES set IS_LOCKED=0 where EATIN_TABLES_ID=" + SelectedTableId.ToString() + "";
                if (DatabaseManager.ExecuteUpdateStatement(strSQL))
                {
                    // The message appears only when the update reports success.
                    MessageBox.Show("Table is unlocked");
                }

            }
        }
    }
}
