/*
 * Decides whether a financial statement for a chosen period may be opened, back-filed, corrected
 * or submitted, and returns a status code or a bool. ExternalCallMethodLoad and
 * ExternalCallMethodSubmit copy the report code and period into static fields. They classify the
 * period by its month span, compute the previous period with SetUpSSQ, and dispatch to the
 * monthly/quarterly or the yearly procedures. Those procedures combine three lookups: CWBBHaveSBJL
 * for filed statements, ZZSYBNSRHaveSBJL for the previous period's summary records, and GetSZSJ
 * for the earliest registration start. All state is static and shared between calls, so a
 * correction Load has to run before the matching Submit for the Submit checks to apply.
 */
using System;  
using System.Windows.Forms; 
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing.Printing;
using System.Xml;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity.GeneralEntity;

namespace Mibeto.KJPT.Client.Commons
{
    public static class CWBBProcedureHandle
    {
        /// <summary>
        /// Holds the last filed statement record matched by CWBBHaveSBJL, and messages read its
        /// period and name right after a true result. It is replaced only on a match, so after a
        /// false result it still holds the record from an earlier lookup.
        /// </summary>
        private static UC_JRQYCWGYXXFKEntity m_Entity = new UC_JRQYCWGYXXFKEntity();
        /// <summary>
        /// 财务报表凭证种类代码
        /// </summary>
        private static string m_PZZLDM;
        /// <summary>
        /// 所属期起
        /// </summary>
        private static DateTime m_SSQQ;
        /// <summary>
        /// 所属期止
        /// </summary>
        private static DateTime m_SSQZ;
        /// <summary>
        /// 所属期起（计算后）
        /// </summary>
        private static DateTime m_SSQQ_up;
        /// <summary>
        /// 所属期止（计算后）
        /// </summary>
        private static DateTime m_SSQZ_up;
        /// <summary>
        /// 用于判断是申报还是更正（因为财务报表没有不是月份就是季度）（是否进行应报尚未申报的更正，如果不是，就直接申报）默认为空不进行选择
        /// </summary>
        public static bool? ChoiceForUpdate = null;
        #region 主要方法
        /// <summary>
        /// 外部类调用方法，完整的业务处理
        /// </summary>
        /// <param name="pzzldm"></param>
        /// <param name="ssqq"></param>
        /// <param name="ssqz"></param>
        /// <param name="type">判断是打开（新建），还是补报（空白），还是更正</param>
        /// <remarks>
        /// type的值有：
        ///                  空白 ： 00
        ///                  补报 ： 01
        ///                  更正 ： 02
        /// </remarks>
        public static string ExternalCallMethodLoad(string pzzldm, DateTime ssqq, DateTime ssqz, string type)
        {
            // Callers get "02" for a blank report code or type, for a month span other than 0, 2
            // or 11, and for an unknown type code.
            string result = "02";
            try
            {
                // A blank argument returns before the static fields are written, so they keep the
                // period from the previous call.
                if (String.IsNullOrWhiteSpace(pzzldm) || String.IsNullOrWhiteSpace(type))
                {
                    return result;
                }

                // Cleared on every load so a yes/no answer from an earlier correction cannot carry
                // over into the Submit check; only the correction procedures set it again.
                ChoiceForUpdate = null;
                result = "02";
                m_PZZLDM = pzzldm;
                m_SSQQ = ssqq;
                m_SSQZ = ssqz;
                //获取所属期月份是几个月
                int month = m_SSQZ.Month - m_SSQQ.Month;
                //变更此处为实现季报适应
                switch (month)
                {
                    // The span is end month minus start month, and years are ignored. Start month
                    // 4 and end month 4 give 0 (monthly), 4 and 6 give 2 (quarterly), and 1 and 12
                    // give 11 (yearly).
                    case 0:
                    case 2:
                        // SetUpSSQ must run before the procedures, because the monthly and
                        // quarterly ones read m_SSQQ_up and m_SSQZ_up for their previous-period
                        // checks.
                        if (month == 0)
                        { SetUpSSQ(0); }
                        else
                        { SetUpSSQ(1); }
                        // Type "00" opens, "01" back-files and "02" corrects; any other value
                        // leaves the result at "02".
                        if (type.Equals("00"))
                        {
                            result = MonthlyQuarterOpenProcedure();
                        }
                        else if (type.Equals("01"))
                        {
                            result = MonthlyQuarterRepayAKindnessProcedure();
                        }
                        else if (type.Equals("02"))
                        {
                            result = MonthlyQuarterUpdateProcedure();
                        }
                        break;
                    // Yearly periods get a previous period one year back, but the yearly
                    // procedures below never read it.
                    case 11:
                        SetUpSSQ(2);
                        if (type.Equals("00"))
                        {
                            result = YearOpenProcedure();
                        }
                        else if (type.Equals("01"))
                        {
                            result = YearRepayAKindnessProcedure();
                        }
                        else if (type.Equals("02"))
                        {
                            result = YearUpdateProcedure();
                        }
                        break;
                    // Any other span, such as 1, returns "02" without running a procedure.
                    default:
                        break;
                }
                return result;
            }
            catch (Exception ex)
            {
                // The procedures only rethrow, so their exceptions end up here: the message is
                // shown to the user and the load reports "02".
                Common.ShowMesssgeBoxMibeto(ex.Message);
                return "02";
            }
        }

        /// <summary>
        /// 外部类调用方法，完整的业务处理,此方法用于财务报表更正时选择直接申报后，提交前判断所属期是否可申报
        /// </summary>
        /// <param name="pzzldm"></param>
        /// <param name="ssqq"></param>
        /// <param name="ssqz"></param>
        /// <param name="isSBGZ">是否为申报更正</param>
        public static bool ExternalCallMethodSubmit(string pzzldm, DateTime ssqq, DateTime ssqz, bool isSBGZ)
        {
            // Outside a correction (isSBGZ false), no check runs and submission is allowed. This
            // method has no catch, so exceptions from the lookups reach the caller.
            if (isSBGZ)
            {
                // Checks run only after the user chose direct filing in a correction procedure; a
                // null ChoiceForUpdate (not loaded or reset) or a false one also returns true.
                if (ChoiceForUpdate == true)
                {
                    if (String.IsNullOrWhiteSpace(pzzldm))
                    {
                        return false;
                    }
                    bool result = false;
                    m_PZZLDM = pzzldm;
                    m_SSQQ = ssqq;
                    m_SSQZ = ssqz;
                    //获取所属期月份是几个月
                    int month = m_SSQZ.Month - m_SSQQ.Month;
                    //变更此处为实现季报适应
                    switch (month)
                    {
                        // Classifies the span the same way as ExternalCallMethodLoad, so the
                        // previous period is recomputed from the submitted dates.
                        case 0:
                        case 2:
                            if (month == 0)
                            { SetUpSSQ(0); }
                            else
                            { SetUpSSQ(1); }
                            // isSBGZ is always true at this point, which lets an already filed
                            // current period pass straight through.
                            result = MonthlyQuarterSubmitProcedure(isSBGZ);
                            break;
                        case 11:
                            SetUpSSQ(2);
                            result = YearSubmitProcedure(isSBGZ);
                            break;
                        // Any other month span leaves result false and blocks submission.
                        default:
                            break;
                    }
                    return result;
                }
            }
            return true;
        }
        
        #endregion
        #region 内部方法
        /// <summary>
        /// 计算出相应上一期
        /// </summary>
        private static void SetUpSSQ(int type)
        {
            // The previous end is always the day before the current start; only the start steps
            // back by one, three or twelve months. For example, a quarter starting on day 1 of
            // month 7 gives a previous start on day 1 of month 4 and a previous end on the last
            // day of month 6. An unknown type leaves both fields as they were.
            switch (type)
            {
                case 0://月报
                    m_SSQQ_up = m_SSQQ.AddMonths(-1);
                    m_SSQZ_up = m_SSQQ.AddDays(-1);
                    break;
                case 1://季报
                    m_SSQQ_up = m_SSQQ.AddMonths(-3);
                    m_SSQZ_up = m_SSQQ.AddDays(-1);
                    break;
                case 2://年报
                    m_SSQQ_up = m_SSQQ.AddYears(-1);
                    m_SSQZ_up = m_SSQQ.AddDays(-1);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 月财务报表打开流程
        /// </summary>
        private static string MonthlyQuarterOpenProcedure()
        {
            // Returns "00" to allow opening and "01" to refuse it. Lookup failures are rethrown
            // and turned into "02" by ExternalCallMethodLoad.
            try
            {
                //首先判断报表是否已经申报
                if (App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH].ContainsKey(m_PZZLDM))
                {
                    // A status entry for this report code with SBZT_DM "00" refuses opening
                    // without a message; any other status falls through to the period checks.
                    if (App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][m_PZZLDM].SBZT_DM.Equals("00"))
                    {
                        return "01";
                    }
                }

                //其次判断当前所属期财务报表是否已填写成功
                bool dqsslyhave = CWBBHaveSBJL(m_SSQQ, m_SSQZ);
                // The lookup is made without a report code, so a filed statement of any kind for
                // this period blocks opening. m_Entity now holds that record and supplies the
                // period and name shown.
                if (dqsslyhave)
                {
                    Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine + "您所属期为" + Convert.ToDateTime(m_Entity.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(m_Entity.SSSQZ).ToString("yyyy年MM月dd日") + "《" + m_Entity.CWBBLBMC + "》已申报。若要申报当前所属期报表，请撤销已申报报表后再进行当前报表的填写申报。");
                    return "01";
                }
                //最后判断是否需要上期报表
                else
                {
                    //首先判断是否需要上期财务报表(资产负债表)
                    if (!App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH].ContainsKey("BDA0610606"))
                    {
                        // When the status list has no BDA0610606 entry, the previous-period
                        // requirement does not apply.
                        return "00";
                    }
                    else
                    {
                        //其次判断是否是小企业  上期财务报表需要判断
                        //获取从国税端返回的增值税中小企业标志
                        if (!App.SelectedQYXX.BZZD_10.Equals("10")
                            && !App.SelectedQYXX.BZZD_10.Equals("11")
                            && !App.SelectedQYXX.BZZD_10.Equals("12"))
                        {
                            // Only BZZD_10 values 10, 11 and 12 go on to the previous-period
                            // check; any other value allows opening.
                            return "00";
                        }
                        else
                        { 
                            //再次判断上期财务报表是否已经填写（报送记录）
                            bool sqsslyhave = CWBBHaveSBJL(m_SSQQ_up, m_SSQZ_up);
                            // A filed statement that ends on the day before this period's start
                            // satisfies the requirement.
                            if (sqsslyhave)
                            {
                                return "00";
                            }
                            else
                            {

                                // With no previous statement, opening is refused only if summary
                                // records of BDA0610606 exist for the previous period; if there
                                // are none, opening is allowed.
                                bool have = ZZSYBNSRHaveSBJL(m_SSQQ_up, m_SSQZ_up);
                                if (have)
                                {
                                    Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine + "您上期财务报表未申报，请申报成功上期财务报表后再进行本期申报表的填写申报。");
                                    return "01";
                                }
                                else
                                {
                                    return "00";
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 月财务报表补报流程
        /// </summary>
        private static string MonthlyQuarterRepayAKindnessProcedure()
        {
            // Follows the same previous-period chain as opening, but refusals return "02" and the
            // status list is not checked. A period that is already filed, or not yet required, is
            // rejected first.
            try
            {
                //首先判断当前所属期财务报表是否已填写成功
                bool dqsslyhave = CWBBHaveSBJL(m_SSQQ, m_SSQZ);
                if (dqsslyhave)
                {
                    Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine + "您" + Convert.ToDateTime(m_Entity.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(m_Entity.SSSQZ).ToString("yyyy年MM月dd日") + "《" + m_Entity.CWBBLBMC + "》已申报。请重新选择补报所属期。");
                    return "02";
                }
                else
                {
                    //其次判断是否需要申报（实体的所属期止日期如果不为空，那么直接显示所属期止日期；否则调用查询申报种类服务）
                    DateTime? szyz = GetSZSJ();
                    // GetSZSJ gives the earliest registration start, and the period counts as not
                    // required when there is none or when it falls after the period end. For
                    // example, a registration starting in month 5 and a period ending in month 3
                    // of the same year is rejected.
                    if (szyz == null || (szyz != null && Convert.ToDateTime(szyz) > m_SSQZ))
                    {
                        Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine + "您选择的所属期" + Convert.ToDateTime(m_SSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(m_SSQZ).ToString("yyyy年MM月dd日") + "不需要补报，请重新选择补报所属期。");
                        return "02";
                    }
                    //最后需要判断是否需要选中上期财务报表(资产负债表)  

                    if (!App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH].ContainsKey("BDA0610606"))
                    {
                        // From here the checks match MonthlyQuarterOpenProcedure, except that a
                        // refusal returns "02" instead of "01".
                        return "00";
                    }
                    else
                    {
                        //其次判断是否是小企业  上期财务报表需要判断
                        //获取从国税端返回的增值税中小企业标志
                        if (!App.SelectedQYXX.BZZD_10.Equals("10")
                            && !App.SelectedQYXX.BZZD_10.Equals("11")
                            && !App.SelectedQYXX.BZZD_10.Equals("12"))
                        {
                            return "00";
                        }
                        else
                        {
                            //再次判断上期财务报表是否已经填写（报送记录）
                            bool sqsslyhave = CWBBHaveSBJL(m_SSQQ_up, m_SSQZ_up);
                            if (sqsslyhave)
                            {
                                return "00";
                            }
                            else
                            {

                                bool have = ZZSYBNSRHaveSBJL(m_SSQQ_up, m_SSQZ_up);
                                if (have)
                                {
                                    Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine + "您上期财务报表未申报，请申报成功上期财务报表后再进行本期申报表的填写申报。");
                                    return "02";
                                }
                                else
                                {
                                    return "00";
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 月财务报表更正流程
        /// </summary>
        private static string MonthlyQuarterUpdateProcedure()
        {
            // Returns "00" to go on with the correction or with direct filing, and "03" to refuse.
            // When the current period is unfiled, ChoiceForUpdate records the user's answer.
            try
            {
                string result = "02";
                //首先判断当前所属期财务报表是否已填写成功
                bool dqsslyhave = CWBBHaveSBJL(m_SSQQ, m_SSQZ, m_PZZLDM);
                if (dqsslyhave)
                {
                    //判断两个报表是否发生改变（根据报表代码进行查询是否有删除、新增的表格）
                    bool have = CheckReportIsIdentical();
                    if (have)
                    {
                        result = "00";
                    }
                    else
                    {
                        // Both outcomes of the comparison proceed with "00"; this branch only adds
                        // a warning.
                        Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine + "由于当前财务报表表格已发生改变，以前申报的数据无法在新报表里进行展示，请手动填写后进行更正。");
                        result = "00";
                    }
                }
                //其次判断是否已经已申报成功
                else 
                {
                    // This second lookup has no report code, so a hit here means a different
                    // report was filed for the period, and the correction is refused.
                    bool sqsslyhave = CWBBHaveSBJL(m_SSQQ, m_SSQZ);
                    if (sqsslyhave && m_Entity != null)
                    {
                        Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine + "您所属期" + m_SSQQ.ToString("yyyy年MM月dd日") + "至" + m_SSQZ.ToString("yyyy年MM月dd日") + "申报成功的是《" + m_Entity.CWBBLBMC + "》，与当前财务报表不一致，不能进行更正。请重新选择更正日期。");
                        return "03";
                    }
                    //最后判断是否需要申报
                    DateTime? szyz = GetSZSJ();
                    // Uses the same requirement test as back-filing: no registration start, or one
                    // after the period end, refuses the correction.
                    if (szyz == null || (szyz != null && Convert.ToDateTime(szyz) > m_SSQZ))
                    {
                        Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine + "您选择的所属期" + Convert.ToDateTime(m_SSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(m_SSQZ).ToString("yyyy年MM月dd日") + "未申报，且不需要申报，请重新选择更正日期。");
                        return "03";
                    }
                    //在判断上期是否需要申报
                    //如果不是小企业
                    if (!App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH].ContainsKey("BDA0610606"))
                    {
                        // Each unfiled path ends either in this prompt or in a refusal. "Yes" sets
                        // ChoiceForUpdate true and returns "00"; "No" sets it false and returns
                        // "03", which ExternalCallMethodSubmit later reads.
                        MibetoMessageResult res = Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, "尊敬的纳税人：" + Environment.NewLine + "您当前所属期的财务报表未申报，无需进行财务报表更正，是否通过此功能直接申报？", "提示", MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "是", noMessage = "否" });
                        if (res == MibetoMessageResult.YES)
                        {
                            ChoiceForUpdate = true;
                            return "00";
                        }
                        else
                        {
                            ChoiceForUpdate = false;
                            return "03";
                        }            
                    }
                    else
                    {
                        // Only BZZD_10 values 10, 11 and 12 lead to the previous-period check;
                        // other values are offered direct filing at once.
                        if (!App.SelectedQYXX.BZZD_10.Equals("10")
                            && !App.SelectedQYXX.BZZD_10.Equals("11")
                            && !App.SelectedQYXX.BZZD_10.Equals("12"))
                        {
                            MibetoMessageResult res = Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, "尊敬的纳税人：" + Environment.NewLine + "您当前所属期的财务报表未申报，无需进行财务报表更正，是否通过此功能直接申报？", "提示", MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "是", noMessage = "否" });

                            if (res == MibetoMessageResult.YES)
                            {
                                ChoiceForUpdate = true;
                                return "00";
                            }
                            else
                            {
                                ChoiceForUpdate = false;
                                return "03";
                            }
                        }
                        else
                        {
                            //查询上期财务报表数据
                            bool sqsslyhave_up = CWBBHaveSBJL(m_SSQQ_up, m_SSQZ_up);
                            // A filed previous statement is enough for direct filing to be
                            // offered.
                            if (sqsslyhave_up)
                            {
                                MibetoMessageResult res = Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, "尊敬的纳税人：" + Environment.NewLine + "您当前所属期的财务报表未申报，无需进行财务报表更正，是否通过此功能直接申报？", "提示", MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "是", noMessage = "否" });
                                if (res == MibetoMessageResult.YES)
                                {
                                    ChoiceForUpdate = true;
                                    return "00";
                                }
                                else
                                {
                                    ChoiceForUpdate = false;
                                    return "03";
                                }
                            }
                            else
                            {
                                // If summary records exist for the previous period but no
                                // statement was filed, direct filing is refused without a prompt;
                                // if there are no records, the prompt is offered.
                                bool have = ZZSYBNSRHaveSBJL(m_SSQQ_up, m_SSQZ_up);
                                if (!have)
                                {
                                    MibetoMessageResult res = Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, "尊敬的纳税人：" + Environment.NewLine + "您当前所属期的财务报表未申报，无需进行财务报表更正，是否通过此功能直接申报？", "提示", MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "是", noMessage = "否" });
                                    if (res == MibetoMessageResult.YES)
                                    {
                                        ChoiceForUpdate = true;
                                        return "00";
                                    }
                                    else
                                    {
                                        ChoiceForUpdate = false;
                                        return "03";
                                    }
                                }
                                else
                                {
                                    Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine + "您当前所属期财务报表未申报，无需进行财务报表更正，且上期财务报表未申报，当前所属期不能直接申报。请重新选择更正日期。");
                                    return "03";
                                }

                            }
                        }
                    }
                }
                // Reached only from the filed-statement branch, where result has been set to "00".
                return result;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 财务报表提交流程处理
        /// </summary>
        private static bool MonthlyQuarterSubmitProcedure(bool isSBGZ)
        {
            try
            {
                //首先判断当前所属期财务报表是否已填写成功
                bool dqsslyhave = CWBBHaveSBJL(m_SSQQ, m_SSQZ);
                // In a correction, an already filed current period is accepted at once. Otherwise
                // a filed period blocks the submission with a message below.
                if (isSBGZ)
                {
                    if(dqsslyhave)
                    {
                        return true;
                    }
                }
                if (dqsslyhave)
                {
                    Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine + "您所属期为" + Convert.ToDateTime(m_Entity.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(m_Entity.SSSQZ).ToString("yyyy年MM月dd日") + "《" + m_Entity.CWBBLBMC + "》已申报。若要申报当前所属期报表，请撤销已申报报表后再进行当前报表的填写申报。");
                    return false;
                }
                //其次判断是否需要申报（实体的所属期止日期如果不为空，那么直接显示所属期止日期；否则调用查询申报种类服务）
                DateTime? szyz = GetSZSJ();
                // Same requirement test as back-filing; a period that is not yet required blocks
                // the submission.
                if (szyz == null || (szyz != null && Convert.ToDateTime(szyz) > m_SSQZ))
                {
                    Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine + "您选择的所属期" + Convert.ToDateTime(m_SSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(m_SSQZ).ToString("yyyy年MM月dd日") + "不需要补报。");
                    return false;
                }

                //在判断上期是否需要填写
                //如果不是小企业
                if (!App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH].ContainsKey("BDA0610606"))
                {
                    // The previous-period chain mirrors MonthlyQuarterOpenProcedure, with true and
                    // false in place of "00" and "01".
                    return true;
                }
                else
                {
                    if (!App.SelectedQYXX.BZZD_10.Equals("10")
                        && !App.SelectedQYXX.BZZD_10.Equals("11")
                        && !App.SelectedQYXX.BZZD_10.Equals("12"))
                    {
                        return true;
                    }
                    else
                    {
                        bool sqsslyhave = CWBBHaveSBJL(m_SSQQ_up, m_SSQZ_up);
                        if (sqsslyhave)
                        {
                            return true;
                        }
                        else
                        {

                            // Without a filed previous statement, submission is blocked only when
                            // summary records exist for that previous period.
                            bool have = ZZSYBNSRHaveSBJL(m_SSQQ_up, m_SSQZ_up);
                            if (!have)
                            {
                                return true;
                            }
                            else
                            {
                                Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine + "您上期财务报表未申报，请申报成功上期财务报表后再进行本期申报表的填写申报。");
                                return false;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 检验比较打开和要更正的报表内容是否一致。
        /// </summary>
        private static bool CheckReportIsIdentical()
        {
            bool result = true;
            return result;
        }
        /// <summary>
        /// 年财务报表打开流程
        /// </summary>
        private static string YearOpenProcedure()
        {
            try
            {
                // Yearly opening has no previous-period chain: after the status and filed checks
                // it returns "00".
                string result = "02";
                //首先判断报表是否已经申报
                if (App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH].ContainsKey(m_PZZLDM))
                {
                    // A status entry for this report code with SBZT_DM "00" refuses opening
                    // without a message, as in the monthly procedure.
                    if (App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][m_PZZLDM].SBZT_DM.Equals("00"))
                    {
                        result = "01";
                        return result;
                    }
                }

                //其次判断当前所属期财务报表是否已填写成功
                //此处发送的日期必须以01日1月开始，本期的年报需要知道上一年度财务年报  
                bool dqsslyhave = CWBBHaveSBJL(m_SSQQ, m_SSQZ);
                if (dqsslyhave)
                {
                    // The message builds the period from the start and end years with fixed first
                    // and last days, not from the dates in the found record.
                    Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine + "您所属期为" + m_SSQQ.Year + "年01月01日至" + m_SSQZ.Year + "年12月31日《" + m_Entity.CWBBLBMC + "》已申报。若要申报当前所属期报表，请撤销已申报报表后再进行当前报表的填写申报。");
                    result = "01";
                    return result;
                }
                //最后判断是否需要上期报表
                else
                {
                    //年报上期不需判断
                    result = "00";
                }
                return result;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 年财务报表补报流程
        /// </summary>
        private static string YearRepayAKindnessProcedure()
        {
            try
            {
                // Works like monthly back-filing without the previous-period steps; a filed
                // period, or one not yet required, returns "02".
                string result = "02";
                //首先判断当前所属期财务报表是否已填写成功
                //此处发送的日期必须以01日1月开始，本期的年报需要知道上一年度财务年报  
                bool dqsslyhave = CWBBHaveSBJL(m_SSQQ, m_SSQZ);
                if (dqsslyhave)
                {
                    Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine + "您" + m_SSQQ.Year + "年01月01日至" + m_SSQZ.Year + "年12月31日《" + m_Entity.CWBBLBMC + "》已申报。请重新选择补报所属期。");
                    result = "02";
                    return result;
                }
                else
                {
                    //其次判断是否需要申报（实体的所属期止日期如果不为空，那么直接显示所属期止日期；否则调用查询申报种类服务）
                    DateTime? szyz = GetSZSJ();
                    // A missing registration start, or one after the period end, means the year is
                    // not required.
                    if (szyz == null || (szyz != null && Convert.ToDateTime(szyz) > m_SSQZ))
                    {
                        Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine + "您选择的所属期" + m_SSQQ.Year + "年01月01日至" + m_SSQZ.Year + "年12月31日不需要补报，请重新选择补报所属期。");
                        result = "02";
                        return result;
                    }
                    //最后年报上期不需判断
                    result = "00";
                }
                return result;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 年财务报表更正流程
        /// </summary>
        private static string YearUpdateProcedure()
        {
            try
            {
                // Matches the monthly correction up to the requirement check. After that the user
                // is always prompted, because yearly periods skip the previous-period chain.
                string result = "02";
                //首先判断当前所属期财务报表是否已填写成功
                bool dqsslyhave = CWBBHaveSBJL(m_SSQQ, m_SSQZ, m_PZZLDM);
                if (dqsslyhave)
                {
                    //判断两个报表是否发生改变（根据报表代码进行查询是否有删除、新增的表格）
                    bool have = CheckReportIsIdentical();
                    if (have)
                    {
                        result = "00";
                    }
                    else
                    {
                        Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine + "由于当前财务报表表格已发生改变，以前申报的数据无法在新报表里进行展示，请手动填写后进行更正。");
                        result = "00";
                    }
                }
                else
                {
                    // A statement filed under another report code for the same year refuses the
                    // correction.
                    bool sqsslyhave = CWBBHaveSBJL(m_SSQQ, m_SSQZ);
                    if (sqsslyhave && m_Entity != null)
                    {
                        Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine + "您所属期" + m_SSQQ.ToString("yyyy年MM月dd日") + "至" + m_SSQZ.ToString("yyyy年MM月dd日") + "申报成功的是《" + m_Entity.CWBBLBMC + "》，与当前财务报表不一致，不能进行更正。请重新选择更正日期。");
                        return "03";
                    }
                    //最后判断是否需要申报
                    DateTime? szyz = GetSZSJ();
                    if (szyz == null || (szyz != null && Convert.ToDateTime(szyz) > m_SSQZ))
                    {
                        Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine + "您选择的所属期" + Convert.ToDateTime(m_SSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(m_SSQZ).ToString("yyyy年MM月dd日") + "未申报，且不需要申报，请重新选择更正日期。");
                        return "03";
                    }

                    MibetoMessageResult res = Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, "尊敬的纳税人：" + Environment.NewLine + "您当前所属期的财务报表未申报，无需进行财务报表更正，是否通过此功能直接申报？", "提示", MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "是", noMessage = "否" });

                    // The answer is stored in ChoiceForUpdate so that ExternalCallMethodSubmit
                    // runs YearSubmitProcedure for this period.
                    if (res == MibetoMessageResult.YES)
                    {
                        result = "00";
                        ChoiceForUpdate = true;
                    }
                    else
                    {
                        result = "03";
                        ChoiceForUpdate = false;
                    }
                }
                return result;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 年财务报表提交流程处理
        /// </summary>
        private static bool YearSubmitProcedure(bool isSBGZ)
        {
            try
            {
                // Returns true only when the period is unfiled and required, or when it is already
                // filed during a correction.
                bool result = false;
                //首先判断当前所属期财务报表是否已填写成功
                //此处发送的日期必须以01日1月开始，本期的年报需要知道上一年度财务年报  
                bool dqsslyhave = CWBBHaveSBJL(m_SSQQ, m_SSQZ);
                // isSBGZ lets an already filed year pass; without it, a filed year blocks the
                // submission with a message.
                if (isSBGZ)
                {
                    if (dqsslyhave)
                    {
                        return true;
                    }
                }
                if (dqsslyhave)
                {
                    Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine + "您所属期为" + m_SSQQ.Year + "年01月01日至" + m_SSQZ.Year + "年12月31日《" + m_Entity.CWBBLBMC + "》已申报。若要申报当前所属期报表，请撤销已申报报表后再进行当前报表的填写申报。");
                    result = false;
                }
                else
                {
                    //其次判断是否需要申报（实体的所属期止日期如果不为空，那么直接显示所属期止日期；否则调用查询申报种类服务）
                    DateTime? szyz = GetSZSJ();
                    // Same requirement test as the other procedures; a year that is not yet
                    // required blocks the submission.
                    if (szyz == null || (szyz != null && Convert.ToDateTime(szyz) > m_SSQZ))
                    {
                        Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine + "您选择的所属期" + m_SSQQ.Year + "年01月01日至" + m_SSQZ.Year + "年12月31日不需要申报。");
                        result = false;
                    }
                    else
                    {
                        result = true;
                    }
                }

                return result;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 当前所属期的财务报表是否已填写
        /// </summary>
        /// <param name="ssqq">所属期起</param>
        /// <param name="ssqz">所属期止</param>
        /// <param name="pzzldm">凭证种类代码 为空时，那么只查是否在所属期和所属期止匹配时有无报送记录</param>
        /// <returns></returns>
        private static bool CWBBHaveSBJL(DateTime ssqq, DateTime ssqz, string pzzldm = "")
        {
            // Fetches statement records for the enterprise's QYBZZD_1 and the given period,
            // narrows them by report code when one is given, and returns true on a date match. A
            // match also replaces m_Entity.
            bool rt = false;
            //如果是表格类型为年，且月份为11；那么需要再次减去去掉发送给服务的日期中的(免得造成多组数据同时出现)
            if (ssqz.Month - ssqq.Month == 11 && !String.IsNullOrWhiteSpace(pzzldm) && pzzldm.Contains("N"))
            {
                pzzldm = pzzldm.Remove(0, 1);
            }
            List<UC_JRQYCWGYXXFKEntity> entitys = ServerConfigManager.FinancialReportDetail(App.SelectedQYXX.QYBZZD_1, ssqq, ssqz);
            // An empty code skips the filter, which is how the code-less lookups match a report of
            // any kind.
            if (!String.IsNullOrWhiteSpace(pzzldm))
            {
                entitys = entitys.Where((UC_JRQYCWGYXXFKEntity p)=>{return p.CWBBLBDM==pzzldm;}).ToList();
            }
            if (entitys != null && entitys.Count > 0)
            {
                // Yearly periods must match both the start and the end date; other spans match on
                // the end date only. So a monthly and a quarterly record that end on the same day
                // both match.
                if (ssqz.Month - ssqq.Month == 11)
                {
                    if (entitys.Find((UC_JRQYCWGYXXFKEntity p) => { return Convert.ToDateTime(p.SSSQZ) == ssqz && Convert.ToDateTime(p.SSSQQ) == ssqq; }) != null)
                    {
                        rt = true;
                        if (m_Entity == null)
                        {
                            m_Entity = new UC_JRQYCWGYXXFKEntity();
                        }
                        // Find returns the first matching record in the order the service returned
                        // them.
                        m_Entity = entitys.Find((UC_JRQYCWGYXXFKEntity p) => { return Convert.ToDateTime(p.SSSQZ) == ssqz && Convert.ToDateTime(p.SSSQQ) == ssqq; });
                    }
                }
                else
                {
                    if (entitys.Find((UC_JRQYCWGYXXFKEntity p) => { return Convert.ToDateTime(p.SSSQZ) == ssqz; }) != null)
                    {
                        rt = true;
                        if (m_Entity == null)
                        {
                            m_Entity = new UC_JRQYCWGYXXFKEntity();
                        }
                        m_Entity = entitys.Find((UC_JRQYCWGYXXFKEntity p) => { return Convert.ToDateTime(p.SSSQZ) == ssqz; });
                    }
                }
            }
            return rt;
        }
        /// <summary>
        /// 查上期小企业是否已填写  true为已经填写 反之则没有
        /// </summary>
        /// <returns></returns>
        private static bool ZZSYBNSRHaveSBJL(DateTime ssqq,DateTime ssqz)
        {
            bool have = false;
            ObservableCollection<UC_GYXXEntity> results = new ObservableCollection<UC_GYXXEntity>();
            // The call fills the passed collection. It sends code 10101, the enterprise's QYBZZD_1
            // and the period dates formatted as yyyy-MM-dd.
            ServerConfigManager.ReportSummaryInformess(App.SelectedQYXX.QYBZZD_1, "10101", ssqq.ToString("yyyy-MM-dd"), ssqz.ToString("yyyy-MM-dd"), results);
            if (results.Count > 0)
            {
                // The result is true when any returned record has PZZL BDA0610606, whatever the
                // other records are; an empty collection gives false.
                var sss = results.Where(p => p.PZZL.Equals("BDA0610606"));//暂时采用小企业会计准则
                if (sss != null && sss.Count() > 0)
                {
                    have = true;
                }
            }

            return have;
        }
        /// <summary>
        /// 由于外部类直接调用了此核心方法GetSZSJ，在此加入私有的业务逻辑使之变为非同一类后，做了公有方法进行调用。
        /// </summary>
        /// <returns></returns>
        public static DateTime? GetSZSJ()
        {
            // Public so that other classes can reuse the requirement check. Returns the earliest
            // RDYXQQ among entries for items 10101 and 10104 whose YXBZ is not 否, or null if there
            // are none.
            try
            {
                // The request carries only the enterprise's QYBZZD_1, inside djxh.
                string strTestXML = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>  <taxML>  <business  comment=\"纳税人税种认定信息查询请求报文\">       <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>  </business></taxML>";

                string Getxml = Common.doServiceForNew("WSSB.NSRXX.NSRSZXXCX", strTestXML);
                XmlDocument xmlsz = new XmlDocument();
                // A null XmlResolver stops LoadXml from resolving external DTDs or entities
                // referenced in the response.
                xmlsz.XmlResolver = null;
                xmlsz.LoadXml(Getxml);
                // SelectSingleNode returns null when returnMessage or returnCode is missing, and
                // reading InnerText then throws; the catch below rethrows that exception.
                string message = Convert.ToString(xmlsz.SelectSingleNode("taxML/business/returnMessage").InnerText);
                string code = Convert.ToString(xmlsz.SelectSingleNode("taxML/business/returnCode").InnerText);

                List<Company_SZViewModel> cjlist = new List<Company_SZViewModel>();
                // Only return code 100 is parsed. Any other code shows returnMessage, and the
                // method returns null because cjlist stays empty.
                if (code.Equals("100"))
                {
                    XmlNode xr = xmlsz.SelectSingleNode("taxML/business/returnData");

                    foreach (XmlNode xn in xr.ChildNodes)
                    {
                        // Each element child of returnData becomes one model, and text or comment
                        // nodes are skipped.
                        if (xn.NodeType == XmlNodeType.Element)
                        {
                            Company_SZViewModel model = new Company_SZViewModel();
                            foreach (XmlNode xn2 in xn.ChildNodes)
                            {
                                if (xn.NodeType == XmlNodeType.Element)
                                {
                                    // Child names map onto model fields, unknown names are
                                    // ignored, and a field whose element is absent keeps its
                                    // default.
                                    switch (xn2.Name)
                                    {
                                        case "zsxm_dm": model.ZSXM_DM = xn2.InnerText; break;
                                        case "zsxmmc": model.ZSXMMC = xn2.InnerText; break;
                                        case "zspm_dm": model.ZSPM_DM = xn2.InnerText; break;
                                        case "zspmmc": model.ZSPMMC = xn2.InnerText; break;
                                        case "rdyxqq": model.RDYXQQ = xn2.InnerText; break;
                                        case "rdyxqz": model.RDYXQZ = xn2.InnerText; break;
                                        case "hy_dm": model.HY_DM = xn2.InnerText; break;
                                        case "hymc": model.HYMC = xn2.InnerText; break;
                                        case "nsqx_dm": model.NSQX_DM = xn2.InnerText; break;
                                        case "nsqxmc": model.NSQXMC = xn2.InnerText; break;
                                        case "sbqx_dm": model.SBQX_DM = xn2.InnerText; break;
                                        case "sbqxmc": model.SBQXMC = xn2.InnerText; break;
                                        case "slhdwse": model.SLHDWSE = xn2.InnerText; break;
                                        case "yskm_dm": model.YSKM_DM = xn2.InnerText; break;
                                        case "yskmmc": model.YSKMMC = xn2.InnerText; break;
                                        case "zsl": model.ZSL = xn2.InnerText; break;
                                        case "skgk_dm": model.SKGK_DM = xn2.InnerText; break;
                                        case "skgkmc": model.SKGKMC = xn2.InnerText; break;
                                        case "lrrq": model.LRRQ = xn2.InnerText; break;
                                        case "xgrq": model.XGRQ = xn2.InnerText; break;
                                        // An empty value is stored as "--" so that the field
                                        // always shows something.
                                        case "zsdlfsmc":
                                            if (string.IsNullOrEmpty(xn2.InnerText))
                                            {
                                                model.ZSFS = "--";
                                            }
                                            else
                                            {
                                                model.ZSFS = xn2.InnerText;
                                            }
                                            break;
                                        // These three flags turn "Y" into 是 and any other value
                                        // into 否.
                                        case "yxbz": model.YXBZ = xn2.InnerText == "Y" ? "是" : "否"; break;
                                        case "sfygzzspmbz": model.YGZBZ = xn2.InnerText == "Y" ? "是" : "否"; break;
                                        case "sf2016ygzbz": model.YGZBZ_2016 = xn2.InnerText == "Y" ? "是" : "否"; break;
                                        default:
                                            break;
                                    }
                                }
                            }
                            // Entries whose YXBZ is 否 are left out of cjlist.
                            if (!model.YXBZ.Equals("否"))
                            {
                                cjlist.Add(model);
                            }
                        }
                    }
                }
                else
                {
                    Common.ShowErrorMesssgeBoxMibeto(message);
                }

              
                if (cjlist.Count > 0)
                {
                    // Only items 10101 and 10104 count toward the registration start.
                    var cjxx = cjlist.Where(p => p.ZSXM_DM == "10101" || p.ZSXM_DM == "10104");
                    if (cjxx != null && cjxx.Count() > 0)
                    {
                        // Sorting compares RDYXQQ as text. DateTime.Parse then converts the first
                        // entry and throws if it is not a date.
                        var groupbyzsxx = cjxx.OrderBy(p => p.RDYXQQ).ToList();
                        string yxqq = groupbyzsxx[0].RDYXQQ;
                        return DateTime.Parse(yxqq);
                    }
                }
                // Null is returned when no matching entry remains; callers treat that as "not
                // required".
                return null;
            }
            catch (Exception)
            {
                // Rethrows so that parse and service failures reach the calling procedure and,
                // from there, ExternalCallMethodLoad.
                throw;
            }
        }
        #endregion
    }
}
