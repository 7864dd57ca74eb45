/*
 * Builds report titles, header rows and print layout for sheets written through NPOI.
 * GetReportName turns a table name into a title by replacing it, appending a suffix, or returning
 * it unchanged, depending on the shared _PZZLDM field. SetReportHead first reserves empty header
 * rows through the string overload of SheetCreateRow, whose row count also depends on _PZZLDM and
 * the exact report name. It then hands the sheet to SheetSetHeadValueAndStyle and returns the
 * sheet's physical row count. SetPrint sets orientation, paper, fit, scale and margins from the
 * column count and from substrings of the sheet name. The name lookups in GetReportName and
 * SheetCreateRow read _PZZLDM, so it must hold the current code before either is called.
 */
using System;
using System.Linq;
using System.Windows;
using Microsoft.Win32;
using NPOI.HSSF.Util;
using NPOI.HSSF.UserModel;
using NPOI.SS.Util;
using NPOI.SS.UserModel;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportOutPutClass
    {
        /// <summary>
        /// 获得报表名
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <returns>报表名</returns>
        private static string GetReportName(string tableName)
        {
            // The result starts as the raw table name, so any _PZZLDM value not listed below, and
            // any table name not listed under a nested switch, comes back exactly as given,
            // surrounding spaces included.
            string ReportName = tableName;
            switch (_PZZLDM)
            {
                //中华人民共和国非居民企业所得税年度纳税申报表
                case "BDA0610766":
                    // This branch matches the untrimmed table name and replaces it entirely with
                    // the title, with no code prefix. For example, "F130" becomes "期间费用明细表". These
                    // titles are the exact strings that the string overload of SheetCreateRow
                    // looks for under the same code.
                    switch (tableName)
                    {
                        case "F100":
                            ReportName = "中华人民共和国非居民企业所得税年度纳税申报表（适用于据实申报企业）";
                            break;
                        case "F110":
                            ReportName = "一般企业收入明细表";
                            break;
                        case "F111":
                            ReportName = "金融企业收入明细表";
                            break;
                        case "F120":
                            ReportName = "一般企业成本支出明细表";
                            break;
                        case "F121":
                            ReportName = "金融企业支出明细表";
                            break;
                        case "F130":
                            ReportName = "期间费用明细表";
                            break;
                        case "F140":
                            ReportName = "纳税调整项目明细表";
                            break;
                        case "F150":
                            ReportName = "税收优惠明细表";
                            break;
                        case "F160":
                            ReportName = "企业所得税弥补亏损明细表";
                            break;
                        case "F170":
                            ReportName = "对外合作开采石油企业勘探开发费用年度明细表";
                            break;
                    }
                    break;
                // Every code from here down to ZL1001047 trims the table name and appends a
                // bracketed note directly, with no space between them. The note is appended
                // whatever the table name is.
                case "ZL1001028":
                    ReportName = ReportName.Trim() + "(适用执行科学事业单位会计制度的单位)";
                    break;
                case "ZL1001010":
                    ReportName = ReportName.Trim() + "(适用执行运输（交通）企业会计制度的企业)";
                    break;
                case "ZL1001026":
                    ReportName = ReportName.Trim() + "(适用执行高等学校会计制度的单位)";
                    break;
                case "ZL1001044":
                    ReportName = ReportName.Trim() + "(适用执行个体工商户会计制度的单位)";
                    break;
                case "ZL1001016":
                    ReportName = ReportName.Trim() + "(适用执行勘察设计企业会计制度的企业)";
                    break;
                case "ZL1001040":
                    ReportName = ReportName.Trim() + "(适用执行金融企业财务决算报表的金融控股集团公司类)";
                    break;
                case "ZL1001041":
                    ReportName = ReportName.Trim() + "(适用执行金融企业财务决算报表的金融资产管理公司类)";
                    break;
                case "ZL1001042":
                    ReportName = ReportName.Trim() + "(适用执行彩票机构会计制度的单位)";
                    break;
                case "ZL1001029":
                    ReportName = ReportName.Trim() + "(适用执行测绘事业单位会计制度的单位)";
                    break;
                case "ZL1001043":
                    ReportName = ReportName.Trim() + "(适用执行村集体经济组织会计制度的单位)";
                    break;
                case "ZL1001022":
                    ReportName = ReportName.Trim() + "(适用执行会计准则的担保类公司)";
                    break;
                case "ZL1001019":
                    ReportName = ReportName.Trim() + "(适用执行会计准则的证券公司)";
                    break;
                case "ZL1001018":
                    ReportName = ReportName.Trim() + "(适用执行会计准则的商业银行)";
                    break;
                case "ZL1001020":
                    ReportName = ReportName.Trim() + "(适用执行会计准则的保险公司)";
                    break;
                case "ZL1001021":
                    ReportName = ReportName.Trim() + "(适用执行会计准则的典当企业)";
                    break;
                case "ZL1001049":
                    ReportName = ReportName.Trim() + "(适用执行投资公司会计核算办法的公司)";
                    break;
                case "ZL1001012":
                    ReportName = ReportName.Trim() + "(适用民航企业会计核算办法的企业)";
                    break;
                case "ZL1001001":
                    ReportName = ReportName.Trim() + "(适用执行企业会计准则的一般企业)";
                    break;
                case "ZL1001048":
                    ReportName = ReportName.Trim() + "(适用执行工会会计制度的单位)";
                    break;
                case "ZL1001047":
                    ReportName = ReportName.Trim() + "(适用执行基层医疗卫生机构会计制度的单位)";
                    break;
                //企业所得税年度纳税申报表填报表单
                case "BDA0610994":
                    // Unlike the non-resident branch, this one matches on the trimmed name and
                    // keeps the code as a prefix, joined to the title by one space. For example, "
                    // A105000 " becomes "A105000 纳税调整项目明细表". SheetCreateRow expects exactly this
                    // prefixed form for the A-coded entries it lists.
                    switch (ReportName.Trim())
                    {
                        case "A000000":
                            // A000000 is only trimmed; no title is added.
                            ReportName = ReportName.Trim();
                            break;
                        case "A100000":
                            ReportName = ReportName.Trim() + " 中华人民共和国企业所得税年度纳税申报表（A类）";
                            break;
                        case "A101010":
                            ReportName = ReportName.Trim() + " 一般企业收入明细表";
                            break;
                        case "A101020":
                            ReportName = ReportName.Trim() + " 金融企业收入明细表";
                            break;
                        case "A102010":
                            ReportName = ReportName.Trim() + " 一般企业成本支出明细表";
                            break;
                        case "A102020":
                            ReportName = ReportName.Trim() + " 金融企业支出明细表";
                            break;
                        case "A103000":
                            ReportName = ReportName.Trim() + " 事业单位、民间非营利组织收入、支出明细表";
                            break;
                        case "A104000":
                            ReportName = ReportName.Trim() + " 期间费用明细表";
                            break;
                        case "A105000":
                            ReportName = ReportName.Trim() + " 纳税调整项目明细表";
                            break;
                        case "A105010":
                            ReportName = ReportName.Trim() + " 视同销售和房地产开发企业特定业务纳税调整明细表";
                            break;
                        case "A105020":
                            ReportName = ReportName.Trim() + " 未按权责发生制确认收入纳税调整明细表";
                            break;
                        case "A105030":
                            ReportName = ReportName.Trim() + " 投资收益纳税调整明细表";
                            break;
                        case "A105040":
                            ReportName = ReportName.Trim() + " 专项用途财政性资金纳税调整明细表";
                            break;
                        case "A105050":
                            ReportName = ReportName.Trim() + " 职工薪酬支出及纳税调整明细表";
                            break;
                        case "A105060":
                            ReportName = ReportName.Trim() + " 广告费和业务宣传费跨年度纳税调整明细表";
                            break;
                        case "A105070":
                            ReportName = ReportName.Trim() + " 捐赠支出及纳税调整明细表";
                            break;
                        case "A105080":
                            ReportName = ReportName.Trim() + " 资产折旧、摊销及纳税调整明细表";
                            break;
                        case "A105090":
                            ReportName = ReportName.Trim() + " 资产损失税前扣除及纳税调整明细表";
                            break;
                        case "A105100":
                            ReportName = ReportName.Trim() + " 企业重组及递延纳税事项纳税调整明细表";
                            break;
                        case "A105110":
                            ReportName = ReportName.Trim() + " 政策性搬迁纳税调整明细表";
                            break;
                        case "A105120":
                            ReportName = ReportName.Trim() + " 特殊行业准备金及纳税调整明细表";
                            break;
                        case "A106000":
                            ReportName = ReportName.Trim() + " 企业所得税弥补亏损明细表";
                            break;
                        case "A107010":
                            ReportName = ReportName.Trim() + " 免税、减计收入及加计扣除优惠明细表";
                            break;
                        case "A107011":
                            ReportName = ReportName.Trim() + " 股息、红利优惠明细表";
                            break;
                        case "A107012":
                            ReportName = ReportName.Trim() + " 研发费用加计扣除优惠明细表";
                            break;
                        case "A107020":
                            ReportName = ReportName.Trim() + " 所得减免优惠明细表";
                            break;
                        case "A107030":
                            ReportName = ReportName.Trim() + " 抵扣应纳税所得额明细表";
                            break;
                        case "A107040":
                            ReportName = ReportName.Trim() + " 减免所得税优惠明细表";
                            break;
                        case "A107041":
                            ReportName = ReportName.Trim() + " 高新技术企业优惠情况及明细表";
                            break;
                        case "A107042":
                            ReportName = ReportName.Trim() + " 软件、集成电路企业优惠情况及明细表";
                            break;
                        case "A107050":
                            ReportName = ReportName.Trim() + " 税额抵免优惠明细表";
                            break;
                        case "A108000":
                            ReportName = ReportName.Trim() + " 境外所得税收抵免明细表";
                            break;
                        case "A108010":
                            ReportName = ReportName.Trim() + " 境外所得纳税调整后所得明细表";
                            break;
                        case "A108020":
                            ReportName = ReportName.Trim() + " 境外分支机构弥补亏损明细表";
                            break;
                        case "A108030":
                            ReportName = ReportName.Trim() + " 跨年度结转抵免境外所得税明细表";
                            break;
                        case "A109000":
                            ReportName = ReportName.Trim() + " 跨地区经营汇总纳税企业年度分摊企业所得税明细表";
                            break;
                        case "A109010":
                            ReportName = ReportName.Trim() + " 企业所得税汇总纳税分支机构所得税分配表";
                            break;
                        case "汇总纳税企业分支机构已备案优惠事项清单":
                            ReportName = ReportName.Trim() + " 汇总纳税企业分支机构已备案优惠事项清单";
                            break;
                        case "海上油气生产设施弃置费情况表":
                            ReportName = ReportName.Trim() + " 海上油气生产设施弃置费情况表";
                            break;
                        case "非货币性资产投资递延纳税调整明细表":
                            ReportName = ReportName.Trim() + " 非货币性资产投资递延纳税调整明细表";
                            break;
                    }
                    break;
                case "BDA0610611":
                    // This uses the same prefix-and-space form as the branch above, but only for
                    // the three listed names. Any other name is returned untrimmed.
                    switch (ReportName.Trim())
                    {
                        case "主表":
                            ReportName = ReportName.Trim() + " 增值税纳税申报表";
                            break;
                        case "附表一":
                            ReportName = ReportName.Trim() + " 增值税纳税申报表（小规模纳税人适用）附列资料";
                            break;
                        case "减免税申报明细表":
                            ReportName = ReportName.Trim() + " 增值税减免税申报明细表";
                            break;
                    }
                    break;
                // These two codes trim every table name and append a fixed title directly, without
                // a space.
                case "BDA0610678":
                    ReportName = ReportName.Trim() + "附加税（费）申报表";
                    break;
                case "BDA0610794":
                    ReportName = ReportName.Trim() + "印花税纳税申报（报告）表";
                    break;
                // This code ignores the table name and always returns one fixed title.
                case "BDA0610081":
                    ReportName = "原油天然气增值税纳税申报表";
                    break;
            }
            return ReportName;
        }

        /// <summary>
        /// 页面设置-打印设置
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="Colunm">报表格数</param>
        private static void SetPrint(ISheet sheet, int Colunm)
        {
            try
            {
                // Six or more columns switch the sheet to landscape. The three name checks that
                // follow then force portrait for their sheets however wide they are, so those
                // checks must stay after this test.
                if (Colunm >= 6)
                {
                    sheet.PrintSetup.Landscape = true;//横向打印
                }
                if (sheet.SheetName.Contains("A105000"))
                {
                    sheet.PrintSetup.Landscape = false;
                }
                // This test needs the code and the word 主表 separated by one space. A sheet named
                // just "主表" stays landscape when it has six or more columns.
                if (sheet.SheetName.Contains("A200000 主表"))
                {
                    sheet.PrintSetup.Landscape = false;
                }
                if (sheet.SheetName.Contains("B100000"))
                {
                    sheet.PrintSetup.Landscape = false;
                }
                // These four settings apply to every sheet. In Excel, the FitWidth and FitHeight
                // counts only take effect on sheets where FitToPage is set below; the other sheets
                // print at the Scale set further down.
                sheet.PrintSetup.PaperSize = 9;//A4纸张
                sheet.PrintSetup.FitWidth = 1;//页宽:1
                sheet.PrintSetup.FitHeight = 5;//页高:5
                sheet.PrintSetup.LeftToRight = true;//先行后列打印

                // Only the first matching name test in this chain applies, so order decides
                // overlaps; a name containing both A107041 and 主表 takes this branch. The
                // fit-to-page branches use 0.2-inch margins (0.4 at the top for 附表一) and shrink
                // the sheet to one page wide and at most five pages tall.
                if (sheet.SheetName.Contains("A107041"))
                {
                    sheet.SetMargin(MarginType.BottomMargin, 0.2);
                    sheet.SetMargin(MarginType.LeftMargin, 0.2);
                    sheet.SetMargin(MarginType.RightMargin, 0.2);
                    sheet.SetMargin(MarginType.TopMargin, 0.2);
                    sheet.FitToPage = true;
                }
                else if (sheet.SheetName.Contains("A105000"))
                {
                    // A105000 keeps the default margins and prints at a fixed 80 percent instead
                    // of fitting to the page. It was also forced to portrait above.
                    sheet.PrintSetup.Scale = 80;
                }
                else if (sheet.SheetName.Contains("附表一"))
                {
                    sheet.SetMargin(MarginType.BottomMargin, 0.2);
                    sheet.SetMargin(MarginType.LeftMargin, 0.2);
                    sheet.SetMargin(MarginType.RightMargin, 0.2);
                    sheet.SetMargin(MarginType.TopMargin, 0.4);
                    sheet.FitToPage = true;
                }
                else if (sheet.SheetName.Contains("主表"))
                {
                    // Any name containing 主表 lands here when no earlier test matched, including
                    // "A200000 主表", which the portrait override above also caught.
                    sheet.SetMargin(MarginType.BottomMargin, 0.2);
                    sheet.SetMargin(MarginType.LeftMargin, 0.2);
                    sheet.SetMargin(MarginType.RightMargin, 0.2);
                    sheet.SetMargin(MarginType.TopMargin, 0.2);
                    sheet.FitToPage = true;
                }
                else if (sheet.SheetName.Contains("减免税申报明细表"))
                {
                    sheet.SetMargin(MarginType.BottomMargin, 0.2);
                    sheet.SetMargin(MarginType.LeftMargin, 0.2);
                    sheet.SetMargin(MarginType.RightMargin, 0.2);
                    sheet.SetMargin(MarginType.TopMargin, 0.2);
                    sheet.FitToPage = true;
                }
                else if (sheet.SheetName.Contains("居民企业参股外国企业信息报告表"))
                {
                    sheet.SetMargin(MarginType.BottomMargin, 0.2);
                    sheet.SetMargin(MarginType.LeftMargin, 0.2);
                    sheet.SetMargin(MarginType.RightMargin, 0.2);
                    sheet.SetMargin(MarginType.TopMargin, 0.2);
                    sheet.FitToPage = true;
                }
                else
                {
                    // Sheets that match none of the names print at 55 percent, and FitToPage is
                    // not set, so a wide report may still span several pages.
                    sheet.PrintSetup.Scale = 55;//缩放比例55%
                }
                // This turns on automatic page breaks, so the spreadsheet places breaks wherever
                // the fitted or scaled content overflows a page.
                sheet.Autobreaks = true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 设置标题行（返回设置后最大行数）
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="CellNum">列数</param>
        /// <param name="ReportName">工作薄名</param>
        /// <returns>工作薄行数</returns>
        private static int SetReportHead(ISheet sheet, int CellNum, string ReportName, string ReportNameKey = "")
        {
            try
            {
                // Rows must exist before the head is written, so the row-reserving overload runs
                // first. If the name matches none of its cases, no rows are reserved and the head
                // step receives the sheet as it is.
                SheetCreateRow(sheet, ReportName, CellNum);
                SheetSetHeadValueAndStyle(sheet, ReportName, ReportNameKey);
                // PhysicalNumberOfRows counts rows that exist, not the last index. On a fresh
                // sheet where rows 0 to 4 were created and no more were added, it returns 5, which
                // is the index of the first free row for the body. The count includes any rows
                // SheetSetHeadValueAndStyle added.
                return sheet.PhysicalNumberOfRows;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 增加工作簿空行
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="StarrtRow"></param>
        /// <param name="EndRow"></param>
        /// <param name="Col"></param>
        /// <returns></returns>
        private static int SheetCreateRow(ISheet sheet, int StarrtRow, int EndRow, int Col)
        {
            // Invalid input returns 0 without touching the sheet, so a caller cannot tell this
            // case apart from a sheet with no rows. A Col of 0 passes the check and creates rows
            // with no cells.
            if (sheet == null || StarrtRow > EndRow || StarrtRow < 0 || EndRow < 0 || Col < 0)
                return 0;

            // Both bounds are inclusive: StarrtRow 0 and EndRow 4 create five rows, each with
            // cells 0 to Col-1.
            for (int r = StarrtRow; r <= EndRow; r++)
            {
                sheet.CreateRow(r);
                for (int c = 0; c < Col; c++)
                {
                    sheet.GetRow(r).CreateCell(c);
                }
            }
            // The result is the sheet's total row count, which includes rows that existed before
            // this call, not just the ones created here.
            return sheet.PhysicalNumberOfRows;
        }

        /// <summary>
        /// 增加工作簿空行
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="ReportName"></param>
        /// <param name="CellNum"></param>
        private static void SheetCreateRow(ISheet sheet, string ReportName, int CellNum)
        {
            // Nothing is created for a null sheet or a blank name. Matching below is exact and
            // case-sensitive with no trimming, so a name with stray spaces reserves no rows.
            if (sheet == null || string.IsNullOrWhiteSpace(ReportName))
                return;

            // The outer switch reads the shared _PZZLDM field, so the same report name can reserve
            // different row counts under different codes, and a code not listed reserves none.
            // Each call reserves rows 0 through N, which is N+1 rows with CellNum cells each.
            switch (_PZZLDM)
            {
                #region 增值税纳税申报表
                case "BDA0610606":
                    switch (ReportName)
                    {
                        case "主表":
                        case "附表一":
                        case "附表二":
                        case "附表三":
                        case "附表四":
                        case "附表五":
                        case "部分产品销售统计表":
                        case "农产品核定扣除增值税进项税额计算表（汇总表）":
                            // These eight sheets get five header rows (0 to 4).
                            SheetCreateRow(sheet, 0, 4, CellNum);
                            break;
                        case "本期抵扣进项税额结构明细表":
                        case "固定资产（不含不动产）进项税额抵扣情况表":
                        case "营改增税负分析测算明细表":
                        case "增值税减免税申报明细表":
                        case "铁路建设基金纳税申报表":
                        case "邮政企业分支机构增值税汇总纳税信息传递单":
                        case "铁路运输企业分支机构增值税汇总纳税信息传递单":
                        case "汇总纳税企业通用传递单":
                        case "航空运输企业分支机构传递单":
                        case "电信企业分支机构增值税汇总纳税信息传递单":
                            // These sheets get four header rows (0 to 3).
                            SheetCreateRow(sheet, 0, 3, CellNum);
                            break;
                        case "运输发票抵扣清单":
                        case "成品油购销存情况明细表":
                        case "电力企业增值税销项税额和进项税额传递单":
                        case "投入产出法核定农产品增值税进项税额计算表":
                        case "成本法核定农产品增值税进项税额计算表":
                        case "购进农产品直接销售核定农产品增值税进项税额计算表":
                        case "购进农产品用于生产经营且不构成货物实体核定农产品增值税进项税额":
                            // These sheets get three header rows (0 to 2).
                            SheetCreateRow(sheet, 0, 2, CellNum);
                            break;
                        case "汇总纳税增值税分配表":
                            // This sheet gets two header rows.
                            SheetCreateRow(sheet, 0, 1, CellNum);
                            break;
                    }
                    break;
                #endregion

                #region 中华人民共和国非居民企业所得税年度纳税申报表
                case "BDA0610766":
                    // These cases match the titles that GetReportName gives F100 to F170 under the
                    // same code, so the name must already be mapped before this runs; a raw table
                    // code such as "F100" matches nothing here.
                    switch (ReportName)
                    {
                        case "中华人民共和国非居民企业所得税年度纳税申报表（适用于据实申报企业）":
                            SheetCreateRow(sheet, 0, 4, CellNum);
                            break;
                        case "一般企业收入明细表":
                        case "金融企业收入明细表":
                        case "一般企业成本支出明细表":
                        case "金融企业支出明细表":
                        case "税收优惠明细表":
                        case "期间费用明细表":
                        case "纳税调整项目明细表":
                        case "企业所得税弥补亏损明细表":
                            SheetCreateRow(sheet, 0, 2, CellNum);
                            break;
                        case "对外合作开采石油企业勘探开发费用年度明细表":
                            SheetCreateRow(sheet, 0, 4, CellNum);
                            break;
                        // GetReportName has no mapping for this name under this code, so it only
                        // matches when the table name already is this title.
                        case "海上油气生产设施弃置费情况表":
                            SheetCreateRow(sheet, 0, 1, CellNum);
                            break;
                    }
                    break;
                #endregion

                #region 原油天然气增值税纳税申报表
                case "BDA0610081":
                    // Every report name under this code gets four rows, whatever the name is, just
                    // as GetReportName returns one fixed title for this code.
                    SheetCreateRow(sheet, 0, 3, CellNum);
                    break;
                #endregion

                case "BDA0610058":
                    // GetReportName has no branch for this code, so these two names reach this
                    // switch unchanged. Only they reserve rows.
                    switch (ReportName)
                    {
                        case "资产处置损益明细表":
                        case "负债清偿损益明细表":
                            SheetCreateRow(sheet, 0, 2, CellNum);
                            break;
                    }
                    break;
                #region 企业所得税年度纳税申报表
                case "BDA0610994":
                    // Apart from the form title and A108000_1, these names carry the code prefix
                    // and single space that GetReportName adds under this code. Tables of this
                    // code that are not listed, such as A105000, reserve no rows.
                    switch (ReportName)
                    {
                        case "企业所得税年度纳税申报表填报表单":
                            SheetCreateRow(sheet, 0, 1, CellNum);
                            break;
                        case "A107012 研发费用加计扣除优惠明细表":
                        case "A108020 境外分支机构弥补亏损明细表":
                        case "A106000 企业所得税弥补亏损明细表":
                        case "A105080 资产折旧、摊销及纳税调整明细表":
                        case "A107040 减免所得税优惠明细表":
                        case "A107041 高新技术企业优惠情况及明细表":
                        case "A107042 软件、集成电路企业优惠情况及明细表":
                        case "A107020 所得减免优惠明细表":
                        case "A108000_1":
                            SheetCreateRow(sheet, 0, 2, CellNum);
                            break;
                    }
                    break;
                #endregion

                #region 附加税（费）申报表
                case "BDA0610678":
                    switch (ReportName)
                    {
                        // This is the title GetReportName produces from the table name
                        // 城建税、教育附加、地方教育附加 under the same code, by appending its fixed title with
                        // no space.
                        case "城建税、教育附加、地方教育附加附加税（费）申报表":
                            SheetCreateRow(sheet, 0, 3, CellNum);
                            break;
                    }
                    break;
                #endregion

                // Both codes share one branch. B100000 reserves six rows (0 to 5), and SetPrint
                // keeps sheets with B100000 in their name in portrait.
                case "BDA0611038":
                case "NBDA0611038":
                    switch (ReportName)
                    {
                        case "B100000":
                            SheetCreateRow(sheet, 0, 5, CellNum);
                            break;
                    }
                    break;

                case "BDA0611033":
                    switch (ReportName)
                    {
                        // A200000 also reserves six rows, but only when the name is the bare code
                        // with no title appended.
                        case "A200000":
                            SheetCreateRow(sheet, 0, 5, CellNum);
                            break;
                    }
                    break;
            }
        }
    }
}
