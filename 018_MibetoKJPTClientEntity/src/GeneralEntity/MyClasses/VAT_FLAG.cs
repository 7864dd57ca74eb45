/*
 * Fourteen string markers, null until set. ZBBZ and FB1BZ also appear in SMALL_FLAG, but the two
 * classes are unrelated types, so one cannot stand in for the other.
 */
using System;

namespace Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses
{
    /// <summary>
    /// 增值税申报表填写标志
    /// </summary>
    public class VAT_FLAG
    {
        public string ZBBZ { get; set; }
        public string FB1BZ { get; set; }
        public string FB2BZ { get; set; }
        public string FB4BZ { get; set; }
        public string GDZCBBZ { get; set; }
        public string YSFPBZ { get; set; }
        public string HGWSBZ { get; set; }
        public string CPYBZ { get; set; }
        public string YNSEBZ { get; set; }
        public string YNSEBZMX1 { get; set; }
        public string BFCPXSTJB { get; set; }
        public string JSMSSBMXB { get; set; }
        public string DXQYXX { get; set; }
        public string HZNSQY { get; set; }
    }
}
