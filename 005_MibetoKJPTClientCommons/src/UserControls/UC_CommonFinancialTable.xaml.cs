/*
 * Handles the toolbar buttons of a tabbed report control: submit, late filing, reset, reopening
 * the basic-information tab, export and print. Most handlers refuse to act when the control is in
 * correction mode (ReportStaus equals ReportOpenStaus.UpdateFinanceReport) and the function
 * permission check fails. Submit passes dicLondingReports to ReportSubmitClass.ReportSubmit. On
 * success it sets _TBZT to "3", records the filing, relabels the navigation tree and takes an
 * amount ydj from report cells chosen by this control's Name. That amount goes to the payment
 * prompt. Reset deletes the stored report by _CZWDBH and reloads through a BackgroundWorker.
 */
using Mibeto.KJPT.Client.Commons.UserControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.ComponentModel;
using Mibeto.KJPT.ClientBLL;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.HPSF;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using System.Diagnostics;
using System.ServiceModel;
using Mibeto.KJPT.Client.Server;
using NPOI.XWPF.UserModel;
using System.Xml.XPath;
using NPOI.OpenXmlFormats.Dml.Spreadsheet;
using NPOI.OpenXmlFormats.Vml;
using NPOI.XSSF.UserModel.Extensions;

namespace Mibeto.KJPT.Client.Commons.UserControls
{
    /// <summary>
    /// UC_CommonFinancialTable.xaml 的交互逻辑
    /// </summary>
    public partial class UCCommonFinancialTable : UserControl
    {

        /// <summary>
        /// Submits the loaded reports and, on success, locks the form and runs follow-up steps
        /// chosen by _PZZLDM and Name. Any exception is logged, the control is re-enabled and a
        /// failure is written back.
        /// </summary>
        private void btnSubmit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Stored in the static ReportInitClass field before any check, so it is set even
                // when a later check returns early.
                ReportInitClass.PublicReportDataBase = ReportDataBase;
                // In correction mode the submit stops unless the permission check for the named
                // function passes; outside correction mode no permission is checked.
                if (ReportOpenStaus.UpdateFinanceReport == ReportStaus && !Common.WriteDataByFuncPower("使用财务报表更正功能"))
                {
                    return;
                }
                // Codes containing "ZL" go through an extra external check with the period dates
                // and the correction flag; a false result ends the submit before anything is sent.
                if (_PZZLDM.Contains("ZL"))
                {
                    if (!CWBBProcedureHandle.ExternalCallMethodSubmit(_PZZLDM, dtSSKSRQ, dtSSJSRQ, ReportOpenStaus.UpdateFinanceReport == ReportStaus))
                    {
                        return;
                    }
                }
                // The open and save verbs in the write-back message become the submit verb, so
                // both the success and the failure write-backs below carry the submit wording.
                SendToOrangeMessage = SendToOrangeMessage.Replace("打开", "提交").Replace("保存", "提交");
                // For this one code, and only while IsLoadingA108000 is set, DistinguishCountry
                // runs over the loaded reports and combo data before submission.
                if (_PZZLDM.Equals("BDA0610994") && CellValueChangeClass.IsLoadingA108000)
                {
                    CellValueChangeClass.DistinguishCountry(dicLondingReports, ReportComboxData);
                }
                // The two calls differ only in the extra trailing true passed in correction mode;
                // both pass status 3 and this control.
                bool ReportSubmitResult = false;
                if (ReportStaus == ReportOpenStaus.UpdateFinanceReport)
                {
                    ReportSubmitResult = ReportSubmitClass.ReportSubmit(App.dStorageLocation["Mibeto.KJPT.Client.Commons.UserControls.UCCommonFinancialTable"], _PZZLDM, _CZWDBH, Name, dtSSKSRQ, dtSSJSRQ, dicLondingReports, _TBZT, 3, this, true, true);
                }
                else
                {
                    ReportSubmitResult = ReportSubmitClass.ReportSubmit(App.dStorageLocation["Mibeto.KJPT.Client.Commons.UserControls.UCCommonFinancialTable"], _PZZLDM, _CZWDBH, Name, dtSSKSRQ, dtSSJSRQ, dicLondingReports, _TBZT, 3, this, true);
                }

                // Everything in this branch runs only after ReportSubmit returned true; a false
                // result skips to the else branch at the end.
                if (ReportSubmitResult)
                {
                    // _TBZT takes the same value "3" that was passed to ReportSubmit, and
                    // ChangeButtonStatus then applies it to the buttons.
                    _TBZT = "3";
                    ChangeButtonStatus(_TBZT);//将填报状态彻底做成已提交
                    Common.ExecuteDataWriteBack("数据统计", SendToOrangeMessage, App.SelectedQYXX.QYSH, "true", null);

                    // Server time is read once here for the tree-label decision below; the
                    // record's BCSJ makes its own separate server-time call.
                    DateTime ServerTime = Common.GetServerDataTime();
                    // The filing record uses _CZWDBH as both key and document number, _PZZLDM for
                    // both type codes, and SBZT 2. F_SBZB_ZJ is built by Common.GetApplyKey from
                    // the taxpayer number, the code and the period.
                    ServerConfigManager.UpdateSB_SBJLB(new SB_SBJLBEntity()
                    {
                        ZJ = _CZWDBH,
                        CZWDBH = _CZWDBH,
                        F_SBZB_ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, _PZZLDM, dtSSKSRQ, dtSSJSRQ),
                        NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
                        NSRSBH = App.SelectedQYXX.QYSH,
                        NSRMC = App.SelectedQYXX.QYMC,
                        PZZLDM = _PZZLDM,
                        SBLBDM = _PZZLDM,
                        SSSQQ = dtSSKSRQ,
                        SSSQZ = dtSSJSRQ,
                        SBZT = 2,
                        BCR = App.loginResultEntity.YHGLGUID,
                        BCSJ = Common.GetServerDataTime()
                    });



                    // The control must sit in a TabItem inside a TabControl inside a Grid. With
                    // any other parent chain a cast yields null, and the exception goes to the
                    // catch block after the report was already submitted.
                    var _TreeViewNav = ((((this.Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("GuideTreeView") as TreeView);

                    // Only the month numbers are subtracted. A single-month period gives 0, a
                    // two-month span gives 1, a quarter such as April to June gives 2, and any
                    // other value takes the default branch.
                    int time = dtSSJSRQ.Month - dtSSKSRQ.Month;
                    switch (time)
                    {
                        case 0:
                            // The window for a monthly period runs to the month after the period
                            // end, with months counted as year*12+month. A period ending in May is
                            // compared with June. Inside the window the tree node is relabelled;
                            // past it, only the cached status name in
                            // App.EnterpriseReportStatusList is set.
                            if (dtSSJSRQ.AddMonths(1).Year * 12 + dtSSJSRQ.AddMonths(1).Month >= ServerTime.Year * 12 + ServerTime.Month)
                            {
                                Common.SetTreeNodeTextByID(_TreeViewNav, Name, "已申报", _PZZLDM);
                            }
                            else
                            {
                                App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][_PZZLDM].SBZT_MC = "已申报";
                            }
                            break;
                        case 1:
                            // A two-month span, and any value outside 0 to 2, relabels the tree
                            // node with no time check.
                            Common.SetTreeNodeTextByID(_TreeViewNav, Name, "已申报", _PZZLDM);
                            break;
                        case 2:
                            // For a quarterly return the window is three months after the period
                            // end. A quarter ending in March is compared with June. Months are
                            // counted with their years, so a fourth quarter compares against March
                            // of the next year.
                            if (dtSSJSRQ.AddMonths(3).Year * 12 + dtSSJSRQ.AddMonths(3).Month >= ServerTime.Year * 12 + ServerTime.Month)
                            {
                                Common.SetTreeNodeTextByID(_TreeViewNav, Name, "已申报", _PZZLDM);
                            }
                            else
                            {
                                // Past the quarterly window the tree is left unchanged and only
                                // the cached status entry for this taxpayer and code is updated.
                                App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][_PZZLDM].SBZT_MC = "已申报";
                            }
                            break;
                        default:
                            Common.SetTreeNodeTextByID(_TreeViewNav, Name, "已申报", _PZZLDM);
                            break;
                    }
                    // The submitted message is shown before the amount ydj is worked out below.
                    ReportSubmitClass.ReportSubmitedShowMessage(_PZZLDM, dicLondingReports);
                    // ydj is the amount passed to the payment prompt; it stays 0 for any Name not
                    // matched in the switch.
                    double ydj = 0;
                    switch (this.Name)
                    {
                        // For this Name two more tree nodes are marked as submitted. The amount
                        // comes from rows 4 and 5 of column 23 in one loaded grid.
                        case "S58619e36924a425b9eb88db54d2aaf7":
                            Common.SetTreeNodeTextByID(_TreeViewNav, "F71AFE80700F1D68E040012121003022", "已申报", "BDA0610611X");
                            Common.SetTreeNodeTextByID(_TreeViewNav, "F71AFE80700F1D68E040012121003023", "已申报", "BDA0610611X");
                            double bqynse = 0;
                            double jzjtynse = 0;
                            ReportDataGrid<SB_MBBEntity> gridZZS = ReportInitClass.ReportDataGridByReportName(dicLondingReports, "Sba77dfc2860456ab819129787d43722");
                            if (!string.IsNullOrEmpty(gridZZS.GetCellValue("4", "23", false)))
                            {
                                bqynse = Convert.ToDouble(gridZZS.GetCellValue("4", "23", false));
                            }
                            if (!string.IsNullOrEmpty(gridZZS.GetCellValue("5", "23", false)))
                            {
                                jzjtynse = Convert.ToDouble(gridZZS.GetCellValue("5", "23", false));
                            }
                            // Negative values are not added. Both negative gives 0. Both
                            // non-negative gives their sum, rounded to two places with midpoints
                            // away from zero. One of each keeps only the non-negative value. For
                            // example, 120.5 and -30 give 120.5, while 120.5 and 30.25 give
                            // 150.75.
                            if (bqynse < 0 && jzjtynse < 0)
                            {
                                ydj = 0;
                            }
                            else if (bqynse >= 0 && jzjtynse >= 0)
                            {
                                ydj = Math.Round(bqynse + jzjtynse, 2, MidpointRounding.AwayFromZero);
                            }
                            else if (bqynse >= 0)
                            {
                                ydj = bqynse;
                            }
                            else
                            {
                                ydj = jzjtynse;
                            }
                            // The flag stays true only when no status entry for this taxpayer has
                            // ZSXM_DM 10102 with an SBZT_DM other than 00; the first such entry
                            // ends the scan.
                            bool isXFSUndeclared = true;
                            foreach (KeyValuePair<string, EnterpriseReportStatusEntity> reportStatus in App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH])
                            {
                                if (reportStatus.Value.ZSXM_DM != null && reportStatus.Value.ZSXM_DM.Equals("10102") && !reportStatus.Value.SBZT_DM.Equals("00"))
                                {
                                    isXFSUndeclared = false;
                                    break;
                                }
                            }
                            if (isXFSUndeclared)
                            {
                                // A null or empty list leaves isNotDQDE true; a list holding any
                                // of 10109, 30203 or 30216 sets it false.
                                List<string> dqdeCognizance = Common.GetIsDQDECognizanceInfo(App.SelectedQYXX.QYBZZD_1, dtSSKSRQ.ToString("yyyy-MM-dd"), dtSSJSRQ.ToString("yyyy-MM-dd"), true);
                                bool isNotDQDE = true;
                                if (dqdeCognizance != null && dqdeCognizance.Count > 0)
                                {
                                    if (dqdeCognizance.Contains("10109") || dqdeCognizance.Contains("30203") || dqdeCognizance.Contains("30216"))
                                    {
                                        isNotDQDE = false;
                                    }
                                }
                                // When one of those codes is present, the user is told to complete
                                // the fixed-quota filing and RentLogin opens the tax site for it.
                                // Otherwise the user is told to file the surcharge report next.
                                if (!isNotDQDE)
                                {
                                    Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine + "增值税（消费税）申报成功后，请完成定期定额自行申报。");
                                    Common.RentLogin(App.SelectedQYXX.QYBZZD_1, App.SelectedQYXX.QYBZZD_1, "12366.sc-l-tax.gov.cn", "https://12366.sc-l-tax.gov.cn/etax/sso/dqdezxsb.do");
                                }
                                else
                                {
                                    Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine + "增值税（消费税）申报成功后，请完成附加税申报。");
                                    // The surcharge report opens by a message to the host when the
                                    // current process name contains "Orange". Otherwise it opens
                                    // as a new tab through Common.OpenNodeFunc, using this same
                                    // control type and a fixed Name.
                                    Process currentProcess = Process.GetCurrentProcess();
                                    if (currentProcess.ProcessName.Contains("Orange"))
                                    {
                                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.OpenReport, new object[] { "S63625f420ad940feae73db0476f8f2e" });
                                    }
                                    else
                                    {
                                        Common.OpenNodeFunc(Common.tabControl, "附加税申报表", "Mibeto.KJPT.Client.Commons.UserControls.UCCommonFinancialTable", "S63625f420ad940feae73db0476f8f2e", "Mibeto.KJPT.Client.Commons.dll");
                                    }
                                }
                            }
                            // This push runs for this Name whether or not the prompts above were
                            // shown.
                            Common.GovernmentPushAuthentication("002");
                            break;
                        // The amount adds column L4 of rows 33 to 35 of the summary grid when the
                        // detail grid's tab is visible, and row 32 alone when that tab is
                        // collapsed. Commas are stripped before parsing, so "1,234.50" adds
                        // 1234.5.
                        case "S51e78837f0f74ca5a8c5acdedc667d7":
                            Common.SetTreeNodeTextByID(_TreeViewNav, "Scc37955d99234fa5aec3b8419ca52be", "已申报", _PZZLDM + "H");
                            ReportDataGrid<SB_MBBEntity> gridSQZYZB = ReportInitClass.ReportDataGridByReportName(dicLondingReports, "Sc354671cf0745828ca02277029f44bb");
                            ReportDataGrid<SB_MBBEntity> gridSQZYMX = ReportInitClass.ReportDataGridByReportName(dicLondingReports, "Sfb5f548693a482d8fd640cac4e14ddc");
                            // The detail grid must sit in a Grid in a ScrollViewer in a TabItem
                            // for this tab lookup.
                            TabItem t = ((gridSQZYMX.Parent as Grid).Parent as ScrollViewer).Parent as TabItem;
                            if (t.Visibility != Visibility.Collapsed)
                            {
                                if (!string.IsNullOrWhiteSpace(gridSQZYZB.DataSource[33].L4))
                                {
                                    ydj += double.Parse(gridSQZYZB.DataSource[33].L4.Replace(",", ""));
                                }
                                if (!string.IsNullOrWhiteSpace(gridSQZYZB.DataSource[34].L4))
                                {
                                    ydj += double.Parse(gridSQZYZB.DataSource[34].L4.Replace(",", ""));
                                }
                                if (!string.IsNullOrWhiteSpace(gridSQZYZB.DataSource[35].L4))
                                {
                                    ydj += double.Parse(gridSQZYZB.DataSource[35].L4.Replace(",", ""));
                                }
                            }
                            else
                            {
                                if (!string.IsNullOrWhiteSpace(gridSQZYZB.DataSource[32].L4))
                                {
                                    ydj += double.Parse(gridSQZYZB.DataSource[32].L4.Replace(",", ""));
                                }
                            }
                            break;
                        // Only row 17, column L4 counts; a missing grid or a blank cell leaves ydj
                        // at 0.
                        case "S107d15506bf54f47a24ba5621920650":
                            ReportDataGrid<SB_MBBEntity> gridBQYB = ReportInitClass.ReportDataGridByReportName(dicLondingReports, "S7d3c8fa6f7847d5950c8665adf7d749");
                            if (gridBQYB != null && !string.IsNullOrWhiteSpace(gridBQYB.DataSource[17].L4))
                            {
                                ydj += double.Parse(gridBQYB.DataSource[17].L4.Replace(",", ""));
                            }
                            break;
                        // Row 1's flags in columns L2, L3 and L4 choose the source grid and cell.
                        // They are checked in that order, so the first "True" wins; with none set,
                        // ydj stays 0.
                        case "S87669e7b8acf44a3a501e79c81a114c":
                            ydj = 0;
                            ReportDataGrid<SB_MBBEntity> gridSQZY2 = ReportInitClass.ReportDataGridByReportName(dicLondingReports, "S32dd3aa6b5648618dd8bf75791756b8");
                            ReportDataGrid<SB_MBBEntity> gridQX12 = ReportInitClass.ReportDataGridByReportName(dicLondingReports, "Sc1618a25066437c9d3a2ab630d35e93");
                            ReportDataGrid<SB_MBBEntity> gridQX11 = ReportInitClass.ReportDataGridByReportName(dicLondingReports, "S169045c3e604a9094279770c8621f96");
                            ReportDataGrid<SB_MBBEntity> gridQX10 = ReportInitClass.ReportDataGridByReportName(dicLondingReports, "Sca5f5d7aee34029b31f8f8810e9b5af");
                            if (gridSQZY2.DataSource[1].L2 == "True")
                            {
                                if (!string.IsNullOrEmpty(gridQX12.DataSource[14].L3))
                                    ydj = Convert.ToDouble(gridQX12.DataSource[14].L3);
                            }
                            else if (gridSQZY2.DataSource[1].L3 == "True")
                            {
                                if (!string.IsNullOrEmpty(gridQX11.DataSource[0].L10))
                                    ydj = Convert.ToDouble(gridQX11.DataSource[0].L10);
                            }
                            else if (gridSQZY2.DataSource[1].L4 == "True")
                            {
                                if (!string.IsNullOrEmpty(gridQX10.DataSource[1].L4))
                                    ydj = Convert.ToDouble(gridQX10.DataSource[1].L4);
                            }
                            break;
                        // Both Names read row 16, column L3 of the same grid; a blank cell leaves
                        // 0.
                        case "Se9ac1ba00a204c07babf024a5c14252":
                        case "Sf0f294c323144f35b5377a8c9857d80":
                            ydj = 0;
                            ReportDataGrid<SB_MBBEntity> gridDFQX = ReportInitClass.ReportDataGridByReportName(dicLondingReports, "S8035767ad154696a316d050b0ba1a57");

                            {
                                if (!string.IsNullOrEmpty(gridDFQX.DataSource[16].L3))
                                    ydj = Convert.ToDouble(gridDFQX.DataSource[16].L3);

                            }
                            break;
                        case "S63625f420ad940feae73db0476f8f2e":
                            ydj = 0;
                            ReportDataGrid<SB_MBBEntity> gridFJS = ReportInitClass.ReportDataGridByReportName(dicLondingReports, "S4edf9eb009b470686d1bdf46189a186");
                            ydj = gridFJS.DataSource.Sum(m => Convert.ToDouble((m.L13 == "") ? "0" : m.L13));
                            break;
                        // Reads row 27, column L3; an empty cell leaves 0.
                        case "Sbc73ca7b0899464b8e8776f942bc899":
                            ydj = 0;
                            ReportDataGrid<SB_MBBEntity> gridZXGG = ReportInitClass.ReportDataGridByReportName(dicLondingReports, "S237874eaed54917a23406b577c3b413");
                            if (!string.IsNullOrEmpty(gridZXGG.DataSource[27].L3))
                                ydj = Convert.ToDouble(gridZXGG.DataSource[27].L3);
                            break;
                        // Reads row 14, column L4; an empty cell leaves 0.
                        case "S494eeb6158974ef9a25399b0edf5dda":
                            ydj = 0;
                            ReportDataGrid<SB_MBBEntity> gridKDQ = ReportInitClass.ReportDataGridByReportName(dicLondingReports, "S43d947cd2ed4cb7a186c6d43d0f4e1a");
                            if (!string.IsNullOrEmpty(gridKDQ.DataSource[14].L4))
                                ydj = Convert.ToDouble(gridKDQ.DataSource[14].L4);
                            break;
                        // Both Names read row 28, column L4 of the same grid.
                        case "Sdd3f7f17674a4b4d80e8d739a58ed64":
                        case "Sdd3f7f17674a4b4d80e8d739a58ed65":
                            ydj = 0;
                            ReportDataGrid<SB_MBBEntity> gridSB = ReportInitClass.ReportDataGridByReportName(dicLondingReports, "S59e4db62ec64729aa081219ad9c5d21");
                            if (!string.IsNullOrEmpty(gridSB.DataSource[28].L4))
                                ydj = Convert.ToDouble(gridSB.DataSource[28].L4);
                            break;
                        case "Sfe177555d61f43588c323876dffc1d5":
                            // Reads row 0, column L6 only when the grid was found.
                            ReportDataGrid<SB_MBBEntity> gridYJZB = ReportInitClass.ReportDataGridByReportName(dicLondingReports, "S1edadc3f5b5474f93176fe43ea60c02");
                            if (gridYJZB != null && !string.IsNullOrWhiteSpace(gridYJZB.DataSource[0].L6))
                            {
                                // An empty cell leaves the amount at 0.
                                ydj = Double.Parse(gridYJZB.DataSource[0].L6);
                            }
                            break;
                        // Sums column L12 over all rows, counting empty strings as 0.
                        case "S66cd575fc018452188835adc6f4b3df":
                            ReportDataGrid<SB_MBBEntity> gridSM = ReportInitClass.ReportDataGridByReportName(dicLondingReports, "S1f9a4a2443a40bbb3f397c7f074ef1e");
                            ydj = gridSM.DataSource.Sum(m => Convert.ToDouble((m.L12 == "") ? "0" : m.L12));
                            break;
                        // Reads row 15, column L4 only when the grid exists and the cell is not
                        // blank.
                        case "Sd368afd428f847a89c6c4907057f490":
                            ReportDataGrid<SB_MBBEntity> gridJSZJ = ReportInitClass.ReportDataGridByReportName(dicLondingReports, "Se228f1484754c8783a3ef2fce2f562a");
                            if (gridJSZJ != null && !string.IsNullOrWhiteSpace(gridJSZJ.DataSource[15].L4))
                            {
                                ydj = Double.Parse(gridJSZJ.DataSource[15].L4);
                            }
                            break;
                        // Reads row 29, column L9 only when the grid exists and the cell is not
                        // blank.
                        case "S51899a5144e040b484b8a0129b9b005":
                            ReportDataGrid<SB_MBBEntity> gridSBYFJJKC = ReportInitClass.ReportDataGridByReportName(dicLondingReports, "Sa392ef3550e472299cade5725a940ea");
                            if (gridSBYFJJKC != null && !string.IsNullOrWhiteSpace(gridSBYFJJKC.DataSource[29].L9))
                            {
                                ydj = Double.Parse(gridSBYFJJKC.DataSource[29].L9);
                            }
                            break;
                        // Reads row 25, column L9 only when the grid exists and the cell is not
                        // blank.
                        case "Se89bf4561f0d4566be7316ca0d08e7b":
                            ReportDataGrid<SB_MBBEntity> gridSYZC = ReportInitClass.ReportDataGridByReportName(dicLondingReports, "S6eaddbf911f43768312a530b03d8d62");
                            if (gridSYZC != null && !string.IsNullOrWhiteSpace(gridSYZC.DataSource[25].L9))
                            {
                                ydj = Double.Parse(gridSYZC.DataSource[25].L9);
                            }
                            break;
                        // Sums column L10 over all rows, with empty strings as 0, only when the
                        // grid was found.
                        case "S0a9d80e06c4c410eb204ebb80683a06":
                            ReportDataGrid<SB_MBBEntity> gridGGF = ReportInitClass.ReportDataGridByReportName(dicLondingReports, "S1040610e2b24b4390eaf25ef6f581b5");
                            if (gridGGF != null)
                            {
                                ydj = gridGGF.DataSource.Sum(m => Convert.ToDouble((m.L10 == "") ? "0" : m.L10));
                            }
                            break;
                        default:
                            break;
                    }
                    // Codes containing "ZL" get a plain success message and code BDA0610611 gets
                    // no prompt. Every other code passes ydj and the period to
                    // DeclarationAndCutPaymentMessage with two texts; the second says that no
                    // payment arises for an amount of one yuan or less.
                    if (_PZZLDM.Contains("ZL"))
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "申报成功。");
                    else if (_PZZLDM != "BDA0610611")
                        Common.DeclarationAndCutPaymentMessage(ydj, this, dtSSKSRQ, dtSSJSRQ, "04", "尊敬的纳税人，您本期已申报成功，请在【缴款管理】模块发起缴款并查询缴款结果。", "尊敬的纳税人，您本期已申报成功，根据税总【2012】第25号公告，本期应缴纳税款≤1元，不会产生缴款信息。", "我要缴款", "暂不缴款");


                    //申报成功后报表置灰
                    foreach (TabItem TabItem in this.tabReport.Items)
                    {
                        //如果tabitem有内容，取出其中的scrollviewer
                        if (TabItem != null && TabItem.Content != null)
                        {
                            //取出scrollviewer的内容格子，并将其只读性设为只读
                            var scrollviewer = TabItem.Content as ScrollViewer;
                            // Only tabs whose content is a ScrollViewer holding a Grid with
                            // children are disabled; other tab contents stay editable.
                            if (scrollviewer != null && scrollviewer.Content != null)
                            {
                                var grid = scrollviewer.Content as Grid;
                                if (grid != null && grid.Children.Count > 0)
                                {
                                    grid.IsEnabled = false;
                                }
                            }
                        }
                    }

                    // The success is logged before the push code is chosen.
                    ServerConfigManager.MibetoUserRecord("提交->" + _PZZLDM, "成功");
                    // The exact test for NBDA0611038 must come before the Contains test for
                    // BDA0611038, because that Contains also matches NBDA0611038 and would send
                    // 007 instead of 008.
                    if (_PZZLDM.Equals("BDA0610058"))
                    {
                        Common.GovernmentPushAuthentication("010");
                    }
                    else if (_PZZLDM.Equals("NBDA0611038"))
                    {
                        Common.GovernmentPushAuthentication("008");
                    }
                    else if (_PZZLDM.Contains("BDA0611038"))
                        Common.GovernmentPushAuthentication("007");
                    else if (_PZZLDM.Equals("BDA0611033"))
                        Common.GovernmentPushAuthentication("006");
                    else if (_PZZLDM.Equals("BDA0610606"))
                        Common.GovernmentPushAuthentication("002");
                    else if (_PZZLDM.Contains("ZL"))
                        Common.GovernmentPushAuthentication("025");
                }
                else
                {
                    // A false submit result writes back "false" with the control Name; the buttons
                    // and _TBZT are left unchanged.
                    Common.ExecuteDataWriteBack("数据统计", SendToOrangeMessage, App.SelectedQYXX.QYSH, "false", Name);
                }
            }
            catch (Exception ex)
            {
                // The report type name is looked up for the log, then the control is re-enabled
                // and the system error is shown before the failure is written back.
                ServerConfigManager.MibetoUserRecord("提交->" + App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][_PZZLDM].PZZL_MC, ex.Message);
                IsEnabled = true; Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                Common.ExecuteDataWriteBack("数据统计", SendToOrangeMessage, App.SelectedQYXX.QYSH, "false", Name);
            }


        }

        /// <summary>
        /// 表质补功能
        /// </summary>
        private void btnRepayAKindness_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (ReportOpenStaus.UpdateFinanceReport == ReportStaus && !Common.WriteDataByFuncPower("使用财务报表更正功能"))
                {
                    return;
                }
                // The buttons are set to the submitted state "3" and dpRepayAKindness(true) turns
                // on late filing; the user then picks the period in the date selector.
                ChangeButtonStatus("3");
                dpRepayAKindness(true);
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "补报功能已开启，请在报表时间选择框中选择您要补报的月季度!");
                ServerConfigManager.MibetoUserRecord("点击补报->" + App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][_PZZLDM].PZZL_MC, "补报打开成功");
            }
            catch (Exception ex)
            {
                // Failures are logged with the report type name and shown as a plain error
                // message.
                ServerConfigManager.MibetoUserRecord("点击补报->" + App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][_PZZLDM].PZZL_MC, ex.Message);
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 重置按钮功能
        /// </summary>
        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (ReportOpenStaus.UpdateFinanceReport == ReportStaus && !Common.WriteDataByFuncPower("使用财务报表更正功能"))
                {
                    return;
                }
                // Nothing changes unless the user confirms a warning that entered data and saved
                // temporary data will both be cleared.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, "重置报表会将已填写的数据和已保存的临时数据都清空，是否确认重置报表？") ==
                    MibetoMessageResult.YES)
                {
                    // Any process other than OpenHSQJReport is reset to OpenQYInfoReport;
                    // OpenHSQJReport is kept.
                    if (YearReportProcess != YearReportProcessEnum.OpenHSQJReport)
                    {
                        YearReportProcess = YearReportProcessEnum.OpenQYInfoReport;
                    }
                    else
                    {
                        YearReportProcess = YearReportProcessEnum.OpenHSQJReport;
                    }
                    // Clears the shared loading list and this control's tab and sheet caches, and
                    // resets the save state and _TBZT to "0", so the reload starts empty.
                    ReportHelper.dLoadingReports.Clear();
                    TabA00000 = null;
                    TabBD = null;
                    dicTab.Clear();
                    dicsheet.Clear();
                    IsReportJCXXB = false;
                    YearSaveStatus = YearSaveStatusEnum.None;
                    _TBZT = "0";
                    // The plain number is kept in FWD because the smart-report cases may replace
                    // _CZWDBH with its MD5 string for the delete calls only.
                    string FWD = _CZWDBH;
                    if (IsSmartReport)
                    {
                        switch (this.Name)
                        {
                            // For this Name the MD5 form is used unless ISznsbReset is set. For
                            // the next Name it is used only in the OpenHSQJReport process. Every
                            // other Name deletes under the plain number.
                            case "S58619e36924a425b9eb88db54d2aaf7":
                                if (!ISznsbReset)
                                    _CZWDBH = Common.GetMD5Str(_CZWDBH);
                                break;
                            case "S51e78837f0f74ca5a8c5acdedc667d7":
                                if (YearReportProcess == YearReportProcessEnum.OpenHSQJReport)
                                    _CZWDBH = Common.GetMD5Str(_CZWDBH);
                                break;
                        }
                    }


                    // The finally block restores _CZWDBH even if a delete throws; the exception
                    // still reaches the outer catch and the reload is skipped.
                    try
                    {
                        using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                        {
                            // The stored report is deleted on the service first and then through
                            // the local BLL, with the same number.
                            client.GYDeleteFinancialStatementReport(App.loginResultEntity.userEntity, _CZWDBH);
                            new UC_CWBBDeleteReportBLL().GYDeleteFinancialStatementReport(_CZWDBH);
                        }
                    }
                    finally
                    {
                        _CZWDBH = FWD;
                    }

                    // After the rename and the log, a BackgroundWorker runs the reload; this
                    // handler returns without waiting for it.
                    ChangeThisName();
                    ServerConfigManager.MibetoUserRecord("重置->" + App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][_PZZLDM].PZZL_MC, "数据重置成功");
                    BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
                    ReportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                    ReportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                    ReportLoadingWorker.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                ServerConfigManager.MibetoUserRecord("重置->" + App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][_PZZLDM].PZZL_MC, ex.Message);
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 更正基础信息和相关表单按钮的功能
        /// </summary>
        private void btnChoiceRe_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, "修改基础信息及表单可能影响您此次填写的数据！是否需要修改？") ==
                    MibetoMessageResult.YES)
                {
                    // The process becomes UpdateQYInfoReport, and every tab except the one whose
                    // header is A000000 is collapsed.
                    YearReportProcess = YearReportProcessEnum.UpdateQYInfoReport;
                    foreach (TabItem tempItem in tabReport.Items)
                    {
                        if (tempItem.Header.Equals("A000000"))
                        {
                            tempItem.Visibility = Visibility.Visible;
                            continue;
                        }
                        tempItem.Visibility = Visibility.Collapsed;

                    }
                    // Selects tab index 1 and sets button status "1"; the return button is shown
                    // only for smart reports.
                    tabReport.SelectedIndex = 1;
                    ChangeButtonStatus("1");
                    if (IsSmartReport)
                    {
                        btReutnHSQJ.Visibility = Visibility.Visible;
                    }
                    // A fixed path text is written back with the control Name as a success.
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>企业所得税年度纳税申报表（A类，2017版）>修改基础信息及表单", App.SelectedQYXX.QYSH, "true", Name);

                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }

        }

        private void btnOutPut_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Export gets the same correction-mode permission check as submit.
                if (ReportOpenStaus.UpdateFinanceReport == ReportStaus && !Common.WriteDataByFuncPower("使用财务报表更正功能"))
                {
                    return;
                }
                // Exports the whole loaded report set for _PZZLDM.
                ReportOutPutClass.ReportOutPut(dicLondingReports, false, _PZZLDM, true);
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Print gets the same correction-mode permission check as submit.
                if (ReportOpenStaus.UpdateFinanceReport == ReportStaus && !Common.WriteDataByFuncPower("使用财务报表更正功能"))
                {
                    return;
                }
                // Prints the whole loaded report set for _PZZLDM; errors show as a plain message
                // rather than the system error box used by submit.
                ReportPrintJobClass.ReportPrintJob(dicLondingReports, false, _PZZLDM);
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
    }
}
