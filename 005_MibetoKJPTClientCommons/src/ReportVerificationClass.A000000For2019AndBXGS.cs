/*
 * Checks the enterprise income tax annual return forms and the financial statements before they
 * are accepted. The checks stop at the first rule that fails: they show a message box, either text
 * looked up by code through Common.NewMessageShow or literal text, and return false. The two
 * public methods first flatten their nested input into a lookup of grids keyed by item name. They
 * then read cells by fixed row position, where a ticked box is the text "True".
 * SDSANB_TBBD_Verification also reads static industry fields on ReportInitClass, so those must be
 * set before it is called. BXGSVerification compares a stored date from
 * CWBBProcedureHandle.GetSZSJ with the period end or the server time.
 */
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BaseEntity = Mibeto.KJPT.Client.Server.MibetoService.BaseEntity;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportVerificationClass
    {
        public static bool SDSANB_Verification_A000000For2019(Dictionary<string, Dictionary<object, object>> dicReports)
        {
            try
            {
                #region 取得所有报表
                // Builds a lookup from item name to grid. If two templates share an ITEMNANE, the
                // first grid seen is kept and later ones are ignored. The outer keys are dropped
                // here and are used only below, to decide which rule groups run.
                Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicNBReports = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();
                foreach (KeyValuePair<string, Dictionary<object, object>> keyvalue in dicReports)
                {
                    foreach (var kv in keyvalue.Value)
                    {
                        // Each inner key must be an SB_BBMBEntity. The "as" cast yields null for
                        // any other type, so reading ITEMNANE then throws, and the catch block
                        // rethrows that exception.
                        SB_BBMBEntity mb = kv.Key as SB_BBMBEntity;
                        if (!dicNBReports.ContainsKey(mb.ITEMNANE))
                        {
                            ReportDataGrid<SB_MBBEntity> grid = kv.Value as ReportDataGrid<SB_MBBEntity>;
                            dicNBReports.Add(mb.ITEMNANE, grid);
                        }
                    }
                }
                #endregion
                Dictionary<string, MibetoMessageResult> dcrReturn = new Dictionary<string, MibetoMessageResult>();
                // The outer key decides whether the A000000 rules run. The grid itself is then
                // taken by the item name "A000000", so both must be present or the indexer throws
                // KeyNotFoundException.
                if (dicReports.ContainsKey("fbda0335c395434fa36d3c4e56e9f083"))
                {
                    ReportDataGrid<SB_MBBEntity> jbxxReport = dicNBReports["A000000"];
                    // Rows are addressed by fixed position in DataSource, so the grid's row order
                    // must match the template. Row 0, column L4, must hold text.
                    if (string.IsNullOrEmpty(jbxxReport.DataSource[0].L4))
                    {
                        NewMessageEntity messageEntity = Common.NewMessageShow("11036367");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, messageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, messageEntity.XXDM);
                        return false;
                    }

                    // Row 1, L4, must parse to a number greater than zero. Empty text and
                    // non-positive values both give message 11036047. For example, "0" fails and
                    // "12.5" passes. Text that is not numeric makes double.Parse throw
                    // FormatException instead of showing a message.
                    if (!string.IsNullOrEmpty(jbxxReport.DataSource[1].L4))
                    {
                        if (double.Parse(jbxxReport.DataSource[1].L4) > 0)
                        {

                        }
                        else
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11036047");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, messageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, messageEntity.XXDM);
                            return false;
                        }
                    }
                    else
                    {
                        NewMessageEntity messageEntity = Common.NewMessageShow("11036047");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, messageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, messageEntity.XXDM);
                        return false;
                    }

                    // Row 1, L9, is converted with StrToDoubleTableValue, and the result must be
                    // strictly positive.
                    double _zczje = StrToDoubleTableValue(jbxxReport.DataSource[1].L9);
                    if (_zczje <= 0)
                    {
                        NewMessageEntity messageEntity = Common.NewMessageShow("1007YX01");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, messageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, messageEntity.XXDM);
                        return false;
                    }
                    // At least one of the two cells read through GetCellValue must be ticked. The
                    // comparison with "True" is exact, so null, empty text or "true" in lowercase
                    // all count as unticked.
                    if (jbxxReport.GetCellValue("10", "2", false) != "True" && jbxxReport.GetCellValue("9", "2", false) != "True")
                    {
                        NewMessageEntity messageEntity = Common.NewMessageShow("11036246");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, messageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, messageEntity.XXDM);
                        return false;
                    }

                    // At least one of the three boxes L8, L9 or L10 on row 4 must be ticked.
                    if (jbxxReport.DataSource[4].L8 != "True" && jbxxReport.DataSource[4].L9 != "True" && jbxxReport.DataSource[4].L10 != "True")
                    {
                        NewMessageEntity messageEntity = Common.NewMessageShow("11036257");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, messageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, messageEntity.XXDM);
                        return false;
                    }

                    // An empty value or the placeholder " 请选择！" counts as nothing chosen. The
                    // placeholder must match exactly, including its leading space.
                    if (string.IsNullOrEmpty(jbxxReport.DataSource[3].L4) || jbxxReport.DataSource[3].L4 == " 请选择！")
                    {
                        NewMessageEntity messageEntity = Common.NewMessageShow("11036259");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, messageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, messageEntity.XXDM);
                        return false;
                    }
                }
                // Rows whose BES state is Delete are filtered out first. So i counts only the
                // remaining rows, and the row number i + 1 shown in the messages is a position
                // among them.
                if (dicReports.ContainsKey("e471ce4c27334f76bf73f570e71dbb2c"))
                {
                    var gqztReport = dicNBReports["A000000_300"];
                    var list = gqztReport.DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    // Holds the converted L4 of the current row and is used only for the
                    // upper-bound test.
                    double _zb = 0;
                    for (int i = 0; i < list.Count(); i++)
                    {
                        #region 持有股份不小于5%的股东情况
                        // The row at index 10 of the filtered list skips every check in this
                        // block.
                        if (i != 10)
                        {
                            // This check and the four after it enforce all-or-nothing on L1, L2,
                            // L3, L4 and L6: once any one is filled, all five must be filled. An
                            // L2 of a single space counts as empty. The message depends on the
                            // first filled field in the order L1, L2, L3, L4, L6. For example, a
                            // row with only L3 filled passes the first two tests (L1 and L2 are
                            // empty) and fails the third with 11036249.
                            if (!string.IsNullOrEmpty(list[i].L1) && (string.IsNullOrEmpty(list[i].L2) || list[i].L2 == " " || string.IsNullOrEmpty(list[i].L3) || string.IsNullOrEmpty(list[i].L4) || string.IsNullOrEmpty(list[i].L6)))
                            {
                                NewMessageEntity messageEntity = Common.NewMessageShow("11036247", (i + 1));
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, messageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, messageEntity.XXDM);
                                return false;
                            }

                            if (!string.IsNullOrEmpty(list[i].L2) && list[i].L2 != " " && (string.IsNullOrEmpty(list[i].L1) || string.IsNullOrEmpty(list[i].L3) || string.IsNullOrEmpty(list[i].L4) || string.IsNullOrEmpty(list[i].L6)))
                            {
                                NewMessageEntity messageEntity = Common.NewMessageShow("11036248", (i + 1));
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, messageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, messageEntity.XXDM);
                                return false;
                            }
                            if (!string.IsNullOrEmpty(list[i].L3) && (string.IsNullOrEmpty(list[i].L1) || string.IsNullOrEmpty(list[i].L2) || list[i].L2 == " " || string.IsNullOrEmpty(list[i].L4) || string.IsNullOrEmpty(list[i].L6)))
                            {
                                NewMessageEntity messageEntity = Common.NewMessageShow("11036249", (i + 1));
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, messageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, messageEntity.XXDM);
                                return false;
                            }

                            if (!string.IsNullOrEmpty(list[i].L4) && (string.IsNullOrEmpty(list[i].L1) || string.IsNullOrEmpty(list[i].L2) || list[i].L2 == " " || string.IsNullOrEmpty(list[i].L3) || string.IsNullOrEmpty(list[i].L6)))
                            {
                                NewMessageEntity messageEntity = Common.NewMessageShow("11036250", (i + 1));
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, messageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, messageEntity.XXDM);
                                return false;
                            }

                            if (!string.IsNullOrEmpty(list[i].L6) && (string.IsNullOrEmpty(list[i].L1) || string.IsNullOrEmpty(list[i].L2) || list[i].L2 == " " || string.IsNullOrEmpty(list[i].L3) || string.IsNullOrEmpty(list[i].L4)))
                            {
                                NewMessageEntity messageEntity = Common.NewMessageShow("11036251", (i + 1));
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, messageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, messageEntity.XXDM);
                                return false;
                            }

                            // The length check depends on the display text in L2Value. "居民身份证"
                            // needs 15 or 18 characters, "组织机构代码证" needs exactly 9, and any other
                            // value skips the length check.
                            string _cardno = list[i].L3;
                            if (list[i].L2Value == "居民身份证")
                            {
                                if (!(_cardno.Length == 15 || _cardno.Length == 18))
                                {
                                    NewMessageEntity messageEntity = Common.NewMessageShow("11036252");
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, messageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, messageEntity.XXDM);
                                    return false;
                                }
                            }
                            else if (list[i].L2Value == "组织机构代码证")
                            {
                                if (!(_cardno.Length == 9))
                                {
                                    NewMessageEntity messageEntity = Common.NewMessageShow("11036253");
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, messageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, messageEntity.XXDM);
                                    return false;
                                }
                            }

                            // Values above 1 are rejected, so the ratio is expected as a fraction.
                            // For example, "0.35" passes and "35" fails with 11036254. A null L4
                            // skips this test, but an empty string is still converted.
                            if (list[i].L4 != null)
                            {
                                _zb = StrToDoubleTableValue(list[i].L4);
                                if (_zb > 1)
                                {
                                    NewMessageEntity messageEntity = Common.NewMessageShow("11036254");
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, messageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, messageEntity.XXDM);
                                    return false;
                                }
                            }
                        }
                        #endregion


                    }
                }

                dcrReturn.Clear();
                return true;
            }
            catch (Exception ex)
            {
                // Errors from parsing, casting or missing keys reach the caller as exceptions, not
                // as a false result.
                throw ex;
            }
        }

        /// <summary>
        /// 企业所得税年度纳税申报表填报表单核验
        /// </summary>
        /// <param name="dicReports"></param>
        /// <returns></returns>
        public static bool SDSANB_TBBD_Verification(Dictionary<string, Dictionary<object, object>> dicReports)
        {
            // Runs the same name-keyed flattening as the method above, then checks which reports
            // are ticked on the selection form.
            try
            {
                #region 取得所有报表
                Dictionary<string, MibetoMessageResult> dcrReturn = new Dictionary<string, MibetoMessageResult>();
                Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicNBReports = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();
                foreach (KeyValuePair<string, Dictionary<object, object>> keyvalue in dicReports)
                {
                    foreach (var kv in keyvalue.Value)
                    {
                        SB_BBMBEntity mb = kv.Key as SB_BBMBEntity;
                        if (!dicNBReports.ContainsKey(mb.ITEMNANE))
                        {
                            ReportDataGrid<SB_MBBEntity> grid = kv.Value as ReportDataGrid<SB_MBBEntity>;
                            dicNBReports.Add(mb.ITEMNANE, grid);
                        }
                    }
                }
                #endregion
                // On the selection form, L3 holds "True" for a ticked report. Going by the
                // messages, rows 2 and 4 are A101010 and A102010, rows 3 and 5 are A101020 and
                // A102020, row 6 is A103000, and row 7 is A104000.
                ReportDataGrid<SB_MBBEntity> jbxxReport = dicNBReports["企业所得税年度纳税申报表填报表单"];
                // Ticking either of the first pair (rows 2 and 4) rules out both the second pair
                // (rows 3 and 5) and A103000. The test on the next block covers the second pair
                // against A103000.
                if (jbxxReport.DataSource[2].L3 == "True" || jbxxReport.DataSource[4].L3 == "True")
                {
                    if (jbxxReport.DataSource[3].L3 == "True" || jbxxReport.DataSource[5].L3 == "True")
                    {
                        Common.ShowMesssgeBoxMibeto("不符合规则：" + Environment.NewLine + "一般企业(A101010和A102010)和金融企业(A101020和A102020)不能同时勾选，互斥");
                        return false;
                    }
                    if (jbxxReport.DataSource[6].L3 == "True")
                    {
                        Common.ShowMesssgeBoxMibeto("不符合规则：" + Environment.NewLine + "一般企业(A101010和A102010)和事业单位(A103000)不能同时勾选，互斥");
                        return false;
                    }
                }

                if (jbxxReport.DataSource[3].L3 == "True" || jbxxReport.DataSource[5].L3 == "True")
                {
                    if (jbxxReport.DataSource[6].L3 == "True")
                    {
                        Common.ShowMesssgeBoxMibeto("不符合规则：" + Environment.NewLine + "金融企业(A101020和A102020)和事业单位(A103000)不能同时勾选，互斥");
                        return false;
                    }
                }
                // Only rows 2, 3 and 6 satisfy this rule. A form with only row 4 or row 5 ticked
                // still fails here.
                if (jbxxReport.DataSource[2].L3 != "True" && jbxxReport.DataSource[3].L3 != "True" && jbxxReport.DataSource[6].L3 != "True")
                {
                    Common.ShowMesssgeBoxMibeto("不符合规则：" + Environment.NewLine + "A101010 ,A101020，A103000 三张表必须选择一张");
                    return false;
                }

                if (jbxxReport.DataSource[7].L3 == "True" && jbxxReport.DataSource[6].L3 == "True")
                {
                    Common.ShowMesssgeBoxMibeto("不符合规则：" + Environment.NewLine + "A104000和A103000不能同时勾选，互斥");
                    return false;
                }

                // The industry name is appended to the messages after the code. It stays empty
                // when HYMXDM is empty or has no entry in dicHYMX.
                string _hymcstr = "";
                if (!string.IsNullOrEmpty(ReportInitClass.HYMXDM) && ReportInitClass.dicHYMX.ContainsKey(ReportInitClass.HYMXDM))
                {
                    _hymcstr = ReportInitClass.dicHYMX[ReportInitClass.HYMXDM];
                }
                if (jbxxReport.DataSource[2].L3 == "True" || jbxxReport.DataSource[4].L3 == "True")
                {
                    if (!string.IsNullOrEmpty(ReportInitClass.HYMXDM))
                    {
                        // These are exact codes plus prefixes taken with strGetSubstring(code, 0,
                        // 3). For example, "6621" matches the prefix "662" and is rejected for
                        // rows 2 and 4, while "6630" is allowed. An empty HYMXDM skips this check.
                        if (ReportInitClass.HYMXDM == "6610" || Common.strGetSubstring(ReportInitClass.HYMXDM, 0, 3) == "662" || ReportInitClass.HYMXDM == "6640" || ReportInitClass.HYMXDM == "6711" || ReportInitClass.HYMXDM == "6712" || Common.strGetSubstring(ReportInitClass.HYMXDM, 0, 3) == "681" || ReportInitClass.HYMXDM == "6820")
                        {
                            Common.ShowMesssgeBoxMibeto("不符合规则：" + Environment.NewLine + "　　当行业明细为“" + ReportInitClass.HYMXDM + _hymcstr + "”时，《A101010一般企业收入明细表》和《A102010一般企业成本支出明细表》不得填报！");
                            return false;
                        }
                    }
                }
                if (jbxxReport.DataSource[3].L3 == "True" || jbxxReport.DataSource[5].L3 == "True")
                {
                    // The second pair (rows 3 and 5) needs an industry code whose two-character
                    // prefix is 66, 67, 68 or 69. For example, "7010" gives "70" and is rejected,
                    // while "6711" is allowed. An empty code skips the check.
                    if (!string.IsNullOrEmpty(ReportInitClass.HYMXDM) && Common.strGetSubstring(ReportInitClass.HYMXDM, 0, 2) != "66" && Common.strGetSubstring(ReportInitClass.HYMXDM, 0, 2) != "67" && Common.strGetSubstring(ReportInitClass.HYMXDM, 0, 2) != "68" && Common.strGetSubstring(ReportInitClass.HYMXDM, 0, 2) != "69")
                    {
                        Common.ShowMesssgeBoxMibeto("不符合规则：" + Environment.NewLine + "　　你的行业明细为“" + ReportInitClass.HYMXDM + _hymcstr + "”，行业代码为66**、67**、68**、69**以外的其他行业代码，不允许勾选金融企业（A101020和A102020）");
                        return false;
                    }
                }
                // This is gated by the same outer key as the first method and needs the "A000000"
                // grid, so the rules that depend on the accounting standard run only when the
                // basic-information report is part of the input.
                if (dicReports.ContainsKey("fbda0335c395434fa36d3c4e56e9f083"))
                {
                    ReportDataGrid<SB_MBBEntity> jbxxReport2 = dicNBReports["A000000"];
                    // rdhjjfal is matched by substring. The order of these tests decides which
                    // rule fires: the public-institution standards force A103000 first, and the
                    // non-profit standard is checked only in the else branch. A null L4 here
                    // is treated as empty text.
                    var rdhjjfal = jbxxReport2.DataSource[3].L4 ?? "";
                    if ((rdhjjfal.IndexOf("事业单位会计准则") >= 0) || (rdhjjfal.IndexOf("事业单位会计制度") >= 0) || (rdhjjfal.IndexOf("科学事业单位会计制度") >= 0) || (rdhjjfal.IndexOf("医院会计制度") >= 0) || (rdhjjfal.IndexOf("高等学校会计制度") >= 0) || (rdhjjfal.IndexOf("中小学校会计制度") >= 0) || (rdhjjfal.IndexOf("彩票机构会计制度") >= 0))
                    {
                        // Under the public-institution standards, A103000 must be ticked. The next
                        // test then rejects any tick on rows 2 to 5, so a form ticking both
                        // A103000 and row 2 still fails.
                        if (jbxxReport.DataSource[6].L3 != "True")
                        {
                            Common.ShowMesssgeBoxMibeto("不符合规则：" + Environment.NewLine + "当《A000000》基础信息表“110适用的会计准则或会计制度”勾选的是“事业单位会计准则”的6个选项中的任意一个时，必须勾选A103000");
                            return false;
                        }

                        if (jbxxReport.DataSource[2].L3 == "True" || jbxxReport.DataSource[4].L3 == "True" || jbxxReport.DataSource[3].L3 == "True" || jbxxReport.DataSource[5].L3 == "True")
                        {
                            Common.ShowMesssgeBoxMibeto("不符合规则：" + Environment.NewLine + "当《A000000》基础信息表“110适用的会计准则或会计制度”勾选的是“事业单位会计准则”的6个选项中的任意一个时，不允许勾选A101010,A101020,A102010,A102020报表,请重新勾选");
                            return false;
                        }
                    }
                    else if (jbxxReport.DataSource[2].L3 == "True" || jbxxReport.DataSource[4].L3 == "True" || jbxxReport.DataSource[3].L3 == "True" || jbxxReport.DataSource[5].L3 == "True")
                    {
                        if (rdhjjfal.IndexOf("民间非营利组织会计制度") >= 0)
                        {
                            Common.ShowMesssgeBoxMibeto("不符合规则：" + Environment.NewLine + "当《A000000》基础信息表“110适用的会计准则或会计制度”勾选的是“民间非营利组织会计制度”时，不允许勾选A101010,A101020,A102010,A102020报表,请重新勾选");
                            return false;
                        }
                    }
                }
                // A ticked row 20, which the message names as A105120, needs the same 66 to 69
                // industry prefix as the second pair. An empty code skips the check.
                if (jbxxReport.DataSource[20].L3 == "True" && !string.IsNullOrEmpty(ReportInitClass.HYMXDM) && Common.strGetSubstring(ReportInitClass.HYMXDM, 0, 2) != "66" && Common.strGetSubstring(ReportInitClass.HYMXDM, 0, 2) != "67" && Common.strGetSubstring(ReportInitClass.HYMXDM, 0, 2) != "68" && Common.strGetSubstring(ReportInitClass.HYMXDM, 0, 2) != "69")
                {
                    Common.ShowMesssgeBoxMibeto("不符合规则：" + Environment.NewLine + "　　你的行业明细为“" + ReportInitClass.HYMXDM + _hymcstr + "”，行业代码为66**、67**、68**、69**以外的其他行业代码，不允许申报《A105120特殊行业准备金及纳税调整明细表》");
                    return false;
                }
                // Row 9, which the message names as A105010, is required only when the industry
                // code is exactly "7010" and the static tdywbz flag is "Y". Both values are read
                // from ReportInitClass as they stand at call time.
                if (ReportInitClass.HYMXDM == "7010" && ReportInitClass.tdywbz == "Y" && jbxxReport.DataSource[9].L3 != "True")
                {
                    Common.ShowMesssgeBoxMibeto("不符合规则：" + Environment.NewLine + "若企业为房地产开发企业（行业代码7010）,且本年季度预缴申报表中“加:特定业务计算的应纳税所得额”不全为0，《A105010》必须填报！");
                    return false;
                }

                // Row 31 may be ticked only when at least one of rows 32, 33 or 34 is ticked.
                // Going by the message, these rows are A108000 and its three detail tables.
                if (jbxxReport.DataSource[32].L3 != "True" && jbxxReport.DataSource[33].L3 != "True" && jbxxReport.DataSource[34].L3 != "True" && jbxxReport.DataSource[31].L3 == "True")
                {
                    Common.ShowMesssgeBoxMibeto("不符合规则：" + Environment.NewLine + "当A108010、A108020、A108030都没有勾选时，A108000不允许勾选");
                    return false;
                }
                // Finds reports by name text in L2, not by row position. Unlike the other checks,
                // L3 is compared without regard to case here. When any of the three named reports
                // is ticked, the first row whose L1 contains "A105100" must be ticked too. The
                // break stops at that first match, and if no such row exists, nothing fails.
                foreach (var item in jbxxReport.DataSource)
                {
                    if (item.L2 != null)
                    {
                        if (item.L2.Contains("非货币性资产投资递延纳税调整明细表") || item.L2.Contains("居民企业资产（股权）划转特殊性税务处理申报表") || item.L2.Contains("企业重组所得税特殊性税务处理报告表"))
                        {
                            if (item.L3 != null && item.L3.ToLower().Equals("true"))
                            {
                                foreach (var itemL in jbxxReport.DataSource)
                                {
                                    if (itemL.L1.Contains("A105100"))
                                    {
                                        if (itemL.L3 != "True")
                                        {
                                            Common.ShowMesssgeBoxMibeto("不符合规则：" + Environment.NewLine + "当非货币性资产投资递延纳税调整明细表、居民企业资产（股权）划转特殊性税务处理申报表、企业重组所得税特殊性税务处理报告表-主表，任意1张报表如果选择后，A105100必须勾选");
                                            return false;
                                        }
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

                dcrReturn.Clear();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 财务报表核验
        /// </summary>
        /// <param name="dicReports">财务报表</param>
        /// <param name="EndTime">日期</param>
        /// <returns></returns>
        private static bool BXGSVerification(Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports, DateTime EndTime)
        {
            // A null date skips every check below, so the method then returns true.
            DateTime? dt = CWBBProcedureHandle.GetSZSJ();
            Dictionary<string, MibetoMessageResult> dcrReturn = new Dictionary<string, MibetoMessageResult>();

            // The dictionary here is already keyed by report name, unlike the nested input of the
            // public methods.
            if (dicReports.ContainsKey("资产负债表"))
            {
                //资产负债表
                var dataGrid_ZcFzb = dicReports["资产负债表"];
                //判断是否是首次编制报表
                bool isFirst = true;
                // The check runs only when the stored date's year is earlier than EndTime's year,
                // for example a stored year N against an EndTime in year N + 1. At least one L3
                // cell must then hold something other than empty text, "0" or "0.00". Only those
                // exact strings count as zero, so " 0" or "0.000" count as filled. If every L3
                // cell is zero-like, message 11105824 is shown.
                if (dt != null && Convert.ToDateTime(dt).Year < EndTime.Year)
                {
                    isFirst = true;
                    foreach (SB_MBBEntity item in dataGrid_ZcFzb.DataSource)
                    {
                        if (!string.IsNullOrEmpty(item.L3) && !item.L3.Equals("0.00") && !item.L3.Equals("0"))
                        {
                            isFirst = false;
                            break;
                        }
                    }
                    if (isFirst)
                    {
                        NewMessageEntity messageEntity = Common.NewMessageShow("11105824");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, messageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, messageEntity.XXDM);
                        return false;
                    }
                }
                // This runs the same test on column L6 with message 11105826. It is reached only
                // after the L3 test has passed, because that test returns on failure.
                if (dt != null && Convert.ToDateTime(dt).Year < EndTime.Year)
                {
                    isFirst = true;
                    foreach (SB_MBBEntity item in dataGrid_ZcFzb.DataSource)
                    {
                        if (!string.IsNullOrEmpty(item.L6) && !item.L6.Equals("0.00") && !item.L6.Equals("0"))
                        {
                            isFirst = false;
                            break;
                        }
                    }
                    if (isFirst)
                    {
                        NewMessageEntity messageEntity = Common.NewMessageShow("11105826");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, messageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, messageEntity.XXDM);
                        return false;
                    }
                }
            }
            if (dicReports.ContainsKey("利润表"))
            {
                var dataGrid_Lrb = dicReports["利润表"];
                //判断是否是首次编制报表
                bool isFirst = true;

                // Uses the server time from Common.GetServerDataTime rather than EndTime. When the
                // year gap is exactly 1, the check runs only if the server month is not earlier
                // than the stored month. For example, stored month 11 against server month 3 gives
                // -8 and skips the check, while server month 12 runs it. A gap of 2 or more years
                // always runs the check.
                if (dt != null && Common.GetServerDataTime().Year - Convert.ToDateTime(dt).Year >= 1)
                {
                    if (Common.GetServerDataTime().Year - Convert.ToDateTime(dt).Year == 1)
                    {
                        if (Common.GetServerDataTime().Month - Convert.ToDateTime(dt).Month < 0)
                        {
                            //这里在上期不存的时候 不进行操作
                        }
                        else
                        {
                            isFirst = true;
                            foreach (SB_MBBEntity item in dataGrid_Lrb.DataSource)
                            {
                                // This needs at least one L3 cell that is not zero-like, using the
                                // same exact-string test as the balance sheet. Otherwise message
                                // 11105899 is shown.
                                if (!string.IsNullOrEmpty(item.L3) && !item.L3.Equals("0.00") && !item.L3.Equals("0"))
                                {
                                    isFirst = false;
                                    break;
                                }
                            }
                            if (isFirst)
                            {
                                NewMessageEntity messageEntity = Common.NewMessageShow("11105899");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, messageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, messageEntity.XXDM);
                                return false;
                            }
                        }
                    }
                    else
                    {
                        // For a year gap of 2 or more, this repeats the L3 test with no month
                        // condition.
                        isFirst = true;
                        foreach (SB_MBBEntity item in dataGrid_Lrb.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.L3) && !item.L3.Equals("0.00") && !item.L3.Equals("0"))
                            {
                                isFirst = false;
                                break;
                            }
                        }
                        if (isFirst)
                        {
                            NewMessageEntity messageEntity = Common.NewMessageShow("11105899");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, messageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, messageEntity.XXDM);
                            return false;
                        }
                    }
                }
            }

            dcrReturn.Clear();
            return true;
        }

    }
}
