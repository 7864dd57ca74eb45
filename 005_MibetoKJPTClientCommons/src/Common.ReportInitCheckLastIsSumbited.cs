/*
 * Decides whether a report may be opened or sent by checking the previous period's filing in this
 * system. The plain entry point forwards to the NEW one with isCorrection false. The NEW one
 * returns true at once for corrections. Otherwise it takes the caller's records, or queries
 * SB_SBJLB for the selected enterprise and the form's PZZLDM, looking that code up in
 * App.EnterpriseReportStatusList by report name when it is not passed. It returns false, after a
 * message, only when a previous-period record is found whose SBZT is not 2.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class Common
    {
        /// <summary>
        /// 初始化检查（提示用户上期是否申报）：上期（所属期止为本期所属期起的前一天，所属期起为本期所属期起减去本期的月数，见 ReportRepayAKindnessClass.LastSumbitForLastPeriod）在本系统有申报记录，而最后一次提交未申报成功时，
        /// 提示上期未申报并返回 false；上期没有申报记录时不检查
        /// </summary>
        /// <param name="SSKSRQ">所属期起</param>
        /// <param name="SSJSRQ">所属期止</param>
        /// <param name="listSBJL">该报表的申报记录；为 null 时按当前企业与凭证种类代码查询本系统的申报记录（SB_SBJLB），没有代码时不检查</param>
        /// <param name="reportName">报表名称（申报状态中的 CWBBLB_MC）</param>
        /// <param name="PZZLDM">凭证种类代码；未给出时取申报状态中第一个名称为 reportName 的报表的代码</param>
        public static bool ReportInitCheckLastIsSumbited(DateTime SSKSRQ, DateTime SSJSRQ, List<SB_SBJLBEntity> listSBJL, string reportName, string PZZLDM = null)
        {
            // Passing false for isCorrection means the initial check always runs the
            // previous-period test.
            return ReportInitCheckLastIsSumbitedNEW(SSKSRQ, SSJSRQ, listSBJL, reportName, false, PZZLDM);
        }

        /// <summary>
        /// 报送前检查，同 ReportInitCheckLastIsSumbited；更正申报（isCorrection）时不检查：可否更正已由 CWBBProcedureHandle 按税局的已申报清单判定
        /// </summary>
        public static bool ReportInitCheckLastIsSumbitedNEW(DateTime SSKSRQ, DateTime SSJSRQ, List<SB_SBJLBEntity> listSBJL, string reportName, bool isCorrection, string PZZLDM = null)
        {
            if (isCorrection)
            {
                return true;
            }
            if (listSBJL == null)
            {
                // The lookup runs only when no code was passed and the report name, the status
                // list, the selected enterprise and that enterprise's entry are all present.
                if (PZZLDM == null && !string.IsNullOrEmpty(reportName) && App.EnterpriseReportStatusList != null && App.SelectedQYXX != null && App.EnterpriseReportStatusList.ContainsKey(App.SelectedQYXX.QYSH))
                {
                    // Only the first key whose status has CWBBLB_MC equal to reportName is taken;
                    // if none matches, PZZLDM stays null and the method returns true below without
                    // querying.
                    PZZLDM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH].Where(p => p.Value.CWBBLB_MC == reportName).Select(p => p.Key).FirstOrDefault();
                }
                if (PZZLDM == null)
                {
                    return true;
                }
                // This query reads App.SelectedQYXX even when the caller supplied PZZLDM, because
                // its QYSH is the NSRSBH filter, so a selected enterprise must be set.
                listSBJL = ServerConfigManager.ScreenSB_SBJLB(new SB_SBJLBEntity { NSRSBH = App.SelectedQYXX.QYSH, PZZLDM = PZZLDM });
            }
            // The previous-period record is picked from the list by LastSumbitForLastPeriod from
            // this period's start and end.
            SB_SBJLBEntity last = ReportRepayAKindnessClass.LastSumbitForLastPeriod(listSBJL, SSKSRQ, SSJSRQ);
            // Only SBZT 2 counts as filed: a found record with any other status, for example 1,
            // blocks the report, and no record at all lets it pass.
            if (last != null && last.SBZT != 2)
            {
                // The date in the message is the day before SSKSRQ, that is, the previous period's
                // end, written as yyyy-MM-dd.
                ShowMesssgeBoxMibeto(reportName + "：上期（所属期止" + SSKSRQ.AddDays(-1).ToString("yyyy-MM-dd") + "）尚未申报成功");
                return false;
            }
            return true;
        }
    }
}
