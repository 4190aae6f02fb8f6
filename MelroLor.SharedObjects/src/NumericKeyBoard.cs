/*
 * Builds a fixed 270×365 keypad on top of KeyPadForm: twelve keys in a 3-by-4 grid, with CLEAR and
 * a wide ENTER along the bottom row. The properties expose the caption, the text box contents and
 * whether the dot key is enabled.
 */
using System.Drawing;
using System.Windows.Forms;
using EasyPosButtonLib;
using MelroLor.SharedObjects.Controls;

namespace MelroLor.SharedObjects
{
    /// <summary>
    /// The on-screen number pad. Enter keeps the number in FinalInputString and, with CloseOnEnter, closes with OK.
    /// </summary>
    public class NumericKeyBoard : KeyPadForm
    {
        private readonly EasyPosButton btnDot;

        public NumericKeyBoard()
        {
            Text = "Keypad";
            ClientSize = new Size(270, 365);
            txtInput.Size = new Size(246, 35);
            string[] keys = { "7", "8", "9", "4", "5", "6", "1", "2", "3", "0", "DOT", "BACK" };
            for (int i = 0; i < keys.Length; i++)
            {
                // Keys sit in three columns 84 px apart and in rows 62 px apart, starting at (12,
                // 57). For DOT, i = 10 gives x = 12 + 1·84 = 96 and y = 57 + 3·62 = 243.
                var key = AddKey(keys[i], 12 + i % 3 * 84, 57 + i / 3 * 62, 78);
                if (keys[i] == "DOT") btnDot = key;
            }
            AddButton("CLEAR", 12, 305, 78, (s, e) => txtInput.Text = "");
            // Without CloseOnEnter the form stays open, and each press overwrites FinalInputString
            // with the current text.
            AcceptButton = AddButton("ENTER", 96, 305, 162, (s, e) =>
            {
                FinalInputString = txtInput.Text;
                if (CloseOnEnter) DialogResult = DialogResult.OK;
            });
        }

        public string Title
        {
            get { return Text; }
            set { Text = value; }
        }

        public bool DisableDotInput
        {
            get { return !btnDot.Enabled; }
            set { btnDot.Enabled = !value; }
        }

        public bool CloseOnEnter { get; set; }

        public string InitialText
        {
            get { return txtInput.Text; }
            set { txtInput.Text = value; }
        }

        public string FinalInputString { get; private set; } = "";
    }
}
