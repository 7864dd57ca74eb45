/*
 * Adds a string extension that rewrites numbers written in scientific notation as plain decimal
 * text, passing other strings through unchanged.
 */
using System;
using System.Windows.Forms;
using Mibeto.KJPT.Client.Server;
using System.Globalization;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System.Security.Principal;

namespace Mibeto.KJPT.Client.Commons
{
  public static partial class GetReportBaseData
  {
    /// <summary>
    /// 扩展方法 科学计数法转换为十进制字符串
    /// </summary>
    public static string ScientificNotationToDecimalString(this string value)
    {
      string sValue = value;
      if (string.IsNullOrEmpty(value))
        return value;

      if (value.IndexOf("E") > -1 || value.IndexOf("e") > -1)
      {
        // Float style accepts the exponent, so "1.5E-3" becomes "0.0015" using the current
        // culture's separators; any non-numeric text containing an E throws FormatException.
        sValue = Convert.ToDecimal(decimal.Parse(value, NumberStyles.Float)).ToString();
      }
      return sValue;
    }
  }
}
