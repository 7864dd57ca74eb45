namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// Pinyin of a text, as the company list sorts by it (Common.CompanyListInit).
    /// </summary>
    public static class ChineseToPinYin
    {
        /// <summary>
        /// Each character above 127 becomes its first pinyin reading without the tone digit;
        /// other characters, and those ChineseChar cannot read, stay as they are.
        /// </summary>
        public static string ToPinYin(string str)
        {
            string r = "";
            if (string.IsNullOrEmpty(str))
            {
                return r;
            }
            foreach (char obj in str)
            {
                try
                {
                    if (obj > 127)
                    {
                        Microsoft.International.Converters.PinYinConverter.ChineseChar chineseChar = new Microsoft.International.Converters.PinYinConverter.ChineseChar(obj);
                        string t = chineseChar.Pinyins[0].ToString();
                        r += t.Substring(0, t.Length - 1);
                    }
                    else
                    {
                        r += obj.ToString();
                    }
                }
                catch
                {
                    r += obj.ToString();
                }
            }
            return r;
        }
    }
}
