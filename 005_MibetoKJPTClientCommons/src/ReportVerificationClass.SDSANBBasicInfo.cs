/*
 * Runs the validation rules for the annual enterprise income-tax return grids held in dicReports,
 * keyed by form name. It returns the message text of the first rule that fails, or the string
 * "100" when none fails. YearReportProcess picks the rule set: OpenChoseReport checks the A000000
 * basic-information grid and cross-checks it against the selection form, OpenAllReport checks
 * amounts across the A10xxxx detail grids, and OpenHSQJReport checks the equity-incentive filing
 * grids. Each failure builds its message with Common.NewMessageShow, shows a dialog only when
 * isShowMessageBox is true, and returns at once, so later rules never run. Cells are addressed by
 * fixed row index and checkbox cells are compared as strings with "True".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表验证共通类
    /// </summary>
    public static partial class ReportVerificationClass
    {
        #region 验证是否需要验证
        /// <summary>
        /// 是否需要报表验证
        /// </summary>
        #region SDSANBVerification
        private static string SDSANBVerification(Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports,
            string PZZLDM, YearReportProcessEnum YearReportProcess,bool isShowMessageBox=true)
        {
            // The body is one chain of early returns. Rule order decides which message the user
            // sees when several rules fail, so moving a block changes the reported error.
            try
            {
                Dictionary<string, MibetoMessageResult> _dicVerification = new Dictionary<string, MibetoMessageResult>();
                #region 变量
                ReportDataGrid<SB_MBBEntity> grdQYJBQK = null;
                ReportDataGrid<SB_MBBEntity> grdQYSDS12 = null;
                // IsMatch is true when the value holds at least one character in U+4E00–U+9FA5,
                // the CJK ideograph block. The ID checks below use it to reject any value that
                // contains such a character.
                Regex isShuZi = new Regex("[\u4e00-\u9fa5]");
                #endregion
                // grdQYJBQK stays null when A000000 is absent. The OpenChoseReport block below
                // indexes it directly, so that mode needs the grid to be present.
                if (dicReports.ContainsKey("A000000"))
                {
                    grdQYJBQK = dicReports["A000000"];
                }
                // The A000000 checks run only when choosing reports. Rows 11–14 are checked only
                // when their L6 is non-empty, so a blank value passes.
                if (YearReportProcess == YearReportProcessEnum.OpenChoseReport)
                {
                    #region 验证企业基本情况
                    #region 验证法人代表证件工号
                    // Row 11 L6 must be exactly 18 characters and hold no CJK ideograph. For
                    // example, a 17-character value fails with 12080001 even if every character is
                    // a digit.
                    if (!string.IsNullOrEmpty(grdQYJBQK.DataSource[11].L6))
                    {
                        if (grdQYJBQK.DataSource[11].L6.Length != 18 ||
                            isShuZi.IsMatch(grdQYJBQK.DataSource[11].L6))
                        {
                            // Every failure in this method follows this same pattern: build the
                            // message by code, optionally show it, then return its XXNR text to
                            // the caller.
                            NewMessageEntity message = Common.NewMessageShow("12080001");
                            if (isShowMessageBox)
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, message.XXNR, "校验错误", MibetoMessageButtonType.OK, message.XXDM);
                            return message.XXNR;
                        }
                    }
                    #endregion

                    #region 验证财务负责人证件工号
                    // Row 12 L6 follows the same 18-character rule as row 11 but reports code
                    // 12080002.
                    if (!string.IsNullOrEmpty(grdQYJBQK.DataSource[12].L6))
                    {
                        if (grdQYJBQK.DataSource[12].L6.Length != 18 ||
                            isShuZi.IsMatch(grdQYJBQK.DataSource[12].L6))
                        {
                            NewMessageEntity message = Common.NewMessageShow("12080002");
                            if (isShowMessageBox)
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, message.XXNR, "校验错误", MibetoMessageButtonType.OK, message.XXDM);
                            return message.XXNR;
                        }
                    }
                    #endregion

                    #region 验证税务登记证号
                    // Row 13 L6 must be 14 characters long, contain no CJK ideograph, and have
                    // "GR" or "GF" as the two-character prefix returned by strGetSubstring. A
                    // 14-character value starting "GX" fails.
                    if (!string.IsNullOrEmpty(grdQYJBQK.DataSource[13].L6))
                    {
                        if (grdQYJBQK.DataSource[13].L6.Length != 14 ||
                            isShuZi.IsMatch(grdQYJBQK.DataSource[13].L6) ||
                            (!Common.strGetSubstring(grdQYJBQK.DataSource[13].L6, 0, 2).Equals("GR") && !Common.strGetSubstring(grdQYJBQK.DataSource[13].L6, 0, 2).Equals("GF")))
                        {
                            NewMessageEntity message = Common.NewMessageShow("12080003");
                            if (isShowMessageBox)
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, message.XXNR, "校验错误", MibetoMessageButtonType.OK, message.XXDM);
                            return message.XXNR;
                        }
                    }
                    #endregion

                    #region 验证组织机构代码证号
                    // Row 14 L6 uses the same 14-character, GR/GF-prefix rule as row 13 but
                    // reports code 12080004.
                    if (!string.IsNullOrEmpty(grdQYJBQK.DataSource[14].L6))
                    {
                        if (grdQYJBQK.DataSource[14].L6.Length != 14 ||
                            isShuZi.IsMatch(grdQYJBQK.DataSource[14].L6) ||
                             (!Common.strGetSubstring(grdQYJBQK.DataSource[14].L6, 0, 2).Equals("GR") && !Common.strGetSubstring(grdQYJBQK.DataSource[14].L6, 0, 2).Equals("GF")))
                        {
                            NewMessageEntity message = Common.NewMessageShow("12080004");
                            if (isShowMessageBox)
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, message.XXNR, "校验错误", MibetoMessageButtonType.OK, message.XXDM);
                            return message.XXNR;
                        }
                    }
                    #endregion
                    #region 验证联发关系企业
                    // The related-enterprise rows are checked only when their grid is present.
                    if (dicReports.ContainsKey("A000000_300"))
                    {
                        // Rows marked for deletion are filtered out first. The i + 1 in the
                        // messages is therefore the position among the remaining rows, not the
                        // grid row number.
                        List<SB_MBBEntity> lstLFGXQYXX = dicReports["A000000_300"].DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Delete).ToList();
                        for (int i = 0; i < lstLFGXQYXX.Count(); i++)
                        {
                            string strL3 = lstLFGXQYXX[i].L3;
                            // Only the two document types named here are checked. Rows of any
                            // other type pass without a length check.
                            if (lstLFGXQYXX[i].L2Value == "居民身份证")
                            {
                                // An ID-card number passes at 15 or 18 characters. Any other
                                // length, such as 16, fails with 12080029.
                                if (strL3.Length == 15 || strL3.Length == 18)
                                {
                                    continue;
                                }
                                else
                                {
                                    NewMessageEntity message = Common.NewMessageShow("12080029", i + 1);
                                    if (isShowMessageBox)
                                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, message.XXNR, "校验错误", MibetoMessageButtonType.OK, message.XXDM);
                                    return message.XXNR;
                                }
                            }
                            else if (lstLFGXQYXX[i].L2Value == "组织机构代码证")
                            {
                                // An organization-code document must be exactly 9 characters long,
                                // or the row fails with 12080030.
                                if (strL3.Length != 9)
                                {
                                    NewMessageEntity message = Common.NewMessageShow("12080030", i + 1);
                                    if (isShowMessageBox)
                                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, message.XXNR, "校验错误", MibetoMessageButtonType.OK, message.XXDM);
                                    return message.XXNR;
                                }
                            }
                        }
                    }
                    #endregion
                    #endregion
                }
                // Every selection-form and OpenAllReport rule depends on this grid. When the key
                // is absent, execution skips straight to the OpenHSQJReport section.
                if (dicReports.ContainsKey("企业所得税年度纳税申报表填报表单"))
                {
                    grdQYSDS12 = dicReports["企业所得税年度纳税申报表填报表单"];
                    // Flags are compared with "True" as plain strings. A null, "False" or
                    // differently cased value therefore counts as unchecked.
                    if (YearReportProcess == YearReportProcessEnum.OpenChoseReport)
                    {
                        #region 验证
                        // These cross-checks reassign grdQYJBQK from the same key and run only
                        // when A000000 exists.
                        if (dicReports.ContainsKey("A000000"))
                        {
                            grdQYJBQK = dicReports["A000000"];
                            #region 验证免税收入无F155
                            // A000000 row 6 L4 checked requires selection-form row 11 to be
                            // checked as well.
                            if (grdQYJBQK.DataSource[6].L4 == "True" &&
                                grdQYSDS12.DataSource[11].L3 != "True")
                            {
                                NewMessageEntity message = Common.NewMessageShow("12080005");
                                if (isShowMessageBox)
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, message.XXNR, "校验错误", MibetoMessageButtonType.OK, message.XXDM);
                                return message.XXNR;
                            }
                            #endregion

                            #region 验证实行核定征收方式无A类
                            // A000000 row 8 L4 checked requires selection-form row 26 to be
                            // checked.
                            if (grdQYJBQK.DataSource[8].L4 == "True" &&
                                grdQYSDS12.DataSource[26].L3 != "True")
                            {
                                NewMessageEntity message = Common.NewMessageShow("12080006");
                                if (isShowMessageBox)
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, message.XXNR, "校验错误", MibetoMessageButtonType.OK, message.XXDM);
                                return message.XXNR;
                            }
                            #endregion

                            #region 验证核定征收企业所得税（B类）无F300
                            // A000000 row 8 L9 checked also requires selection-form row 26, but it
                            // reports its own code 12080007. When both L4 and L9 are set, the L4
                            // rule above reports first.
                            if (grdQYJBQK.DataSource[8].L9 == "True" &&
                                grdQYSDS12.DataSource[26].L3 != "True")
                            {
                                NewMessageEntity message = Common.NewMessageShow("12080007");
                                if (isShowMessageBox)
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, message.XXNR, "校验错误", MibetoMessageButtonType.OK, message.XXDM);
                                return message.XXNR;
                            }
                            #endregion

                            #region 验证核定征收企业主营核算企业或主营事业核算企业
                            // If either L4 or L5 of A000000 row 15 is checked, selection-form row
                            // 18 must be checked.
                            if (grdQYJBQK.DataSource[15].L4 == "True" || grdQYJBQK.DataSource[15].L5 == "True")
                            {
                                if (grdQYSDS12.DataSource[18].L3 != "True")
                                {
                                    NewMessageEntity message = Common.NewMessageShow("12080008");
                                    if (isShowMessageBox)
                                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, message.XXNR, "校验错误", MibetoMessageButtonType.OK, message.XXDM);
                                    return message.XXNR;
                                }
                            }
                            #endregion

                            #region 验证核定征收企业但被选为非征收方式
                            // When selection-form row 18 is unchecked, none of the six
                            // collection-method flags in A000000 rows 18–20 may be set. The
                            // else-if chain reports only the first set flag, in this order: L4 of
                            // rows 18, 19 and 20, then L9 of the same rows.
                            if (grdQYSDS12.DataSource[18].L3 != "True")
                            {
                                if (grdQYJBQK.DataSource[18].L4 == "True")//对所得额A190410
                                {
                                    NewMessageEntity message = Common.NewMessageShow("12080009");
                                    if (isShowMessageBox)
                                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, message.XXNR, "校验错误", MibetoMessageButtonType.OK, message.XXDM);
                                    return message.XXNR;
                                }
                                else if (grdQYJBQK.DataSource[19].L4 == "True")//税额A190420
                                {
                                    NewMessageEntity message = Common.NewMessageShow("12080010");
                                    if (isShowMessageBox)
                                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, message.XXNR, "校验错误", MibetoMessageButtonType.OK, message.XXDM);
                                    return message.XXNR;
                                }
                                else if (grdQYJBQK.DataSource[20].L4 == "True")//利润率A190430
                                {
                                    NewMessageEntity message = Common.NewMessageShow("12080011");
                                    if (isShowMessageBox)
                                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, message.XXNR, "校验错误", MibetoMessageButtonType.OK, message.XXDM);
                                    return message.XXNR;
                                }
                                else if (grdQYJBQK.DataSource[18].L9 == "True")//对所得额依规B190440
                                {
                                    NewMessageEntity message = Common.NewMessageShow("12080012");
                                    if (isShowMessageBox)
                                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, message.XXNR, "校验错误", MibetoMessageButtonType.OK, message.XXDM);
                                    return message.XXNR;
                                }
                                else if (grdQYJBQK.DataSource[19].L9 == "True")//税额依规B190441
                                {
                                    NewMessageEntity message = Common.NewMessageShow("12080013");
                                    if (isShowMessageBox)
                                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, message.XXNR, "校验错误", MibetoMessageButtonType.OK, message.XXDM);
                                    return message.XXNR;
                                }
                                else if (grdQYJBQK.DataSource[20].L9 == "True")//利润率B190442
                                {
                                    NewMessageEntity message = Common.NewMessageShow("12080014");
                                    if (isShowMessageBox)
                                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, message.XXNR, "校验错误", MibetoMessageButtonType.OK, message.XXDM);
                                    return message.XXNR;
                                }
                            }
                            #endregion

                            #region 如果选择了“是否享受西部大开发15%所得税优惠”，必须选择享受的条件
                            // Checking selection-form row 31 requires at least one of L4 or L6 in
                            // A000000 row 7 to be checked. With both unchecked, it fails with
                            // 12080015.
                            if (grdQYSDS12.DataSource[31].L3 == "True" && grdQYJBQK.DataSource[7].L4 != "True" && grdQYJBQK.DataSource[7].L6 != "True")
                            {
                                NewMessageEntity message = Common.NewMessageShow("12080015");
                                if (isShowMessageBox)
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, message.XXNR, "校验错误", MibetoMessageButtonType.OK, message.XXDM);
                                return message.XXNR;
                            }
                            #endregion
                        }
                        #endregion
                        #region 验证选择项1
                        // A000000 row 4 L4 and selection-form rows 2 to 6 cannot all be unchecked
                        // at once. This block sits outside the A000000 ContainsKey test and relies
                        // on grdQYJBQK set at the top of the method.
                        if (grdQYJBQK.DataSource[4].L4 != "True" &&
                            grdQYSDS12.DataSource[2].L3 != "True" &&
                            grdQYSDS12.DataSource[3].L3 != "True" &&
                            grdQYSDS12.DataSource[4].L3 != "True" &&
                            grdQYSDS12.DataSource[5].L3 != "True" &&
                            grdQYSDS12.DataSource[6].L3 != "True")
                        {
                            NewMessageEntity message = Common.NewMessageShow("12080016");
                            if (isShowMessageBox)
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, message.XXNR, "校验错误", MibetoMessageButtonType.OK, message.XXDM);
                            return message.XXNR;
                        }

                        // The type code in A000000 row 2 L4 is matched on its first three or four
                        // characters. For example, "6620" gives the three-character prefix "662"
                        // and matches, and "6711" gives the four-character prefix "6711" and
                        // matches. A matching code may not have selection-form row 2 or 4 checked.
                        if (Common.strGetSubstring(grdQYJBQK.DataSource[2].L4, 0, 3) == "661" ||
                            Common.strGetSubstring(grdQYJBQK.DataSource[2].L4, 0, 3) == "662" ||
                            Common.strGetSubstring(grdQYJBQK.DataSource[2].L4, 0, 4) == "6711" ||
                            Common.strGetSubstring(grdQYJBQK.DataSource[2].L4, 0, 4) == "6712" ||
                            Common.strGetSubstring(grdQYJBQK.DataSource[2].L4, 0, 4) == "6811" ||
                            Common.strGetSubstring(grdQYJBQK.DataSource[2].L4, 0, 4) == "6812" ||
                            Common.strGetSubstring(grdQYJBQK.DataSource[2].L4, 0, 4) == "6820")
                        {
                            //外商投资企业（0661、0662）
                            //外商投资企业控股（6711、6712）
                            //外商投资企业外资参股（6811、6812）
                            //留学人员创办的企业（6820）
                            if (grdQYSDS12.DataSource[2].L3 == "True" || grdQYSDS12.DataSource[4].L3 == "True")
                            {
                                NewMessageEntity message = Common.NewMessageShow("12080017");
                                if (isShowMessageBox)
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, message.XXNR, "校验错误", MibetoMessageButtonType.OK, message.XXDM);
                                return message.XXNR;
                            }
                        }
                        // Only the first two characters are tested here. "6711" starts with "67"
                        // and skips this rule. "1100" starts with "11", so selection-form rows 3
                        // and 5 must both be unchecked for it.
                        if (Common.strGetSubstring(grdQYJBQK.DataSource[2].L4, 0, 2) != "66" &&
                            Common.strGetSubstring(grdQYJBQK.DataSource[2].L4, 0, 2) != "67" &&
                            Common.strGetSubstring(grdQYJBQK.DataSource[2].L4, 0, 2) != "68" &&
                            Common.strGetSubstring(grdQYJBQK.DataSource[2].L4, 0, 2) != "69")
                        {
                            //企业类型代码不以66、67、68、69开头
                            if (grdQYSDS12.DataSource[3].L3 == "True" || grdQYSDS12.DataSource[5].L3 == "True")
                            {
                                NewMessageEntity message = Common.NewMessageShow("12080018");
                                if (isShowMessageBox)
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, message.XXNR, "校验错误", MibetoMessageButtonType.OK, message.XXDM);
                                return message.XXNR;
                            }
                        }
                        // Contains matches the code anywhere in the string. "4100" and "1410" both
                        // count as containing "410". The rule fires only when the country code is
                        // non-empty, contains none of the seven listed codes, and selection-form
                        // row 6 is checked.
                        if (!string.IsNullOrEmpty(grdQYJBQK.DataSource[3].L4) && //国家或地区代码
                            grdQYJBQK.DataSource[3].L4.Contains("410") == false &&//不包含台湾
                            grdQYJBQK.DataSource[3].L4.Contains("420") == false &&//不包含香港
                            grdQYJBQK.DataSource[3].L4.Contains("430") == false &&//不包含澳门
                            grdQYJBQK.DataSource[3].L4.Contains("440") == false && //不包含日本
                             grdQYJBQK.DataSource[3].L4.Contains("450") == false && //不包含韩国
                             grdQYJBQK.DataSource[3].L4.Contains("460") == false && //不包含新加坡
                             grdQYJBQK.DataSource[3].L4.Contains("500") == false && //不包含美国
                             grdQYSDS12.DataSource[6].L3 == "True")                //选择了“投资地点均为国家（地区）及外国船舶所得税减免”
                        {
                            NewMessageEntity message = Common.NewMessageShow("12080019");
                            if (isShowMessageBox)
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, message.XXNR, "校验错误", MibetoMessageButtonType.OK, message.XXDM);
                            return message.XXNR;
                        }
                        #endregion
                        #region 验证选择项2
                        // This rule applies only when A000000 row 4 L4 is checked and at least one
                        // of selection-form rows 2–5 is checked.
                        if (grdQYJBQK.DataSource[4].L4 == "True")//执行企业会计准则或小企业会计准则
                        {

                            if (grdQYSDS12.DataSource[2].L3 == "True"//选择了"享受国家重点扶持的公共基础设施项目投资经营的所得税优惠"
                                || grdQYSDS12.DataSource[3].L3 == "True"//选择了"享受符合条件的环境保护、节能节水项目的所得税优惠"
                                || grdQYSDS12.DataSource[4].L3 == "True"//选择了"享受技术转让所得税减免"
                                || grdQYSDS12.DataSource[5].L3 == "True")//选择了“享受符合条件的节能服务公司实施合同能源管理项目所得税优惠”
                            {
                                // Without A100000 the amount comparison is skipped and the rule
                                // passes.
                                if (dicReports.ContainsKey("A100000"))
                                {
                                    ReportDataGrid<SB_MBBEntity> grdSDS17 = dicReports["A100000"];
                                    double A100000_16 = Common.StrToDoubleTableValue(grdSDS17.DataSource[0].L4);//纳税调整减少额本年金额
                                    double A100000_17 = Common.StrToDoubleTableValue(grdSDS17.DataSource[1].L4);//减免所得税额本年金额
                                    // The two A100000 amounts are added and rounded to 2 places
                                    // with AwayFromZero. A positive result then requires
                                    // selection-form row 7. For example, 1200.5 + 0 is greater
                                    // than 0 and needs row 7, while a sum of 0.003 rounds to 0 and
                                    // passes.
                                    if (Math.Round(A100000_16 + A100000_17, 2, MidpointRounding.AwayFromZero) > 0 && grdQYSDS12.DataSource[7].L3 != "True")
                                    {
                                        NewMessageEntity message = Common.NewMessageShow("12080020");
                                        if (isShowMessageBox)
                                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, message.XXNR, "校验错误", MibetoMessageButtonType.OK, message.XXDM);
                                        return message.XXNR;
                                    }
                                }
                            }
                        }
                        #endregion
                    }
                    #region 验证企业所得税年度纳税申报表
                    // OpenAllReport checks only run in that mode and only when the selection form
                    // was found above.
                    if (YearReportProcess == YearReportProcessEnum.OpenAllReport)
                    {
                        #region 验证"是否禁止扩大境外投资"
                        // This needs selection-form row 27 checked and the A107010 grid present.
                        if (grdQYSDS12.DataSource[27].L3 == "True" && dicReports.ContainsKey("A107010"))
                        {
                            ReportDataGrid<SB_MBBEntity> grdSDS11 = dicReports["A107010"];
                            // When A000000 row 9 L9 is checked, the A107010 amounts are not
                            // examined. Otherwise rows 5–7 L3 must all read as 0.
                            if (grdQYJBQK.DataSource[9].L9 != "True")
                            {
                                if (Common.StrToDoubleTableValue(grdSDS11.DataSource[5].L3) != 0 ||
                                   Common.StrToDoubleTableValue(grdSDS11.DataSource[6].L3) != 0 ||
                                   Common.StrToDoubleTableValue(grdSDS11.DataSource[7].L3) != 0)
                                {
                                    NewMessageEntity message = Common.NewMessageShow("12080021");
                                    if (isShowMessageBox)
                                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, message.XXNR, "校验错误", MibetoMessageButtonType.OK, message.XXDM);
                                    return message.XXNR;
                                }
                            }
                        }
                        #endregion
                        #region 验证新办企业所得税减免
                        // The key has a trailing space and is read without ContainsKey.
                        // OpenAllReport therefore needs an entry under exactly "A100000 " (with
                        // the trailing space), and the grid is used later for the profit figures
                        // at rows 22 and 24.
                        ReportDataGrid<SB_MBBEntity> grdSDS21 = dicReports["A100000 "];
                        if (grdQYSDS12.DataSource[27].L3 == "True" && dicReports.ContainsKey("A107040"))
                        {
                            ReportDataGrid<SB_MBBEntity> grdSDS04 = dicReports["A107040"];
                            int iCount_04 = 0;
                            // Rows 0–27 L7 of A107040 are counted when non-zero. At most one may
                            // hold an amount, so two non-zero rows fail with 12080022.
                            for (int i = 0; i < 28; i++)
                            {
                                if (StrToDoubleTableValue(grdSDS04.DataSource[i].L7) != 0)
                                {
                                    iCount_04++;
                                }
                            }
                            if (iCount_04 > 1)
                            {
                                NewMessageEntity message = Common.NewMessageShow("12080022");
                                if (isShowMessageBox)
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, message.XXNR, "校验错误", MibetoMessageButtonType.OK, message.XXDM);
                                return message.XXNR;
                            }
                            #region 验证是否高新技术企业优惠
                            // A positive row 1 L7 amount in A107040 needs a certificate that
                            // covers the filing period.
                            double F400028 = Common.StrToDoubleTableValue(grdSDS04.DataSource[1].L7);
                            if (F400028 > 0)
                            {
                                //“成立时间”和“批准从上年起算时间”在高新技术企业的证书有效期内
                                bool dateCheck_flag = false;
                                // The period date comes from the shared App state, looked up by
                                // the selected enterprise's QYSH and then by PZZLDM. It is the
                                // only use of the PZZLDM parameter.
                                DateTime cldate = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ);
                                DateTime date1 = Convert.ToDateTime(grdQYJBQK.DataSource[13].L9);
                                DateTime date2 = Convert.ToDateTime(grdQYJBQK.DataSource[14].L9);

                                // A certificate row counts only when its L6 is filled in and the
                                // period year falls within its year and the two years after it.
                                // With a certificate in year N, period years N to N+2 pass and N+3
                                // fails. Either row 13 or row 14 is enough.
                                if (!string.IsNullOrEmpty(grdQYJBQK.DataSource[13].L6) &&
                                    (date1.Year <= cldate.Year && cldate.Year <= date1.Year + 2))
                                {
                                    dateCheck_flag = true;
                                }
                                if (!string.IsNullOrEmpty(grdQYJBQK.DataSource[14].L6) &&
                                    (date2.Year <= cldate.Year && cldate.Year <= date2.Year + 2))
                                {
                                    dateCheck_flag = true;
                                }
                                // The message includes the F400028 amount so the user sees which
                                // value triggered it.
                                if (!dateCheck_flag)
                                {
                                    NewMessageEntity message = Common.NewMessageShow("12090005", F400028);
                                    if (isShowMessageBox)
                                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, message.XXNR, "校验错误", MibetoMessageButtonType.OK, message.XXDM);
                                    return message.XXNR;
                                }

                            }
                            #endregion
                            #region 验证案件调查减免所得税
                            // The A107040 row 20 amount is compared with A100000 row 22 L4.
                            double F420043 = Common.StrToDoubleTableValue(grdSDS04.DataSource[20].L7);
                            double F390024 = Common.StrToDoubleTableValue(grdSDS21.DataSource[22].L4);//利润总额
                            // A positive amount must equal 10% or 17.5% of the row 22 value, each
                            // rounded to 2 places. For example, with 1000 the only accepted
                            // amounts are 100 and 175, so 150 fails with 12080122.
                            if (F420043 > 0 && F420043 != Math.Round((F390024 * 0.1d), 2, MidpointRounding.AwayFromZero)
                                && F420043 != Math.Round((F390024 * 0.175d), 2, MidpointRounding.AwayFromZero))
                            {
                                NewMessageEntity message = Common.NewMessageShow("12080122", F420043, F390024);
                                if (isShowMessageBox)
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, message.XXNR, "校验错误", MibetoMessageButtonType.OK, message.XXDM);
                                return message.XXNR;
                            }
                            #endregion
                            #region 验证定报过失地点对的所得税减免
                            // The row 32 amount is capped by a limit derived from A100000 row 24
                            // and other A107040 rows.
                            double F400063 = Common.StrToDoubleTableValue(grdSDS04.DataSource[32].L7);
                            double F400059 = Common.StrToDoubleTableValue(grdSDS21.DataSource[24].L4);//弥补亏损前所得总额
                            double F400023 = 0;
                            // This sum covers the same rows 0–27 that were counted above, so it
                            // also includes the row 1 and row 20 amounts checked earlier.
                            for (int i = 0; i < 28; i++)
                            {
                                F400023 += Common.StrToDoubleTableValue(grdSDS04.DataSource[i].L7);
                            }
                            double F400026 = Common.StrToDoubleTableValue(grdSDS04.DataSource[28].L7);
                            double F400027 = Common.StrToDoubleTableValue(grdSDS04.DataSource[29].L7);
                            // The limit is row 24 minus the rows 0–27 total, plus row 28, minus
                            // row 29, rounded to 2 places. For example, 5000 − 800 + 100 − 300
                            // gives 4000, so a row 32 amount of 4000.01 fails with 12080023 and
                            // 4000 passes.
                            double SDS21_F400020 = Math.Round((F400059 - F400023 + F400026 - F400027), 2, MidpointRounding.AwayFromZero);
                            if (F400063 > SDS21_F400020)
                            {
                                NewMessageEntity message = Common.NewMessageShow("12080023", F400063, SDS21_F400020);
                                if (isShowMessageBox)
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, message.XXNR, "校验错误", MibetoMessageButtonType.OK, message.XXDM);
                                return message.XXNR;
                            }
                            #endregion
                        }
                        #endregion
                        #region 验证"软件企业享受两免三减半优惠税额"与"即征即退"
                        // This needs selection-form row 29 checked and the A107042 grid present.
                        if (grdQYSDS12.DataSource[29].L3 == "True" && dicReports.ContainsKey("A107042"))
                        {
                            ReportDataGrid<SB_MBBEntity> grdSDS04_4 = dicReports["A107042"];
                            // Both L3 values must be non-empty for the comparison to run. If
                            // either is blank, the rule passes.
                            if (!string.IsNullOrEmpty(grdSDS04_4.DataSource[0].L3) && !string.IsNullOrEmpty(grdSDS04_4.DataSource[1].L3))
                            {
                                if (grdSDS04_4.DataSource[0].L3.Contains("10601") || grdSDS04_4.DataSource[0].L3.Contains("10602") ||
                                    grdSDS04_4.DataSource[0].L3.Contains("10801") || grdSDS04_4.DataSource[0].L3.Contains("10802") ||
                                    grdSDS04_4.DataSource[0].L3.Contains("10301") || grdSDS04_4.DataSource[0].L3.Contains("10302"))
                                {
                                    if (grdSDS04_4.DataSource[1].L3.Contains("10601") || grdSDS04_4.DataSource[1].L3.Contains("10602") ||
                                        grdSDS04_4.DataSource[1].L3.Contains("10801") || grdSDS04_4.DataSource[1].L3.Contains("10802") ||
                                        grdSDS04_4.DataSource[1].L3.Contains("10301") || grdSDS04_4.DataSource[1].L3.Contains("10302"))
                                    {
                                        // The check applies only when both values contain one of
                                        // the six listed codes. The whole strings are then
                                        // compared, so "10601" against "10602" fails. If either
                                        // value holds no listed code, the rule passes.
                                        if (grdSDS04_4.DataSource[0].L3 != grdSDS04_4.DataSource[1].L3)
                                        {
                                            //无法选择两个不同的项目：(错误信息：享受“两免三减半”的软件生产企业，其使用的即征即退项目类别必须与“两免三减半优惠情况表”的项目一致。)
                                            NewMessageEntity message = Common.NewMessageShow("12080024");
                                            if (isShowMessageBox)
                                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, message.XXNR, "校验错误", MibetoMessageButtonType.OK, message.XXDM);
                                            return message.XXNR;
                                        }
                                    }
                                }
                            }
                        }
                        #endregion
                        #region 验证"减免地方政府收取的具有政府性基金性质的费用征收管理问题"

                        // This key also carries a trailing space. Both the A108030 grid and
                        // A108000_1 must be present and hold non-deleted rows before anything is
                        // compared.
                        if (dicReports.ContainsKey("A108030 "))
                        {
                            List<SB_MBBEntity> grdReport_SDS06 = dicReports["A108030 "].DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Delete).ToList();
                            if (grdReport_SDS06 != null && grdReport_SDS06.Count > 0 && dicReports.ContainsKey("A108000_1"))
                            {
                                List<SB_MBBEntity> grdReport_SDS05 = dicReports["A108000_1"].DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Delete).ToList();
                                if (grdReport_SDS05 != null && grdReport_SDS05.Count > 0)
                                {
                                    // IsA108000FG picks between a row-by-row comparison (true) and
                                    // a comparison of the footer total against the first A108000_1
                                    // row (false).
                                    bool result = CellValueChangeClass.IsA108000FG(dicReports);
                                    if (result)
                                    {
                                        // Rows are paired by position among non-deleted rows.
                                        // A108030 rows beyond the length of A108000_1 are not
                                        // checked.
                                        for (int i = 0; i < grdReport_SDS06.Count; i++)
                                        {
                                            if (i < grdReport_SDS05.Count)
                                            {
                                                // The expected value is A108000_1 L10 minus L12,
                                                // rounded to 2 places. For example, 500 − 120 gives
                                                // 380, so A108030 L18 must round to 380.
                                                double doubleFxFjsr = Math.Round((StrToDoubleTableValue(grdReport_SDS05[i].L10) - StrToDoubleTableValue(grdReport_SDS05[i].L12)), 2, MidpointRounding.AwayFromZero);
                                                if (doubleFxFjsr > 0)
                                                {
                                                    // L18 is rounded to 2 places before comparing, so
                                                    // 380.004 matches 380.
                                                    if (Math.Round(StrToDoubleTableValue(grdReport_SDS06[i].L18), 2, MidpointRounding.AwayFromZero) != doubleFxFjsr)
                                                    {
                                                        NewMessageEntity message = Common.NewMessageShow("12080025", i + 1, grdReport_SDS06[i].L18, doubleFxFjsr);
                                                        if (isShowMessageBox)
                                                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, message.XXNR, "校验错误", MibetoMessageButtonType.OK, message.XXDM);
                                                        return message.XXNR;
                                                    }
                                                }
                                                else
                                                {
                                                    // When the difference is zero or negative, L18 must
                                                    // read exactly 0. This branch does not round L18
                                                    // first.
                                                    if (StrToDoubleTableValue(grdReport_SDS06[i].L18) != 0)
                                                    {
                                                        NewMessageEntity message = Common.NewMessageShow("12080026", i + 1);
                                                        if (isShowMessageBox)
                                                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, message.XXNR, "校验错误", MibetoMessageButtonType.OK, message.XXDM);
                                                        return message.XXNR;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // The footer total comes from GetFooterCellValue with
                                        // these arguments and is compared instead of the
                                        // individual rows.
                                        var la1 = dicReports["A108030 " ].GetFooterCellValue("18","0", false);
                                        // Only the first non-deleted A108000_1 row is used in this
                                        // mode.
                                        double doubleFxFjsr = Math.Round((StrToDoubleTableValue(grdReport_SDS05[0].L10) - StrToDoubleTableValue(grdReport_SDS05[0].L12)), 2, MidpointRounding.AwayFromZero);
                                        if (doubleFxFjsr > 0)
                                        {
                                            if (Math.Round(StrToDoubleTableValue(la1), 2, MidpointRounding.AwayFromZero) != doubleFxFjsr)
                                            {
                                                NewMessageEntity message = Common.NewMessageShow("12080027", StrToDoubleTableValue(la1), doubleFxFjsr);
                                                if (isShowMessageBox)
                                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, message.XXNR, "校验错误", MibetoMessageButtonType.OK, message.XXDM);
                                                return message.XXNR;
                                            }
                                        }
                                        else
                                        {
                                            // When the difference is zero or negative, the footer
                                            // total must round to 0, so 0.004 passes here.
                                            if (Math.Round(StrToDoubleTableValue(la1), 2, MidpointRounding.AwayFromZero) != 0)
                                            {
                                                NewMessageEntity message = Common.NewMessageShow("12080028", StrToDoubleTableValue(la1), doubleFxFjsr);
                                                if (isShowMessageBox)
                                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, message.XXNR, "校验错误", MibetoMessageButtonType.OK, message.XXDM);
                                                return message.XXNR;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        #endregion

                        #region 验证研发项目可加计扣除研究开发费用情况归集表-1下2行并且纳税调整项目明细表下D列尾行的说明不能为空
                        // This needs selection-form row 41 checked and the named grid present.
                        // Each non-deleted row must have a non-blank L1.
                        if (grdQYSDS12.DataSource[41].L3 == "True" && dicReports.ContainsKey("研发项目可加计扣除研究开发费用情况归集表-1"))
                        {
                            ReportDataGrid<SB_MBBEntity> grdSDS09 = dicReports["研发项目可加计扣除研究开发费用情况归集表-1"];

                            // dic counts only non-deleted rows and starts at 1, so the row number
                            // in the message skips deleted rows.
                            int dic = 1;
                            foreach (SB_MBBEntity item2 in grdSDS09.DataSource)
                            {
                                if (item2.BES != BaseEntity.BaseEntityState.Delete)
                                {
                                    if (string.IsNullOrWhiteSpace(item2.L1))
                                    {
                                        NewMessageEntity message = Common.NewMessageShow("19011000");

                                        // The loaded message text is a format string. The table
                                        // name, item label, row number dic and column 2 are placed
                                        // into it.
                                        message.XXNR = string.Format(message.XXNR, "研发项目可加计扣除研究开发费用情况归集表", "“六、其他相关费用小计”", dic, 2);
                                        if (isShowMessageBox)
                                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, message.XXNR, "校验错误", MibetoMessageButtonType.OK, message.XXDM);
                                        return message.XXNR;
                                    }
                                    // dic is incremented only after a row passes, so it points at
                                    // the current row when the message is built.
                                    dic++;
                                }

                            }
                        }
                        #endregion
                    }
                    #endregion
                }
                #region 验证居民企业(核算)股权激励个人所得税递延纳税备案表

                // The equity-incentive checks depend only on this mode, not on the selection-form
                // grid.
                if (YearReportProcess == YearReportProcessEnum.OpenHSQJReport)
                {
                    if (dicReports.ContainsKey("基础信息"))
                    {
                        var T1 = dicReports["基础信息"];

                        #region 验证权益持有期
                        // Row 0 L2 must be present and non-zero. Double.Parse throws on
                        // non-numeric text, and that exception reaches the caller instead of a
                        // message.
                        if (string.IsNullOrWhiteSpace(T1.DataSource[0].L2) || System.Double.Parse(T1.DataSource[0].L2.ToString()) == 0)
                        {
                            NewMessageEntity message = Common.NewMessageShow("12080105");
                            if (isShowMessageBox)
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, message.XXNR, "校验错误", MibetoMessageButtonType.OK, message.XXDM);
                            return message.XXNR;
                        }
                        #endregion

                         #region 验证权益持有期
                        // Row 0 L7 must be present and not negative. Zero is accepted here, unlike
                        // L2 above.
                        if (string.IsNullOrWhiteSpace(T1.DataSource[0].L7) || System.Double.Parse(T1.DataSource[0].L7.ToString()) < 0)
                        {
                            NewMessageEntity message = Common.NewMessageShow("12080106");
                            if (isShowMessageBox)
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, message.XXNR, "校验错误", MibetoMessageButtonType.OK, message.XXDM);
                            return message.XXNR;
                        }
                        #endregion

                        #region 验证报送类型
                        // At least one of the three report-type flags in row 1 (L3, L4, L5) must
                        // be checked.
                        if (T1.DataSource[1].L3 != "True" && T1.DataSource[1].L4 != "True" && T1.DataSource[1].L5 != "True")
                        {
                            NewMessageEntity message = Common.NewMessageShow("12080107");
                            if (isShowMessageBox)
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, message.XXNR, "校验错误", MibetoMessageButtonType.OK, message.XXDM);
                            return message.XXNR;
                        }
                        #endregion

                        #region 上年度税务机关核准的当期股票（权益）激励计划平均价格（保留4位小数）
                        // The row 2 L2 value only has to be non-blank. Its number of decimal
                        // places is not checked here.
                        if (string.IsNullOrWhiteSpace(T1.DataSource[2].L2))
                        {
                            NewMessageEntity message = Common.NewMessageShow("12080108");
                            if (isShowMessageBox)
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, message.XXNR, "校验错误", MibetoMessageButtonType.OK, message.XXDM);
                            return message.XXNR;
                        }
                        #endregion
                    }

                    // Holder rows are first checked for completeness, then their ratios and IDs
                    // are checked.
                    if (dicReports.ContainsKey("基础信息_1"))
                    {
                        var t1 = dicReports["基础信息_1"].DataSource;
                        List<SB_MBBEntity> lst = new List<SB_MBBEntity>();
                        // The loop bound is Count − 1, so the last row of the grid is never
                        // examined.
                        for (int i = 0; i < t1.Count - 1; i++)
                        {
                            if (t1[i].BES == BaseEntity.BaseEntityState.Delete)
                                continue;
                            // A row with any of L1, L2, L3, L4 or L6 filled in must have all five
                            // filled in. A row with all five blank is ignored and not added to
                            // lst.
                            if (!string.IsNullOrWhiteSpace(t1[i].L1) || !string.IsNullOrWhiteSpace(t1[i].L2) || !string.IsNullOrWhiteSpace(t1[i].L3) || !string.IsNullOrWhiteSpace(t1[i].L4) || !string.IsNullOrWhiteSpace(t1[i].L6))
                            {
                                // Here i is the index in the full grid, including deleted rows, so
                                // the row number shown is i + 1 of the grid.
                                if (string.IsNullOrWhiteSpace(t1[i].L1) || string.IsNullOrWhiteSpace(t1[i].L2) || string.IsNullOrWhiteSpace(t1[i].L3) || string.IsNullOrWhiteSpace(t1[i].L4) || string.IsNullOrWhiteSpace(t1[i].L6))
                                {
                                    NewMessageEntity message = Common.NewMessageShow("12080100", i + 1);
                                    if (isShowMessageBox)
                                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, message.XXNR, "校验错误", MibetoMessageButtonType.OK, message.XXDM);
                                    return message.XXNR;
                                }
                                lst.Add(t1[i]);
                            }

                        }

                        // The ratios are summed as decimal, so values such as 0.3 and 0.7 add up
                        // to exactly 1.
                        decimal tmp1 = 0;
                        for (int i = 0; i < lst.Count(); i++)
                        {
                            // decimal.Parse throws on non-numeric L4 text, and that exception
                            // reaches the caller. Each ratio must lie between 0 and 1 inclusive.
                            // The row number here is i + 1 within the kept rows.
                            decimal t1_tmp1 = decimal.Parse(lst[i].L4);
                            if (t1_tmp1 < 0 || t1_tmp1 > 1)
                            {
                                NewMessageEntity message = Common.NewMessageShow("12080101", i + 1);
                                if (isShowMessageBox)
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, message.XXNR, "校验错误", MibetoMessageButtonType.OK, message.XXDM);
                                return message.XXNR;
                            }
                            // The ratio is added before the ID checks, so the continue below does
                            // not drop it from the total.
                            tmp1 += t1_tmp1;
                            var t1_tmp2 = lst[i].L3;
                            // The ID rules match the related-enterprise check above: 15 or 18
                            // characters for an ID card, 9 for an organization code, and no check
                            // for other document types.
                            if (lst[i].L2Value == "居民身份证")
                            {
                                if (t1_tmp2.Length == 15 || t1_tmp2.Length == 18)
                                {
                                    continue;
                                }
                                else
                                {
                                    NewMessageEntity message = Common.NewMessageShow("12080103", i + 1);
                                    if (isShowMessageBox)
                                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, message.XXNR, "校验错误", MibetoMessageButtonType.OK, message.XXDM);
                                    return message.XXNR;
                                }
                            }
                            else if (lst[i].L2Value == "组织机构代码证")
                            {
                                if (t1_tmp2.Length != 9)
                                {
                                    NewMessageEntity message = Common.NewMessageShow("12080104", i + 1);
                                    if (isShowMessageBox)
                                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, message.XXNR, "校验错误", MibetoMessageButtonType.OK, message.XXDM);
                                    return message.XXNR;
                                }
                            }
                        }

                        // The ratios must total exactly 1. For example, 0.5 + 0.4 gives 0.9 and
                        // fails. An empty list gives 0 and also fails with 12080102.
                        if (tmp1 != 1)
                        {
                            NewMessageEntity message = Common.NewMessageShow("12080102");
                            if (isShowMessageBox)
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, message.XXNR, "校验错误", MibetoMessageButtonType.OK, message.XXDM);
                            return message.XXNR;
                        }
                    }
                }

                #endregion

                _dicVerification.Clear();
                // "100" is returned only when every rule that applied has passed. Any other return
                // value is the text of a failure message.
                return "100";
            }
            #region catch
            catch (Exception ex)
            {
                // Any exception, such as an index past a grid's end, a missing dictionary key or a
                // parse failure, is rethrown to the caller and is not turned into a message.
                throw ex;
            }
            #endregion
        }
        #endregion
        #endregion
    }
}
