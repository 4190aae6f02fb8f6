using System.Windows.Forms;
using MelroLor.SharedObjects.Enums;
using MelroLor.SharedObjects;

namespace MelroLor.Offers
{
    public partial class Dressing : Form
    {
        /// <summary>
        /// Being a struct, each assignment or pass copies all six fields, so changing a field on a
        /// copy never updates the stored entry.
        /// </summary>
        struct SelectedToppingList
        {
            public int ButtonId;
            public string ButtonName;
            public string ButtonColor;
            public string ButtonPiccture;
            public string ButtonDescription;
            public string SecondLanguageText;
        }
    }
}
