/*
 * Checks tax report data before submission and reports the first rule that fails. The zero-filing
 * check reads the base data for the filing period of the selected enterprise and returns false,
 * after putting code 101 into ErrMessage, when any tax base is nonzero. The two grid checks take
 * the open report grids keyed by report name. They walk fixed cells and checkboxes in a set order.
 * Each returns "100" when every rule passes, or else the text of the first failure, jumping to the
 * End label so later rules are skipped.
 */
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Linq;
using System.Windows;
using System.Collections.Generic;
using System.Windows.Controls;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.Client.Commons;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportVerificationClass
    {
        /// <summary>
        /// 城市维护建设税、教育费附加报表 报0申报校验
        /// </summary>
        /// <returns></returns>
        private static bool ReportVerificationForZeroSumbitBDA0610678(string PZZLDM)
        {

            // The period start and end are looked up by the enterprise's QYSH and the given
            // PZZLDM, then reformatted as yyyy-MM-dd before fetching the base data.
            DStysbBaseDataEntity tysbentity = ReportInitClass.GetReportBaseData_SFTYSBB(App.SelectedQYXX.QYBZZD_1, Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ).ToString("yyyy-MM-dd"), Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ).ToString("yyyy-MM-dd"));
            // A null entity or a null list means there is nothing to reject, so the method falls
            // through and returns true.
            if (tysbentity != null && tysbentity.ListZbJcxx != null)
            {
                // Stops at the first row whose tax base parses to a nonzero number; a row that
                // does not parse is treated like zero and does not block the zero filing.
                for (int i = 0; i < tysbentity.ListZbJcxx.Count; i++)
                {
                    double jsjetemp = 0;
                    //如果数据列表中的计税依据不为0 
                    if (double.TryParse(tysbentity.ListZbJcxx[i].jsyj, out jsjetemp) && jsjetemp != 0)
                    {
                        // ErrMessage is cleared first so that only this single error, code 101, is
                        // left for the caller to read.
                        ErrMessage.Clear();
                        ErrMessage.Add(101, "城市维护建设税、教育费附加、地方教育附加税（费）申报表计税依据有数据不为0的栏次，不允许0申报。");
                        return false;
                    }
                }
            }
            // Reached when there is no data, the list is empty, or every tax base is zero or
            // unparseable.
            return true;
        }

        /// <summary>
        /// 税额扣除报表特殊校验
        /// </summary>
        /// <param name="dicReports"></param>
        /// <param name="PZZLDM"></param>
        /// <returns></returns>
        private static string SDSAYJBVerification(Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports, string PZZLDM, bool isShowMessageBox = true)
        {
            // Stays empty until a rule fails or every rule passes; the End label returns whatever
            // is held here.
            string strReturn = "";
            try
            {
                // All rules on the A200000_6 grid, and the A200000_1 and A200000 checks nested
                // below them, run only when this grid is present.
                if (dicReports.ContainsKey("A200000_6"))
                {
                    ReportDataGrid<SB_MBBEntity> dgReport = dicReports["A200000_6"];

                    // Cells are addressed as (row, column) strings. This rule fails only when the
                    // first checkbox of the pair is enabled and neither box of the pair is ticked;
                    // a null IsChecked counts as unticked.
                    if (dgReport.GetCheckBox("2", "0").IsEnabled && (dgReport.GetCheckBox("2", "0").IsChecked == null || dgReport.GetCheckBox("2", "0").IsChecked == false) && (dgReport.GetCheckBox("3", "0").IsChecked == null || dgReport.GetCheckBox("3", "0").IsChecked == false))
                    {
                        // The message text and code come from Common.NewMessageShow by number; the
                        // text is returned even when no box is shown.
                        NewMessageEntity newMessageEntity = Common.NewMessageShow("111002321");
                        if (isShowMessageBox)
                        {
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, newMessageEntity.XXDM);
                        }
                        strReturn = newMessageEntity.XXNR;
                        // Skips every remaining rule and the "100" success value.
                        goto End;
                    }

                    // Same paired-checkbox rule as above, on rows 5 and 6 of column 0.
                    if (dgReport.GetCheckBox("5", "0").IsEnabled && (dgReport.GetCheckBox("5", "0").IsChecked == null || dgReport.GetCheckBox("5", "0").IsChecked == false) && (dgReport.GetCheckBox("6", "0").IsChecked == null || dgReport.GetCheckBox("6", "0").IsChecked == false))
                    {
                        NewMessageEntity newMessageEntity = Common.NewMessageShow("111002322");
                        if (isShowMessageBox)
                        {
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, newMessageEntity.XXDM);
                        }
                        strReturn = newMessageEntity.XXNR;
                        goto End;
                    }

                    // Same paired-checkbox rule on rows 2 and 3, this time in column 1.
                    if (dgReport.GetCheckBox("2", "1").IsEnabled && (dgReport.GetCheckBox("2", "1").IsChecked == null || dgReport.GetCheckBox("2", "1").IsChecked == false) && (dgReport.GetCheckBox("3", "1").IsChecked == null || dgReport.GetCheckBox("3", "1").IsChecked == false))
                    {
                        NewMessageEntity newMessageEntity = Common.NewMessageShow("111002323");
                        if (isShowMessageBox)
                        {
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, newMessageEntity.XXDM);
                        }
                        strReturn = newMessageEntity.XXNR;
                        goto End;
                    }



                    // Only editable cells are checked, so a read-only cell at (2,3) passes
                    // whatever it holds.
                    if (!dgReport.GetCellIsReadOnly("2", "3"))
                    {
                        // Blank or not above zero fails; a non-numeric value makes double.Parse
                        // throw, and the catch below passes that exception on to the caller.
                        if (string.IsNullOrWhiteSpace(dgReport.GetCellValue("2", "3", false)) || double.Parse(dgReport.GetCellValue("2", "3", false)) <= 0)
                        {
                            NewMessageEntity newMessageEntity = Common.NewMessageShow("111002324");
                            if (isShowMessageBox)
                            {
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, newMessageEntity.XXDM);
                            }
                            strReturn = newMessageEntity.XXNR;
                            goto End;
                        }
                    }

                    if (!dgReport.GetCellIsReadOnly("5", "3"))
                    {
                        if (string.IsNullOrWhiteSpace(dgReport.GetCellValue("5", "3", false)) || double.Parse(dgReport.GetCellValue("5", "3", false)) <= 0)
                        {
                            NewMessageEntity newMessageEntity = Common.NewMessageShow("111002325");
                            if (isShowMessageBox)
                            {
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, newMessageEntity.XXDM);
                            }
                            strReturn = newMessageEntity.XXNR;
                            goto End;
                        }
                    }

                    if (!dgReport.GetCellIsReadOnly("2", "4"))
                    {
                        // Unlike the hard rules, a blank or zero opening asset total does not fail
                        // by itself; the user is asked to confirm it.
                        if (string.IsNullOrWhiteSpace(dgReport.GetCellValue("2", "4", false)) || double.Parse(dgReport.GetCellValue("2", "4", false)) == 0)
                        {
                            //请您确认是否填写正确，如正确请点击确认按钮，否则点击取消按钮进行修改！
                            int value = (int)MibetoMessageType.VerificationMessage + 1;
                            string newMessage = "尊敬的纳税人：" + Environment.NewLine + "检测到您本期填写的季初资产总额（万元）金额为0，请您确认是否填写正确！" + Environment.NewLine + " 点击确定，通过此校验，点击取消，不通过校验";
                            // This Yes/No prompt is shown even when isShowMessageBox is false, so
                            // this step always waits for the user's answer.
                            MibetoMessageResult result = Common.ShowNewMesssgeBoxMibeto((MibetoMessageType)value, newMessage, "校验错误", MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, "111002326");


                            // Only an explicit NO fails the rule; any other result lets checking
                            // continue.
                            if (result == MibetoMessageResult.NO)
                            {
                                strReturn = "尊敬的纳税人：" + Environment.NewLine + "检测到您本期填写的季初资产总额（万元）金额为0，请您确认是否填写正确！" + Environment.NewLine + " 点击确定，通过此校验，点击取消，不通过校验";
                                goto End;
                            }
                        }
                    }

                    // Same confirmation flow for the closing asset total at cell (5,4), under
                    // message code 111002327.
                    if (!dgReport.GetCellIsReadOnly("5", "4"))
                    {
                        if (string.IsNullOrWhiteSpace(dgReport.GetCellValue("5", "4", false)) || double.Parse(dgReport.GetCellValue("5", "4", false)) == 0)
                        {
                            //请您确认是否填写正确，如正确请点击确认按钮，否则点击取消按钮进行修改！
                            int value = (int)MibetoMessageType.VerificationMessage + 1;
                            string newMessage = "尊敬的纳税人：" + Environment.NewLine + "检测到您本期填写的季末资产总额（万元）金额为0，请您确认是否填写正确！" + Environment.NewLine + " 点击确定，通过此校验，点击取消，不通过校验";
                            MibetoMessageResult result = Common.ShowNewMesssgeBoxMibeto((MibetoMessageType)value, newMessage, "校验错误", MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, "111002327");

                            if (result == MibetoMessageResult.NO)
                            {
                                strReturn = "尊敬的纳税人：" + Environment.NewLine + "检测到您本期填写的季末资产总额（万元）金额为0，请您确认是否填写正确！" + Environment.NewLine + " 点击确定，通过此校验，点击取消，不通过校验";
                                goto End;
                            }
                        }
                    }

                    // Row 5/6 in column 5 is tested before row 2/3, so code 111002329 is reported
                    // ahead of 111002328 when both fail.
                    if (dgReport.GetCheckBox("5", "5").IsEnabled && (dgReport.GetCheckBox("5", "5").IsChecked == null || dgReport.GetCheckBox("5", "5").IsChecked == false) && (dgReport.GetCheckBox("6", "5").IsChecked == null || dgReport.GetCheckBox("6", "5").IsChecked == false))
                    {
                        NewMessageEntity newMessageEntity = Common.NewMessageShow("111002329");
                        if (isShowMessageBox)
                        {
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, newMessageEntity.XXDM);
                        }
                        strReturn = newMessageEntity.XXNR;
                        goto End;
                    }

                    if (dgReport.GetCheckBox("2", "5").IsEnabled && (dgReport.GetCheckBox("2", "5").IsChecked == null || dgReport.GetCheckBox("2", "5").IsChecked == false) && (dgReport.GetCheckBox("3", "5").IsChecked == null || dgReport.GetCheckBox("3", "5").IsChecked == false))
                    {
                        NewMessageEntity newMessageEntity = Common.NewMessageShow("111002328");
                        if (isShowMessageBox)
                        {
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, newMessageEntity.XXDM);
                        }
                        strReturn = newMessageEntity.XXNR;
                        goto End;
                    }

                    //如果是小微企业，不允许选择季金额

                    ReportDataGrid<SB_MBBEntity> dgReport1 = dicReports["A200000_1"];

                    #region 通过复选框判断是否小微企业，并从表A200000中取值判断
                    // A value that fails to parse leaves yrxzj1 at 0, which skips the ratio rule
                    // below.
                    double yrxzj1 = 0;
                    double.TryParse(dgReport1.GetCellValue("3", "8", false), out yrxzj1);
                    // The ratio rule applies only when checkbox (5,5) on A200000_6 is ticked.
                    // A200000_1 is read by indexer, so this grid is expected whenever A200000_6 is
                    // present.
                    if (dgReport.GetCheckBox("5", "5").IsChecked != null && dgReport.GetCheckBox("5", "5").IsChecked == true)
                    {



                        double message;
                        double.TryParse(dgReport1.GetCellValue("3", "11", false), out message);
                        // The value at (3,11) must be at least 10% of (3,8) less 1, and only while
                        // (3,8) is above 0 and at most 3,000,000. For example, 1,000,000 gives a
                        // limit of 99,999, so 90,000 fails and 100,000 passes.
                        if (yrxzj1 > 0 && yrxzj1 <= 3000000 && message < (yrxzj1 * 0.1 - 1))
                        {
                            NewMessageEntity newMessageEntity = Common.NewMessageShow("111002330");
                            if (isShowMessageBox)
                            {
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, newMessageEntity.XXDM);
                            }
                            strReturn = newMessageEntity.XXNR;
                            goto End;
                        }

                    }
                    #endregion

                    #region 通过【小型微利企业】复选框及所属期判断

                    // A ticked checkbox (4,0) on the A200000 grid fails at once, with no further
                    // condition.
                    ReportDataGrid<SB_MBBEntity> dgReport2 = dicReports["A200000"];
                    if (dgReport2.GetCheckBox("4", "0").IsChecked != null && dgReport2.GetCheckBox("4", "0").IsChecked == true)
                    {
                        NewMessageEntity newMessageEntity = Common.NewMessageShow("111002333");
                        if (isShowMessageBox)
                        {
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, newMessageEntity.XXDM);
                        }
                        strReturn = newMessageEntity.XXNR;
                        goto End;
                    }

                    // Reuses the same period lookup as the zero-filing check to decide which
                    // month-end rules apply.
                    DateTime sSqq = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ);
                    DateTime sSqz = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ);
                    // Only the month numbers are compared, so the rules below run only for periods
                    // that start and end in the same month number; a January–March period gives 3
                    // - 1 = 2 and skips them.
                    if (sSqz.Month - sSqq.Month == 0)
                    {
                        if (sSqz.Month == 4 || sSqz.Month == 7 || sSqz.Month == 10)
                        {
                            // For a single-month period ending in April, July or October, L30 of
                            // the first data row equal to "Y" fails. Common.ISdfxxts is called
                            // only on this branch, before the message is built.
                            if (dgReport.DataSource[0].L30.Equals("Y"))
                            {
                                Common.ISdfxxts();
                                NewMessageEntity newMessageEntity = Common.NewMessageShow("111002332");
                                if (isShowMessageBox)
                                {
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, newMessageEntity.XXDM);
                                }
                                strReturn = newMessageEntity.XXNR;
                                goto End;
                            }
                        }

                        if (sSqz.Month == 3 || sSqz.Month == 6 || sSqz.Month == 9 || sSqz.Month == 12)
                        {
                            // For a single-month period ending at a quarter end, ticking checkbox
                            // (5,5) fails with code 111002331.
                            if (dgReport.GetCheckBox("5", "5").IsChecked != null && dgReport.GetCheckBox("5", "5").IsChecked == true)
                            {
                                NewMessageEntity newMessageEntity = Common.NewMessageShow("111002331");
                                if (isShowMessageBox)
                                {
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, newMessageEntity.XXDM);
                                }
                                strReturn = newMessageEntity.XXNR;
                                goto End;
                            }
                        }
                    }
                    #endregion
                }

                // This block does not depend on A200000_6 and runs whenever both grids exist and
                // no earlier rule failed.
                if (dicReports.ContainsKey("A201010") && dicReports.ContainsKey("A200000_1"))
                {
                    ReportDataGrid<SB_MBBEntity> dgReport = dicReports["A201010"];
                    ReportDataGrid<SB_MBBEntity> dgReport1 = dicReports["A200000_1"];

                    // Each cell below is parsed on its own, and a cell that does not parse counts
                    // as 0. sjyts is rows 2 + 3 - 4 of A200000_1, ynyke is rows 0 + 15 + 23 of
                    // A201010, and their difference is rounded to 2 places, with .5 rounded away
                    // from zero.
                    double temp = 0;
                    //本期实际应退税额（34=(4+5-8)-(10+16+24)）
                    double sjyts = (double.TryParse(dgReport1.DataSource[2].L3, out temp) ? temp : 0) + (double.TryParse(dgReport1.DataSource[3].L3, out temp) ? temp : 0) - (double.TryParse(dgReport1.DataSource[4].L3, out temp) ? temp : 0);
                    //应扣额-年度内实际扣缴税额合计【A201010表12(1)列+14(1)列+15(1)列】
                    double ynyke = (double.TryParse(dgReport.DataSource[0].L3, out temp) ? temp : 0) + (double.TryParse(dgReport.DataSource[15].L3, out temp) ? temp : 0) + (double.TryParse(dgReport.DataSource[23].L3, out temp) ? temp : 0);
                    //（（本期应纳税额A200000表 小计第5列）+（本期应补（退）税额A200000表 小计第5列）-（本期应补（退）税额A200000表 小计第8列））-（A201010表12(1)列+14(1)列+15(1)列）
                    var cy = Math.Round((sjyts - ynyke), 2, MidpointRounding.AwayFromZero);
                    //差额
                    double cee = double.TryParse(dgReport.DataSource[28].L3, out temp) ? temp : 0;
                    // With a positive difference, the amount in row 28 may not exceed it: a
                    // difference of 200 accepts 150 but rejects 250.
                    if (cy > 0)
                    {
                        if (cee > cy)
                        {
                            NewMessageEntity newMessageEntity = Common.NewMessageShow("111002400");
                            if (isShowMessageBox)
                            {
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, newMessageEntity.XXDM);
                            }
                            strReturn = newMessageEntity.XXNR;
                            goto End;
                        }
                        
                    }
                    else
                    {
                        // With a difference of zero or less, row 28 must be exactly 0.
                        if (cee != 0)
                        {
                            NewMessageEntity newMessageEntity = Common.NewMessageShow("111002401");
                            if (isShowMessageBox)
                            {
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, newMessageEntity.XXDM);
                            }
                            strReturn = newMessageEntity.XXNR;
                            goto End;
                        }
                    }
                }

                // Only reached when no rule jumped to End; callers treat "100" as success.
                strReturn = "100";
            }
            catch (Exception ex)
            {
                // Exceptions, such as a FormatException from double.Parse above, are not turned
                // into a message; they go on to the caller.
                throw ex;
            }
        // Every failing rule jumps here with its message already stored in strReturn.
        End:
            return strReturn;
        }

        /// <summary>
        /// 附加税费报表特殊校验
        /// 1、城建税、教育附加、地方教育附加  2列值必须相等
        /// </summary>
        /// <param name="dicReports"></param>
        /// <param name="PZZLDM"></param>
        /// <param name="isShowMessageBox"></param>
        /// <returns></returns>
        private static string FJSFSBBVerification(Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports, string PZZLDM, bool isShowMessageBox = true)
        {
            // Same contract as the grid check above: "100" on success, or the failure text.
            string strReturn = "";
            try
            {
                //地方教育
                if (dicReports.ContainsKey("地方教育附加"))
                {
                    ReportDataGrid<SB_MBBEntity> dfjyfj = dicReports["地方教育附加"];
                    // Rows flagged with L15 equal to "1" form the group whose column 2 (field L3)
                    // values must all match.
                    var it = dfjyfj.DataSource.Where(p => p.L15 == "1").ToList();

                    // With no flagged rows or only one, there is nothing to compare and the check
                    // passes.
                    if (it.Count() > 1)
                    {
                        // Every later row is compared against the first flagged row, not against
                        // its neighbour, and checking stops at the first mismatch.
                        for (int i = 1; i < it.Count(); i++)
                        {
                            // Both sides go through Common.StrToDoubleTableValue, so the values
                            // are compared as numbers rather than as text.
                            if (Common.StrToDoubleTableValue(it[i].L3) != Common.StrToDoubleTableValue(it[0].L3))
                            {
                                // The box names both row IDs and shows both values formatted with
                                // N2; it is shown only when isShowMessageBox is true, but the same
                                // text is always returned.
                                if (isShowMessageBox) Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationSuggestedCorrection, "不符合规则：" + Environment.NewLine + "           《城建税、教育附加、地方教育附加》第" + it[0].ID + "行2列的值" + Common.StrToDoubleTableValue(it[0].L3).ToString("N2") + "应等于第" + it[i].ID + "行2列的值" + Common.StrToDoubleTableValue(it[i].L3).ToString("N2") + "，请检查报表重新填写！", "校验错误", MibetoMessageButtonType.OK, "1143320233");
                                strReturn = "不符合规则：" + Environment.NewLine + "           《城建税、教育附加、地方教育附加》第" + it[0].ID + "行2列的值" + Common.StrToDoubleTableValue(it[0].L3).ToString("N2") + "应等于第" + it[i].ID + "行2列的值" + Common.StrToDoubleTableValue(it[i].L3).ToString("N2") + "，请检查报表重新填写！";
                                goto End;
                            }
                        }
                    }
                }
                // Also returned when the report set has no such grid at all.
                strReturn = "100";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        End:
            return strReturn;
        }
    }

}
