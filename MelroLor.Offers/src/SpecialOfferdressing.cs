using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EasyPosButtonLib;

namespace MelroLor.Offers
{
    /// <summary>
    /// The options form for an item taken as a line of a special offer: the Dressing form with the offer's
    /// free dressings as the included ones, and only the offer's size and model to choose ("-1" leaves it
    /// open).
    /// </summary>
    public class SpecialOfferdressing : Dressing
    {
        private readonly string offerSizeNumber;
        private readonly string offerModelNumber;

        public SpecialOfferdressing(string menuNumber, string menuName, int totalFreeDressing, string yesNoDressing, string incHalfOption,
            List<string> menuIds, List<string> menuNames, List<int> freeDressings, string mainMenuId, string sizeNumber, string modelNumber)
            : base(menuNumber, menuName, totalFreeDressing, yesNoDressing, incHalfOption, menuIds, menuNames, freeDressings, mainMenuId, "")
        {
            offerSizeNumber = sizeNumber;
            offerModelNumber = modelNumber;
            // Runs after Dressing's own Load has put up every size and model of the item.
            Load += SpecialOfferdressing_Load;
        }

        private void SpecialOfferdressing_Load(object sender, EventArgs e)
        {
            KeepOnly(pnlSize, offerSizeNumber);
            KeepOnly(pnlModel, offerModelNumber);
        }

        /// <summary>
        /// Takes every button but the offer's one off the panel and selects that one.
        /// </summary>
        private static void KeepOnly(Panel panel, string number)
        {
            if (number == "-1")
                return;
            foreach (EasyPosButton button in panel.Controls.OfType<EasyPosButton>().ToList())
            {
                if (button.AccessibleDescription != number)
                {
                    panel.Controls.Remove(button);
                    button.Dispose();
                }
                else
                {
                    button.PerformClick();
                }
            }
        }
    }
}
