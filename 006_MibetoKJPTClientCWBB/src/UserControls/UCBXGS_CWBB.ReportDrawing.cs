/*
 * Loads, fills and shows the four statement grids of this user control: balance sheet, income and
 * expense, cash flow and owner's equity change. It also keeps the toolbar in step with a fill
 * status code. DrawReport picks a source from the filing status code: a saved report found in the
 * local store or on the server through DrawReportFromDataBase, a blank template when none is
 * found, or nothing at all. WriteReportBasicData copies base accounting amounts into those grids
 * only while no document key is held, and collects the cell names that SetCellValue returns.
 * ReportShow then swaps the grids into their panels and runs each grid's formulas with those
 * names. The fields _TBZT and _CZWDBH are shared state: loading sets them, any cell edit resets
 * _TBZT to "0", and ChangeButtonStatus turns such codes into button looks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using NPOI.HSSF.Util;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    public partial class UCBXGS_CWBB : UserControl
    {
        #region ChangeButtonStatus
        /// <summary>
        /// 状态控制
        /// </summary>
        /// <param name="TBZT"></param>
        private void ChangeButtonStatus(string TBZT)
        {
            try
            {
                // Codes "0" to "2" keep all six controls visible and enabled, and differ only in
                // colour and style. Each step lights one more indicator: "1" highlights Save and
                // the first indicator, and "2" also highlights Verification and the second
                // indicator. Codes "3" and "4" collapse all six controls and leave colours and
                // IsEnabled as they were. Any other code, including null, changes nothing.
                switch (TBZT)
                {
                    case "0"://初始
                        // A grey fill and stroke mark an indicator as not yet reached; the later
                        // cases use a blue pair to mark it as reached.
                        baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                        btnSave.IsEnabled = true;
                        // FindResource throws if the key is missing from the resource lookup, so
                        // both button styles must be defined where this control can reach them.
                        btnSave.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnVerification.IsEnabled = true;
                        btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnReset.IsEnabled = true;
                        btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                        // Visibility is set again in every open state because an earlier "3" or
                        // "4" may have collapsed these controls.
                        baSaveAndVerification.Visibility = Visibility.Visible;
                        babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                        btnSave.Visibility = Visibility.Visible;
                        btnVerification.Visibility = Visibility.Visible;
                        btnSubmit.Visibility = Visibility.Visible;
                        btnReset.Visibility = Visibility.Visible;

                        break;
                    case "1"://保存
                        baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        btnSave.IsEnabled = true;
                        btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                        btnVerification.IsEnabled = true;
                        btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnReset.IsEnabled = true;
                        btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                        baSaveAndVerification.Visibility = Visibility.Visible;
                        babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                        btnSave.Visibility = Visibility.Visible;
                        btnVerification.Visibility = Visibility.Visible;
                        btnSubmit.Visibility = Visibility.Visible;
                        btnReset.Visibility = Visibility.Visible;
                        break;
                    case "2"://校验
                        baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        btnSave.IsEnabled = true;
                        btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                        btnVerification.IsEnabled = true;
                        btnVerification.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnReset.IsEnabled = true;
                        btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                        baSaveAndVerification.Visibility = Visibility.Visible;
                        babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                        btnSave.Visibility = Visibility.Visible;
                        btnVerification.Visibility = Visibility.Visible;
                        btnSubmit.Visibility = Visibility.Visible;
                        btnReset.Visibility = Visibility.Visible;

                        break;
                    case "3"://锁定
                        // A locked report offers no editing actions, so the indicators and all
                        // four buttons are removed from the layout, not just disabled.
                        baSaveAndVerification.Visibility = Visibility.Collapsed;
                        babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                        btnSave.Visibility = Visibility.Collapsed;
                        btnVerification.Visibility = Visibility.Collapsed;
                        btnSubmit.Visibility = Visibility.Collapsed;
                        btnReset.Visibility = Visibility.Collapsed;
                        break;
                    case "4"://已审核
                        baSaveAndVerification.Visibility = Visibility.Collapsed;
                        babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                        btnSave.Visibility = Visibility.Collapsed;
                        btnVerification.Visibility = Visibility.Collapsed;
                        btnSubmit.Visibility = Visibility.Collapsed;
                        btnReset.Visibility = Visibility.Collapsed;
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SetDatePickerIsEnabled
        /// <summary>
        /// 设置DatePicker是否可以修改
        /// </summary>
        /// <param name="IsEnabled"></param>
        private void SetDatePickerIsEnabled(bool IsEnabled)
        {
            try
            {
                // One flag drives all four statement date pickers, so they are always locked or
                // unlocked together.
                dpZCFZB_BBRQ.IsEnabled = IsEnabled;
                dpSRZC_YB_BBRQ.IsEnabled = IsEnabled;
                dpCZBZSRZCB_BBRQ.IsEnabled = IsEnabled;
                dpXJLLB_CWBB2005_BBRQ.IsEnabled = IsEnabled;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region DrawReport
        /// <summary>
        /// 画报表
        /// </summary>
        /// <param name="TBZT"></param>
        /// <param name="SSKSRQ"></param>
        /// <param name="SSJSRQ"></param>
        /// <param name="QYSH"></param>
        /// <param name="dTemplate"></param>
        /// <param name="SBZTBM"></param>
        /// <returns></returns>
        private Dictionary<string, object> DrawReport(ref string TBZT, ref string CZWDBH, DateTime SSKSRQ, DateTime SSJSRQ, string QYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string SBZTBM)
        {
            try
            {
                Dictionary<string, object> reportDictionary = new Dictionary<string, object>();
                // Filing status codes not listed below fall through and return the empty
                // dictionary, leaving TBZT and CZWDBH unchanged.
                switch (SBZTBM)
                {
                    case "01"://00：未申报  01：申报中  02：已申报
                        // This call is passed the class fields _TBZT, _CZWDBH, dtSSKSRQ and
                        // dtSSJSRQ, not this method's own ref parameters and dates. Any status or
                        // document key it finds therefore lands in those fields.
                        reportDictionary = DrawReportFromDataBase(ref _TBZT, ref _CZWDBH, dtSSKSRQ, dtSSJSRQ, QYSH, dTemplate, SBZTBM);
                        //如果数据库中数据为空
                        if (reportDictionary.Count == 0)
                        {
                            // No saved report was found, so the caller gets the initial status
                            // "0", no document key, and a blank report built from the templates.
                            TBZT = "0";
                            CZWDBH = null;
                            reportDictionary = ReportLoadingFromNull(false, dTemplate);
                        }
                        break;
                    case "02"://00：未申报  01：申报中  02：已申报
                        // For "02" an empty dictionary is returned and the status stays as the
                        // caller passed it.
                        break;
                    case "00"://00：未申报  01：申报中  02：已申报
                        // "3" makes ChangeButtonStatus collapse every action control, and the
                        // returned dictionary is empty.
                        TBZT = "3";
                        break;
                }
                // The caller must handle an empty dictionary: ReportShow indexes all four grid
                // keys and would throw KeyNotFoundException on it.
                return reportDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region WriteReportBasicData
        /// <summary>
        /// 写入基础数据
        /// </summary>
        /// <param name="reportDictionary"></param>
        /// <param name="financialBaseDataEntity"></param>
        /// <param name="formulaCellNames"></param>
        /// <returns></returns>
        private Dictionary<string, object> WriteReportBasicData(Dictionary<string, object> reportDictionary, FinancialBaseDataEntity financialBaseDataEntity, ref List<string> formulaCellNames)
        {
            try
            {
                // Holds the last name returned by SetCellValue. Only non-empty names are
                // collected, and they are deduplicated at the end.
                string fromulaCellName = null;
                //资产负债表
                if (String.IsNullOrEmpty(_CZWDBH))
                {
                    // The dictionary must hold this key or the indexer throws. A value of another
                    // type would make the as-cast null and the loop below throw.
                    ReportDataGrid<BXGS_CWBB_ZCFZBEntity> rdgBXGS_CWBB_ZCFZB = reportDictionary["BXGS_CWBB_ZCFZB"] as ReportDataGrid<BXGS_CWBB_ZCFZBEntity>;
                    for (int rowIndex = 0; rowIndex < rdgBXGS_CWBB_ZCFZB.DataSource.Count; rowIndex++)
                    {
                        // This null check repeats on every pass. It ends the loop at once, so the
                        // grid is left as loaded.
                        if (financialBaseDataEntity.dZCFZB_CWBB == null)
                            break;
                        // Each row carries two lookup keys: L1 for the left half (columns 3 and 4)
                        // and L4 for the right half (columns 7 and 8). Both are trimmed, so L1 and
                        // L4 must not be null.
                        if (financialBaseDataEntity.dZCFZB_CWBB.ContainsKey(rdgBXGS_CWBB_ZCFZB.DataSource[rowIndex].L1.Trim()))
                        {
                            // Column "3" gets ZCNMYE and column "4" gets ZCNCYE. The row index is
                            // passed as a string, e.g. row 12 as "12". This sheet passes false,
                            // false, while the other three statements pass true, true.
                            fromulaCellName = rdgBXGS_CWBB_ZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB_CWBB[rdgBXGS_CWBB_ZCFZB.DataSource[rowIndex].L1.Trim()].ZCNMYE, "3", rowIndex.ToString(), false, false);
                            if (!string.IsNullOrEmpty(fromulaCellName))
                            {
                                formulaCellNames.Add(fromulaCellName);
                            }
                            fromulaCellName = rdgBXGS_CWBB_ZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB_CWBB[rdgBXGS_CWBB_ZCFZB.DataSource[rowIndex].L1.Trim()].ZCNCYE, "4", rowIndex.ToString(), false, false);
                            if (!string.IsNullOrEmpty(fromulaCellName))
                            {
                                formulaCellNames.Add(fromulaCellName);
                            }
                        }
                        // Unlike the other statements, this lookup does not skip empty keys. A
                        // blank L4 is looked up as "" and simply misses unless the dictionary has
                        // such an entry.
                        if (financialBaseDataEntity.dZCFZB_CWBB.ContainsKey(rdgBXGS_CWBB_ZCFZB.DataSource[rowIndex].L4.Trim()))
                        {
                            fromulaCellName = rdgBXGS_CWBB_ZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB_CWBB[rdgBXGS_CWBB_ZCFZB.DataSource[rowIndex].L4.Trim()].QYNMYE, "7", rowIndex.ToString(), false, false);
                            if (!string.IsNullOrEmpty(fromulaCellName))
                            {
                                formulaCellNames.Add(fromulaCellName);
                            }
                            fromulaCellName = rdgBXGS_CWBB_ZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB_CWBB[rdgBXGS_CWBB_ZCFZB.DataSource[rowIndex].L4.Trim()].QYNCYE, "8", rowIndex.ToString(), false, false);
                            if (!string.IsNullOrEmpty(fromulaCellName))
                            {
                                formulaCellNames.Add(fromulaCellName);
                            }
                        }
                    }
                }
                //收入支出表
                if (String.IsNullOrEmpty(_CZWDBH) && financialBaseDataEntity.dLRB != null)
                {
                    ReportDataGrid<BXGS_CWBB_LRBEntity> rdgBXGS_CWBB_LRB = reportDictionary["BXGS_CWBB_LRB"] as ReportDataGrid<BXGS_CWBB_LRBEntity>;
                    for (int rowIndex = 0; rowIndex < rdgBXGS_CWBB_LRB.DataSource.Count; rowIndex++)
                    {
                        if (financialBaseDataEntity.dLRB == null)
                            break;
                        // Rows whose trimmed L1 is empty are label or heading rows without a data
                        // key and are skipped.
                        if (!String.IsNullOrEmpty(rdgBXGS_CWBB_LRB.DataSource[rowIndex].L1.Trim()) && financialBaseDataEntity.dLRB.ContainsKey(rdgBXGS_CWBB_LRB.DataSource[rowIndex].L1.Trim()))
                        {
                            // BQJE goes to column "3" and SNJE to column "4". Each value is also
                            // written into the row's L3 and L4 properties, so the bound entity
                            // holds the same numbers as the cell.
                            fromulaCellName = rdgBXGS_CWBB_LRB.SetCellValue(financialBaseDataEntity.dLRB[rdgBXGS_CWBB_LRB.DataSource[rowIndex].L1.Trim()].BQJE, "3", rowIndex.ToString(), true, true);
                            if (!string.IsNullOrEmpty(fromulaCellName))
                            {
                                formulaCellNames.Add(fromulaCellName);
                            }
                            rdgBXGS_CWBB_LRB.DataSource[rowIndex].L3 = financialBaseDataEntity.dLRB[rdgBXGS_CWBB_LRB.DataSource[rowIndex].L1.Trim()].BQJE;
                            fromulaCellName = rdgBXGS_CWBB_LRB.SetCellValue(financialBaseDataEntity.dLRB[rdgBXGS_CWBB_LRB.DataSource[rowIndex].L1.Trim()].SNJE, "4", rowIndex.ToString(), true, true);
                            if (!string.IsNullOrEmpty(fromulaCellName))
                            {
                                formulaCellNames.Add(fromulaCellName);
                            }
                            rdgBXGS_CWBB_LRB.DataSource[rowIndex].L4 = financialBaseDataEntity.dLRB[rdgBXGS_CWBB_LRB.DataSource[rowIndex].L1.Trim()].SNJE;
                        }
                    }
                }
                //现金流量表
                if (String.IsNullOrEmpty(_CZWDBH) && financialBaseDataEntity.dXJLLB != null)
                {
                    ReportDataGrid<BXGS_CWBB_XJLLBEntity> rdgBXGS_CWBB_XJLLB = reportDictionary["BXGS_CWBB_XJLLB"] as ReportDataGrid<BXGS_CWBB_XJLLBEntity>;
                    for (int rowIndex = 0; rowIndex < rdgBXGS_CWBB_XJLLB.DataSource.Count; rowIndex++)
                    {
                        if (financialBaseDataEntity.dXJLLB == null)
                            break;
                        if (!String.IsNullOrEmpty(rdgBXGS_CWBB_XJLLB.DataSource[rowIndex].L1.Trim()) && financialBaseDataEntity.dXJLLB.ContainsKey(rdgBXGS_CWBB_XJLLB.DataSource[rowIndex].L1.Trim()))
                        {
                            fromulaCellName = rdgBXGS_CWBB_XJLLB.SetCellValue(financialBaseDataEntity.dXJLLB[rdgBXGS_CWBB_XJLLB.DataSource[rowIndex].L1.Trim()].BQJE, "3", rowIndex.ToString(), true, true);
                            if (!string.IsNullOrEmpty(fromulaCellName))
                            {
                                formulaCellNames.Add(fromulaCellName);
                            }
                            rdgBXGS_CWBB_XJLLB.DataSource[rowIndex].L3 = financialBaseDataEntity.dXJLLB[rdgBXGS_CWBB_XJLLB.DataSource[rowIndex].L1.Trim()].BQJE;
                            fromulaCellName = rdgBXGS_CWBB_XJLLB.SetCellValue(financialBaseDataEntity.dXJLLB[rdgBXGS_CWBB_XJLLB.DataSource[rowIndex].L1.Trim()].SNJE, "4", rowIndex.ToString(), true, true);
                            if (!string.IsNullOrEmpty(fromulaCellName))
                            {
                                formulaCellNames.Add(fromulaCellName);
                            }
                            rdgBXGS_CWBB_XJLLB.DataSource[rowIndex].L4 = financialBaseDataEntity.dXJLLB[rdgBXGS_CWBB_XJLLB.DataSource[rowIndex].L1.Trim()].SNJE;
                        }
                    }
                }
                //所有者权益变动表
                if (String.IsNullOrEmpty(_CZWDBH) && financialBaseDataEntity.dSYZQYBDB != null)
                {
                    ReportDataGrid<BXGS_CWBB_SYZQYBDBEntity> rdgBXGS_CWBB_SYZQYBDB = reportDictionary["BXGS_CWBB_SYZQYBDB"] as ReportDataGrid<BXGS_CWBB_SYZQYBDBEntity>;
                    for (int rowIndex = 0; rowIndex < rdgBXGS_CWBB_SYZQYBDB.DataSource.Count; rowIndex++)
                    {
                        if (financialBaseDataEntity.dSYZQYBDB == null)
                            break;
                        if (!String.IsNullOrEmpty(rdgBXGS_CWBB_SYZQYBDB.DataSource[rowIndex].L1.Trim()) && financialBaseDataEntity.dSYZQYBDB.ContainsKey(rdgBXGS_CWBB_SYZQYBDB.DataSource[rowIndex].L1.Trim()))
                        {
                            // Columns 3 to 9 take the BNJE group in this order: SSZB, ZBGJ, JKCG,
                            // YYGJ, YBFXZB, WFPLR, then the total SYZQYHJ.
                            fromulaCellName = rdgBXGS_CWBB_SYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[rdgBXGS_CWBB_SYZQYBDB.DataSource[rowIndex].L1.Trim()].BNJE_MGS_SSZB, "3", rowIndex.ToString(), true, true);
                            if (!string.IsNullOrEmpty(fromulaCellName))
                            {
                                formulaCellNames.Add(fromulaCellName);
                            }

                            fromulaCellName = rdgBXGS_CWBB_SYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[rdgBXGS_CWBB_SYZQYBDB.DataSource[rowIndex].L1.Trim()].BNJE_MGS_ZBGJ, "4", rowIndex.ToString(), true, true);
                            if (!string.IsNullOrEmpty(fromulaCellName))
                            {
                                formulaCellNames.Add(fromulaCellName);
                            }

                            fromulaCellName = rdgBXGS_CWBB_SYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[rdgBXGS_CWBB_SYZQYBDB.DataSource[rowIndex].L1.Trim()].BNJE_MGS_JKCG, "5", rowIndex.ToString(), true, true);
                            if (!string.IsNullOrEmpty(fromulaCellName))
                            {
                                formulaCellNames.Add(fromulaCellName);
                            }

                            fromulaCellName = rdgBXGS_CWBB_SYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[rdgBXGS_CWBB_SYZQYBDB.DataSource[rowIndex].L1.Trim()].BNJE_MGS_YYGJ, "6", rowIndex.ToString(), true, true);
                            if (!string.IsNullOrEmpty(fromulaCellName))
                            {
                                formulaCellNames.Add(fromulaCellName);
                            }

                            fromulaCellName = rdgBXGS_CWBB_SYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[rdgBXGS_CWBB_SYZQYBDB.DataSource[rowIndex].L1.Trim()].BNJE_MGS_YBFXZB, "7", rowIndex.ToString(), true, true);
                            if (!string.IsNullOrEmpty(fromulaCellName))
                            {
                                formulaCellNames.Add(fromulaCellName);
                            }

                            fromulaCellName = rdgBXGS_CWBB_SYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[rdgBXGS_CWBB_SYZQYBDB.DataSource[rowIndex].L1.Trim()].BNJE_MGS_WFPLR, "8", rowIndex.ToString(), true, true);
                            if (!string.IsNullOrEmpty(fromulaCellName))
                            {
                                formulaCellNames.Add(fromulaCellName);
                            }

                            fromulaCellName = rdgBXGS_CWBB_SYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[rdgBXGS_CWBB_SYZQYBDB.DataSource[rowIndex].L1.Trim()].BNJE_SYZQYHJ, "9", rowIndex.ToString(), true, true);
                            if (!string.IsNullOrEmpty(fromulaCellName))
                            {
                                formulaCellNames.Add(fromulaCellName);
                            }

                            // Columns 10 to 16 repeat the same seven fields from the SNJE group,
                            // so column n+7 mirrors column n. For example, column 10 takes
                            // SNJE_MGS_SSZB next to BNJE_MGS_SSZB in column 3.
                            fromulaCellName = rdgBXGS_CWBB_SYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[rdgBXGS_CWBB_SYZQYBDB.DataSource[rowIndex].L1.Trim()].SNJE_MGS_SSZB, "10", rowIndex.ToString(), true, true);
                            if (!string.IsNullOrEmpty(fromulaCellName))
                            {
                                formulaCellNames.Add(fromulaCellName);
                            }

                            fromulaCellName = rdgBXGS_CWBB_SYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[rdgBXGS_CWBB_SYZQYBDB.DataSource[rowIndex].L1.Trim()].SNJE_MGS_ZBGJ, "11", rowIndex.ToString(), true, true);
                            if (!string.IsNullOrEmpty(fromulaCellName))
                            {
                                formulaCellNames.Add(fromulaCellName);
                            }

                            fromulaCellName = rdgBXGS_CWBB_SYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[rdgBXGS_CWBB_SYZQYBDB.DataSource[rowIndex].L1.Trim()].SNJE_MGS_JKCG, "12", rowIndex.ToString(), true, true);
                            if (!string.IsNullOrEmpty(fromulaCellName))
                            {
                                formulaCellNames.Add(fromulaCellName);
                            }

                            fromulaCellName = rdgBXGS_CWBB_SYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[rdgBXGS_CWBB_SYZQYBDB.DataSource[rowIndex].L1.Trim()].SNJE_MGS_YYGJ, "13", rowIndex.ToString(), true, true);
                            if (!string.IsNullOrEmpty(fromulaCellName))
                            {
                                formulaCellNames.Add(fromulaCellName);
                            }

                            fromulaCellName = rdgBXGS_CWBB_SYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[rdgBXGS_CWBB_SYZQYBDB.DataSource[rowIndex].L1.Trim()].SNJE_MGS_YBFXZB, "14", rowIndex.ToString(), true, true);
                            if (!string.IsNullOrEmpty(fromulaCellName))
                            {
                                formulaCellNames.Add(fromulaCellName);
                            }

                            fromulaCellName = rdgBXGS_CWBB_SYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[rdgBXGS_CWBB_SYZQYBDB.DataSource[rowIndex].L1.Trim()].SNJE_MGS_WFPLR, "15", rowIndex.ToString(), true, true);
                            if (!string.IsNullOrEmpty(fromulaCellName))
                            {
                                formulaCellNames.Add(fromulaCellName);
                            }

                            fromulaCellName = rdgBXGS_CWBB_SYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[rdgBXGS_CWBB_SYZQYBDB.DataSource[rowIndex].L1.Trim()].SNJE_SYZQYHJ, "16", rowIndex.ToString(), true, true);
                            if (!string.IsNullOrEmpty(fromulaCellName))
                            {
                                formulaCellNames.Add(fromulaCellName);
                            }
                        }
                    }
                }
                // Duplicates are dropped by building a new list through a HashSet. For example,
                // collected names [A, B, A] come back as two names. The caller's list is replaced,
                // not changed in place, so order is not relied on.
                formulaCellNames = new HashSet<string>(formulaCellNames).ToList();
                // The same dictionary instance is returned. Its grids were changed in place.
                return reportDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region ReportShow
        /// <summary>
        /// 报表显示
        /// </summary>
        /// <param name="reportDictionary"></param>
        private void ReportShow(Dictionary<string, object> reportDictionary, List<String> formulaCellNames)
        {
            try
            {
                // A non-null field means an earlier call placed a grid. SetReportPanel added it
                // last, so removing the panel's last child takes that grid off the screen.
                // Anything else added to the panel after it would be removed instead.
                if (rdgBXGS_CWBB_LRB != null)
                {
                    gFinancialStatementSRZC_YB.Children.RemoveAt(gFinancialStatementSRZC_YB.Children.Count - 1);
                }
                if (rdgBXGS_CWBB_ZCFZB != null)
                {
                    gFinancialStatementZCFZB.Children.RemoveAt(gFinancialStatementZCFZB.Children.Count - 1);
                }
                if (rdgBXGS_CWBB_XJLLB != null)
                {
                    gFinancialStatement2005XJLLB.Children.RemoveAt(gFinancialStatement2005XJLLB.Children.Count - 1);
                }
                if (rdgBXGS_CWBB_SYZQYBDB != null)
                {
                    gFinancialStatementSYZQYBDB.Children.RemoveAt(gFinancialStatementSYZQYBDB.Children.Count - 1);
                }
                // Each grid is fetched from the dictionary and then placed in row 4 of its panel.
                // The field is assigned first, so the next call can find and remove it.
                rdgBXGS_CWBB_ZCFZB = reportDictionary["BXGS_CWBB_ZCFZB"] as ReportDataGrid<BXGS_CWBB_ZCFZBEntity>;
                SetReportPanel<BXGS_CWBB_ZCFZBEntity>(gFinancialStatementZCFZB, 4, rdgBXGS_CWBB_ZCFZB);
                rdgBXGS_CWBB_LRB = reportDictionary["BXGS_CWBB_LRB"] as ReportDataGrid<BXGS_CWBB_LRBEntity>;
                SetReportPanel<BXGS_CWBB_LRBEntity>(gFinancialStatementSRZC_YB, 4, rdgBXGS_CWBB_LRB);
                rdgBXGS_CWBB_XJLLB = reportDictionary["BXGS_CWBB_XJLLB"] as ReportDataGrid<BXGS_CWBB_XJLLBEntity>;
                SetReportPanel<BXGS_CWBB_XJLLBEntity>(gFinancialStatement2005XJLLB, 4, rdgBXGS_CWBB_XJLLB);
                rdgBXGS_CWBB_SYZQYBDB = reportDictionary["BXGS_CWBB_SYZQYBDB"] as ReportDataGrid<BXGS_CWBB_SYZQYBDBEntity>;
                SetReportPanel<BXGS_CWBB_SYZQYBDBEntity>(gFinancialStatementSYZQYBDB, 4, rdgBXGS_CWBB_SYZQYBDB);

                //DataGrid执行公式
                rdgBXGS_CWBB_ZCFZB.PerformFormula(formulaCellNames);
                // Formulas run only after all four grids are in the visual tree. Every grid gets
                // the whole deduplicated list, including names collected from the other
                // statements.
                rdgBXGS_CWBB_LRB.PerformFormula(formulaCellNames);
                rdgBXGS_CWBB_XJLLB.PerformFormula(formulaCellNames);
                rdgBXGS_CWBB_SYZQYBDB.PerformFormula(formulaCellNames);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SetReportPanel
        /// <summary>
        /// 设置界面
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="panel"></param>
        /// <param name="rowNumber"></param>
        /// <param name="reportDataGrid"></param>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // The row is set before the grid is added, so it appears in the panel's row number
                // rowNumber (4 from ReportShow) as soon as it is added.
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
                // The handlers are attached to this grid instance. A replaced grid is removed from
                // the panel but is not unsubscribed here.
                reportDataGrid.CellValueChange += new ReportDataGrid<T>.CellValueChangeHandler(CellValueChange);
                reportDataGrid.DataBindingFinish += new ReportDataGrid<T>.DataBindingFinishHandler(DataBindingFinish);
                // FormTheInitialization is turned off once the grid is attached to the panel.
                reportDataGrid.FormTheInitialization = false;
                //注册DataGrid
                if (this.FindName(reportDataGrid.Name) != null)
                {
                    // RegisterName throws if the name is already registered in this name scope. So
                    // an older grid with the same name, such as the one ReportShow just removed,
                    // is unregistered first.
                    this.UnregisterName(reportDataGrid.Name);
                }
                // Registration lets FindName on this control find the grid by its Name.
                this.RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region CellValueChange
        /// <summary>
        /// 控件内容发生改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public bool? CellValueChange(object sender, EventArgs e)
        {
            try
            {
                // Any edit drops the report back to the initial state. Save and verification
                // highlights clear, so a changed report has to be saved and verified again.
                _TBZT = "0";
                ChangeButtonStatus("0");
                var txtBox = sender as TextBox;
                if (txtBox != null)//TextBox值改变的时候执行
                {
                    // A TextBox name is split on '_': part 1 is the column, part 2 the row and
                    // part 3 the grid. For example, "t_3_5_Z" gives column "3", row "5" and grid
                    // "Z". A name with fewer than four parts throws IndexOutOfRangeException,
                    // which lands in the catch below.
                    var currentRowIndex = txtBox.Name.Split('_')[2];
                    var currentColumnIndex = txtBox.Name.Split('_')[1];
                    var grid = txtBox.Name.Split('_')[3];
                }
                var comboBox = sender as ComboBox;
                var checkBox = sender as CheckBox;
                // The result is always null, both after a normal change and after an error.
                return null;
            }
            catch (Exception ex)
            {
                // Unlike the other methods here, errors are shown to the user and not rethrown, so
                // an edit never breaks the grid's event pipeline.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
        #endregion

        #region DataBindingFinish
        /// <summary>
        /// DataGrid数据绑定、公式计算完成事件
        /// </summary>
        /// <param name="uc"></param>
        /// <returns></returns>
        private bool? DataBindingFinish(UserControl uc)
        {
            try
            {
                // Binding and formula completion need no follow-up here, and the method always
                // returns null.
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
        #endregion
        #region DrawReportFromDataBase
        /// <summary>
        /// 从数据库生成报表
        /// </summary>
        /// <param name="TBZT"></param>
        /// <param name="SSKSRQ"></param>
        /// <param name="SSJSRQ"></param>
        /// <param name="QYSH"></param>
        /// <param name="dTemplate"></param>
        /// <param name="SBZTBM"></param>
        /// <returns></returns>
        private Dictionary<string, object> DrawReportFromDataBase(ref string TBZT, ref string CZWDBH, DateTime SSKSRQ, DateTime SSJSRQ, string QYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string SBZTBM)
        {
            try
            {
                Dictionary<string, object> dReturnDictionary = new Dictionary<string, object>();
                // The lookup key comes from the class fields CWBBLBDM, dtSSKSRQ and dtSSJSRQ; the
                // SSKSRQ and SSJSRQ parameters are not used for it.
                string appyKey = Common.GetApplyReportKey(this.CWBBLBDM, this.dtSSKSRQ, this.dtSSJSRQ);
                // The local store is checked first. The server is only asked when no local summary
                // record exists.
                var uc_sb_gy_sbzb = new UC_SB_GY_SBZBBLL().QueryUC_SB_GY_SBZBByGUID(appyKey);
                if (uc_sb_gy_sbzb != null)//如果在Access数据库中已保存过此报表
                {
                    // A summary record is found, and its ZJ is used to fetch the header holding
                    // the fill status and document key. If the header is missing, the result stays
                    // empty and the server is not tried.
                    var uc_sb_gy_bt = new UC_SB_GY_BTBLL().QueryUC_SB_GY_BTByGUID(uc_sb_gy_sbzb.ZJ);
                    if (uc_sb_gy_bt != null)
                    {
                        // A stored status of "0" is shown as "1", so ChangeButtonStatus highlights
                        // Save for a report that already has a stored record. Other statuses, such
                        // as "3" or "4", pass through unchanged. TBZT on the header must not be
                        // null.
                        if (uc_sb_gy_bt.TBZT.Equals("0"))
                        {
                            TBZT = "1";
                        }
                        else
                        {
                            TBZT = uc_sb_gy_bt.TBZT;
                        }
                        // The header's F_SQZB_ZJ becomes the document key. Once it is set,
                        // WriteReportBasicData leaves the loaded values alone.
                        CZWDBH = uc_sb_gy_bt.F_SQZB_ZJ;
                        // Only the template dictionary is passed on. The loader is not given the
                        // record found here.
                        dReturnDictionary = ReportLoadingFromAccess(false, dTemplate);
                    }
                }
                else//如果在Oracle数据库中已保存过此报表
                {
                    // The server is asked with the same key and goes through the same
                    // summary-then-header lookup as the local branch.
                    var uc_sb_gy_sbzb_Oracle = ServerConfigManager.QuerySB_SBZBByGUID(appyKey);
                    if (uc_sb_gy_sbzb_Oracle != null)
                    {
                        var uc_sb_gy_bt_Oracle = ServerConfigManager.QuerySB_CWBB_GY_BTByGUID(uc_sb_gy_sbzb_Oracle.ZJ);
                        if (uc_sb_gy_bt_Oracle != null)
                        {
                            if (uc_sb_gy_bt_Oracle.TBZT.Equals("0"))
                            {
                                TBZT = "1";
                            }
                            else
                            {
                                TBZT = uc_sb_gy_bt_Oracle.TBZT;
                            }
                            CZWDBH = uc_sb_gy_bt_Oracle.F_SQZB_ZJ;
                            // When the server holds the report, it is loaded with the same status
                            // mapping and document key handling as a local one.
                            dReturnDictionary = ReportLoadingFromOracle(false, dTemplate);
                        }
                    }
                }
                // The dictionary is empty when neither store yields both a summary and a header.
                // DrawReport then falls back to a blank report.
                return dReturnDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
