/*
 * Recalculates linked cells across several report grids when a selection or amount in one of them
 * changes. A107042DistinguishCountryIsChange reads the shared reportA107042 dictionary and turns
 * A100000's row-24 amount into a scaled figure chosen by the selected code. It writes that figure
 * into A107042 column 5, row 25, then hands the joined selection to SetA107040XBFormul, which
 * copies A107042's L5 amount into the one A107040 column-7 row that matches the A000000 direction
 * code and zeroes the other rows. SetA107042XBFormul repeats the scaling for a value passed in
 * directly, and SetA107040XB2HFormul fills A107040 rows 1 and 2 from A107041 when the reporting
 * year falls within a date window, then locks them. Small per-row helpers either test that a row
 * is not deleted or parse an amount from it.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表数据计算用
    /// </summary>
    public static partial class CellValueChangeClass
    {
        /// <summary>
        /// 验证是否有未选择的下拉选以及金额表的金额区间需要自动赋值
        /// </summary>
        public static string STRyes = "";

        /// <summary>
        /// 验证是否已经弹出过提示框
        /// </summary>
        private static bool IsHadShowBox = false;

        /// <summary>
        /// 非经济模式下是否成功添加非经济事项
        /// </summary>
        private static bool FJSIsTrue = false;

        #region A107040XB

        /// <summary>
        /// 对应投资方向修改后A107040XB金额表中的指标类型
        /// </summary>
        /// <param name="reportList">A107042中多报表信息集合</param>
        /// <param name="value">投资方向修改值</param>
        public static void SetA107040XBFormul(Dictionary<string, ReportDataGrid<SB_MBBEntity>> reportList, object value)
        {
            try
            {
                // The dictionary indexer throws KeyNotFoundException if "A000000", "A107040" or
                // "A107042" is missing, so all three keys are required even on the null-value
                // path, which writes only to A107040.
                ReportDataGrid<SB_MBBEntity> rdgA000000 = reportList["A000000"];
                ReportDataGrid<SB_MBBEntity> rdgA107040 = reportList["A107040"];
                ReportDataGrid<SB_MBBEntity> rdgA107042 = reportList["A107042"];
                // L4 holds the direction code taken from A000000 and L5 holds the amount to copy.
                // L7 records the A107040 row that last received L5; it stays null when no row is
                // filled.
                string L4 = null;
                string L5 = null;
                string L7 = null;
                // Set only by direction codes 140 and 150, which fill rows 25 and 26 instead of a
                // row in the 5–15 range.
                bool IsJJZSCG = false;

                //没有选择投资方向
                if (value == null)
                {
                    // With no selection, rows 5 through 15 (the bound 16 is exclusive, so 11 rows)
                    // plus rows 25 and 26 are set to "0.00".
                    for (int i = 5; i < 16; i++)
                    {
                        rdgA107040.SetCellValue("0.00", "7", i.ToString(), true, true);
                    }

                    rdgA107040.SetCellValue("0.00", "7", "26", true, true);
                    rdgA107040.SetCellValue("0.00", "7", "25", true, true);
                }
                else
                {
                    // The value is a comma-separated list, and only the part of each entry before
                    // '|' is used as its code. For example, "10301|a,10602|b" yields the codes
                    // 10301 and 10602.
                    string[] dicArr = value.ToString().Split(',');
                    // Only A000000 DataSource[10].L4 is consulted. If it is empty or holds the "
                    // 请选择！" prompt text (note the leading space), control goes to the branch
                    // further down that clears the rows to empty strings.
                    if (!string.IsNullOrEmpty(rdgA000000.DataSource[10].L4) && !rdgA000000.DataSource[10].L4.Contains(" 请选择！"))
                    {
                        // Only the part of the key before ';' is switched on. "0NULL" is treated
                        // as an explicit no-direction value and leads to zeros rather than blanks.
                        L4 = rdgA000000.DataSource[10].L4Key.Split(';')[0];
                        if (L4 != "0NULL" && value != null)
                        {
                            // Read once, before the loop, so every entry copies the same amount.
                            L5 = rdgA107042.DataSource[25].L5;

                            // The switch is on L4, which is the same for every entry; only the
                            // entry's code changes which branch runs inside a case. Entries are
                            // handled in order, so a later entry can overwrite or blank a row that
                            // an earlier entry filled.
                            for (int i = 0; i < dicArr.Length; i++)
                            {
                                string dicA107042123 = dicArr[i].ToString().Split('|')[0];

                                switch (L4)
                                {
                                    // Direction 110 always fills row 5, whatever the entry's code.
                                    case "110":
                                        rdgA107040.SetCellValue(L5, "7", "5", true, true);
                                        L7 = "5";
                                        break;
                                    // Trace for 120 with entries "10302" then "10801": the first
                                    // fills row 6, blanks row 8 and sets L7 to "6". The second
                                    // blanks row 6, fills row 8 and sets L7 to "8". The cleanup
                                    // further down then sets row 6 to "0.00".
                                    case "120":
                                        //无法恢复帐务，账套损坏
                                        if (dicA107042123.ToString().Contains("10302"))
                                        {
                                            rdgA107040.SetCellValue(L5, "7", "6", true, true);
                                            L7 = "6";
                                        }
                                        else
                                        {
                                            // This blanks row 6, the row this direction writes.
                                            // Each direction's own row is blanked when its
                                            // code is absent.
                                            rdgA107040.SetCellValue("", "7", "6", true, true);
                                        }
                                        //spcl3d系统有重大损失,对原系统的升级
                                        if (dicA107042123.ToString().Contains("10801") || dicA107042123.ToString().Contains("10802"))
                                        {
                                            rdgA107040.SetCellValue(L5, "7", "8", true, true);
                                            L7 = "8";

                                        }
                                        else
                                        {
                                            rdgA107040.SetCellValue("", "7", "8", true, true);
                                        }
                                        break;
                                    // Direction 130 has no blanking branch, so rows 7 and 9 keep
                                    // their earlier contents when a code matches neither test.
                                    // Because 10302 is tested first, an entry matching both tests
                                    // fills row 7.
                                    case "130":
                                        //被挪用重大损失
                                        if (dicA107042123.ToString().Contains("10302"))
                                        {
                                            rdgA107040.SetCellValue(L5, "7", "7", true, true);
                                            L7 = "7";
                                        }
                                        //spcl3d系统有重大损失
                                        else if (dicA107042123.ToString().Contains("10801") || dicA107042123.ToString().Contains("10802"))
                                        {
                                            rdgA107040.SetCellValue(L5, "7", "9", true, true);
                                            L7 = "9";
                                        }
                                        break;
                                    // Direction 210 fills row 10 for code 10601 or 10602 and
                                    // blanks it otherwise.
                                    case "210":
                                        //实际投资重大损失
                                        if (dicA107042123.ToString().Contains("10601") || dicA107042123.ToString().Contains("10602"))
                                        {
                                            rdgA107040.SetCellValue(L5, "7", "10", true, true);
                                            L7 = "10";
                                        }
                                        else
                                        {
                                            rdgA107040.SetCellValue("", "7", "10", true, true);
                                        }
                                        break;
                                    // Directions 220 and 230 share row 11, which is filled only
                                    // for code 10301.
                                    case "220":
                                    case "230":
                                        //动用储备资金开支重大损失
                                        if (dicA107042123.ToString().Contains("10301"))
                                        {
                                            rdgA107040.SetCellValue(L5, "7", "11", true, true);
                                            L7 = "11";
                                        }
                                        else
                                        {
                                            rdgA107040.SetCellValue("", "7", "11", true, true);
                                        }
                                        break;
                                    // Directions 311 and 321 always fill row 12.
                                    case "311":
                                    case "321":
                                        //企事业单位各项收入上缴
                                        rdgA107040.SetCellValue(L5, "7", "12", true, true);
                                        L7 = "12";
                                        break;
                                    // All six of these directions share row 13, which is filled
                                    // only when the code contains 10301.
                                    case "312":
                                    case "313":
                                    case "314":
                                    case "322":
                                    case "323":
                                    case "324":
                                        //动用经费重大损失
                                        if (dicA107042123.ToString().Contains("10301"))
                                        {
                                            rdgA107040.SetCellValue(L5, "7", "13", true, true);
                                            L7 = "13";
                                        }
                                        else
                                        {
                                            rdgA107040.SetCellValue("", "7", "13", true, true);
                                        }
                                        break;
                                    // Direction 400 always fills row 14, and directions 500 and
                                    // 600 below always fill row 15.
                                    case "400":
                                        //财政专户资金重大损失
                                        rdgA107040.SetCellValue(L5, "7", "14", true, true);
                                        L7 = "14";
                                        break;
                                    case "500":
                                    case "600":
                                        //基本建设经济事项重大损失
                                        rdgA107040.SetCellValue(L5, "7", "15", true, true);
                                        L7 = "15";
                                        break;
                                    // The flag is set whether or not the code matched, so for 140
                                    // the row-25/26 cleanup that depends on the value already
                                    // present is skipped.
                                    case "140":
                                        //未及时处置预算结余
                                        if (dicA107042123.ToString().Contains("10601") || dicA107042123.ToString().Contains("10602"))
                                        {
                                            rdgA107040.SetCellValue(L5, "7", "25", true, true);
                                            L7 = "25";
                                        }
                                        else
                                        {
                                            rdgA107040.SetCellValue("", "7", "25", true, true);
                                        }
                                        IsJJZSCG = true;
                                        break;
                                    // Direction 150 mirrors 140 but targets row 26.
                                    case "150":
                                        //未及时处置预算结余
                                        if (dicA107042123.ToString().Contains("10601") || dicA107042123.ToString().Contains("10602"))
                                        {
                                            rdgA107040.SetCellValue(L5, "7", "26", true, true);
                                            L7 = "26";
                                        }
                                        else
                                        {
                                            rdgA107040.SetCellValue("", "7", "26", true, true);
                                        }
                                        IsJJZSCG = true;
                                        break;
                                    // An unlisted direction code writes nothing and leaves L7
                                    // null, so none of the cleanup below runs.
                                    default:
                                        break;
                                }
                            }

                            // Cleanup runs only when some row received L5; it zeroes the competing
                            // rows so that a single row carries the amount.
                            if (L7 != null)
                            {
                                // Every row from 5 to 15 except L7 becomes "0.00". For example,
                                // with L7 "11", rows 5–10 and 12–15 are zeroed.
                                for (int i = 5; i < 16; i++)
                                {
                                    if (L7 != i.ToString())
                                    {
                                        rdgA107040.SetCellValue("0.00", "7", i.ToString(), true, true);
                                    }
                                }

                                //L25
                                if (L7 == "25")
                                {
                                    rdgA107040.SetCellValue("0.00", "7", "26", true, true);
                                }

                                //L26
                                if (L7 == "26")
                                {
                                    rdgA107040.SetCellValue("0.00", "7", "25", true, true);
                                }

                                // For directions other than 140 and 150, rows 25 and 26 are zeroed
                                // only if they already hold a value; empty cells stay empty. The
                                // test reads DataSource indices 26 and 25 directly.
                                if (!IsJJZSCG)
                                {

                                    if (!string.IsNullOrEmpty(rdgA107040.DataSource[26].L7))
                                    {
                                        rdgA107040.SetCellValue("0.00", "7", "26", true, true);
                                    }

                                    if (!string.IsNullOrEmpty(rdgA107040.DataSource[25].L7))
                                    {
                                        rdgA107040.SetCellValue("0.00", "7", "25", true, true);
                                    }
                                }
                            }

                        }
                        else
                        {
                            //L25,L26
                            for (int i = 5; i < 16; i++)
                            {
                                // An explicit "0NULL" direction zeroes the whole set, the same as
                                // a null value.
                                rdgA107040.SetCellValue("0.00", "7", i.ToString(), true, true);
                            }

                            rdgA107040.SetCellValue("0.00", "7", "26", true, true);
                            rdgA107040.SetCellValue("0.00", "7", "25", true, true);
                        }


                    }
                    else
                    {
                        // With no direction chosen, the rows are cleared to empty strings rather
                        // than "0.00".
                        for (int i = 5; i < 16; i++)
                        {
                            rdgA107040.SetCellValue("", "7", i.ToString(), true, true);
                        }

                        // Rows 26 and 25 are cleared by assigning to the data source directly
                        // instead of through SetCellValue.
                        rdgA107040.DataSource[26].L7 = "";
                        rdgA107040.DataSource[25].L7 = "";
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception propagates to the caller; this catch adds no handling of its own.
                throw ex;
            }
        }

        #endregion


        #region A107042XB 经济事项

        /// <summary>
        /// 经济存款类
        /// 检查公式编辑客户端判定存款类科目
        /// </summary>
        /// <returns></returns>
        public static bool A100000DistinguishCountryIsChange(string reportName, string row, string colum, object value)
        {
            try
            {
                bool reBool = false;

                // Returns true only for this exact report identifier, row "24" and column "4". Row
                // and column are compared as strings, so "024" would not match.
                if (reportName == "Sc354671cf0745828ca02277029f44bb" && row == "24" && colum == "4")
                {
                    reBool = true;
                }

                return reBool;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 检查公式编辑客户端经济存款类科目账户性质变化
        /// </summary>
        /// <returns></returns>
        public static void A107042DistinguishCountryIsChange()
        {
            try
            {
                // Works on the shared static reportA107042 dictionary, not on a parameter, so the
                // grids must be registered there before this is called.
                if (reportA107042 != null)
                {
                    // Only the "A107042" key is checked. The next lookups throw if "A100000 "
                    // (with the trailing space exactly as written) or "A000000" is absent.
                    if (reportA107042.ContainsKey("A107042"))
                    {
                        ReportDataGrid<SB_MBBEntity> rdgA100000 = reportA107042["A100000 "];
                        ReportDataGrid<SB_MBBEntity> rdgA000000 = reportA107042["A000000"];
                        ReportDataGrid<SB_MBBEntity> rdgA107042 = reportA107042["A107042"];

                        // Recalculation happens only when at least one of A107042 DataSource[0].L3
                        // or DataSource[1].L3 holds a selection; otherwise row 25 keeps its value.
                        if (!string.IsNullOrEmpty(rdgA107042.DataSource[0].L3) || !string.IsNullOrEmpty(rdgA107042.DataSource[1].L3))
                        {
                            // The base amount is A100000 DataSource[24].L4, converted by
                            // StrToDoubleTableValue.
                            double A100000LowCash = StrToDoubleTableValue(rdgA100000.DataSource[24].L4);
                            double xjzdse = 0;
                            string zhxz = null;

                            if (!string.IsNullOrEmpty(rdgA107042.DataSource[0].L3)) zhxz = rdgA107042.DataSource[0].L3;
                            // When only DataSource[1] is filled, zhxz starts with a comma, for
                            // example ",10302|b". The empty first segment maps to 0, and the real
                            // segment after it then overrides that.
                            if (!string.IsNullOrEmpty(rdgA107042.DataSource[1].L3)) zhxz = zhxz + "," + rdgA107042.DataSource[1].L3;

                            if (zhxz != null)
                            {
                                // xjzdse is overwritten on every pass, so only the last segment
                                // decides the result. For example, with "10601|a,10302|b" and a
                                // base of 333.33, the first pass gives 333.33 and the final result
                                // is 133.33.
                                foreach (string guanxi in zhxz.ToString().Split(','))
                                {
                                    string guanxiL7 = guanxi.ToString().Split('|')[0];

                                    // Matching uses substring Contains, unlike SetA107042XBFormul,
                                    // which requires an exact match on the code.
                                    if (guanxiL7.Contains("10601") || guanxiL7.Contains("10801"))
                                    {
                                        xjzdse = A100000LowCash;
                                    }
                                    else if (guanxiL7.Contains("10602") || guanxiL7.Contains("10802"))
                                    {
                                        // Codes 10602 and 10802 take half, rounded to two places
                                        // with midpoint away from zero; for example, 1000 gives
                                        // 500.
                                        xjzdse = Math.Round(A100000LowCash * 0.5, 2, MidpointRounding.AwayFromZero);
                                    }
                                    else if (guanxiL7.Contains("10301"))
                                    {
                                        // Code 10301 takes 60%; for example, 200 gives 120.
                                        xjzdse = Math.Round(A100000LowCash * 0.6, 2, MidpointRounding.AwayFromZero);
                                    }
                                    else if (guanxiL7.Contains("10302"))
                                    {
                                        // Code 10302 takes 40%; for example, 333.33 × 0.4 =
                                        // 133.332, which rounds to 133.33.
                                        xjzdse = Math.Round(A100000LowCash * 0.4, 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        xjzdse = 0;
                                    }
                                }
                            }

                            // The figure is written as a plain double string, without the "N2"
                            // formatting used elsewhere, into column 5, row 25 of A107042.
                            rdgA107042.SetCellValue(xjzdse.ToString(), "5", "25", true, true);

                            if (reportA107042.ContainsKey("A107040"))//需要查询报表是否已经打开
                            {
                                // The whole shared dictionary is passed on together with the
                                // joined selection, so SetA107040XBFormul reads the same A000000
                                // and A107042 grids used here.
                                SetA107040XBFormul(reportA107042, zhxz);
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 直接传一个L7值来更新L25的金额,避免需要还未更新的值被传入
        /// </summary>
        /// <param name="value"></param>
        /// <param name="rdg"></param>
        /// <param name="report"></param>
        public static void SetA107042XBFormul(object value, ReportDataGrid<SB_MBBEntity> rdg, ReportDataGrid<SB_MBBEntity> report)
        {
            try
            {
                // The base amount comes from rdg while the result is written to report, which is
                // why the two grids are passed separately.
                double A100000LowCash = StrToDoubleTableValue(rdg.DataSource[24].L4);
                double xjzdse = 0;//现金折对损失,L25
                // A null value, or the very string instance of the empty literal, gives 0.
                if (value == null || value == (object)"")
                {
                    xjzdse = 0;
                }
                else
                {
                    string valueStr = value.ToString();
                    // As in A107042DistinguishCountryIsChange, the last segment wins. Here the
                    // code before '|' must equal one of the listed codes exactly, so a code such
                    // as 106010 matches nothing and gives 0.
                    foreach (string guanxi in valueStr.ToString().Split(','))
                    {
                        string guanxiL7 = guanxi.ToString().Split('|')[0];
                        if (guanxiL7.ToString().Equals("10601") || guanxiL7.ToString().Equals("10801"))
                        {
                            xjzdse = A100000LowCash;
                        }
                        else if (guanxiL7.ToString().Equals("10602") || guanxiL7.ToString().Equals("10802"))
                        {
                            xjzdse = Math.Round(A100000LowCash * 0.5, 2, MidpointRounding.AwayFromZero);
                        }
                        else if (guanxiL7.ToString().Equals("10301"))
                        {
                            xjzdse = Math.Round(A100000LowCash * 0.6, 2, MidpointRounding.AwayFromZero);
                        }
                        else if (guanxiL7.ToString().Equals("10302"))
                        {
                            xjzdse = Math.Round(A100000LowCash * 0.4, 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            xjzdse = 0;
                        }
                    }
                }
                // Writes to column 5, row 25 of report, the same cell
                // A107042DistinguishCountryIsChange writes in A107042.
                report.SetCellValue(xjzdse.ToString(), "5", "25", true, true);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
        #region A108000 整改责任人表
        /// <summary>
        /// A shared registry of report grids keyed by report code.
        /// A107042DistinguishCountryIsChange reads from it and passes it whole to
        /// SetA107040XBFormul, so it must hold every key those methods index.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, ReportDataGrid<SB_MBBEntity>> reportA107042 = new System.Collections.Generic.Dictionary<string, ReportDataGrid<SB_MBBEntity>>();
        /// <summary>
        /// True for any row whose state is anything other than Deleted.
        /// </summary>
        private static bool IsNotDeleted(SB_MBBEntity p)
        {
            return !(p.BES == BaseEntity.BaseEntityState.Deleted);
        }

        public static Dictionary<string, Dictionary<string, string>> dicSelectDictionaryChange = new Dictionary<string, Dictionary<string, string>>();
        public static string A107042LastChoiceRow = "";
        public static bool IsLoadingA108000 = false;

        private static Dictionary<string, Dictionary<string, bool>> dicCheckBoxIsCheck = new Dictionary<string, Dictionary<string, bool>>();

        #endregion

        /// <summary>
        /// 各部门事项统计-基建
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private static double GetL17Amount(SB_MBBEntity p)
        {
            // An empty L17 counts as 0; otherwise L17 is parsed with double.Parse under the
            // current culture, and non-numeric text throws FormatException.
            return string.IsNullOrEmpty(p.L17) ? 0 : double.Parse(p.L17);
        }
        /// <summary>
        /// 沪港通统计-基建
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private static double GetShanghaiConnectL17Amount(SB_MBBEntity p)
        {
            // L17 is counted only when L3 equals this exact text; any other or empty L3 gives 0.
            // For example, L3 "股票投资（沪港通H股投资）" with L17 "50" gives 50.
            return string.IsNullOrEmpty(p.L3) || p.L3 != "股票投资（沪港通H股投资）" || string.IsNullOrEmpty(p.L17) ? 0 : double.Parse(p.L17);
        }
        /// <summary>
        /// 深港通统计-基建
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private static double GetShenzhenConnectL17Amount(SB_MBBEntity p)
        {
            // The same rule as the Shanghai helper, keyed on the Shenzhen text instead.
            return string.IsNullOrEmpty(p.L3) || p.L3 != "股票投资（深港通H股投资）" || string.IsNullOrEmpty(p.L17) ? 0 : double.Parse(p.L17);
        }
        /// <summary>
        /// 各部门事项统计-设备
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private static bool IsNotDeletedEquipment(SB_MBBEntity p)
        {
            // Same test as IsNotDeleted; the Shanghai, Shenzhen and operation variants below use
            // the same body.
            return !(p.BES == BaseEntity.BaseEntityState.Deleted);
        }
        /// <summary>
        /// 沪港通统计-设备
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private static bool IsNotDeletedEquipmentShanghai(SB_MBBEntity p)
        {
            return !(p.BES == BaseEntity.BaseEntityState.Deleted);
        }
        /// <summary>
        /// 深港通统计-设备
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private static bool IsNotDeletedEquipmentShenzhen(SB_MBBEntity p)
        {
            return !(p.BES == BaseEntity.BaseEntityState.Deleted);
        }



        /// <summary>
        /// 各部门事项统计-运维
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private static bool IsNotDeletedOperation(SB_MBBEntity p)
        {
            return !(p.BES == BaseEntity.BaseEntityState.Deleted);
        }
        /// <summary>
        /// 沪港通统计-运维
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private static bool IsNotDeletedOperationShanghai(SB_MBBEntity p)
        {
            return !(p.BES == BaseEntity.BaseEntityState.Deleted);
        }
        /// <summary>
        /// 深港通统计-运维
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private static bool IsNotDeletedOperationShenzhen(SB_MBBEntity p)
        {
            return !(p.BES == BaseEntity.BaseEntityState.Deleted);
        }
        /// <summary>
        /// 于7行超支核算
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private static double GetInfrastructureOverspendRow7(SB_MBBEntity p)
        {
            // Returns L4 only for rows whose L2 is exactly "基建项目". For example, L2 "基建项目" with L4
            // "12.5" gives 12.5, while L2 "设备购置" gives 0.
            return string.IsNullOrEmpty(p.L2) || p.L2 != "基建项目" || string.IsNullOrEmpty(p.L4) ? 0 : double.Parse(p.L4);
        }
        /// <summary>
        /// 于7行超支核算
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private static double GetEquipmentOverspendRow7(SB_MBBEntity p)
        {
            // The same L4 rule, keyed on "设备购置".
            return string.IsNullOrEmpty(p.L2) || p.L2 != "设备购置" || string.IsNullOrEmpty(p.L4) ? 0 : double.Parse(p.L4);
        }


        /// <summary>
        /// 于7行超支核算
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private static double GetPublicHealthOverspendRow7(SB_MBBEntity p)
        {
            // The same L4 rule, keyed on "重大公共服务卫生".
            return string.IsNullOrEmpty(p.L2) || p.L2 != "重大公共服务卫生" || string.IsNullOrEmpty(p.L4) ? 0 : double.Parse(p.L4);
        }
        /// <summary>
        /// 于7行结余核算
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private static double GetInfrastructureSurplusRow7(SB_MBBEntity p)
        {
            // The surplus helpers read L5 instead of L4 but filter on L2 in the same way.
            return string.IsNullOrEmpty(p.L2) || p.L2 != "基建项目" || string.IsNullOrEmpty(p.L5) ? 0 : double.Parse(p.L5);
        }
        /// <summary>
        /// 于7行结余核算
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private static double GetEquipmentSurplusRow7(SB_MBBEntity p)
        {
            return string.IsNullOrEmpty(p.L2) || p.L2 != "设备购置" || string.IsNullOrEmpty(p.L5) ? 0 : double.Parse(p.L5);
        }
        /// <summary>
        /// 于7行结余核算
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private static double GetPublicHealthSurplusRow7(SB_MBBEntity p)
        {
            return string.IsNullOrEmpty(p.L2) || p.L2 != "重大公共服务卫生" || string.IsNullOrEmpty(p.L5) ? 0 : double.Parse(p.L5);
        }
        /// <summary>
        /// 于10行超支核算
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private static double GetInfrastructureOverspendRow10(SB_MBBEntity p)
        {
            // The Row10 helpers have bodies identical to their Row7 counterparts.
            return string.IsNullOrEmpty(p.L2) || p.L2 != "基建项目" || string.IsNullOrEmpty(p.L4) ? 0 : double.Parse(p.L4);
        }
        /// <summary>
        /// 于10行超支核算
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private static double GetEquipmentOverspendRow10(SB_MBBEntity p)
        {
            return string.IsNullOrEmpty(p.L2) || p.L2 != "设备购置" || string.IsNullOrEmpty(p.L4) ? 0 : double.Parse(p.L4);
        }
        /// <summary>
        /// 于10行超支核算
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private static double GetPublicHealthOverspendRow10(SB_MBBEntity p)
        {
            return string.IsNullOrEmpty(p.L2) || p.L2 != "重大公共服务卫生" || string.IsNullOrEmpty(p.L4) ? 0 : double.Parse(p.L4);
        }
        /// <summary>
        /// 于10行结余核算
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private static double GetInfrastructureSurplusRow10(SB_MBBEntity p)
        {
            return string.IsNullOrEmpty(p.L2) || p.L2 != "基建项目" || string.IsNullOrEmpty(p.L5) ? 0 : double.Parse(p.L5);
        }
        /// <summary>
        /// 于10行结余核算
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private static double GetEquipmentSurplusRow10(SB_MBBEntity p)
        {
            return string.IsNullOrEmpty(p.L2) || p.L2 != "设备购置" || string.IsNullOrEmpty(p.L5) ? 0 : double.Parse(p.L5);
        }
        /// <summary>
        /// 于10行结余核算
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private static double GetPublicHealthSurplusRow10(SB_MBBEntity p)
        {
            return string.IsNullOrEmpty(p.L2) || p.L2 != "重大公共服务卫生" || string.IsNullOrEmpty(p.L5) ? 0 : double.Parse(p.L5);
        }

        /// <summary>
        /// A107040XB2H
        /// </summary>
        /// <param name="reportList"></param>
        public static void SetA107040XB2HFormul(Dictionary<string, ReportDataGrid<SB_MBBEntity>> reportList)
        {
            try
            {
                // A000000 and A107040 must be present; A107041 is optional.
                ReportDataGrid<SB_MBBEntity> rdgA000000 = reportList["A000000"];
                ReportDataGrid<SB_MBBEntity> rdgA107040 = reportList["A107040"];
                ReportDataGrid<SB_MBBEntity> rdgA107041 = null;
                if (reportList.ContainsKey("A107041"))
                {
                    rdgA107041 = reportList["A107041"];

                }
                int nd1 = 0; int nd2 = 0;

                double L1 = 0;//购建固定资产金额L1,A107041 L33
                double L2 = 0;//购建无形资产金额L2,A107041 L34
                bool sfzx = false;//是否在规划年度L1/L2

                // The reporting year is taken from the SBSSQQ date of the "BDA0610994" entry for
                // the selected enterprise and is compared against the row dates below.
                int day = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["BDA0610994"].SBSSQQ).Year;



                if (rdgA107041 != null)//并非所有报表模板都有A107041
                {
                    // A107041 DataSource[32].L7 and [33].L7 supply the two amounts; without
                    // A107041 both stay 0.
                    L1 = StrToDoubleTableValue(rdgA107041.DataSource[32].L7);
                    L2 = StrToDoubleTableValue(rdgA107041.DataSource[33].L7);
                }
                else
                {
                    L1 = 0;
                    L2 = 0;
                }


                // If neither A000000 row 13 nor row 14 has L6 filled, both target rows are zeroed.
                if (string.IsNullOrEmpty(rdgA000000.DataSource[13].L6) && string.IsNullOrEmpty(rdgA000000.DataSource[14].L6))
                {
                    rdgA107040.SetCellValue("0.00", "7", "1", true, true);
                    rdgA107040.SetCellValue("0.00", "7", "2", true, true);
                }
                else if (!string.IsNullOrEmpty(rdgA000000.DataSource[13].L6) || !string.IsNullOrEmpty(rdgA000000.DataSource[14].L6))
                {

                    // The L9 date of row 13 is checked whether or not that row's own L6 is filled.
                    if (!string.IsNullOrEmpty(rdgA000000.DataSource[13].L9))
                    {
                        nd1 = Convert.ToDateTime(rdgA000000.DataSource[13].L9).Year;
                        // The window is inclusive and three years wide. For example, nd1 2020
                        // accepts reporting years 2020, 2021 and 2022, but not 2023.
                        if (nd1 <= day && day <= (nd1 + 2))
                        {
                            // A negative amount is written as "0.00" rather than as a negative
                            // figure.
                            if (L1 < 0)
                            {
                                rdgA107040.SetCellValue("0.00", "7", "1", true, true);
                            }
                            else
                            {
                                // "N2" adds culture-specific group separators, so 1234.5 becomes
                                // "1,234.50" under en-US, while the zero paths write the literal
                                // "0.00".
                                rdgA107040.SetCellValue(L1.ToString("N2"), "7", "1", true, true);
                            }

                            if (L2 < 0)
                            {
                                rdgA107040.SetCellValue("0.00", "7", "2", true, true);
                            }
                            else
                            {
                                rdgA107040.SetCellValue(L2.ToString("N2"), "7", "2", true, true);
                            }
                            // Marking the row-13 window as matched stops row 14 from being
                            // checked.
                            sfzx = true;
                        }
                        else
                        {
                            sfzx = false;
                        }
                    }
                    // Row 14 is tried only when row 13 has no date or its window did not match.
                    if (!sfzx && !string.IsNullOrEmpty(rdgA000000.DataSource[14].L9))
                    {

                        nd2 = Convert.ToDateTime(rdgA000000.DataSource[14].L9).Year;
                        if (nd2 <= day && day <= (nd2 + 2))
                        {
                            if (L1 < 0)
                            {
                                rdgA107040.SetCellValue("0.00", "7", "1", true, true);
                            }
                            else
                            {
                                rdgA107040.SetCellValue(L1.ToString("N2"), "7", "1", true, true);
                            }

                            if (L2 < 0)
                            {
                                rdgA107040.SetCellValue("0.00", "7", "2", true, true);
                            }
                            else
                            {
                                rdgA107040.SetCellValue(L2.ToString("N2"), "7", "2", true, true);
                            }
                            sfzx = true;
                        }
                        else
                        {
                            sfzx = false;
                        }
                    }
                    // If neither window matched, both cells are zeroed, so stale amounts from an
                    // earlier run do not remain.
                    if (!sfzx)
                    {
                        rdgA107040.SetCellValue("0.00", "7", "1", true, true);
                        rdgA107040.SetCellValue("0.00", "7", "2", true, true);
                    }
                }
                else
                {
                    L1 = 0;
                    L2 = 0;
                    rdgA107040.SetCellValue(L1.ToString("N2"), "7", "1", true, true);
                    rdgA107040.SetCellValue(L2.ToString("N2"), "7", "2", true, true);
                }
                // Rows 1 and 2 of column 7 are locked read-only after whichever branch ran.
                rdgA107040.SetCellIsReadOnly("7", "1", true);
                rdgA107040.SetCellIsReadOnly("7", "2", true);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
