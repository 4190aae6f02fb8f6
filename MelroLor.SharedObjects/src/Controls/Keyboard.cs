/*
 * Builds an on-screen keyboard as a modal form. Each key button puts focus back on the text box
 * and then passes its key name to KeyPad.ExecuteKeyPressed, so the key engine types into that box.
 * KeyPadForm owns the text box and creates the buttons. Keyboard lays out four rows of thirteen
 * keys, then SPACE, OK and CANCEL along the bottom.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EasyPosButtonLib;

namespace MelroLor.SharedObjects.Controls
{
    /// <summary>
    /// The on-screen keyboard: a text box and keys that type into it through the key engine. OK keeps what
    /// was typed in value; closing it any other way keeps the text it was opened with.
    /// </summary>
    public class Keyboard : KeyPadForm
    {
        public string value;

        public Keyboard(string initialText)
        {
            value = initialText;
            Text = "Keyboard";
            ClientSize = new Size(790, 380);
            txtInput.Size = new Size(766, 35);
            txtInput.Text = initialText;
            string[][] rows =
            {
                new[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "0", "-", "=", "BACK" },
                new[] { "Q", "W", "E", "R", "T", "Y", "U", "I", "O", "P", "BRACKET_START", "BRACKET_CLOSE", "DEL" },
                new[] { "CAPS", "A", "S", "D", "F", "G", "H", "J", "K", "L", ";", "'", "HOME" },
                new[] { "SHIFT", "Z", "X", "C", "V", "B", "N", "M", "KOMA", "DOT", "/", "LEFT", "RIGHT" }
            };
            for (int r = 0; r < rows.Length; r++)
            {
                for (int c = 0; c < rows[r].Length; c++)
                {
                    // Columns are 59 px apart (a 55 px key plus a 4 px gap), and rows are 62 px
                    // apart starting below the text box. For example, "RIGHT" (row 3, column 12)
                    // lands at x 720, y 243, so its right edge is at 775, inside the 790 px width.
                    AddKey(rows[r][c], 12 + c * 59, 57 + r * 62, 55);
                }
            }
            // SPACE covers columns 2 to 7: its width is 6*59-4 = 350, so it ends at x 480, before
            // column 8. OK starts at column 9 and CANCEL at column 11, each two keys wide, so
            // CANCEL ends at 775.
            AddKey("SPACE", 12 + 2 * 59, 305, 6 * 59 - 4);
            var btnOK = AddButton("OK", 12 + 9 * 59, 305, 2 * 59 - 4, (s, e) =>
            {
                // The text is copied before DialogResult is set, because setting DialogResult on a
                // modal form closes it.
                value = txtInput.Text;
                DialogResult = DialogResult.OK;
            });
            AddButton("CANCEL", 12 + 11 * 59, 305, 2 * 59 - 4, (s, e) => DialogResult = DialogResult.Cancel);
            AcceptButton = btnOK;
        }
    }

    /// <summary>
    /// A form with a text box and key buttons that send their key to the key engine with the box focused.
    /// </summary>
    public class KeyPadForm : Form
    {
        protected readonly TextBox txtInput;

        public KeyPadForm()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            txtInput = new TextBox { Name = "txtInput", Location = new Point(12, 12), Font = new Font("Arial", 18F) };
            Controls.Add(txtInput);
            // The caret is placed at the end with nothing selected, so typing adds to the initial
            // text instead of replacing a selection.
            Shown += (s, e) =>
            {
                txtInput.Focus();
                txtInput.Select(txtInput.TextLength, 0);
            };
        }

        /// <summary>
        /// Maps key names to the captions shown. Keys not listed here use their own name as the
        /// caption.
        /// </summary>
        private static readonly string[,] Captions =
        {
            { "BRACKET_START", "[" }, { "BRACKET_CLOSE", "]" }, { "KOMA", "," }, { "DOT", "." }, { "BACK", "<-" }
        };

        protected EasyPosButton AddKey(string key, int left, int top, int width)
        {
            string caption = key;
            for (int i = 0; i < Captions.GetLength(0); i++)
            {
                if (Captions[i, 0] == key) caption = Captions[i, 1];
            }
            return AddButton(caption, left, top, width, (s, e) =>
            {
                // Clicking a button can move focus onto the button, so focus returns to the text
                // box before the engine acts.
                txtInput.Focus();
                KeyPad.ExecuteKeyPressed(key);
            });
        }

        protected EasyPosButton AddButton(string text, int left, int top, int width, EventHandler click)
        {
            var button = new EasyPosButton
            {
                Name = "btn" + text,
                Text = text,
                TabStop = false,
                Font = new Font("Arial", 12F, FontStyle.Bold),
                ForeColor = Color.White,
                Location = new Point(left, top),
                Size = new Size(width, 55)
            };
            button.Click += click;
            Controls.Add(button);
            return button;
        }
    }
}
