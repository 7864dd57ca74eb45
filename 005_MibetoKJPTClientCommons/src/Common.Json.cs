/*
 * Converts between JSON text and entities with JavaScriptSerializer, builds filing record keys by
 * hashing the taxpayer number, voucher type and period dates through GetMD5Str, and turns dates
 * and cell text into submission forms. The key builders format dates with the invariant culture,
 * so the same inputs give the same key whatever the machine's culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web.Script.Serialization;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// Common：JSON 规则文本、申报记录主键与数值文本的转换
    /// </summary>
    public static partial class Common
    {
        /// <summary>
        /// JSON 文本转为实体集合；单个对象也得到只含一项的集合，空文本得到 null
        /// </summary>
        public static List<T> JsonToList<T>(string json)
        {
            // Null, empty or whitespace-only text gives null rather than an empty list, so callers
            // must check for null.
            if (string.IsNullOrWhiteSpace(json))
            {
                return null;
            }
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            string text = json.Trim();
            // A leading "[" after trimming marks an array. Otherwise the text is read as one
            // object and wrapped, so "{...}" gives a one-item list.
            if (text.StartsWith("["))
            {
                return serializer.Deserialize<List<T>>(text);
            }
            return new List<T> { serializer.Deserialize<T>(text) };
        }

        /// <summary>
        /// 验表规则的附加设置（SB_GY_JY.JDSZ，JSON 对象）：定位、规则类型、小数位等；空文本得到全空的设置
        /// </summary>
        public static VerificationOthersEntity VerificationOthers(string JDSZ)
        {
            if (string.IsNullOrWhiteSpace(JDSZ))
            {
                return new VerificationOthersEntity();
            }
            return new JavaScriptSerializer().Deserialize<VerificationOthersEntity>(JDSZ.Trim());
        }

        /// <summary>
        /// 申报记录的主键：纳税人识别号、凭证种类代码与所属期起止日（yyyyMMdd）连写后取 MD5，32 位大写，
        /// 同一户同一报表同一所属期总得到同一个键
        /// </summary>
        public static string GetApplyKey(string QYSH, string PZZLDM, DateTime SSKSRQ, DateTime SSJSRQ)
        {
            // The parts are joined without separators before hashing, and each date adds eight
            // digits.
            return GetMD5Str(QYSH + PZZLDM + SSKSRQ.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + SSJSRQ.ToString("yyyyMMdd", CultureInfo.InvariantCulture)).ToUpper();
        }

        /// <summary>
        /// 只按所属期止日的申报记录主键
        /// </summary>
        public static string GetApplyKey(string QYSH, string PZZLDM, DateTime SSJSRQ)
        {
            return GetMD5Str(QYSH + PZZLDM + SSJSRQ.ToString("yyyyMMdd", CultureInfo.InvariantCulture)).ToUpper();
        }

        /// <summary>
        /// 日期转为报文用的“yyyy-MM-dd”文本
        /// </summary>
        public static string ConvertToStringForJS(DateTime date)
        {
            return date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 单元格文本转为数值：去掉千分位、货币符号和百分号；空、“— —”、“*”为 0
        /// </summary>
        public static decimal ChangeCellqTONumericForCommon(string value)
        {
            // Only blank text returns 0 here. "— —", "*" and any other unparsable text reach
            // TryParse, fail there and also give 0, so nothing throws.
            if (string.IsNullOrWhiteSpace(value))
            {
                return 0;
            }
            // The currency symbol removed is the current culture's, while parsing uses the
            // invariant culture. Because every comma is stripped as a thousands separator, "1,5"
            // becomes 15.
            string text = value.Trim().Replace(",", "").Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Replace("%", "");
            decimal result;
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out result) ? result : 0;
        }
    }
}
