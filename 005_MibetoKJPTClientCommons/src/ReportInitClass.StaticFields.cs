/*
 * Holds the process-wide state for report initialization as static fields of one partial class.
 * The lookup tables for countries, industries, enterprise types, taxpayer kinds and the reduction
 * list are filled once, by calls made from field initializers when the type is first initialized.
 * Within this file those initializers run top to bottom, so the country table is fetched before
 * the others. The nested dictionaries keyed by strings start empty and act as caches of tab items,
 * grids and combo-box positions that persist across report switches. The flags and string fields
 * are plain shared slots that any caller can read or overwrite.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using System.Collections.Generic;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表初始化
    /// </summary>
    public static partial class ReportInitClass
    {
        /// <summary>
        /// 纳税人性质字典集合
        /// </summary>
        public static Dictionary<string, string> dicNcpxx = new Dictionary<string, string>();
        /// <summary>
        /// 报表加载判断 某个企业是否加载好了
        /// </summary>
        private static bool IsOrSDSANBA000000 = false;
        /// <summary>
        /// 国家字典
        /// </summary>
        private static Dictionary<string, string> dicGJZD = Common.GJDQDMMC();
        /// <summary>
        /// 行业字典
        /// </summary>
        public static Dictionary<string, string> dicHYMX = GetHYMX();
        /// <summary>
        /// 企业类型
        /// </summary>
        public static Dictionary<string, string> dicGetqylx = Getqylx();

        /// <summary>
        /// 减免地字集合
        /// </summary>
        public static List<US_CSGLEntity> dicJMDZB = GetJMDZB();
        /// <summary>
        /// 关于合计项的行的加载情况
        /// </summary>
        public static Dictionary<string, Dictionary<string, System.Windows.Controls.TabItem>> dicLoadingMode = new Dictionary<string, Dictionary<string, System.Windows.Controls.TabItem>>();

        /// <summary>
        /// 切换报表时，加载过的表格
        /// </summary>
        public static Dictionary<string, Dictionary<string, ReportDataGrid<SB_MBBEntity>>> dicLoadingRdg = new Dictionary<string, Dictionary<string, ReportDataGrid<SB_MBBEntity>>>();

        /// <summary>
        /// 纳税人性质字典集合
        /// </summary>
        public static Dictionary<string, string> dicmbksqylx = Getmbqylx();
        /// <summary>
        /// 行业明细代码
        /// </summary>
        public static string HYMXDM = "";

        /// <summary>
        /// 启用最高行税率
        /// </summary>
        public static string qykjzd = "";
        /// <summary>
        /// 只启用最低行税率
        /// </summary>
        public static string tdywbz = "";

        /// <summary>
        /// 判断是否小计，适用于A105060的第8行单元格
        /// </summary>
        public static string A105060_8H = "";
        /// <summary>
        /// 判断是否汇总，适用于A105060的第8行单元格
        /// </summary>
        public static string A105060QYNDZGJYJFLJJZYHNDKCE = "";

        /// <summary>
        /// 判断是否小计，适用于A107030的第8行单元格
        /// </summary>
        public static string A107030_8H = "";
        /// <summary>
        /// 判断是否汇总，适用于A107030的第11行单元格
        /// </summary>
        public static string A107030_11H = "";

        /// <summary>
        /// 判断是否汇总，适用于A107050的第11行单元格
        /// </summary>
        public static string A107050SYNDKJZYHNDDMDSEHJ = "";

        /// <summary>
        /// 判断是否汇总，适用于A108020的第31行单元格
        /// </summary>
        public static string A108020JZYHNDNBDSJKSEHJ = "";

        /// <summary>
        /// 判断是否汇总，适用于A108030的第34行单元格
        /// </summary>
        public static string A108030JZYHNDDMDJWSDYJSDSEHJ = "";

        /// <summary>
        /// Eight fixed report codes are kept in a private list. Looking up a code in a List is a
        /// linear scan, which costs little at this size. Only the field reference is private, so
        /// code inside the class can still add or remove codes at run time.
        /// </summary>
        private static List<string> listWorkRead = new List<string>() { "A000000", "A100000", "A105000", "A105050", "A105080", "A106000", "A109000", "A109010" };

        /// <summary>
        /// 切换表格加载前
        /// </summary>
        public static bool IsTrueOrFalse = false;
        /// <summary>
        /// 报表中控件对应字典集合 现在只是用于报表的切换
        /// </summary>
        public static Dictionary<string, US_CSGLEntity> dicChangeReportControl = new Dictionary<string, US_CSGLEntity>();

        /// <summary>
        /// 报表中下拉框所在行及下拉框对应的最上层XH
        /// </summary>
        public static Dictionary<string, Dictionary<string, Dictionary<string, Dictionary<string, string>>>> ReportComboxData = new Dictionary<string, Dictionary<string, Dictionary<string, Dictionary<string, string>>>>();

        /// <summary>
        /// 纳税人信息报表中下拉框所在列及下拉框对应的XH
        /// </summary>
        public static Dictionary<string, Dictionary<string, Dictionary<string, Dictionary<string, string>>>> ReportComboxDataByRow = new Dictionary<string, Dictionary<string, Dictionary<string, Dictionary<string, string>>>>();

        /// <summary>
        /// These three public strings start empty and, being static, keep whatever was last
        /// assigned for the life of the process. A value written while one report loads is still
        /// seen when another is shown unless something resets it.
        /// </summary>
        public static string GetSDSA00000LS = "";
        public static string GetSDS_TBBDLS = "";
        /// <summary>
        /// Like the two fields above, this string starts empty and is shared by every caller.
        /// </summary>
        public static string GetDataSDSANBLS = "";
    }
}
