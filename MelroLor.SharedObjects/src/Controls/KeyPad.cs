using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MelroLor.SharedObjects.Controls
{
    /// <summary>
    /// The key engine of the on-screen keypads (the driver cash-up and checkout keypads and the on-screen keyboards):
    /// a key name in, a keystroke out to the focused control.
    /// </summary>
    public static class KeyPad
    {
        #region dllimports

        /// <summary>
        /// Flag for keybd_event that sends the key-up half of a keystroke. Every key below is sent
        /// as a down then an up so that no key is left held.
        /// </summary>
        private const UInt32 KEYEVENTF_KEYUP = 0x0002;

        private const byte VK_BACKSPACE = 0x08;
        private const byte VK_DEL = 0x2e;
        private const byte VK_SPACE = 0x20;
        private const byte VK_ESCAPE = 0x1B;
        private const byte VK_CTRL = 0x11;
        private const byte VK_ALT = 0x12;
        private const byte VK_HOME = 0x24;
        private const byte VK_END = 0x23;
        private const byte VK_CR = 0x0d;
        private const byte VK_TAB = 0x09;
        private const byte VK_OEM_102 = 0xE2;//"ISO <"
        /// <summary>
        /// VK_PLUS, VK_EQUAL and VK_OEM_PLUS share 0xBB because they are one physical key; the
        /// character typed depends on Shift.
        /// </summary>
        private const byte VK_PLUS = 0xBB;//"+"
        private const byte VK_KOMA = 0xBC;//","
        private const byte VK_SEMICOLON = 0xBA;//";"
        private const byte VK_EQUAL = 0xBB;//"="
        private const byte VK_OEM_PLUS = 0xBB;// "+"  ESP + = 
        private const byte VK_MINUS = 0xBD;//-                               
        private const byte VK_COLON = 0x3A;//":"
        private const byte VK_PIPE = 0xAC;//"|"
        private const byte VK_BACK_QUOTE = 0xC0;// "'"
        private const byte VK_BACK_SLASH = 0xDC;//"\"
        private const byte VK_LEFT = 0x25; //left arrow
        private const byte VK_UP = 0x26; //top arrow
        private const byte VK_RIGHT = 0x27; //right arrow
        private const byte VK_DOWN = 0x28; //bottom arrow                                                                        
        private const byte VK_BRACKETSTART = 0xDb;
        private const byte VK_BRACKETEND = 0xDd;
        private const byte VK_BACKTICK = 0xC0; // `
        private const byte VK_HASHSIGN = 0x23; // #

        /// <summary>
        /// "?" and "/" share one key code; Shift picks the character.
        /// </summary>
        private const byte VK_QUESTION = 0xBF; //"?"
        private const byte VK_SLASH = 0xBF; // "/"

        private const byte VK_SHIFT = 0x10;
        private const byte VK_LSHIFT = 0xA0;
        private const byte VK_RSHIFT = 0xA1;

        private const byte VK_CAPITAL = 0x14; //caps lock
        private const byte VK_0 = 0x30;
        private const byte VK_1 = 0x31;
        private const byte VK_2 = 0x32;
        private const byte VK_3 = 0x33;
        private const byte VK_4 = 0x34;
        private const byte VK_5 = 0x35;
        private const byte VK_6 = 0x36;
        private const byte VK_7 = 0x37;
        private const byte VK_8 = 0x38;
        private const byte VK_9 = 0x39;


        private const byte VK_DOT = 0xBE;
        private const byte VK_A = 0x41;
        private const byte VK_B = 0x42;
        private const byte VK_C = 0x43;
        private const byte VK_D = 0x44;
        private const byte VK_E = 0x45;
        private const byte VK_F = 0x46;
        private const byte VK_G = 0x47;
        private const byte VK_H = 0x48;
        private const byte VK_I = 0x49;
        private const byte VK_J = 0x4A;
        private const byte VK_K = 0x4B;
        private const byte VK_L = 0x4C;
        private const byte VK_M = 0x4D;
        private const byte VK_N = 0x4E;
        private const byte VK_O = 0x4F;
        private const byte VK_P = 0x50;
        private const byte VK_Q = 0x51;
        private const byte VK_R = 0x52;
        private const byte VK_S = 0x53;
        private const byte VK_T = 0x54;
        private const byte VK_U = 0x55;
        private const byte VK_V = 0x56;
        private const byte VK_W = 0x57;
        private const byte VK_X = 0x58;
        private const byte VK_Y = 0x59;
        private const byte VK_Z = 0x5A;
        #endregion dllimports



        /// <summary>
        /// Synthesizes a keystroke into whichever control has input focus. This is how the
        /// on-screen keypads type into their boxes.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "keybd_event")]
        private static extern void user32_keybd_event(byte bVk, byte bScan, UInt32 dwFlags,
                                UIntPtr dwExtraInfo);

        /// <summary>
        /// High bit set means the key is down; low bit set means a toggle key such as Caps Lock is
        /// on.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetKeyState")]
        private static extern short user32_GetKeyState(int keyCode);

        /// <summary>
        /// Sends one half of a keystroke through user32. Where user32 has no keybd_event (Mono on
        /// Linux), the key-down half is typed into the text box focused when the key is processed.
        /// </summary>
        public static void keybd_event(byte bVk, byte bScan, UInt32 dwFlags, UIntPtr dwExtraInfo)
        {
            try
            {
                user32_keybd_event(bVk, bScan, dwFlags, dwExtraInfo);
            }
            catch (Exception ex) when (ex is EntryPointNotFoundException || ex is DllNotFoundException)
            {
                // Queued like the key event: it lands once the handler that sent it has returned.
                Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.IsHandleCreated)?
                    .BeginInvoke(new Action(() => TypeIntoFocusedBox(bVk, dwFlags != KEYEVENTF_KEYUP)));
            }
        }

        private static short GetKeyState(int keyCode)
        {
            try
            {
                return user32_GetKeyState(keyCode);
            }
            catch (Exception ex) when (ex is EntryPointNotFoundException || ex is DllNotFoundException)
            {
                return (short)(keyCode == VK_CAPITAL && _capsLock ? 1 : 0);
            }
        }

        private static bool _capsLock;
        private static bool _shift;

        private static void TypeIntoFocusedBox(byte key, bool down)
        {
            if (key == VK_SHIFT || key == VK_LSHIFT || key == VK_RSHIFT)
            {
                _shift = down;
                return;
            }
            if (!down) return;
            if (key == VK_CAPITAL)
            {
                _capsLock = !_capsLock;
                return;
            }
            Control focused = null;
            foreach (Form form in Application.OpenForms)
            {
                if (form.ContainsFocus) focused = form;
            }
            while (focused is ContainerControl container && container.ActiveControl != null) focused = container.ActiveControl;
            if (!(focused is TextBoxBase box)) return;

            string text = null;
            if (key >= VK_0 && key <= VK_9) text = ((char)key).ToString();
            else if (key >= VK_A && key <= VK_Z) text = (_shift ^ _capsLock) ? ((char)key).ToString() : ((char)(key + 32)).ToString();
            else
            {
                switch (key)
                {
                    case VK_SPACE: text = " "; break;
                    case VK_DOT: text = "."; break;
                    case VK_KOMA: text = ","; break;
                    case VK_MINUS: text = "-"; break;
                    case VK_EQUAL: text = "="; break;
                    case VK_SLASH: text = "/"; break;
                    case VK_SEMICOLON: text = ";"; break;
                    case VK_BACK_QUOTE: text = "'"; break;
                    case VK_BACK_SLASH: text = "\\"; break;
                    case VK_BRACKETSTART: text = "["; break;
                    case VK_BRACKETEND: text = "]"; break;
                    case VK_BACKSPACE:
                        if (box.SelectionLength == 0 && box.SelectionStart > 0) box.Select(box.SelectionStart - 1, 1);
                        box.SelectedText = "";
                        return;
                    case VK_DEL:
                        if (box.SelectionLength == 0) box.Select(box.SelectionStart, 1);
                        box.SelectedText = "";
                        return;
                    case VK_LEFT: box.Select(Math.Max(0, box.SelectionStart - 1), 0); return;
                    case VK_RIGHT: box.Select(Math.Min(box.TextLength, box.SelectionStart + 1), 0); return;
                    case VK_HOME: box.Select(0, 0); return;
                    case VK_END: box.Select(box.TextLength, 0); return;
                    case VK_TAB: box.Parent?.SelectNextControl(box, true, true, true, true); return;
                }
            }
            if (text != null) box.SelectedText = text;
        }

        /// <summary>
        /// This function handles all key presses send from on screen keyboard
        /// </summary>
        /// <param name="KeyValue"></param>
        public static void ExecuteKeyPressed(string KeyValue) //parameter is eitiher as munmber or special key name This funcion will always be called from another function in an ohterform like for customer details  ENTER KEY AS A PARAMETER INSTEAD
        {

            // Key names are matched in upper case, so "dot" and "DOT" act the same. Unknown names
            // send nothing.
            string action = KeyValue.ToUpper();  //Value to parameter means this function will take a parameter 
            //Always place the below code into a case correspondong to the key name not the actual key that was pressed
            switch (action)
            {
                //Numpad keys
                case "0":
                    keybd_event(VK_0, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_0, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    break;
                case "1":
                    keybd_event(VK_1, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_1, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    break;
                case "2":
                    keybd_event(VK_2, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_2, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    break;
                case "3":
                    keybd_event(VK_3, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_3, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    break;
                case "4":
                    keybd_event(VK_4, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_4, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    break;
                case "5":
                    keybd_event(VK_5, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_5, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    break;
                case "6":
                    keybd_event(VK_6, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_6, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    break;
                case "7":
                    keybd_event(VK_7, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_7, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    break;
                case "8":
                    keybd_event(VK_8, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_8, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    break;
                case "9":
                    keybd_event(VK_9, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_9, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    break;
                case "DOT":
                    keybd_event(VK_DOT, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_DOT, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    break;

                //"special" keys
                case "SPACE":
                    keybd_event(VK_SPACE, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_SPACE, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    break;
                case "BACK":
                    keybd_event(VK_BACKSPACE, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_BACKSPACE, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    break;
                case "ENTER":
                    keybd_event(VK_CR, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_CR, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    break;
                case "CTRL":
                    keybd_event(VK_CTRL, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_CTRL, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    break;
                case "HOME":
                    keybd_event(VK_HOME, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_HOME, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    break;
                case "LEFT":
                    keybd_event(VK_LEFT, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_LEFT, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    break;
                case "DOWN":
                    keybd_event(VK_DOWN, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_DOWN, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    break;
                case "RIGHT":
                    keybd_event(VK_RIGHT, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_RIGHT, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    break;
                case "TAB":
                    keybd_event(VK_TAB, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_TAB, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    break;
                case "'":
                    keybd_event(VK_BACKTICK, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_BACKTICK, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    // Shift acts once: after a character key is sent, a held left Shift is
                    // released.
                    ReleaseLeftShiftKey();
                    break;
                case "/":
                    keybd_event(VK_SLASH, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_SLASH, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    ReleaseLeftShiftKey();
                    break;
                case "-":
                    keybd_event(VK_MINUS, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_MINUS, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    ReleaseLeftShiftKey();
                    break;
                case "=":
                    keybd_event(VK_EQUAL, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_EQUAL, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    ReleaseLeftShiftKey();
                    break;
                case ";":
                    keybd_event(VK_SEMICOLON, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_SEMICOLON, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    ReleaseLeftShiftKey();
                    break;
                case "BACK_SLASH":
                    keybd_event(VK_BACK_SLASH, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_BACK_SLASH, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    ReleaseLeftShiftKey();
                    break;

                case "ESC":
                    keybd_event(VK_ESCAPE, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_ESCAPE, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    break;
                case "END":
                    keybd_event(VK_END, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_END, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    break;
                case "CAPS":
                    // CheckforCapsLock runs before the Caps Lock key is sent.
                    CheckforCapsLock();
                    keybd_event(VK_CAPITAL, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_CAPITAL, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    break;
                case "SHIFT":
                    PressLeftShiftKey();
                    break;
                case "ALT":
                    keybd_event(VK_ALT, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_ALT, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    break;
                case "DEL":
                    keybd_event(VK_DEL, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_DEL, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    break;
                case "KOMA":
                    keybd_event(VK_KOMA, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_KOMA, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    ReleaseLeftShiftKey();
                    break;
                case "UP":
                    keybd_event(VK_UP, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_UP, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    break;
                case "BRACKET_CLOSE":
                    keybd_event(VK_BRACKETEND, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_BRACKETEND, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    ReleaseLeftShiftKey();
                    break;

                case "BRACKET_START":
                    keybd_event(VK_BRACKETSTART, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_BRACKETSTART, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    ReleaseLeftShiftKey();
                    break;
                case "HASH":
                    keybd_event(VK_HASHSIGN, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_HASHSIGN, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    ReleaseLeftShiftKey();
                    break;
                case "`":
                    keybd_event(VK_BACKTICK, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_BACKTICK, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    ReleaseLeftShiftKey();
                    break;

                //alphabet keys
                case "A":
                    keybd_event(VK_A, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_A, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    ReleaseLeftShiftKey();
                    break;

                case "B":
                    keybd_event(VK_B, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_B, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    ReleaseLeftShiftKey();
                    break;

                case "C":
                    keybd_event(VK_C, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_C, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    ReleaseLeftShiftKey();
                    break;

                case "D":
                    keybd_event(VK_D, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_D, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    ReleaseLeftShiftKey();
                    break;

                case "E":
                    keybd_event(VK_E, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_E, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    ReleaseLeftShiftKey();
                    break;

                case "F":
                    keybd_event(VK_F, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_F, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    ReleaseLeftShiftKey();
                    break;

                case "G":
                    keybd_event(VK_G, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_G, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    ReleaseLeftShiftKey();
                    break;

                case "H":
                    keybd_event(VK_H, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_H, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    ReleaseLeftShiftKey();
                    break;

                case "I":
                    keybd_event(VK_I, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_I, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    ReleaseLeftShiftKey();
                    break;

                case "J":
                    keybd_event(VK_J, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_J, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    ReleaseLeftShiftKey();
                    break;

                case "K":
                    keybd_event(VK_K, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_K, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    ReleaseLeftShiftKey();
                    break;

                case "L":
                    keybd_event(VK_L, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_L, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    ReleaseLeftShiftKey();
                    break;

                case "M":
                    keybd_event(VK_M, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_M, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    ReleaseLeftShiftKey();
                    break;

                case "N":
                    keybd_event(VK_N, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_N, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    ReleaseLeftShiftKey();
                    break;

                case "O":
                    keybd_event(VK_O, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_O, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    ReleaseLeftShiftKey();
                    break;

                case "P":
                    keybd_event(VK_P, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_P, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    ReleaseLeftShiftKey();
                    break;

                case "Q":
                    keybd_event(VK_Q, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_Q, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    ReleaseLeftShiftKey();
                    break;

                case "R":
                    keybd_event(VK_R, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_R, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    ReleaseLeftShiftKey();
                    break;

                case "S":
                    keybd_event(VK_S, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_S, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    ReleaseLeftShiftKey();
                    break;

                case "T":
                    keybd_event(VK_T, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_T, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    ReleaseLeftShiftKey();
                    break;

                case "U":
                    keybd_event(VK_U, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_U, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    ReleaseLeftShiftKey();
                    break;

                case "V":
                    keybd_event(VK_V, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_V, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    ReleaseLeftShiftKey();
                    break;

                case "W":
                    keybd_event(VK_W, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_W, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    ReleaseLeftShiftKey();
                    break;

                case "X":
                    keybd_event(VK_X, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_X, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    ReleaseLeftShiftKey();
                    break;

                case "Y":
                    keybd_event(VK_Y, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_Y, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    ReleaseLeftShiftKey();
                    break;

                case "Z":
                    keybd_event(VK_Z, 0, 0, UIntPtr.Zero);
                    keybd_event(VK_Z, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
                    ReleaseLeftShiftKey();
                    break;



            }
        }

        private static void CapsLockOn()
        {

        }


        private static void CapsLockOff()
        {

        }

        /// <summary>
        /// True when GetKeyState returns any nonzero state for Caps Lock, meaning toggled on or
        /// held down.
        /// </summary>
        private static bool IsCapsLockOn()
        {
            return (((ushort)GetKeyState(VK_CAPITAL)) & 0xffff) > 0;
        }

        private static bool IsShiftKeyPressed()
        {
            return (Control.ModifierKeys & Keys.Shift) == Keys.Shift || _shift;
        }

        private static void CheckforCapsLock()
        {
            if (IsCapsLockOn())
            {
                CapsLockOff();
            }
            else
                CapsLockOn();

        }

        /// <summary>
        /// Releases any held Shift first, then presses left Shift down and leaves it down. The next
        /// character key releases it.
        /// </summary>
        private static void PressLeftShiftKey()
        {
            ReleaseLeftShiftKey();
            keybd_event(VK_LSHIFT, 0, 0, UIntPtr.Zero);

            if (IsCapsLockOn())
            {
                CapsLockOff();
            }
            else
                CapsLockOn();
        }

        /// <summary>
        /// Acts only while Windows reports Shift held, so calling it with Shift up does nothing.
        /// </summary>
        private static void ReleaseLeftShiftKey()
        {
            if (IsShiftKeyPressed())
            {
                keybd_event(VK_LSHIFT, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);

                if (IsCapsLockOn())
                {
                    CapsLockOn();
                }
                else
                    CapsLockOff();
            }
        }
    }
}
