/*
 * Validates a tax declaration's filled-in report grids before submission, one method per
 * declaration type, each taking the grids keyed by report name. The income-tax methods return the
 * first failing rule's message text, or "100" when nothing fails, and show that message in a
 * dialog only when asked. The VAT method compares two declared totals with sums of invoice data
 * held in ReportInitClass.vatBasicDataEntity, allowing 0.99 either way and letting the user accept
 * a shortfall. The general-enterprise method checks balance-sheet and income-statement columns for
 * all-zero data and for matching opening and closing totals. Both bool methods return false on the
 * first failure.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Diagnostics;
using Mibeto.KJPT.ClientEntity;


namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportVerificationClass
    {
        #region 申报所得税报表校验
        /// <summary>
        /// Returns the first failing rule's message, or "100" when no rule fails. That also happens
        /// when "B100000" is absent or App.EnterpriseReportStatusList is null. isShowMessageBox
        /// only decides whether the dialog is shown, so a silent caller still gets the same text
        /// back.
        /// </summary>
        private static string SDSBYJBVerification(Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports, string PZZLDM, bool isShowMessageBox = true)
        {
            try
            {
                // The three sub-grids are read only inside this branch. With "B100000" present, a
                // missing "B100000_1", "B100000_2" or "B100000_3" key throws KeyNotFoundException,
                // and the catch below passes it on.
                if (dicReports.ContainsKey("B100000"))
                {
                    var gridB100000 = dicReports["B100000"];
                    var gridB100000_1 = dicReports["B100000_1"];
                    var gridB100000_2 = dicReports["B100000_2"];
                    var gridB100000_3 = dicReports["B100000_3"];

                    // With no status list loaded, no period is known, so every rule below is
                    // skipped and "100" is returned.
                    if (App.EnterpriseReportStatusList != null)
                    {
                        //ReportStatusEntity 报表状态实体; 如果（年度-季度）等于11月那么就是12月份申报            
                        var detailData = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM];
                        // The period bounds come from the status entry keyed by the selected
                        // enterprise's QYSH and then by PZZLDM. Convert.ToDateTime turns a null
                        // value into DateTime.MinValue, whose month is 1.
                        var SBSSQZ = Convert.ToDateTime(detailData.SBSSQZ);//申报起始时间
                        var SBSSQQ = Convert.ToDateTime(detailData.SBSSQQ);//申报结束时间
                        //相差月份 
                        int monthSpace = SBSSQZ.Month - SBSSQQ.Month;

                        // The first rule set applies when check box "2","0" or "3","0" on B100000
                        // is ticked. monthSpace is the month of SBSSQZ minus the month of SBSSQQ,
                        // for example 12 − 1 = 11.
                        if ((gridB100000.GetCheckBox("2", "0").IsChecked == true)
                            || (gridB100000.GetCheckBox("3", "0").IsChecked == true))
                        {
                            // Within one year, the only month pair that gives 11 is SBSSQZ in
                            // December with SBSSQQ in January. Any other pair, such as 12 − 10 =
                            // 2, skips these checks.
                            if (monthSpace == 11)
                            {
                                // The order of the checks matters. The industry choice is checked
                                // first, then a staff count of zero or less, then an empty staff count,
                                // then an empty asset total, then an asset total of zero or less.
                                // The first one that fails decides the message.
                                if ((gridB100000_3.GetCheckBox("6", "0").IsChecked != true)
                                    && (gridB100000_3.GetCheckBox("7", "0").IsChecked != true))
                                {
                                    // The dialog text, title and code match the string returned on
                                    // the next line, so the caller sees the same wording whether
                                    // or not the box is shown.
                                    if (isShowMessageBox)
                                    {
                                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, "当核定征收方式为“核定应税所得率（能核算收入总额的）”或“核定应税所得率（能核算成本费用总额的）”时，年度申报时,“国家限制或禁止行业”必选", "校验错误", MibetoMessageButtonType.OK, "0764245768");
                                    }
                                    return "当核定征收方式为“核定应税所得率（能核算收入总额的）”或“核定应税所得率（能核算成本费用总额的）”时，年度申报时,“国家限制或禁止行业”必选";
                                }
                                else if (!string.IsNullOrEmpty(gridB100000_3.DataSource[1].L3) && StrToDoubleTableValue(gridB100000_3.DataSource[1].L3) <= 0)
                                {
                                    if (isShowMessageBox)
                                    {
                                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, "当核定征收方式为“核定应税所得率（能核算收入总额的）”或“核定应税所得率（能核算成本费用总额的）”时，年度申报时“从业人数”必填，且数据为大于0的整数", "校验错误", MibetoMessageButtonType.OK, "0764245628");
                                    }
                                    // A staff count that is present but zero or negative gives the
                                    // same text as a missing one. Checking the non-empty case
                                    // first means StrToDoubleTableValue is only given a non-empty
                                    // L3 here.
                                    return "当核定征收方式为“核定应税所得率（能核算收入总额的）”或“核定应税所得率（能核算成本费用总额的）”时，年度申报时“从业人数”必填，且数据为大于0的整数";
                                }
                                else if (string.IsNullOrEmpty(gridB100000_3.DataSource[1].L3))
                                {
                                    if (isShowMessageBox)
                                    {
                                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, "当核定征收方式为“核定应税所得率（能核算收入总额的）”或“核定应税所得率（能核算成本费用总额的）”时，年度申报时“从业人数”必填，且数据为大于0的整数", "校验错误", MibetoMessageButtonType.OK, "0764245628");
                                    }
                                    // This is reached only when L3 is empty. Empty and
                                    // non-positive staff counts are kept as separate branches, but
                                    // both return this same message.
                                    return "当核定征收方式为“核定应税所得率（能核算收入总额的）”或“核定应税所得率（能核算成本费用总额的）”时，年度申报时“从业人数”必填，且数据为大于0的整数";

                                }
                                else if (string.IsNullOrEmpty(gridB100000_3.DataSource[1].L5))
                                {
                                    if (isShowMessageBox)
                                    {
                                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, "当核定征收方式为“核定应税所得率（能核算收入总额的）”或“核定应税所得率（能核算成本费用总额的）”时，年度申报时“资产总额（万元）”必填，且资产总额（万元）应＞0", "校验错误", MibetoMessageButtonType.OK, "0764245628");
                                    }
                                    // An empty asset total (L5 of row 1 on B100000_3) is caught
                                    // before the numeric test, so the next branch parses only
                                    // non-empty text.
                                    return "当核定征收方式为“核定应税所得率（能核算收入总额的）”或“核定应税所得率（能核算成本费用总额的）”时，年度申报时“资产总额（万元）”必填，且资产总额（万元）应＞0";
                                }
                                else if (StrToDoubleTableValue(gridB100000_3.DataSource[1].L5) <= 0)
                                {
                                    if (isShowMessageBox)
                                    {
                                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, "当核定征收方式为“核定应税所得率（能核算收入总额的）”或“核定应税所得率（能核算成本费用总额的）”时，年度申报时“资产总额（万元）”必填，且资产总额（万元）应＞0", "校验错误", MibetoMessageButtonType.OK, "0764245628");
                                    }
                                    // When all five checks in this group pass, control falls
                                    // through to the second rule set instead of returning. A
                                    // declaration can therefore pass here and still fail below.
                                    return "当核定征收方式为“核定应税所得率（能核算收入总额的）”或“核定应税所得率（能核算成本费用总额的）”时，年度申报时“资产总额（万元）”必填，且资产总额（万元）应＞0";
                                }
                            }
                        }
                        // The second rule set applies when check box "2","1" is ticked and SBSSQZ
                        // falls in December, whatever monthSpace is. If both "2","0" and "2","1"
                        // are ticked in a January–December period, both sets run in turn.
                        if ((gridB100000.GetCheckBox("2", "1").IsChecked == true) && SBSSQZ.Month == 12)
                        {
                            // This repeats the first set's order and fields: industry choice,
                            // non-positive staff count, empty staff count, empty asset total, then
                            // non-positive asset total. Only the message wording differs.
                            if ((gridB100000_3.GetCheckBox("6", "0").IsChecked != true)
                                    && (gridB100000_3.GetCheckBox("7", "0").IsChecked != true))
                            {
                                if (isShowMessageBox)
                                {
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, "当核定征收方式为“核定应纳所得税额”，报表所属期未第四季度季报或第12月月报时,“国家限制或禁止行业”必选", "校验错误", MibetoMessageButtonType.OK, "0764245628");
                                }
                                return "当核定征收方式为“核定应纳所得税额”，报表所属期未第四季度季报或第12月月报时,“国家限制或禁止行业”必选";
                            }
                            else if (!string.IsNullOrEmpty(gridB100000_3.DataSource[1].L3) && StrToDoubleTableValue(gridB100000_3.DataSource[1].L3) <= 0)
                            {
                                if (isShowMessageBox)
                                {
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, "当核定征收方式为“核定应纳所得税额”，报表所属期未第四季度季报或第12月月报时,“从业人数”必填，且数据为大于0的整数", "校验错误", MibetoMessageButtonType.OK, "0764245628");
                                }
                                return "当核定征收方式为“核定应纳所得税额”，报表所属期未第四季度季报或第12月月报时,“从业人数”必填，且数据为大于0的整数";
                            }
                            else if (string.IsNullOrEmpty(gridB100000_3.DataSource[1].L3))
                            {
                                if (isShowMessageBox)
                                {
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, "当核定征收方式为“核定应纳所得税额”，报表所属期未第四季度季报或第12月月报时,“从业人数”必填，且数据为大于0的整数", "校验错误", MibetoMessageButtonType.OK, "0764245628");
                                }
                                return "当核定征收方式为“核定应纳所得税额”，报表所属期未第四季度季报或第12月月报时,“从业人数”必填，且数据为大于0的整数";

                            }
                            else if (string.IsNullOrEmpty(gridB100000_3.DataSource[1].L5))
                            {
                                if (isShowMessageBox)
                                {
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, "当核定征收方式为“核定应纳所得税额”，报表所属期未第四季度季报或第12月月报时,“资产总额（万元）”必填，且资产总额（万元）应＞0", "校验错误", MibetoMessageButtonType.OK, "0764245628");
                                }

                                // As in the first set, empty and non-positive asset totals give
                                // identical text, and the empty test runs first.
                                return "当核定征收方式为“核定应纳所得税额”，报表所属期未第四季度季报或第12月月报时,“资产总额（万元）”必填，且资产总额（万元）应＞0";
                            }
                            else if (StrToDoubleTableValue(gridB100000_3.DataSource[1].L5) <= 0)
                            {
                                if (isShowMessageBox)
                                {
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, "当核定征收方式为“核定应纳所得税额”，报表所属期未第四季度季报或第12月月报时,“资产总额（万元）”必填，且资产总额（万元）应＞0", "校验错误", MibetoMessageButtonType.OK, "0764245628");
                                }
                                return "当核定征收方式为“核定应纳所得税额”，报表所属期未第四季度季报或第12月月报时,“资产总额（万元）”必填，且资产总额（万元）应＞0";
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a failed key lookup or date conversion, reaches the
                // caller.
                throw ex;
            }
            // "100" is the only return value that is not a message, and it marks success.
            return "100";
        }
        #endregion

        #region 申报2019所得税报表校验
        /// <summary>
        /// Reads "B100000" and, when it is present, the "B100000_1" and "B100000_2019_2" grids. A
        /// missing sub-grid key throws. Otherwise the method returns "100".
        /// </summary>
        private static string SDSBYJBVerification_2019(Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports, string PZZLDM, bool isShowMessageBox = true)
        {
            try
            {
                if (dicReports.ContainsKey("B100000"))
                {
                    var gridB100000 = dicReports["B100000"];
                    var gridB100000_1 = dicReports["B100000_1"];
                    var gridB100000_2 = dicReports["B100000_2019_2"];
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return "100";
        }
        #endregion

        #region 增值税一般人申报校验
        /// <returns>true：通过  false：未通过</returns>
        private static bool ZZS_Verification(Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports)
        {
            // This fixed text replaces the looked-up message in the shortfall prompts below, but
            // only when the process checks there match.
            const string yzqyMsg = "系统检测到您企业当期有进项数据，不能自动零申报，请自行进行申报！";
            try
            {
                // Without the "附表二" grid no comparison is made and the method returns true.
                if (dicReports.ContainsKey("附表二"))
                {
                    var gridFB2 = dicReports["附表二"];
                    var retcode = true;
                    //增值税一般纳税人企业申报表（适用于增值税一般纳税人）附列资料二
                    var l39 = gridFB2.DataSource[1].L4;//销售服务、无形资产、不动产销项(应纳)数额
                    // Both declared figures come from row 1 of the grid. L4 is held in l39 and L5
                    // in l40.
                    var l40 = gridFB2.DataSource[1].L5;//销售服务、无形资产、不动产销项(应纳)税额                        
                    if (l39 == "")
                    {
                        l39 = "0.00";
                    }
                    if (l40 == "")
                    {
                        l40 = "0.00";
                    }

                    // je is the sum of the three invoice amounts and se the sum of their three
                    // taxes. Both are compared with the declared figures to within 0.99.
                    var je = ReportInitClass.vatBasicDataEntity.ZZSZYFP_JE
                            + ReportInitClass.vatBasicDataEntity.JDCZYFP_JE
                        + ReportInitClass.vatBasicDataEntity.HYZYFP_JE;
                    var se = ReportInitClass.vatBasicDataEntity.ZZSZYFP_SE
                            + ReportInitClass.vatBasicDataEntity.JDCZYFP_SE
                        + ReportInitClass.vatBasicDataEntity.HYZYFP_SE;
                    //要求与【开票金额 * 税率】统计合计金额相等
                    if (Convert.ToDouble(l39) < Math.Round(je - 0.99, 2))
                    {
                        // The declared amount is lower than je by more than 0.99. For example,
                        // with je = 1000.00, any l39 below 999.01 lands here, above 1000.99 goes
                        // to the hard error, and anything between passes silently.
                        var nmzhls = Common.NewMessageShow("11021116", new object[] { l39, je.ToString() });
                        var curProcess = Process.GetCurrentProcess();
                        // With retcode still true, this holds when Common.GetCurrentProcess() is
                        // true or the process is named "Orange" or "Orange.vshost". The inner test
                        // then narrows the text swap to the background server or Orange processes.
                        if (Common.GetCurrentProcess() || (curProcess.ProcessName == "Orange" || curProcess.ProcessName == "Orange.vshost") && retcode != false)
                        {
                            if (curProcess.ProcessName == "Mibeto.OSSP.ServerByBackGround.vshost" ||
                                curProcess.ProcessName == "Mibeto.OSSP.ServerByBackGround" ||
                                ((curProcess.ProcessName == "Orange" || curProcess.ProcessName == "Orange.vshost") && retcode != false))
                            {
                                nmzhls.XXNR = yzqyMsg;
                            }
                        }
                        // A shortfall is only a warning. Choosing No returns false, while Yes
                        // carries on to the tax comparison.
                        var result2 = Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, nmzhls.XXNR, "提示", MibetoMessageButtonType.YesAndNO, new ButtonMessage()
                        {
                            yesMessage = "确定",
                            noMessage = "取消"
                        }, nmzhls.XXBM);
                        if (result2 == MibetoMessageResult.NO)
                        {
                            return false;
                        }

                    }
                    else if (Convert.ToDouble(l39) > Math.Round(je + 0.99, 2))
                    {
                        // An excess of more than 0.99 cannot be overridden: the OK-only dialog is
                        // shown and false is returned.
                        var nmxtts_se = Common.NewMessageShow("11021117", new object[] { l39, je.ToString() });
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, nmxtts_se.XXNR, "校验错误", MibetoMessageButtonType.OK, nmxtts_se.XXDM);
                        return false;
                    }

                    // A declared tax equal to se rounded to two places skips both branches. A
                    // difference of up to 0.99 either way also passes without any message.
                    if (Convert.ToDouble(l40) != Math.Round(se, 2))
                    {
                        // This is the same shortfall warning as for the amount, using message
                        // "11021118" and the same process-dependent text swap.
                        if (Convert.ToDouble(l40) < Math.Round(se - 0.99, 2))
                        {
                            var nmzhls = Common.NewMessageShow("11021118", new object[] { l40, se.ToString() });
                            var curProcess = Process.GetCurrentProcess();
                            if (Common.GetCurrentProcess() || (curProcess.ProcessName == "Orange" || curProcess.ProcessName == "Orange.vshost") && retcode != false)
                            {
                                if (curProcess.ProcessName == "Mibeto.OSSP.ServerByBackGround.vshost" ||
                                curProcess.ProcessName == "Mibeto.OSSP.ServerByBackGround" ||
                                ((curProcess.ProcessName == "Orange" || curProcess.ProcessName == "Orange.vshost") && retcode != false))
                                {
                                    nmzhls.XXNR = yzqyMsg;
                                }
                            }
                            var result2 = Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, nmzhls.XXNR, "提示", MibetoMessageButtonType.YesAndNO, new ButtonMessage()
                            {
                                yesMessage = "确定",
                                noMessage = "取消"
                            }, nmzhls.XXBM);
                            if (result2 == MibetoMessageResult.NO)
                            {
                                return false;
                            }
                        }
                        else if (Convert.ToDouble(l40) > Math.Round(se + 0.99, 2))
                        {
                            // A tax excess of more than 0.99 is a hard failure with message
                            // "11021119".
                            var nmxtts_se = Common.NewMessageShow("11021119", new object[] { l40, se.ToString() });
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, nmxtts_se.XXNR, "校验错误", MibetoMessageButtonType.OK, nmxtts_se.XXDM);
                            return false;
                        }
                    }
                }
                // Reached when "附表二" is absent, all figures are within tolerance, or the user
                // accepted each shortfall.
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 一般企业校验
        /// <summary>
        /// 一般企业校验
        /// </summary>
        /// <param name="dicReports">sb_MBB需要校验的数据集合</param>
        /// <returns>检验结果</returns>
        private static bool YBQYVerification(Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports, DateTime EndTime)
        {
            // SZSJ feeds two period tests below: a year comparison on the balance sheet and a
            // one-year threshold on the income statement.
            var SZSJ = CWBBProcedureHandle.GetSZSJ();
            var othersMessageResult = new Dictionary<string, MibetoMessageResult>();
            var retcode = true;
            //资产负债表
            if (dicReports.ContainsKey("资产负债表"))
            {
                var ZCFZB = dicReports["资产负债表"];
                retcode = true;
                //所有值为0
                foreach (SB_MBBEntity entity in ZCFZB.DataSource)
                {
                    // Zero is judged on the text, so only "", null, "0" and "0.00" count as empty.
                    // A value such as "0.0" counts as filled and ends the scan. The first filled
                    // L3 or L7 sets retcode to false.
                    if (!string.IsNullOrEmpty(entity.L3) && !entity.L3.Equals("0.00") && !entity.L3.Equals("0")
                        || (!string.IsNullOrEmpty(entity.L7) && !entity.L7.Equals("0.00") && !entity.L7.Equals("0")))
                    {
                        retcode = false;
                        break;
                    }
                }
                // An all-zero balance sheet in columns L3 and L7 is rejected with "11105823"
                // before any total is compared.
                if (retcode)
                {
                    var nm = Common.NewMessageShow("11105823", new object[] { });
                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, nm.XXNR, "校验错误", MibetoMessageButtonType.OK, nm.XXDM);
                    return false;
                }

                //所属期不等于试用期起始年
                if (SZSJ != null)
                {
                    // When SZSJ's year differs from EndTime's year, columns L4 and L8 must also
                    // have at least one filled value, or message "11100006" is shown.
                    if (Convert.ToDateTime(SZSJ).Year != EndTime.Year)
                    {
                        retcode = true;
                        foreach (SB_MBBEntity entity in ZCFZB.DataSource)
                        {
                            if ((!string.IsNullOrEmpty(entity.L4) && !entity.L4.Equals("0.00") && !entity.L4.Equals("0"))
                                || (!string.IsNullOrEmpty(entity.L8) && !entity.L8.Equals("0.00") && !entity.L8.Equals("0")))
                            {
                                retcode = false;
                                break;
                            }
                        }

                        if (retcode)
                        {
                            var nm = Common.NewMessageShow("11100006", new object[] { });
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, nm.XXNR, "校验错误", MibetoMessageButtonType.OK, nm.XXDM);
                            return false;
                        }
                    }
                }

                //资产负债表 年初余额=期末余额
                var qcye = ZCFZB.DataSource.Find(p => !string.IsNullOrWhiteSpace(p.L2) && (p.L2.Equals("33"))).L3;
                // The rows are found by marker: L2 equal to "33" on one side and L6 equal to "71"
                // on the other. Find returns the first match, or null when there is none, and
                // reading the column then throws. Blank results become "0".
                var qmye = ZCFZB.DataSource.Find(p => !string.IsNullOrWhiteSpace(p.L6) && (p.L6.Equals("71"))).L7;
                qcye = string.IsNullOrWhiteSpace(qcye) ? "0" : qcye;
                qmye = string.IsNullOrWhiteSpace(qmye) ? "0" : qmye;
                // Each side is parsed as a double and compared exactly, with no tolerance as in
                // the VAT checks. For example, "100.00" and "100" are equal, but "100.01" fails
                // with "11100607".
                if (Convert.ToDouble(qcye) != Convert.ToDouble(qmye))
                {
                    var nm = Common.NewMessageShow("11100607", new object[] { });
                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, nm.XXNR, "校验错误", MibetoMessageButtonType.OK, nm.XXDM);
                    return false;
                }

                //v资产负债表 上年年初余额=上年年末余额
                var sniye = ZCFZB.DataSource.Find(p => !string.IsNullOrWhiteSpace(p.L2) && (p.L2.Equals("33"))).L4;
                // This is the same pair of rows with the prior-year columns, L4 against L8, and
                // any mismatch gives "11100608".
                var snnmye = ZCFZB.DataSource.Find(p => !string.IsNullOrWhiteSpace(p.L6) && (p.L6.Equals("71"))).L8;
                sniye = string.IsNullOrWhiteSpace(sniye) ? "0" : sniye;
                snnmye = string.IsNullOrWhiteSpace(snnmye) ? "0" : snnmye;
                if (Convert.ToDouble(sniye) != Convert.ToDouble(snnmye))
                {
                    var nm = Common.NewMessageShow("11100608", new object[] { });
                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, nm.XXNR, "校验错误", MibetoMessageButtonType.OK, nm.XXDM);
                    return false;
                }
            }

            //利润表


            if (dicReports.ContainsKey("利润表"))
            {
                var LRB = dicReports["利润表"];
                retcode = true;
                // An income statement whose L2 column is all empty or zero text is rejected with
                // "11023022".
                foreach (SB_MBBEntity entity in LRB.DataSource)
                {
                    if (!string.IsNullOrEmpty(entity.L2) && !entity.L2.Equals("0.00") && !entity.L2.Equals("0"))
                    {
                        retcode = false;
                        break;
                    }
                }
                if (retcode)
                {
                    var nm = Common.NewMessageShow("11023022", new object[] { });
                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, nm.XXNR, "校验错误", MibetoMessageButtonType.OK, nm.XXDM);
                    return false;
                }

                //上期所属年
                if (Convert.ToDateTime(SZSJ).AddYears(1) <= EndTime)
                {
                    // This block runs when SZSJ plus one year is on or before EndTime. With SZSJ
                    // of 1 March one year, an EndTime of 1 March the next year qualifies but 28
                    // February does not. A null SZSJ converts to DateTime.MinValue, so the block
                    // runs.
                    retcode = true;
                    foreach (SB_MBBEntity entity in LRB.DataSource)
                    {
                        if (!string.IsNullOrEmpty(entity.L3) && !entity.L3.Equals("0.00") && !entity.L3.Equals("0"))
                        {
                            retcode = false;
                            break;
                        }
                    }
                    if (retcode)
                    {
                        var nm = Common.NewMessageShow("11023023", new object[] { });
                        // "上期金额" is inserted right after the first "》" in the message. If there is
                        // no "》", IndexOf returns −1, so the text is inserted at the start.
                        nm.XXNR = nm.XXNR.Insert(nm.XXNR.IndexOf("》") + 1, "上期金额");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, nm.XXNR, "校验错误", MibetoMessageButtonType.OK, nm.XXDM);
                        return false;
                    }
                }
            }
            othersMessageResult.Clear();
            // Reached when each present table passed its checks, or when neither table was
            // supplied.
            return true;
        }
        #endregion
    }
}
