/*
 * Plain holder of six string auto-properties; every value, ISYBNSR included, is kept as text, with
 * no parsing or notification.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 增值税预缴税款表表头
    /// </summary>
    public class ZZSYJSKBT
    {
        public string SKSSQQ { get; set; }
        public string SKSSQZ { get; set; }
        public string ISYBNSR { get; set; }
        public string XMBH { get; set; }
        public string XMMC { get; set; }
        public string XMDZ { get; set; }
    }
}
