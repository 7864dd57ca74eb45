/*
 * Provides shared tax-filing helpers: it maps an accounting-standard code to an entry of the
 * standards list, counts the months between two dates, and queries filed returns for the selected
 * enterprise, whose QYBZZD_1 is passed to ServerConfigManager.ReportSummaryInfor. ListVATSumbited,
 * ListSDSSumbited and SearchReportGYXX fetch records from that service. The Get…MinApplyTime
 * methods then filter those records by PZZL or by period shape and take the earliest date,
 * returning null when nothing is left. SQSFSB reads the shared VATMinApplyTime and
 * ListCWBBSumbited values and asks ReportRepayAKindnessClass whether a prior period was filed. The
 * App.SelectedQYXX enterprise must be set before any query runs.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.Exceptions;
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Configuration.Assemblies;
using System.Windows.Controls;
using System.Windows.Threading;
using Mibeto.KJPT.ClientBLL;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.HSSF.Util;
using System.Web.Script.Serialization;
using NPOI.HSSF.Record;
using ICSharpCode.SharpZipLib.Core;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class Common
    {
        /// <summary>
        /// Returns "BY2|SCMC" from the first entry in the standards list whose SCMC begins with the
        /// three-character prefix chosen by sykjzdzeDm. It returns an empty string when the code is
        /// null, empty or not one of those listed, or when no entry carries that prefix. For
        /// example, code "102" picks the first entry whose SCMC starts with "200". Every entry
        /// scanned must have an SCMC of at least three characters, or Substring throws and the
        /// catch passes the exception on.
        /// </summary>
        public static string getsykjzzhkjzd(string sykjzdzeDm)
        {
            try
            {
                string sykjzzhkjzd = "";
                // Starts from the cached DicQYKJZD list; when that is null or empty, DicQYKJZDS()
                // supplies the list instead, and only this local variable receives it.
                List<US_CSGLEntity> sykjzdzh = DicQYKJZD;
                List<US_CSGLEntity> sykjzdzh2 = new List<US_CSGLEntity>();
                if (DicQYKJZD == null || DicQYKJZD.Count == 0)
                {
                    //获取一般企业科目对应编码
                    sykjzdzh = Common.DicQYKJZDS();
                }

                // A null or empty code skips every branch, so the empty initial value is returned.
                if (sykjzdzeDm != null && sykjzdzeDm != "")
                {
                    // Code "101" is the only one that consults the selected enterprise's HYLXBM;
                    // every other code maps straight to one fixed prefix.
                    if (sykjzdzeDm == "101")
                    {
                        string hylxbm = App.SelectedQYXX.HYLXBM;
                        // Only the leading two digits of the industry code pick the standard here.
                        // HYLXBM must be non-null and at least two characters long, or Substring
                        // throws.
                        string hylxbm66 = (hylxbm).Substring(0, 2);
                        // Worked cases: HYLXBM "6620" gives prefix "120" and "6710" gives "130".
                        // "6631" fails this test and, because its leading digits are "66", every
                        // later test too, so it falls through to "110". "7296" gives "150".
                        if (hylxbm66 == "66" && hylxbm != "66" && hylxbm != "6631" && hylxbm != "6632" && hylxbm != "6633")
                        {
                            //小企业会计准则
                            sykjzdzh2 = sykjzdzh.Where(p => p.SCMC.Substring(0, 3) == "120").ToList();
                            if (sykjzdzh2 != null && sykjzdzh2.Count > 0)
                            {
                                // Only the first match is used, so when several entries share a
                                // prefix, the list order decides which one is returned.
                                sykjzzhkjzd = sykjzdzh2[0].BY2 + "|" + sykjzdzh2[0].SCMC;
                            }
                        }
                        else if (hylxbm66 == "67")
                        {
                            //企业会计准则
                            sykjzdzh2 = sykjzdzh.Where(p => p.SCMC.Substring(0, 3) == "130").ToList();
                            if (sykjzdzh2 != null && sykjzdzh2.Count > 0)
                            {
                                sykjzzhkjzd = sykjzdzh2[0].BY2 + "|" + sykjzdzh2[0].SCMC;
                            }
                        }
                        else if (hylxbm66 == "68")
                        {
                            //小企业会计制度
                            sykjzdzh2 = sykjzdzh.Where(p => p.SCMC.Substring(0, 3) == "140").ToList();
                            if (sykjzdzh2 != null && sykjzdzh2.Count > 0)
                            {
                                sykjzzhkjzd = sykjzdzh2[0].BY2 + "|" + sykjzdzh2[0].SCMC;
                            }
                        }
                        else if (hylxbm == "7296")
                        {
                            //民间非营利组织会计制度
                            sykjzdzh2 = sykjzdzh.Where(p => p.SCMC.Substring(0, 3) == "150").ToList();
                            if (sykjzdzh2 != null && sykjzdzh2.Count > 0)
                            {
                                sykjzzhkjzd = sykjzdzh2[0].BY2 + "|" + sykjzdzh2[0].SCMC;
                            }
                        }
                        else
                        {
                            // Any industry code not caught above, including the excluded "66",
                            // "6631", "6632" and "6633", ends here with prefix "110".
                            sykjzdzh2 = sykjzdzh.Where(p => p.SCMC.Substring(0, 3) == "110").ToList();
                            if (sykjzdzh2 != null && sykjzdzh2.Count > 0)
                            {
                                sykjzzhkjzd = sykjzdzh2[0].BY2 + "|" + sykjzdzh2[0].SCMC;
                            }
                        }
                    }
                    else if (sykjzdzeDm == "102")
                    {
                        // The remaining branches each map one code to one fixed prefix, such as
                        // "201" to "300", "216" to "410" and "900" to "999". Each builds the
                        // result the same way as above.
                        sykjzdzh2 = sykjzdzh.Where(p => p.SCMC.Substring(0, 3) == "200").ToList();
                        if (sykjzdzh2 != null && sykjzdzh2.Count > 0)
                        {
                            sykjzzhkjzd = sykjzdzh2[0].BY2 + "|" + sykjzdzh2[0].SCMC;
                        }
                    }
                    else if (sykjzdzeDm == "201")
                    {
                        sykjzdzh2 = sykjzdzh.Where(p => p.SCMC.Substring(0, 3) == "300").ToList();
                        if (sykjzdzh2 != null && sykjzdzh2.Count > 0)
                        {
                            sykjzzhkjzd = sykjzdzh2[0].BY2 + "|" + sykjzdzh2[0].SCMC;
                        }

                    }
                    else if (sykjzdzeDm == "103")
                    {
                        sykjzdzh2 = sykjzdzh.Where(p => p.SCMC.Substring(0, 3) == "400").ToList();
                        if (sykjzdzh2 != null && sykjzdzh2.Count > 0)
                        {
                            sykjzzhkjzd = sykjzdzh2[0].BY2 + "|" + sykjzdzh2[0].SCMC;
                        }
                    }
                    else if (sykjzdzeDm == "216")
                    {
                        sykjzdzh2 = sykjzdzh.Where(p => p.SCMC.Substring(0, 3) == "410").ToList();
                        if (sykjzdzh2 != null && sykjzdzh2.Count > 0)
                        {
                            sykjzzhkjzd = sykjzdzh2[0].BY2 + "|" + sykjzdzh2[0].SCMC;
                        }
                    }
                    else if (sykjzdzeDm == "229")
                    {
                        sykjzdzh2 = sykjzdzh.Where(p => p.SCMC.Substring(0, 3) == "420").ToList();
                        if (sykjzdzh2 != null && sykjzdzh2.Count > 0)
                        {
                            sykjzzhkjzd = sykjzdzh2[0].BY2 + "|" + sykjzdzh2[0].SCMC;
                        }
                    }
                    else if (sykjzdzeDm == "221")
                    {
                        sykjzdzh2 = sykjzdzh.Where(p => p.SCMC.Substring(0, 3) == "430").ToList();
                        if (sykjzdzh2 != null && sykjzdzh2.Count > 0)
                        {
                            sykjzzhkjzd = sykjzdzh2[0].BY2 + "|" + sykjzdzh2[0].SCMC;
                        }
                    }
                    else if (sykjzdzeDm == "219")
                    {
                        sykjzdzh2 = sykjzdzh.Where(p => p.SCMC.Substring(0, 3) == "440").ToList();
                        if (sykjzdzh2 != null && sykjzdzh2.Count > 0)
                        {
                            sykjzzhkjzd = sykjzdzh2[0].BY2 + "|" + sykjzdzh2[0].SCMC;
                        }
                    }
                    else if (sykjzdzeDm == "220")
                    {
                        sykjzdzh2 = sykjzdzh.Where(p => p.SCMC.Substring(0, 3) == "450").ToList();
                        if (sykjzdzh2 != null && sykjzdzh2.Count > 0)
                        {
                            sykjzzhkjzd = sykjzdzh2[0].BY2 + "|" + sykjzdzh2[0].SCMC;
                        }
                    }
                    else if (sykjzdzeDm == "230")
                    {
                        sykjzdzh2 = sykjzdzh.Where(p => p.SCMC.Substring(0, 3) == "460").ToList();
                        if (sykjzdzh2 != null && sykjzdzh2.Count > 0)
                        {
                            sykjzzhkjzd = sykjzdzh2[0].BY2 + "|" + sykjzdzh2[0].SCMC;
                        }
                    }
                    else if (sykjzdzeDm == "222")
                    {
                        sykjzdzh2 = sykjzdzh.Where(p => p.SCMC.Substring(0, 3) == "500").ToList();
                        if (sykjzdzh2 != null && sykjzdzh2.Count > 0)
                        {
                            sykjzzhkjzd = sykjzdzh2[0].BY2 + "|" + sykjzdzh2[0].SCMC;
                        }
                    }
                    else if (sykjzdzeDm == "224")
                    {
                        sykjzdzh2 = sykjzdzh.Where(p => p.SCMC.Substring(0, 3) == "600").ToList();
                        if (sykjzdzh2 != null && sykjzdzh2.Count > 0)
                        {
                            sykjzzhkjzd = sykjzdzh2[0].BY2 + "|" + sykjzdzh2[0].SCMC;
                        }
                    }
                    else if (sykjzdzeDm == "223")
                    {
                        sykjzdzh2 = sykjzdzh.Where(p => p.SCMC.Substring(0, 3) == "700").ToList();
                        if (sykjzdzh2 != null && sykjzdzh2.Count > 0)
                        {
                            sykjzzhkjzd = sykjzdzh2[0].BY2 + "|" + sykjzdzh2[0].SCMC;
                        }
                    }
                    else if (sykjzdzeDm == "900")
                    {
                        sykjzdzh2 = sykjzdzh.Where(p => p.SCMC.Substring(0, 3) == "999").ToList();
                        if (sykjzdzh2 != null && sykjzdzh2.Count > 0)
                        {
                            sykjzzhkjzd = sykjzdzh2[0].BY2 + "|" + sykjzdzh2[0].SCMC;
                        }
                    }
                }
                // The result is an empty string, never null, when nothing matched.
                return sykjzzhkjzd;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// 计算相差月份
        /// </summary>
        /// <param name="dtBegin"></param>
        /// <param name="dtEnd"></param>
        /// <returns></returns>
        public static int CountMonths(DateTime dtBegin, DateTime dtEnd)
        {
            // 确保日期范围
            DateTime dtFrom = dtBegin;

            // Swapping the dates makes argument order irrelevant, so the result is never negative.
            if (DateTime.Compare(dtEnd, dtFrom) < 0)
            {
                dtFrom = dtEnd;
                dtEnd = dtBegin;
            }

            // 增加天数冗余
            int yearCount = dtEnd.Year - dtFrom.Year;
            int monthCount = dtEnd.Month - dtFrom.Month;
            // Whole calendar months between the two dates; for example, 2023-11 to 2024-02 gives
            // 1*12 + (2 - 11) = 3.
            monthCount = (yearCount * 12) + monthCount;
            // The day difference rounds to the nearest month: more than 14 days forward adds one,
            // and more than 15 days back removes one. Jan 1 to Mar 31 is 2 months plus 30 days,
            // giving 3. Jan 31 to Mar 1 is 2 months minus 30 days, giving 1. Jan 10 to Feb 20 (+10
            // days) stays at 1.
            if ((dtEnd.Day - dtFrom.Day) < -15)
                monthCount--;
            else if ((dtEnd.Day - dtFrom.Day) > 14)
                monthCount++;

            return monthCount;
        }


        /// <summary>
        /// 企业所得税申报表报送报表期限
        /// </summary>
        /// <param name="sbssqq"></param>
        /// <param name="sbssqz"></param>
        /// <returns></returns>
        public static string GetBSXQ(DateTime sbssqq, DateTime sbssqz)
        {
            string bsqx = "";
            TimeSpan ts = sbssqz.Subtract(sbssqq);
            int xfnd = CountMonths(sbssqq, sbssqz);


            // The returned fragment is the same fixed bsqx value for any pair of dates passed in.
            bsqx = "<bsqx>2</bsqx>";
            return bsqx;
        }



        /// <summary>
        /// 申报所属期起是否大于增值税最新申报表的起始时间
        /// </summary>
        /// <param name="dtstarttime"></param>
        /// <returns></returns>
        public static string SQSFSB(DateTime dtstarttime, DateTime dtendtime)
        {
            string sjs = "";
            // The prior-period check runs only when dtstarttime is later than VATMinApplyTime.
            // Otherwise, and whenever a prior filing is found, the method returns an empty string,
            // meaning no warning.
            if (VATMinApplyTime < dtstarttime)
            {
                // Two windows ending the day before dtstarttime are checked against
                // ListCWBBSumbited: one starting three months back and one starting one month
                // back. For dtstarttime 2024-04-01 these are 2024-01-01..2024-03-31 and
                // 2024-03-01..2024-03-31. A filing found in either window suppresses the message.
                var CQJZZB = ReportRepayAKindnessClass.GetJRQYSubmitStatus(ListCWBBSumbited, dtstarttime.AddMonths(-3), dtstarttime.AddDays(-1), VATMinApplyTime);
                var SQJZZB = ReportRepayAKindnessClass.GetJRQYSubmitStatus(ListCWBBSumbited, dtstarttime.AddMonths(-1), dtstarttime.AddDays(-1), VATMinApplyTime);
                if (!CQJZZB && !SQJZZB)
                {
                    // The message names the month of dtendtime, not of dtstarttime.
                    sjs = "您所申报的月份：" + dtendtime.ToString("yyyy年MM月") + Environment.NewLine + "上期未申报，请先补报。";
                }
            }

            return sjs;
        }

        /// <summary>
        /// 获取增值税申报的最新的起始时间
        /// </summary>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public static DateTime? GetMinApplyTimeForVAT(string endDate)
        {
            // Only the current year's records up to endDate are searched, because SearchReportGYXX
            // starts at 1 January of endDate's year.
            var dataSource = SearchReportGYXX(endDate);
            // The 1900-01-01 value is never returned; each path either overwrites it with a found
            // date or returns null.
            DateTime minDate = new DateTime(1900, 1, 1);
            if (dataSource != null && dataSource.Count > 0)
            {
                var list = dataSource.Where(p => p.PZZL == "BDA0610606" || p.PZZL == ("BDA0610611")).ToList();
                if (list != null && list.Count > 0)
                {
                    // Unlike GetVATMinApplyTime, this takes the earliest period end date SSSQZ,
                    // not SSSQQ.
                    minDate = list.Min(p => Convert.ToDateTime(p.SSSQZ));
                    return minDate;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获取增值税申报的最新的起始时间
        /// </summary>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public static DateTime? GetVATMinApplyTime(string endDate)
        {
            try
            {
                // ListVATSumbited searches from 1949-10-01 up to endDate and returns null when it
                // finds no records; the check below turns that null into a null result.
                var dataSource = ListVATSumbited(endDate);
                DateTime minDate = new DateTime(1900, 1, 1);
                if (dataSource != null && dataSource.Count > 0)
                {
                    //增值税一般纳税人  增值税小规模纳税人
                    var list = dataSource.Where(p => p.PZZL == "BDA0610606" || p.PZZL == ("BDA0610611")).ToList();
                    if (list != null && list.Count > 0)
                    {
                        // Convert.ToDateTime turns a null SSSQQ into DateTime.MinValue, which
                        // would then become the minimum. A malformed string throws
                        // FormatException, which the catch passes on.
                        minDate = list.Min(p => Convert.ToDateTime(p.SSSQQ));
                        return minDate;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取所得税申报的最新的起始时间
        /// </summary>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public static DateTime? GetSDSMinApplyTime(string endDate)
        {
            try
            {
                var dataSource = ListSDSSumbited(endDate);

                DateTime minDate = new DateTime(1900, 1, 1);
                if (dataSource != null && dataSource.Count > 0)
                {
                    // Drops records whose period starts in January and ends in December, such as
                    // 2023-01-01..2023-12-31. Records such as 2023-01-01..2023-03-31 or
                    // 2023-10-01..2023-12-31 are kept. DateTime.Parse throws on a null or
                    // malformed SSSQQ or SSSQZ.
                    var list = dataSource.Where(p => { DateTime dt = DateTime.Parse(p.SSSQQ); return (dt.Month != 1 || DateTime.Parse(p.SSSQZ).Month != 12); }).ToList();
                    if (list != null && list.Count > 0)
                    {
                        // Takes the earliest period start among the records that remain; the
                        // branch below returns null when every record was dropped.
                        minDate = list.Min(p => Convert.ToDateTime(p.SSSQQ));
                        return minDate;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取增值税申报的最新的起始时间
        /// </summary>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public static DateTime? GetVATMinApplyTimeYBNSR(string endDate)
        {
            try
            {
                var dataSource = ListVATSumbited(endDate);
                DateTime minDate = new DateTime(1900, 1, 1);
                if (dataSource != null && dataSource.Count > 0)
                {
                    //增值税一般纳税人
                    var list = dataSource.Where(p => p.PZZL == "BDA0610606").ToList();
                    if (list != null && list.Count > 0)
                    {
                        // Same as GetVATMinApplyTime, but only "BDA0610606" records count, so a
                        // list holding only "BDA0610611" records yields null.
                        minDate = list.Min(p => Convert.ToDateTime(p.SSSQQ));
                        return minDate;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {

                throw;
            }
        }



        /// <summary>
        /// 查询增值税申报的最近一个月
        /// </summary>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public static List<UC_GYXXEntity> SearchReportGYXX(string endDate)
        {
            var list = new List<UC_GYXXEntity>();
            // endDate must parse as a date. For example, "2024-05-31" gives the range "2024-01-01"
            // to "2024-05-31", with both ends reformatted as yyyy-MM-dd before the call.
            DateTime date = Convert.ToDateTime(endDate);
            string startDate = new DateTime(date.Year, 1, 1).ToString("yyyy-MM-dd");
            ObservableCollection<UC_GYXXEntity> source = new ObservableCollection<UC_GYXXEntity>();
            // This report code is the same one ListVATSumbited uses; only the date range differs.
            var sbbzldm = "10101";
            // Results come back through the source collection, which is read after the call. An
            // empty result gives an empty list here, not the null that ListVATSumbited returns.
            ServerConfigManager.ReportSummaryInfor(App.SelectedQYXX.QYBZZD_1, sbbzldm, startDate, date.ToString("yyyy-MM-dd"), source, false);
            return source.ToList();
        }


        /// <summary>
        /// 查询是否有已提交的增值税申报表
        /// </summary>
        /// <param name="strEndTime"></param>
        /// <returns></returns>
        public static List<UC_GYXXEntity> ListVATSumbited(string strEndTime)
        {
            try
            {
                ObservableCollection<UC_GYXXEntity> source = new ObservableCollection<UC_GYXXEntity>();
                // A fixed early start date makes the query cover every record up to strEndTime,
                // which is passed on as given, without parsing or reformatting.
                string strStartTime = "1949-10-01";
                string sbbzldm = "10101";
                ServerConfigManager.ReportSummaryInfor(App.SelectedQYXX.QYBZZD_1, sbbzldm, strStartTime, strEndTime, source, false);
                // Callers must handle null, not just an empty list, when nothing was found.
                if (source == null || source.Count == 0)
                {
                    return null;
                }
                return source.ToList();
            }
            catch (Exception)
            {

                throw;
            }

        }


        /// <summary>
        /// 查询是否有已提交的所得税申报表
        /// </summary>
        /// <param name="strEndTime"></param>
        /// <returns></returns>
        public static List<UC_GYXXEntity> ListSDSSumbited(string strEndTime)
        {
            try
            {
                ObservableCollection<UC_GYXXEntity> source = new ObservableCollection<UC_GYXXEntity>();
                string strStartTime = "1949-10-01";
                // Identical to ListVATSumbited except for report code 10104; GetSDSMinApplyTime is
                // the caller shown in this class.
                string sbbzldm = "10104";
                ServerConfigManager.ReportSummaryInfor(App.SelectedQYXX.QYBZZD_1, sbbzldm, strStartTime, strEndTime, source, false);
                if (source == null || source.Count == 0)
                {
                    return null;
                }
                return source.ToList();
            }
            catch (Exception)
            {

                throw;
            }

        }



        /// <summary>
        /// 判断本期是否已经补报（ReportRepayAKindnessClass.GetJRQYSubmitStatus）
        /// </summary>
        public static bool GetJRQYSubmitStatus(List<UC_JRQYCWGYXXFKEntity> ListJRQYSumbited, DateTime dtstarttime, DateTime dtendtime, DateTime? dtVATMinTime)
        {
            // This overload hands all the work to ReportRepayAKindnessClass; SQSFSB calls that
            // class directly rather than going through this method.
            return ReportRepayAKindnessClass.GetJRQYSubmitStatus(ListJRQYSumbited, dtstarttime, dtendtime, dtVATMinTime);
        }

        /// <summary>
        /// 查询webservice记账报表申报记账报表记录
        /// </summary>
        /// <param name="ListJRQYSumbited"></param>
        /// <param name="dtendtime"></param>
        /// <returns></returns>
        public static bool GetJRQYSubmitStatus(List<UC_JRQYCWGYXXFKEntity> ListJRQYSumbited, DateTime dtendtime)
        {
            try
            {

                // Matching uses exact string equality on SSSQZ, so a record counts only when its
                // end date is stored as yyyy-MM-dd. For dtendtime 2024-03-31 the stored value must
                // be "2024-03-31"; "2024/03/31" or a value with a time part is missed. A null
                // ListJRQYSumbited makes Where throw ArgumentNullException.
                var list = ListJRQYSumbited.Where(p => p.SSSQZ == dtendtime.ToString("yyyy-MM-dd")).ToList();
                // Returns true when at least one record ends on dtendtime; record start dates are
                // not checked.
                if (list != null && list.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                throw;
            }

        }
    }
}
