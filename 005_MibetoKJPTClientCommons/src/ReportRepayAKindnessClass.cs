/*
 * Checks a back-filing date picked for one report type before the caller goes on, and shows a
 * message box and returns false for each rejected pick. ReportRepayAKindness loads the
 * enterprise's report records from the server and works out the report period from the picked
 * date, storing it in static fields. It then runs its checks in order: date range, quarter-end
 * month, GetCurrentDatediff, GetJRQYSubmitStatus, and finally the previous-period checks
 * GetBeforeJRQYSubmitStatus, GetISSQHavejb or GetBeforeDatediff. GetBeforeDatediff and
 * GetISSQHavejb read the static dtSSKSRQ, dtSSJSRQ and dtendtime, so they depend on
 * ReportRepayAKindness having set them first. Periods are matched by year-and-month strings, and
 * the enterprise date BYZD_4 is converted again on each use.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Controls;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportRepayAKindnessClass
    {

        /// <summary>
        /// 企业成立时间
        /// </summary>
        public static DateTime QYCLSJ = Convert.ToDateTime(App.SelectedQYXX.BYZD_4);
        /// <summary>
        /// 申报时间段开始时间
        /// </summary>
        public static DateTime dtSSKSRQ = DateTime.Now;
        /// <summary>
        /// 申报时间段结束时间
        /// </summary>
        public static DateTime dtSSJSRQ = DateTime.Now;
        /// <summary>
        /// 上月的开始时间
        /// </summary>
        public static DateTime dtstarttime = DateTime.Now;
        /// <summary>
        /// 上月的结束时间
        /// </summary>
        public static DateTime dtendtime = DateTime.Now;
        /// <summary>
        /// 当前纳税人的报表上报信息
        /// </summary>
        public static List<UC_JRQYCWGYXXFKEntity> ListCWBBSumbited = new List<UC_JRQYCWGYXXFKEntity>();
        /// <summary>
        /// 报表申报总路由  
        /// </summary>
        /// <param name="dp"></param>
        /// <param name="PZZLDM"></param>
        /// <returns></returns>
        public static bool ReportRepayAKindness(DatePicker dp, string PZZLDM)
        {
            // Returns true only when the picked date passes every check. Monthly and quarterly
            // reports are told apart by the month gap of the period stored for PZZLDM.
            try
            {


                // Fetches the enterprise's records from a fixed early start up to the server time,
                // so the checks can search its whole filing history. This local list hides the
                // static field of the same name.
                List<UC_JRQYCWGYXXFKEntity> ListCWBBSumbited = ServerConfigManager.FinancialReportDetail(App.SelectedQYXX.QYBZZD_1,new DateTime(1949,10,1), Common.GetServerDataTime());
                string errorMsg = "";

                // A cleared picker has a null SelectedDate, which this conversion turns into
                // DateTime.MinValue.
                DateTime SelectDate = Convert.ToDateTime(dp.SelectedDate);

                // Stores the fetched list in the static field so that later callers can read this
                // enterprise's records.
                ReportRepayAKindnessClass.ListCWBBSumbited = ListCWBBSumbited;//当前纳税人的报表上报信息

                // Server time, not the local clock, sets the upper bound for the picked date.
                DateTime servertime = Common.GetServerDataTime();
                if (dp.SelectedDate > servertime)
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "补报时间不得大于当前时间");
                    return false;
                }
                // Compares only the year and month, so every day of the current month is refused
                // and only earlier months can be back-filed.
                if (DateTime.Parse(dp.SelectedDate.ToString()).ToString("yyyyMM") == servertime.ToString("yyyyMM"))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "补报时间必须小于当前年月");
                    return false;
                }
                DateTime? dtVATMinTime;
                // The process-name test chooses which earliest-VAT-time lookup runs. The result is
                // nullable, and later checks branch on whether it has a value.
                if (GetISjz())
                {
                    dtVATMinTime = Common.GetVATMinApplyTimeYBNSR(servertime.ToString("yyyy-MM-dd"));
                }
                else
                {
                    dtVATMinTime = Common.GetVATMinApplyTime(servertime.ToString("yyyy-MM-dd"));
                }

                #region
                // The declaration period start and end for this enterprise and PZZLDM come from
                // the cached status list. Only their months are used, to tell the report
                // frequency.
                dtSSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ);
                dtSSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ);
                #endregion

                // Month gap that ignores the year: 0 means a monthly period and 2 a quarterly one,
                // so a period from month 4 to month 6 gives 2. Any other gap leaves dtstarttime
                // and dtendtime at their earlier values.
                int intNum = dtSSJSRQ.Month - dtSSKSRQ.Month;
                switch (intNum)
                {
                    case 0:
                        //月报
                        dtstarttime = Common.FirstDayOfMonth(SelectDate);
                        dtendtime = Common.LastDayOfMonth(SelectDate);
                        break;
                    // Quarterly: the end is the last day of the picked month and the start is the
                    // first day two months earlier, so a day in month 6 gives months 4 to 6.
                    // dtendtime is set first because the start is derived from it.
                    case 2:
                        //季报
                        dtendtime = Common.LastDayOfMonth(SelectDate);
                        dtstarttime = new DateTime(dtendtime.AddMonths(-2).Year, dtendtime.AddMonths(-2).Month, 1);
                        break;
                }
                //季度验证
                if (intNum == 2 && (SelectDate.Month % 3 != 0))
                {
                    // A quarterly period must end in month 3, 6, 9 or 12. Month 5 gives 5 % 3 = 2
                    // and is refused. This runs after the switch, so the period fields already
                    // hold the refused month.
                    errorMsg = "请选择正确的报表月份" + Environment.NewLine +
                                 "3月（第一季度）" + Environment.NewLine +
                                 "6月（第二季度）" + Environment.NewLine +
                                 "9月（第三季度）" + Environment.NewLine +
                                 "12月 （第四季度）";
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, errorMsg);
                    return false;
                }

                
                //补报时间是否小于当前月份减去延报时间
                if (GetCurrentDatediff(ListCWBBSumbited, dtstarttime, dtendtime))
                {
                    // GetCurrentDatediff is true when the enterprise date is after the period end,
                    // or when CheckIsSubmited finds the period already filed.
                    errorMsg = "您所选择的月份：" + dtendtime.ToString("yyyy年MM月") + Environment.NewLine +
                                "不需要补报，请重新选择补报时间，且补报截止时间不得大于企业成立时间。";
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, errorMsg);
                    return false;
                }
                // Runs only after GetCurrentDatediff returned false, so here the enterprise date
                // is not after dtendtime.
                if (GetJRQYSubmitStatus(ListCWBBSumbited, dtstarttime, dtendtime, dtVATMinTime))
                {
                    errorMsg = "您所选择的月份：" + dtendtime.ToString("yyyy年MM月") + Environment.NewLine +
                                 "已经申报，请重新选择需要月份。";
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, errorMsg);
                    return false;
                }

              //先去判断上期月份是否小于补报月份，有申报的话
                if (GetBeforeJRQYSubmitStatus(ListCWBBSumbited, dtstarttime, dtendtime, dtVATMinTime))
                {

                    // The previous period is filed or not required, so the back-filing may go
                    // ahead.
                    return true;
                }
              //没有补报的会走这里
                else if (GetISjz())
                {
                    //判断补报的状态
                    if (GetISSQHavejb(ListCWBBSumbited))
                    {
                        // In the GetISjz branch, a previous-period BDA0610606 record found by
                        // GetISSQHavejb leads to this refusal. If no such record exists, the
                        // method returns true.
                        errorMsg = "您所选择的月份：" + dtendtime.ToString("yyyy年MM月") + Environment.NewLine +
                                 "上期未申报。";
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, errorMsg);
                        return false;
                    }
                    else
                        return true;

                }
                //补报时间是否小于当前月份减去延報時間   true
                else if (GetBeforeDatediff())
                {
                    // Outside the GetISjz branch, GetBeforeDatediff returns true when the
                    // enterprise date lies after its computed cutoff.
                    return true;
                }
                else
                {
                    errorMsg = "您所选择的月份：" + dtendtime.ToString("yyyy年MM月") + Environment.NewLine +
                                "上期未申报。";
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, errorMsg);
                    return false;
                }

            }
            catch (Exception ex)
            {
                // throw ex restarts the stack trace at this method, unlike the bare throw used in
                // two methods below.
                throw ex;
            }
        }


        /// <summary>
        /// 判断本期是否已经补报
        /// </summary>
        /// <param name="ListJRQYSumbited"></param>
        /// <param name="dtstarttime"></param>
        /// <param name="dtendtime"></param>
        /// <param name="dtVATMinTime"></param>
        /// <returns></returns>
        public static bool GetJRQYSubmitStatus(List<UC_JRQYCWGYXXFKEntity> ListJRQYSumbited, DateTime dtstarttime, DateTime dtendtime, DateTime? dtVATMinTime)
        {
            // True means the period counts as filed. With no VAT time and an enterprise date after
            // dtendtime, it returns true at once. Both remaining branches return CheckIsSubmited
            // for the same period, so dtVATMinTime only matters in the first branch.
            try
            {
                if (!dtVATMinTime.HasValue && (Convert.ToDateTime(App.SelectedQYXX.BYZD_4)) > dtendtime)
                {
                    return true;
                }
                else if (dtVATMinTime.HasValue && dtVATMinTime > dtendtime && (Convert.ToDateTime(App.SelectedQYXX.BYZD_4)) < dtendtime)
                {
                    //判断当前月份有没有补报
                    return CheckIsSubmited(ListJRQYSumbited, dtstarttime, dtendtime);
                }
                else
                {
                    //判断当前月份有没有补报
                    return CheckIsSubmited(ListJRQYSumbited, dtstarttime, dtendtime);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 获取当前这期是否已经补报
        /// </summary>
        /// <param name="ListJRQYSumbited">补报的集合</param>
        /// <param name="dtstarttime">验证当前月的开始日期</param>
        /// <param name="dtendtime">验证当前月的结束日期</param>
        /// <returns></returns>
        private static bool CheckIsSubmited(List<UC_JRQYCWGYXXFKEntity> ListJRQYSumbited, DateTime dtstarttime, DateTime dtendtime)
        {
            // A null list means no period is filed, so the result is false.
            if (ListJRQYSumbited != null)
            {
                foreach (var item in ListJRQYSumbited)
                {
                    // Records carrying either of these two category codes never count as filing
                    // the period.
                    if (!("ZL1001045".Equals(item.CWBBLBDM)) && !("ZL1005001".Equals(item.CWBBLBDM)))
                    {
                        // Both ends must match by year and month. A quarterly period from month 4
                        // to 6 matches only a record spanning months 4 to 6 of that year, never a
                        // monthly record for month 6.
                        if ((dtstarttime.ToString("yyyyMM") == Convert.ToDateTime(item.SSSQQ).ToString("yyyyMM")) && (dtendtime.ToString("yyyyMM") == Convert.ToDateTime(item.SSSQZ).ToString("yyyyMM")))
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 补报时间是否大于当前月份减去延报时间---不能说大于当前操作员时间，而是大于成立时间
        /// </summary>
        /// <param name="ListJRQYSumbited">服务器上当前补报月的上期未补报的集合</param>
        /// <param name="dtstarttime"></param>
        /// <param name="dtendtime"></param>
        /// <returns></returns>
        public static bool GetCurrentDatediff(List<UC_JRQYCWGYXXFKEntity> ListJRQYSumbited, DateTime dtstarttime, DateTime dtendtime)
        {
            // Compares full DateTime values, including the time of day. An enterprise date before
            // dtendtime returns whether the period is filed, and an exactly equal date gives
            // false.
            try
            {
                //报表补报时间大于时间的情况下
                if (Convert.ToDateTime(App.SelectedQYXX.BYZD_4) > dtendtime)
                {
                    return true;
                }
                else if (Convert.ToDateTime(App.SelectedQYXX.BYZD_4) < dtendtime)
                {
                    //判断当前月份有没有补报
                    return CheckIsSubmited(ListJRQYSumbited, dtstarttime, dtendtime);
                }
                else
                    return false;

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// 补报时间是否小于当前月份减去延報時間
        /// </summary>
        /// <returns></returns>
        public static bool GetBeforeDatediff()
        {
            // This local hides the static dtstarttime. The cutoff is built from the static
            // dtendtime and period months, and any gap other than 0 or 2 leaves it at the current
            // time.
            DateTime dtstarttime = DateTime.Now;
            try
            {
                int intNum = dtSSJSRQ.Month - dtSSKSRQ.Month;
                switch (intNum)
                {
                    // Monthly steps back one day from dtendtime, while quarterly steps back three
                    // months; both then take the end of that month.
                    case 0:
                        //月报
                        dtstarttime = Common.LastDayOfMonth(dtendtime.AddDays(-1));
                        break;
                    case 2:
                        //季报
                        dtstarttime = Common.LastDayOfMonth(dtendtime.AddMonths(-3));
                        break;
                    default:
                        break;
                }
                // True when the enterprise date lies after the cutoff.
                if (Convert.ToDateTime(App.SelectedQYXX.BYZD_4) > dtstarttime)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// 判断当前程序是否是稽核使用，稽核使用这边会直接返回true，为了能补报之前的报表。
        /// </summary>
        /// <returns></returns>
        public static bool GetISjz()
        {
            try
            {
                // True only when the current process name equals one of the two names compared
                // here.
                Process curProcess = Process.GetCurrentProcess();
                if (curProcess.ProcessName == "Orange" || curProcess.ProcessName == "Orange.vshost") return true;
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
           
        public static bool GetBeforeJRQYSubmitStatus(List<UC_JRQYCWGYXXFKEntity> ListJRQYSumbited, DateTime dtstarttime, DateTime dtendtime, DateTime? dtVATMinTime)
        {
            try
            {
                // Works out the previous period. Monthly takes the whole preceding month;
                // quarterly takes the preceding quarter, so a dtendtime in month 6 gives months 1
                // to 3. The frequency comes from the static fields, while dtendtime here is the
                // parameter. Any other gap leaves both bounds at the current time.
                DateTime BCQSKSSJ = DateTime.Now;
                DateTime BCQJZSJ = DateTime.Now;
                int intNum = dtSSJSRQ.Month - dtSSKSRQ.Month;
                switch (intNum)
                {
                    case 0:
                        BCQJZSJ = Common.LastDayOfMonth(dtendtime.AddMonths(-1));
                        BCQSKSSJ = Common.FirstDayOfMonth(BCQJZSJ);
                        break;
                    case 2:
                        BCQJZSJ = Common.LastDayOfMonth(dtendtime.AddMonths(-3));
                        BCQSKSSJ = Common.FirstDayOfMonth(BCQJZSJ.AddMonths(-2));
                        break;
                    default:
                        break;
                }
                // True means the previous period needs no filing or is filed. An enterprise date
                // after the previous end returns true when there is no VAT time, or when the VAT
                // time is also after that end.
                if (!dtVATMinTime.HasValue && (Convert.ToDateTime(App.SelectedQYXX.BYZD_4)) > BCQJZSJ)
                {
                    return true;
                }
                else if (dtVATMinTime.HasValue && dtVATMinTime > BCQJZSJ)
                {
                    if (Convert.ToDateTime(App.SelectedQYXX.BYZD_4) > BCQJZSJ)
                    {
                        return true;
                    }
                    else if (Convert.ToDateTime(App.SelectedQYXX.BYZD_4) < BCQJZSJ)
                    {
                        //判断当前月份有没有申报过
                        return CheckIsSubmitedS(ListJRQYSumbited, BCQSKSSJ, BCQJZSJ);
                    }
                }
                // Every remaining case, including an enterprise date exactly equal to BCQJZSJ, is
                // settled by searching the records for the previous period.
                return CheckIsSubmitedS(ListJRQYSumbited, BCQSKSSJ, BCQJZSJ);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 通过上期最后期限和上期开始时间查询是否申报  如果有的话返回true
        /// </summary>
        /// <param name="ListJRQYSumbited"></param>
        /// <param name="dtstarttime"></param>
        /// <param name="dtendtime"></param>
        /// <returns></returns>
        private static bool CheckIsSubmitedS(List<UC_JRQYCWGYXXFKEntity> ListJRQYSumbited, DateTime dtstarttime, DateTime dtendtime)
        {
            // A null list gives false.
            if (ListJRQYSumbited != null)
            {
                foreach (var item in ListJRQYSumbited)
                {
                    //上期是月报 要查询开始月份和结束月份相同的
                    if (!("ZL1001045".Equals(item.CWBBLBDM)) && !("ZL1005001".Equals(item.CWBBLBDM)))
                    {
                        if ((dtstarttime.ToString("yyyyMM") == Convert.ToDateTime(item.SSSQQ).ToString("yyyyMM")) && (dtendtime.ToString("yyyyMM") == Convert.ToDateTime(item.SSSQZ).ToString("yyyyMM")))
                        {
                            return true;
                        }
                       
                    }
                    // Runs for every record, including the two excluded codes. A record spanning
                    // month 1 to month 12 of the start's year, with the start strictly between its
                    // ends, also counts as covering the period. A start equal to SSSQQ fails the
                    // strict comparison.
                    if (Convert.ToDateTime(item.SSSQQ).Month == 1 && Convert.ToDateTime(item.SSSQZ).Month == 12
                        && Convert.ToDateTime(item.SSSQQ) < Convert.ToDateTime(dtstarttime) && Convert.ToDateTime(item.SSSQZ) > Convert.ToDateTime(dtstarttime)
                        && Convert.ToDateTime(item.SSSQQ).Year == Convert.ToDateTime(dtstarttime).Year)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// 判断当前月的上一月是否已经补报   有的话返回false
        /// </summary>
        /// <param name="ListCWBBSumbited"></param>
        /// <returns></returns>
        public static bool GetISSQHavejb(List<UC_JRQYCWGYXXFKEntity> ListCWBBSumbited)
        {
            try
            {
                // Works out the period before the static dtendtime. The monthly case steps back
                // one day, as GetBeforeDatediff does, and the quarterly case steps back three
                // months.
                DateTime SQKSSJ = DateTime.Now;
                DateTime SQJZSJ = DateTime.Now;
                int intNum = dtSSJSRQ.Month - dtSSKSRQ.Month;
                switch (intNum)
                {
                    case 0:
                        SQJZSJ = Common.LastDayOfMonth(dtendtime.AddDays(-1));
                        SQKSSJ = Common.FirstDayOfMonth(SQJZSJ);
                        break;
                    case 2:
                        SQJZSJ = Common.LastDayOfMonth(dtendtime.AddMonths(-3));
                        SQKSSJ = Common.FirstDayOfMonth(SQJZSJ.AddMonths(-2));
                        break;
                    default:
                        break;
                }
                if (ListCWBBSumbited != null)
                {
                    // Keeps only BDA0610606 records whose start and end year-months equal these
                    // bounds. Reassigning the parameter leaves the caller's list unchanged.
                    ListCWBBSumbited = ListCWBBSumbited.Where(p => p.CWBBLBDM == "BDA0610606" && Convert.ToDateTime(p.SSSQQ).ToString("yyyyMM") == Convert.ToDateTime(SQKSSJ).ToString("yyyyMM") && Convert.ToDateTime(p.SSSQZ).ToString("yyyyMM") == Convert.ToDateTime(SQJZSJ).ToString("yyyyMM")).ToList();
                    if (ListCWBBSumbited != null && ListCWBBSumbited.Count > 0)
                    {
                        // Any match returns true; no match, or a null list, returns false.
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
    }
}
}
