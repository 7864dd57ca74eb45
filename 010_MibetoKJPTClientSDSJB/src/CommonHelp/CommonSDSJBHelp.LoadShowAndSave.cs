/*
 * Builds, shows and saves the grids of the A-class prepayment return, its attached forms and the
 * four JMQYCGWGQYXXBGB detail grids, passing state through the static SDSJBAInitData.
 * ReportLoadingFromNull generates every grid from its template and stores them in
 * SDSJBAInitData.reportDictionary under fixed string keys. ReportShow reads those keys back into a
 * new SDSJBAReportClass, has two grids use the FZJGFPBMX2 formula list and runs the formulas, so
 * it must run after a load. SaveReportToOracle fills header and record entities from
 * SDSJBAInitData and App. It collects the rows through ReportTemplateToReportOracleEntity and
 * passes everything to SaveCorporateIncomeTaxAReport, choosing the mode by whether the CZWDBH
 * stored at load time is empty.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Windows;

namespace Mibeto.KJPT.Client.SDSJB.CommonHelp
{
    public static partial class CommonSDSJBHelp
    {
        /// <summary>
        /// 新建报表
        /// </summary>
        public static Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string CZWDBH, string tbzt)
        {
            // Every template lookup below indexes dTemplate directly, so a missing key throws
            // KeyNotFoundException, which reaches the caller through the rethrow at the end.
            try
            {
                // These keys are the same strings ReportShow and SaveReportToOracle look up later,
                // so renaming one here breaks both of those methods.
                Dictionary<string, object> reportDictionary = new Dictionary<string, object>();
                // Empties the shared ReportHelper.dLoadingReports collection before any grid of
                // this load is generated.
                ReportHelper.dLoadingReports.Clear();

                //月(季)度纳税申报表（A类，2014版）
                ReportDataGrid<QuarterlyReportA2014Entity> IncomeTaxA_ZB = ReportHelper.GenerateForm<QuarterlyReportA2014Entity>("IncomeTaxA_ZB", "IncomeTaxAZB", dTemplate["IncomeTaxA_ZB"].MBNR, IsReadOnly);
                // Start and end points give a one-row merge: columns 2 and 3 of row 0 become one
                // cell.
                IncomeTaxA_ZB.MergeCells(new GridPointEntity { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 3, RowPoint = 0 });
                //垂直合并单元格
                IncomeTaxA_ZB.MergeCells(new GridPointEntity { ColumnPoint = 2, RowPoint = 27 }, new GridPointEntity { ColumnPoint = 2, RowPoint = 30 }, true);
                // Like the merge above it, this one passes true: column 2 is joined from row 31
                // down to row 32, as rows 27 to 30 were joined just before.
                IncomeTaxA_ZB.MergeCells(new GridPointEntity { ColumnPoint = 2, RowPoint = 31 }, new GridPointEntity { ColumnPoint = 2, RowPoint = 32 }, true);

                // The string pairs reuse the numbers of the merges: column 2 with rows 27 and 31
                // targets the first cell of each vertical merge.
                IncomeTaxA_ZB.SetCellAlignment("2", "26", TextAlignment.Center);
                IncomeTaxA_ZB.SetCellAlignment("2", "27", TextAlignment.Center);
                IncomeTaxA_ZB.SetCellAlignment("2", "31", TextAlignment.Center);
                // Bold is applied to column 2 at rows 0, 17, 24 and 26, which includes the merged
                // header cell at row 0.
                IncomeTaxA_ZB.SetCellFontWeight("2", "0", FontWeights.Bold);
                IncomeTaxA_ZB.SetCellFontWeight("2", "17", FontWeights.Bold);
                IncomeTaxA_ZB.SetCellFontWeight("2", "24", FontWeights.Bold);
                IncomeTaxA_ZB.SetCellFontWeight("2", "26", FontWeights.Bold);
                // The grid goes into the dictionary only after all merging and formatting is done.
                reportDictionary.Add("IncomeTaxA_ZB", IncomeTaxA_ZB);

                //分支机构所得税分配表明细1（2014版）
                ReportDataGrid<IncomeTaxAllocationTable2014MX1Entity> IncomeTaxA_FZJGFPBMX1 = ReportHelper.GenerateForm<IncomeTaxAllocationTable2014MX1Entity>("IncomeTaxA_FZJGFPBMX1", "IncomeTaxAFZJGFPBMX1", dTemplate["IncomeTaxA_FZJGFPBMX1"].MBNR, IsReadOnly);

                // This grid gets no formatting here; in ReportShow it is given the formula list of
                // the FZJGFPBMX2 grid.
                reportDictionary.Add("IncomeTaxA_FZJGFPBMX1", IncomeTaxA_FZJGFPBMX1);

                //分支机构所得税分配表明细2（2014版）
                ReportDataGrid<IncomeTaxAllocationTable2014MX2Entity> IncomeTaxA_FZJGFPBMX2 = ReportHelper.GenerateForm<IncomeTaxAllocationTable2014MX2Entity>("IncomeTaxA_FZJGFPBMX2", "IncomeTaxAFZJGFPBMX2", dTemplate["IncomeTaxA_FZJGFPBMX2"].MBNR, IsReadOnly);

                //跨地区经营的分支机构保留明细表，否则清空明细表
                if (SDSJBAInitData.IsFZJG && SDSJBAInitData.IsKDQSSZYQY)
                {
                    //不显示增删按钮
                    IncomeTaxA_FZJGFPBMX2.isAddAndDeleteButton = false;
                    // Both SDSJBAInitData flags must be true to keep the template rows; only the
                    // add/delete buttons are turned off, and Refresh follows the flag change.
                    IncomeTaxA_FZJGFPBMX2.Refresh();
                }
                else
                {
                    //清空明细表
                    IncomeTaxA_FZJGFPBMX2.DataSource.Clear();
                    // In every other case all rows are removed from DataSource, and Refresh is
                    // called after the change, as in the other branch.
                    IncomeTaxA_FZJGFPBMX2.Refresh();
                }

                // Added in both branches, so the key always exists when ReportShow looks it up.
                reportDictionary.Add("IncomeTaxA_FZJGFPBMX2", IncomeTaxA_FZJGFPBMX2);

                //月(季)度预缴纳税申报表(A类)附报事项FB1
                ReportDataGrid<QuarterlyReportA2015FB1Entity> IncomeTaxA_FB1 = ReportHelper.GenerateForm<QuarterlyReportA2015FB1Entity>("IncomeTaxA_FB1", "IncomeTaxAFB1", dTemplate["IncomeTaxA_FB1"].MBNR, IsReadOnly);
                // The same one-row header merge of columns 2–3 at row 0 that the main grid uses.
                IncomeTaxA_FB1.MergeCells(new GridPointEntity { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 3, RowPoint = 0 });
                reportDictionary.Add("IncomeTaxA_FB1", IncomeTaxA_FB1);

                //月(季)度预缴纳税申报表(A类)附报事项FB2
                ReportDataGrid<QuarterlyReportA2015FB2Entity> IncomeTaxA_FB2 = ReportHelper.GenerateForm<QuarterlyReportA2015FB2Entity>("IncomeTaxA_FB2", "IncomeTaxAFB2", dTemplate["IncomeTaxA_FB2"].MBNR, IsReadOnly);
                // Unlike the other merges, this one spans a block: columns 1 to 2 and rows 0 to 3,
                // a two-by-four rectangle.
                IncomeTaxA_FB2.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 2, RowPoint = 3 });
                // Writes the label into cell "0","0" with middle placement; the two false flags
                // are passed as they stand.
                IncomeTaxA_FB2.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.Middle);
                // FB2 is stored after its merge and label are set.
                reportDictionary.Add("IncomeTaxA_FB2", IncomeTaxA_FB2);

                //月(季)度预缴纳税申报表(A类)附报事项FB3
                ReportDataGrid<QuarterlyReportA2015FB3Entity> IncomeTaxA_FB3 = ReportHelper.GenerateForm<QuarterlyReportA2015FB3Entity>("IncomeTaxA_FB3", "IncomeTaxAFB3", dTemplate["IncomeTaxA_FB3"].MBNR, IsReadOnly);
                // Same header merge as FB1.
                IncomeTaxA_FB3.MergeCells(new GridPointEntity { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 3, RowPoint = 0 });
                reportDictionary.Add("IncomeTaxA_FB3", IncomeTaxA_FB3);

                //居民企业参股外国企业信息报告表
                List<JMQYCGWGQYXXBGB_MX1Entity> lJMQYCGWGQYXXBGB_MX1 = ReportHelper.GetTemplate<JMQYCGWGQYXXBGB_MX1Entity>("JMQYCGWGQYXXBGB_MX1", dTemplate["JMQYCGWGQYXXBGB_MX1"].MBNR);
                // The template rows are loaded and then cleared, so the grid keeps the template
                // layout but starts with no rows; the same pattern repeats for MX2 to MX4.
                lJMQYCGWGQYXXBGB_MX1.Clear();
                // This GenerateForm overload also takes a list, and the emptied list is passed to
                // it as the grid's data.
                ReportDataGrid<JMQYCGWGQYXXBGB_MX1Entity> rdgJMQYCGWGQYXXBGB_MX1 = ReportHelper.GenerateForm<JMQYCGWGQYXXBGB_MX1Entity>("JMQYCGWGQYXXBGB_MX1", "JMQYCGWGQYXXBGBMX1", dTemplate["JMQYCGWGQYXXBGB_MX1"].MBNR, lJMQYCGWGQYXXBGB_MX1, IsReadOnly);
                reportDictionary.Add("JMQYCGWGQYXXBGB_MX1", rdgJMQYCGWGQYXXBGB_MX1);

                List<JMQYCGWGQYXXBGB_MX2Entity> lJMQYCGWGQYXXBGB_MX2 = ReportHelper.GetTemplate<JMQYCGWGQYXXBGB_MX2Entity>("JMQYCGWGQYXXBGB_MX2", dTemplate["JMQYCGWGQYXXBGB_MX2"].MBNR);
                // Cleared for the same reason as MX1.
                lJMQYCGWGQYXXBGB_MX2.Clear();
                ReportDataGrid<JMQYCGWGQYXXBGB_MX2Entity> rdgJMQYCGWGQYXXBGB_MX2 = ReportHelper.GenerateForm<JMQYCGWGQYXXBGB_MX2Entity>("JMQYCGWGQYXXBGB_MX2", "JMQYCGWGQYXXBGBMX2", dTemplate["JMQYCGWGQYXXBGB_MX2"].MBNR, lJMQYCGWGQYXXBGB_MX2, IsReadOnly);
                reportDictionary.Add("JMQYCGWGQYXXBGB_MX2", rdgJMQYCGWGQYXXBGB_MX2);

                List<JMQYCGWGQYXXBGB_MX3Entity> lJMQYCGWGQYXXBGB_MX3 = ReportHelper.GetTemplate<JMQYCGWGQYXXBGB_MX3Entity>("JMQYCGWGQYXXBGB_MX3", dTemplate["JMQYCGWGQYXXBGB_MX3"].MBNR);
                // Cleared like MX1 and MX2.
                lJMQYCGWGQYXXBGB_MX3.Clear();
                ReportDataGrid<JMQYCGWGQYXXBGB_MX3Entity> rdgJMQYCGWGQYXXBGB_MX3 = ReportHelper.GenerateForm<JMQYCGWGQYXXBGB_MX3Entity>("JMQYCGWGQYXXBGB_MX3", "JMQYCGWGQYXXBGBMX3", dTemplate["JMQYCGWGQYXXBGB_MX3"].MBNR, lJMQYCGWGQYXXBGB_MX3, IsReadOnly);
                reportDictionary.Add("JMQYCGWGQYXXBGB_MX3", rdgJMQYCGWGQYXXBGB_MX3);

                List<JMQYCGWGQYXXBGB_MX4Entity> lJMQYCGWGQYXXBGB_MX4 = ReportHelper.GetTemplate<JMQYCGWGQYXXBGB_MX4Entity>("JMQYCGWGQYXXBGB_MX4", dTemplate["JMQYCGWGQYXXBGB_MX4"].MBNR);
                // Last of the four detail lists, cleared in the same way.
                lJMQYCGWGQYXXBGB_MX4.Clear();
                ReportDataGrid<JMQYCGWGQYXXBGB_MX4Entity> rdgJMQYCGWGQYXXBGB_MX4 = ReportHelper.GenerateForm<JMQYCGWGQYXXBGB_MX4Entity>("JMQYCGWGQYXXBGB_MX4", "JMQYCGWGQYXXBGBMX4", dTemplate["JMQYCGWGQYXXBGB_MX4"].MBNR, lJMQYCGWGQYXXBGB_MX4, IsReadOnly);
                reportDictionary.Add("JMQYCGWGQYXXBGB_MX4", rdgJMQYCGWGQYXXBGB_MX4);

                // Replaces any dictionary from an earlier load; ReportShow reads from this static
                // field, not from the return value.
                SDSJBAInitData.reportDictionary = reportDictionary;

                // SaveReportToOracle treats an empty CZWDBH as a new report and anything else as
                // an existing one, so the value stored here decides the save mode.
                SDSJBAInitData.CZWDBH = CZWDBH;

                // Returns the same instance just stored in SDSJBAInitData.
                return SDSJBAInitData.reportDictionary;
            }
            catch (Exception e)
            {
                // Passes any failure on to the caller without handling it here.
                throw e;
            }
        }

        /// <summary>
        /// 页面显示
        /// </summary>
        /// <returns></returns>
        public static SDSJBAReportClass ReportShow(List<string> formulaCellNames)
        {
            // Every lookup below indexes reportDictionary directly, so ReportLoadingFromNull must
            // have run first or a missing key throws.
            try
            {
                // A new SDSJBAReportClass is created on each call and replaces the previous one in
                // SDSJBAInitData.
                SDSJBAInitData.SDSJBA = new SDSJBAReportClass();
                // The as-cast gives null if the stored object is another grid type, and the next
                // line would then throw NullReferenceException.
                SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1 = SDSJBAInitData.reportDictionary["IncomeTaxA_FB1"] as ReportDataGrid<QuarterlyReportA2015FB1Entity>;
                // The range string is passed as it stands; only FB1 gets this read-only setting.
                SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.SetCellIsReadOnly("4,29:5,29", true);

                SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB2 = SDSJBAInitData.reportDictionary["IncomeTaxA_FB2"] as ReportDataGrid<QuarterlyReportA2015FB2Entity>;
                SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3 = SDSJBAInitData.reportDictionary["IncomeTaxA_FB3"] as ReportDataGrid<QuarterlyReportA2015FB3Entity>;
                // The order of these assignments does not matter; the key and the generic type
                // must match what ReportLoadingFromNull added.
                SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FZJGFPBMX1 = SDSJBAInitData.reportDictionary["IncomeTaxA_FZJGFPBMX1"] as ReportDataGrid<IncomeTaxAllocationTable2014MX1Entity>;
                SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FZJGFPBMX2 = SDSJBAInitData.reportDictionary["IncomeTaxA_FZJGFPBMX2"] as ReportDataGrid<IncomeTaxAllocationTable2014MX2Entity>;
                SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB = SDSJBAInitData.reportDictionary["IncomeTaxA_ZB"] as ReportDataGrid<QuarterlyReportA2014Entity>;

                // The four detail grids are attached to the report class but get no formula run in
                // this method.
                SDSJBAInitData.SDSJBA.rdgJMQYCGWGQYXXBGB_MX1 = SDSJBAInitData.reportDictionary["JMQYCGWGQYXXBGB_MX1"] as ReportDataGrid<JMQYCGWGQYXXBGB_MX1Entity>;
                SDSJBAInitData.SDSJBA.rdgJMQYCGWGQYXXBGB_MX2 = SDSJBAInitData.reportDictionary["JMQYCGWGQYXXBGB_MX2"] as ReportDataGrid<JMQYCGWGQYXXBGB_MX2Entity>;
                SDSJBAInitData.SDSJBA.rdgJMQYCGWGQYXXBGB_MX3 = SDSJBAInitData.reportDictionary["JMQYCGWGQYXXBGB_MX3"] as ReportDataGrid<JMQYCGWGQYXXBGB_MX3Entity>;
                SDSJBAInitData.SDSJBA.rdgJMQYCGWGQYXXBGB_MX4 = SDSJBAInitData.reportDictionary["JMQYCGWGQYXXBGB_MX4"] as ReportDataGrid<JMQYCGWGQYXXBGB_MX4Entity>;

                //企业标志为Y时隐藏居民企业参股外国企业信息报告表
                if (App.SelectedQYXX.QYBZZD_3 == "Y")
                {
                    // Only the "Y" case changes the flag; any other value leaves
                    // tiM_SB_JMQYCGWGQYXXBGB as it already was, since nothing here sets it to
                    // true.
                    SDSJBAInitData.tiM_SB_JMQYCGWGQYXXBGB = false;
                }

                //报表之间共用公式列表
                SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.FormulaList = SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FZJGFPBMX2.FormulaList;
                // ZB and FZJGFPBMX1 take FZJGFPBMX2's FormulaList, and this must happen before any
                // PerformFormula call below so that all three grids use those formulas.
                SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FZJGFPBMX1.FormulaList = SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FZJGFPBMX2.FormulaList;
                // The two allocation grids are computed only when this flag is true, and always
                // before the main grid.
                if (SDSJBAInitData.tiIncomeTaxAllocationTable2014MX)
                {
                    SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FZJGFPBMX1.PerformFormula(formulaCellNames);
                    SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FZJGFPBMX2.PerformFormula(formulaCellNames);
                }
                // The main grid's formulas run on every call, whatever the flag above is.
                SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.PerformFormula(formulaCellNames);

                // FB1 to FB3 keep their own formula lists and run last, all with the same
                // formulaCellNames.
                SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.PerformFormula(formulaCellNames);
                SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB2.PerformFormula(formulaCellNames);
                SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.PerformFormula(formulaCellNames);

                // Returns the same object stored in SDSJBAInitData.SDSJBA.
                return SDSJBAInitData.SDSJBA;
            }
            catch (Exception e)
            {
                // Failures reach the caller unchanged.
                throw e;
            }
        }

        /// <summary>
        /// 保存报表数据到数据库
        /// </summary>
        /// <returns></returns>
        public static string SaveReportToOracle(SB_JMQYCGWGQYXXBGB_BTEntity SB_JMQYCGWGQYXXBGB_BT)
        {
            try
            {
                // Every save resets TBZT to "0" before it is copied into both header entities
                // below.
                SDSJBAInitData.TBZT = "0";
                SB_SBZBEntity mSB_SBZB = new SB_SBZBEntity();

                // The key is built from the company tax number, PZZLDM and the period end date, so
                // the same company, form and period give the same arguments.
                mSB_SBZB.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, SDSJBAInitData.PZZLDM, SDSJBAInitData.dtSSJSRQ);
                mSB_SBZB.SBBLB = SDSJBAInitData.PZZLDM;

                SB_QYSDS_YJD_A_2014_BTEntity entity = new SB_QYSDS_YJD_A_2014_BTEntity();
                entity.F_SQZB_ZJ = mSB_SBZB.ZJ;
                // An empty CZWDBH gets a new Guid in "N" format: 32 hex digits with no hyphens,
                // uppercased.
                if (string.IsNullOrEmpty(SDSJBAInitData.CZWDBH))
                {
                    entity.CZWDBH = Guid.NewGuid().ToString("N").ToUpper();
                }
                else
                {
                    // A non-empty CZWDBH is reused as is, so all entities below carry the number
                    // set at load time.
                    entity.CZWDBH = SDSJBAInitData.CZWDBH;
                }
                entity.QYSH = App.SelectedQYXX.QYSH;
                entity.QYMC = App.SelectedQYXX.QYMC;
                entity.SSKSRQ = SDSJBAInitData.dtSSKSRQ;
                entity.SSJSRQ = SDSJBAInitData.dtSSJSRQ;
                entity.TBRQ = SDSJBAInitData.dtTBRQ;
                // With no user entity the updater falls back to "SystemManager"; the same rule is
                // repeated for the second header.
                if (App.loginResultEntity.userEntity == null)
                {
                    entity.GXR = "SystemManager";
                }
                else
                {
                    entity.GXR = App.loginResultEntity.userEntity.Guid;
                }

                // The server time is fetched separately for each entity (here and twice more
                // below), so the three timestamps come from separate calls.
                entity.GXSJ = Common.GetServerDataTime();
                entity.TBZT = SDSJBAInitData.TBZT;
                entity.ZJGMC = SDSJBAInitData.QYSDS_FZJGSDSFPB_2014_NSRMC;

                // Reads through two nested objects without null checks, so either being null
                // throws NullReferenceException.
                entity.ZJGMC = SDSJBAInitData.CorporateIncomeTaxABaseDataEntity.QYSDS_A_ZJG_JCSJEntity.ZJG_QYMC;//有时报表值jcsj为null，这里默认使用报表初始化值

                // Parsed only when the text is non-empty; non-numeric input such as "12a" makes
                // decimal.Parse throw FormatException, which is rethrown.
                if (string.IsNullOrEmpty(SDSJBAInitData.strSaveUserInputcyrs) == false)
                {
                    entity.CYRS = decimal.Parse(SDSJBAInitData.strSaveUserInputcyrs);
                }
                // Same rule as CYRS: empty text leaves ZCZE unset.
                if (string.IsNullOrEmpty(SDSJBAInitData.strSaveUserInputzcze) == false)
                {
                    entity.ZCZE = decimal.Parse(SDSJBAInitData.strSaveUserInputzcze);
                }
                entity.HYLX = SDSJBAInitData.HYDM;
                // The bool flag is stored as 1 or 0.
                if (SDSJBAInitData.ISXXWLQY)
                {
                    entity.ISXXWLQY = 1;
                }
                else
                {
                    entity.ISXXWLQY = 0;
                }

                entity.ISXX = SDSJBAInitData.IsSNBXWQY;
                // The second header shares F_SQZB_ZJ and CZWDBH with the main header, and its ZJ
                // is set to that same CZWDBH.
                var SB_JMQYCGWGQYXXBGB_BTBase = new SB_JMQYCGWGQYXXBGB_BTEntity();
                SB_JMQYCGWGQYXXBGB_BTBase.F_SQZB_ZJ = entity.F_SQZB_ZJ;
                SB_JMQYCGWGQYXXBGB_BTBase.CZWDBH = entity.CZWDBH;
                SB_JMQYCGWGQYXXBGB_BTBase.ZJ = entity.CZWDBH;
                SB_JMQYCGWGQYXXBGB_BTBase.QYMC = App.SelectedQYXX.QYMC;
                SB_JMQYCGWGQYXXBGB_BTBase.NSRSBH = App.SelectedQYXX.QYSH;
                // Foreign-company fields come from the parameter, so a null argument throws
                // NullReferenceException here.
                SB_JMQYCGWGQYXXBGB_BTBase.WGQYMC = SB_JMQYCGWGQYXXBGB_BT.WGQYMC;
                SB_JMQYCGWGQYXXBGB_BTBase.WGQYMC_WW = SB_JMQYCGWGQYXXBGB_BT.WGQYMC_WW;

                SB_JMQYCGWGQYXXBGB_BTBase.SZGNSRSBH = SB_JMQYCGWGQYXXBGB_BT.SZGNSRSBH;

                SB_JMQYCGWGQYXXBGB_BTBase.CLD = SB_JMQYCGWGQYXXBGB_BT.CLD;
                SB_JMQYCGWGQYXXBGB_BTBase.CLD_WW = SB_JMQYCGWGQYXXBGB_BT.CLD_WW;
                SB_JMQYCGWGQYXXBGB_BTBase.ZYYWLX = SB_JMQYCGWGQYXXBGB_BT.ZYYWLX;
                // BGRCGBL is copied only when it is not null; otherwise the new entity keeps its
                // default.
                if (SB_JMQYCGWGQYXXBGB_BT.BGRCGBL != null)
                {
                    SB_JMQYCGWGQYXXBGB_BTBase.BGRCGBL = SB_JMQYCGWGQYXXBGB_BT.BGRCGBL;
                }
                if (App.loginResultEntity.userEntity == null)
                {
                    SB_JMQYCGWGQYXXBGB_BTBase.GXR = "SystemManager";
                }
                else
                {
                    SB_JMQYCGWGQYXXBGB_BTBase.GXR = App.loginResultEntity.userEntity.Guid;
                }

                SB_JMQYCGWGQYXXBGB_BTBase.GXSJ = Common.GetServerDataTime();
                SB_JMQYCGWGQYXXBGB_BTBase.TBZT = SDSJBAInitData.TBZT;

                // The filing record uses CZWDBH both as its ZJ and as CZWDBH, and links to the
                // main key through F_SBZB_ZJ.
                SB_SBJLBEntity mSB_SBJLB = new SB_SBJLBEntity();
                mSB_SBJLB.ZJ = entity.CZWDBH;
                mSB_SBJLB.CZWDBH = entity.CZWDBH;
                mSB_SBJLB.F_SBZB_ZJ = entity.F_SQZB_ZJ;
                mSB_SBJLB.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                mSB_SBJLB.NSRSBH = App.SelectedQYXX.QYSH;
                mSB_SBJLB.NSRMC = App.SelectedQYXX.QYMC;
                mSB_SBJLB.PZZLDM = SDSJBAInitData.PZZLDM;
                // PZZLDM fills both the form-type and the category code.
                mSB_SBJLB.SBLBDM = SDSJBAInitData.PZZLDM;
                mSB_SBJLB.SSSQQ = SDSJBAInitData.dtSSKSRQ;
                mSB_SBJLB.SSSQZ = SDSJBAInitData.dtSSJSRQ;
                // The status is fixed at 1 on every save.
                mSB_SBJLB.SBZT = (short)1;
                // BCR reads YHGLGUID directly, with no "SystemManager" fallback like GXR.
                mSB_SBJLB.BCR = App.loginResultEntity.YHGLGUID;
                mSB_SBJLB.BCSJ = Common.GetServerDataTime();

                //获取各报表数据
                Dictionary<string, object> Temp = ReportTemplateToReportOracleEntity(entity.CZWDBH);

                // Temp was built with the same CZWDBH, so the row entities and headers carry one
                // document number.
                SaveCorporateIncomeTaxAReportEntity saveEntity = new SaveCorporateIncomeTaxAReportEntity();
                saveEntity.sb_sbzbentity = mSB_SBZB;
                saveEntity.sb_qysds_yjd_a_2014_btentity = entity;
                saveEntity.sb_sbjlb = mSB_SBJLB;
                saveEntity.sb_JMQYCGWGQYXXBGB_BTEntity = SB_JMQYCGWGQYXXBGB_BTBase;


                // Each array is filled only when its key exists and holds a list of the expected
                // type; if Temp["IncomeTaxA_ZB"] held another type, listSB_QYSDS_YJD_A_2014 would
                // stay unset.
                if (Temp.ContainsKey("IncomeTaxA_ZB"))
                {
                    if (Temp["IncomeTaxA_ZB"] is List<SB_QYSDS_YJD_A_2014Entity>)
                    {
                        // ToArray copies the list into a new array for the save entity.
                        saveEntity.listSB_QYSDS_YJD_A_2014 = (Temp["IncomeTaxA_ZB"] as List<SB_QYSDS_YJD_A_2014Entity>).ToArray();
                    }
                }
                if (Temp.ContainsKey("IncomeTaxA_FZJGFPBMX1"))
                {
                    if (Temp["IncomeTaxA_FZJGFPBMX1"] is List<SB_QYSDS_FZJGSDSFPB_2014_01Entity>)
                    {
                        saveEntity.listSB_QYSDS_FZJGSDSFPB_2014_01 = (Temp["IncomeTaxA_FZJGFPBMX1"] as List<SB_QYSDS_FZJGSDSFPB_2014_01Entity>).ToArray();
                    }
                }
                if (Temp.ContainsKey("IncomeTaxA_FZJGFPBMX2"))
                {
                    if (Temp["IncomeTaxA_FZJGFPBMX2"] is List<SB_QYSDS_FZJGSDSFPB_2014_02Entity>)
                    {
                        saveEntity.listSB_QYSDS_FZJGSDSFPB_2014_02 = (Temp["IncomeTaxA_FZJGFPBMX2"] as List<SB_QYSDS_FZJGSDSFPB_2014_02Entity>).ToArray();
                    }
                }
                if (Temp.ContainsKey("IncomeTaxA_FB1"))
                {
                    if (Temp["IncomeTaxA_FB1"] is List<SB_QYSDS_YJD_A_2015_FB1Entity>)
                    {
                        saveEntity.listSB_QYSDS_YJD_A_2015_FB1 = (Temp["IncomeTaxA_FB1"] as List<SB_QYSDS_YJD_A_2015_FB1Entity>).ToArray();
                    }
                }
                if (Temp.ContainsKey("IncomeTaxA_FB2"))
                {
                    if (Temp["IncomeTaxA_FB2"] is List<SB_QYSDS_YJD_A_2015_FB2Entity>)
                    {
                        saveEntity.listSB_QYSDS_YJD_A_2015_FB2 = (Temp["IncomeTaxA_FB2"] as List<SB_QYSDS_YJD_A_2015_FB2Entity>).ToArray();
                    }
                }
                if (Temp.ContainsKey("IncomeTaxA_FB3"))
                {
                    if (Temp["IncomeTaxA_FB3"] is List<SB_QYSDS_YJD_A_2015_FB3Entity>)
                    {
                        saveEntity.listSB_QYSDS_YJD_A_2015_FB3 = (Temp["IncomeTaxA_FB3"] as List<SB_QYSDS_YJD_A_2015_FB3Entity>).ToArray();
                    }
                }

                // The four JMQYCGWGQYXXBGB detail lists follow the same key-and-type check.
                if (Temp.ContainsKey("JMQYCGWGQYXXBGB_MX1"))
                {
                    if (Temp["JMQYCGWGQYXXBGB_MX1"] is List<SB_JMQYCGWGQYXXBGB_MX1Entity>)
                    {
                        saveEntity.listSB_JMQYCGWGQYXXBGB_MX1 = (Temp["JMQYCGWGQYXXBGB_MX1"] as List<SB_JMQYCGWGQYXXBGB_MX1Entity>).ToArray();
                    }
                }
                if (Temp.ContainsKey("JMQYCGWGQYXXBGB_MX2"))
                {
                    if (Temp["JMQYCGWGQYXXBGB_MX2"] is List<SB_JMQYCGWGQYXXBGB_MX2Entity>)
                    {
                        saveEntity.listSB_JMQYCGWGQYXXBGB_MX2 = (Temp["JMQYCGWGQYXXBGB_MX2"] as List<SB_JMQYCGWGQYXXBGB_MX2Entity>).ToArray();
                    }
                }
                if (Temp.ContainsKey("JMQYCGWGQYXXBGB_MX3"))
                {
                    if (Temp["JMQYCGWGQYXXBGB_MX3"] is List<SB_JMQYCGWGQYXXBGB_MX3Entity>)
                    {
                        saveEntity.listSB_JMQYCGWGQYXXBGB_MX3 = (Temp["JMQYCGWGQYXXBGB_MX3"] as List<SB_JMQYCGWGQYXXBGB_MX3Entity>).ToArray();
                    }
                }
                if (Temp.ContainsKey("JMQYCGWGQYXXBGB_MX4"))
                {
                    if (Temp["JMQYCGWGQYXXBGB_MX4"] is List<SB_JMQYCGWGQYXXBGB_MX4Entity>)
                    {
                        saveEntity.listSB_JMQYCGWGQYXXBGB_MX4 = (Temp["JMQYCGWGQYXXBGB_MX4"] as List<SB_JMQYCGWGQYXXBGB_MX4Entity>).ToArray();
                    }
                }

                // backmh receives the string returned by SaveCorporateIncomeTaxAReport.
                string backmh;
                // The mode is chosen from SDSJBAInitData.CZWDBH, not entity.CZWDBH, so a Guid
                // generated above does not turn this into the false case.
                if (string.IsNullOrEmpty(SDSJBAInitData.CZWDBH))
                {
                    backmh = SaveCorporateIncomeTaxAReport(saveEntity, true);
                }
                else
                {
                    backmh = SaveCorporateIncomeTaxAReport(saveEntity, false);
                }

                // The result of SaveCorporateIncomeTaxAReport is returned unchanged.
                return backmh;
            }
            catch (Exception e)
            {
                // Errors from parsing, lookups or the save call all reach the caller.
                throw e;
            }
        }
    }
}
