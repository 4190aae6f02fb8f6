/*
 * Implements a borderless WinForms dialog where the user types a template name and message, which
 * Save inserts as one row through the connection held by DatabaseManager. On success the dialog
 * shows a confirmation, sets MyString and closes with DialogResult.OK. Close returns Cancel
 * without touching the database. Any exception from the save is passed to ErrorManager instead of
 * reaching the caller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Npgsql;
using System.ComponentModel;

namespace MelroLor.SharedObjects.Crm.Emails.EmailTemplates
{
    public class EmailTemplateMaker:Form
    {
        private string _myString;

        /// <summary>The table the template is saved to, and what the confirmation calls it.</summary>
        protected string TemplateTable = "EMAIL_TEMPLATES";
        /// <summary>
        /// Prefixed to the confirmation text, so "Email" shows "Email Template Created".
        /// </summary>
        protected string TemplateKind = "Email";

        private IContainer components;

        private Label label1;

        private TextBox textBoxTemplateName;

        private Label label2;

        private TextBox textBoxTemplateMsg;

        private Panel panel1;

        private Label label3;

        internal EasyPosButtonLib.EasyPosButton btnClose;

        internal EasyPosButtonLib.EasyPosButton btnSave;

        public EmailTemplateMaker()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Null until a save succeeds, then "Updated"; callers can check it besides DialogResult.
        /// </summary>
        public string MyString
        {
            get
            {
                return this._myString;
            }
        }

        private void btnClose_ClickButtonArea(object sender, MouseEventArgs e)
        {
            // btnClose also carries DialogResult.Cancel from the designer, but the explicit value
            // and Close are what end the dialog from this handler.
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void btnSave_ClickButtonArea(object sender, MouseEventArgs e)
        {
            try
            {
                // If the connection fails, nothing is inserted, no message is shown and the dialog
                // stays open.
                if (DatabaseManager.ConnectToDataBase())
                {
                    // The table name has to be spliced into the SQL text, because a parameter can
                    // only supply values. Title and message go in as @title and @desc.
                    NpgsqlCommand command = new NpgsqlCommand("INSERT INTO " + TemplateTable + " ( TITLE, TEMPLATE_DESC) VALUES ( @title, @desc) ", DatabaseManager.fbcon);
                    // Both values are trimmed, and blank boxes are inserted as empty strings
                    // rather than rejected.
                    command.Parameters.AddWithValue("@title", this.textBoxTemplateName.Text.Trim());
                    command.Parameters.AddWithValue("@desc", this.textBoxTemplateMsg.Text.Trim());
                    command.ExecuteNonQuery();
                    MessageBox.Show(TemplateKind + " Template Created");
                    // Set only after the insert completes and the confirmation is dismissed.
                    this._myString = "Updated";
                    base.DialogResult = DialogResult.OK;
                    base.Close();
                }
            }
            catch (Exception exc)
            {
                // Errors are only logged; the dialog stays open and MyString keeps its previous
                // value.
                ErrorManager.WriteToErrorLog(exc.Message, exc.StackTrace, "buttonSave_Click In EmailTemplateMaker");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only the managed container is released here, and only on an explicit Dispose call
            // rather than finalization.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Every control sits inside panel1 at (12,12). Both buttons respond to ClickButtonArea
        /// rather than Click, and their images and tracker rectangles are read from this type's
        /// resources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker1 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmailTemplateMaker));
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems1 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker2 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker3 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems2 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker4 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            this.label1 = new Label();
            this.textBoxTemplateName = new TextBox();
            this.label2 = new Label();
            this.textBoxTemplateMsg = new TextBox();
            this.panel1 = new Panel();
            this.btnSave = new EasyPosButtonLib.EasyPosButton();
            this.btnClose = new EasyPosButtonLib.EasyPosButton();
            this.label3 = new Label();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label1.Location = new System.Drawing.Point(15, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(143, 22);

            this.label1.TabIndex = 0;
            this.label1.Text = "Template Name";
            this.textBoxTemplateName.Location = new System.Drawing.Point(177, 56);
            this.textBoxTemplateName.Name = "textBoxTemplateName";
            this.textBoxTemplateName.Size = new System.Drawing.Size(260, 29);

            this.textBoxTemplateName.TabIndex = 3;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(171, 22);

            this.label2.TabIndex = 4;
            this.label2.Text = "Template Message";
            this.textBoxTemplateMsg.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxTemplateMsg.Location = new System.Drawing.Point(19, 126);
            this.textBoxTemplateMsg.Multiline = true;
            this.textBoxTemplateMsg.Name = "textBoxTemplateMsg";
            this.textBoxTemplateMsg.Size = new System.Drawing.Size(416, 139);

            this.textBoxTemplateMsg.TabIndex = 5;
            this.panel1.BackColor = System.Drawing.Color.BurlyWood;
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.textBoxTemplateMsg);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.textBoxTemplateName);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(473, 347);

            this.panel1.TabIndex = 6;
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BorderColor = System.Drawing.Color.Black;
            designerRectTracker1.IsActive = false;
            designerRectTracker1.TrackerRectangle = (RectangleF)resources.GetObject("designerRectTracker1.TrackerRectangle");
            this.btnSave.CenterPtTracker = designerRectTracker1;
            cBlendItems1.iColor = new Color[] { Color.AliceBlue, Color.Teal, Color.LightSkyBlue };
            cBlendItems1.iPoint = new float[] { 0f, 0.5f, 1f };
            this.btnSave.ColorFillBlend = cBlendItems1;
            this.btnSave.Corners.All = 5;
            this.btnSave.Corners.LowerLeft = 5;
            this.btnSave.Corners.LowerRight = 5;
            this.btnSave.Corners.UpperLeft = 5;
            this.btnSave.Corners.UpperRight = 5;
            this.btnSave.FocalPoints.CenterPtX = 1f;
            this.btnSave.FocalPoints.CenterPtY = 0.6428571f;
            designerRectTracker2.IsActive = false;
            designerRectTracker2.TrackerRectangle = (RectangleF)resources.GetObject("designerRectTracker2.TrackerRectangle");
            this.btnSave.FocusPtTracker = designerRectTracker2;
            this.btnSave.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnSave.Image = (Image)resources.GetObject("btnSave.Image");
            this.btnSave.ImageIndex = 0;

            this.btnSave.ImageSize = new System.Drawing.Size(24, 24);
            this.btnSave.Location = new System.Drawing.Point(163, 286);
            this.btnSave.Margin = new System.Windows.Forms.Padding(0);
            this.btnSave.Name = "btnSave";
            this.btnSave.SideImageAlign = ContentAlignment.MiddleCenter;
            this.btnSave.Size = new System.Drawing.Size(159, 40);

            this.btnSave.TabIndex = 123;
            this.btnSave.Text = "Save && Close";
            this.btnSave.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnSave.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnSave.TextShadow = System.Drawing.Color.Black;
            this.btnSave.TextShadowShow = false;
            this.btnSave.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnSave.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(btnSave_ClickButtonArea);
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker3.IsActive = false;
            designerRectTracker3.TrackerRectangle = (RectangleF)resources.GetObject("designerRectTracker3.TrackerRectangle");
            this.btnClose.CenterPtTracker = designerRectTracker3;
            cBlendItems2.iColor = new Color[] { Color.AliceBlue, Color.Red, Color.FromArgb(192, 64, 0) };
            cBlendItems2.iPoint = new float[] { 0f, 0.5f, 1f };
            this.btnClose.ColorFillBlend = cBlendItems2;
            this.btnClose.Corners.All = 5;
            this.btnClose.Corners.LowerLeft = 5;
            this.btnClose.Corners.LowerRight = 5;
            this.btnClose.Corners.UpperLeft = 5;
            this.btnClose.Corners.UpperRight = 5;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.FocalPoints.CenterPtX = 1f;
            this.btnClose.FocalPoints.CenterPtY = 0.6428571f;
            designerRectTracker4.IsActive = false;
            designerRectTracker4.TrackerRectangle = (RectangleF)resources.GetObject("designerRectTracker4.TrackerRectangle");
            this.btnClose.FocusPtTracker = designerRectTracker4;
            this.btnClose.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnClose.ImageIndex = 0;
           
            this.btnClose.Location = new System.Drawing.Point(341, 286);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.SideImageAlign = ContentAlignment.MiddleCenter;
            this.btnClose.Size = new System.Drawing.Size(94, 40);

            this.btnClose.TabIndex = 122;
            this.btnClose.Text = "Close";
            this.btnClose.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnClose.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnClose.TextShadow = System.Drawing.Color.Black;
            this.btnClose.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnClose.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(btnClose_ClickButtonArea);
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label3.BackColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.label3.Font = new System.Drawing.Font("Arial", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(473, 32);

            this.label3.TabIndex = 121;
            this.label3.Text = "Email Template Manager";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
           
            base.AutoScaleMode = AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Peru;
            base.ClientSize = new System.Drawing.Size(496, 369);
            base.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "EmailTemplateMaker";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "TextMsgInsetTemplateForm";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            base.ResumeLayout(false);

        }
    }
}
