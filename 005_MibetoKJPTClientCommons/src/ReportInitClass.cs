/*
 * Converts incoming GNZJ values into fixed PZZLDM codes, flags which of those codes get special
 * handling, and copies fetched financial statement rows into report grid templates. SetPZZLDM does
 * the code conversion; IsSmartReport and GetlongJK answer yes/no questions about a GNZJ or a
 * converted code. ISGoodAccountingYW asks the user whether to fetch from the external finance
 * software. ReportDataBaseBZGoodAccounting checks the fetched object, and ReportWriteDataBaseGood
 * passes it to WriteDemoDatabaseYBQYGOod, which fills the balance sheet, income statement and cash
 * flow grids by matching normalized item names. GetChangeReportControl refills the shared static
 * dicChangeReportControl from server configuration, and ScientificNotationToDecimalString rewrites
 * exponent-form amounts as plain decimals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表初始化类
    /// </summary>
    public static partial class ReportInitClass
    {
        #region 定义类级变量

        /// <summary>
        /// 公共报表数据源
        /// </summary>
        public static object PublicReportDataBase;



        /// <summary>
        /// 优惠取数参数
        /// </summary>
        public static List<VATYGZSFMXB> dicVATYGZSFMXB;

        /// <summary>
        /// 定义相关ComBox控件字典
        /// </summary>
        private static Dictionary<string, string> dicComBoxReportValue;

        /// <summary>
        /// ComBox控件帮助
        /// </summary>
        private static List<US_CSGLEntity> ListComBoxReportValue;


        /// <summary>
        /// 写入数据库时ComBox的 SCBM 与相对应ComBox控件
        /// </summary>
        public static Dictionary<string, Dictionary<string, Dictionary<string, string>>> WriteDateBaseCombox;

        #endregion

        #region 判断数据库是否存在


        /// <summary>
        /// 好会计取数据库是否存在
        /// <param name="_PZZLDM">凭证种类代码</param>
        /// <param name="ReportDataBase">报表数据库</param>
        /// <param name="returnMessage">报错信息内容</param>
        /// </summary>
        public static bool ReportDataBaseBZGoodAccounting(string _PZZLDM, object ReportDataBase, ref string returnMessage)
        {
            try
            {
                bool reBool = true;
                // Only the two listed codes are validated. Every other PZZLDM passes with true
                // whatever ReportDataBase holds, including null.
                switch (_PZZLDM)
                {
                    case "ZL1001003":
                    case "ZL1001001":
                        // The `as` cast gives null for any other runtime type, so an object of the
                        // wrong shape fails the check instead of throwing an InvalidCastException.
                        Dictionary<string, List<object[]>> pairsReportValue = ReportDataBase as Dictionary<string, List<object[]>>;
                        // A wrong type and an empty dictionary both fail. For example, a plain
                        // string passed as ReportDataBase fails the cast, and because
                        // string.ToString returns the string itself, that text becomes
                        // returnMessage.
                        if (pairsReportValue != null && pairsReportValue.Count > 0)
                        {
                            // On success returnMessage is left as the caller passed it, so callers
                            // should read it only when the result is false.
                            reBool = true;
                        }
                        else
                        {
                            // When ReportDataBase is null, a fixed message is used
                            // instead of its ToString text.
                            returnMessage = ReportDataBase != null ? ReportDataBase.ToString() : "未获取到报表数据";
                            reBool = false;
                        }
                        break;
                    default:
                        // The default branch treats unknown codes as valid without looking at the
                        // data.
                        reBool = true;
                        break;
                }
                return reBool;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 写入本地数据库

        /// <summary>
        /// 报表数据写入本地数据库
        /// </summary>
        /// <param name="PZZLDM"></param>
        /// <param name="ReportDataBase"></param>
        public static void ReportWriteDataBaseGood(string PZZLDM, object ReportDataBase, Dictionary<string, Dictionary<object, object>> dicReports)
        {
            // A null data object writes nothing. The object's type is not checked here;
            // WriteDemoDatabaseYBQYGOod checks it.
            if (ReportDataBase == null)
                return;

            // Only ZL1001001 is written. ZL1001003 passes ReportDataBaseBZGoodAccounting but falls
            // to the default branch here, so nothing is written for it.
            switch (PZZLDM)
            {
                case "ZL1001001":
                    WriteDemoDatabaseYBQYGOod(dicReports, PZZLDM, ReportDataBase);
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region 一般企业所得税年度纳税申报表好会计

        /// <summary>
        /// Copies fetched statement rows into the matching template grids in dicReports. The
        /// fetched data must be a Dictionary&lt;string, List&lt;object[]&gt;&gt;, keyed by "zcfzb",
        /// "lrb" or "xjllb". The grids are looked up by their ITEMNANE, and row values are written
        /// onto the first template row whose trimmed name matches the fetched name after
        /// punctuation normalization.
        /// </summary>
        private static void WriteDemoDatabaseYBQYGOod(Dictionary<string, Dictionary<object, object>> dicReports, string PZZLDM, object DataBase)
        {
            try
            {
                // Data of any other type makes the method return silently, without an error or
                // message.
                Dictionary<string, List<object[]>> pairsReportValue = DataBase as Dictionary<string, List<object[]>>;
                if (pairsReportValue == null)
                    return;
                // Flattens every inner dictionary of dicReports into one lookup from template
                // ITEMNANE to its grid. Each inner key is cast to SB_BBMBEntity and each value to
                // ReportDataGrid<SB_MBBEntity>.
                Dictionary<string, ReportDataGrid<SB_MBBEntity>> tableys = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();
                foreach (var item in dicReports)
                {
                    foreach (var item2 in item.Value)
                    {
                        SB_BBMBEntity BBMBEntity = item2.Key as SB_BBMBEntity;
                        // When two templates share an ITEMNANE, the first one met while iterating
                        // is kept and later ones are ignored.
                        if (!tableys.ContainsKey(BBMBEntity.ITEMNANE))
                        {
                            ReportDataGrid<SB_MBBEntity> rData = item2.Value as ReportDataGrid<SB_MBBEntity>;
                            tableys.Add(BBMBEntity.ITEMNANE, rData);
                        }
                    }
                }
                // Keys other than the three handled cases have no default branch, so their rows
                // are skipped without notice.
                foreach (var item in pairsReportValue)
                {
                    switch (item.Key)
                    {
                        case "zcfzb":
                            // The indexer throws KeyNotFoundException when no template with this
                            // name was collected. The catch below rethrows it, so the caller sees
                            // the failure.
                            ReportDataGrid<SB_MBBEntity> data = tableys["资产负债表"];
                            // Each balance sheet row is read by position: index 1 holds the asset
                            // name, 2 and 3 its opening and closing values, 4 the liability/equity
                            // name, and 5 and 6 its opening and closing values. A row with fewer
                            // than seven elements throws IndexOutOfRangeException.
                            foreach (object[] itemValue in item.Value)
                            {
                                string zcName = "";
                                string zcHsyzqyName = "";

                                if (itemValue[1] != null)
                                {
                                    zcName = itemValue[1].ToString().Trim();//资产名称
                                    // Template names use full-width punctuation, so ASCII brackets
                                    // and colons are converted before matching. For example,
                                    // "Cash(bank):" becomes "Cash（bank）：".
                                    if (zcName.Contains("("))
                                    {
                                        zcName = zcName.Replace("(", "（");
                                        // The closing bracket is converted only when an opening
                                        // bracket is present. "Item)" on its own keeps its ASCII
                                        // ")" and then fails to match a template that uses "）".
                                        zcName = zcName.Replace(")", "）");
                                    }
                                    if (zcName.Contains(":"))
                                    {
                                        zcName = zcName.Replace(":", "：");
                                    }
                                }
                                // The right-hand liability/equity column is normalized the same
                                // way, independently of the left-hand asset column, because one
                                // fetched row carries both sides of the sheet.
                                if (itemValue[4] != null)
                                {
                                    zcHsyzqyName = itemValue[4].ToString().Trim();//负债和所有者权益名称
                                    if (zcHsyzqyName.Contains("("))
                                    {
                                        zcHsyzqyName = zcHsyzqyName.Replace("(", "（");
                                        zcHsyzqyName = zcHsyzqyName.Replace(")", "）");
                                    }
                                    if (zcHsyzqyName.Contains(":"))
                                    {
                                        zcHsyzqyName = zcHsyzqyName.Replace(":", "：");
                                    }
                                }

                                // An empty name, from a null or blank cell, skips the asset side.
                                // Otherwise the first template row whose trimmed L1 equals the
                                // normalized name is updated, and any later rows with the same
                                // name keep their old values.
                                if (zcName != null && (zcName != "") && data.DataSource.Where(p => p.L1.Trim() == zcName) != null && data.DataSource.Where(p => p.L1.Trim() == zcName).Count() > 0)//资产名称
                                {
                                    var tableys2 = data.DataSource.Where(p => p.L1.Trim() == zcName).First();
                                    if (tableys2 != null)
                                    {
                                        // A null cell leaves the template's existing L3 or L4
                                        // unchanged rather than clearing it. Non-null values are
                                        // stored as their ToString text, so numbers keep whatever
                                        // formatting ToString gives them.
                                        if (itemValue[2] != null)
                                        {
                                            tableys2.L3 = itemValue[2].ToString();//资产期初（年）
                                        }

                                        if (itemValue[3] != null)
                                        {
                                            tableys2.L4 = itemValue[3].ToString();//资产期末（年）
                                        }
                                    }
                                }

                                // The liability/equity name is matched against L5, not L1. Its
                                // values go to L7 and L8, so one fetched row can update two
                                // different template rows.
                                if (zcHsyzqyName != null && (zcHsyzqyName != "") && data.DataSource.Where(p => p.L5.Trim() == zcHsyzqyName) != null && data.DataSource.Where(p => p.L5.Trim() == zcHsyzqyName).Count() > 0)//负债和所有者权益名称
                                {
                                    var tableys2 = data.DataSource.Where(p => p.L5.Trim() == zcHsyzqyName).First();
                                    if (tableys2 != null)
                                    {
                                        if (itemValue[5] != null)
                                        {
                                            tableys2.L7 = itemValue[5].ToString();//负债&股东权益（期初）（年）
                                        }

                                        if (itemValue[6] != null)
                                        {
                                            tableys2.L8 = itemValue[6].ToString();//负债&股东权益（期末）（年）
                                        }
                                    }
                                }
                            }
                            break;
                        case "lrb":
                            // Income statement rows use index 1 for the item name, 2 for the row
                            // number (stored in L2) and 3 for the current amount (stored in L3).
                            // Rows need at least four elements.
                            ReportDataGrid<SB_MBBEntity> data2 = tableys["利润表"];
                            foreach (object[] itemValue in item.Value)
                            {
                                string Name = "";
                                if (itemValue[1] != null)
                                {
                                    Name = itemValue[1].ToString().Trim();//项目名称
                                    if (Name.Contains("("))
                                    {
                                        Name = Name.Replace("(", "（");
                                        Name = Name.Replace(")", "）");
                                    }
                                    if (Name.Contains(":"))
                                    {
                                        Name = Name.Replace(":", "：");
                                    }

                                    // Besides bracket and colon conversion, the en-dash phrase
                                    // "以–号" is rewritten to the template's quoted form "以“-”号", so
                                    // names that explain a negative-sign rule match the template
                                    // text exactly.
                                    if (Name.Contains("以–号"))
                                    {
                                        Name = Name.Replace("以–号", "以“-”号");
                                    }
                                }


                                // Matching works as on the balance sheet: an empty name is
                                // skipped, only the first row whose trimmed L1 matches is written,
                                // and null cells keep the existing value.
                                if (Name != null && (Name != "") && data2.DataSource.Where(p => p.L1.Trim() == Name) != null && data2.DataSource.Where(p => p.L1.Trim() == Name).Count() > 0)//项目名称
                                {
                                    var tableys2 = data2.DataSource.Where(p => p.L1.Trim() == Name).First();
                                    if (tableys2 != null)
                                    {
                                        if (itemValue[2] != null)
                                        {
                                            tableys2.L2 = itemValue[2].ToString();//行次
                                        }

                                        if (itemValue[3] != null)
                                        {
                                            tableys2.L3 = itemValue[3].ToString();//本期金额
                                        }
                                    }
                                }
                            }
                            break;
                        case "xjllb":
                            // Cash flow rows use the same layout and matching as the income
                            // statement. Only the bracket and colon rules apply here; the en-dash
                            // rewrite is not used.
                            ReportDataGrid<SB_MBBEntity> data3 = tableys["现金流量表"];
                            foreach (object[] itemValue in item.Value)
                            {
                                string Name = "";
                                if (itemValue[1] != null)
                                {
                                    Name = itemValue[1].ToString().Trim();//项目名称
                                    if (Name.Contains("("))
                                    {
                                        Name = Name.Replace("(", "（");
                                        Name = Name.Replace(")", "）");
                                    }
                                    if (Name.Contains(":"))
                                    {
                                        Name = Name.Replace(":", "：");
                                    }
                                }


                                if (Name != null && (Name != "") && data3.DataSource.Where(p => p.L1.Trim() == Name) != null && data3.DataSource.Where(p => p.L1.Trim() == Name).Count() > 0)//项目名称
                                {
                                    var tableys2 = data3.DataSource.Where(p => p.L1.Trim() == Name).First();
                                    if (tableys2 != null)
                                    {
                                        if (itemValue[2] != null)
                                        {
                                            tableys2.L2 = itemValue[2].ToString();//行次
                                        }

                                        if (itemValue[3] != null)
                                        {
                                            tableys2.L3 = itemValue[3].ToString();//本期金额
                                        }
                                    }
                                }
                            }
                            break;
                    }

                }
            }
            catch (Exception)
            {
                throw;
            }

        }
        #endregion

        #region 判断是否显示好会计

        /// <summary>
        /// Shows a yes/no confirmation before fetching from the external finance software and
        /// returns true only when the user answers yes. When tbzt is exactly "0", the prompt simply
        /// asks whether to fetch. Any other value, including null, shows a prompt warning that the
        /// fetched data will overwrite saved information.
        /// </summary>
        public static bool ISGoodAccountingYW(string tbzt)
        {
            try
            {
                string message = "";
                if (tbzt != "0")
                {
                    message = "取数结果将会覆盖已保存信息，是否确认从“好会计”财务软件取数？";
                }
                else
                {
                    message = "是否从“好会计”财务软件提取报表数据？";
                }
                // The prompt text is "尊敬的纳税人：", then a line break and an indent, then the chosen
                // message. The buttons are labelled "是" and "否".
                MibetoMessageResult result = Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, "尊敬的纳税人：" + System.Environment.NewLine + "          " + message,
                   "提示", MibetoMessageButtonType.YesAndNO, new ButtonMessage { yesMessage = "是", noMessage = "否" });
                // Any result other than YES, including NO, counts as a refusal.
                if (result == MibetoMessageResult.YES)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion

        #region 动态切换控件

        /// <summary>
        /// 动态切换控件
        /// </summary>
        /// <param name="Name">控件名称</param>
        public static void GetChangeReportControl(string Name)
        {
            try
            {
                // The shared dictionary is emptied first, so entries loaded for an earlier Name do
                // not remain. If the server returns null or an empty list, the dictionary stays
                // empty.
                dicChangeReportControl.Clear();
                // The server is queried with a filter entity: a fixed ZJ_CSLJGL value, SCSJ set to
                // the requested control name, and QYBZ set to 1. The second argument is passed as
                // false.
                List<US_CSGLEntity> us_CSGLEntitys = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity() { ZJ_CSLJGL = "RC7E92710E2B41FEB61B7E3BC32324E3", SCSJ = Name, QYBZ = 1 }, false);
                if (us_CSGLEntitys != null && us_CSGLEntitys.Count > 0)
                {
                    foreach (US_CSGLEntity item in us_CSGLEntitys)
                    {
                        // Entries are keyed by SCBM. When the result holds duplicate SCBM values,
                        // the later item replaces the earlier one, so the last one returned wins.
                        if (!dicChangeReportControl.ContainsKey(item.SCBM))
                        {
                            dicChangeReportControl.Add(item.SCBM, item);
                        }
                        else
                        {
                            dicChangeReportControl[item.SCBM] = item;
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region 变换凭证代码

        /// <summary>
        /// 替换不是固定的凭证代码为固定的凭证代码
        /// </summary>
        /// <param name="GNZJ">功能足迹</param>
        /// <param name="PZZLDM">凭证种类代码</param>
        /// <returns></returns>
        public static string SetPZZLDM(string GNZJ, string PZZLDM)
        {
            try
            {
                // Each recognized GNZJ is replaced by a fixed PZZLDM. Several cases list two GNZJ
                // values that lead to the same code, and many codes come in pairs that differ only
                // by a leading "N".
                switch (GNZJ)
                {
                    #region

                    case "Scc37955d99234fa5aec3b8419ca52be"://内资企业财务报表（一般企业） 201507版  早期
                        PZZLDM = "BDA0610994";
                        break;
                    case "Se89bf4561f0d4566be7316ca0d08e7b"://内资企业财务报表（小企业） 201507  早期
                        PZZLDM = "BDA0611039";
                        break;
                    case "Sf0f294c323144f35b5377a8c9857d80"://外商投资企业财务报表 201507 早期
                        PZZLDM = "NBDA0611038";
                        break;
                    case "Sbc73ca7b0899464b8e8776f942bc899"://内资企业财务报表（一般企业） 201405版 早期
                        PZZLDM = "BDA0610766";
                        break;
                    case "Scb1e5b406b53426e9282fd1a1d2fd42"://准则企业所得税纳税年度纳税调整项目明细表 早期
                    case "S0be6fe376d8e4234bfc55bc7e2f2026":
                        PZZLDM = "ZL1001028";
                        break;
                    case "S6cc0cdcf424847588bbefc9b0016785"://年度纳税调整项目明细表（外商投资企业和外国企业适用） 早期
                    case "Sda765fb56480451b8dbd45082a880f7":
                        PZZLDM = "NZL1001028";
                        break;
                    case "S6886f95a46ed555b94d8440230c8415"://准则企业所得税资产折旧、摊销纳税调整项目明细表 201510版 早期
                    case "S112d176965c74d2b9c825b098d57e78":
                        PZZLDM = "ZL1001042";
                        break;
                    case "S6886f95a46ed48eb94d8440230c7006"://年度纳税调整项目明细表外商投资企业 201510版 早期
                    case "Sdae8eb4056bd4e4ba46dff9912f60ab":
                        PZZLDM = "NZL1001042";
                        break;
                    case "S179069ef29114b088358ce1960618c3":  //准则企业所得税境外所得纳税调整明细表 早期 支持到A105041版
                    case "S9943b526233946838ea114786c501e6":
                        PZZLDM = "ZL1001029";
                        break;
                    case "Sf2844146dc3e4e49b8f34ca60dab3e1":  //收入总额科目注释表外商投资企业 早期
                    case "S5ca4e17b30604bfc8e4497be2aaa41e":
                        PZZLDM = "NZL1001029";
                        break;
                    case "S78cc680c540d4de1b2e91dde1ff1cfe"://准则企业所得税境内外税（费）抵免金额计算明细表 早期 支持到A108000版
                    case "S4f532f62c50142dca5076a2361c96a9":
                        PZZLDM = "ZL1001043";
                        break;
                    case "Sf5aa3f0d85ff4b39813bde57197dfac"://外国企业所得税境内外税（费）抵免金额计算明细表 早期 支持到A108000版
                    case "S4cc5a49b299d4a9e946603922993b63":
                        PZZLDM = "NZL1001043";
                        break;
                    case "S87336e034a7242bdaece966c03812b6"://广告费和业务宣传费跨年度纳税调整表 早期
                    case "S97fa07507b504a6191ce6195ffa6d8b":
                        PZZLDM = "ZL1001010";
                        break;
                    case "S3bfd5c9a12bc4ae79bc0ef5a2519efc"://外国企业广告费和业务宣传费跨年度纳税调整表 早期
                    case "S8b7f68fadb774a5c8c25db16cd3a240":
                        PZZLDM = "NZL1001010";
                        break;
                    case "S980bc02b1ba9496089fce642dd926b1"://准则企业固定资产加速折旧（扣除)调整明细表 早期
                    case "Sa9a642d78d934cd3aceb360fd8db818":
                        PZZLDM = "ZL1001026";
                        break;
                    case "S83ee0506402a478b99a7f75aaf4ace2"://外国投资者固定资产加速折旧（扣除）调整明细表 早期
                    case "S00c10f27cddc4f60b9cf93f9e047183":
                        PZZLDM = "NZL1001026";
                        break;
                    case "Sb2fdcc70438d45b1aa692876d4810cb"://准则企业所得税弥补亏损明细表 早期
                    case "Sd45bd10e7cc2436d93edacb497b1013":
                        PZZLDM = "ZL1001044";
                        break;
                    case "Sf7ce13d984ce49ccb8a66bd8a8b495f"://外国企业弥补亏损明细表 早期
                    case "S5f142874d86e43e089a214652c36f82":
                        PZZLDM = "NZL1001044";
                        break;
                    case "S1fab0bbb0ae6428dbb73b2101fd2f48"://准则投资者企业所得税减免优惠明细表 早期
                    case "Sa8ef1f99021042debc9d2862947b7bd":
                        PZZLDM = "NZL1001040";
                        break;
                    case "Se0816d0575bc421196ec0b2c50d35e4"://外投资股权比例控制30%以下外国企业投资方所得税分配计算表 早期
                    case "S165158e0d0264eb4a601bacf1984ad2":
                        PZZLDM = "NZL1001041";
                        break;
                    case "S32043be5b000442e86eda06349a37c2"://外投资股权比例控制30%以及30%以上个人投资方所得税分配计算表 早期
                    case "S3143c6a32eec46b781d9aad75719e89":
                        PZZLDM = "ZL1001041";
                        break;
                    case "S211f6f8111b144f48b29a0446a43634"://企业所得税年度纳税申报表(A类)企业集团及下属单位年度财务状况简表 早期
                    case "S2880ac018f2742ab95cdb974fd5c882":
                        PZZLDM = "NZL1001016";
                        break;
                    case "S4774c072e95e4053bddb5e455302c27"://企业所得税年度纳税申报基础信息表（A100000）
                    case "Sc69f0521dab24c8b99ed0af371ea9bf":
                        PZZLDM = "NZL1001022";
                        break;
                    case "Sd72ea44b81f2406ebd5eb6ba162580e"://准则企业所得税年度纳税申报表填报表单
                    case "S7455183361c34cb9a4a206477aa91f1":
                        PZZLDM = "ZL1001022";
                        break;
                    case "S4a045ae9d07841379f88eee4c24ed3e"://企业所得税年度纳税申报表（A类，2017年版）A100000
                    case "S4f1a84db1d7b4cc0842e92386095e5d":
                        PZZLDM = "NZL1001019";
                        break;
                    case "Sfdc0acf254f84a498becc168029e4c3"://准则企业所得税年度纳税申报表(B类2017) 
                    case "S97ca5abb8241498e9752d8cdc6d3683":
                        PZZLDM = "ZL1001019";
                        break;
                    case "Sf9eedbe8fbc84d29a2b6310b3e6c69c"://准则企业所得税年度纳税申报表(A类2017)
                    case "S7860d8bcfb5240fbb7e0143919b44bc":
                        PZZLDM = "NZL1001018";
                        break;
                    case "S86f99d20e1454651b6c4a2ee9e0c2de"://外商投资企业和外国企业所得税年度纳税申报表（A类）
                    case "Sac62fd4852f04ab9a659df0ffa050d7":
                        PZZLDM = "ZL1001018";
                        break;
                    case "S211b75b5158e453091fab0909f53004"://国家统一会计制度的小企业会计报表
                        PZZLDM = "ZL1001020";
                        break;
                    case "Sa8f6bdf3addf4c90bc41d35e4f42e8e":
                        PZZLDM = "NZL1001020";
                        break;
                    case "Sf6333c1496e04b9c88507fa7c015826"://准则企业所得税年度纳税申报表（小型微利企业）
                    case "S20671a5c1ac5451baf129d12b512a5a":
                        PZZLDM = "ZL1001021";
                        break;
                    case "S7928070e4f744d42b5da896bee4e920"://外国企业所得税年度纳税申报表（A类，2017年版）A100000
                    case "S77641be61a7c4a87b7bb214ee6962f6":
                        PZZLDM = "NZL1001021";
                        break;
                    case "Sa015f71cf6254963986cd070c75c759":
                    case "Sa015f71cf6254333986cd070c75c759"://查询企业用
                        // Four GNZJ values lead to ZL1001001. That is the only code for which
                        // ReportWriteDataBaseGood writes fetched data into the grids.
                        PZZLDM = "ZL1001001";
                        break;
                    case "S94c2e774555c43a78ee70a92668d6d6":
                    case "S94c2e774555ikol78ee70a92668d6d6"://查询企业用
                        PZZLDM = "NZL1001001";
                        break;
                    case "S00530a4570cd433fb1635ebeda2ce27":
                        PZZLDM = "BDA0610994";
                        break;
                    case "S8905d7373a194c3cbac2d988d72d8fd":
                        PZZLDM = "BDA0610994";
                        break;
                    case "S0c51f07b1e124e778a25b94ba09a2e6":
                        PZZLDM = "BDA0610994";
                        break;
                    case "S63625f420ad940feae73db0476f8f2e":
                        PZZLDM = "BDA0610678";
                        break;
                    case "S7044953f2e404733a2cc6ddc545b2e5":
                        PZZLDM = "ZL1001020";
                        break;
                    case "S2c8409fc23e74c608b9b0d6d12b781f":
                        PZZLDM = "NZL1001020";
                        break;
                    case "S58619e36924a425b9eb88db54d2aaf7":
                    case "S58619e36924a425b9eb88db54d2aaf8": //2018-12-10新增matrix直连转换
                    // Three GNZJ values lead to BDA0610611. One of them,
                    // F71AFE80700F1D68E040012121003023, is also flagged by IsSmartReport, and
                    // BDA0610611 is the only code for which GetlongJK can return true.
                    case "F71AFE80700F1D68E040012121003023":                        PZZLDM="BDA0610611";
                        break;
                    case "S0a9d80e06c4c410eb204ebb80683a06": //2018-12-10新增matrix直连转换
                        PZZLDM = "BDA0610794";
                        break;
                    case "S87669e7b8acf44a3a501e79c81a114c"://安徽一般企业所得税月（季）度预缴纳税申报表（A类）
                        PZZLDM = "BDA0611033";
                        break;
                    case "Se9ac1ba00a204c07babf024a5c14252":
                        PZZLDM = "BDA0611038"; //外商投资企业和外国企业所得税月（季）度预缴纳税申报（A类）
                        break;
                    case "S71038243f2104452bb9e7895688620f":
                        PZZLDM = "BDA0610606"; //减免税备案
                        break;
                    case "S107d15506bf54f47a24ba5621920650":
                        PZZLDM = "BDA0610738"; //免税收入优惠明细表
                        break;
                    case "Sd368afd428f847a89c6c4907057f490":
                        PZZLDM = "BDA0610058";//资产负债表（小企业）
                        break;
                    case "S66cd575fc018452188835adc6f4b3df":
                        PZZLDM = "BDA0610081";//利润表（小企业）
                        break;
                    case "S2f62175ee8734cad93c162a8fa53510":
                    case "S9eda56be1e464af8b34f488fb60519b":
                        PZZLDM = "ZL1001016";//小型微利企业
                        break;
                    case "Sfe177555d61f43588c323876dffc1d5":
                        PZZLDM = "BDA0610809";//扣除类简易计算明细表
                        break;
                    case "S494eeb6158974ef9a25399b0edf5dda":
                        PZZLDM = "BDA0610777";//残疾人工资加计扣除明细表
                        break;
                    case "Sdd3f7f17674a4b4d80e8d739a58ed64":
                        PZZLDM = "BDA0610776";//研发费用加计扣除优惠明细表
                        break;
                    case "Sdd3f7f17674a4b4d80e8d739a58ed65":
                        PZZLDM = "NBDA0610776";//研发费用加计扣除优惠明细表2018添加
                        break;
                    case "S51899a5144e040b484b8a0129b9b005":
                        PZZLDM = "BDA0610780";//单位安置残疾人员就业保障金优惠明细表
                        break;
                    case "S47bbaae7d8e14ac7a2ab410f516494f":
                        PZZLDM = "BDA0610629";//高新技术企业优惠备案
                        break;
                    case "S0d7db1113f894338a59d6c64bc9bf95":
                        PZZLDM = "ZL1001048";//小型微利企业
                        break;
                    case "S0d7db1113f894338a59d6c64bc9bf96":
                        PZZLDM = "NZL1001048";
                        break;
                    case "Se67e182923ae4dd7b27f14a1e718bf4":
                        PZZLDM = "ZL1001047";//房地产企业预计毛利额计算表
                        break;
                    case "Se67e182923ae4dd7b27f14a1e718bf5":
                        PZZLDM = "NZL1001047";
                        break;
                    case "Sd01c6ea68ba84f17a41ed635be3e83d":
                        PZZLDM = "ZL1001012";//职工薪酬支出及纳税调整明细表
                        break;
                    case "S588098d7ce8f48ba839549cbeebd281":
                        PZZLDM = "NZL1001012";
                        break;
                    case "JID82HFK9C094FAIBFD427D0SS15FG34":
                    case "S55678ad1df0b46c4985091c8fe327de":
                        PZZLDM = "ZL1001017";//小型微利企业WSDM
                        break;
                    case "JID8ddFK9C094FAIBFD427D0SS15FG35":
                    case "S83c04e1e5aea4767a0f3e5f79a1ee40":
                        PZZLDM = "NZL1001017";
                        break;
                    // In C# the position of the default label does not affect matching, so the
                    // case after it is still checked. A GNZJ that no case lists, including null,
                    // leaves PZZLDM returned exactly as passed in.
                    default:
                        break;

                    #endregion

                    #region 20190824暗码新增 农林牧渔

                    // This case lies after the default label but is still matched on its own
                    // value. It leads to BDA0610994, the same code used by several cases above.
                    case "S51e78837f0f74ca5a8c5acdedc667d7":  //准则企业所得税优惠事项备案表-企业类 2018添加
                        PZZLDM = "BDA0610994";
                        break;
                        #endregion
                }
                return PZZLDM;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 判断是不是去外网取数
        /// </summary>
        /// <param name="GNZJ">功能足迹</param>
        /// <returns></returns>
        public static bool IsSmartReport(string GNZJ)
        {
            try
            {
                // Only two GNZJ values return true. Through SetPZZLDM they become BDA0610611 and
                // BDA0610994; every other value, including null, returns false.
                switch (GNZJ)
                {
                    case "F71AFE80700F1D68E040012121003023":
                        return true;                   
                    case "Scc37955d99234fa5aec3b8419ca52be": //内资企业财务报表（一般企业） 201507版  早期
                        return true;
                    default:
                        return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 是否长期需要暗码
        /// </summary>
        /// <param name="PZZLDM">凭证种类代码</param>
        /// <param name="isZNSB">是否是智能申报（主要为S00530a4570cd433fb1635ebeda2ce27做适配）</param>
        /// <returns></returns>
        public static bool GetlongJK(string PZZLDM, bool isZNSB)
        {
            try
            {
                // When isZNSB is false the result is always false, whatever the code.
                if (isZNSB)
                {
                    switch (PZZLDM)
                    {
                        // With isZNSB set, only BDA0610611 returns true, and every other code
                        // returns false.
                        case "BDA0610611":  //2019-07-07 由于h243问题 77已修复
                            return true;                       
                        default:
                            return false;
                    }
                }
                else
                {
                    return false;
                }
                
             }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        #endregion

        #region 小数转换

        /// <summary>
        /// 固定金额转换 科学计数法转小数
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string ScientificNotationToDecimalString(this string value)
        {
            var resultValue = value;
            // Null and empty strings are returned unchanged, so callers may pass unset cells
            // without a check.
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }
            // Only strings containing "E" or "e" are parsed. Anything else is returned as it is,
            // even if it is not a number, while any text containing an E that is not a valid
            // number makes decimal.Parse throw FormatException.
            if (value.IndexOf("E") > -1 || value.IndexOf("e") > -1)
            {
                // NumberStyles.Float accepts an exponent and a decimal point, and the current
                // culture is used. For example, "1.5E3" becomes "1500" and "2.5e-4" becomes
                // "0.00025". A value beyond the decimal range, such as "1E30", throws
                // OverflowException.
                resultValue = Convert.ToDecimal(decimal.Parse(value, System.Globalization.NumberStyles.Float)).ToString();
            }
            return resultValue;
        }

        #endregion
    }
}
