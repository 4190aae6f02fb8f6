/*
 * Date helpers that move a DateTime to a week, month or year boundary, plus string helpers for
 * checking Base64 and for stripping an escaped, quoted string.
 */
using System;
using System.Text.RegularExpressions;

namespace MelroLor.SharedObjects.ReportInfra.Extensions
{
    public static class DateTimeExtensions
    {
        public static DateTime StartOfWeek(this DateTime dt, DayOfWeek startOfWeek)
        {
            // The +7 keeps the difference non-negative before the modulo. For a Wednesday with a
            // Monday start, (7+2)%7 is 2, which steps back to Monday. With a Saturday start,
            // (7-3)%7 is 4, which steps back to the previous Saturday.
            int diff = (7 + (dt.DayOfWeek - startOfWeek)) % 7;
            return dt.AddDays(-1 * diff).Date;
        }

        /// <summary>
        /// Returns the last day of the week that starts on startOfWeek, at midnight.
        /// </summary>
        public static DateTime EndOfWeek(this DateTime dt, DayOfWeek startOfWeek)
        {
            return dt.StartOfWeek(startOfWeek).AddDays(6).Date;
        }

        public static DateTime FirstDayOfMonth(this DateTime dt)
        {
            // Unlike Yesterday and Tomorrow, the month and year helpers drop the time of day and
            // return midnight.
            return new DateTime(dt.Year, dt.Month, 1);
        }

        public static DateTime LastDayOfMonth(this DateTime dt)
        {
            // Adding a month to the 1st and stepping back one day handles varying month lengths.
            // For February in a leap year, this gives March 1, then February 29.
            DateTime udt = new DateTime(dt.Year, dt.Month, 1).AddMonths(1);
            return udt.AddDays(-1);
        }

        public static DateTime FirstDayOfYear(this DateTime dt)
        {
            return new DateTime(dt.Year, 1, 1);
        }

        public static DateTime LastDayOfYear(this DateTime dt)
        {
            DateTime udt = new DateTime(dt.Year + 1, 1, 1);
            return udt.AddDays(-1);
        }

        public static DateTime Yesterday(this DateTime dt)
        {
            return dt.AddDays(-1);
        }

        public static DateTime Tomorrow(this DateTime dt)
        {
            return dt.AddDays(1.0);
        }
    }

    public static class StringExtensions
    {
        public static bool IsBase64Encoded(this string value)
        {
            try
            {
                Convert.FromBase64String(value);
                // Decoding must succeed, and the length without spaces must be a multiple of 4. A
                // null value throws inside the try and returns false.
                return (value.Replace(" ", string.Empty).Length % 4 == 0); 
            }
            catch
            {
                return false;
            }
        }

        public static string UnEscapeString(this string inputString)
        {
            string returnString = Regex.Unescape(inputString);
            // Removes the first and last characters after unescaping, so "\"abc\"" becomes abc.
            // The unescaped text needs at least two characters, or the second Substring throws.
            returnString = returnString.Substring(1);
            returnString = returnString.Substring(0, returnString.Length -1);
            return returnString;
        }
    }
}
