/*
 * A borderless dialog for picking a kitchen message and a target printer. On load it builds one
 * button per row of the kitchen_messages table and one per configured printer setting, stacks each
 * set in its own panel and preselects the first of each. Clicking a button moves the tick image to
 * it and copies its text into SelectedKitchenMessage or SelectedPrinterName. OK lets a non-blank
 * typed message override the chosen one before closing, and Cancel clears the message. Callers
 * read both properties after ShowDialog returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MelroLor.ExternalResources;
using MelroLor.SharedObjects.Controls;

namespace MelroLor.SharedObjects
{
    

    /// <summary>
    /// Summary description for KitchenMessage.
    /// </summary>
    public class KitchenMessages : System.Windows.Forms.Form
    {
        /// <summary>
        /// Built by LoadKitchenMessages and left null when the query returns no rows.
        /// </summary>
        public EasyPosButtonLib.EasyPosButton[] BtnKitchenMessage; // holds all kitchen message buttons
        /// <summary>
        /// Built by LoadKitchenPrinters only when at least one printer setting is in use.
        /// </summary>
        public EasyPosButtonLib.EasyPosButton[] BtnKitchenPrinter; // holds all kitchen printer buttons

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlkitchenMessages;
        private Button btnkeyboard;
        private RichTextBox txtCustomMessage;
        private Panel panel2;
        private Label label1;
        internal EasyPosButtonLib.EasyPosButton btnOK;
        internal EasyPosButtonLib.EasyPosButton btnCancel;
        private Label label7;
        private Panel pnlPrinters;
        private Panel panel3;
        private Label lblNoPrinterMessage;

        /// <summary>
        /// Starts empty and is reset to empty by Cancel, so callers can treat empty as no message.
        /// </summary>
        public string SelectedKitchenMessage { get; set; } = "";
        public string SelectedPrinterName { get; set; } = "";

        // =============================GLOBAL VARIABLES==========================================////
        int buttonHeight = 50;

        // ===========================================GLOBAL VARIABLES-END======================================== //

        public KitchenMessages()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #region event-handlers

        private void KitchenMessage_Load(object sender, EventArgs e)
        {
            // Each loader fills its own panel and catches its own errors, so a failing message
            // query does not stop the printer list from being built.
            LoadKitchenMessages();
            LoadKitchenPrinters();
        }

        private void btnCancel_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            // Only the message is cleared; SelectedPrinterName keeps its last value.
            SelectedKitchenMessage = "";
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnkeyboard_Click(object sender, EventArgs e)
        {
            // The keyboard opens with the current text, and its result replaces the text box
            // contents when it closes.
            var keyboard = new Keyboard(txtCustomMessage.Text);
            keyboard.ShowDialog();
            txtCustomMessage.Text = Convert.ToString(keyboard.value);
            keyboard.Dispose();
        }

        private void btnOK_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            // Whitespace-only input is ignored so the button selection survives, while other typed
            // text is stored untrimmed.
            if (txtCustomMessage.Text.Trim() != "")
            {
                SelectedKitchenMessage = txtCustomMessage.Text;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void KitchenMessagebutton_Click(object sender, EventArgs e)
        {
            // Only the generated message buttons are wired to this handler, so the cast holds.
            SelectKitchenMessage((EasyPosButtonLib.EasyPosButton)sender);
        }
        private void Printerbutton_Click(object sender, EventArgs e)
        {
            SelectKitchenPrinter((EasyPosButtonLib.EasyPosButton)sender);
        }
        #endregion

        /// <summary>
        /// Appending the index gives each button a unique Name, which the Select methods compare to
        /// find the clicked one. For example, the message panel is 560 wide, so with offset 10 its
        /// buttons are 550 wide.
        /// </summary>
        private EasyPosButtonLib.EasyPosButton InitializeButton(string name, int index, int width, int offset)
        {
            var btn = new EasyPosButtonLib.EasyPosButton();
            btn.Name = name + index;
            btn.Width = width - offset;
            btn.Height = buttonHeight;
            // A three-stop gradient at positions 0, 0.5 and 1 for the button fill.
            Color[] iColor = { Color.LightGray, Color.Black, Color.DarkGray };
            float[] iPoint = { 0, 0.5F, 1 };
            btn.ColorFillBlend.iColor = iColor;
            btn.ColorFillBlend.iPoint = iPoint;
            btn.ForeColor = Color.White;
            return btn;
        }
        private void LoadKitchenPrinters()
        {
            try
            {
                int left = 10;
                int top = 10;

                IList<string> printerNames = new List<string>();

                // "NONE" or an empty value marks a slot as unused; duplicates are not filtered, so
                // a printer set in two slots gets two buttons.
                if (Settings.Kitchen_Printer_1 != "NONE" && Settings.Kitchen_Printer_1 != "")
                    printerNames.Add(Settings.Kitchen_Printer_1);
                if (Settings.Kitchen_Printer_2 != "NONE" && Settings.Kitchen_Printer_2 != "")
                    printerNames.Add(Settings.Kitchen_Printer_2);
                if (Settings.Kitchen_Printer_3 != "NONE" && Settings.Kitchen_Printer_3 != "")
                    printerNames.Add(Settings.Kitchen_Printer_3);
                if (Settings.Kitchen_Printer_4 != "NONE" && Settings.Kitchen_Printer_4 != "")
                    printerNames.Add(Settings.Kitchen_Printer_4);
                // The default receipt printer, when set, is offered after the kitchen printers.
                if (Settings.Default_Receipt_Printer != "NONE" && Settings.Default_Receipt_Printer != "")
                    printerNames.Add(Settings.Default_Receipt_Printer);

                // Without any printer the OK button is hidden, so the dialog can only be
                // cancelled, and the warning label is shown instead.
                if (printerNames.Count > 0)
                {
                    btnOK.Visible = true;
                    lblNoPrinterMessage.Visible = false;
                    BtnKitchenPrinter = new EasyPosButtonLib.EasyPosButton[printerNames.Count];

                    for (int i = 0; i < printerNames.Count; i++)
                    {
                        BtnKitchenPrinter[i] = InitializeButton("KitchenPrinter", i, pnlPrinters.Width, 10);
                        BtnKitchenPrinter[i].Text = printerNames[i];
                        BtnKitchenPrinter[i].Left = left;
                        BtnKitchenPrinter[i].Top = top;
                        // The first button sits at left 10 and later ones at left 5; tops run 10,
                        // 70, 130 and so on.
                        left = 5;
                        top += BtnKitchenPrinter[i].Height + 10;
                        pnlPrinters.Controls.Add(BtnKitchenPrinter[i]);
                        BtnKitchenPrinter[i].Click += new EventHandler(Printerbutton_Click);
                    }
                    // Preselecting the first printer means SelectedPrinterName is set even if the
                    // user never clicks one.
                    SelectKitchenPrinter(BtnKitchenPrinter[0]);
                }
                else
                {
                    btnOK.Visible = false;
                    lblNoPrinterMessage.Visible = true;
                }
            }
            catch (Exception ex)
            { ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadKitchenPrinters"); }
        }
        private void LoadKitchenMessages()
        {
            // Clearing first keeps only the generated message buttons in the panel, which
            // SelectKitchenMessage relies on when it casts every child.
            pnlkitchenMessages.Controls.Clear();
            try
            {
                int left = 10;
                int top = 10;
                // Column 0 goes into AccessibleDescription and column 1 becomes the button text,
                // so the result depends on the table's column order.
                DataTable dtKitchenMessages = DatabaseManager.ExecuteSelectStatement("select * from kitchen_messages order by MESSAGE_TITLE");

                // A null or empty table leaves no buttons and no preselected message.
                if (dtKitchenMessages != null && dtKitchenMessages.Rows.Count > 0)
                {
                    BtnKitchenMessage = new EasyPosButtonLib.EasyPosButton[dtKitchenMessages.Rows.Count];
                    for (int i = 0; i < dtKitchenMessages.Rows.Count; i++)
                    {
                        BtnKitchenMessage[i] = InitializeButton("KitchenMessage", i, pnlkitchenMessages.Width, 10);
                        BtnKitchenMessage[i].AccessibleDescription = dtKitchenMessages.Rows[i][0].ToString();
                        BtnKitchenMessage[i].Text = dtKitchenMessages.Rows[i][1].ToString();
                        BtnKitchenMessage[i].Left = left;
                        BtnKitchenMessage[i].Top = top;
                        left = 5;
                        top += BtnKitchenMessage[i].Height + 10;
                        pnlkitchenMessages.Controls.Add(BtnKitchenMessage[i]);
                        BtnKitchenMessage[i].Click += new EventHandler(KitchenMessagebutton_Click);
                    }
                    SelectKitchenMessage(BtnKitchenMessage[0]);
                }
            }
            catch (Exception ex)
            { ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "LoadKitchenMessages"); }
        }

        private void SelectKitchenMessage(EasyPosButtonLib.EasyPosButton sender)
        {
            // Each child is cast without a type check, which holds only while the panel contains
            // generated buttons alone.
            foreach (Control control in pnlkitchenMessages.Controls)
            {
                if (control.Name == sender.Name)
                {
                    ((EasyPosButtonLib.EasyPosButton)control).Image = BritImage.OK;
                    ((EasyPosButtonLib.EasyPosButton)control).ImageAlign = System.Drawing.ContentAlignment.TopLeft;
                    SelectedKitchenMessage = sender.Text;
                }
                else
                { ((EasyPosButtonLib.EasyPosButton)control).Image = null; }
            }
            // Set again after the loop so the property takes the sender's text even if no child
            // name matched.
            SelectedKitchenMessage = sender.Text;
        }
        private void SelectKitchenPrinter(EasyPosButtonLib.EasyPosButton sender)
        {
            foreach (Control control in pnlPrinters.Controls)
            {
                // The type check skips lblNoPrinterMessage, which the designer places in the same
                // panel.
                if (control is EasyPosButtonLib.EasyPosButton)
                {
                    if (control.Name == sender.Name)
                    {
                        ((EasyPosButtonLib.EasyPosButton)control).Image = BritImage.OK;
                        ((EasyPosButtonLib.EasyPosButton)control).ImageAlign = System.Drawing.ContentAlignment.TopLeft;
                        SelectedPrinterName = sender.Text;
                    }
                    else
                    { ((EasyPosButtonLib.EasyPosButton)control).Image = null; }
                }
            }
            SelectedPrinterName = sender.Text;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker1 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KitchenMessages));
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems1 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker2 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker3 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems2 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker4 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            this.pnlkitchenMessages = new System.Windows.Forms.Panel();
            this.btnkeyboard = new System.Windows.Forms.Button();
            this.txtCustomMessage = new System.Windows.Forms.RichTextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnOK = new EasyPosButtonLib.EasyPosButton();
            this.btnCancel = new EasyPosButtonLib.EasyPosButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.pnlPrinters = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblNoPrinterMessage = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            this.pnlPrinters.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlkitchenMessages
            // 
            this.pnlkitchenMessages.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlkitchenMessages.AutoScroll = true;
            this.pnlkitchenMessages.BackColor = System.Drawing.Color.White;
            this.pnlkitchenMessages.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlkitchenMessages.Location = new System.Drawing.Point(4, 31);
            this.pnlkitchenMessages.Name = "pnlkitchenMessages";
            this.pnlkitchenMessages.Size = new System.Drawing.Size(560, 414);
            this.pnlkitchenMessages.TabIndex = 0;
            // 
            // btnkeyboard
            // 
            this.btnkeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnkeyboard.Location = new System.Drawing.Point(506, 3);
            this.btnkeyboard.Name = "btnkeyboard";
            this.btnkeyboard.Size = new System.Drawing.Size(51, 39);
            this.btnkeyboard.TabIndex = 3;
            this.btnkeyboard.Text = "K";
            this.btnkeyboard.UseVisualStyleBackColor = true;
            this.btnkeyboard.Click += new System.EventHandler(this.btnkeyboard_Click);
            // 
            // txtCustomMessage
            // 
            this.txtCustomMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomMessage.BackColor = System.Drawing.SystemColors.Info;
            this.txtCustomMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomMessage.Location = new System.Drawing.Point(8, 3);
            this.txtCustomMessage.Name = "txtCustomMessage";
            this.txtCustomMessage.Size = new System.Drawing.Size(492, 93);
            this.txtCustomMessage.TabIndex = 77;
            this.txtCustomMessage.Text = "";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.btnOK);
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Location = new System.Drawing.Point(570, 501);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(366, 50);
            this.panel2.TabIndex = 13;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.BorderColor = System.Drawing.Color.Black;
            designerRectTracker1.IsActive = false;
            designerRectTracker1.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker1.TrackerRectangle")));
            this.btnOK.CenterPtTracker = designerRectTracker1;
            cBlendItems1.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))),
        System.Drawing.Color.Black};
            cBlendItems1.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnOK.ColorFillBlend = cBlendItems1;
            this.btnOK.Corners.All = ((short)(5));
            this.btnOK.Corners.LowerLeft = ((short)(5));
            this.btnOK.Corners.LowerRight = ((short)(5));
            this.btnOK.Corners.UpperLeft = ((short)(5));
            this.btnOK.Corners.UpperRight = ((short)(5));
            this.btnOK.FocalPoints.CenterPtX = 1F;
            this.btnOK.FocalPoints.CenterPtY = 0.6666667F;
            designerRectTracker2.IsActive = false;
            designerRectTracker2.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker2.TrackerRectangle")));
            this.btnOK.FocusPtTracker = designerRectTracker2;
            this.btnOK.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.ImageIndex = 0;
            this.btnOK.ImageSize = new System.Drawing.Size(24, 24);
            this.btnOK.Location = new System.Drawing.Point(136, 4);
            this.btnOK.Margin = new System.Windows.Forms.Padding(0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(102, 39);
            this.btnOK.TabIndex = 120;
            this.btnOK.Text = "OK";
            this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOK.TextMargin = new System.Windows.Forms.Padding(-10, 0, 0, 0);
            this.btnOK.TextShadow = System.Drawing.Color.Black;
            this.btnOK.TextShadowShow = false;
            this.btnOK.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnOK.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnOK_ClickButtonArea);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker3.IsActive = false;
            designerRectTracker3.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker3.TrackerRectangle")));
            this.btnCancel.CenterPtTracker = designerRectTracker3;
            cBlendItems2.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.Red,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))))};
            cBlendItems2.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnCancel.ColorFillBlend = cBlendItems2;
            this.btnCancel.Corners.All = ((short)(5));
            this.btnCancel.Corners.LowerLeft = ((short)(5));
            this.btnCancel.Corners.LowerRight = ((short)(5));
            this.btnCancel.Corners.UpperLeft = ((short)(5));
            this.btnCancel.Corners.UpperRight = ((short)(5));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FocalPoints.CenterPtX = 1F;
            this.btnCancel.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker4.IsActive = false;
            designerRectTracker4.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker4.TrackerRectangle")));
            this.btnCancel.FocusPtTracker = designerRectTracker4;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.ImageIndex = 0;
            this.btnCancel.ImageSize = new System.Drawing.Size(32, 32);
            this.btnCancel.Location = new System.Drawing.Point(252, 4);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Size = new System.Drawing.Size(102, 39);
            this.btnCancel.TabIndex = 119;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.TextMargin = new System.Windows.Forms.Padding(-10, 0, 0, 0);
            this.btnCancel.TextShadow = System.Drawing.Color.Black;
            this.btnCancel.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnCancel.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnCancel_ClickButtonArea);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(565, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(377, 25);
            this.label1.TabIndex = 34;
            this.label1.Text = "Choose Printer";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.label7.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(4, -4);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(938, 32);
            this.label7.TabIndex = 121;
            this.label7.Text = "Select Kitchen Message";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPrinters
            // 
            this.pnlPrinters.BackColor = System.Drawing.Color.White;
            this.pnlPrinters.Controls.Add(this.lblNoPrinterMessage);
            this.pnlPrinters.Location = new System.Drawing.Point(567, 61);
            this.pnlPrinters.Name = "pnlPrinters";
            this.pnlPrinters.Size = new System.Drawing.Size(375, 434);
            this.pnlPrinters.TabIndex = 122;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.btnkeyboard);
            this.panel3.Controls.Add(this.txtCustomMessage);
            this.panel3.Location = new System.Drawing.Point(4, 448);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(560, 106);
            this.panel3.TabIndex = 123;
            // 
            // lblNoPrinterMessage
            // 
            this.lblNoPrinterMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoPrinterMessage.ForeColor = System.Drawing.Color.Red;
            this.lblNoPrinterMessage.Location = new System.Drawing.Point(26, 101);
            this.lblNoPrinterMessage.Name = "lblNoPrinterMessage";
            this.lblNoPrinterMessage.Size = new System.Drawing.Size(331, 195);
            this.lblNoPrinterMessage.TabIndex = 0;
            this.lblNoPrinterMessage.Text = "No kitchen printer is configured, please configure at least one kitchen printer under workstation settings";
            // 
            // KitchenMessages
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Sienna;
            this.ClientSize = new System.Drawing.Size(946, 558);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.pnlPrinters);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pnlkitchenMessages);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "KitchenMessages";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kitchen Messages";
            this.Load += new System.EventHandler(this.KitchenMessage_Load);
            this.panel2.ResumeLayout(false);
            this.pnlPrinters.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
