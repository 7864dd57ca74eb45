/*
 * Plain holder of three string auto-properties, with no change notification or validation.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 增值税汇总纳税分支机构
    /// </summary>
    public class ZZSHZNSFJZGEntity
    {
        public string fzjgNsrsbh { get; set; }
        public string fzjgMc { get; set; }
        public string fzjgDjxh { get; set; }
    }
}
