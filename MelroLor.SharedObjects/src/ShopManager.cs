/*
 * Works out the current trading day as a 24-hour window that opens at the configured start time.
 * The result goes into the shared ShopOpeningTime and ShopClosingTime fields, which keep their
 * previous values until CalculateRestaurantTiming runs or when parsing fails.
 */
using System;

namespace MelroLor.SharedObjects
{
    public static class ShopManager
    {
        public static DateTime ShopOpeningTime;
        public static DateTime ShopClosingTime;
        public static string ShopStartTime = Settings.StartTime;
        private static string _shopEndTime = Settings.EndTime;

       

        public static void  CalculateRestaurantTiming()
        {
            try
            {
                // Reads characters 0-1, 3-4 and 6-7 of ShopStartTime, so it needs HH?MM?SS text;
                // shorter or non-numeric text throws here before any field changes.
                DateTime startTime = new DateTime(Convert.ToInt32(DateTime.Now.Year), Convert.ToInt32(DateTime.Now.Month), Convert.ToInt32(DateTime.Now.Day), Convert.ToInt32(ShopStartTime.Substring(0, 2)), Convert.ToInt32(ShopStartTime.Substring(3, 2)), Convert.ToInt32(ShopStartTime.Substring(6, 2)));
                // Before today's start time the trading day began yesterday, e.g. start 06:00:00
                // at 03:00 gives opening yesterday 06:00 and closing today 06:00.
                if (DateTime.Now.Subtract(startTime).TotalSeconds < 0)
                {
                    ShopOpeningTime = DateTime.Now.Date.AddDays(-1);
                    ShopClosingTime = DateTime.Now.Date; 
                }
                else
                {
                    ShopOpeningTime = DateTime.Now.Date;
                    ShopClosingTime = DateTime.Now.Date.AddDays(1);
                }
               
                ShopOpeningTime = ShopOpeningTime.AddHours(Convert.ToInt32(ShopStartTime.Substring(0, 2)));
                ShopOpeningTime = ShopOpeningTime.AddMinutes(Convert.ToInt32(ShopStartTime.Substring(3, 2)));
                ShopOpeningTime = ShopOpeningTime.AddSeconds(Convert.ToInt32(ShopStartTime.Substring(6, 2)));
                
                // Closing also adds the start time, not an end time, so it always lands exactly
                // one day after opening.
                ShopClosingTime = ShopClosingTime.AddHours(Convert.ToInt32(ShopStartTime.Substring(0, 2)));
                ShopClosingTime = ShopClosingTime.AddMinutes(Convert.ToInt32(ShopStartTime.Substring(3, 2)));
                ShopClosingTime = ShopClosingTime.AddSeconds(Convert.ToInt32(ShopStartTime.Substring(6, 2)));
            }
            catch (Exception ex)
            { 
                ErrorManager.WriteToErrorLog(ex.Message , ex.StackTrace, "CalculateRestaurantTiming in Order Form"); 
            }
        }
    }
}
