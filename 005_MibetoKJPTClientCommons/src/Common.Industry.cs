using System.Collections.Generic;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class Common
    {
        /// <summary>
        /// The industry type of an industry detail code, as one entry: "01" 工业 for mining,
        /// manufacturing and power, heat, gas and water supply (divisions 06 to 46 of the national
        /// industry classification), otherwise "02" 非工业. The small and thin-profit checks read
        /// the first key to choose the industrial staff and asset limits.
        /// </summary>
        public static Dictionary<string, string> GetHyLXForSSYHMXDM(string sshymxdm)
        {
            int division;
            string code = (sshymxdm ?? "").Trim();
            bool industrial = code.Length >= 2 && int.TryParse(code.Substring(0, 2), out division) && division >= 6 && division <= 46;
            Dictionary<string, string> type = new Dictionary<string, string>();
            if (industrial) type.Add("01", "工业");
            else type.Add("02", "非工业");
            return type;
        }
    }
}
