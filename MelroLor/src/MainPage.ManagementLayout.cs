/*
 * Builds the management tab of MainPage by placing a grid of large image buttons, a greeting label
 * and a picture box on ManagementTab, styling each button and wiring its ClickButtonArea event to
 * a handler on the form. Every DesignerRectTracker and cBlendItems object the buttons need is
 * created first. Each button block then takes two trackers (centre and focus) and one blend, and
 * fills tracker rectangles and images from the form's resource set through one shared
 * ComponentResourceManager. The method only assigns properties and subscribes events, so it should
 * run once per form instance; a second run would subscribe every handler again.
 */
using System.Windows.Forms;

namespace MelroLor.Forms
{
    public partial class MainPage : System.Windows.Forms.Form
    {
        /// <summary>
        /// Resource keys match control and tracker names, so renaming one breaks its lookup.
        /// </summary>
        private void InitializeManagementLayout()
        {
            // Resources are looked up in the MainPage resource set by string key through this one
            // manager, and every GetObject result is cast to its target type. If a key is absent,
            // GetObject returns null. An Image cast then yields a null image, but the RectangleF
            // casts unbox and throw NullReferenceException, so a lost tracker key fails at startup
            // rather than silently.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainPage));
            // Thirty-six trackers (99 to 134) and eighteen blends (91 to 108) are created before
            // any of them is used. Each configured button uses blend n with trackers 2n−83 and
            // 2n−82. For example, blend 91 goes with trackers 99 and 100 on btnPDQReports, and
            // blend 108 goes with trackers 133 and 134 on btnSetup. Adding a button means adding
            // one blend and two trackers here, with matching resource keys.
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker99 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            // Each button gets its own cBlendItems instance rather than a shared one, so editing
            // one button's colours or points never changes another button.
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems91 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker100 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker101 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems92 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker102 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker103 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems93 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker104 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker105 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems94 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker106 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker107 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems95 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker108 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker109 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems96 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker110 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker111 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems97 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker112 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker113 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems98 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker114 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker115 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems99 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker116 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker117 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems100 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker118 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker119 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems101 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker120 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker121 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems102 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker122 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker123 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems103 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker124 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker125 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems104 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker126 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker127 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems105 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker128 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker129 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems106 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker130 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker131 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems107 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker132 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker133 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems108 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            // Tracker 134 is the last allocation and becomes btnSetup's focus tracker at the end
            // of the method. Any tracker declared here but never assigned would only cost an
            // allocation and a resource lookup.
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker134 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            // Subscribes with +=, which appends to the event's invocation list. Running this line
            // twice on the same form makes btnCollectionList_ClickButtonArea fire twice per click.
            // The handler must exist on MainPage with the ClickButtonAreaEventHandler signature or
            // the form does not compile.
            this.btnCollectionList.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnCollectionList_ClickButtonArea);
            // Top and Right anchoring keeps the picture box at a fixed distance from its parent's
            // top and right edges, so it follows the right edge when the parent widens instead of
            // staying at its design-time X.
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // The image comes from the resource key "pictureBox1.Image". A missing key leaves
            // Image null and the box empty instead of throwing.
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            // At 40 by 40 pixels from (996, 3), the box covers x 996 to 1036 and y 3 to 43 in its
            // parent's coordinates.
            this.pictureBox1.Location = new System.Drawing.Point(996, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            // StretchImage scales the resource image to exactly the 40 by 40 client area and
            // ignores its aspect ratio, so a non-square image is distorted rather than
            // letterboxed.
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 34;
            this.pictureBox1.TabStop = false;
            // This colour is the tab's background. Every button below sets BackColor to
            // Transparent, so wherever a button does not paint its own fill, this colour shows
            // through.
            this.ManagementTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
            // Controls.Add appends, and in Windows Forms the control at index 0 is drawn on top.
            // btnPDQReports, added first, is therefore frontmost and btnAboutUs rearmost wherever
            // bounds overlap. Reordering these calls changes the drawing order, not the keyboard
            // order, which follows TabIndex.
            this.ManagementTab.Controls.Add(this.btnPDQReports);
            this.ManagementTab.Controls.Add(this.btnTimeSheet);
            this.ManagementTab.Controls.Add(this.btnHomeScreen);
            this.ManagementTab.Controls.Add(this.btnStockControl);
            this.ManagementTab.Controls.Add(this.btnArrangeDeliveries);
            this.ManagementTab.Controls.Add(this.btnTableSetup);
            this.ManagementTab.Controls.Add(this.btnExit);
            this.ManagementTab.Controls.Add(this.btnZReport);
            this.ManagementTab.Controls.Add(this.btnXReport);
            this.ManagementTab.Controls.Add(this.lblmanagementusername);
            this.ManagementTab.Controls.Add(this.PictureBox2);
            this.ManagementTab.Controls.Add(this.btnTips);
            this.ManagementTab.Controls.Add(this.btnReports);
            this.ManagementTab.Controls.Add(this.btnFindCustomer);
            this.ManagementTab.Controls.Add(this.btnExpenses);
            this.ManagementTab.Controls.Add(this.btnLoginLogout);
            this.ManagementTab.Controls.Add(this.btnDriverAnalysis);
            this.ManagementTab.Controls.Add(this.btnDriverScreen);
            this.ManagementTab.Controls.Add(this.btnDrivePayment);
            this.ManagementTab.Controls.Add(this.btnSetup);
            this.ManagementTab.Controls.Add(this.btnSwitchUser);
            this.ManagementTab.Controls.Add(this.btnOpenTill);
            this.ManagementTab.Controls.Add(this.btnAboutUs);
            // The tab's Font is an ambient value inherited by child controls that do not set their
            // own. The buttons and the label below each assign a Font, so this one reaches only
            // children added here that keep the default.
            this.ManagementTab.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ManagementTab.Location = new System.Drawing.Point(4, 27);
            this.ManagementTab.Name = "ManagementTab";
            // The tab is 1255 by 851. The lowest button row starts at y 585 and, at 125 pixels
            // tall, ends at 710. The rightmost button column starts at x 550 and ends at 700, so
            // the whole grid fits with room to spare at design size.
            this.ManagementTab.Size = new System.Drawing.Size(1255, 851);
            this.ManagementTab.TabIndex = 3;
            // The leading and trailing spaces are part of the caption string itself, so any code
            // that compares or looks up this tab by its Text must include them exactly.
            this.ManagementTab.Text = "       Management       ";
            // Each button block follows the same order: colours, centre tracker, fill blend,
            // corners, focal points, focus tracker, font and image, then geometry, text settings
            // and finally the click handler. Keeping that order when adding a button makes the
            // tracker and blend numbering easy to check.
            this.btnPDQReports.BackColor = System.Drawing.Color.Transparent;
            this.btnPDQReports.BorderColor = System.Drawing.Color.DarkBlue;
            // The tracker's rectangle is read from the key
            // "designerRectTracker99.TrackerRectangle" and unboxed to RectangleF. IsActive is set
            // false before the tracker is attached as the button's centre tracker.
            designerRectTracker99.IsActive = false;
            designerRectTracker99.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker99.TrackerRectangle")));
            // Centre and focus trackers are separate instances even on the same button (99 here,
            // 100 below), so changing one tracker's rectangle does not move the other.
            this.btnPDQReports.CenterPtTracker = designerRectTracker99;
            // Three colours are paired with the three entries of iPoint below. Both arrays have
            // length 3, and keeping their lengths equal matters when a colour or point is added or
            // removed. The first two colours are both Navy, so the colour only begins to change
            // after the second point.
            cBlendItems91.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.Navy,
        System.Drawing.Color.Navy,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            // The points rise from 0F through 0.5F to 1F. With the two Navy entries at 0 and 0.5,
            // the fill stays a single colour over the first half of the span and blends toward the
            // third colour over the second half.
            cBlendItems91.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            // The freshly filled blend is attached only after both of its arrays are set, so the
            // button never holds a half-built blend during initialisation.
            this.btnPDQReports.ColorFillBlend = cBlendItems91;
            // Corners.All is written before the four per-corner values. All five are 0 here, so
            // the order only matters if someone later changes All without also changing the
            // per-corner lines that follow it.
            this.btnPDQReports.Corners.All = 0;
            this.btnPDQReports.Corners.LowerLeft = 0;
            this.btnPDQReports.Corners.LowerRight = 0;
            this.btnPDQReports.Corners.UpperLeft = 0;
            this.btnPDQReports.Corners.UpperRight = 0;
            // Both focal-point coordinates are 0F for every button on this tab. Changing one
            // button's focal point does not affect the others because each button owns its own
            // FocalPoints.
            this.btnPDQReports.FocalPoints.CenterPtX = 0F;
            this.btnPDQReports.FocalPoints.CenterPtY = 0F;
            designerRectTracker100.IsActive = false;
            designerRectTracker100.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker100.TrackerRectangle")));
            this.btnPDQReports.FocusPtTracker = designerRectTracker100;
            // Each button creates its own Arial 12-point bold Font object instead of inheriting
            // the tab's Microsoft Sans Serif 11-point font. Changing the tab font therefore leaves
            // the button captions untouched.
            this.btnPDQReports.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPDQReports.Image = ((System.Drawing.Image)(resources.GetObject("btnPDQReports.Image")));
            this.btnPDQReports.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPDQReports.ImageIndex = 0;
            // A 64-pixel image is the smallest on this tab. Drawn top-centred in a 125-pixel-high
            // button, it leaves 61 pixels below it for the bottom-aligned caption and its 10-pixel
            // bottom margin.
            this.btnPDQReports.ImageSize = new System.Drawing.Size(64, 64);
            // Buttons sit on a grid whose columns start at x 18, 199, 377 and 550 and whose rows
            // start at y 24, 161, 302, 443 and 585. At (199, 443), this button fills the second
            // column of the fourth row and spans x 199 to 349 and y 443 to 568, leaving 17 pixels
            // before the row at 585.
            this.btnPDQReports.Location = new System.Drawing.Point(199, 443);
            // Margin only influences layout containers and design-time snapping. These buttons are
            // positioned by absolute Location, so a zero margin changes nothing at run time.
            this.btnPDQReports.Margin = new System.Windows.Forms.Padding(0);
            this.btnPDQReports.Name = "btnPDQReports";
            this.btnPDQReports.SideImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPDQReports.Size = new System.Drawing.Size(150, 125);
            // TabIndex values fall from 43 here down to 24 on btnDrivePayment, the reverse of the
            // order in which the controls were added. Keyboard focus among focusable children
            // therefore moves from btnDrivePayment upward to this button. Gaps such as the unused
            // 40 do not matter, because only relative order counts.
            this.btnPDQReports.TabIndex = 43;
            this.btnPDQReports.Text = "PDQ Reports";
            this.btnPDQReports.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // Only the bottom edge has a margin: 10 pixels. With BottomCenter alignment, this
            // lifts the caption 10 pixels above the button's lower border.
            this.btnPDQReports.TextMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnPDQReports.TextShadow = System.Drawing.Color.Black;
            // A shadow colour is assigned, but TextShadowShow is false for this and every other
            // button in this method.
            this.btnPDQReports.TextShadowShow = false;
            // TextRenderingHint.AntiAlias draws the caption glyphs with antialiasing and no grid
            // fitting, which is why the text may look slightly softer than hinted text at 12
            // points.
            this.btnPDQReports.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // The click handler is tied to ClickButtonArea rather than the standard Click event.
            // Code that raises or tests clicks on these buttons must use that event to reach
            // btnPDQReports_ClickButtonArea.
            this.btnPDQReports.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnPDQReports_ClickButtonArea);
            this.btnTimeSheet.BackColor = System.Drawing.Color.Transparent;
            this.btnTimeSheet.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker101.IsActive = false;
            designerRectTracker101.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker101.TrackerRectangle")));
            this.btnTimeSheet.CenterPtTracker = designerRectTracker101;
            cBlendItems92.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.Navy,
        System.Drawing.Color.Navy,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            cBlendItems92.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnTimeSheet.ColorFillBlend = cBlendItems92;
            this.btnTimeSheet.Corners.All = 0;
            this.btnTimeSheet.Corners.LowerLeft = 0;
            this.btnTimeSheet.Corners.LowerRight = 0;
            this.btnTimeSheet.Corners.UpperLeft = 0;
            this.btnTimeSheet.Corners.UpperRight = 0;
            this.btnTimeSheet.FocalPoints.CenterPtX = 0F;
            this.btnTimeSheet.FocalPoints.CenterPtY = 0F;
            designerRectTracker102.IsActive = false;
            designerRectTracker102.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker102.TrackerRectangle")));
            this.btnTimeSheet.FocusPtTracker = designerRectTracker102;
            this.btnTimeSheet.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTimeSheet.Image = ((System.Drawing.Image)(resources.GetObject("btnTimeSheet.Image")));
            this.btnTimeSheet.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnTimeSheet.ImageIndex = 0;
            // A 96-pixel image in a 125-pixel-high button leaves 29 pixels below it, 10 of which
            // TextMargin reserves at the bottom. That leaves 19 pixels for the 12-point bold
            // caption, so a larger image or font would start to crowd the text.
            this.btnTimeSheet.ImageSize = new System.Drawing.Size(96, 96);
            // At (199, 585), this button sits in the second column of the bottom row, directly
            // below btnPDQReports at (199, 443), and ends at y 710.
            this.btnTimeSheet.Location = new System.Drawing.Point(199, 585);
            this.btnTimeSheet.Margin = new System.Windows.Forms.Padding(0);
            this.btnTimeSheet.Name = "btnTimeSheet";
            this.btnTimeSheet.SideImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnTimeSheet.Size = new System.Drawing.Size(150, 125);
            // TabIndex 42 places this button one step before btnPDQReports (43) in keyboard order,
            // the last two stops on the tab.
            this.btnTimeSheet.TabIndex = 42;
            this.btnTimeSheet.Text = "Time Sheet";
            this.btnTimeSheet.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnTimeSheet.TextMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnTimeSheet.TextShadow = System.Drawing.Color.Black;
            this.btnTimeSheet.TextShadowShow = false;
            this.btnTimeSheet.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // Time sheet clicks reach btnTimeSheet_ClickButtonArea. As with every handler here, +=
            // means a repeated call of this method would invoke it twice per click.
            this.btnTimeSheet.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnTimeSheet_ClickButtonArea);
            this.btnHomeScreen.BackColor = System.Drawing.Color.Transparent;
            this.btnHomeScreen.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker103.IsActive = false;
            designerRectTracker103.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker103.TrackerRectangle")));
            this.btnHomeScreen.CenterPtTracker = designerRectTracker103;
            cBlendItems93.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.Navy,
        System.Drawing.Color.Navy,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            cBlendItems93.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnHomeScreen.ColorFillBlend = cBlendItems93;
            this.btnHomeScreen.Corners.All = 0;
            this.btnHomeScreen.Corners.LowerLeft = 0;
            this.btnHomeScreen.Corners.LowerRight = 0;
            this.btnHomeScreen.Corners.UpperLeft = 0;
            this.btnHomeScreen.Corners.UpperRight = 0;
            this.btnHomeScreen.FocalPoints.CenterPtX = 0F;
            this.btnHomeScreen.FocalPoints.CenterPtY = 0F;
            designerRectTracker104.IsActive = false;
            designerRectTracker104.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker104.TrackerRectangle")));
            this.btnHomeScreen.FocusPtTracker = designerRectTracker104;
            this.btnHomeScreen.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHomeScreen.Image = ((System.Drawing.Image)(resources.GetObject("btnHomeScreen.Image")));
            this.btnHomeScreen.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnHomeScreen.ImageIndex = 0;
            this.btnHomeScreen.ImageSize = new System.Drawing.Size(96, 96);
            // x 18 is the leftmost grid column. In this method it is used only by the bottom two
            // rows, this button at y 585 and btnLoginLogout at y 443.
            this.btnHomeScreen.Location = new System.Drawing.Point(18, 585);
            this.btnHomeScreen.Margin = new System.Windows.Forms.Padding(0);
            this.btnHomeScreen.Name = "btnHomeScreen";
            this.btnHomeScreen.SideImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnHomeScreen.Size = new System.Drawing.Size(150, 125);
            this.btnHomeScreen.TabIndex = 41;
            // The caption "Pos View" differs from the control name. Resource keys and the handler
            // name follow the name, so the caption can be reworded freely, but renaming the field
            // would break its image lookup.
            this.btnHomeScreen.Text = "Pos View";
            this.btnHomeScreen.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnHomeScreen.TextMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnHomeScreen.TextShadow = System.Drawing.Color.Black;
            this.btnHomeScreen.TextShadowShow = false;
            this.btnHomeScreen.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnHomeScreen.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnHomeScreen_ClickButtonArea);
            this.btnStockControl.BackColor = System.Drawing.Color.Transparent;
            this.btnStockControl.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker105.IsActive = false;
            designerRectTracker105.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker105.TrackerRectangle")));
            this.btnStockControl.CenterPtTracker = designerRectTracker105;
            cBlendItems94.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.Navy,
        System.Drawing.Color.Navy,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            cBlendItems94.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnStockControl.ColorFillBlend = cBlendItems94;
            this.btnStockControl.Corners.All = 0;
            this.btnStockControl.Corners.LowerLeft = 0;
            this.btnStockControl.Corners.LowerRight = 0;
            this.btnStockControl.Corners.UpperLeft = 0;
            this.btnStockControl.Corners.UpperRight = 0;
            this.btnStockControl.FocalPoints.CenterPtX = 0F;
            this.btnStockControl.FocalPoints.CenterPtY = 0F;
            designerRectTracker106.IsActive = false;
            designerRectTracker106.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker106.TrackerRectangle")));
            this.btnStockControl.FocusPtTracker = designerRectTracker106;
            this.btnStockControl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStockControl.Image = ((System.Drawing.Image)(resources.GetObject("btnStockControl.Image")));
            this.btnStockControl.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnStockControl.ImageIndex = 0;
            // The 96-pixel image size matches btnTimeSheet, btnHomeScreen, btnExit and btnZReport.
            // All five keep the same 19 pixels of caption room after the 10-pixel bottom margin.
            this.btnStockControl.ImageSize = new System.Drawing.Size(96, 96);
            // (377, 585) is the third column of the bottom row, between btnTimeSheet at x 199 and
            // btnExit at x 550.
            this.btnStockControl.Location = new System.Drawing.Point(377, 585);
            this.btnStockControl.Margin = new System.Windows.Forms.Padding(0);
            this.btnStockControl.Name = "btnStockControl";
            this.btnStockControl.SideImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnStockControl.Size = new System.Drawing.Size(150, 125);
            this.btnStockControl.TabIndex = 39;
            // The caption reads "Inventory" although the control is named btnStockControl; only
            // the name ties into resources and the handler.
            this.btnStockControl.Text = "Inventory";
            this.btnStockControl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnStockControl.TextMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnStockControl.TextShadow = System.Drawing.Color.Black;
            this.btnStockControl.TextShadowShow = false;
            this.btnStockControl.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnStockControl.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnStockControl_ClickButtonArea);
            this.btnArrangeDeliveries.BackColor = System.Drawing.Color.Transparent;
            this.btnArrangeDeliveries.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker107.IsActive = false;
            designerRectTracker107.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker107.TrackerRectangle")));
            this.btnArrangeDeliveries.CenterPtTracker = designerRectTracker107;
            cBlendItems95.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.Navy,
        System.Drawing.Color.Navy,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            cBlendItems95.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnArrangeDeliveries.ColorFillBlend = cBlendItems95;
            this.btnArrangeDeliveries.Corners.All = 0;
            this.btnArrangeDeliveries.Corners.LowerLeft = 0;
            this.btnArrangeDeliveries.Corners.LowerRight = 0;
            this.btnArrangeDeliveries.Corners.UpperLeft = 0;
            this.btnArrangeDeliveries.Corners.UpperRight = 0;
            this.btnArrangeDeliveries.FocalPoints.CenterPtX = 0F;
            this.btnArrangeDeliveries.FocalPoints.CenterPtY = 0F;
            designerRectTracker108.IsActive = false;
            designerRectTracker108.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker108.TrackerRectangle")));
            this.btnArrangeDeliveries.FocusPtTracker = designerRectTracker108;
            this.btnArrangeDeliveries.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnArrangeDeliveries.Image = ((System.Drawing.Image)(resources.GetObject("btnArrangeDeliveries.Image")));
            this.btnArrangeDeliveries.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnArrangeDeliveries.ImageIndex = 0;
            // A 72-pixel image, the most common size on this tab, leaves 53 of the button's 125
            // pixels for the caption and its 10-pixel bottom margin.
            this.btnArrangeDeliveries.ImageSize = new System.Drawing.Size(72, 72);
            // (550, 302) is the rightmost column of the third row, beside btnExpenses at x 377 and
            // btnZReport at x 199.
            this.btnArrangeDeliveries.Location = new System.Drawing.Point(550, 302);
            this.btnArrangeDeliveries.Margin = new System.Windows.Forms.Padding(0);
            this.btnArrangeDeliveries.Name = "btnArrangeDeliveries";
            this.btnArrangeDeliveries.SideImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnArrangeDeliveries.Size = new System.Drawing.Size(150, 125);
            this.btnArrangeDeliveries.TabIndex = 38;
            // The run of spaces between the two words is part of the caption as stored, so any
            // width or wrapping in the 150-pixel-wide button is computed with those spaces
            // included.
            this.btnArrangeDeliveries.Text = "Arrange    Deliveries";
            this.btnArrangeDeliveries.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnArrangeDeliveries.TextMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnArrangeDeliveries.TextShadow = System.Drawing.Color.Black;
            this.btnArrangeDeliveries.TextShadowShow = false;
            this.btnArrangeDeliveries.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnArrangeDeliveries.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnArrangeDeliveries_ClickButtonArea);
            this.btnTableSetup.BackColor = System.Drawing.Color.Transparent;
            this.btnTableSetup.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker109.IsActive = false;
            designerRectTracker109.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker109.TrackerRectangle")));
            this.btnTableSetup.CenterPtTracker = designerRectTracker109;
            cBlendItems96.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.Navy,
        System.Drawing.Color.Navy,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            cBlendItems96.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnTableSetup.ColorFillBlend = cBlendItems96;
            this.btnTableSetup.Corners.All = 0;
            this.btnTableSetup.Corners.LowerLeft = 0;
            this.btnTableSetup.Corners.LowerRight = 0;
            this.btnTableSetup.Corners.UpperLeft = 0;
            this.btnTableSetup.Corners.UpperRight = 0;
            this.btnTableSetup.FocalPoints.CenterPtX = 0F;
            this.btnTableSetup.FocalPoints.CenterPtY = 0F;
            designerRectTracker110.IsActive = false;
            designerRectTracker110.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker110.TrackerRectangle")));
            this.btnTableSetup.FocusPtTracker = designerRectTracker110;
            this.btnTableSetup.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTableSetup.Image = ((System.Drawing.Image)(resources.GetObject("btnTableSetup.Image")));
            this.btnTableSetup.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnTableSetup.ImageIndex = 0;
            // A 90-pixel image is the only one of that size here. It leaves 35 pixels below it for
            // the caption and the 10-pixel bottom margin.
            this.btnTableSetup.ImageSize = new System.Drawing.Size(90, 90);
            // (377, 161) is the middle column of the second row, below btnFindCustomer at (377,
            // 24) and above btnExpenses at (377, 302).
            this.btnTableSetup.Location = new System.Drawing.Point(377, 161);
            this.btnTableSetup.Margin = new System.Windows.Forms.Padding(0);
            this.btnTableSetup.Name = "btnTableSetup";
            this.btnTableSetup.SideImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnTableSetup.Size = new System.Drawing.Size(150, 125);
            this.btnTableSetup.TabIndex = 37;
            this.btnTableSetup.Text = "Manage Tables";
            this.btnTableSetup.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnTableSetup.TextMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnTableSetup.TextShadow = System.Drawing.Color.Black;
            this.btnTableSetup.TextShadowShow = false;
            this.btnTableSetup.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnTableSetup.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnTableSetup_ClickButtonArea);
            this.btnExit.BackColor = System.Drawing.Color.Transparent;
            this.btnExit.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker111.IsActive = false;
            designerRectTracker111.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker111.TrackerRectangle")));
            this.btnExit.CenterPtTracker = designerRectTracker111;
            // Exit is the only button whose blend starts with Maroon instead of Navy. The third
            // colour and the 0, 0.5, 1 points match the other buttons, so only the solid first
            // half of the fill differs.
            cBlendItems97.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.Maroon,
        System.Drawing.Color.Maroon,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            cBlendItems97.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnExit.ColorFillBlend = cBlendItems97;
            this.btnExit.Corners.All = 0;
            this.btnExit.Corners.LowerLeft = 0;
            this.btnExit.Corners.LowerRight = 0;
            this.btnExit.Corners.UpperLeft = 0;
            this.btnExit.Corners.UpperRight = 0;
            this.btnExit.FocalPoints.CenterPtX = 0F;
            this.btnExit.FocalPoints.CenterPtY = 0F;
            designerRectTracker112.IsActive = false;
            designerRectTracker112.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker112.TrackerRectangle")));
            this.btnExit.FocusPtTracker = designerRectTracker112;
            this.btnExit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnExit.ImageIndex = 0;
            this.btnExit.ImageSize = new System.Drawing.Size(96, 96);
            // (550, 585) puts Exit in the bottom-right cell of the grid, spanning x 550 to 700 and
            // y 585 to 710, the last cell in reading order.
            this.btnExit.Location = new System.Drawing.Point(550, 585);
            this.btnExit.Margin = new System.Windows.Forms.Padding(0);
            this.btnExit.Name = "btnExit";
            this.btnExit.SideImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnExit.Size = new System.Drawing.Size(150, 125);
            // TabIndex 36 is independent of position on screen. Exit sits at the bottom right but
            // is reached in keyboard order between btnTableSetup (37) and btnZReport (35).
            this.btnExit.TabIndex = 36;
            this.btnExit.Text = "Exit";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnExit.TextMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnExit.TextShadow = System.Drawing.Color.Black;
            this.btnExit.TextShadowShow = false;
            this.btnExit.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnExit.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnExit_ClickButtonArea);
            this.btnZReport.BackColor = System.Drawing.Color.Transparent;
            this.btnZReport.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker113.IsActive = false;
            designerRectTracker113.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker113.TrackerRectangle")));
            this.btnZReport.CenterPtTracker = designerRectTracker113;
            cBlendItems98.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.Navy,
        System.Drawing.Color.Navy,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            cBlendItems98.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnZReport.ColorFillBlend = cBlendItems98;
            this.btnZReport.Corners.All = 0;
            this.btnZReport.Corners.LowerLeft = 0;
            this.btnZReport.Corners.LowerRight = 0;
            this.btnZReport.Corners.UpperLeft = 0;
            this.btnZReport.Corners.UpperRight = 0;
            this.btnZReport.FocalPoints.CenterPtX = 0F;
            this.btnZReport.FocalPoints.CenterPtY = 0F;
            designerRectTracker114.IsActive = false;
            designerRectTracker114.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker114.TrackerRectangle")));
            this.btnZReport.FocusPtTracker = designerRectTracker114;
            this.btnZReport.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnZReport.Image = ((System.Drawing.Image)(resources.GetObject("btnZReport.Image")));
            this.btnZReport.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnZReport.ImageIndex = 0;
            // A 96-pixel image, like btnExit's, leaves 19 pixels of caption room above the
            // 10-pixel bottom margin.
            this.btnZReport.ImageSize = new System.Drawing.Size(96, 96);
            // (199, 302) is the second column of the third row, directly between btnXReport at
            // (199, 161) and btnPDQReports at (199, 443).
            this.btnZReport.Location = new System.Drawing.Point(199, 302);
            this.btnZReport.Margin = new System.Windows.Forms.Padding(0);
            this.btnZReport.Name = "btnZReport";
            this.btnZReport.SideImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnZReport.Size = new System.Drawing.Size(150, 125);
            this.btnZReport.TabIndex = 35;
            this.btnZReport.Text = "Z Report";
            this.btnZReport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnZReport.TextMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnZReport.TextShadow = System.Drawing.Color.Black;
            this.btnZReport.TextShadowShow = false;
            this.btnZReport.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnZReport.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnZReport_ClickButtonArea);
            this.btnXReport.BackColor = System.Drawing.Color.Transparent;
            this.btnXReport.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker115.IsActive = false;
            designerRectTracker115.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker115.TrackerRectangle")));
            this.btnXReport.CenterPtTracker = designerRectTracker115;
            cBlendItems99.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.Navy,
        System.Drawing.Color.Navy,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            cBlendItems99.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnXReport.ColorFillBlend = cBlendItems99;
            this.btnXReport.Corners.All = 0;
            this.btnXReport.Corners.LowerLeft = 0;
            this.btnXReport.Corners.LowerRight = 0;
            this.btnXReport.Corners.UpperLeft = 0;
            this.btnXReport.Corners.UpperRight = 0;
            this.btnXReport.FocalPoints.CenterPtX = 0F;
            this.btnXReport.FocalPoints.CenterPtY = 0F;
            designerRectTracker116.IsActive = false;
            designerRectTracker116.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker116.TrackerRectangle")));
            this.btnXReport.FocusPtTracker = designerRectTracker116;
            this.btnXReport.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXReport.Image = ((System.Drawing.Image)(resources.GetObject("btnXReport.Image")));
            this.btnXReport.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnXReport.ImageIndex = 0;
            // Unlike btnZReport's 96-pixel image, this one is 72 pixels, so the two vertically
            // adjacent buttons show icons of different sizes.
            this.btnXReport.ImageSize = new System.Drawing.Size(72, 72);
            // (199, 161) is the second column of the second row, below btnReports at (199, 24)
            // with a 12-pixel gap between the row ending at 149 and this one.
            this.btnXReport.Location = new System.Drawing.Point(199, 161);
            this.btnXReport.Margin = new System.Windows.Forms.Padding(0);
            this.btnXReport.Name = "btnXReport";
            this.btnXReport.SideImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnXReport.Size = new System.Drawing.Size(150, 125);
            this.btnXReport.TabIndex = 34;
            this.btnXReport.Text = "X Report";
            this.btnXReport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnXReport.TextMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnXReport.TextShadow = System.Drawing.Color.Black;
            this.btnXReport.TextShadowShow = false;
            this.btnXReport.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnXReport.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnXReport_ClickButtonArea);
            // Like PictureBox2, the label is anchored top and right. Both move by the same amount
            // when the tab resizes, so the 6-pixel gap between the picture box's right edge at
            // 1038 and the label at 1044 holds.
            this.lblmanagementusername.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // With AutoSize true, the label's width and height are recomputed from Text and Font.
            // The 76 by 18 Size below is only the starting value and changes whenever Text does.
            this.lblmanagementusername.AutoSize = true;
            this.lblmanagementusername.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // A yellow foreground is drawn over the tab's own background colour, because this
            // label does not set a BackColor of its own.
            this.lblmanagementusername.ForeColor = System.Drawing.Color.Yellow;
            this.lblmanagementusername.Location = new System.Drawing.Point(1044, 14);
            this.lblmanagementusername.Name = "lblmanagementusername";
            this.lblmanagementusername.Size = new System.Drawing.Size(76, 18);
            this.lblmanagementusername.TabIndex = 33;
            // The default text ends with a space, so anything appended to it is separated from the
            // word by that space rather than running into it.
            this.lblmanagementusername.Text = "Welcome ";
            // PictureBox2 uses the same top-and-right anchoring and 40 by 40 StretchImage sizing
            // as pictureBox1, but it reads its own resource key, "PictureBox2.Image". Renaming the
            // field with different casing would break that lookup.
            this.PictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox2.Image")));
            // At (998, 3) and 40 pixels wide, the picture box ends at x 1038, just left of the
            // greeting label that starts at 1044.
            this.PictureBox2.Location = new System.Drawing.Point(998, 3);
            this.PictureBox2.Name = "PictureBox2";
            this.PictureBox2.Size = new System.Drawing.Size(40, 40);
            this.PictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBox2.TabIndex = 32;
            this.PictureBox2.TabStop = false;
            this.btnTips.BackColor = System.Drawing.Color.Transparent;
            this.btnTips.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker117.IsActive = false;
            designerRectTracker117.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker117.TrackerRectangle")));
            this.btnTips.CenterPtTracker = designerRectTracker117;
            cBlendItems100.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.Navy,
        System.Drawing.Color.Navy,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            cBlendItems100.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnTips.ColorFillBlend = cBlendItems100;
            this.btnTips.Corners.All = 0;
            this.btnTips.Corners.LowerLeft = 0;
            this.btnTips.Corners.LowerRight = 0;
            this.btnTips.Corners.UpperLeft = 0;
            this.btnTips.Corners.UpperRight = 0;
            this.btnTips.FocalPoints.CenterPtX = 0F;
            this.btnTips.FocalPoints.CenterPtY = 0F;
            designerRectTracker118.IsActive = false;
            designerRectTracker118.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker118.TrackerRectangle")));
            this.btnTips.FocusPtTracker = designerRectTracker118;
            this.btnTips.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTips.Image = ((System.Drawing.Image)(resources.GetObject("btnTips.Image")));
            this.btnTips.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnTips.ImageIndex = 0;
            // A 72-pixel image leaves 53 pixels below it in the 125-pixel button for the caption
            // and the 10-pixel bottom margin.
            this.btnTips.ImageSize = new System.Drawing.Size(72, 72);
            // (377, 443) is the third column of the fourth row, between btnPDQReports at x 199 and
            // btnDriverAnalysis at x 550.
            this.btnTips.Location = new System.Drawing.Point(377, 443);
            this.btnTips.Margin = new System.Windows.Forms.Padding(0);
            this.btnTips.Name = "btnTips";
            this.btnTips.SideImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnTips.Size = new System.Drawing.Size(150, 125);
            this.btnTips.TabIndex = 31;
            this.btnTips.Text = "Add Tips";
            this.btnTips.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnTips.TextMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnTips.TextShadow = System.Drawing.Color.Black;
            this.btnTips.TextShadowShow = false;
            this.btnTips.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnTips.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnTips_ClickButtonArea);
            this.btnReports.BackColor = System.Drawing.Color.Transparent;
            this.btnReports.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker119.IsActive = false;
            designerRectTracker119.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker119.TrackerRectangle")));
            this.btnReports.CenterPtTracker = designerRectTracker119;
            cBlendItems101.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.Navy,
        System.Drawing.Color.Navy,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            cBlendItems101.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnReports.ColorFillBlend = cBlendItems101;
            this.btnReports.Corners.All = 0;
            this.btnReports.Corners.LowerLeft = 0;
            this.btnReports.Corners.LowerRight = 0;
            this.btnReports.Corners.UpperLeft = 0;
            this.btnReports.Corners.UpperRight = 0;
            this.btnReports.FocalPoints.CenterPtX = 0F;
            this.btnReports.FocalPoints.CenterPtY = 0F;
            designerRectTracker120.IsActive = false;
            designerRectTracker120.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker120.TrackerRectangle")));
            this.btnReports.FocusPtTracker = designerRectTracker120;
            this.btnReports.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReports.Image = ((System.Drawing.Image)(resources.GetObject("btnReports.Image")));
            this.btnReports.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnReports.ImageIndex = 0;
            this.btnReports.ImageSize = new System.Drawing.Size(72, 72);
            // y 24 is the top grid row. This button opens its second column, with btnFindCustomer
            // and btnDriverScreen to its right at x 377 and 550.
            this.btnReports.Location = new System.Drawing.Point(199, 24);
            this.btnReports.Margin = new System.Windows.Forms.Padding(0);
            this.btnReports.Name = "btnReports";
            this.btnReports.SideImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnReports.Size = new System.Drawing.Size(150, 125);
            // TabIndex 30 sits between btnTips (31) and btnFindCustomer (29), so keyboard focus
            // reaches this top-left report button late, just before the picture box and label
            // indices.
            this.btnReports.TabIndex = 30;
            this.btnReports.Text = "Overall Reports";
            this.btnReports.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnReports.TextMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnReports.TextShadow = System.Drawing.Color.Black;
            this.btnReports.TextShadowShow = false;
            this.btnReports.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnReports.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnReports_ClickButtonArea);
            this.btnFindCustomer.BackColor = System.Drawing.Color.Transparent;
            this.btnFindCustomer.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker121.IsActive = false;
            designerRectTracker121.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker121.TrackerRectangle")));
            this.btnFindCustomer.CenterPtTracker = designerRectTracker121;
            cBlendItems102.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.Navy,
        System.Drawing.Color.Navy,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            cBlendItems102.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnFindCustomer.ColorFillBlend = cBlendItems102;
            this.btnFindCustomer.Corners.All = 0;
            this.btnFindCustomer.Corners.LowerLeft = 0;
            this.btnFindCustomer.Corners.LowerRight = 0;
            this.btnFindCustomer.Corners.UpperLeft = 0;
            this.btnFindCustomer.Corners.UpperRight = 0;
            this.btnFindCustomer.FocalPoints.CenterPtX = 0F;
            this.btnFindCustomer.FocalPoints.CenterPtY = 0F;
            designerRectTracker122.IsActive = false;
            designerRectTracker122.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker122.TrackerRectangle")));
            this.btnFindCustomer.FocusPtTracker = designerRectTracker122;
            this.btnFindCustomer.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFindCustomer.Image = ((System.Drawing.Image)(resources.GetObject("btnFindCustomer.Image")));
            this.btnFindCustomer.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnFindCustomer.ImageIndex = 0;
            this.btnFindCustomer.ImageSize = new System.Drawing.Size(72, 72);
            // (377, 24) is the middle column of the top row, spanning x 377 to 527. That leaves 28
            // pixels to btnReports' right edge at 349 and 23 pixels to btnDriverScreen at 550.
            this.btnFindCustomer.Location = new System.Drawing.Point(377, 24);
            this.btnFindCustomer.Margin = new System.Windows.Forms.Padding(0);
            this.btnFindCustomer.Name = "btnFindCustomer";
            this.btnFindCustomer.SideImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnFindCustomer.Size = new System.Drawing.Size(150, 125);
            this.btnFindCustomer.TabIndex = 29;
            this.btnFindCustomer.Text = "Find Customer";
            this.btnFindCustomer.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnFindCustomer.TextMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnFindCustomer.TextShadow = System.Drawing.Color.Black;
            this.btnFindCustomer.TextShadowShow = false;
            this.btnFindCustomer.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnFindCustomer.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnFindCustomer_ClickButtonArea);
            this.btnExpenses.BackColor = System.Drawing.Color.Transparent;
            this.btnExpenses.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker123.IsActive = false;
            designerRectTracker123.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker123.TrackerRectangle")));
            this.btnExpenses.CenterPtTracker = designerRectTracker123;
            cBlendItems103.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.Navy,
        System.Drawing.Color.Navy,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            cBlendItems103.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnExpenses.ColorFillBlend = cBlendItems103;
            this.btnExpenses.Corners.All = 0;
            this.btnExpenses.Corners.LowerLeft = 0;
            this.btnExpenses.Corners.LowerRight = 0;
            this.btnExpenses.Corners.UpperLeft = 0;
            this.btnExpenses.Corners.UpperRight = 0;
            this.btnExpenses.FocalPoints.CenterPtX = 0F;
            this.btnExpenses.FocalPoints.CenterPtY = 0F;
            designerRectTracker124.IsActive = false;
            designerRectTracker124.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker124.TrackerRectangle")));
            this.btnExpenses.FocusPtTracker = designerRectTracker124;
            this.btnExpenses.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExpenses.Image = ((System.Drawing.Image)(resources.GetObject("btnExpenses.Image")));
            this.btnExpenses.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnExpenses.ImageIndex = 0;
            this.btnExpenses.ImageSize = new System.Drawing.Size(72, 72);
            // (377, 302) is the middle column of the third row, between btnZReport at x 199 and
            // btnArrangeDeliveries at x 550.
            this.btnExpenses.Location = new System.Drawing.Point(377, 302);
            this.btnExpenses.Margin = new System.Windows.Forms.Padding(0);
            this.btnExpenses.Name = "btnExpenses";
            this.btnExpenses.SideImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnExpenses.Size = new System.Drawing.Size(150, 125);
            this.btnExpenses.TabIndex = 28;
            this.btnExpenses.Text = "Expenses";
            this.btnExpenses.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnExpenses.TextMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnExpenses.TextShadow = System.Drawing.Color.Black;
            this.btnExpenses.TextShadowShow = false;
            this.btnExpenses.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnExpenses.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnExpenses_ClickButtonArea);
            this.btnLoginLogout.BackColor = System.Drawing.Color.Transparent;
            this.btnLoginLogout.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker125.IsActive = false;
            designerRectTracker125.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker125.TrackerRectangle")));
            this.btnLoginLogout.CenterPtTracker = designerRectTracker125;
            cBlendItems104.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.Navy,
        System.Drawing.Color.Navy,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            cBlendItems104.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnLoginLogout.ColorFillBlend = cBlendItems104;
            this.btnLoginLogout.Corners.All = 0;
            this.btnLoginLogout.Corners.LowerLeft = 0;
            this.btnLoginLogout.Corners.LowerRight = 0;
            this.btnLoginLogout.Corners.UpperLeft = 0;
            this.btnLoginLogout.Corners.UpperRight = 0;
            this.btnLoginLogout.FocalPoints.CenterPtX = 0F;
            this.btnLoginLogout.FocalPoints.CenterPtY = 0F;
            designerRectTracker126.IsActive = false;
            designerRectTracker126.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker126.TrackerRectangle")));
            this.btnLoginLogout.FocusPtTracker = designerRectTracker126;
            this.btnLoginLogout.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoginLogout.Image = ((System.Drawing.Image)(resources.GetObject("btnLoginLogout.Image")));
            this.btnLoginLogout.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnLoginLogout.ImageIndex = 0;
            this.btnLoginLogout.ImageSize = new System.Drawing.Size(72, 72);
            // (18, 443) is the leftmost column of the fourth row, directly above btnHomeScreen at
            // (18, 585), leaving 31 pixels of gap to btnPDQReports at x 199.
            this.btnLoginLogout.Location = new System.Drawing.Point(18, 443);
            this.btnLoginLogout.Margin = new System.Windows.Forms.Padding(0);
            this.btnLoginLogout.Name = "btnLoginLogout";
            this.btnLoginLogout.SideImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnLoginLogout.Size = new System.Drawing.Size(150, 125);
            // TabIndex 27 places login and logout early in keyboard order, right after
            // btnDriverAnalysis (26) and before btnExpenses (28).
            this.btnLoginLogout.TabIndex = 27;
            this.btnLoginLogout.Text = "Login / Logout";
            this.btnLoginLogout.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnLoginLogout.TextMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnLoginLogout.TextShadow = System.Drawing.Color.Black;
            this.btnLoginLogout.TextShadowShow = false;
            this.btnLoginLogout.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnLoginLogout.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnLoginLogout_ClickButtonArea);
            this.btnDriverAnalysis.BackColor = System.Drawing.Color.Transparent;
            this.btnDriverAnalysis.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker127.IsActive = false;
            designerRectTracker127.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker127.TrackerRectangle")));
            this.btnDriverAnalysis.CenterPtTracker = designerRectTracker127;
            cBlendItems105.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.Navy,
        System.Drawing.Color.Navy,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            cBlendItems105.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnDriverAnalysis.ColorFillBlend = cBlendItems105;
            this.btnDriverAnalysis.Corners.All = 0;
            this.btnDriverAnalysis.Corners.LowerLeft = 0;
            this.btnDriverAnalysis.Corners.LowerRight = 0;
            this.btnDriverAnalysis.Corners.UpperLeft = 0;
            this.btnDriverAnalysis.Corners.UpperRight = 0;
            this.btnDriverAnalysis.FocalPoints.CenterPtX = 0F;
            this.btnDriverAnalysis.FocalPoints.CenterPtY = 0F;
            designerRectTracker128.IsActive = false;
            designerRectTracker128.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker128.TrackerRectangle")));
            this.btnDriverAnalysis.FocusPtTracker = designerRectTracker128;
            this.btnDriverAnalysis.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDriverAnalysis.Image = ((System.Drawing.Image)(resources.GetObject("btnDriverAnalysis.Image")));
            this.btnDriverAnalysis.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDriverAnalysis.ImageIndex = 0;
            this.btnDriverAnalysis.ImageSize = new System.Drawing.Size(72, 72);
            // (550, 443) is the rightmost column of the fourth row, directly above btnExit at
            // (550, 585).
            this.btnDriverAnalysis.Location = new System.Drawing.Point(550, 443);
            this.btnDriverAnalysis.Margin = new System.Windows.Forms.Padding(0);
            this.btnDriverAnalysis.Name = "btnDriverAnalysis";
            this.btnDriverAnalysis.SideImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDriverAnalysis.Size = new System.Drawing.Size(150, 125);
            this.btnDriverAnalysis.TabIndex = 26;
            this.btnDriverAnalysis.Text = "Driver Analysis";
            this.btnDriverAnalysis.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDriverAnalysis.TextMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnDriverAnalysis.TextShadow = System.Drawing.Color.Black;
            this.btnDriverAnalysis.TextShadowShow = false;
            this.btnDriverAnalysis.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnDriverAnalysis.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnDriverAnalysis_ClickButtonArea);
            this.btnDriverScreen.BackColor = System.Drawing.Color.Transparent;
            this.btnDriverScreen.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker129.IsActive = false;
            designerRectTracker129.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker129.TrackerRectangle")));
            this.btnDriverScreen.CenterPtTracker = designerRectTracker129;
            cBlendItems106.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.Navy,
        System.Drawing.Color.Navy,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            cBlendItems106.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnDriverScreen.ColorFillBlend = cBlendItems106;
            this.btnDriverScreen.Corners.All = 0;
            this.btnDriverScreen.Corners.LowerLeft = 0;
            this.btnDriverScreen.Corners.LowerRight = 0;
            this.btnDriverScreen.Corners.UpperLeft = 0;
            this.btnDriverScreen.Corners.UpperRight = 0;
            this.btnDriverScreen.FocalPoints.CenterPtX = 0F;
            this.btnDriverScreen.FocalPoints.CenterPtY = 0F;
            designerRectTracker130.IsActive = false;
            designerRectTracker130.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker130.TrackerRectangle")));
            this.btnDriverScreen.FocusPtTracker = designerRectTracker130;
            this.btnDriverScreen.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDriverScreen.Image = ((System.Drawing.Image)(resources.GetObject("btnDriverScreen.Image")));
            this.btnDriverScreen.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDriverScreen.ImageIndex = 0;
            this.btnDriverScreen.ImageSize = new System.Drawing.Size(72, 72);
            // (550, 24) is the top-right cell of the grid, the first of the four rightmost-column
            // buttons that run down to btnExit.
            this.btnDriverScreen.Location = new System.Drawing.Point(550, 24);
            this.btnDriverScreen.Margin = new System.Windows.Forms.Padding(0);
            this.btnDriverScreen.Name = "btnDriverScreen";
            this.btnDriverScreen.SideImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDriverScreen.Size = new System.Drawing.Size(150, 125);
            // TabIndex 25 makes this the second keyboard stop on the tab, after btnDrivePayment at
            // 24.
            this.btnDriverScreen.TabIndex = 25;
            this.btnDriverScreen.Text = "Driver Screen";
            this.btnDriverScreen.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDriverScreen.TextMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnDriverScreen.TextShadow = System.Drawing.Color.Black;
            this.btnDriverScreen.TextShadowShow = false;
            this.btnDriverScreen.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnDriverScreen.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnDriverScreen_ClickButtonArea);
            this.btnDrivePayment.BackColor = System.Drawing.Color.Transparent;
            this.btnDrivePayment.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker131.IsActive = false;
            designerRectTracker131.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker131.TrackerRectangle")));
            this.btnDrivePayment.CenterPtTracker = designerRectTracker131;
            cBlendItems107.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.Navy,
        System.Drawing.Color.Navy,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            cBlendItems107.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnDrivePayment.ColorFillBlend = cBlendItems107;
            this.btnDrivePayment.Corners.All = 0;
            this.btnDrivePayment.Corners.LowerLeft = 0;
            this.btnDrivePayment.Corners.LowerRight = 0;
            this.btnDrivePayment.Corners.UpperLeft = 0;
            this.btnDrivePayment.Corners.UpperRight = 0;
            this.btnDrivePayment.FocalPoints.CenterPtX = 0F;
            this.btnDrivePayment.FocalPoints.CenterPtY = 0F;
            designerRectTracker132.IsActive = false;
            designerRectTracker132.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker132.TrackerRectangle")));
            this.btnDrivePayment.FocusPtTracker = designerRectTracker132;
            this.btnDrivePayment.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDrivePayment.Image = ((System.Drawing.Image)(resources.GetObject("btnDrivePayment.Image")));
            this.btnDrivePayment.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDrivePayment.ImageIndex = 0;
            this.btnDrivePayment.ImageSize = new System.Drawing.Size(72, 72);
            // (550, 161) is the rightmost column of the second row, between btnDriverScreen above
            // and btnArrangeDeliveries below.
            this.btnDrivePayment.Location = new System.Drawing.Point(550, 161);
            this.btnDrivePayment.Margin = new System.Windows.Forms.Padding(0);
            this.btnDrivePayment.Name = "btnDrivePayment";
            this.btnDrivePayment.SideImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDrivePayment.Size = new System.Drawing.Size(150, 125);
            // TabIndex 24 is the lowest value among this tab's children, so this button is the
            // first to receive focus when keyboard navigation enters the tab.
            this.btnDrivePayment.TabIndex = 24;
            this.btnDrivePayment.Text = "Driver Payment";
            this.btnDrivePayment.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDrivePayment.TextMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnDrivePayment.TextShadow = System.Drawing.Color.Black;
            this.btnDrivePayment.TextShadowShow = false;
            this.btnDrivePayment.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnDrivePayment.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnDrivePayment_ClickButtonArea);
            // btnSetup is styled like the other Navy buttons, with its own blend 108 and trackers
            // 133 and 134. Its centre tracker is attached here, and its focus tracker is attached
            // further down.
            this.btnSetup.BackColor = System.Drawing.Color.Transparent;
            this.btnSetup.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker133.IsActive = false;
            designerRectTracker133.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker133.TrackerRectangle")));
            this.btnSetup.CenterPtTracker = designerRectTracker133;
            cBlendItems108.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.Navy,
        System.Drawing.Color.Navy,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))))};
            cBlendItems108.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnSetup.ColorFillBlend = cBlendItems108;
            this.btnSetup.Corners.All = 0;
            this.btnSetup.Corners.LowerLeft = 0;
            this.btnSetup.Corners.LowerRight = 0;
            this.btnSetup.Corners.UpperLeft = 0;
            this.btnSetup.Corners.UpperRight = 0;
            this.btnSetup.FocalPoints.CenterPtX = 0F;
            this.btnSetup.FocalPoints.CenterPtY = 0F;
            // Tracker 134 is the last one allocated at the top of the method. Its rectangle key,
            // "designerRectTracker134.TrackerRectangle", must exist in the resource set or the
            // unboxing cast throws during initialisation.
            designerRectTracker134.IsActive = false;
            designerRectTracker134.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker134.TrackerRectangle")));
            this.btnSetup.FocusPtTracker = designerRectTracker134;
            this.btnSetup.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetup.Image = ((System.Drawing.Image)(resources.GetObject("btnSetup.Image")));
            this.btnSetup.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSetup.ImageIndex = 0;
            // btnSetup uses the common 72-pixel image size. In a 125-pixel-high button, that
            // leaves 53 pixels for a bottom-aligned caption.
            this.btnSetup.ImageSize = new System.Drawing.Size(72, 72);
        }
    }
}
