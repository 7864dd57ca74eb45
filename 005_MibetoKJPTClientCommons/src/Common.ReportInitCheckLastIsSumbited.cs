using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class Common
    {
        /// <summary>
        /// 初始化检查：检查最后一次提交是否成功，且所属期止等于最后一次提交的所属期止；是则提示该所属期已申报并返回 false
        /// </summary>
        /// <param name="SSKSRQ">所属期起</param>
        /// <param name="SSJSRQ">所属期止</param>
        /// <param name="listSBJL">该报表的申报记录；为 null 时按当前企业与报表名称查询本系统的申报记录（SB_SBJLB），没有报表名称或申报状态中没有该名称的报表时不检查</param>
        /// <param name="reportName">报表名称（申报状态中的 CWBBLB_MC）</param>
        public static bool ReportInitCheckLastIsSumbited(DateTime SSKSRQ, DateTime SSJSRQ, List<SB_SBJLBEntity> listSBJL, string reportName)
        {
            return ReportInitCheckLastIsSumbitedNEW(SSKSRQ, SSJSRQ, listSBJL, reportName, false);
        }

        /// <summary>
        /// 报送前检查，同 ReportInitCheckLastIsSumbited；更正申报（isCorrection）时反之：该所属期须已申报成功，否则提示并返回 false
        /// </summary>
        public static bool ReportInitCheckLastIsSumbitedNEW(DateTime SSKSRQ, DateTime SSJSRQ, List<SB_SBJLBEntity> listSBJL, string reportName, bool isCorrection)
        {
            if (listSBJL == null)
            {
                string PZZLDM = null;
                if (!string.IsNullOrEmpty(reportName) && App.EnterpriseReportStatusList != null && App.SelectedQYXX != null && App.EnterpriseReportStatusList.ContainsKey(App.SelectedQYXX.QYSH))
                {
                    PZZLDM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH].Where(p => p.Value.CWBBLB_MC == reportName).Select(p => p.Key).FirstOrDefault();
                }
                if (PZZLDM == null)
                {
                    return true;
                }
                listSBJL = ServerConfigManager.ScreenSB_SBJLB(new SB_SBJLBEntity { NSRSBH = App.SelectedQYXX.QYSH, PZZLDM = PZZLDM });
            }
            bool submitted = IsLastSumbitedForPeriod(listSBJL, SSJSRQ);
            if (submitted && !isCorrection)
            {
                ShowMesssgeBoxMibeto(reportName + "：所属期" + SSKSRQ.ToString("yyyy-MM-dd") + "至" + SSJSRQ.ToString("yyyy-MM-dd") + "已申报成功，不能重复申报");
                return false;
            }
            if (!submitted && isCorrection)
            {
                ShowMesssgeBoxMibeto(reportName + "：所属期" + SSKSRQ.ToString("yyyy-MM-dd") + "至" + SSJSRQ.ToString("yyyy-MM-dd") + "尚未申报成功，不能更正");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 申报记录中所属期止为 SSJSRQ 的最后一次提交（保存时间最晚）是否申报成功（SBZT 为 2）
        /// </summary>
        public static bool IsLastSumbitedForPeriod(List<SB_SBJLBEntity> listSBJL, DateTime SSJSRQ)
        {
            if (listSBJL == null)
            {
                return false;
            }
            SB_SBJLBEntity last = listSBJL.Where(p => p.SSSQZ != null && p.SSSQZ.Value.Date == SSJSRQ.Date)
                                          .OrderBy(p => p.BCSJ ?? DateTime.MinValue).LastOrDefault();
            return last != null && last.SBZT == 2;
        }
    }
}
