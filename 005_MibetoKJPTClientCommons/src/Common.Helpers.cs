using System;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// Date and number helpers that the report classes and modules call on Common.
    /// </summary>
    public static partial class Common
    {
        /// <summary>
        /// The first day of date's month (time of day dropped).
        /// </summary>
        public static DateTime FirstDayOfMonth(this DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1);
        }

        /// <summary>
        /// The last day of date's month (time of day dropped).
        /// </summary>
        public static DateTime LastDayOfMonth(this DateTime date)
        {
            return FirstDayOfMonth(date).AddMonths(1).AddDays(-1);
        }

        /// <summary>
        /// A report cell as a number, by the rule the report classes use: "*", "——", "-", null
        /// and "" are 0, thousands separators are dropped and a trailing % divides by 100; other
        /// text throws FormatException.
        /// </summary>
        public static double StrToDoubleTableValue(string strValue)
        {
            double ret = 0;
            if (strValue != "*" && strValue != "——" && strValue != "-" && !string.IsNullOrEmpty(strValue))
            {
                ret = strValue.IndexOf("%") != -1
                    ? double.Parse(strValue.Replace(",", "").Replace("%", "")) / 100
                    : double.Parse(strValue.Replace(",", ""));
            }
            return ret;
        }
    }
}
