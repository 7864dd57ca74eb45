/*
 * Shared helpers for reflection-based property copying between same-named entities, the stored
 * result of a code picker, lock-guarded random digit strings and amount text cleanup for
 * submissions. SDSNBTSZD only returns whatever was last stored in SDSNBTSZDResult.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// Common：实体复制、代码选择结果、随机数字串与金额文本的报文形式
    /// </summary>
    public static partial class Common
    {
        /// <summary>
        /// 报表模板的类别（作为 MBLB 的值）
        /// </summary>
        public enum TargetTaxType
        {
            SmallVAT
        }

        /// <summary>
        /// 把 source 的公共属性值按属性名复制到 target 的同名可写属性（类型可赋值时；两边可为不同代理命名空间的同名实体）
        /// </summary>
        public static void CopyToAll<T>(this object source, T target)
        {
            // A null source or target makes the copy a no-op rather than throwing.
            if (source == null || target == null)
            {
                return;
            }
            foreach (PropertyInfo p in source.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Properties are matched by name on the runtime types, so source and target may be
                // unrelated classes. Indexers, read-only targets and properties of incompatible
                // types are skipped silently.
                PropertyInfo t = target.GetType().GetProperty(p.Name, BindingFlags.Public | BindingFlags.Instance);
                if (p.CanRead && t != null && t.CanWrite && p.GetIndexParameters().Length == 0 && t.GetIndexParameters().Length == 0
                    && t.PropertyType.IsAssignableFrom(p.PropertyType))
                {
                    t.SetValue(target, p.GetValue(source, null), null);
                }
            }
        }

        /// <summary>
        /// 代码选择窗口（SDSGLBXZWindow）最近一次的结果
        /// </summary>
        internal static Dictionary<string, string> SDSNBTSZDResult;

        /// <summary>
        /// 代码选择窗口的结果：确定时为选中的“代码 → 名称”，清空时为空集合，取消时为 null
        /// </summary>
        public static Dictionary<string, string> SDSNBTSZD()
        {
            return SDSNBTSZDResult;
        }

        /// <summary>
        /// One shared Random is used because instances created in quick succession can produce the
        /// same sequence.
        /// </summary>
        private static readonly Random random = new Random();

        /// <summary>
        /// 指定位数的随机数字串（验证码）
        /// </summary>
        public static string GetRandomint(int length)
        {
            StringBuilder sb = new StringBuilder();
            // Random is not thread-safe, so the lock keeps concurrent callers from corrupting its
            // state.
            lock (random)
            {
                for (int i = 0; i < length; i++)
                {
                    // Next(0, 10) yields 0 to 9, so each position is one decimal digit. A length
                    // of 0 or less gives an empty string.
                    sb.Append(random.Next(0, 10));
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// 金额文本转为报文形式：去掉千分位和货币符号；空、“— —”、“*”为“0”
        /// </summary>
        public static string DataConvert(string value)
        {
            // " 1,234.50 " becomes "1234.50", and "— —" (with the space) and "*" become "0". Other
            // markers such as "-" pass through unchanged.
            if (string.IsNullOrWhiteSpace(value) || value.Trim() == "— —" || value.Trim() == "*")
            {
                return "0";
            }
            return value.Trim().Replace(",", "").Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "");
        }
    }
}
