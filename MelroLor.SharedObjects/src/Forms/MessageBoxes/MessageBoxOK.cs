/*
 * Builds a fixed-size dialog in code: a large centred message label above a row of buttons, one
 * for each DialogResult given to the protected constructor. Each button carries its answer as its
 * DialogResult, so when the form is shown with ShowDialog, a press closes it and returns that
 * answer. MessageBoxYesNo reuses the same layout with Yes and No.
 */
using System.Drawing;
using System.Windows.Forms;
using EasyPosButtonLib;

namespace MelroLor.SharedObjects.Forms.MessageBoxes
{
    /// <summary>
    /// The till's message box: the message and one button per answer; the button pressed is the dialog result.
    /// </summary>
    public class MessageBoxOK : Form
    {
        private readonly Label lblMessage;

        public MessageBoxOK() : this(DialogResult.OK)
        {
        }

        protected MessageBoxOK(params DialogResult[] answers)
        {
            Text = "Message";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            ClientSize = new Size(460, 220);
            lblMessage = new Label
            {
                Location = new Point(12, 12),
                Size = new Size(436, 130),
                Font = new Font("Arial", 14F, FontStyle.Bold),
                TextAlign = ContentAlignment.MiddleCenter
            };
            Controls.Add(lblMessage);
            // Right-aligns the row in 140-pixel steps (128 wide plus a 12-pixel gap). One answer
            // starts at 460 − 140 = 320; two start at 180 and 320. Either way, 12 pixels are left
            // at the right.
            int left = ClientSize.Width - answers.Length * 140;
            foreach (var answer in answers)
            {
                var button = new EasyPosButton
                {
                    Name = "btn" + answer,
                    Text = answer.ToString().ToUpper(),
                    DialogResult = answer,
                    Font = new Font("Arial", 14F, FontStyle.Bold),
                    ForeColor = Color.White,
                    Location = new Point(left, 152),
                    Size = new Size(128, 55)
                };
                Controls.Add(button);
                left += 140;
                // Enter presses the first answer and Escape the last, since each pass overwrites
                // CancelButton.
                if (AcceptButton == null) AcceptButton = button;
                CancelButton = button;
            }
        }

        public string MessageToDisplay
        {
            get { return lblMessage.Text; }
            set { lblMessage.Text = value; }
        }
    }

    public class MessageBoxYesNo : MessageBoxOK
    {
        public MessageBoxYesNo() : base(DialogResult.Yes, DialogResult.No)
        {
        }
    }
}
