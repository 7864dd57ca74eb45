/*
 * Validates the reporting period a user picks on the end-date picker, and for printing turns the
 * four grids' rows into report data for a preview window. A mouse press on a picker stores its
 * name in selectedDatePickerName. The date-change handler only acts when the changed picker
 * matches that name and IsRepayAKindness is set, so the press must come first. The handler derives
 * start and end dates from the month span between dtSSQQ and dtSSQZ and from the entity's BBRQ,
 * checks them against the server date and the submitted-report list, then calls ReloadReport or
 * ReChoiceMessage. PrintLoading runs four fill methods, each adding one keyed PrintPreviewEntity
 * with header values and a DataTable, then shows the preview modally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Markup;
using Mibeto.KJPT.Client.Commons;
using static Mibeto.KJPT.Client.CWBB.PrintWindow.dsFinancel;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// CWBB_QYKJZZ.xaml 的交互逻辑
    /// </summary>
    public partial class CWBB_QYKJZZ_DBGS : UserControl
    {
        #region 选中时间控件后事件

        /// <summary>
        /// 结束月份选中后事件
        /// 设置开始时间
        /// 查找数据库是否有申请数据
        /// 存在则提示
        /// 不存在则读取数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dpSSQZ_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Both guards must hold. IsRepayAKindness is cleared around the programmatic date
                // reset below, so the event that reset raises again is ignored. The name check
                // limits handling to the picker the user last pressed, as recorded by
                // dpSSQZ_PreviewMouseDown.
                if (IsRepayAKindness && (sender as DatePicker).Name.Equals(selectedDatePickerName))
                {
                    // The entity comes from the control's resource dictionary; if it is missing or
                    // of another type, the whole handler does nothing.
                    CWBBBaseEntity cwbbEntity = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
                    if (cwbbEntity != null)
                    {
                        // The span compares only month numbers, not years: a January-to-March
                        // selection gives 2 (quarter), January-to-December gives 11 (year), and
                        // the same month gives 0 (month).
                        int monthCount = dtSSQZ.Month - dtSSQQ.Month;
                        // Both dates start as DateTime.MinValue. For a span of 1, or any span the
                        // switch does not list, they stay there, so the year test further down
                        // fails and control reaches the branch that says the month needs no
                        // filing.
                        DateTime dtstarttime = new DateTime();
                        DateTime dtendtime = new DateTime();
                        switch (monthCount)
                        {
                            case 0:
                                // Monthly period: first to last day of the month that holds BBRQ.
                                dtstarttime = Common.FirstDayOfMonth(cwbbEntity.BBRQ);
                                dtendtime = Common.LastDayOfMonth(cwbbEntity.BBRQ);
                                break;
                            case 1:
                                break;
                            case 2:
                                // A quarterly period ends on the last day of BBRQ's month and
                                // starts on the first of the month two earlier in the same year;
                                // with BBRQ in September that is July 1 to September 30.
                                dtendtime = Common.LastDayOfMonth(cwbbEntity.BBRQ);
                                dtstarttime = new DateTime(dtendtime.Year, dtendtime.AddMonths(-2).Month, 1);
                                break;
                            case 11:
                                // A yearly period is the whole calendar year of BBRQ.
                                dtendtime = new DateTime(cwbbEntity.BBRQ.Year, 12, 31);
                                dtstarttime = new DateTime(cwbbEntity.BBRQ.Year, 1, 1);
                                break;
                            default:
                                break;
                        }
                        if (monthCount == 2)
                        {
                            // Quarterly periods must end in month 3, 6, 9 or 12. With BBRQ in May,
                            // 5 % 3 is 2, so the user sees the list of quarter-end months and must
                            // choose again before any date check runs.
                            if (cwbbEntity.BBRQ.Month % 3 != 0)
                            {
                                string message =
                                    "请选择正确的报表月份" + Environment.NewLine +
                                    "3月（第一季度）" + Environment.NewLine +
                                    "6月（第二季度）" + Environment.NewLine +
                                    "9月（第三季度）" + Environment.NewLine +
                                    "12月（第四季度）";
                                ReChoiceMessage(sender, message);
                                return;
                            }
                        }
                        // If the derived end already equals the picked end date, ReChoiceMessage
                        // is called with an empty message and nothing is reloaded.
                        if (dtSSQZ == dtendtime)
                        {
                            ReChoiceMessage(sender, "");
                            return;
                        }
                        else
                        {
                            // An end date on or after the server's current time is refused, since
                            // the period may not run past the filing date.
                            if (dtendtime >= Common.GetServerDataTime())
                            {
                                Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine + "选择的报表所属期止不能超过当前申报日期，请重新选择补报所属期。");
                                ReChoiceMessage(sender, "");
                                return;
                            }
                        }
                        // Update mode is read again on every selection that gets this far, so the
                        // branch below follows the current mode rather than a value from an
                        // earlier pick.
                        IsUpdateReport = IsUpdateMode();
                        // Only periods ending strictly before today's server date (time of day
                        // dropped) and in 2013 or later are checked against the submitted list.
                        // Everything else, including the MinValue end of unlisted spans, goes to
                        // the else branch.
                        if (dtendtime < new DateTime(serverDate.Year, serverDate.Month, serverDate.Day)
                            && dtendtime.Year >= 2013)
                        {
                            //是否申报过当前所选择的财务报表
                            bool isJRQYSubmit = Common.GetJRQYSubmitStatus(Common.ListCWBBSumbited, dtstarttime, dtendtime, Common.VATMinApplyTime);
                            //若为更正申报
                            if (IsUpdateReport)
                            {
                                // In update mode, a period that was never filed is loaded as a
                                // normal filing: IsNormolReport is set true before ReloadReport.
                                if (isJRQYSubmit == false)//未申报过
                                {
                                    IsNormolReport = true;
                                    ReloadReport(sender, dtstarttime, dtendtime, cwbbEntity.BBRQ);
                                }
                                else
                                {
                                    //查找是否为相同报表，
                                    UC_JRQYCWGYXXFKEntity uc_Entity = ListJRQYSumbited.Find(u => dtendtime <= u.SkssqZ && dtstarttime >= u.SkssqQ);
                                    // The lookup above takes the submitted record whose range
                                    // contains the selected range. A correction is only offered
                                    // when that record's report type code equals this form's
                                    // CWBBLBDM; otherwise the user is told to correct at the tax
                                    // office and is then asked to choose again.
                                    if (uc_Entity.CWBBLBDM != CWBBLBDM)
                                    {
                                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "您当期申报的财务报表版本为《" + uc_Entity.CWBBLBMC + "》财务报表，申报系统暂不支持更正，请您前往主管税务机关进行更正！");
                                    }
                                    else
                                    {
                                        // The dialog names the period and the submitted report;
                                        // only a Yes answer goes on to reload as a correction.
                                        if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Normal,//变更消息类型
                                           "尊敬的纳税人：" + Environment.NewLine + "您选择" + dtstarttime.ToString("yyyy年MM月dd日") + "至"//消息内容
                                           + dtendtime.ToString("yyyy年MM月dd日") + "《" + uc_Entity.CWBBLBMC + "》财务报表已申报，请确认是否进行更正。",
                                           "提示",//提示
                                           MibetoMessageButtonType.YesNo,
                                           new ButtonMessage() { yesMessage = "确认", noMessage = "取消" }) == MibetoMessageResult.Yes)
                                        {
                                            // IsNormolReport false marks the reload as a
                                            // correction of the filed report; the return skips the
                                            // re-choice call below.
                                            IsNormolReport = false;
                                            ReloadReport(sender, dtstarttime, dtendtime, cwbbEntity.BBRQ);
                                            return;
                                        }
                                    }
                                    // Reached when the report type differs or the user declines
                                    // the correction, so the picker goes back for another choice.
                                    ReChoiceMessage(sender, "");
                                }
                            }
                            else
                            {
                                // Outside update mode, only unfiled periods are loaded; a filed
                                // one gets the message that it needs no supplemental filing.
                                if (isJRQYSubmit == false)//未申报过
                                {
                                    ReloadReport(sender, dtstarttime, dtendtime, cwbbEntity.BBRQ);
                                }
                                else
                                {
                                    string ss = "您所选择的所属期"
                                                + dtstarttime.ToString("yyyy年MM月dd日") + "至"
                                     + dtendtime.ToString("yyyy年MM月dd日")
                                        + Environment.NewLine
                                               + "不需要补报，请重新选择补报。";
                                    ReChoiceMessage(sender, ss);
                                }
                            }
                        }
                        else
                        {
                            // The flag is cleared while SelectedDate and Text are reset to dtSSQZ,
                            // because setting SelectedDate raises this handler again and the guard
                            // at the top must ignore that call. Restoring the flag afterwards lets
                            // user selections through once more.
                            IsRepayAKindness = false;
                            (sender as DatePicker).SelectedDate = dtSSQZ;
                            (sender as DatePicker).Text = dtSSQZ.ToString();
                            IsRepayAKindness = true;
                            // The two messages differ only in saying correction versus
                            // supplemental filing is not needed, chosen by the mode read above.
                            if (IsUpdateReport)
                            {
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "您所选择的月份" + dtendtime.ToString("yyyy年MM月")
                                    + Environment.NewLine + "不需要更正申报，请重新选择补报季度，且补报截至时间不得大于当前时间");
                            }
                            else
                            {
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "您所选择的月份" + dtendtime.ToString("yyyy年MM月")
                                    + Environment.NewLine + "不需要补报，请重新选择补报季度，且补报截至时间不得大于当前时间");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the flow is shown in a system error box rather than thrown out of
                // the event handler.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 非常重要
        /// 不加这个方法会导致
        /// 再次进入补报、更正时间控件将无法正常传到相应的事件中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dpSSQZ_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Records which picker the user pressed, so the date-change handler can tell a
                // user selection on that picker from other changes. Without it the name check
                // fails and reopened pickers no longer reach the handler's logic.
                selectedDatePickerName = (sender as DatePicker).Name;
            }
            catch (Exception ex)
            {
                // Errors here, such as a sender that is not a DatePicker, are only shown as a
                // message.
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
        #endregion
        /// <summary>
        /// 预览按钮单机事件操作
        /// </summary>
        private void PrintLoading()
        {
            try
            {
                // The fill methods add to this dictionary in call order, each with Dictionary.Add
                // and a fixed key. Each must run once per dictionary; a second call on the same
                // dictionary throws on the duplicate key.
                Dictionary<string, PrintPreviewEntity> listReport = new Dictionary<string, PrintPreviewEntity>();
                listReport = FilltiZCFZB(listReport);
                listReport = FilltiZCFZBBWXM(listReport);
                listReport = FilltiLRJLRFPB(listReport);
                listReport = FilltiSYZQYBDB(listReport);
                // The filing status printed on the reports depends only on whether
                // gFinancialStatementLRJLRFPB is enabled; a disabled control is taken to mean the
                // report was already filed.
                string sbzt = "未申报";
                if (gFinancialStatementLRJLRFPB.IsEnabled == false)
                {
                    sbzt = "已申报";
                }
                listReport = Mibeto.KJPT.Client.Commons.Common.PrintAddSBZT(listReport, sbzt);
                // The preview gets the report map and dReportStream; ShowDialog blocks until the
                // window closes.
                ReportPrintWindow printWindow = new ReportPrintWindow(listReport, dReportStream);
                printWindow.ShowDialog();
            }
            catch (Exception ex)
            {
                // Exceptions from the fill methods or the window go on to the caller.
                throw ex;
            }
        }

        #region 私有方法
        /// <summary>
        /// 资产负债表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FilltiZCFZB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Rows come straight from the grid's DataSource, and each list index maps to one
                // report row, so the special-cased indexes below depend on that fixed order.
                List<UC_TableBodyZCFZBEntity> ListZCFZB = rdgZCFZB.DataSource;
                List<CellEntity> lceCellEntities = new List<CellEntity>();
                //资产负债表

                DataTable_RP_CWBB_DBGS_ZCFZBDataTable dtZCFZB = new DataTable_RP_CWBB_DBGS_ZCFZBDataTable();

                // Every fill method builds the same four header parameters: taxpayer id and name,
                // the server date as filing date, and the period.
                CellEntity ceNsrsbh = new CellEntity();
                CellEntity ceNsrmc = new CellEntity();
                CellEntity ceBsrq = new CellEntity();
                CellEntity ceSssq = new CellEntity();

                ceNsrsbh.ParameterName = "Nsrsbh";
                ceNsrmc.ParameterName = "Nsrmc";
                ceBsrq.ParameterName = "Bsrq";
                ceSssq.ParameterName = "Sssq";

                ceNsrsbh.CellDataType = DataType.String;
                ceNsrmc.CellDataType = DataType.String;
                ceBsrq.CellDataType = DataType.String;
                ceSssq.CellDataType = DataType.String;

                ceNsrsbh.CellValue = NSRSBH;
                ceNsrmc.CellValue = NSRMC;
                // Dates are written as four-digit year, two-digit month and two-digit day, each
                // followed by its Chinese unit character.
                ceBsrq.CellValue = serverDate.ToString("yyyy年MM月dd日");
                // The period text joins the start and end picker dates with 至 between them.
                ceSssq.CellValue = dtSSQQ.ToString("yyyy年MM月dd日") + "至" + dtSSQZ.ToString("yyyy年MM月dd日");

                lceCellEntities.Add(ceNsrsbh);
                lceCellEntities.Add(ceNsrmc);
                lceCellEntities.Add(ceBsrq);
                lceCellEntities.Add(ceSssq);


                DataRow drZCFZB;
                // Columns not assigned below keep the column's default value, DBNull unless the
                // table schema sets one.
                for (int i = 0; i < ListZCFZB.Count; i++)
                {
                    drZCFZB = dtZCFZB.NewRow();
                    drZCFZB["Zj"] = ListZCFZB[i].ZJ;
                    drZCFZB["Id"] = ListZCFZB[i].ID;
                    if (i == 0)
                    {
                        // Row 0 carries only the two item captions, with no line numbers or
                        // amounts.
                        drZCFZB["Item1"] = ListZCFZB[i].Item1;
                        drZCFZB["Item2"] = ListZCFZB[i].Item2;
                    }
                    else if (i == 17 || i == 27)
                    {
                        // Rows 17 and 27 fill the whole left side but only the caption on the
                        // right.
                        drZCFZB["Item1"] = ListZCFZB[i].Item1;
                        drZCFZB["RowIndex1"] = ListZCFZB[i].RowIndex1;
                        drZCFZB["YearStart1"] = ListZCFZB[i].YearStart1;
                        drZCFZB["YearEnd1"] = ListZCFZB[i].YearEnd1;
                        drZCFZB["Item2"] = ListZCFZB[i].Item2;
                    }
                    else if (i == 23 || i == 29 || i == 39)
                    {
                        // Rows 23, 29 and 39 fill only the caption on the left and the whole right
                        // side.
                        drZCFZB["Item1"] = ListZCFZB[i].Item1;
                        drZCFZB["Item2"] = ListZCFZB[i].Item2;
                        drZCFZB["RowIndex2"] = ListZCFZB[i].RowIndex2;
                        drZCFZB["YearStart2"] = ListZCFZB[i].YearStart2;
                        drZCFZB["YearEnd2"] = ListZCFZB[i].YearEnd2;
                    }
                    else if (i > 42 && i < 47)
                    {
                        // Rows 43 to 46 fill only the left side; nothing is written to Item2 or
                        // the right-side amounts.
                        drZCFZB["Item1"] = ListZCFZB[i].Item1;
                        drZCFZB["RowIndex1"] = ListZCFZB[i].RowIndex1;
                        drZCFZB["YearStart1"] = ListZCFZB[i].YearStart1;
                        drZCFZB["YearEnd1"] = ListZCFZB[i].YearEnd1;
                    }
                    else
                    {
                        // Every other row fills both sides: caption, line number, and year-start
                        // and year-end amounts.
                        drZCFZB["Item1"] = ListZCFZB[i].Item1;
                        drZCFZB["RowIndex1"] = ListZCFZB[i].RowIndex1;
                        drZCFZB["YearStart1"] = ListZCFZB[i].YearStart1;
                        drZCFZB["YearEnd1"] = ListZCFZB[i].YearEnd1;
                        drZCFZB["Item2"] = ListZCFZB[i].Item2;
                        drZCFZB["RowIndex2"] = ListZCFZB[i].RowIndex2;
                        drZCFZB["YearStart2"] = ListZCFZB[i].YearStart2;
                        drZCFZB["YearEnd2"] = ListZCFZB[i].YearEnd2;
                    }
                    dtZCFZB.Rows.Add(drZCFZB);
                }
                // The table is placed in a DataSet, then the table itself (Tables[0]) is added
                // under the parameter name DataSet next to the header values.
                DataSet dsZCFZB = new DataSet();
                dsZCFZB.Tables.Add(dtZCFZB);
                lceCellEntities.Add(new CellEntity { CellDataType = DataType.DataSet, CellValue = dsZCFZB.Tables[0], ParameterName = "DataSet" });
                // The .rdlc path is built from the application base directory, so the PrintWindow
                // folder must sit beside the executable.
                string path = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RP_CWBB_DBGS_ZCFZB.rdlc";
                // The path goes to AddRdlcToMemoryStream before the entry is registered, and the
                // same path is stored as ReportPath.
                AddRdlcToMemoryStream(path);
                // The dictionary key and ReportName are the same title; the key must be unique
                // within listReport.
                listReport.Add("资产负债表", new PrintPreviewEntity() { ReportPath = path, CellEntities = lceCellEntities, ReportName = "资产负债表" });

                return listReport;
            }
            catch (Exception ex)
            {
                // Failures, including a null DataSource, go up to PrintLoading.
                throw ex;
            }
        }

        /// <summary>
        /// 资产负债表表外项目
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FilltiZCFZBBWXM(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Off-balance-sheet rows map one-to-one with no special cases: every row copies
                // its caption and its current and previous term-end values.
                List<UC_TableBodyZCFZBBWXMEntity> ListZCFZBBWXM = rdgZCFZBBWXM.DataSource;
                List<CellEntity> lceCellEntities = new List<CellEntity>();

                DataTable_RP_CWBB_DBGS_ZCFZBBWXMDataTable dtZCFZBBWXM = new DataTable_RP_CWBB_DBGS_ZCFZBBWXMDataTable();

                CellEntity ceNsrsbh = new CellEntity();
                CellEntity ceNsrmc = new CellEntity();
                CellEntity ceBsrq = new CellEntity();
                CellEntity ceSssq = new CellEntity();

                ceNsrsbh.ParameterName = "Nsrsbh";
                ceNsrmc.ParameterName = "Nsrmc";
                ceBsrq.ParameterName = "Bsrq";
                ceSssq.ParameterName = "Sssq";

                ceNsrsbh.CellDataType = DataType.String;
                ceNsrmc.CellDataType = DataType.String;
                ceBsrq.CellDataType = DataType.String;
                ceSssq.CellDataType = DataType.String;

                ceNsrsbh.CellValue = NSRSBH;
                ceNsrmc.CellValue = NSRMC;
                ceBsrq.CellValue = serverDate.ToString("yyyy年MM月dd日");
                ceSssq.CellValue = dtSSQQ.ToString("yyyy年MM月dd日") + "至" + dtSSQZ.ToString("yyyy年MM月dd日");

                lceCellEntities.Add(ceNsrsbh);
                lceCellEntities.Add(ceNsrmc);
                lceCellEntities.Add(ceBsrq);
                lceCellEntities.Add(ceSssq);


                DataRow drZCFZBBWXM;
                // An empty list gives a report with header values and no detail rows.
                for (int i = 0; i < ListZCFZBBWXM.Count; i++)
                {
                    drZCFZBBWXM = dtZCFZBBWXM.NewRow();
                    drZCFZBBWXM["Zj"] = ListZCFZBBWXM[i].ZJ;
                    drZCFZBBWXM["Id"] = ListZCFZBBWXM[i].ID;
                    drZCFZBBWXM["Item"] = ListZCFZBBWXM[i].Item;
                    drZCFZBBWXM["CurrentTermEnd"] = ListZCFZBBWXM[i].CurrentTermEnd;
                    drZCFZBBWXM["PreviousTermEnd"] = ListZCFZBBWXM[i].PreviousTermEnd;
                    dtZCFZBBWXM.Rows.Add(drZCFZBBWXM);
                }
                DataSet dsZCFZBBWXM = new DataSet();
                dsZCFZBBWXM.Tables.Add(dtZCFZBBWXM);
                lceCellEntities.Add(new CellEntity { CellDataType = DataType.DataSet, CellValue = dsZCFZBBWXM.Tables[0], ParameterName = "DataSet" });
                string path = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RP_CWBB_DBGS_ZCFZBBWXM.rdlc";
                AddRdlcToMemoryStream(path);
                listReport.Add("资产负债表表外项目", new PrintPreviewEntity() { ReportPath = path, CellEntities = lceCellEntities, ReportName = "资产负债表表外项目" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 利润及利润分配表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FilltiLRJLRFPB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Profit table rows pair two items side by side, each with previous and current
                // sums; row 26 is the one exception.
                List<UC_TableBodyLRJLRFPBEntity> ListLRJLRFPB = rdgLRJLRFPB.DataSource;
                List<CellEntity> lceCellEntities = new List<CellEntity>();

                DataTable_RP_CWBB_DBGS_LRJLRFPBDataTable dtLRJLRFPB = new DataTable_RP_CWBB_DBGS_LRJLRFPBDataTable();

                CellEntity ceNsrsbh = new CellEntity();
                CellEntity ceNsrmc = new CellEntity();
                CellEntity ceBsrq = new CellEntity();
                CellEntity ceSssq = new CellEntity();

                ceNsrsbh.ParameterName = "Nsrsbh";
                ceNsrmc.ParameterName = "Nsrmc";
                ceBsrq.ParameterName = "Bsrq";
                ceSssq.ParameterName = "Sssq";

                ceNsrsbh.CellDataType = DataType.String;
                ceNsrmc.CellDataType = DataType.String;
                ceBsrq.CellDataType = DataType.String;
                ceSssq.CellDataType = DataType.String;

                ceNsrsbh.CellValue = NSRSBH;
                ceNsrmc.CellValue = NSRMC;
                ceBsrq.CellValue = serverDate.ToString("yyyy年MM月dd日");
                ceSssq.CellValue = dtSSQQ.ToString("yyyy年MM月dd日") + "至" + dtSSQZ.ToString("yyyy年MM月dd日");

                lceCellEntities.Add(ceNsrsbh);
                lceCellEntities.Add(ceNsrmc);
                lceCellEntities.Add(ceBsrq);
                lceCellEntities.Add(ceSssq);


                DataRow drLRJLRFPB;
                DataRow drLRJLRFPBQY;
                for (int i = 0; i < ListLRJLRFPB.Count; i++)
                {
                    // Row 26 fills only the left item with its two sums; the right-side columns
                    // stay unset.
                    if (i == 26)
                    {
                        drLRJLRFPB = dtLRJLRFPB.NewRow();
                        drLRJLRFPB["Zj"] = ListLRJLRFPB[i].ZJ;
                        drLRJLRFPB["Id"] = ListLRJLRFPB[i].ID;
                        drLRJLRFPB["Item1"] = ListLRJLRFPB[i].Item1;
                        drLRJLRFPB["RowIndex1"] = ListLRJLRFPB[i].RowIndex1;
                        drLRJLRFPB["PreviousTermSum1"] = ListLRJLRFPB[i].PreviousTermSum1;
                        drLRJLRFPB["CurrentTermSum1"] = ListLRJLRFPB[i].CurrentTermSum1;
                        dtLRJLRFPB.Rows.Add(drLRJLRFPB);
                    }
                    else
                    {
                        // Both row variables get fresh rows from the same table, so the two names
                        // make no difference to the output.
                        drLRJLRFPBQY = dtLRJLRFPB.NewRow();
                        drLRJLRFPBQY["Zj"] = ListLRJLRFPB[i].ZJ;
                        drLRJLRFPBQY["Id"] = ListLRJLRFPB[i].ID;
                        drLRJLRFPBQY["Item1"] = ListLRJLRFPB[i].Item1;
                        drLRJLRFPBQY["RowIndex1"] = ListLRJLRFPB[i].RowIndex1;
                        drLRJLRFPBQY["PreviousTermSum1"] = ListLRJLRFPB[i].PreviousTermSum1;
                        drLRJLRFPBQY["CurrentTermSum1"] = ListLRJLRFPB[i].CurrentTermSum1;
                        drLRJLRFPBQY["Item2"] = ListLRJLRFPB[i].Item2;
                        drLRJLRFPBQY["RowIndex2"] = ListLRJLRFPB[i].RowIndex2;
                        drLRJLRFPBQY["PreviousTermSum2"] = ListLRJLRFPB[i].PreviousTermSum2;
                        drLRJLRFPBQY["CurrentTermSum2"] = ListLRJLRFPB[i].CurrentTermSum2;
                        dtLRJLRFPB.Rows.Add(drLRJLRFPBQY);
                    }
                }
                DataSet dsLRJLRFPB = new DataSet();
                dsLRJLRFPB.Tables.Add(dtLRJLRFPB);
                lceCellEntities.Add(new CellEntity { CellDataType = DataType.DataSet, CellValue = dsLRJLRFPB.Tables[0], ParameterName = "DataSet" });
                string path = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RP_CWBB_DBGS_LRJLRFPB.rdlc";
                AddRdlcToMemoryStream(path);
                listReport.Add("利润及利润分配表", new PrintPreviewEntity() { ReportPath = path, CellEntities = lceCellEntities, ReportName = "利润及利润分配表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 所有者权益变动表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FilltiSYZQYBDB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Equity change rows also pair two items per row, with a single sum each.
                List<UC_TableBodySYZQYBDBEntity> ListSYZQYBDB = rdgSYZQYBDB.DataSource;
                List<CellEntity> lceCellEntities = new List<CellEntity>();

                DataTable_RP_CWBB_DBGS_SYZQYBDBDataTable dtSYZQYBDB = new DataTable_RP_CWBB_DBGS_SYZQYBDBDataTable();

                CellEntity ceNsrsbh = new CellEntity();
                CellEntity ceNsrmc = new CellEntity();
                CellEntity ceBsrq = new CellEntity();
                CellEntity ceSssq = new CellEntity();

                ceNsrsbh.ParameterName = "Nsrsbh";
                ceNsrmc.ParameterName = "Nsrmc";
                ceBsrq.ParameterName = "Bsrq";
                ceSssq.ParameterName = "Sssq";

                ceNsrsbh.CellDataType = DataType.String;
                ceNsrmc.CellDataType = DataType.String;
                ceBsrq.CellDataType = DataType.String;
                ceSssq.CellDataType = DataType.String;

                ceNsrsbh.CellValue = NSRSBH;
                ceNsrmc.CellValue = NSRMC;
                ceBsrq.CellValue = serverDate.ToString("yyyy年MM月dd日");
                ceSssq.CellValue = dtSSQQ.ToString("yyyy年MM月dd日") + "至" + dtSSQZ.ToString("yyyy年MM月dd日");

                lceCellEntities.Add(ceNsrsbh);
                lceCellEntities.Add(ceNsrmc);
                lceCellEntities.Add(ceBsrq);
                lceCellEntities.Add(ceSssq);

                DataRow drSYZQYBDB;
                DataRow drSYZQYBDBQY;
                for (int i = 0; i < ListSYZQYBDB.Count; i++)
                {
                    // Row 31 fills only the left item and Sum1; the right-side columns stay unset.
                    if (i == 31)
                    {
                        drSYZQYBDB = dtSYZQYBDB.NewRow();
                        drSYZQYBDB["Zj"] = ListSYZQYBDB[i].ZJ;
                        drSYZQYBDB["Id"] = ListSYZQYBDB[i].ID;
                        drSYZQYBDB["Item1"] = ListSYZQYBDB[i].Item1;
                        drSYZQYBDB["RowIndex1"] = ListSYZQYBDB[i].RowIndex1;
                        drSYZQYBDB["Sum1"] = ListSYZQYBDB[i].Sum1;
                        dtSYZQYBDB.Rows.Add(drSYZQYBDB);
                    }
                    else
                    {
                        drSYZQYBDBQY = dtSYZQYBDB.NewRow();
                        drSYZQYBDBQY["Zj"] = ListSYZQYBDB[i].ZJ;
                        drSYZQYBDBQY["Id"] = ListSYZQYBDB[i].ID;
                        drSYZQYBDBQY["Item1"] = ListSYZQYBDB[i].Item1;
                        drSYZQYBDBQY["RowIndex1"] = ListSYZQYBDB[i].RowIndex1;
                        drSYZQYBDBQY["Sum1"] = ListSYZQYBDB[i].Sum1;
                        drSYZQYBDBQY["Item2"] = ListSYZQYBDB[i].Item2;
                        drSYZQYBDBQY["RowIndex2"] = ListSYZQYBDB[i].RowIndex2;
                        drSYZQYBDBQY["Sum2"] = ListSYZQYBDB[i].Sum2;
                        dtSYZQYBDB.Rows.Add(drSYZQYBDBQY);
                    }
                }
                DataSet dsSYZQYBDB = new DataSet();
                dsSYZQYBDB.Tables.Add(dtSYZQYBDB);
                lceCellEntities.Add(new CellEntity { CellDataType = DataType.DataSet, CellValue = dsSYZQYBDB.Tables[0], ParameterName = "DataSet" });
                string path = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RP_CWBB_DBGS_SYZQYBDB.rdlc";
                AddRdlcToMemoryStream(path);
                // The key here is longer than the method's summary title; anything that looks this
                // entry up must use this exact key.
                listReport.Add("所有者权益（或股东权益）增减变动表", new PrintPreviewEntity() { ReportPath = path, CellEntities = lceCellEntities, ReportName = "所有者权益（或股东权益）增减变动表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// Takes no action when the pointer leaves the panel.
        /// </summary>
        private void StackPanel_MouseLeave(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Takes no action when the pointer moves over the panel.
        /// </summary>
        private void StackPanel_MouseMove(object sender, MouseEventArgs e)
        {
        }
    }
}
