/*
 * Lays out the "Additional Information" header, a section of five custom customer fields, the
 * Tools tab with its Update Database button and the Save/Cancel/Close toolbar, then sets the
 * form's size, title and load handler. It is one part of the settings_tab partial form and works
 * on control fields declared elsewhere in that class, so every one of them must already be
 * constructed when it runs. After wiring the click and load handlers, it ends initialization for
 * the containers and ISupportInitialize controls on every tab, finishing with the form itself, so
 * it has to be the last layout step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.IO.Ports;

namespace MelroLor.SharedObjects.Managment
{
    public partial class settings_tab : Form
    {
        #region Initialize Components
        /// <summary>
        /// Must run after all controls are configured, since it resumes their suspended layouts.
        /// </summary>
        void InitializeToolsLayout()
        {
            // The resource manager reads resources tied to the settings_tab type. Here it is used
            // only for the three toolbar images, looked up by keys such as "tsbSave.Image", so
            // renaming a button without renaming its resource entry breaks that lookup.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(settings_tab));
            //
            // button47 - Additional Information button
            //
            this.button47.Enabled = false;
            // Disabled and with TabStop off, this button acts as a bold heading bar rather than a
            // control. At 979 pixels wide from x=3, it spans the page to x=982, which sits just
            // inside the 985-pixel tab page.
            this.button47.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button47.Location = new System.Drawing.Point(3, 3);
            this.button47.Name = "button47";
            this.button47.Size = new System.Drawing.Size(979, 41);
            // Because TabStop is false, this TabIndex never takes part in keyboard navigation.
            this.button47.TabIndex = 52;
            this.button47.TabStop = false;
            this.button47.Text = "Additional Information";
            this.button47.UseVisualStyleBackColor = false;
            //
            // groupBox18 - Custom Section
            //
            this.groupBox18.Controls.Add(this.Custom5txt);
            // The text boxes and labels are added in reverse order (5 to 1). This only affects
            // z-order. Tab order comes from the explicit TabIndex values set below.
            this.groupBox18.Controls.Add(this.Custom4txt);
            this.groupBox18.Controls.Add(this.Custom3txt);
            this.groupBox18.Controls.Add(this.Custom2txt);
            this.groupBox18.Controls.Add(this.Custom1txt);
            this.groupBox18.Controls.Add(this.label78);
            this.groupBox18.Controls.Add(this.label77);
            this.groupBox18.Controls.Add(this.label76);
            this.groupBox18.Controls.Add(this.label75);
            this.groupBox18.Controls.Add(this.label74);
            // The group starts at y=50, just below the heading bar, whose bottom edge is at
            // 3+41=44. It spans x=522 to 970, so it stays inside the heading's right edge of 982.
            this.groupBox18.Location = new System.Drawing.Point(522, 50);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(448, 224);
            this.groupBox18.TabIndex = 51;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Custom Section for Customer Information";
            //
            // Custom5txt
            //
            this.Custom5txt.Location = new System.Drawing.Point(171, 173);
            this.Custom5txt.Name = "Custom5txt";
            this.Custom5txt.Size = new System.Drawing.Size(207, 24);
            // TabIndex runs from 5 for Custom1txt to 9 for Custom5txt, so Tab moves top to bottom.
            // The labels take 0 to 4 but are not focusable, so focus starts at the first text box.
            this.Custom5txt.TabIndex = 9;
            //
            // Custom4txt
            //
            this.Custom4txt.Location = new System.Drawing.Point(171, 140);
            this.Custom4txt.Name = "Custom4txt";
            this.Custom4txt.Size = new System.Drawing.Size(207, 24);
            this.Custom4txt.TabIndex = 8;
            //
            // Custom3txt
            //
            this.Custom3txt.Location = new System.Drawing.Point(171, 107);
            this.Custom3txt.Name = "Custom3txt";
            this.Custom3txt.Size = new System.Drawing.Size(207, 24);
            this.Custom3txt.TabIndex = 7;
            //
            // Custom2txt
            //
            this.Custom2txt.Location = new System.Drawing.Point(171, 74);
            this.Custom2txt.Name = "Custom2txt";
            this.Custom2txt.Size = new System.Drawing.Size(207, 24);
            this.Custom2txt.TabIndex = 6;
            //
            // Custom1txt
            //
            this.Custom1txt.Location = new System.Drawing.Point(171, 41);
            this.Custom1txt.Name = "Custom1txt";
            this.Custom1txt.Size = new System.Drawing.Size(207, 24);
            this.Custom1txt.TabIndex = 5;
            //
            // label78
            //
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(41, 179);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(77, 18);
            this.label78.TabIndex = 4;
            // The label text numbers the fields 1 to 5 in the same order as Custom1txt to
            // Custom5txt. This holds even though the field names run label74 to label78.
            this.label78.Text = "Custom 5:";
            //
            // label77
            //
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(41, 145);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(77, 18);
            this.label77.TabIndex = 3;
            this.label77.Text = "Custom 4:";
            //
            // label76
            //
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(41, 111);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(77, 18);
            this.label76.TabIndex = 2;
            this.label76.Text = "Custom 3:";
            //
            // label75
            //
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(41, 77);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(77, 18);
            this.label75.TabIndex = 1;
            this.label75.Text = "Custom 2:";
            //
            // label74
            //
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(41, 43);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(77, 18);
            this.label74.TabIndex = 0;
            this.label74.Text = "Custom 1:";
            //
            // tabPage8 (Tools Tab)
            //
            this.tabPage8.Controls.Add(this.btnUpdateDatabase);
            // The page starts at (4,27) inside tabControl1, leaving room for the tab headers. Its
            // 985x651 size sets the area the Tools button is placed in.
            this.tabPage8.Location = new System.Drawing.Point(4, 27);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(985, 651);
            this.tabPage8.TabIndex = 9;
            this.tabPage8.Text = "Tools";
            this.tabPage8.UseVisualStyleBackColor = true;
            //
            // btnUpdateDatabase
            //
            this.btnUpdateDatabase.Location = new System.Drawing.Point(65, 66);
            this.btnUpdateDatabase.Name = "btnUpdateDatabase";
            this.btnUpdateDatabase.Size = new System.Drawing.Size(189, 35);
            this.btnUpdateDatabase.TabIndex = 0;
            this.btnUpdateDatabase.Text = "Update Database";
            this.btnUpdateDatabase.UseVisualStyleBackColor = true;
            // The click handler is a member of this partial class. All the work behind the button
            // happens there, not in this layout code.
            this.btnUpdateDatabase.Click += new System.EventHandler(this.btnUpdateDatabase_Click);
            //
            // fontDialog1
            //
            this.fontDialog1.Color = System.Drawing.SystemColors.ControlText;
            //
            // toolStrip1
            //
            this.toolStrip1.AutoSize = false;
            // AutoSize is off so the strip keeps its fixed 48-pixel height instead of shrinking to
            // fit its items. The grip is hidden so the toolbar cannot be dragged or rearranged.
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            // Item images are scaled to 32x32 whatever their stored size, so replacement images in
            // the resources do not need to match that size.
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            // Items appear left to right in this order, with the separator splitting the editing
            // actions (Save, Cancel) from Close.
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSave,
            this.tsbCancel,
            this.toolStripSeparator1,
            this.tsbClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            // The 1008-pixel width equals the form's client width set below, so the strip runs
            // edge to edge. Changing one without the other leaves a gap or clips the strip.
            this.toolStrip1.Size = new System.Drawing.Size(1008, 48);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "tsexpenses";
            //
            // tsbSave
            //
            this.tsbSave.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsbSave.Image = ((System.Drawing.Image)(resources.GetObject("tsbSave.Image")));
            // Any magenta pixels in the resource image are drawn as transparent. Images made for
            // this toolbar must therefore use magenta as their background.
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSave.Margin = new System.Windows.Forms.Padding(5);
            this.tsbSave.Name = "tsbSave";
            // Height 38 plus a 5-pixel margin above and below gives 38+5+5=48, the strip's fixed
            // height. A taller button or larger margin would exceed the strip.
            this.tsbSave.Size = new System.Drawing.Size(75, 38);
            this.tsbSave.Text = "Save";
            // Save, Cancel and Close each route to their own handler in this class. None of them
            // is connected to the Tools page button.
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            //
            // tsbCancel
            //
            this.tsbCancel.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsbCancel.Image = ((System.Drawing.Image)(resources.GetObject("tsbCancel.Image")));
            this.tsbCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCancel.Margin = new System.Windows.Forms.Padding(5);
            this.tsbCancel.Name = "tsbCancel";
            this.tsbCancel.Size = new System.Drawing.Size(87, 38);
            this.tsbCancel.Text = "Cancel";
            this.tsbCancel.ToolTipText = "Edit";
            this.tsbCancel.Click += new System.EventHandler(this.tsbCancel_Click);
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // The separator is 48 pixels high, matching the strip, so it reaches the full bar
            // height.
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 48);
            //
            // tsbClose
            //
            this.tsbClose.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsbClose.Image = ((System.Drawing.Image)(resources.GetObject("tsbClose.Image")));
            this.tsbClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClose.Margin = new System.Windows.Forms.Padding(5);
            this.tsbClose.Name = "tsbClose";
            this.tsbClose.Size = new System.Drawing.Size(80, 38);
            this.tsbClose.Text = "Close";
            this.tsbClose.Click += new System.EventHandler(this.tsbClose_Click);
            //
            // Main Form
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            // The client area is 1008x730. The toolbar uses the top 48 pixels, and the rest is for
            // tabControl1.
            this.ClientSize = new System.Drawing.Size(1008, 730);
            // toolStrip1 is added before tabControl1, so it ends up at the front of the z-order.
            // If the two overlap, the toolbar is drawn on top.
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.tabControl1);
            this.Name = "settings_tab";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "System Settings";
            // The load handler runs once, just before the form is first shown, so it sees every
            // control already configured by this method.
            this.Load += new System.EventHandler(this.settings_tab_Load);
            // From here on, each container's layout suspension is ended. ResumeLayout(false) does
            // this without an immediate layout pass, and the PerformLayout that follows on most
            // panels and group boxes then runs that pass straight away. Containers that get only
            // ResumeLayout(false), such as the tab pages and tabControl2, are laid out later, when
            // their parent next lays out.
            this.deliverytab.ResumeLayout(false);
            this.OpDeliverypanel.ResumeLayout(false);
            this.OpDeliverypanel.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            // The EndInit calls that follow a group box end the batched initialization of its
            // numeric up-down controls. For a NumericUpDown, a value set during initialization is
            // only checked against its limits at this point.
            this.groupBox20.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Op5UpDownDelCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Op5UpDownFreedel)).EndInit();
            // Each tab page is resumed before its own group boxes, but the pass still covers every
            // container in the tab, because each one is resumed on its own.
            this.tabPage2.ResumeLayout(false);
            this.Op5groupBox3.ResumeLayout(false);
            this.Op5groupBox3.PerformLayout();
            this.gbMinOrderValue.ResumeLayout(false);
            this.gbMinOrderValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Op5numericUpDown8)).EndInit();
            this.Op5grpBox3groupBox1.ResumeLayout(false);
            this.Op5grpBox3groupBox1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.Op5groupBox6.ResumeLayout(false);
            this.Op5groupBox6.PerformLayout();
            this.Op5grpBox5groupBox1.ResumeLayout(false);
            this.Op5grpBox5groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Op5numericUpDown13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvpostcodearea)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.gbCustomCharges.ResumeLayout(false);
            this.gbCustomCharges.PerformLayout();
            this.Op5grpBox6groupBox1.ResumeLayout(false);
            this.Op5grpBox6groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Op5numericUpDown14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomCharges)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.Op5groupBox5.ResumeLayout(false);
            this.Op5groupBox5.PerformLayout();
            this.Op5grpBox4groupBox2.ResumeLayout(false);
            this.Op5grpBox4groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Op5numericUpDown12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArea)).EndInit();
            this.tabPage6.ResumeLayout(false);
            this.Op5groupBox4.ResumeLayout(false);
            this.Op5groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Op5numericUpDown11)).EndInit();
            this.Op5grpBox4groupBox1.ResumeLayout(false);
            this.Op5grpBox4groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Op5numericUpDown10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Op5numericUpDown9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvByMilage)).EndInit();
            this.Op5groupBox1.ResumeLayout(false);
            this.Op5groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Op5numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Op5numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Op5numericUpDown3)).EndInit();
            // Option4tab's section also includes a picture box and several numeric up-downs. Each
            // of them needs EndInit once its group box has been resumed.
            this.Option4tab.ResumeLayout(false);
            this.paneloption4.ResumeLayout(false);
            this.paneloption4.PerformLayout();
            this.Op4groupBoxTransaction.ResumeLayout(false);
            this.Op4groupBoxTransaction.PerformLayout();
            this.Op4groupBoxWorkShift.ResumeLayout(false);
            this.Op4groupBoxWorkShift.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Op4numericUpDown4)).EndInit();
            this.OP4groupBox1.ResumeLayout(false);
            this.OP4groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Op4numericUpDown5)).EndInit();
            this.Op4groupBoxOtheroptions.ResumeLayout(false);
            this.Op4groupBoxOtheroptions.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DressMethodvalue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DressMethodvalue0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Op4numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Op4pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Op4numericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Op4numericUpDown2)).EndInit();
            this.Option3tab.ResumeLayout(false);
            this.Op3panel1.ResumeLayout(false);
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOrderStartNo)).EndInit();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.Option2tab.ResumeLayout(false);
            this.Op2panel1.ResumeLayout(false);
            this.Op2panel1.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ResetPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Op2UpDown3)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SurchargeAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.surcharge)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNoofTelLines)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudServiceCharges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Op2UpDown2)).EndInit();
            this.Option1tab.ResumeLayout(false);
            this.Op1panel1.ResumeLayout(false);
            this.Op1panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonFS)).EndInit();
            // tabControl1 is resumed without a layout pass. It is laid out when the form resumes
            // below.
            this.tabControl1.ResumeLayout(false);
            this.Maintab.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Op7UpDown7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Op7UpDown6)).EndInit();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Op7UpDown5)).EndInit();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Op7UpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Op7UpDown1)).EndInit();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Op7UpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Op7UpDown3)).EndInit();
            // The groups on the additional options page get PerformLayout because they contain
            // child controls that must be arranged.
            this.AdditionalOptions.ResumeLayout(false);
            this.AdditionalOptions.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            // The custom customer section set up at the top of this method is resumed here, once
            // its ten child controls are in place.
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            // The Tools page only needs its suspension ended, since it holds a single
            // fixed-position button.
            this.tabPage8.ResumeLayout(false);
            // The toolbar gets PerformLayout so its four items are arranged at once within the
            // fixed 48-pixel height.
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            // The form's own layout is resumed last, after every child container, so the form lays
            // out only once all of them are ready. Passing false skips an immediate pass, and the
            // form lays out when it is first shown.
            this.ResumeLayout(false);
        }
        #endregion
    }
}
