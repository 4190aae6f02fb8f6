/*
 * Groups button appearance values and menu order-type values into two nested value-type structs
 * with no behavior.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MelroLor.Forms
{
    public partial class MenuSettings : Form
    {
        #region default ButtonStyle
        
        /// <summary>
        /// Assignment copies the struct, so edits to a copy leave the original unchanged.
        /// </summary>
        public struct ButtonStyle
        {
            public int ButtonWidth;
            public int ButtonHeight;
            public int ButtonCorner;
            public int ButtonFont;
            public Color Color1;
            public Color Color2;
            public Color Color3;
            public Color ForeColor;
        }
        /// <summary>
        /// A default instance holds null in the string and zero in each short.
        /// </summary>
        public struct MenuOrderType
        {
            public string default_order_type;
            public short Inc_delivery;
            public short inc_Collection;
            public short inc_Takeaway;
            public short inc_eatin;
        }
        #endregion
    }
}
