namespace MelroLor.SharedObjects.Models
{
    /// <summary>
    /// What the till keeps about a menu item, as JSON in its button's Tag.
    /// </summary>
    public class MelroLorButtonInformation
    {
        public string menuItemSecondLangName;
        public string quickFindCode;
        public short hasActiveToppings;
        public short hasMultiplePrices;
        public short labelPrinterNo;
        public short kitchenScreenNo;
        public short kitchenPrinterNo1;
        public short kitchenPrinterNo2;
        public short kitchenPrinterNo3;
        public short kitchenPrinterNo4;
        public short vatSettings;
        public int dressingIndex;
        public int buttonIndex;
        public double vatAmount;
    }
}
