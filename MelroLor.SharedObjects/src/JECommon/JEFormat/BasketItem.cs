namespace MelroLor.SharedObjects.JECommon.JEFormat
{
    /// <summary>
    /// One item of a Just Eat basket: a dish, or a meal made of parts, with its extras.
    /// </summary>
    public class BasketItem
    {
        public string Name { get; set; }
        public string Synonym { get; set; }
        public MealPart[] MealParts { get; set; }
        public Accessory[] OptionalAccessories { get; set; }
        public Accessory[] RequiredAccessories { get; set; }
    }

    public class MealPart
    {
        public string Name { get; set; }
        public string Synonym { get; set; }
        public Accessory[] OptionalAccessories { get; set; }
        public Accessory[] RequiredAccessories { get; set; }
    }

    public class Accessory
    {
        public int Quantity { get; set; }
        public string Name { get; set; }
    }
}
