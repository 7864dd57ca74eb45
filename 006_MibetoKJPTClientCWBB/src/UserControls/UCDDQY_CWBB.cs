/*
 * Handles the period logic of the local-standard financial statement control. It restores
 * pull-down menu rows on mouse leave and runs their actions on click. It checks a newly picked
 * report date against the current filing period, checks earlier filings before submitting, and
 * rebuilds a report behind a loading window. The kind of period comes from the month gap between
 * dtSSKSRQ and dtSSJSRQ: 0 for a month, 2 for a quarter, 11 for a year. PreviewMouseDown stores
 * the clicked picker's name before SelectedDateChanged runs, and the change handler acts only for
 * that picker while IsRepayAKindness is true; ReChoiceMessage clears the flag while it puts the
 * picker back.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.CWBB.ReportShowWindows;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.ClientEntity.GeneralEntity;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// 地方准则财务报表
    /// </summary>
    public partial class UCDDQY_CWBB : UserControl
    {
        /// <summary>
        /// Returns a hovered menu row to its resting look: white background, black label text and,
        /// for the four known label texts, the normal icon. The row must hold the Image at child 0
        /// and the Label at child 1. A label text outside the four cases keeps whatever image it
        /// has. Any exception is shown in the system error box instead of being thrown.
        /// </summary>
        private void MenuItem_MouseLeave(object sender, MouseEventArgs e)
        {
            try
            {
                StackPanel spMouseLeave = sender as StackPanel;
                spMouseLeave.Background = new SolidColorBrush(Colors.White);

                Label labelControl = spMouseLeave.Children[1] as Label;
                Image imageControl = spMouseLeave.Children[0] as Image;

                if (imageControl != null && labelControl != null)
                {
                    switch (labelControl.Content.ToString())
                    {
                        case "报税向导":
                            imageControl.Source = new BitmapImage(new Uri("/Images/iDataGrid/iGuideMenu.png", UriKind.Relative));
                            break;
                        case "填写说明":
                            imageControl.Source = new BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanation.png", UriKind.Relative));
                            break;
                        case "数据导入":
                            imageControl.Source = new BitmapImage(new Uri("/Images/iDataGrid/iDataInput.png", UriKind.Relative));
                            break;
                        case "手工申报":
                            imageControl.Source = new BitmapImage(new Uri("/Images/iDataGrid/iManualFiling.png", UriKind.Relative));
                            break;
                        default:
                            break;
                    }
                }

                if (labelControl != null)
                {
                    labelControl.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Closes the popup before acting, then branches on the label text of the clicked row
        /// (child 1). Only two texts have actions here. Any other text, including the data-import
        /// and manual-filing rows that MouseLeave knows about, does nothing.
        /// </summary>
        private void PullDownMenu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                ppMenu.IsOpen = false;
                StackPanel sp = sender as StackPanel;
                Label labelControl = sp.Children[1] as Label;

                switch (labelControl.Content.ToString())
                {
                    case "报税向导":
                        Common.ShowGuideMenuWindow("UCDDQYCWBB", this.tcFinancialEnterprises);
                        break;
                    case "填写说明":
                        // The path is built from the application base directory, so the
                        // explanation document must sit in
                        // FillingExplanation\FinancialEnterpriseReport beside the executable.
                        // Process.Start hands the .doc to the shell, which opens it with its
                        // associated program; a missing file lands in the catch.
                        System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + @"FillingExplanation\FinancialEnterpriseReport\2013财务报表填写说明.doc");
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #region 申报期限日期控件

        /// <summary>
        /// Checks a report date picked on a statement tab and, if the period it implies can be
        /// filed or corrected, reloads the report for that period. The start and end are derived
        /// from the picked date and the current period kind, then tested in order: quarter month,
        /// same end as now, end not yet reached, and finally the fileable window and the submitted
        /// status. Each rejection goes through ReChoiceMessage, which sets the picker back to
        /// dtSSJSRQ.
        /// </summary>
        private void dpBBRQ_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Ignores changes made while ReChoiceMessage resets a picker (flag false). It also
                // ignores changes on pickers other than the last one clicked, such as the
                // SelectedDate values that Initialization writes to all four pickers.
                if (this.IsRepayAKindness && (sender as DatePicker).Name.Equals(selectedDatePickerName))
                {
                    CWBBBaseEntity vat = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
                    if (vat != null)
                    {
                        //选中的年份
                        int SelectedYear = 0;
                        // The month gap of the current period picks the case, not the picked date.
                        // For example, 2014-04-01 to 2014-06-30 gives 2, a quarter, and 2014-01-01
                        // to 2014-12-31 gives 11, a year. Any other gap matches no case and leaves
                        // start and end at DateTime.MinValue, which later fails the Year >= 2013
                        // test and ends in the not-needed message.
                        SelectedYear = this.dtSSJSRQ.Month - this.dtSSKSRQ.Month;
                        DateTime dtstarttime = new DateTime();//所属期止开始时间
                        DateTime dtendtime = new DateTime();//所属期止结束时间
                        switch (SelectedYear)
                        {
                            case 0://月申报
                                dtstarttime = Common.FirstDayOfMonth(vat.BBRQ);
                                dtendtime = Common.LastDayOfMonth(vat.BBRQ);
                                break;
                            // Gap 1 accepts only a quarter-end month, and the end stays the picked
                            // date itself, not the month's last day. Example: picking 2014-06-15
                            // gives start 2014-04-01 (two months back, day 1) and end 2014-06-15.
                            case 1:
                                //季度申报
                                if ((vat.BBRQ.Month % 3)!=0)
                                {
                                    string reChoiceMessage = "请选择正确的剔除时间为报表所属期止：" + Environment.NewLine +
                                         "3月（第一季度）" + Environment.NewLine +
                                         "6月（第二季度）" + Environment.NewLine +
                                         "9月（第三季度）" + Environment.NewLine +
                                         "12月（第四季度）";
                                    this.ReChoiceMessage(sender, reChoiceMessage);
                                    return;
                                }
                                else
                                {
                                    dtstarttime = vat.BBRQ.AddMonths(-2);
                                    dtstarttime = new DateTime(dtstarttime.Year, dtstarttime.Month, 1);//第一季度第一个月的1日
                                    dtendtime = vat.BBRQ;
                                }
                                break;
                            case 2:
                                //季度申报
                                dtendtime = Common.LastDayOfMonth(vat.BBRQ);//第三个月的最后一天
                                // Example: picking 2014-09-10 gives end 2014-09-30 and start
                                // 2014-07-01. Only months 3, 6, 9 and 12 get past the check after
                                // the switch, and for those the month two back lies in the same
                                // year, so taking the year from the end date holds.
                                dtstarttime = new DateTime(dtendtime.Year, dtendtime.AddMonths(-2).Month, 1);//第一季度第一个月的1日
                                break;
                            case 11://年申报
                                // Any date in the year selects the whole calendar year; for
                                // example, 2014-05-20 gives 2014-01-01 to 2014-12-31.
                                dtendtime = new DateTime(vat.BBRQ.Year, 12, 31);//当年12月31日
                                dtstarttime = new DateTime(vat.BBRQ.Year, 1, 1);//当年1月1日
                                break;
                        }

                        //季度申报
                        if (SelectedYear == 2 && vat.BBRQ.Month % 3 != 0)
                        {
                            // A quarter period with a month other than 3, 6, 9 or 12 is refused
                            // here, after the dates were computed, and none of the later tests
                            // run.
                            string reChoiceMessage = "请选择正确的报表月份" + Environment.NewLine +
                                      "3月（第一季度）" + Environment.NewLine +
                                      "6月（第二季度）" + Environment.NewLine +
                                      "9月（第三季度）" + Environment.NewLine +
                                      "12月（第四季度）";
                            this.ReChoiceMessage(sender, reChoiceMessage);
                        }
                        else if (this.dtSSJSRQ == dtendtime)
                        {
                            // A pick whose derived end equals the current period end changes
                            // nothing, so the picker is quietly set back with no message.
                            this.ReChoiceMessage(sender, "");
                        }
                        else if (dtendtime >= Common.GetServerDataTime())
                        {
                            // An end on or after the server's current time cannot be filed yet.
                            Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine + "选择的报表所属期止不能超过当前申报日期，请重新选择补报所属期。");
                            this.ReChoiceMessage(sender, "");
                        }
                        else
                        {
                            // Correction mode is decided before the submitted-status check, and
                            // both branches below depend on it.
                            this.IsUpdateReport = this.IsUpdateMode();

                            // The period must end before today's server date at midnight, after
                            // VATMinApplyTime, and in 2013 or later. If VATMinApplyTime is null,
                            // the lifted comparison is false, so every pick falls into the
                            // not-needed branch.
                            if (dtendtime < new DateTime(this.serverDate.Year, this.serverDate.Month, this.serverDate.Day) && Common.VATMinApplyTime < dtendtime && dtendtime.Year >= 2013)
                            {
                                //判断所选期间是否申报或补充申报
                                bool IsSumbited = Common.GetJRQYSubmitStatus(Common.ListCWBBSumbited, dtstarttime, dtendtime,Common.VATMinApplyTime);

                                // IsSumbited comes from Common.ListCWBBSumbited over the derived
                                // start and end. In correction mode an unfiled period is reloaded
                                // as a normal report (IsNormolReport true).
                                if (this.IsUpdateReport )//更新时的逻辑判断
                                {
                                    if (!IsSumbited )
                                    {
                                        this.IsNormolReport = true;
                                        this.ReloadReport(sender, dtstarttime, dtendtime, vat.BBRQ); 
                                        return;
                                    }
                                    else
                                    {
                                        // Takes the first filing whose SSSQQ and SSSQZ, compared
                                        // as yyyyMMdd strings, are at or after the derived start
                                        // and end. The fixed-width format makes string order match
                                        // date order; for example, "20140401" >= "20140401" holds.
                                        // The search runs over ListJRQYSumbited, the list that
                                        // SumbitReport fetches.
                                        var fi = this.ListJRQYSumbited.Find(o => string.Compare(o.SSSQQ, dtstarttime.ToString("yyyyMMdd"))>=0 &&string.Compare(o.SSSQZ, dtendtime.ToString("yyyyMMdd"))>=0);
                                        // A filing under a different statement category cannot be
                                        // corrected here, so the user is shown its category name
                                        // and the picker is reset.
                                        if (fi.CWBBLBDM != this.CWBBLBDM)
                                        {
                                             Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "您当期申报的财务报表版本为《" + fi.CWBBLBMC + "》财务报表，申报系统暂不支持更正，请您前往主管税务机关进行更正！");
                                             this.ReChoiceMessage(sender, "");
                                        }
                                        else
                                        {
                                            // For the same category the user must confirm the
                                            // correction. Yes reloads with IsNormolReport false;
                                            // anything else resets the picker.
                                            if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "尊敬的纳税人：" + Environment.NewLine + "您选择" + dtstarttime.ToString("yyyy年MM月dd日") + "至" + dtendtime.ToString("yyyy年MM月dd日") + "《" + fi.CWBBLBMC + "》财务报表已申报，请确认是否进行更正。确认/取消","提示",MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "确认", noMessage = "取消" })== MibetoMessageResult.Yes)
                                            {
                                                this.IsNormolReport = false;
                                                this.ReloadReport(sender, dtstarttime, dtendtime, vat.BBRQ);
                                            }
                                            else
                                            {
                                                this.ReChoiceMessage(sender, "");
                                            }
                                        }
                                    }
                                }
                                else //不是更正的逻辑判断
                                {
                                    // Outside correction mode only an unfiled period is reloaded.
                                    // A filed period needs no supplementary filing and is refused
                                    // with its start and end dates.
                                    if (!IsSumbited)
                                    {
                                        this.ReloadReport(sender, dtstarttime, dtendtime, vat.BBRQ);
                                        return;
                                    }
                                    else
                                    {
                                        string informationMessage = "您所选择的所属期" + dtstarttime.ToString("yyyy年MM月dd日") + "至" + dtendtime.ToString("yyyy年MM月dd日") + Environment.NewLine + "不需要补报，请重新选择补报。";
                                        this.ReChoiceMessage(sender, informationMessage);
                                    }
                                }
                            }

                            else
                            {
                                // Reached when the period falls outside the fileable window; the
                                // message wording differs between correction and supplementary
                                // mode.
                                if (this.IsUpdateReport)
                                {
                                    this.ReChoiceMessage(sender, "您所选择的所属期" + dtstarttime.ToString("yyyy年MM月") + "至" + dtendtime.ToString("yyyy年MM月") +Environment.NewLine+ "不需要更正申报，请重新选择补报季度，且补报截至时间不得大于当前时间");
                                }
                                else
                                {
                                    this.ReChoiceMessage(sender, "您所选择的所属期" + dtstarttime.ToString("yyyy年MM月") + "至" + dtendtime.ToString("yyyy年MM月") + Environment.NewLine + "不需要补报，请重新选择。");
                                }
                            } 
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 提取报表起始时间
        /// </summary>
        /// <returns></returns>
        private DateTime dtstarttime()
        {
            // Repeats the date derivation of dpBBRQ_SelectedDateChanged without its gap-1 case and
            // returns only the start. A gap of 1, or any gap not listed, returns
            // DateTime.MinValue. The resource entity is read without a null test, so it must be
            // present in Resources when this is called.
            CWBBBaseEntity vat = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
            int SelectedYear = this.dtSSJSRQ.Month - this.dtSSKSRQ.Month;
            DateTime dtstarttime = new DateTime();//所属期止开始时间
            DateTime dtendtime = new DateTime();//所属期止结束时间
            switch (SelectedYear)
            {
                case 0:
                    //月申报
                    dtstarttime = Common.FirstDayOfMonth(vat.BBRQ);
                    dtendtime = Common.LastDayOfMonth(vat.BBRQ);
                    break;
                case 2:
                    //季度申报
                    dtendtime = Common.LastDayOfMonth(vat.BBRQ);//第三个月的最后一天
                    dtstarttime = new DateTime(dtendtime.Year, dtendtime.AddMonths(-2).Month, 1);//第一季度第一个月的1日
                    break;
                case 11:
                    //年申报
                    dtendtime = new DateTime(vat.BBRQ.Year, 12, 31);//当年12月31日
                    dtstarttime = new DateTime(vat.BBRQ.Year, 1, 1);//当年1月1日
                    break;
                default:
                    break;
            }
            return dtstarttime;
        }

        /// <summary>
        /// 提取报表截止时间
        /// </summary>
        /// <returns></returns>
        private DateTime dtendtime()
        {
            // Uses the same derivation as dtstarttime but returns the end. For example, a quarter
            // period with BBRQ 2014-06-10 returns 2014-06-30, and a year period returns 31
            // December of BBRQ's year. Gaps not listed return DateTime.MinValue.
            CWBBBaseEntity vat = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
            int SelectedYear = this.dtSSJSRQ.Month - this.dtSSKSRQ.Month;
            DateTime dtstarttime = new DateTime();//所属期止开始时间
            DateTime dtendtime = new DateTime();//所属期止结束时间
            switch (SelectedYear)
            {
                case 0:
                    //月申报
                    dtstarttime = Common.FirstDayOfMonth(vat.BBRQ);
                    dtendtime = Common.LastDayOfMonth(vat.BBRQ);
                    break;
                case 2:
                    //季度申报
                    dtendtime = Common.LastDayOfMonth(vat.BBRQ);//第三个月的最后一天
                    dtstarttime = new DateTime(dtendtime.Year, dtendtime.AddMonths(-2).Month, 1);//第一季度第一个月的1日
                    break;
                case 11:
                    //年申报
                    dtendtime = new DateTime(vat.BBRQ.Year, 12, 31);//当年12月31日
                    dtstarttime = new DateTime(vat.BBRQ.Year, 1, 1);//当年1月1日
                    break;
                default:
                    break;
            }
            return dtendtime;
        }

        /// <summary>
        /// 获取点击的控件的Name
        /// </summary>
        private void dpBBRQ_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // PreviewMouseDown fires before the picker changes its date, so the name is
                // already stored when dpBBRQ_SelectedDateChanged compares it.
                selectedDatePickerName = (sender as DatePicker).Name;
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        #endregion

        #region 用户自定义方法

        /// <summary>
        /// 加载页面控件
        /// </summary>
        private void Initialization()
        {
            try
            {
                // Only the tax-guide entry is listed, so the guide is the only menu action
                // reachable from this list.
                this.menuList.Clear();
                this.menuList.Add(new DataGridMenuEntity()
                {
                    imgPath = "/Images/iDataGrid/iGuideMenu.png",
                    menuName = "报税向导"
                });

                this.lbPullDownMenu.ItemsSource = this.menuList;

                // The fill-in date shown on every statement is the server date, not the local
                // clock.
                this.dtTBRQ = this.serverDate;

                // All four statement headers show the same current period, formatted as Chinese
                // year-month-day.
                this.lbSSQZ1.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");
                this.lbSSQZ2.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");
                this.lbSSQZ3.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");
                this.lbSSQZ4.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");

                this.dpZCFZB_BBRQ.SelectedDate = this.dtSSJSRQ;
                this.lbZCFZB_LRRQ.Content = this.dtTBRQ.ToString("yyyy年MM月dd日");
                this.lbZCFZB_BZDW.Content = App.SelectedQYXX.QYMC;

                this.dpSRZC_YB_BBRQ.SelectedDate = this.dtSSJSRQ;
                this.lbSRZC_YB_LRRQ.Content = this.dtTBRQ.ToString("yyyy年MM月dd日");
                this.lbSRZC_YB_BZDW.Content = App.SelectedQYXX.QYMC;

                this.dpXJLLB_CWBB2005_BBRQ.SelectedDate = this.dtSSJSRQ;
                this.lbCZBZSRZCB_LRRQ.Content = this.dtTBRQ.ToString("yyyy年MM月dd日");
                this.lbCZBZSRZCB_BZDW.Content = App.SelectedQYXX.QYMC;

                this.dpCZBZSRZCB_BBRQ.SelectedDate = this.dtSSJSRQ;
                this.lbXJLLB_CWBB2005_LRRQ.Content = this.dtTBRQ.ToString("yyyy年MM月dd日");
                this.lbXJLLB_CWBB2005_BZDW.Content = App.SelectedQYXX.QYMC;
            }
            catch (Exception ex)
            {
                // Errors pass up to the caller; in UpdateReportLoading they reach the catch that
                // shows the error and closes the tab.
                throw ex;
            }
        }

        /// <summary>
        /// 申报期限日期不正确重新选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="informationMessage">提示信息</param>
        private void ReChoiceMessage(object sender, string informationMessage)
        {
            try
            {
                // The flag is cleared before the picker is set back to dtSSJSRQ, so the
                // SelectedDateChanged events raised by the reset are ignored. It is then restored
                // so later picks are checked again. An empty message resets silently. Exceptions,
                // such as a sender that is not a DatePicker, are rethrown to the calling handler's
                // catch.
                this.IsRepayAKindness = false;
                (sender as DatePicker).SelectedDate = this.dtSSJSRQ;
                (sender as DatePicker).Text = dtSSJSRQ.ToString();
                this.IsRepayAKindness = true;
                if (!string.IsNullOrEmpty(informationMessage))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, informationMessage);
                }
            }
            catch (Exception)
            {
                throw;
            } 
        }

        /// <summary>
        /// 申报按钮：判断是否可以申报
        /// </summary>
        private void SumbitReport()
        {
            try
            {
                // Reloads the enterprise's full filing history, from 1949-10-01 to the server
                // date, before any check. The checks below and the Find in later date picks both
                // use this list.
                ListJRQYSumbited = ServerConfigManager.FinancialReportDetail(App.SelectedQYXX.QYBZZD_1, new DateTime(1949, 10, 1), this.serverDate);

                //小规模纳税人增值税申报开始时间
                if (Common.VATMinApplyTime.HasValue)
                {
                    // These checks run only when VATMinApplyTime has a value; without it the
                    // method goes straight to Submit. A period ending before that time needs no
                    // filing.
                    if (Common.VATMinApplyTime>dtSSJSRQ)
                    {
                        Common.ShowMesssgeBoxMibeto("尊敬的纳税人:您在" + dtSSKSRQ.ToString("yyyy年MM月") + "至" + dtSSJSRQ.ToString("yyyy年MM月") + "不需要申报。");
                        return;
                    }

                    UC_JRQYCWGYXXFKEntity DYJRQYSumbited;

                    //选择期间为月（三个月期间）
                    if (this.dtSSJSRQ.Month - this.dtSSKSRQ.Month == 2)
                    {
                        //判断选择期间是否已经申报
                        bool SumbitStatus_Sume_Period = Common.GetJRQYSubmitStatus(this.ListJRQYSumbited, this.dtSSKSRQ, this.dtSSJSRQ, Common.VATMinApplyTime);
                        // For a quarter period (gap 2), an existing filing for the same span stops
                        // the submission.
                        if (SumbitStatus_Sume_Period)
                        {
                            Common.ShowMesssgeBoxMibeto("尊敬的纳税人:您在" + dtSSKSRQ.ToString("yyyy年MM月") + "至" + dtSSJSRQ.ToString("yyyy年MM月") + "已经申报。");
                            return;
                        }
                        //判断选择期间同月是否申报季度
                        DYJRQYSumbited = Common.GetJRQYSubmited(this.ListJRQYSumbited, new DateTime(dtSSJSRQ.Year, dtSSJSRQ.Month, 1), dtSSJSRQ, 3);
                        // Next it looks for a filing from the first to the last day of the
                        // quarter's final month. A non-null result means that month was filed on
                        // its own, which blocks the quarter.
                        if (DYJRQYSumbited != null)
                        {
                            Common.ShowMesssgeBoxMibeto("尊敬的纳税人:您在" + DateTime.Parse(DYJRQYSumbited.SSSQQ).ToString("yyyy年MM月") + "已经按月申报，请重新选择补报时间！");
                            return;
                        }
                    }
                    else
                    {
                        //判断选择期间是否已经申报
                        bool SumbitStatus_Sume_Period = Common.GetJRQYSubmitStatus(this.ListJRQYSumbited, this.dtSSKSRQ, this.dtSSJSRQ, Common.VATMinApplyTime);
                        // For a month period, the same-span check comes first, then the check on
                        // the quarter that contains the month.
                        if (SumbitStatus_Sume_Period)
                        {
                            Common.ShowMesssgeBoxMibeto("尊敬的纳税人:您在" + dtSSJSRQ.ToString("yyyy年MM月") + "已经申报。");
                            return;
                        }
                        //判断当年的这个月所在季度是否申报
                        int Q = (dtSSJSRQ.Month - 1) / 3 + 1;
                        // Q maps the month to its quarter: (8 - 1) / 3 + 1 = 3, so an August
                        // period checks 1 July to 30 September of dtSSKSRQ's year. A filed quarter
                        // blocks filing one of its months.
                        bool SumbitStatusMonth_ThisYear = false;
                        string S_Q = "";
                        switch (Q)
                        {
                            case 1:
                                {
                                    S_Q = this.dtSSKSRQ.Year + "第一季度";
                                    SumbitStatusMonth_ThisYear = Common.GetJRQYSubmitStatus(this.ListJRQYSumbited,
                                        new DateTime(dtSSKSRQ.Year, 1, 1),
                                        new DateTime(dtSSKSRQ.Year, 3, 31), Common.VATMinApplyTime);
                                    break;
                                }
                            case 2:
                                {
                                    S_Q = this.dtSSKSRQ.Year + "第二季度";
                                    SumbitStatusMonth_ThisYear = Common.GetJRQYSubmitStatus(this.ListJRQYSumbited,
                                        new DateTime(dtSSKSRQ.Year, 4, 1),
                                        new DateTime(dtSSKSRQ.Year, 6, 30), Common.VATMinApplyTime);
                                    break;
                                }
                            case 3:
                                {
                                    S_Q = this.dtSSKSRQ.Year + "第三季度";
                                    SumbitStatusMonth_ThisYear = Common.GetJRQYSubmitStatus(this.ListJRQYSumbited,
                                        new DateTime(dtSSKSRQ.Year, 7, 1),
                                        new DateTime(dtSSKSRQ.Year, 9, 30), Common.VATMinApplyTime);
                                    break;
                                }
                            case 4:
                                {
                                    S_Q = this.dtSSKSRQ.Year + "第四季度";
                                    SumbitStatusMonth_ThisYear = Common.GetJRQYSubmitStatus(this.ListJRQYSumbited,
                                        new DateTime(dtSSKSRQ.Year, 10, 1),
                                        new DateTime(dtSSKSRQ.Year, 12, 31), Common.VATMinApplyTime);
                                    break;
                                }
                        }
                        if (SumbitStatusMonth_ThisYear)
                        {
                            Common.ShowMesssgeBoxMibeto("尊敬的纳税人:您在" + S_Q + "已经按季申报，请重新选择补报时间！");
                            return;
                        }
                    }

                    // Continuity check: the period just before this one must already be filed,
                    // either as a quarter or as a month.
                    if (this.dtSSJSRQ.Month - this.dtSSKSRQ.Month == 2)
                    {
                        // For a quarter starting 2014-04-01, this checks 2014-01-01 to 2014-03-31.
                        // If that fails, the retry covers 2014-03-01 to 2014-03-31 with the extra
                        // true argument.
                        bool bool_Q = Common.GetJRQYSubmitStatus(this.ListJRQYSumbited, this.dtSSKSRQ.AddMonths(-3),
                                this.dtSSKSRQ.AddDays(-1), Common.VATMinApplyTime);
                        if (!bool_Q)
                        {
                            bool_Q = Common.GetJRQYSubmitStatus(this.ListJRQYSumbited, this.dtSSKSRQ.AddMonths(-1),
                              this.dtSSKSRQ.AddDays(-1), Common.VATMinApplyTime, true);
                            if (!bool_Q)
                            {
                                string years = "";
                                // The earlier quarter is named from the end month minus 3. A June
                                // end gives 3, the first quarter of the same year; a March end
                                // gives 0, the fourth quarter of the year before. Other values
                                // leave the name empty.
                                switch (this.dtSSJSRQ.Month - 3)
                                {
                                    case 3://第一季度
                                        {
                                            years = this.dtSSJSRQ.Year + "第一季度";
                                            break;
                                        }
                                    case 6://第二季度
                                        {
                                            years = this.dtSSJSRQ.Year + "第二季度";
                                            break;
                                        }
                                    case 9://第三季度
                                        {
                                            years = this.dtSSJSRQ.Year + "第三季度";
                                            break;
                                        }
                                    case 0://第四季度
                                        {
                                            years = (this.dtSSJSRQ.Year - 1) + "年第四季度";
                                            break;
                                        }
                                    default:

                                        break;
                                }
                                Common.ShowMesssgeBoxMibeto("尊敬的纳税人:您在" + years + "未申报，请补充申报！");
                                return;
                            }
                        }
                    }
                    else
                    {
                        // For a month starting 2014-07-01, this checks 2014-06-01 to 2014-06-30.
                        // If June is unfiled and ends a quarter (6 % 3 == 0), a filing for
                        // 2014-04-01 to 2014-06-30 is accepted instead.
                        bool bool_Q = Common.GetJRQYSubmitStatus(this.ListJRQYSumbited, this.dtSSKSRQ.AddMonths(-1),
                                this.dtSSKSRQ.AddDays(-1), Common.VATMinApplyTime);
                        if (!bool_Q)
                        {
                            if (this.dtSSKSRQ.AddDays(-1).Month % 3 == 0)
                            {
                                bool_Q = Common.GetJRQYSubmitStatus(this.ListJRQYSumbited, this.dtSSKSRQ.AddMonths(-3),
                                    this.dtSSKSRQ.AddDays(-1), Common.VATMinApplyTime);
                            }
                            if (!bool_Q)
                            {
                                // The message names the month before the period, e.g. 2014年06月 for
                                // a July period.
                                Common.ShowMesssgeBoxMibeto("尊敬的纳税人:您在" + this.dtSSKSRQ.AddMonths(-1).ToString("yyyy年MM月") + "未申报，请补充申报！");
                                return;
                            }
                        }
                    }
                }
                // Reached only when every check passed or when VATMinApplyTime has no value.
                this.Submit();//调用申报方法
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 如果是更正申报的话，重载报表时，利用线程打开可爱的loading窗体，否则太难看~
        /// </summary>
        private void UpdateReportLoading(UC_JRQYCWGYXXFKEntity FinanceReportSummary)
        {
            try
            {
                // Dispatcher.Invoke runs each block on the control's UI thread and waits for it to
                // finish. This shows the loading window before the report work starts, even when
                // this method runs on another thread. A failure to show the window is reported
                // inside the block and does not stop the load.
                Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        this.ldwindow = new LoadlingWindow("正在提取您在税务系统的数据，请稍候……");
                        this.ldwindow.Topmost = true;
                        this.ldwindow.Show();
                    }
                    catch (Exception ex)
                    {
                        Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    }
                }));
                // The enterprise tax number is read once and passed to DrawReport.
                string QYSH = App.SelectedQYXX.QYSH;
         
                this.Dispatcher.Invoke(new Action(() =>
                {
                    // Initialization resets the menu, headers and pickers before the report data
                    // is loaded.
                    this.Initialization();

                    Dictionary<string, object> dicCurrentReport = null;
                    // With a summary, the report is first built from it and the template. A null
                    // summary leaves the dictionary null, which falls through to DrawReport.
                    if (FinanceReportSummary != null)
                    {
                        dicCurrentReport = CWBBReportShow.ReportLoadingFromSummaryInformations(FinanceReportSummary, this.dTemplate, false);
                    }


                    if (dicCurrentReport!=null)
                    {
                        // A returnCode other than "100" discards the summary result and draws the
                        // report instead. A result with code "100", or with no returnCode key, is
                        // kept, and _CZWDBH is then set from the category code and the current
                        // period.
                        if (dicCurrentReport.ContainsKey("returnCode") && !dicCurrentReport["returnCode"].Equals("100"))
                        {
                            dicCurrentReport.Clear();
                            dicCurrentReport = DrawReport(ref _TBZT, ref _CZWDBH, dtSSKSRQ, dtSSJSRQ, QYSH, dTemplate, this.SBZTBM);
                        }
                        else
                            this._CZWDBH = Common.GetApplyReportKey(this.CWBBLBDM, this.dtSSKSRQ, this.dtSSJSRQ);
                    }
                    else
                    {
                        // DrawReport fills _TBZT and _CZWDBH through its ref parameters.
                        dicCurrentReport = DrawReport(ref _TBZT, ref _CZWDBH, dtSSKSRQ, dtSSJSRQ, QYSH, dTemplate, this.SBZTBM);
                    }

                    // ReportShow gets an empty list and is skipped when no report data came back.
                    List<string> listei = new List<string>();
                    if (dicCurrentReport != null)
                    {
                        ReportShow(dicCurrentReport, listei);
                    }

                    // The buttons move to status "2" whether or not a report was shown.
                    ChangeButtonStatus("2");
                }));
            }
            catch (Exception ex)
            {
                // On failure the loading window is closed, the error is shown and this control's
                // tab is closed, all on the UI thread.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    this.ldwindow.Close();
                    Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    Common.CloseTabItemByUserControl(this);
                }));
            }
            finally
            {
                // The finally block closes the loading window on both the success path and the
                // failure path.
                this.ldwindow.Close();
            }
        }

        #endregion
    }
}
