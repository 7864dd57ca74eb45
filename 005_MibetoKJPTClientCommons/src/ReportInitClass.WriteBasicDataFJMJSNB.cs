/*
 * Fills the rows of a set of report grids from a prefetched data object. First it flattens the
 * nested dicReports map into one lookup from each template's ITEMNANE to its ReportDataGrid. Then,
 * if the class-level ReportDataBase holds an FJMQY_SDSndJSSBBaseDataEntity, it writes fixed rows
 * of the F170, F100_01 and F100 grids by direct property assignment. When _TBZT is "0" it also
 * pushes values through SetCellValue into F160 and again into F170, gathering any returned message
 * in a local list. The F100_01 and F100 grids must be present, while F160 and F170 are each
 * skipped when absent.
 */
using System;
using System.Windows;
using NPOI.HSSF.UserModel;
using System.Collections.Generic;
using NPOI.SS.UserModel;
using System.Windows.Controls;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using NPOI.XSSF.UserModel;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 系统报表初始化
    /// </summary>
    public static partial class ReportInitClass
    {
        #region sndJSSB单元格数据写入

        /// <summary>
        /// dicReports maps each outer report name to pairs of template entity and grid. Because
        /// ReportDataGrid&lt;&gt; must be a reference type for the as cast below, the writes land
        /// in the same grid objects the caller holds. Values come from ReportDataBase and
        /// App.SelectedQYXX, and _TBZT decides whether the SetCellValue pass runs.
        /// </summary>
        private static void WriteReportBasicDataFJMJSNB(Dictionary<string, Dictionary<Object, Object>> dicReports,
                                                      string PZZLDM, Object DataBase, string _TBZT, bool IsUpdateReport = false, string ISYBJCJCSJ = "1")
        {
            // Any failure is caught below and thrown again to the caller. This includes
            // KeyNotFoundException for a missing F100_01 or F100 grid, and NullReferenceException
            // when FJMJS_NBMX2 or App.SelectedQYXX is null.
            try
            {

                #region  参数初始化

                // Flat lookup keyed by template ITEMNANE, so later steps can fetch a grid by its
                // code without knowing which outer report group held it.
                Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReportData
                    = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();

                foreach (KeyValuePair<string, Dictionary<Object, Object>> reportName in dicReports)
                {

                    foreach (KeyValuePair<Object, Object> reportDataGrid in reportName.Value)
                    {
                        // Each inner key must be an SB_BBMBEntity. Any other type yields null
                        // here, and reading ITEMNANE on the next line then throws.
                        SB_BBMBEntity sb_bbmbinfo = reportDataGrid.Key as SB_BBMBEntity;
                        // The first grid seen for a name wins. A later entry with the same
                        // ITEMNANE, in this or another outer group, is skipped instead of making
                        // Add throw on a duplicate key.
                        if (!dicReportData.ContainsKey(sb_bbmbinfo.ITEMNANE))
                        {
                            // If the value is not a ReportDataGrid<SB_MBBEntity>, the cast yields
                            // null and null is stored under the name, so the first use of that
                            // grid below would throw.
                            ReportDataGrid<SB_MBBEntity> reportData = reportDataGrid.Value as ReportDataGrid<SB_MBBEntity>;
                            dicReportData.Add(sb_bbmbinfo.ITEMNANE, reportData);
                        }
                    }
                }

                // Gathers every non-empty string returned by SetCellValue, while rtnMessage holds
                // only the most recent one.
                List<string> lsterrMeg = new List<string>();
                string rtnMessage = null;
                // ReportDataBase is a class-level value. When it is null or of another type, this
                // cast gives null and the whole fill below is skipped, leaving every grid
                // untouched.
                FJMQY_SDSndJSSBBaseDataEntity SndJSSBDataBase = ReportDataBase as FJMQY_SDSndJSSBBaseDataEntity;

                #endregion

                #region 主表

                if (SndJSSBDataBase != null)
                {
                    // Fetched with the indexer, so a report set without F100_01 throws before any
                    // grid is written.
                    ReportDataGrid<SB_MBBEntity> dgdbreport = dicReportData["F100_01"];

                    // F170 is optional. When present, rows 0 to 14 of its DataSource each receive
                    // one pair of FJMJS_NBMX2 values, so the grid needs at least 15 rows. This
                    // block runs whatever _TBZT is.
                    if (dicReportData.ContainsKey("F170"))
                    {
                        #region F170
                        ReportDataGrid<SB_MBBEntity> dgExpensereport = dicReportData["F170"];
                        // Every row follows the same pairing: the field ending in lhzbljzs goes to
                        // L30 and its sibling ending in ljzs goes to L31.
                        dgExpensereport.DataSource[0].L30 = SndJSSBDataBase.FJMJS_NBMX2.ktfyzcktzyflhzbljzs;
                        dgExpensereport.DataSource[0].L31 = SndJSSBDataBase.FJMJS_NBMX2.ktfyzcktzyfljzs;
                        dgExpensereport.DataSource[1].L30 = SndJSSBDataBase.FJMJS_NBMX2.ktfyzcktjklxlhzbljzs;
                        dgExpensereport.DataSource[1].L31 = SndJSSBDataBase.FJMJS_NBMX2.ktfyzcktjklxljzs;
                        dgExpensereport.DataSource[2].L30 = SndJSSBDataBase.FJMJS_NBMX2.ktfyzcjyglflhzbljzs;
                        dgExpensereport.DataSource[2].L31 = SndJSSBDataBase.FJMJS_NBMX2.ktfyzcjyglfljzs;
                        dgExpensereport.DataSource[3].L30 = SndJSSBDataBase.FJMJS_NBMX2.ktfyzcsjglflhzbljzs;
                        dgExpensereport.DataSource[3].L31 = SndJSSBDataBase.FJMJS_NBMX2.ktfyzcsjglfljzs;
                        dgExpensereport.DataSource[4].L30 = SndJSSBDataBase.FJMJS_NBMX2.ktfyzchjlhzbljzs;
                        dgExpensereport.DataSource[4].L31 = SndJSSBDataBase.FJMJS_NBMX2.ktfyzchjljzs;
                        // Rows 0 to 4 take the ktfyzc fields and rows 5 to 9 the kffyzc fields.
                        // Row 10 takes the zj pair and rows 11 to 14 the asfgd fields.
                        dgExpensereport.DataSource[5].L30 = SndJSSBDataBase.FJMJS_NBMX2.kffyzckfzyflhzbljzs;     // 开发费用究计
                        dgExpensereport.DataSource[5].L31 = SndJSSBDataBase.FJMJS_NBMX2.kffyzckfzyfljzs;        // 开发费用本年1-9月累计
                        dgExpensereport.DataSource[6].L30 = SndJSSBDataBase.FJMJS_NBMX2.kffyzckfjklxlhzbljzs;   // 开发费用究计（加可享受加计扣除研发费用）
                        dgExpensereport.DataSource[6].L31 = SndJSSBDataBase.FJMJS_NBMX2.kffyzckfjklxljzs;      // 开发费用本年1-9月累计（加可享受加计扣除研发费用）
                        dgExpensereport.DataSource[7].L30 = SndJSSBDataBase.FJMJS_NBMX2.kffyzcjyglflhzbljzs;   // 开发费用究计（加研发活动直接消耗的燃料和动力费用）
                        dgExpensereport.DataSource[7].L31 = SndJSSBDataBase.FJMJS_NBMX2.kffyzcjyglfljzs;      // 开发费用本年1-9月累计（加研发活动直接消耗的燃料和动力费用）
                        dgExpensereport.DataSource[8].L30 = SndJSSBDataBase.FJMJS_NBMX2.kffyzcsjglflhzbljzs;   // 开发费用究计（加设计、测试、开拓制作的图书、资料和专家咨询等费用）
                        dgExpensereport.DataSource[8].L31 = SndJSSBDataBase.FJMJS_NBMX2.kffyzcsjglfljzs;      // 开发费用本年1-9月累计（加设计、测试、开拓制作的图书、资料和专家咨询等费用）
                        dgExpensereport.DataSource[9].L30 = SndJSSBDataBase.FJMJS_NBMX2.kffyzchjlhzbljzs;      // 开发费用究计（研发费用分摊 加合计）
                        dgExpensereport.DataSource[9].L31 = SndJSSBDataBase.FJMJS_NBMX2.kffyzchjljzs;         // 开发费用本年1-9月累计（研发费用分摊 加合计）
                        dgExpensereport.DataSource[10].L30 = SndJSSBDataBase.FJMJS_NBMX2.zjlhzbljzs;            //  开发费用究计（加 合计）
                        dgExpensereport.DataSource[10].L31 = SndJSSBDataBase.FJMJS_NBMX2.zjljzs;               //  开发费用本年1-9月累计（加 合计）
                        dgExpensereport.DataSource[11].L30 = SndJSSBDataBase.FJMJS_NBMX2.asfgdktfyytxlhzbljzs;    //   开发费用累计（减 失败费用未形成无形资产）
                        dgExpensereport.DataSource[11].L31 = SndJSSBDataBase.FJMJS_NBMX2.asfgdktfyytxljzs;        //   开发费用本年1-9月累计（减 失败费用未形成无形资产）
                        dgExpensereport.DataSource[12].L30 = SndJSSBDataBase.FJMJS_NBMX2.asfgdkffyyzjlhzbljzs;    //   开发费用累计（减 失败费用未形成资本化支出）
                        dgExpensereport.DataSource[12].L31 = SndJSSBDataBase.FJMJS_NBMX2.asfgdkffyyzjljzs;        //   开发费用本年1-9月累计（减 失败费用未形成资本化支出）
                        dgExpensereport.DataSource[13].L30 = SndJSSBDataBase.FJMJS_NBMX2.asfgdktfydtxlhzbljzs;    //  开发费用累计（减 失败费用未形成待摊费用）
                        dgExpensereport.DataSource[13].L31 = SndJSSBDataBase.FJMJS_NBMX2.asfgdktfydtxljzs;        //  开发费用本年1-9月累计（减 失败费用未形成待摊费用）
                        dgExpensereport.DataSource[14].L30 = SndJSSBDataBase.FJMJS_NBMX2.asfgdkffydzjlhzbljzs;    //   开发费用累计（减 失败费用未形成递延资产）
                        dgExpensereport.DataSource[14].L31 = SndJSSBDataBase.FJMJS_NBMX2.asfgdkffydzjljzs;        //   开发费用本年1-9月累计（减 失败费用未形成递延资产）
                        #endregion
                    }

                    #region F100
                    // 行业类别代码
                    if (!string.IsNullOrEmpty(App.SelectedQYXX.HYLXBM))
                    {
                        // Classification needs at least four characters. A code of one to three
                        // characters leaves L30 as it was, while L32 below is still set because it
                        // sits outside this check.
                        if (App.SelectedQYXX.HYLXBM.Length > 3)
                        {
                            string strhylx = App.SelectedQYXX.HYLXBM.Substring(0, 2);
                            // "1" is chosen for the exact code "7296" or any code starting with
                            // 66, 67, 68 or 69, and "2" for everything else. For example, "6610"
                            // has prefix "66" and gives "1", "7296" gives "1", and "7297" has
                            // prefix "72" and gives "2".
                            if (App.SelectedQYXX.HYLXBM == "7296" ||
                               strhylx == "66" ||
                                strhylx == "67" ||
                                strhylx == "68" ||
                                strhylx == "69"
                                )
                            {
                                // 行业类别
                                dgdbreport.DataSource[0].L30 = "1";
                            }
                            else
                            {
                                dgdbreport.DataSource[0].L30 = "2";
                            }
                        }
                        // 其他行业
                        dgdbreport.DataSource[0].L32 = SndJSSBDataBase.initMbkstzLen;
                    }
                    // 纳税人名称
                    ReportDataGrid<SB_MBBEntity> dgQuartersReport = dicReportData["F100"];
                    // F100 is also required, and it is fetched only after the F100_01 and F170
                    // writes, so a missing F100 fails with those grids already changed. The
                    // company name goes into L2 of the first row whether or not an industry code
                    // exists.
                    dgQuartersReport.DataSource[0].L2 = App.SelectedQYXX.QYMC;

                    #endregion

                    // The SetCellValue pass runs only when _TBZT is exactly "0". A null _TBZT
                    // throws here because Equals is called on it.
                    if (_TBZT.Equals("0"))
                    {
                        #region F160

                        // F160 is optional. Its rows 0 to 5 first receive nd1 to nd6 in L3 by
                        // direct assignment, written from row 5 down, so the grid needs at least
                        // six rows.
                        if (dicReportData.ContainsKey("F160"))
                        {
                            // 已形成技术类无形资产摊销
                            ReportDataGrid<SB_MBBEntity> dgDepreciationreport = dicReportData["F160"];
                            dgDepreciationreport.DataSource[5].L3 = SndJSSBDataBase.nd6;
                            dgDepreciationreport.DataSource[4].L3 = SndJSSBDataBase.nd5;
                            dgDepreciationreport.DataSource[3].L3 = SndJSSBDataBase.nd4;
                            dgDepreciationreport.DataSource[2].L3 = SndJSSBDataBase.nd3;
                            dgDepreciationreport.DataSource[1].L3 = SndJSSBDataBase.nd2;
                            dgDepreciationreport.DataSource[0].L3 = SndJSSBDataBase.nd1;

                            //  第五年
                            rtnMessage = dgDepreciationreport.SetCellValue(
                                StrToDoubleTableValue(SndJSSBDataBase.ylehkse5).ToString(), "4", "4", true, true);
                            // A non-empty return from SetCellValue is appended to lsterrMeg and
                            // filling goes on, so one rejected value does not stop the remaining
                            // calls.
                            if (!string.IsNullOrEmpty(rtnMessage))
                                lsterrMeg.Add(rtnMessage);
                            //  第四年
                            rtnMessage = dgDepreciationreport.SetCellValue(
                                StrToDoubleTableValue(SndJSSBDataBase.ylehkse4).ToString(), "4", "3", true, true);
                            // The F160 values pass through StrToDoubleTableValue and are turned
                            // back into text before SetCellValue, with true as the fourth
                            // argument. The F170 calls below instead pass raw strings with false.
                            if (!string.IsNullOrEmpty(rtnMessage))
                                lsterrMeg.Add(rtnMessage);
                            //  第三年
                            rtnMessage = dgDepreciationreport.SetCellValue(
                                StrToDoubleTableValue(SndJSSBDataBase.ylehkse3).ToString(), "4", "2", true, true);
                            // The five ylehkse values all use first argument "4", with the second
                            // argument running from "4" for ylehkse5 down to "0" for ylehkse1.
                            if (!string.IsNullOrEmpty(rtnMessage))
                                lsterrMeg.Add(rtnMessage);
                            //  第二年
                            rtnMessage = dgDepreciationreport.SetCellValue(
                                StrToDoubleTableValue(SndJSSBDataBase.ylehkse2).ToString(), "4", "1", true, true);
                            if (!string.IsNullOrEmpty(rtnMessage))
                                lsterrMeg.Add(rtnMessage);
                            //  第一年
                            rtnMessage = dgDepreciationreport.SetCellValue(
                                StrToDoubleTableValue(SndJSSBDataBase.ylehkse1).ToString(), "4", "0", true, true);
                            if (!string.IsNullOrEmpty(rtnMessage))
                                lsterrMeg.Add(rtnMessage);

                            // 当期进入损益的金额
                            rtnMessage = dgDepreciationreport.SetCellValue(
                                StrToDoubleTableValue(SndJSSBDataBase.yqndksmbeqyind4).ToString(), "9", "3", true, true);
                            // Together with the call just above, the four yqndksmbeqyind values
                            // use first argument "9" with second arguments "3" down to "0". The
                            // groups below shrink by one each: three under "8", two under "7" and
                            // one under "6".
                            if (!string.IsNullOrEmpty(rtnMessage))
                                lsterrMeg.Add(rtnMessage);
                            rtnMessage = dgDepreciationreport.SetCellValue(
                                StrToDoubleTableValue(SndJSSBDataBase.yqndksmbeqyind3).ToString(), "9", "2", true, true);
                            if (!string.IsNullOrEmpty(rtnMessage))
                                lsterrMeg.Add(rtnMessage);
                            rtnMessage = dgDepreciationreport.SetCellValue(
                                StrToDoubleTableValue(SndJSSBDataBase.yqndksmbeqyind2).ToString(), "9", "1", true, true);
                            if (!string.IsNullOrEmpty(rtnMessage))
                                lsterrMeg.Add(rtnMessage);
                            rtnMessage = dgDepreciationreport.SetCellValue(
                                StrToDoubleTableValue(SndJSSBDataBase.yqndksmbeqyind1).ToString(), "9", "0", true, true);
                            if (!string.IsNullOrEmpty(rtnMessage))
                                lsterrMeg.Add(rtnMessage);
                            // 上年所得抵免
                            rtnMessage = dgDepreciationreport.SetCellValue(
                                StrToDoubleTableValue(SndJSSBDataBase.yqndksmbeqernd3).ToString(), "8", "2", true, true);
                            // The yqndksmbeqernd values use keys "2" to "0" under "8", one fewer
                            // than the "9" group above.
                            if (!string.IsNullOrEmpty(rtnMessage))
                                lsterrMeg.Add(rtnMessage);
                            rtnMessage = dgDepreciationreport.SetCellValue(
                                StrToDoubleTableValue(SndJSSBDataBase.yqndksmbeqernd2).ToString(), "8", "1", true, true);
                            if (!string.IsNullOrEmpty(rtnMessage))
                                lsterrMeg.Add(rtnMessage);
                            rtnMessage = dgDepreciationreport.SetCellValue(
                                StrToDoubleTableValue(SndJSSBDataBase.yqndksmbeqernd1).ToString(), "8", "0", true, true);
                            if (!string.IsNullOrEmpty(rtnMessage))
                                lsterrMeg.Add(rtnMessage);
                            // 不允许抵免
                            rtnMessage = dgDepreciationreport.SetCellValue(
                                StrToDoubleTableValue(SndJSSBDataBase.yqndksmbeqsannd2).ToString(), "7", "1", true, true);
                            // The yqndksmbeqsannd values fill keys "1" and "0" under "7".
                            if (!string.IsNullOrEmpty(rtnMessage))
                                lsterrMeg.Add(rtnMessage);
                            rtnMessage = dgDepreciationreport.SetCellValue(
                                StrToDoubleTableValue(SndJSSBDataBase.yqndksmbeqsannd1).ToString(), "7", "0", true, true);
                            if (!string.IsNullOrEmpty(rtnMessage))
                                lsterrMeg.Add(rtnMessage);
                            // 优惠年数
                            rtnMessage = dgDepreciationreport.SetCellValue(
                                StrToDoubleTableValue(SndJSSBDataBase.yqndksmbeqsnd).ToString(), "6", "0", true, true);
                            // yqndksmbeqsnd alone fills key "0" under "6", which ends F160. F170
                            // below is tested on its own, so a set without F160 still gets the
                            // F170 pass.
                            if (!string.IsNullOrEmpty(rtnMessage))
                                lsterrMeg.Add(rtnMessage);

                        #endregion
                        }

                        // Second F170 pass, reached only when _TBZT is "0". The same 30
                        // FJMJS_NBMX2 values assigned to L30 and L31 above are sent through
                        // SetCellValue without numeric conversion: lhzbljzs fields use first
                        // argument "9" and ljzs fields use "13".
                        if (dicReportData.ContainsKey("F170"))
                        {

                            ReportDataGrid<SB_MBBEntity> dgExpensereport = dicReportData["F170"];
                            // 开发活动费用（金额）
                            rtnMessage = dgExpensereport.SetCellValue(SndJSSBDataBase.FJMJS_NBMX2.ktfyzcktzyflhzbljzs,
                                "9", "0", false, true);
                            // The third argument runs "0" to "14" in the same order as the
                            // DataSource indices in the direct assignments. So the pair sent with
                            // "0" is the pair written to row 0 there, and so on.
                            if (!string.IsNullOrEmpty(rtnMessage))
                                lsterrMeg.Add(rtnMessage);
                            rtnMessage = dgExpensereport.SetCellValue(SndJSSBDataBase.FJMJS_NBMX2.ktfyzcktzyfljzs,
                                "13", "0", false, true);
                            if (!string.IsNullOrEmpty(rtnMessage))
                                lsterrMeg.Add(rtnMessage);

                            // Each index is handled as a "9" then "13" pair before moving to the
                            // next one. The order matches the L30 then L31 order above.
                            rtnMessage = dgExpensereport.SetCellValue(SndJSSBDataBase.FJMJS_NBMX2.ktfyzcktjklxlhzbljzs,
                                "9", "1", false, true);
                            if (!string.IsNullOrEmpty(rtnMessage))
                                lsterrMeg.Add(rtnMessage);
                            rtnMessage = dgExpensereport.SetCellValue(SndJSSBDataBase.FJMJS_NBMX2.ktfyzcktjklxljzs,
                                "13", "1", false, true);
                            if (!string.IsNullOrEmpty(rtnMessage))
                                lsterrMeg.Add(rtnMessage);

                            rtnMessage = dgExpensereport.SetCellValue(SndJSSBDataBase.FJMJS_NBMX2.ktfyzcjyglflhzbljzs,
                                "9", "2", false, true);
                            if (!string.IsNullOrEmpty(rtnMessage))
                                lsterrMeg.Add(rtnMessage);
                            rtnMessage = dgExpensereport.SetCellValue(SndJSSBDataBase.FJMJS_NBMX2.ktfyzcjyglfljzs,
                                "13", "2", false, true);
                            if (!string.IsNullOrEmpty(rtnMessage))
                                lsterrMeg.Add(rtnMessage);

                            rtnMessage = dgExpensereport.SetCellValue(SndJSSBDataBase.FJMJS_NBMX2.ktfyzcsjglflhzbljzs,
                                "9", "3", false, true);
                            if (!string.IsNullOrEmpty(rtnMessage))
                                lsterrMeg.Add(rtnMessage);
                            rtnMessage = dgExpensereport.SetCellValue(SndJSSBDataBase.FJMJS_NBMX2.ktfyzcsjglfljzs,
                                "13", "3", false, true);
                            if (!string.IsNullOrEmpty(rtnMessage))
                                lsterrMeg.Add(rtnMessage);

                            rtnMessage = dgExpensereport.SetCellValue(SndJSSBDataBase.FJMJS_NBMX2.ktfyzchjlhzbljzs,
                                "9", "4", false, true);
                            if (!string.IsNullOrEmpty(rtnMessage))
                                lsterrMeg.Add(rtnMessage);
                            rtnMessage = dgExpensereport.SetCellValue(SndJSSBDataBase.FJMJS_NBMX2.ktfyzchjljzs,
                                "13", "4", false, true);
                            if (!string.IsNullOrEmpty(rtnMessage))
                                lsterrMeg.Add(rtnMessage);

                            // From "5" to "9" the kffyzc fields follow, the same split between
                            // ktfyzc and kffyzc rows as in the first pass.
                            rtnMessage = dgExpensereport.SetCellValue(SndJSSBDataBase.FJMJS_NBMX2.kffyzckfzyflhzbljzs,
                              "9", "5", false, true);
                            if (!string.IsNullOrEmpty(rtnMessage))
                                lsterrMeg.Add(rtnMessage);
                            rtnMessage = dgExpensereport.SetCellValue(SndJSSBDataBase.FJMJS_NBMX2.kffyzckfzyfljzs,
                                "13", "5", false, true);
                            if (!string.IsNullOrEmpty(rtnMessage))
                                lsterrMeg.Add(rtnMessage);

                            rtnMessage = dgExpensereport.SetCellValue(SndJSSBDataBase.FJMJS_NBMX2.kffyzckfjklxlhzbljzs,
                                "9", "6", false, true);
                            if (!string.IsNullOrEmpty(rtnMessage))
                                lsterrMeg.Add(rtnMessage);
                            rtnMessage = dgExpensereport.SetCellValue(SndJSSBDataBase.FJMJS_NBMX2.kffyzckfjklxljzs,
                                "13", "6", false, true);
                            if (!string.IsNullOrEmpty(rtnMessage))
                                lsterrMeg.Add(rtnMessage);

                            rtnMessage = dgExpensereport.SetCellValue(SndJSSBDataBase.FJMJS_NBMX2.kffyzcjyglflhzbljzs,
                                "9", "7", false, true);
                            if (!string.IsNullOrEmpty(rtnMessage))
                                lsterrMeg.Add(rtnMessage);
                            rtnMessage = dgExpensereport.SetCellValue(SndJSSBDataBase.FJMJS_NBMX2.kffyzcjyglfljzs,
                                "13", "7", false, true);
                            if (!string.IsNullOrEmpty(rtnMessage))
                                lsterrMeg.Add(rtnMessage);

                            rtnMessage = dgExpensereport.SetCellValue(SndJSSBDataBase.FJMJS_NBMX2.kffyzcsjglflhzbljzs,
                                "9", "8", false, true);
                            if (!string.IsNullOrEmpty(rtnMessage))
                                lsterrMeg.Add(rtnMessage);
                            rtnMessage = dgExpensereport.SetCellValue(SndJSSBDataBase.FJMJS_NBMX2.kffyzcsjglfljzs,
                                "13", "8", false, true);
                            if (!string.IsNullOrEmpty(rtnMessage))
                                lsterrMeg.Add(rtnMessage);

                            rtnMessage = dgExpensereport.SetCellValue(SndJSSBDataBase.FJMJS_NBMX2.kffyzchjlhzbljzs,
                                "9", "9", false, true);
                            if (!string.IsNullOrEmpty(rtnMessage))
                                lsterrMeg.Add(rtnMessage);
                            rtnMessage = dgExpensereport.SetCellValue(SndJSSBDataBase.FJMJS_NBMX2.kffyzchjljzs,
                                "13", "9", false, true);
                            if (!string.IsNullOrEmpty(rtnMessage))
                                lsterrMeg.Add(rtnMessage);

                            // Index "10" carries the zj pair, the one pair whose names lack the
                            // ktfyzc, kffyzc or asfgd prefix.
                            rtnMessage = dgExpensereport.SetCellValue(SndJSSBDataBase.FJMJS_NBMX2.zjlhzbljzs,
                                "9", "10", false, true);
                            if (!string.IsNullOrEmpty(rtnMessage))
                                lsterrMeg.Add(rtnMessage);
                            rtnMessage = dgExpensereport.SetCellValue(SndJSSBDataBase.FJMJS_NBMX2.zjljzs,
                                "13", "10", false, true);
                            if (!string.IsNullOrEmpty(rtnMessage))
                                lsterrMeg.Add(rtnMessage);

                            // Indices "11" to "14" carry the asfgd fields. "14" is the highest
                            // index used in either F170 pass, matching the 15-row minimum.
                            rtnMessage = dgExpensereport.SetCellValue(SndJSSBDataBase.FJMJS_NBMX2.asfgdktfyytxlhzbljzs,
                                "9", "11", false, true);
                            if (!string.IsNullOrEmpty(rtnMessage))
                                lsterrMeg.Add(rtnMessage);
                            rtnMessage = dgExpensereport.SetCellValue(SndJSSBDataBase.FJMJS_NBMX2.asfgdktfyytxljzs,
                                "13", "11", false, true);
                            if (!string.IsNullOrEmpty(rtnMessage))
                                lsterrMeg.Add(rtnMessage);

                            rtnMessage = dgExpensereport.SetCellValue(SndJSSBDataBase.FJMJS_NBMX2.asfgdkffyyzjlhzbljzs,
                                "9", "12", false, true);
                            if (!string.IsNullOrEmpty(rtnMessage))
                                lsterrMeg.Add(rtnMessage);
                            rtnMessage = dgExpensereport.SetCellValue(SndJSSBDataBase.FJMJS_NBMX2.asfgdkffyyzjljzs,
                                "13", "12", false, true);
                            if (!string.IsNullOrEmpty(rtnMessage))
                                lsterrMeg.Add(rtnMessage);

                            rtnMessage = dgExpensereport.SetCellValue(SndJSSBDataBase.FJMJS_NBMX2.asfgdktfydtxlhzbljzs,
                                "9", "13", false, true);
                            if (!string.IsNullOrEmpty(rtnMessage))
                                lsterrMeg.Add(rtnMessage);
                            rtnMessage = dgExpensereport.SetCellValue(SndJSSBDataBase.FJMJS_NBMX2.asfgdktfydtxljzs,
                                "13", "13", false, true);
                            if (!string.IsNullOrEmpty(rtnMessage))
                                lsterrMeg.Add(rtnMessage);

                            rtnMessage = dgExpensereport.SetCellValue(SndJSSBDataBase.FJMJS_NBMX2.asfgdkffydzjlhzbljzs,
                                "9", "14", false, true);
                            if (!string.IsNullOrEmpty(rtnMessage))
                                lsterrMeg.Add(rtnMessage);
                            rtnMessage = dgExpensereport.SetCellValue(SndJSSBDataBase.FJMJS_NBMX2.asfgdkffydzjljzs,
                                "13", "14", false, true);
                            if (!string.IsNullOrEmpty(rtnMessage))
                                lsterrMeg.Add(rtnMessage);
                        }
                    }

                    if (!string.IsNullOrEmpty(rtnMessage))
                        lsterrMeg.Add(rtnMessage);
                }
                #endregion

            }
            catch (Exception ex)
            {
                // The caught exception is passed on to the caller. Grid cells written before the
                // failure keep their new values, because nothing here restores them.
                throw ex;
            }
        }

        #endregion

    }
}
