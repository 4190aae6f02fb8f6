/*
 * Text helpers for order data. One turns a string into a JSON string literal. The other builds a
 * multi-line label for a basket item from its name, synonym, meal parts and accessories. Each name
 * line reads "name,synonym", optional accessories read "+Nx name", and required ones read "+
 * name".
 */
using MelroLor.SharedObjects.JECommon.JEFormat;
using System;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;

namespace MelroLor.SharedObjects.JustEatOrders.Helpers
{
    public static class DataFormatter
    {
        public static string ConvertStringJsonFormat(string str)
        {
            // The serializer writes the string as a quoted, escaped JSON literal, so a"b becomes
            // "a\"b" with its surrounding quotes.
            var dcjs = new DataContractJsonSerializer(typeof(string));
            var ms = new MemoryStream();
            dcjs.WriteObject(ms, str);
            return Encoding.UTF8.GetString(ms.ToArray(), 0, (int)ms.Length);
        }

        public static string FormatItemName(BasketItem basketItem)
        {
            try
            {
                string basketItemName = string.Format("{0},{1}", basketItem.Name, basketItem.Synonym);

                // With meal parts, only the parts' accessories are listed and the item's own are
                // not. For example, item Menu,M with part Burger,B and 2 optional Cheese gives
                // "Menu,M\nBurger,B\n+2x Cheese\n", with a newline after each part.
                if (basketItem.MealParts.Length > 0)
                {
                    basketItemName += "\n";

                    foreach (var mealPart in basketItem.MealParts)
                    {
                        basketItemName += string.Format("{0},{1}", mealPart.Name, mealPart.Synonym);

                        foreach (var optionalAccessory in mealPart.OptionalAccessories)
                        {
                            basketItemName = string.Format("{0}\n+{1}x {2}", basketItemName, optionalAccessory.Quantity, optionalAccessory.Name);
                        }

                        foreach (var requiredAccessory in mealPart.RequiredAccessories)
                        {
                            basketItemName = string.Format("{0}\n+ {1}", basketItemName, requiredAccessory.Name);
                        }

                        basketItemName += "\n";
                    }
                }
                else
                {
                    basketItemName = string.Format("{0},{1}", basketItem.Name, basketItem.Synonym);

                    foreach (var optionalAccessory in basketItem.OptionalAccessories)
                    {
                        basketItemName = string.Format("{0}\n+{1}x {2}", basketItemName, optionalAccessory.Quantity, optionalAccessory.Name);
                    }

                    foreach (var requiredAccessory in basketItem.RequiredAccessories)
                    {
                        basketItemName = string.Format("{0}\n+ {1}", basketItemName, requiredAccessory.Name);
                    }
                }

                return basketItemName;
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
            // Any exception, such as a null MealParts or accessory list, is logged and yields an
            // empty string.
            return "";
        }
    }
}
