/*
 * Hides the report tab items, clears the data entered for reports the user has just deselected,
 * and builds the print pages for the annual related-party business report. UnCheckedReport
 * compares the old and new selection maps. For each report switched from Y to N, it resets that
 * report's controls and grid entities while ReportHelper.IsChangeOn is off, then has the summary
 * grid recompute its formulas. PrintLoading calls GetPrintPages, which always adds a cover page
 * and a selection-form page, then one page for each selected report. Each page carries an RDLC
 * path and data tables, and the template streams are cached in dReportStream, which is shared with
 * the print window. GetReportToggleName and GetReportCode convert between report codes and the
 * names of the selection controls.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.GLYWWL.PrintWindow;
using Mibeto.KJPT.ClientEntity;
using Microsoft.Win32;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Xceed.Wpf.Toolkit;
using MessageBox = System.Windows.MessageBox;
using TextBox = System.Windows.Controls.TextBox;

namespace Mibeto.KJPT.Client.AssetReport
{
    /// <summary>
    /// DeclarationReportControl.xaml 的交互逻辑
    /// </summary>
    public partial class DeclarationReportControl : UserControl
    {
        #region 隐藏对应TabItem
        /// <summary>
        /// Collapses the 22 master tab items listed here, from G000000 through G114031. Collapsed
        /// removes them from layout entirely, whereas Hidden would keep their space.
        /// </summary>
        private void HiddenTabItem()
        {
            try
            {
                tiG000000Master.Visibility = Visibility.Collapsed;
                tiG100000Master.Visibility = Visibility.Collapsed;
                tiG101000Master.Visibility = Visibility.Collapsed;
                tiG102000Master.Visibility = Visibility.Collapsed;
                tiG103000Master.Visibility = Visibility.Collapsed;
                tiG104000Master.Visibility = Visibility.Collapsed;
                tiG105000Master.Visibility = Visibility.Collapsed;
                tiG106000Master.Visibility = Visibility.Collapsed;
                tiG107000Master.Visibility = Visibility.Collapsed;
                tiG108000Master.Visibility = Visibility.Collapsed;
                tiG109000Master.Visibility = Visibility.Collapsed;
                tiG110000Master.Visibility = Visibility.Collapsed;
                tiG111000Master.Visibility = Visibility.Collapsed;
                tiG112000Master.Visibility = Visibility.Collapsed;
                tiG113010Master.Visibility = Visibility.Collapsed;
                tiG113020Master.Visibility = Visibility.Collapsed;
                tiG114010Master.Visibility = Visibility.Collapsed;
                tiG114011Master.Visibility = Visibility.Collapsed;
                tiG114020Master.Visibility = Visibility.Collapsed;
                tiG114021Master.Visibility = Visibility.Collapsed;
                tiG114030Master.Visibility = Visibility.Collapsed;
                tiG114031Master.Visibility = Visibility.Collapsed;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 选择框变化清空TextBox
        /// <summary>
        /// 选择框变化清空TextBox
        /// </summary>
        private void UnCheckedReport()
        {
            try
            {
                // Collects the codes that were "Y" in dicOldChecked and are "N" in dicNewChecked.
                // For example, old {G102000:Y, G103000:N} and new {G102000:N, G103000:Y} yield
                // only G102000. Codes that go from N to Y, or that appear in only one map, are
                // ignored.
                List<string> listNullBB = new List<string>();
                foreach (KeyValuePair<string, string> item1 in dicOldChecked)
                {
                    foreach (KeyValuePair<string, string> item2 in dicNewChecked)
                    {
                        // The key is compared first, so the values are read only for matching
                        // keys. A null value on a matching key makes Equals throw
                        // NullReferenceException.
                        if (item1.Key.Equals(item2.Key) && item1.Value.Equals("Y") && item2.Value.Equals("N"))
                        {
                            listNullBB.Add(item1.Key);
                        }
                    }
                }
                // The flag stays off for the whole clearing loop and is set back to true only
                // after every deselected report has been reset. Because the catch only rethrows,
                // an exception part-way through leaves the flag false.
                ReportHelper.IsChangeOn = false;
                foreach (string item in listNullBB)
                {
                    // G000000, G100000 and G101000 have no case here, so deselecting them clears
                    // nothing. Each listed case empties that report's text boxes and date pickers
                    // and updates the state of its grid entities.
                    switch (item)
                    {
                        #region 清空G114031
                        case "G114031":
                            txtG114031SM.Text = null;
                            txtJTMCG114031.Text = null;
                            txtHJNDG114031.Text = null;
                            break;
                        #endregion
                        #region 清空G114030
                        case "G114030":
                            txtG114030SM.Text = null;
                            txtJTMCG114030.Text = null;
                            txtG114030NDQ.SelectedDate = null;
                            txtG114030NDZ.SelectedDate = null;
                            break;
                        #endregion
                        #region 清空G114021
                        case "G114021":
                            // foreach casts every DataSource item to the entity type, so an item
                            // of another type throws InvalidCastException. The rows are not
                            // removed from the grid; they are only flagged Deleted, and BES is
                            // what records that they should go.
                            foreach (M_SB_GN2016_CYSTMDEntity entity in ownerCapitalDetailGrid.DataSource)
                            {
                                entity.BES = BaseEntity.BaseEntityState.Deleted;
                            }
                            txtJTMCG114021.Text = null;
                            txtHJNDEnG114021.Text = null;
                            break;
                        #endregion
                        #region 清空G114020
                        case "G114020":
                            foreach (M_SB_GN2016_CYSTMDEntity entity in ownerCapitalGrid.DataSource)
                            {
                                entity.BES = BaseEntity.BaseEntityState.Deleted;
                            }
                            txtJTMCG114020.Text = null;
                            txtG114020NDQ.SelectedDate = null;
                            txtG114020NDZ.SelectedDate = null;
                            break;
                        #endregion
                        #region 清空G114011
                        case "G114011":
                            foreach (M_SB_GN2016_YSFBBEntity entity in fundStatementDetailGrid.DataSource)
                            {
                                entity.BES = BaseEntity.BaseEntityState.Deleted;
                            }
                            txtJTMCEn.Text = null;
                            txtHJNDEn.Text = null;
                            break;
                        #endregion
                        #region 清空G114010
                        case "G114010":
                            foreach (M_SB_GN2016_YSFBBEntity entity in fundStatementGrid.DataSource)
                            {
                                entity.BES = BaseEntity.BaseEntityState.Deleted;
                            }
                            txtJTMC.Text = null;
                            txtG114010NDQ.SelectedDate = null;
                            txtG114010NDZ.SelectedDate = null;
                            break;
                        #endregion
                        #region 清空G113020
                        case "G113020":
                            foreach (M_SB_GN2016_CWZKHBEntity entity in ConsolidatedFinancialGrid.DataSource)
                            {
                                // These financial-analysis rows are kept, not deleted. Their
                                // amount columns and total are nulled and the rows are flagged
                                // Updated, so the grid keeps its fixed rows but loses its values.
                                entity.JNFGLJY = null;
                                entity.JNGLJY = null;
                                entity.JWFGLJY = null;
                                entity.JWGLJY = null;
                                entity.HJ = null;
                                entity.BES = BaseEntity.BaseEntityState.Updated;
                            }
                            // The reporting-period pickers and the note box for the consolidated
                            // statement are also emptied, so nothing from the deselected report is
                            // left in view.
                            Period2StartDatePicker.SelectedDate = null;
                            Period2EndDatePicker.SelectedDate = null;
                            ConsolidatedStatementNoteBox.Text = null;
                            break;
                        #endregion
                        #region 清空G113010
                        case "G113010":
                            foreach (M_SB_GN2016_CWZKGBEntity entity in SingleFinancialGrid.DataSource)
                            {
                                entity.JNFGLJY = null;
                                entity.JNGLJY = null;
                                entity.JWFGLJY = null;
                                entity.JWGLJY = null;
                                entity.HJ = null;
                                entity.BES = BaseEntity.BaseEntityState.Updated;
                            }
                            Period1StartDatePicker.SelectedDate = null;
                            Period1EndDatePicker.SelectedDate = null;
                            SingleStatementNoteBox.Text = null;
                            break;
                        #endregion
                        #region 清空G112000
                        case "G112000":
                            // Overseas related-party rows are flagged Deleted, the same way as the
                            // other variable-length grids.
                            foreach (M_SB_GN2016_JWGLXXEntity entity in JwglxxGrid.DataSource)
                            {
                                entity.BES = BaseEntity.BaseEntityState.Deleted;
                            }
                            break;
                        #endregion
                        #region 清空G111000
                        case "G111000":
                            // Each external-payment row keeps its place; only its two amount
                            // fields are nulled and the row is marked Updated.
                            foreach (M_SB_GN2016_DWZFEntity entity in ExternalPaymentGrid.DataSource)
                            {
                                entity.BNDXJWZFJE = null;
                                entity.JWGLFJFJE = null;
                                entity.BES = BaseEntity.BaseEntityState.Updated;
                            }
                            break;
                        #endregion
                        #region 清空G110000
                        case "G110000":
                            // Cost-sharing has two grids, the agreement basics and the members,
                            // and both sets of rows are flagged Deleted. All its radio buttons are
                            // then unchecked and its two text boxes are set to an empty string
                            // rather than null.
                            foreach (M_SB_GN2016_CBJBXXEntity entity in CostSharingBasicGrid.DataSource)
                            {
                                entity.BES = BaseEntity.BaseEntityState.Deleted;
                            }
                            foreach (M_SB_GN2016_CYFXXEntity entity in CostSharingMemberGrid.DataSource)
                            {
                                entity.BES = BaseEntity.BaseEntityState.Deleted;
                            }
                            AgreementSignedNoRadio.IsChecked = false;
                            NoChangeTransferRadio.IsChecked = false;
                            ChangeRadio.IsChecked = false;
                            TransferRadio.IsChecked = false;
                            NoChangeTransferRadio.IsChecked = false;
                            txtG110000400.Text = "";
                            txtG110000300.Text = "";
                            break;
                        #endregion
                        #region 清空G109000
                        case "G109000":
                            // Equity investment clears three grids. The shareholder grid also
                            // loses its name, country and type fields, not just its amounts, and
                            // every row is marked Updated rather than Deleted.
                            foreach (M_SB_GN2016_QYTZQKEntity entity in EquityInvestmentGrid.DataSource)
                            {
                                entity.PJQYTZJE = null;
                                entity.SSZBJE = null;
                                entity.SYZQYJE = null;
                                entity.YF = null;
                                entity.ZBFJJE = null;
                                entity.BES = BaseEntity.BaseEntityState.Updated;
                            }
                            foreach (M_SB_GN2016_QYFPQKEntity entity in ProfitAllocationGrid.DataSource)
                            {
                                entity.GXHLJE = null;
                                entity.JNFGLJE = null;
                                entity.JNGLJE = null;
                                entity.JWFGLJE = null;
                                entity.JWGLJE = null;
                                entity.BES = BaseEntity.BaseEntityState.Updated;
                            }
                            foreach (M_SB_GN2016_QYGDQKEntity entity in ShareholderStatusGrid.DataSource)
                            {
                                entity.GXHLJE = null;
                                entity.GJDQ = null;
                                entity.GDMC = null;
                                entity.GDLX = null;
                                entity.BES = BaseEntity.BaseEntityState.Updated;
                            }
                            break;
                        #endregion
                        #region 清空G108000
                        case "G108000":
                            // The related-services rows keep their place while the counterparty
                            // name, transaction content, amount and ratio are nulled.
                            foreach (M_SB_GN2016_GLLWEntity entity in LaborGrid.DataSource)
                            {
                                entity.GLFMC = null;
                                entity.GLJYNR = null;
                                entity.JYJE = null;
                                entity.JYJE = null;
                                entity.JYBL = null;

                                entity.BES = BaseEntity.BaseEntityState.Updated;
                            }
                            break;
                        #endregion
                        #region 清空G107000
                        case "G107000":
                            // Both financing grids, the summary and the detail, have their rows
                            // flagged Deleted.
                            foreach (M_SB_GN2016_RTZJEntity entity in FinancingGrid.DataSource)
                            {
                                entity.BES = BaseEntity.BaseEntityState.Deleted;
                            }
                            foreach (M_SB_GN2016_RTZJ2Entity entity in FinancingDetailGrid.DataSource)
                            {
                                entity.BES = BaseEntity.BaseEntityState.Deleted;
                            }
                            break;
                        #endregion
                        #region 清空G106000
                        case "G106000":
                            // G106000 down to G102000 follow one pattern: each row keeps its
                            // place, its counterparty name, content, amount and ratio are nulled,
                            // and the row is marked Updated.
                            foreach (M_SB_GN2016_JYZCJYEntity entity in ReportGridG106000.DataSource)
                            {
                                entity.GLFMC = null;
                                entity.GLJYNR = null;
                                entity.JYJE = null;
                                entity.JYJE = null;
                                entity.JYBL = null;

                                entity.BES = BaseEntity.BaseEntityState.Updated;
                            }
                            break;
                        #endregion
                        #region 清空G105000
                        case "G105000":
                            foreach (M_SB_GN2016_WXZCSYEntity entity in ReportGridG105000.DataSource)
                            {
                                entity.GLFMC = null;
                                entity.GLJYNR = null;
                                entity.JYJE = null;
                                entity.JYJE = null;
                                entity.JYBL = null;

                                entity.BES = BaseEntity.BaseEntityState.Updated;
                            }
                            break;
                        #endregion
                        #region 清空G104000
                        case "G104000":
                            foreach (M_SB_GN2016_YXZCSYEntity entity in ReportGridG104000.DataSource)
                            {
                                entity.GLFMC = null;
                                entity.GLJYNR = null;
                                entity.JYJE = null;
                                entity.JYJE = null;
                                entity.JYBL = null;

                                entity.BES = BaseEntity.BaseEntityState.Updated;
                            }
                            break;
                        #endregion
                        #region 清空G103000
                        case "G103000":
                            foreach (M_SB_GN2016_WXZCEntity entity in ReportGridG103000.DataSource)
                            {
                                entity.GLFMC = null;
                                entity.GLJYNR = null;
                                entity.JYJE = null;
                                entity.JYJE = null;
                                entity.JYBL = null;

                                entity.BES = BaseEntity.BaseEntityState.Updated;
                            }
                            break;
                        #endregion
                        #region 清空G102000
                        case "G102000":
                            foreach (M_SB_GN2016_YXZCEntity entity in ReportGridG102000.DataSource)
                            {
                                entity.GLFMC = null;
                                entity.GLJYNR = null;
                                entity.JYJE = null;
                                entity.JYJE = null;
                                entity.JYBL = null;

                                entity.BES = BaseEntity.BaseEntityState.Updated;
                            }
                            break;
                            #endregion
                    }
                }
                // After the flag is restored, the tabs are shown with
                // ShowOrHiddenReportTabItem(true), the summary grid reruns
                // RepeatComputationalFormulaGLBB, and the tabs are hidden again. Keep the
                // recomputation between these two calls so that it runs while the shown state is
                // in effect.
                ReportHelper.IsChangeOn = true;
                ShowOrHiddenReportTabItem(true);
                managerSummaryGrid.RepeatComputationalFormulaGLBB();
                ShowOrHiddenReportTabItem(false);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 加载打印预览报表
        /// <summary>
        /// Builds the page dictionary, attaches the report status, and opens the print preview
        /// modally.
        /// </summary>
        private void PrintLoading()
        {
            try
            {
                Dictionary<string, PrintPreviewEntity> keyValuePrintPath = GetPrintPages();
                // The pages pass through Common.PrintAddSBZT together with SBZT_MC from the status
                // entry for the selected enterprise's QYSH and the current voucherTypeCode. The
                // dictionary it returns replaces the original.
                keyValuePrintPath = Common.PrintAddSBZT(keyValuePrintPath, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][voucherTypeCode].SBZT_MC);
                // The window receives both the pages and dReportStream, so the templates loaded by
                // the Fill methods must already be cached before this point. ShowDialog blocks
                // until the preview closes.
                ReportPrintWindow report = new ReportPrintWindow(keyValuePrintPath, dReportStream);
                report.ShowDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 打印（及导出Excel）的各页：封面、填报说明和选中的各表
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> GetPrintPages()
        {
            try
            {
                //Rdlc的模板路径及数据绑定Dictionary
                Dictionary<string, PrintPreviewEntity> keyValuePrintPath = new Dictionary<string, PrintPreviewEntity>();
                #region 封面

                // The cover and the selection form are added first and unconditionally, so the
                // dictionary holds these two pages even when no report is selected. Each Fill
                // method adds to the same dictionary and returns it.
                keyValuePrintPath = FillFM(keyValuePrintPath, periodStartDate.ToLongDateString(), periodEndDate.ToLongDateString());
                keyValuePrintPath = FillBD(keyValuePrintPath, periodStartDate.ToLongDateString(), periodEndDate.ToLongDateString());
                #endregion
                #region 报告企业信息（G000000）
                // IsChecked is a nullable bool, so comparing it with true treats an indeterminate
                // toggle the same as an unchecked one.
                if (Report000000Toggle.IsChecked == true)
                {
                    keyValuePrintPath = FillReportBG000000(keyValuePrintPath);
                }
                #endregion
                #region 中华人民共和国企业年度关联业务往来汇总表（G100000）
                if (Report100000Toggle.IsChecked == true)
                {
                    keyValuePrintPath = FillReportBG100000(keyValuePrintPath);
                }
                #endregion
                #region 关联关系表（G101000）
                if (Report101000Toggle.IsChecked == true)
                {
                    keyValuePrintPath = FillReportBG101000(keyValuePrintPath);
                }
                #endregion
                #region 有形资产所有权交易表（G102000）
                if (Report102000Toggle.IsChecked == true)
                {
                    keyValuePrintPath = FillReportBG102000(keyValuePrintPath);
                }
                #endregion
                #region 无形资产所有权交易表（G103000）
                if (Report103000Toggle.IsChecked == true)
                {
                    keyValuePrintPath = FillReportBG103000(keyValuePrintPath);
                }
                #endregion
                #region 有形资产使用权交易表（G104000）
                if (Report104000Toggle.IsChecked == true)
                {
                    keyValuePrintPath = FillReportBG104000(keyValuePrintPath);
                }
                #endregion
                #region 无形资产使用权交易表（G105000）
                if (Report105000Toggle.IsChecked == true)
                {
                    keyValuePrintPath = FillReportBG105000(keyValuePrintPath);
                }
                #endregion
                #region 金融资产交易表（G106000）
                if (Report106000Toggle.IsChecked == true)
                {
                    keyValuePrintPath = FillReportBG106000(keyValuePrintPath);
                }
                #endregion
                #region 融通资金表（G107000）
                if (Report107000Toggle.IsChecked == true)
                {
                    keyValuePrintPath = FillReportBG107000(keyValuePrintPath);
                }
                #endregion
                #region 关联劳务表（G108000）
                if (Report108000Toggle.IsChecked == true)
                {
                    keyValuePrintPath = FillReportBG108000(keyValuePrintPath);
                }
                #endregion
                #region 权益性投资表（G109000）
                if (Report109000Toggle.IsChecked == true)
                {
                    keyValuePrintPath = FillReportBG109000(keyValuePrintPath);
                }
                #endregion
                #region 成本分摊协议表（G110000）
                if (Report110000Toggle.IsChecked == true)
                {
                    keyValuePrintPath = FillReportBG110000(keyValuePrintPath);
                }
                #endregion
                #region 对外支付款项情况表（G111000）
                if (Report111000Toggle.IsChecked == true)
                {
                    keyValuePrintPath = FillReportBG111000(keyValuePrintPath);
                }
                #endregion
                #region 境外关联方信息表（G112000）
                if (Report112000Toggle.IsChecked == true)
                {
                    keyValuePrintPath = FillReportBG112000(keyValuePrintPath);
                }
                #endregion
                #region 年度关联交易财务状况分析表（报告企业个别报表信息）（G113010）
                if (Report113010Toggle.IsChecked == true)
                {
                    keyValuePrintPath = FillReportBG113010(keyValuePrintPath);
                }
                #endregion
                #region 年度关联交易财务状况分析表（报告企业合并报表信息）（G113020）
                if (Report113020Toggle.IsChecked == true)
                {
                    keyValuePrintPath = FillReportBG113020(keyValuePrintPath);
                }
                #endregion
                #region 国别报告－所得、税收和业务活动国别分布表（G114010）
                // The G114 Chinese-language reports are chosen by their MainRadio buttons instead
                // of a ReportToggle, matching the naming used in GetReportToggleName.
                if (G114010MainRadio.IsChecked == true)
                {
                    keyValuePrintPath = FillReportBG114010(keyValuePrintPath);
                }
                #endregion
                #region 国别报告－所得、税收和业务活动国别分布表（英文）（G114011）
                // The English-language variants are selected through a TextBox whose text is the
                // same "☑" glyph that FillBD writes for YES; any other text skips the page.
                if (txtG114011TB.Text == "☑")
                {
                    keyValuePrintPath = FillReportBG114011(keyValuePrintPath);
                }
                #endregion
                #region 国别报告－跨国企业集团名单（G114020）
                if (G114020MainRadio.IsChecked == true)
                {
                    keyValuePrintPath = FillReportBG114020(keyValuePrintPath);
                }
                #endregion
                #region 国别报告－跨国企业集团名单（英文）（G114021）
                if (txtG114021TB.Text == "☑")
                {
                    keyValuePrintPath = FillReportBG114021(keyValuePrintPath);
                }
                #endregion
                #region 国别报告－附加说明表（G114030）
                if (G114030MainRadio.IsChecked == true)
                {
                    keyValuePrintPath = FillReportBG114030(keyValuePrintPath);
                }
                #endregion
                #region 国别报告－附加说明表（英文）（G114031）
                if (txtG114031TB.Text == "☑")
                {
                    keyValuePrintPath = FillReportBG114031(keyValuePrintPath);
                }
                #endregion
                // Each page key must be unique, because a second Add with the same key throws
                // ArgumentException.
                return keyValuePrintPath;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #region 填充封面数据
        /// <summary>
        /// Adds the cover page, which shows the reporting period together with the enterprise's tax
        /// number and name.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillFM(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                // The path is built from the application's base directory, so the template must
                // sit under PrintWindow\RDLCReports next to the executable.
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportGLBB_FM.rdlc";
                // Both branches call PrintCommon.GetRdlc, so the template is reloaded on every
                // print. The branch only chooses between Add and overwriting, because Add would
                // throw when printing a second time.
                if (!dReportStream.ContainsKey(reportPath))
                {
                    dReportStream.Add(reportPath, PrintCommon.GetRdlc(reportPath));
                }
                else
                {
                    dReportStream[reportPath] = PrintCommon.GetRdlc(reportPath);
                }
                // The start and end dates come from the status entry for the selected enterprise
                // and voucherTypeCode. Month and day are zero-padded and each is followed by its
                // unit character, so month 3, day 5 gives "03 月 05 日" after a leading space and
                // the year.
                string ksrq = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][voucherTypeCode].SBSSQQ)
                              .ToString(" yyyy 年 MM 月 dd 日");
                string jsrq = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][voucherTypeCode].SBSSQZ)
                             .ToString(" yyyy 年 MM 月 dd 日");
                List<CellEntity> listCell = new List<CellEntity>();

                // The period text is the start and end strings joined by "至".
                var SSSJ = ksrq.ToString() + "至" + jsrq.ToString();

                dsPrintGLYWWL.FengMianDataTableDataTable dt = new dsPrintGLYWWL.FengMianDataTableDataTable();

                // A single row is filled by column name; these columns must exist in the typed
                // table, or the indexer throws ArgumentException.
                DataRow dr = dt.NewRow();
                dr["SSSJ"] = SSSJ;
                dr["NSRSBH"] = App.SelectedQYXX.QYSH;
                dr["NSRMC"] = App.SelectedQYXX.QYMC;
                dt.Rows.Add(dr);


                // The table is wrapped in a new DataSet. df.Tables[0] is dt itself, handed over
                // under the parameter name FengMianDataTable.
                DataSet df = new DataSet();
                df.Tables.Add(dt);
                listCell.Add(new CellEntity { CellDataType = DataType.DataSet, CellValue = df.Tables[0], ParameterName = "FengMianDataTable" });
                // The key "封面" doubles as ReportName. Since Add rejects duplicates, FillFM can run
                // only once per dictionary.
                listReport.Add("封面", new PrintPreviewEntity() { ReportPath = reportPath, CellEntities = listCell, ReportName = "封面" });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 填充表单数据
        /// <summary>
        /// Adds the selection-form page, which lists all 22 reports with a ☑ or □ mark under YES
        /// and NO according to the current selection.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillBD(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportGLBB_BD.rdlc";
                if (!dReportStream.ContainsKey(reportPath))
                {
                    dReportStream.Add(reportPath, PrintCommon.GetRdlc(reportPath));
                }
                else
                {
                    dReportStream[reportPath] = PrintCommon.GetRdlc(reportPath);
                }
                List<CellEntity> listCell = new List<CellEntity>();
                string YESFH = "☑";
                string NOFH = "□";
                // These two lists run in parallel to needBDList, holding one entry per report in
                // the same order.
                List<RadioButton> yesList = new List<RadioButton>();
                List<RadioButton> noList = new List<RadioButton>();

                // Both codes and names are padded with a tab character on each side. The padded
                // text goes straight into the BDBH and BDMC columns, and the code is recovered
                // with Substring(1, 7).
                Dictionary<string, string> needBDList = new Dictionary<string, string>()
                {
                    {"\tG000000\t","\t报告企业信息表\t"},
                    {"\tG100000\t","\t中华人民共和国企业年度关联业务往来汇总表\t"},
                    {"\tG101000\t","\t关联关系表\t"},
                    {"\tG102000\t","\t有形资产所有权交易表\t"},
                    {"\tG103000\t","\t无形资产所有权交易表\t"},
                    {"\tG104000\t","\t有形资产使用权交易表\t"},
                    {"\tG105000\t","\t无形资产使用权交易表\t"},
                    {"\tG106000\t","\t金融资产交易表\t"},
                    {"\tG107000\t","\t融通资金表\t"},
                    {"\tG108000\t","\t关联劳务表\t"},
                    {"\tG109000\t","\t权益性投资表\t"},
                    {"\tG110000\t","\t成本分摊协议表\t"},
                    {"\tG111000\t","\t对外支付款项情况表\t"},
                    {"\tG112000\t","\t境外关联方信息表\t"},
                    {"\tG113010\t","\t年度关联交易财务状况分析表（报告企业个别报表信息）\t"},
                    {"\tG113020\t","\t年度关联交易财务状况分析表（报告企业合并报表信息）\t"},
                    {"\tG114010\t","\t国别报告－所得、税收和业务活动国别分布表\t"},
                    {"\tG114011\t","\t国别报告－所得、税收和业务活动国别分布表（英文）\t"},
                    {"\tG114020\t","\t国别报告－跨国企业集团成员实体名单　　\t"},
                    {"\tG114021\t","\t国别报告－跨国企业集团成员实体名单（英文）　　\t"},
                    {"\tG114030\t","\t国别报告－附加说明表\t"},
                    {"\tG114031\t","\t国别报告－附加说明表（英文）　　\t"},

                };

                foreach (var item in needBDList)
                {
                    // NF is a throwaway RadioButton that only carries the NO mark in its Tag. The
                    // new RadioButton first assigned to NTB is replaced right away by the result
                    // of FindName.
                    var NTB = new RadioButton();
                    var NF = new RadioButton();
                    string TBName = item.Key;
                    // For example, "\tG102000\t" becomes "G102000" and then "Report102000Toggle".
                    // FindName searches this control's name scope; if the name is missing or the
                    // element is not a RadioButton, NTB is null and reading IsChecked throws
                    // NullReferenceException, which the catch rethrows.
                    NTB = FindName(GetReportToggleName(TBName.Substring(1, 7))) as RadioButton;
                    // A checked button puts ☑ under YES and □ under NO, while an unchecked or
                    // indeterminate one does the reverse. Every row therefore carries exactly one
                    // ☑.
                    if ((NTB).IsChecked == true)
                    {
                        NTB.Tag = YESFH;
                        NF.Tag = NOFH;
                    }
                    else {
                        NTB.Tag = NOFH;
                        NF.Tag = YESFH;
                    }
                    yesList.Add(NTB);
                    noList.Add(NF);
                }
                dsPrintGLYWWL.BiaoDanDataTableDataTable dt = new dsPrintGLYWWL.BiaoDanDataTableDataTable();

                // c walks yesList and noList in step with a second enumeration of the same
                // unchanged dictionary, so row c receives the marks computed for entry c.
                int c = 0;
                foreach (var item in needBDList)
                {
                    DataRow dr = dt.NewRow();
                    dr["BDBH"] = item.Key;
                    dr["BDMC"] = item.Value;
                    dr["YES"] = yesList[c].Tag;
                    dr["NO"] = noList[c].Tag;
                    c++;
                    dt.Rows.Add(dr);
                }

                DataSet df = new DataSet();
                df.Tables.Add(dt);

                // The form table is handed over under the name BiaoDanDataTable, and the page key
                // and ReportName are the same title.
                listCell.Add(new CellEntity { CellDataType = DataType.DataSet, CellValue = df.Tables[0], ParameterName = "BiaoDanDataTable" });
                listReport.Add("企业年度关联业务往来报告表填报表单", new PrintPreviewEntity() { ReportPath = reportPath, CellEntities = listCell, ReportName = "企业年度关联业务往来报告表填报表单" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据报表编号取得对应选择按钮的控件名称
        /// </summary>
        private static string GetReportToggleName(string reportCode)
        {
            // The six G114 codes map to "<code>MainRadio", for example "G114011MainRadio". Every
            // other code maps to "Report" plus the code without its leading G plus "Toggle", so
            // "G109000" gives "Report109000Toggle".
            switch (reportCode)
            {
                case "G114010":
                case "G114011":
                case "G114020":
                case "G114021":
                case "G114030":
                case "G114031":
                    return reportCode + "MainRadio";
                default:
                    return "Report" + reportCode.Substring(1) + "Toggle";
            }
        }

        /// <summary>
        /// 根据填报清单选择按钮的控件名称取得报表编号（不填报按钮返回 null）
        /// </summary>
        private static string GetReportCode(string toggleName)
        {
            // The reverse of GetReportToggleName: "Report102000Toggle" gives "G102000" and
            // "G114010MainRadio" gives "G114010". The "do not fill" buttons (BTB, BranchRadio) give null.
            if (toggleName.IndexOf("BTB") != -1 || toggleName.IndexOf("BranchRadio") != -1)
            {
                // The check is a plain substring search, so any name containing BTB or BranchRadio
                // anywhere counts as a do-not-fill button.
                return null;
            }
            // Substring(6, 6) takes the six digits after "Report" and needs a name of at least 12
            // characters; any other name must have at least 7 characters. Shorter names throw
            // ArgumentOutOfRangeException.
            return toggleName.StartsWith("Report") ? "G" + toggleName.Substring(6, 6) : toggleName.Substring(0, 7);
        }
        #endregion

        #endregion
    }
}
