using System.Drawing;
using System.Windows.Forms;

namespace MelroLor.SharedObjects.Models
{
    public static class Helper
    {
        /// <summary>
        /// A panel of the given size and place for one page of menu or offer buttons.
        /// </summary>
        public static Panel CreateMenuPanel(int width, int height, Point location)
        {
            return new Panel
            {
                Width = width,
                Height = height,
                Location = location
            };
        }
    }
}
