namespace Mibeto.KJPT.ClientEntity
{
    #region 境外分支机构弥补亏损明细表 表结构
    /// <summary>
    /// Per-country row of prior unrecovered and carried-forward foreign tax. The yqjzwmbsjkseqwn to yqjzwmbsjkseqyn and
    /// jzhndmbsjkseqsin to jzhndmbsjkseqyn slots are positional and must stay in order.
    /// </summary>
    public class JWFZJGMBKSMXBEntity
    {
        public string gjdq { get; set; }

        public string gjhdqmc { get; set; } //国家（地区）名称

        public string yqndjzwmbfsjkse { get; set; }

        public string bnfsfsjkse { get; set; }

        public string bnmbyqfsjkse { get; set; }

        public string jzhndmbfsjkse { get; set; }

        public string yqjzwmbsjkseqwn { get; set; }

        public string yqjzwmbsjkseqsin { get; set; }

        public string yqjzwmbsjkseqsann { get; set; }

        public string yqjzwmbsjkseqen { get; set; }

        public string yqjzwmbsjkseqyn { get; set; }

        public string yqjzwmbsjksexj { get; set; }

        public string bnfssjkse { get; set; }

        public string bnmbyqsjkse { get; set; }

        public string jzhndmbsjkseqsin { get; set; }

        public string jzhndmbsjkseqsann { get; set; }

        public string jzhndmbsjkseqen { get; set; }

        public string jzhndmbsjkseqyn { get; set; }

        public string jzhndmbsjksebn { get; set; }

        public string jzhndmbsjksexj { get; set; }

    }

    #endregion
}
