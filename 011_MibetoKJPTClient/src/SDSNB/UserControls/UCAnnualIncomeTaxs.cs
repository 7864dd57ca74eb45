/*
 * Converts a table cell's text into a double: the "*" and "——" marks and empty text give 0, commas
 * are stripped, and percentages are divided by 100.
 */
using Mibeto.KJPT.Client.Commons;
using NPOI.SS.UserModel;
using System;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    public partial class UCAnnualIncomeTaxs : UserControl
    {
        /// <summary>
        /// 字符转换成table数值
        /// </summary>
        private double StrToDoubleTableValue(string strValue)
        {
            try
            {
                double doubleRetValue = 0;
                // Any other text gives 0 only when null or empty.
                if (strValue != "*" && strValue != "——")
                {
                    if (!string.IsNullOrEmpty(strValue) && strValue.IndexOf("%") != -1)
                    {
                        // Example: "1,250.5%" becomes "1250.5", then 12.505.
                        doubleRetValue = double.Parse(strValue.Replace(",", "").Replace("%", "")) / 100;
                    }
                    else if (!string.IsNullOrEmpty(strValue))
                    {
                        doubleRetValue = double.Parse(strValue.Replace(",", ""));
                    }
                }
                return doubleRetValue;
            }
            catch (Exception)
            {
                // Text that does not parse as a number rethrows its exception to the caller.
                throw;
            }
        }
    }
}
