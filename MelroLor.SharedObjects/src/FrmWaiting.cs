/*
 * Builds a top-most payment status window in code: a header with the provider and amount, a status
 * line the caller updates, and a row of three buttons. The caller shows it modelessly with
 * ShowForm and updates it through SetLabelText. When a signature needs checking, the caller calls
 * ShowAcceptRejectButtons and listens to OnSignatureVerification, and it ends the window with
 * CloseForm.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EasyPosButtonLib;

namespace MelroLor.SharedObjects
{
    /// <summary>
    /// Shown while a card terminal handles a payment or refund: the amount, the terminal's messages, and
    /// Accept/Reject when the terminal asks the till to check a signature. Closing it by hand sets ManualClose.
    /// </summary>
    public class FrmWaiting : Form
    {
        public readonly double _initAmount;
        public readonly string _content;
        private readonly Label lblStatus;
        private readonly EasyPosButton btnAccept;
        private readonly EasyPosButton btnReject;

        public event Action<bool> OnSignatureVerification;

        public FrmWaiting(string provider, double amount, string reason)
        {
            _initAmount = amount;
            _content = reason;
            Text = provider;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            TopMost = true;
            ClientSize = new Size(460, 260);
            var font = new Font("Arial", 14F, FontStyle.Bold);
            // Builds the header text: provider "Terminal", amount 12.5 and reason "Refund" give
            // "Terminal  12.50" with "Refund" on a second line. An empty reason adds no line.
            Controls.Add(new Label
            {
                Location = new Point(12, 12),
                Size = new Size(436, 50),
                Font = font,
                TextAlign = ContentAlignment.MiddleCenter,
                Text = provider + "  " + amount.ToString("0.00") + (string.IsNullOrEmpty(reason) ? "" : "\n" + reason)
            });
            lblStatus = new Label { Location = new Point(12, 70), Size = new Size(436, 100), Font = font, TextAlign = ContentAlignment.MiddleCenter };
            Controls.Add(lblStatus);
            // Accept and Reject start hidden at x 12 and 164, while Close stays visible at 316.
            // Each button is 132 wide, with a 20-pixel gap between them.
            btnAccept = AddButton("ACCEPT", 12, false, (s, e) => AnswerSignature(true));
            btnReject = AddButton("REJECT", 164, false, (s, e) => AnswerSignature(false));
            AddButton("CLOSE", 316, true, (s, e) =>
            {
                ManualClose = true;
                Close();
            });
        }

        /// <summary>
        /// Set only by the Close button, so a caller can tell a user's close from CloseForm, which
        /// leaves it false.
        /// </summary>
        public bool ManualClose { get; private set; }

        public void ShowForm()
        {
            Show();
        }

        public void SetLabelText(string text)
        {
            lblStatus.Text = text;
        }

        public void ShowAcceptRejectButtons()
        {
            btnAccept.Visible = true;
            btnReject.Visible = true;
        }

        public void CloseForm()
        {
            Close();
        }

        private void AnswerSignature(bool isAccepted)
        {
            // Hiding both buttons first means each signature request gets a single answer before
            // the event fires.
            btnAccept.Visible = false;
            btnReject.Visible = false;
            OnSignatureVerification?.Invoke(isAccepted);
        }

        private EasyPosButton AddButton(string text, int left, bool visible, EventHandler click)
        {
            var button = new EasyPosButton
            {
                Name = "btn" + text,
                Text = text,
                Font = new Font("Arial", 12F, FontStyle.Bold),
                ForeColor = Color.White,
                Location = new Point(left, 190),
                Size = new Size(132, 55),
                Visible = visible
            };
            button.Click += click;
            Controls.Add(button);
            return button;
        }
    }
}
