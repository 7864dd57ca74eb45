/*
 * Three plain property bags with no behaviour. A000000MX1 and A000000MX2 both carry mxuuid, jjxz
 * and tzbl under the same names. ReportRow is a generic row with an Id and six untyped String
 * cells, L1 to L6.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    #region 股东

    public class A000000MX1
    {
        /// <summary>
        /// A new instance has mxuuid set to null, as with every String member here, until a caller
        /// assigns it. Nothing in these classes generates or checks it.
        /// </summary>
        public String mxuuid { get; set; }

        public String gdmc { get; set; }

        public String sfzjzlDm { get; set; }

        public String zjhm { get; set; }

        public String jjxz { get; set; }

        public String tzbl { get; set; }

        public String gjdqDm { get; set; }
    }

    #endregion

    #region 被投资单位

    public class A000000MX2
    {
        public String mxuuid { get; set; }

        public String btznsrmc { get; set; }

        public String nsrsbh { get; set; }

        public String djxh { get; set; }

        public String jjxz { get; set; }

        public String tzbl { get; set; }

        public String tzze { get; set; }

        public String zcdz { get; set; }
    }

    #endregion

    #region 一般的表格控件
    public class ReportRow
    {
        public String Id { get; set; }
        public String L1 { get; set; }
        public String L2 { get; set; }
        public String L3 { get; set; }
        public String L4 { get; set; }
        public String L5 { get; set; }
        public String L6 { get; set; }
    }
    #endregion


}
