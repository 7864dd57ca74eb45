namespace Mibeto.KJPT.Client.JRQY
{
    /// <summary>
    /// 财务报表类别代码（CWBBLBDM），与窗体打印、导出中的代码一一对应
    /// </summary>
    public static class SBCode
    {
        /// <summary>2013小企业会计准则类</summary>
        public const string IndiaRepayForForeignExchange_1001001 = "ZL1001003";
        /// <summary>2013一般企业</summary>
        public const string JYCBBaoGaoBiao_1001002 = "ZL1001001";
        /// <summary>银行类</summary>
        public const string YinHangXingYeBaoGaoBiao_1001036 = "ZL1001036";
        /// <summary>保险类</summary>
        public const string BaoXianXingYeBaoGaoBiao_1001038 = "ZL1001038";
        /// <summary>证券类</summary>
        public const string ZhengQuanXingYeBaoGaoBiao_1001037 = "ZL1001037";
        /// <summary>担保类</summary>
        public const string DanBao_1001024 = "ZL1001039";
        /// <summary>2005版财务报表</summary>
        public const string QiYeKuaiJiZhiDu2005_1001003 = "ZL1001002";
        /// <summary>事业单位（月报）</summary>
        public const string GongHuiGongZi20071108_1001039 = "ZL1001024";
        /// <summary>事业单位（年报）</summary>
        public const string BuCheShiJianGongZi20071123_ZL1001039 = "NZL1001024";
    }
}
