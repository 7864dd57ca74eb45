/*
 * Runs the supplementary ("补报") flow and the loading and display of the seven quarterly report
 * grids for the selected enterprise, all within this partial UserControl. Pressing the
 * supplementary button enables the report-date pickers and sets IsRepayAKindness. Each later date
 * pick is checked against quarter ends, the server date, a minimum apply date and the server's
 * declaration status. An accepted quarter rewrites app-wide report status and starts a
 * BackgroundWorker, whose handlers are defined elsewhere. DrawReport picks the report data from
 * the local store, the remote store or blank templates; ReportShow then places the grids with
 * SetReportPanel.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    /// <summary>
    /// 中小企业会计报表(季报)
    /// </summary>
    public partial class UCSmallEnterpriseFinancialApply : UserControl
    {
        #region Event
        /// <summary>
        /// 补报按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRepayAKindness_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Puts the control into supplementary mode: the buttons switch to state "3" and
                // the date pickers are enabled so a past quarter can be picked.
                this.ChangeButtonStatus("3");
                // 日期可选
                this.SetDatePickerIsEnabled(true);
                // dpBBRQ_SelectedDateChanged ignores every date change unless this flag is true,
                // so the validation only runs after this button has been pressed.
                IsRepayAKindness = true;

                // Shows the four quarter-end dates that the date-change handler accepts; any other
                // date is rejected there.
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "补报功能已开启，请在报表日期选择框中选择您要补报的季度：" + Environment.NewLine + "3月31日（第一季度）" + Environment.NewLine + "6月30日（第二季度）" + Environment.NewLine + "9月30日（第三季度）" + Environment.NewLine + "12月31日（第四季度）");
            }
            catch (Exception ex)
            {
                // Errors are shown in a message box rather than rethrown, so a failure here does
                // not break the UI event loop.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 获得选择的报表日期
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dpBBRQ_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Records which picker the user pressed. The date-change handler compares the
                // sender's name with this value, so date changes made in code on other pickers are
                // not treated as a user's pick. A sender that is not a DatePicker gives a null
                // reference here, which the catch reports.
                this.selectedDatePickerName = (sender as DatePicker).Name;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 报表日期选择变化事件 - 补报
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dpBBRQ_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // 补报时
                if (IsRepayAKindness && (sender as DatePicker).Name.Equals(this.selectedDatePickerName))
                {
                    // 当前日期
                    CWBBBaseEntity model = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
                    // The date being checked is read from the CWBBBaseEntity resource rather than
                    // from the event arguments; a missing resource makes the handler do nothing.
                    if (model != null)
                    {
                        // 显示季度信息
                        string season = null;
                        // The four quarter ends are built in the chosen date's own year. For a
                        // pick of 2014-06-30 they are 2014-03-31, 2014-06-30, 2014-09-30 and
                        // 2014-12-31.
                        DateTime firstQuarter = new DateTime(model.BBRQ.Year, 3, 31);
                        DateTime secondQuarter = new DateTime(model.BBRQ.Year, 6, 30);
                        DateTime thirdQuarter = new DateTime(model.BBRQ.Year, 9, 30);
                        DateTime lastQuarter = new DateTime(model.BBRQ.Year, 12, 31);

                        // DateTime.Equals compares ticks, so only a date at midnight on a quarter
                        // end matches. A quarter end later than the server date is also rejected,
                        // which keeps the current quarter out until it has ended.
                        if ((model.BBRQ.Equals(firstQuarter) || model.BBRQ.Equals(secondQuarter) || model.BBRQ.Equals(thirdQuarter) || model.BBRQ.Equals(lastQuarter)) && model.BBRQ <= this.serverDate)
                        {
                            #region 显示季度
                            // Only months 3, 6, 9 and 12 can reach this switch, so season is
                            // always set here. For example, 2014-06-30 gives "2014年06月30日（第二季度）".
                            switch (model.BBRQ.Month)
                            {
                                case 3:
                                    season = model.BBRQ.ToString("yyyy年MM月dd日") + "（第一季度）";
                                    break;
                                case 6:
                                    season = model.BBRQ.ToString("yyyy年MM月dd日") + "（第二季度）";
                                    break;
                                case 9:
                                    season = model.BBRQ.ToString("yyyy年MM月dd日") + "（第三季度）";
                                    break;
                                case 12:
                                    season = model.BBRQ.ToString("yyyy年MM月dd日") + "（第四季度）";
                                    break;
                            }
                            #endregion
                            #region 根据季度判断是否需要补报
                            // Asks for the earliest date that needs filing for this period. A null
                            // result, a quarter before it, or any year before 2013 all count as
                            // "no supplement needed".
                            DateTime? minApplyTime = Common.GetMinApplyTimeForVAT(model.BBRQ.ToString("yyyy-MM-dd"));
                            if (minApplyTime == null || model.BBRQ < minApplyTime || model.BBRQ.Year < 2013)
                            {
                                // The flag is cleared before the picker is reset, because setting
                                // SelectedDate raises SelectedDateChanged again; with the flag
                                // false that nested call returns at once. The flag is then set
                                // back so the user can choose another quarter.
                                IsRepayAKindness = false;
                                (sender as DatePicker).SelectedDate = this.SSJSRQ;
                                (sender as DatePicker).Text = this.SSJSRQ.ToString();
                                IsRepayAKindness = true;
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "您所选择的季度：" + Environment.NewLine + season + Environment.NewLine + "不需要补报，请重新选择补报季度。");
                                return;
                            }
                            #endregion
                            #region 判断是否愿意补报
                            // 补报
                            Dictionary<string, string> checkInfo = ServerConfigManager.GetDeclarationStatus(App.SelectedQYXX.QYSH, model.BBRQ, CWBBLB_DM);
                            // Each entry is either key "100", whose value is a status word, or
                            // another key, whose value is an error text shown to the user. Every
                            // entry in the dictionary is handled in turn.
                            foreach (KeyValuePair<string, string> kvp in checkInfo)
                            {
                                // 表示不是处理正确与否的状态，而是消息体
                                if (kvp.Key.Equals("100"))
                                {
                                    // "LastFalse" means the previous period has not been declared,
                                    // so this quarter cannot be supplemented yet. The picker is
                                    // reset and the handler returns.
                                    if (kvp.Value.Equals("LastFalse"))
                                    {
                                        IsRepayAKindness = false;
                                        (sender as DatePicker).SelectedDate = this.SSJSRQ;
                                        (sender as DatePicker).Text = this.SSJSRQ.ToString();
                                        IsRepayAKindness = true;
                                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "您所选择的季度：" + Environment.NewLine + season + Environment.NewLine + "上期未申报，请重新选择补报季度。");
                                        return;
                                    }
                                    else if (kvp.Value.Equals("True"))
                                    {
                                        // "True" means this quarter is already declared. The
                                        // picker is reset in the same way, with the flag cleared
                                        // around the reset to avoid re-entering the check.
                                        IsRepayAKindness = false;
                                        (sender as DatePicker).SelectedDate = this.SSJSRQ;
                                        (sender as DatePicker).Text = this.SSJSRQ.ToString();
                                        IsRepayAKindness = true;
                                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "您所选择的季度：" + Environment.NewLine + season + Environment.NewLine + "已申报成功，请重新选择补报季度。");
                                    }
                                    else // 允许补报
                                    {
                                        // 表示在同意补报的情况下，修改全局应用参数SBSSQZ为选择的日期，并异步加载报表
                                        App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLB_DM].SBSSQZ = model.BBRQ.ToString("yyyy-MM-dd");
                                        // Any other value allows the supplement. The chosen
                                        // quarter end becomes the period end in the shared
                                        // per-enterprise status and in
                                        // App.ApplyEndDateForFinancial, so later loading and
                                        // saving work on that period.
                                        App.ApplyEndDateForFinancial = model.BBRQ;
                                        // 表示选中补报日期的报表原状态是已申报
                                        App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLB_DM].SBZT_DM = "01";

                                        // Leaving supplementary mode here means later date
                                        // changes, including ones caused by loading the report, no
                                        // longer trigger this validation.
                                        IsRepayAKindness = false;

                                        // The pickers are locked so the period cannot change while
                                        // the reports load for it. The report panels are enabled
                                        // so the loaded grids can be used.
                                        this.SetDatePickerIsEnabled(false);
                                        BackgroundWorker reportLoadingWorker = new BackgroundWorker();
                                        this.gDQTZDPL_XQYFZ.IsEnabled = true;
                                        this.gYSZKAZLJGPL_XQYFZ.IsEnabled = true;
                                        this.gCHPL_XQYFZ.IsEnabled = true;
                                        this.gGDZCPL_XQYFZ.IsEnabled = true;
                                        this.gDQTZDPL_XQYFZ.IsEnabled = true;
                                        this.gYFZGXCMXB_XQYFZ.IsEnabled = true;
                                        this.gYJSFMXB_XQYFZ.IsEnabled = true;
                                        this.gLRFPB_XQYFZ.IsEnabled = true;
                                        // DoWork runs on a thread-pool thread and
                                        // RunWorkerCompleted is raised back on the UI thread, so
                                        // both handlers must be attached before RunWorkerAsync
                                        // starts the work.
                                        reportLoadingWorker.DoWork += new DoWorkEventHandler(this.ReportLoadingWorker_DoWork);
                                        reportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.ReportLoadingWorker_RunWorkerCompleted);
                                        reportLoadingWorker.RunWorkerAsync();
                                    }
                                }
                                else
                                {
                                    // Keys other than "100" carry an error message. The picker is
                                    // reset with the same flag guard, and the message is shown as
                                    // an error.
                                    IsRepayAKindness = false;
                                    (sender as DatePicker).SelectedDate = this.SSJSRQ;
                                    (sender as DatePicker).Text = this.SSJSRQ.ToString();
                                    IsRepayAKindness = true;
                                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, kvp.Value);
                                }
                            }
                            #endregion
                        }
                        else
                        {
                            // Reached for a non-quarter-end date or a future quarter end. The
                            // picker goes back to SSJSRQ and the accepted dates are listed again.
                            IsRepayAKindness = false;
                            (sender as DatePicker).SelectedDate = this.SSJSRQ;
                            (sender as DatePicker).Text = this.SSJSRQ.ToString();
                            IsRepayAKindness = true;
                            string msg = "请选择正确的报表日期：" + Environment.NewLine + "3月31日（第一季度）" + Environment.NewLine + "6月30日（第二季度）" + Environment.NewLine + "9月30日（第三季度）" + Environment.NewLine + "12月31日（第四季度）" + Environment.NewLine + "且不能大于当前日期。";
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, msg);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region Method
        /// <summary>
        /// 初始化
        /// </summary>
        private void Initialization()
        {
            try
            {
                // 填写向导
                menuList.Clear();
                // The pull-down menu gets two fixed entries, each an image path and a caption.
                // Clearing the list first keeps entries from doubling if initialization runs
                // again.
                menuList.Add(new DataGridMenuEntity() { imgPath = "/Images/iDataGrid/iGuideMenu.png", menuName = "报税向导" });
                menuList.Add(new DataGridMenuEntity() { imgPath = "/Images/iDataGrid/iFillingExplanation.png", menuName = "填写说明" });
                // The server time is fetched once and stored. It fills the entry-date labels below
                // and is the upper bound for supplementary dates in the date-change handler.
                this.lbPullDownMenu.ItemsSource = menuList;
                // 初始日期
                serverDate = Common.GetServerDataTime();

                #region 报表抬头信息
                // Only report category "07" has headers to fill. For each of its seven reports the
                // report date is SSJSRQ, the entry date is the server date and the unit is the
                // selected enterprise's name. Any other category leaves the headers untouched.
                switch (CWBBLB_DM)
                {
                    case "07":
                        this.dpDQTZDPL_XQYFZ_BBRQ.SelectedDate = this.SSJSRQ;
                        this.lbDQTZDPL_XQYFZ_LRRQ.Content = this.serverDate.ToString("yyyy年MM月dd日");
                        this.lbDQTZDPL_XQYFZ_BZDW.Content = App.SelectedQYXX.QYMC;
                        this.dpYSZKAZLJGPL_XQYFZ_BBRQ.SelectedDate = this.SSJSRQ;
                        this.lbYSZKAZLJGPL_XQYFZ_LRRQ.Content = this.serverDate.ToString("yyyy年MM月dd日");
                        this.lbYSZKAZLJGPL_XQYFZ_BZDW.Content = App.SelectedQYXX.QYMC;
                        this.dpCHPL_XQYFZ_BBRQ.SelectedDate = this.SSJSRQ;
                        this.lbCHPL_XQYFZ_LRRQ.Content = this.serverDate.ToString("yyyy年MM月dd日");
                        this.lbCHPL_XQYFZ_BZDW.Content = App.SelectedQYXX.QYMC;
                        this.dpGDZCPL_XQYFZ_BBRQ.SelectedDate = this.SSJSRQ;
                        this.lbGDZCPL_XQYFZ_LRRQ.Content = this.serverDate.ToString("yyyy年MM月dd日");
                        this.lbGDZCPL_XQYFZ_BZDW.Content = App.SelectedQYXX.QYMC;
                        this.dpYFZGXCMXB_XQYFZ_BBRQ.SelectedDate = this.SSJSRQ;
                        this.lbYFZGXCMXB_XQYFZ_LRRQ.Content = this.serverDate.ToString("yyyy年MM月dd日");
                        this.lbYFZGXCMXB_XQYFZ_BZDW.Content = App.SelectedQYXX.QYMC;
                        this.dpYJSFMXB_XQYFZ_BBRQ.SelectedDate = this.SSJSRQ;
                        this.lbYJSFMXB_XQYFZ_LRRQ.Content = this.serverDate.ToString("yyyy年MM月dd日");
                        this.lbYJSFMXB_XQYFZ_BZDW.Content = App.SelectedQYXX.QYMC;
                        this.dpLRFPB_XQYFZ_BBRQ.SelectedDate = this.SSJSRQ;
                        this.lbLRFPB_XQYFZ_LRRQ.Content = this.serverDate.ToString("yyyy年MM月dd日");
                        this.lbLRFPB_XQYFZ_BZDW.Content = App.SelectedQYXX.QYMC;
                        break;
                    default:
                        break;
                }
                #endregion
            }
            catch (Exception ex)
            {
                #region 异常处理
                // Unlike the event handlers, this method rethrows, so its caller must handle the
                // failure.
                throw ex;
                #endregion
            }
        }

        /// <summary>
        /// 生成中小企业会计报表(季报)
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, object> DrawReport(ref string TBZT, ref string CZWDBH, DateTime SSKSRQ, DateTime SSJSRQ, string QYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string SBZTBM)
        {
            // Starts empty, so status "00", "02" or any unknown code returns no reports.
            Dictionary<string, object> dLoadingReports = new Dictionary<string, object>();

            try
            {
                // SBZTBM chooses where report content comes from. TBZT and CZWDBH are passed by
                // ref so the caller gets the fill state and the stored main-record key along with
                // the grids.
                switch (SBZTBM)
                {
                    // Status "00" only sets TBZT to "3" and loads nothing. CZWDBH is left as the
                    // caller passed it.
                    case "00":
                        // 报表编辑状态
                        TBZT = "3";
                        break;
                    // Status "01" is the value the supplementary handler writes, so an accepted
                    // supplement quarter comes through this branch.
                    case "01":
                        #region 读取数据库生成报表
                        // The lookup key is built from the tax number, the period type code and
                        // the control's SSJSRQ field, not the SSJSRQ parameter. Both the local and
                        // the remote queries use this one key.
                        string GUID = Common.GetApplyKey(App.SelectedQYXX.QYSH, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLB_DM].PZZL_DM, this.SSJSRQ);
                        // 使用本地数据库读取最后一次申报的报表填报痕迹
                        UC_SB_SBZBEntity model = new UC_SB_SBZBBLL().QueryUC_SB_SBZBByGUID(GUID);
                        // The local store is tried first. If it has a main record but no header
                        // row, the result stays empty and TBZT and CZWDBH keep their incoming
                        // values; the remote store is not tried.
                        if (model != null)
                        {
                            UC_SB_JRQYCWBBBTEntity jrqycwbbbtModel = new UC_SB_JRQYCWBBBTBLL().QueryUC_SB_JRQYCWBBBTByGUID(model.ZJ);
                            if (jrqycwbbbtModel != null)
                            {
                                // A stored fill state of "0" becomes "1". That keeps "0" for the
                                // case where no record exists in either store, set further down.
                                if (jrqycwbbbtModel.TBZT.Equals("0"))
                                {
                                    TBZT = "1";
                                }
                                else
                                {
                                    TBZT = jrqycwbbbtModel.TBZT;
                                }
                                CZWDBH = jrqycwbbbtModel.F_SQZB_ZJ;
                                // Grids are filled from the local copy of the last declaration and
                                // are editable, because false is passed as the read-only flag.
                                dLoadingReports = ReportLoadingFromAccess(false, dTemplate);
                            }
                        }
                        else // 使用远程数据库读取最后一次申报的报表填报痕迹
                        {
                            // Reached only when the local store has no main record for the key.
                            SB_SBZBEntity msModel = ServerConfigManager.QuerySB_SBZBByGUID(GUID);
                            if (msModel != null)
                            {
                                // Same mapping as the local branch: the fill state ("0" becomes
                                // "1"), the main-record key, then editable grids filled from the
                                // remote data.
                                SB_JRQYCWBBBTEntity vatModel = QuerySB_JRQYCWBBBTByGUID(msModel.ZJ);
                                if (vatModel != null)
                                {
                                    if (vatModel.TBZT.Equals("0"))
                                    {
                                        TBZT = "1";
                                    }
                                    else
                                    {
                                        TBZT = vatModel.TBZT;
                                    }
                                    CZWDBH = vatModel.F_SQZB_ZJ;
                                    dLoadingReports = ReportLoadingFromOracle(false, dTemplate);
                                }
                            }
                            else // 无申报记录时，默认生成一张新表
                            {
                                // No declaration in either store, so the fill state is "0", there
                                // is no stored record key, and blank forms are built from the
                                // templates.
                                TBZT = "0";
                                CZWDBH = null;
                                dLoadingReports = ReportLoadingFromNull(false, dTemplate);
                            }
                        }
                        #endregion
                        break;
                    // Status "02" loads nothing and leaves both ref values unchanged.
                    case "02":
                        break;
                }

                // May be empty. ReportShow reads fixed keys from it, so an empty result fails
                // there with KeyNotFoundException.
                return dLoadingReports;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 报表加载
        /// </summary>
        /// <param name="reportDictionary">报表集</param>
        /// <param name="formulaCellNames">含公式的单元格名称集</param> 
        private void ReportShow(Dictionary<string, object> reportDictionary, List<string> formulaCellNames)
        {
            try
            {
                // Only category "07" has grids to show. Each key must exist in reportDictionary or
                // a KeyNotFoundException is raised. A value of the wrong type becomes null through
                // "as", and SetReportPanel then fails on it.
                switch (CWBBLB_DM)
                {
                    case "07":
                        #region 本期应补（退）增值税税额计算表
                        // Every grid goes into row 1 of its panel. Each is also kept in a field so
                        // later code can reach it directly.
                        this.rdgNotionsDQTZDPL = reportDictionary["NotionsDQTZDPL"] as ReportDataGrid<NotionsDQTZDPLEntity>;
                        this.SetReportPanel<NotionsDQTZDPLEntity>(this.gDQTZDPL_XQYFZ, 1, this.rdgNotionsDQTZDPL);
                        #endregion
                        #region 应收账款按账龄分类统计
                        this.rdgNotionsYSZKAZLJGPL = reportDictionary["NotionsYSZKAZLJGPL"] as ReportDataGrid<NotionsYSZKAZLJGPLEntity>;
                        this.SetReportPanel<NotionsYSZKAZLJGPLEntity>(this.gYSZKAZLJGPL_XQYFZ, 1, this.rdgNotionsYSZKAZLJGPL);
                        #endregion
                        #region 存货盘点表
                        this.rdgNotionsCHPL = reportDictionary["NotionsCHPL"] as ReportDataGrid<NotionsCHPLEntity>;
                        this.SetReportPanel<NotionsCHPLEntity>(this.gCHPL_XQYFZ, 1, this.rdgNotionsCHPL);
                        #endregion
                        #region 固定资产盘点表
                        this.rdgNotionsGDZCPL = reportDictionary["NotionsGDZCPL"] as ReportDataGrid<NotionsGDZCPLEntity>;
                        this.SetReportPanel<NotionsGDZCPLEntity>(this.gGDZCPL_XQYFZ, 1, this.rdgNotionsGDZCPL);
                        #endregion
                        #region 应付职工薪酬明细表  
                        this.rdgNotionsYFZGXCMXB = reportDictionary["NotionsYFZGXCMXB"] as ReportDataGrid<NotionsYFZGXCMXBEntity>;
                        this.SetReportPanel<NotionsYFZGXCMXBEntity>(this.gYFZGXCMXB_XQYFZ, 1, this.rdgNotionsYFZGXCMXB);
                        #endregion
                        #region 应缴税费明细表
                        this.rdgNotionsYJSFMXB = reportDictionary["NotionsYJSFMXB"] as ReportDataGrid<NotionsYJSFMXBEntity>;
                        this.SetReportPanel<NotionsYJSFMXBEntity>(this.gYJSFMXB_XQYFZ, 1, this.rdgNotionsYJSFMXB);
                        #endregion
                        #region 利润分配表
                        this.rdgNotionsLRFPB = reportDictionary["NotionsLRFPB"] as ReportDataGrid<NotionsLRFPBEntity>;
                        this.SetReportPanel<NotionsLRFPBEntity>(this.gLRFPB_XQYFZ, 1, this.rdgNotionsLRFPB);
                        #endregion

                        // Formulas are run only on the DQTZDPL grid, after all seven grids are
                        // placed, using the formula cell names passed in by the caller.
                        this.rdgNotionsDQTZDPL.PerformFormula(formulaCellNames);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                #region 异常处理
                throw ex;
                #endregion
            }
        }

        /// <summary>
        /// 设定报表面板
        /// </summary>
        /// <typeparam name="T">报表实体类</typeparam>
        /// <param name="panel">报表面板</param>
        /// <param name="rowNumber">行号</param>
        /// <param name="reportDataGrid">报表表格</param>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                #region 报表面板设定
                #region 报表面板设定
                // The row is set before the grid is added, so it is laid out in the right row from
                // the start.
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
                #endregion 报表面板设定（行列设置以及报表表格的添加）
                #region 报表事件注册
                // Both handlers are attached on every call, so calling this method twice for the
                // same grid instance would subscribe it twice.
                reportDataGrid.CellValueChange += new ReportDataGrid<T>.CellValueChangeHandler(this.CellValueChange);
                reportDataGrid.DataBindingFinish += new ReportDataGrid<T>.DataBindingFinishHandler(this.DataBindingFinish);
                // Marks the grid as past its initial setup. This runs after the handlers are
                // attached.
                reportDataGrid.FormTheInitialization = false;
                #endregion 报表事件注册
                #region 注册报表控件名称
                // RegisterName throws if the name is already registered in this name scope, as it
                // is when reports are reloaded. The old entry is therefore removed first, so
                // FindName returns the newest grid.
                if (this.FindName(reportDataGrid.Name) != null)
                {
                    this.UnregisterName(reportDataGrid.Name);
                }

                // Registering the name makes the grid reachable by name through FindName on this
                // control.
                this.RegisterName(reportDataGrid.Name, reportDataGrid);
                #endregion
                #endregion
            }
            catch (Exception ex)
            {
                #region 异常处理
                throw ex;
                #endregion
            }
        }

        /// <summary>
        /// 需求报表数据加载（无数据，即空白表）
        /// </summary>
        /// <param name="IsReadOnly">报表数据加载，是否使用只读形式</param>
        /// <returns></returns>
        private Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // Returns an empty dictionary for any category other than "07".
            Dictionary<string, object> dLoadingReports = new Dictionary<string, object>();
            try
            {
                // Clears a collection shared on ReportHelper before the forms are generated, so
                // entries from an earlier load are not mixed in. The grids returned are kept in
                // this method's own local dictionary.
                ReportHelper.dLoadingReports.Clear();
                switch (CWBBLB_DM)
                {
                    case "07":
                        #region 本期应补（退）增值税税额计算表
                        // Each form is built from the template content (MBNR) stored under the
                        // same key it is added under. A missing template key raises
                        // KeyNotFoundException, which is rethrown.
                        ReportDataGrid<NotionsDQTZDPLEntity> rdgNotionsDQTZDPL = ReportHelper.GenerateForm<NotionsDQTZDPLEntity>("NotionsDQTZDPL", "NotionsDQTZDPL", dTemplate["NotionsDQTZDPL"].MBNR, IsReadOnly);
                        dLoadingReports.Add("NotionsDQTZDPL", rdgNotionsDQTZDPL);
                        #endregion
                        #region 应收账款按账龄分类统计
                        ReportDataGrid<NotionsYSZKAZLJGPLEntity> rdgNotionsYSZKAZLJGPL = ReportHelper.GenerateForm<NotionsYSZKAZLJGPLEntity>("NotionsYSZKAZLJGPL", "NotionsYSZKAZLJGPL", dTemplate["NotionsYSZKAZLJGPL"].MBNR, IsReadOnly);
                        dLoadingReports.Add("NotionsYSZKAZLJGPL", rdgNotionsYSZKAZLJGPL);
                        #endregion
                        #region 存货盘点表
                        ReportDataGrid<NotionsCHPLEntity> rdgNotionsCHPL = ReportHelper.GenerateForm<NotionsCHPLEntity>("NotionsCHPL", "NotionsCHPL", dTemplate["NotionsCHPL"].MBNR, IsReadOnly);
                        dLoadingReports.Add("NotionsCHPL", rdgNotionsCHPL);
                        #endregion
                        #region 固定资产盘点表
                        ReportDataGrid<NotionsGDZCPLEntity> rdgNotionsGDZCPL = ReportHelper.GenerateForm<NotionsGDZCPLEntity>("NotionsGDZCPL", "NotionsGDZCPL", dTemplate["NotionsGDZCPL"].MBNR, IsReadOnly);
                        dLoadingReports.Add("NotionsGDZCPL", rdgNotionsGDZCPL);
                        #endregion
                        #region 应付职工薪酬明细表        
                        ReportDataGrid<NotionsYFZGXCMXBEntity> rdgNotionsYFZGXCMXB = ReportHelper.GenerateForm<NotionsYFZGXCMXBEntity>("NotionsYFZGXCMXB", "NotionsYFZGXCMXB", dTemplate["NotionsYFZGXCMXB"].MBNR, IsReadOnly);
                        dLoadingReports.Add("NotionsYFZGXCMXB", rdgNotionsYFZGXCMXB);
                        #endregion
                        #region 应缴税费明细表        
                        ReportDataGrid<NotionsYJSFMXBEntity> rdgNotionsYJSFMXB = ReportHelper.GenerateForm<NotionsYJSFMXBEntity>("NotionsYJSFMXB", "NotionsYJSFMXB", dTemplate["NotionsYJSFMXB"].MBNR, IsReadOnly);
                        dLoadingReports.Add("NotionsYJSFMXB", rdgNotionsYJSFMXB);
                        #endregion
                        #region 利润分配表        
                        ReportDataGrid<NotionsLRFPBEntity> rdgNotionsLRFPB = ReportHelper.GenerateForm<NotionsLRFPBEntity>("NotionsLRFPB", "NotionsLRFPB", dTemplate["NotionsLRFPB"].MBNR, IsReadOnly);
                        dLoadingReports.Add("NotionsLRFPB", rdgNotionsLRFPB);
                        #endregion
                        // All seven keys added here are the same ones ReportShow reads, so the
                        // result can be passed straight to it.
                        break;
                    default:
                        break;
                }

                // Reached only when every template was found for category "07", or at once for any
                // other category.
                return dLoadingReports;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
