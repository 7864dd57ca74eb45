/*
 * Turns a relation type code into its bare name by reading the GLLXDMMC table and cutting off the
 * lettered prefix. GLLXDMMC rebuilds its shared dictionary on each call.
 */
using System.Collections.Generic;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class Common
    {
        /// <summary>
        /// 关联类型代码（"01"～"07"、"99"）转为申报报文用的关联类型名称：GLLXDMMC 中该代码的名称去掉字母标号（"A.控股关联" → "控股关联"）；未知代码为空串
        /// </summary>
        public static string GetGLLXValueA_G(string gllxdm)
        {
            Dictionary<string, string> dic = GLLXDMMC();
            if (string.IsNullOrEmpty(gllxdm) || !dic.ContainsKey(gllxdm))
            {
                return "";
            }
            string name = dic[gllxdm];
            // The text after the first dot is kept, so "A.控股关联" gives "控股关联".
            return name.Substring(name.IndexOf('.') + 1);
        }
    }
}
