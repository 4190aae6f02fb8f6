/*
 * Lets the user choose when an order is wanted, either as an hour-and-minute delay or as a clock
 * time, each held in its own pair of NumericUpDown controls. Two mode buttons set WantedMode and
 * move the tick image, and Hourvalue and Minsvalue read whichever pair WantedMode selects. Each K
 * button opens a NumericKeyBoard modally and copies a parsed, range-checked number into one
 * control through SetFromKeypad. OK and Cancel set DialogResult and then hide the form instead of
 * closing it, so the getters can still be read after ShowDialog returns.
 */
using MelroLor.ExternalResources;
using MelroLor.SharedObjects;
using System;
using System.Windows.Forms;

namespace MelroLor.Forms
{
    /// <summary>
    /// Dialog for choosing an order's wanted time, either as a delay from now (After) or as a clock
    /// time (At). The getters return the pair for the current mode.
    /// </summary>
    public class DateTimeSetting : Form
    {
        private System.ComponentModel.IContainer components = null;
        public DateTimeSetting()
        {
            InitializeComponent();
        }

        public DateTimeSetting(DateTime x)
        {
            // InitializeComponent must run first, because it creates the NumericUpDown controls
            // and sets Text to "Order Wanted Time", which the assignment below then overrides.
            InitializeComponent();

            // Only the hour and minute of x are used, and they go into the After fields. The date
            // part is ignored.
            nudAfterHour.Value = x.Hour;
            // Hour 0–23 and minute 0–59 always fall inside the designer limits, so these setters
            // cannot throw out of range.
            nudAfterMinute.Value = x.Minute;

            this.Text = "Time Settings";
        }
        /// <summary>
        /// Opens the numeric keypad modally. Its text is parsed into the After hour once it closes.
        /// </summary>
        private void button84_Click(object sender, EventArgs e)
        {
            NumericKeyBoard p1 = new NumericKeyBoard();
            p1.ShowDialog();
            // ShowDialog blocks until the keypad closes, so FinalInputString is read here, before
            // Dispose releases the keypad.
            SetFromKeypad(nudAfterHour, p1.FinalInputString);
            p1.Dispose();
        }
        private void button86_Click(object sender, EventArgs e)
        {
            NumericKeyBoard p1 = new NumericKeyBoard();
            p1.ShowDialog();
            SetFromKeypad(nudAfterMinute, p1.FinalInputString);
            p1.Dispose();
        }

        private static void SetFromKeypad(NumericUpDown nud, string text)
        {
            int v;
            // TryParse fails on null, empty or non-digit text, and the range check stops the Value
            // setter from throwing. In either case the control keeps its old value. For a minute
            // field, "45" sets 45, while "75" is ignored because the maximum is 59.
            if (int.TryParse(text, out v) && v >= nud.Minimum && v <= nud.Maximum)
                nud.Value = v;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Setting DialogResult ends ShowDialog. Hide keeps the form alive, so the caller can
            // still read the values afterwards.
            DialogResult = DialogResult.OK;

            this.Hide();
        }

        /// <summary>
        /// This also runs when Escape is pressed, since btnCancel is the form's CancelButton.
        /// </summary>
        private void button115_Click(object sender, EventArgs e)
        {
            // Both After fields are zeroed, so after Cancel in AFTER mode the getters return "0"
            // and "0". The At fields keep their values.
            nudAfterMinute.Value = 0;
            nudAfterHour.Value = 0;

            DialogResult = DialogResult.Cancel;

            this.Hide();
        }
        
        /// <summary>
        /// Returns the NumericUpDown value as plain text, without zero padding: 7 gives "7", not
        /// "07".
        /// </summary>
        public string Hourvalue
        {
            get
            {
            // Any WantedMode other than "AFTER" reads the At fields.
            if (WantedMode == "AFTER")
            {
                return nudAfterHour.Value.ToString();
            }
            else
                return nudAtHour.Value.ToString();

            }
        }
        /// <summary>
        /// Uses the same mode test as Hourvalue: "AFTER" reads nudAfterMinute, and anything else
        /// reads nudAtMinutes.
        /// </summary>
        public string Minsvalue
        {
            get
            {

            if (WantedMode == "AFTER")
            {
                return nudAfterMinute.Value.ToString(); ;
            }
            else
                return nudAtMinutes.Value.ToString();
            }
        }

        /// <summary>
        /// Runs before the form is first shown and replaces the At values with a time one hour
        /// ahead. The After values set by the constructor are left alone.
        /// </summary>
        private void DateTimeSetting_Load(object sender, EventArgs e)
        {
            try
            {
                btnWantedAfter.Image = BritImage.tick5small;
                // One hour ahead, wrapped past midnight. At 23:40 this gives 0, so the At time
                // becomes 0:40.
                nudAtHour.Value = (DateTime.Now.Hour + 1) % 24;
                // The minute is copied unchanged, so the default At time is exactly one hour from
                // now.
                nudAtMinutes.Value = DateTime.Now.Minute;
            }
            catch (Exception ex)
            {
                // A failure here is only logged, and the dialog still opens.
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "DateTimeSetting_Load");
            }
        }

        private void btnWantedAfter_Click(object sender, EventArgs e)
        {
            btnWantedAfter.Image = BritImage.tick5small;
            btnWantedAt.Image = null;
            // Only WantedMode decides what the getters return. The tick images just show the
            // choice on screen.
            WantedMode = "AFTER";
        }

        /// <summary>
        /// Mirrors btnWantedAfter_Click: the tick moves to this button and is cleared from the
        /// other, so at most one button shows it.
        /// </summary>
        private void btnWantedAt_Click(object sender, EventArgs e)
        {
            btnWantedAt.Image = BritImage.tick5small;
            btnWantedAfter.Image = null;
            
            WantedMode = "AT";
        }

        private void btnAtHourKeyBoard_Click(object sender, EventArgs e)
        {
            NumericKeyBoard p1 = new NumericKeyBoard();
            p1.ShowDialog();
            SetFromKeypad(nudAtHour, p1.FinalInputString);
            p1.Dispose();
        }

        private void btnAtMinuteKeyboard_Click(object sender, EventArgs e)
        {
            NumericKeyBoard p1 = new NumericKeyBoard();
            p1.ShowDialog();
            SetFromKeypad(nudAtMinutes, p1.FinalInputString);
            p1.Dispose();

        }
        /// <summary>
        /// The shown code only ever assigns "AFTER" or "AT". The default matches the tick that Load
        /// puts on btnWantedAfter.
        /// </summary>
        public String WantedMode = "AFTER"; //might be at

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it is non-null and the call comes through Dispose()
            // rather than a finalizer.
            if (disposing && (components != null))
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
            this.label64 = new System.Windows.Forms.Label();
            this.btnAfterMinuteKeyboard = new System.Windows.Forms.Button();
            this.btnAfterHourKeyboard = new System.Windows.Forms.Button();
            this.nudAfterMinute = new System.Windows.Forms.NumericUpDown();
            this.nudAfterHour = new System.Windows.Forms.NumericUpDown();
            this.label57 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnAtMinuteKeyboard = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.nudAtHour = new System.Windows.Forms.NumericUpDown();
            this.nudAtMinutes = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.btnAtHourKeyBoard = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnWantedAfter = new System.Windows.Forms.Button();
            this.btnWantedAt = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudAfterMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAfterHour)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAtHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAtMinutes)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label64.Location = new System.Drawing.Point(179, 49);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(15, 19);
            this.label64.TabIndex = 64;
            this.label64.Text = ":";
            // 
            // btnAfterMinuteKeyboard
            // 
            this.btnAfterMinuteKeyboard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAfterMinuteKeyboard.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnAfterMinuteKeyboard.ForeColor = System.Drawing.Color.Black;
            this.btnAfterMinuteKeyboard.Location = new System.Drawing.Point(288, 40);
            this.btnAfterMinuteKeyboard.Name = "btnAfterMinuteKeyboard";
            this.btnAfterMinuteKeyboard.Size = new System.Drawing.Size(39, 37);
            this.btnAfterMinuteKeyboard.TabIndex = 63;
            this.btnAfterMinuteKeyboard.Text = "K";
            this.btnAfterMinuteKeyboard.UseVisualStyleBackColor = true;
            this.btnAfterMinuteKeyboard.Click += new System.EventHandler(this.button86_Click);
            // 
            // btnAfterHourKeyboard
            // 
            this.btnAfterHourKeyboard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAfterHourKeyboard.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnAfterHourKeyboard.ForeColor = System.Drawing.Color.Black;
            this.btnAfterHourKeyboard.Location = new System.Drawing.Point(129, 40);
            this.btnAfterHourKeyboard.Name = "btnAfterHourKeyboard";
            this.btnAfterHourKeyboard.Size = new System.Drawing.Size(39, 37);
            this.btnAfterHourKeyboard.TabIndex = 62;
            this.btnAfterHourKeyboard.Text = "K";
            this.btnAfterHourKeyboard.UseVisualStyleBackColor = true;
            this.btnAfterHourKeyboard.Click += new System.EventHandler(this.button84_Click);
            // 
            // nudAfterMinute
            // 
            this.nudAfterMinute.Font = new System.Drawing.Font("Tahoma", 14F);
            this.nudAfterMinute.Location = new System.Drawing.Point(210, 44);
            this.nudAfterMinute.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.nudAfterMinute.Name = "nudAfterMinute";
            this.nudAfterMinute.Size = new System.Drawing.Size(72, 30);
            this.nudAfterMinute.TabIndex = 61;
            this.nudAfterMinute.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // nudAfterHour
            // 
            this.nudAfterHour.Font = new System.Drawing.Font("Tahoma", 14F);
            this.nudAfterHour.Location = new System.Drawing.Point(51, 44);
            this.nudAfterHour.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.nudAfterHour.Name = "nudAfterHour";
            this.nudAfterHour.Size = new System.Drawing.Size(72, 30);
            this.nudAfterHour.TabIndex = 60;
            this.nudAfterHour.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label57.Location = new System.Drawing.Point(206, 14);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(56, 19);
            this.label57.TabIndex = 58;
            this.label57.Text = "Minute";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label32.Location = new System.Drawing.Point(47, 14);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(44, 19);
            this.label32.TabIndex = 57;
            this.label32.Text = "Hour";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(206, 266);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(136, 48);
            this.btnCancel.TabIndex = 71;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.button115_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(352, 266);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(136, 48);
            this.btnOK.TabIndex = 72;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.panel1.Controls.Add(this.btnAtMinuteKeyboard);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.nudAtHour);
            this.panel1.Controls.Add(this.nudAtMinutes);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.btnAtHourKeyBoard);
            this.panel1.Location = new System.Drawing.Point(161, 128);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(411, 104);
            this.panel1.TabIndex = 73;
            // 
            // btnAtMinuteKeyboard
            // 
            this.btnAtMinuteKeyboard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAtMinuteKeyboard.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnAtMinuteKeyboard.ForeColor = System.Drawing.Color.Black;
            this.btnAtMinuteKeyboard.Location = new System.Drawing.Point(302, 46);
            this.btnAtMinuteKeyboard.Name = "btnAtMinuteKeyboard";
            this.btnAtMinuteKeyboard.Size = new System.Drawing.Size(39, 37);
            this.btnAtMinuteKeyboard.TabIndex = 70;
            this.btnAtMinuteKeyboard.Text = "K";
            this.btnAtMinuteKeyboard.UseVisualStyleBackColor = true;
            this.btnAtMinuteKeyboard.Click += new System.EventHandler(this.btnAtMinuteKeyboard_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label1.Location = new System.Drawing.Point(61, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 19);
            this.label1.TabIndex = 65;
            this.label1.Text = "Hour";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label2.Location = new System.Drawing.Point(220, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 19);
            this.label2.TabIndex = 66;
            this.label2.Text = "Minute";
            // 
            // nudAtHour
            // 
            this.nudAtHour.Font = new System.Drawing.Font("Tahoma", 14F);
            this.nudAtHour.Location = new System.Drawing.Point(65, 50);
            this.nudAtHour.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.nudAtHour.Name = "nudAtHour";
            this.nudAtHour.Size = new System.Drawing.Size(72, 30);
            this.nudAtHour.TabIndex = 67;
            // 
            // nudAtMinutes
            // 
            this.nudAtMinutes.Font = new System.Drawing.Font("Tahoma", 14F);
            this.nudAtMinutes.Location = new System.Drawing.Point(224, 50);
            this.nudAtMinutes.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.nudAtMinutes.Name = "nudAtMinutes";
            this.nudAtMinutes.Size = new System.Drawing.Size(72, 30);
            this.nudAtMinutes.TabIndex = 68;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label3.Location = new System.Drawing.Point(193, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(15, 19);
            this.label3.TabIndex = 71;
            this.label3.Text = ":";
            // 
            // btnAtHourKeyBoard
            // 
            this.btnAtHourKeyBoard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAtHourKeyBoard.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnAtHourKeyBoard.ForeColor = System.Drawing.Color.Black;
            this.btnAtHourKeyBoard.Location = new System.Drawing.Point(143, 46);
            this.btnAtHourKeyBoard.Name = "btnAtHourKeyBoard";
            this.btnAtHourKeyBoard.Size = new System.Drawing.Size(39, 37);
            this.btnAtHourKeyBoard.TabIndex = 69;
            this.btnAtHourKeyBoard.Text = "K";
            this.btnAtHourKeyBoard.UseVisualStyleBackColor = true;
            this.btnAtHourKeyBoard.Click += new System.EventHandler(this.btnAtHourKeyBoard_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.panel2.Controls.Add(this.btnAfterMinuteKeyboard);
            this.panel2.Controls.Add(this.label32);
            this.panel2.Controls.Add(this.label57);
            this.panel2.Controls.Add(this.nudAfterHour);
            this.panel2.Controls.Add(this.nudAfterMinute);
            this.panel2.Controls.Add(this.label64);
            this.panel2.Controls.Add(this.btnAfterHourKeyboard);
            this.panel2.Location = new System.Drawing.Point(161, 25);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(411, 97);
            this.panel2.TabIndex = 74;
            // 
            // btnWantedAfter
            // 
            this.btnWantedAfter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWantedAfter.Location = new System.Drawing.Point(23, 54);
            this.btnWantedAfter.Name = "btnWantedAfter";
            this.btnWantedAfter.Size = new System.Drawing.Size(132, 48);
            this.btnWantedAfter.TabIndex = 75;
            this.btnWantedAfter.Text = "Wanted After";
            this.btnWantedAfter.UseVisualStyleBackColor = true;
            this.btnWantedAfter.Click += new System.EventHandler(this.btnWantedAfter_Click);
            // 
            // btnWantedAt
            // 
            this.btnWantedAt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWantedAt.Location = new System.Drawing.Point(23, 154);
            this.btnWantedAt.Name = "btnWantedAt";
            this.btnWantedAt.Size = new System.Drawing.Size(132, 48);
            this.btnWantedAt.TabIndex = 76;
            this.btnWantedAt.Text = "Wanted At";
            this.btnWantedAt.UseVisualStyleBackColor = true;
            this.btnWantedAt.Click += new System.EventHandler(this.btnWantedAt_Click);
            // 
            // DateTimeSetting
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.IndianRed;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(596, 347);
            this.Controls.Add(this.btnWantedAt);
            this.Controls.Add(this.btnWantedAfter);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Tahoma", 12F);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DateTimeSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Order Wanted Time";
            this.Load += new System.EventHandler(this.DateTimeSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudAfterMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAfterHour)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAtHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAtMinutes)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }


        #endregion

        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Button btnAfterMinuteKeyboard;
        private System.Windows.Forms.Button btnAfterHourKeyboard;
        /// <summary>
        /// The designer limits are 0 to 59 with a default of 30. Together with nudAfterHour's
        /// default of 1, the parameterless constructor starts the After delay at 1:30.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudAfterMinute;
        private System.Windows.Forms.NumericUpDown nudAfterHour;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnAtMinuteKeyboard;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// The range is 0 to 23 with no designer default. Load fills this control and nudAtMinutes.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudAtHour;
        private System.Windows.Forms.NumericUpDown nudAtMinutes;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnAtHourKeyBoard;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnWantedAfter;
        private System.Windows.Forms.Button btnWantedAt;
    }
}
