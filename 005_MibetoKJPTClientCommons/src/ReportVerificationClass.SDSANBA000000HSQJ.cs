/*
 * Checks the filled-in sheets of an annual filing's A000000 basic-information report group and
 * runs two broader verification passes. SDSANB_Verification_A000000 first turns the nested report
 * dictionary into a lookup keyed by item name. It then checks the sheets it finds in a fixed
 * order: 101, 102, 200 with its 204 sub-sheets, 300, 106 and 110. The first broken rule shows a
 * message box and returns false. The other two entry points store the function key and report
 * dictionary in the shared static fields m_GNZJ and SDSANB2017, then treat only the string "100"
 * from each verification call as success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows;
using CSharpDevelopmentTool;
using Mibeto.KJPT.Client.Server.MibetoService;
using Environment = System.Environment;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表校验算法
    /// </summary>
    public static partial class ReportVerificationClass
    {
        /// <summary>
        /// 年度报表校验专用--A000000备案基础信息表，客户端与服务器
        /// </summary>
        /// <param name="dicReports"></param>
        public static bool SDSANB_Verification_A000000(Dictionary<string, Dictionary<object, object>> dicReports)
        {
            try
            {
                // Builds a lookup from each template's ITEMNANE to its data grid, so later rules
                // can reach sheets by names such as "A000000_101". If two entries share an item
                // name, only the first one found is kept. Every inner key must be an
                // SB_BBMBEntity; any other key makes the `as` cast yield null, the ITEMNANE access
                // throws, and the catch rethrows.
                Dictionary<string, ReportDataGrid<SB_MBBEntity>> dic = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();
                foreach (var item in dicReports)
                {
                    // Each report's value maps template entities to their grids, so one report can
                    // add several named sheets to the lookup.
                    foreach (var cearte in item.Value)
                    {
                        SB_BBMBEntity bbmb = cearte.Key as SB_BBMBEntity;
                        if (!dic.ContainsKey(bbmb.ITEMNANE))
                        {
                            // A value that is not a ReportDataGrid<SB_MBBEntity> is stored as
                            // null, and later reads of that sheet would throw.
                            ReportDataGrid<SB_MBBEntity> model = cearte.Value as ReportDataGrid<SB_MBBEntity>;
                            dic.Add(bbmb.ITEMNANE, model);
                        }
                    }
                }
                Dictionary<string, MibetoMessageResult> MibetoMessageDic = new Dictionary<string, MibetoMessageResult>();
                #region 101表校验规则
                // Whether a sheet is present is tested by its report key in dicReports, but its
                // data is read from the lookup by item name. Both must exist, or the indexer
                // throws KeyNotFoundException.
                if (dicReports.ContainsKey("5a8b19d56a2b4abfb4296018d21f7971"))//判断是否填报101表； 
                {
                    ReportDataGrid<SB_MBBEntity> newModle = dic["A000000_101"]; //新建101表的实体
                    // Row 0 column L2 is required. An empty value shows message 11036367 and
                    // stops.
                    string nsRegisterNum = newModle.DataSource[0].L2;//纳税人登记号码 L2
                    if (string.IsNullOrEmpty(nsRegisterNum))
                    {
                        // The message entity is looked up by code. Its XXNR field goes in as the
                        // box text and XXDM as the last argument. Every failed rule below follows
                        // this pattern and then returns false at once.
                        NewMessageEntity newMessage = Common.NewMessageShow("11036367");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, newMessage.XXDM);
                        return false;
                    }

                    // L4 must be present and parse to a number greater than zero. For example, "0"
                    // or "-5" fail and "123" passes. Text that double.Parse cannot read throws
                    // FormatException rather than showing a message.
                    string FiveRegisterNum = newModle.DataSource[0].L4;//五证合一证照号码 L4
                    if (!string.IsNullOrEmpty(FiveRegisterNum))
                    {
                        if (double.Parse(FiveRegisterNum) <= 0)
                        {
                            NewMessageEntity newMessage = Common.NewMessageShow("11036047");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, newMessage.XXDM);
                            return false;
                        }
                    }
                    else
                    {
                        // An empty L4 gets the same message code as a non-positive one, so the
                        // user sees one message for both cases.
                        NewMessageEntity newMessage = Common.NewMessageShow("11036047");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, newMessage.XXDM);
                        return false;
                    }
                }
                #endregion

                #region 102表校验规则
                if (dicReports.ContainsKey("1750fdddc7be4a8fa8b6fdfa130119f2"))
                {
                    ReportDataGrid<SB_MBBEntity> newModle102 = dic["A000000_102"];
                    // Only the last row of sheet 102 is read, at index Count - 1. An empty
                    // DataSource would make that index -1 and throw. The converted L2 value must
                    // be above zero.
                    double ChangeNum = StrToDoubleTableValue(newModle102.DataSource[(newModle102.DataSource.Count - 1)].L2);
                    if (ChangeNum <= 0)
                    {
                        NewMessageEntity newMessage = Common.NewMessageShow("1007YX01");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, newMessage.XXDM);
                        return false;
                    }
                    else
                    {
                        // Checkbox cells come back from GetCellValue as the text "True". At least
                        // one of the cells addressed ("4","0") and ("5","0") must be ticked.
                        if (newModle102.GetCellValue("4", "0") != "True" && newModle102.GetCellValue("5", "0") != "True")
                        {
                            NewMessageEntity newMessage = Common.NewMessageShow("11036246");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, newMessage.XXDM);
                            return false;
                        }
                    }
                }
                #endregion

                #region 200表校验规则
                if (dicReports.ContainsKey("a9fe58c308b04b7ca1a9d3f6d829a1c7"))
                {
                    ReportDataGrid<SB_MBBEntity> newModle200 = dic["A000000_200"];//200表的实体
                    // Row index 3, columns L3 and L4, decide whether the restructuring rules
                    // apply. A null in either cell makes Equals throw.
                    string rebulid2 = newModle200.DataSource[3].L3;//当前重组形式 L3
                    string rebulid3 = newModle200.DataSource[3].L4;//当前重组形式 L4
                    // If neither cell is "True", the whole 204 block is skipped and sheet 200
                    // passes without further checks.
                    if (rebulid2.Equals("True") || rebulid3.Equals("True"))
                    {
                        #region 204-3附表 至少选择一项
                        // Sheet 204-3 is optional. When its item name is absent from the lookup,
                        // none of its rules run.
                        if (dic.ContainsKey("A000000_204-3"))
                        {
                            ReportDataGrid<SB_MBBEntity> newModel2043 = dic["A000000_204-3"];//204-3附表的实体);
                            // At least one of the six cells in rows "2" to "7", column "0", must
                            // be ticked, or message 11036277 is shown.
                            if (newModel2043.GetCellValue("2", "0") != "True" && newModel2043.GetCellValue("3", "0") != "True" && newModel2043.GetCellValue("4", "0") != "True" && newModel2043.GetCellValue("5", "0") != "True" && newModel2043.GetCellValue("6", "0") != "True" && newModel2043.GetCellValue("7", "0") != "True")
                            {
                                NewMessageEntity newMessage = Common.NewMessageShow("11036277");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, newMessage.XXDM);
                                return false;
                            }
                            else
                            {
                                //    * 3. 是否存在重组业务：	3.是否非货币性资产投资 	【必填】 	A204_4附表表格中非股权支付的是否存在已确定所得的货币性资产投资";
                                if (newModel2043.GetCellValue("3", "0") == "True")
                                {
                                    // Each ticked item in 204-3 needs a matching answer in 204-4
                                    // on the same first index, here "3". If 204-4 is missing from
                                    // the lookup, the dependent rule is skipped rather than
                                    // failed.
                                    if (dic.ContainsKey("A000000_204-4"))
                                    {
                                        ReportDataGrid<SB_MBBEntity> newModel_2044 = dic["A000000_204-4"];
                                        // Item 3 accepts either of two answers, columns "0" and
                                        // "1". Items 4, 6 and 7 below accept any of three.
                                        if (newModel_2044.GetCellValue("3", "0") != "True" && newModel_2044.GetCellValue("3", "1") != "True")
                                        {
                                            NewMessageEntity newMessage = Common.NewMessageShow("11036278");
                                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, newMessage.XXDM);
                                            return false;
                                        }
                                    }

                                }
                                //    * 4. 是否存在重组业务：	4.是否债务重组 	【必填】 	A204_4附表表格中非股权支付的是否存在已确定的重组损失或重组收益"
                                if (newModel2043.GetCellValue("4", "0") == "True")
                                {
                                    if (dic.ContainsKey("A000000_204-4"))
                                    {
                                        ReportDataGrid<SB_MBBEntity> newModel_2044 = dic["A000000_204-4"];
                                        // Item 4 of 204-4 must have one of columns "0", "1" or "2"
                                        // ticked.
                                        if (newModel_2044.GetCellValue("4", "0") != "True" && newModel_2044.GetCellValue("4", "1") != "True" && newModel_2044.GetCellValue("4", "2") != "True")
                                        {
                                            NewMessageEntity newMessage = Common.NewMessageShow("11036279");
                                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, newMessage.XXDM);
                                            return false;
                                        }
                                    }
                                }
                                //     * 5. 是否存在重组业务	5.是否企业法律形式改变	【必填】	A204_4附表表格中股权支付的是否换股支付";
                                if (newModel2043.GetCellValue("5", "0") == "True")
                                {
                                    if (dic.ContainsKey("A000000_204-4"))
                                    {
                                        ReportDataGrid<SB_MBBEntity> newModel_2044 = dic["A000000_204-4"];
                                        // Item 5 offers two answers, like item 3. Each item has
                                        // its own message code, so the user sees which item
                                        // failed.
                                        if (newModel_2044.GetCellValue("5", "0") != "True" && newModel_2044.GetCellValue("5", "1") != "True")
                                        {
                                            NewMessageEntity newMessage = Common.NewMessageShow("11036280");
                                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, newMessage.XXDM);
                                            return false;
                                        }
                                    }
                                }
                                //     * 6. 是否存在重组业务	6.是否股权收购 	【必填】	A204_4附表表格中资产（股权）收购中的股权支付的是否属于100%股权收购";
                                if (newModel2043.GetCellValue("6", "0") == "True")
                                {
                                    if (dic.ContainsKey("A000000_204-4"))
                                    {
                                        ReportDataGrid<SB_MBBEntity> newModel_2044 = dic["A000000_204-4"];
                                        // Item 6 needs one of three columns in 204-4 row "6".
                                        if (newModel_2044.GetCellValue("6", "0") != "True" && newModel_2044.GetCellValue("6", "1") != "True" && newModel_2044.GetCellValue("6", "2") != "True")
                                        {
                                            NewMessageEntity newMessage = Common.NewMessageShow("11036281");
                                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, newMessage.XXDM);
                                            return false;
                                        }
                                    }
                                }
                                //     * 7. 是否存在重组业务	7.是否资产收购	【必填】	A204_4附表表格中资产（股权）收购中的股权支付的是否属于75%以上股权收购";
                                if (newModel2043.GetCellValue("7", "0") == "True")
                                {
                                    if (dic.ContainsKey("A000000_204-4"))
                                    {
                                        ReportDataGrid<SB_MBBEntity> newModel_2044 = dic["A000000_204-4"];
                                        // Item 7 needs one of three columns in 204-4 row "7". This
                                        // is the last of the dependent checks before the date
                                        // rule.
                                        if (newModel_2044.GetCellValue("7", "0") != "True" && newModel_2044.GetCellValue("7", "1") != "True" && newModel_2044.GetCellValue("7", "2") != "True")
                                        {
                                            NewMessageEntity newMessage = Common.NewMessageShow("11036282");
                                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, newMessage.XXDM);
                                            return false;
                                        }
                                    }
                                }
                            }
                        }
                        #endregion

                        #region 204-1附表 开始时间 必填
                        // Sheet 204-1 holds a start time in L2 and a completion time in L4, both
                        // on row 0. The sheet is optional, but when it is present both times are
                        // required.
                        if (dic.ContainsKey("A000000_204-1"))
                        {
                            ReportDataGrid<SB_MBBEntity> newModel2041 = dic["A000000_204-1"];//204-1附表的实体);
                            string sjType = newModel2041.DataSource[0].L2;//LZSJ1 重组开始时间
                            string sjType2 = newModel2041.DataSource[0].L4;//LZSJ2 重组完成时间
                            // If either time is missing, message 11036283 is shown. The date
                            // comparison below then runs only when both have text.
                            if (string.IsNullOrEmpty(sjType) || string.IsNullOrEmpty(sjType2)) //重组开始时间和重组完成时间为必填项
                            {
                                NewMessageEntity newMessage = Common.NewMessageShow("11036283");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, newMessage.XXDM);
                                return false;
                            }
                            else
                            {
                                // Both variables start at default(DateTime), the minimum value,
                                // and are overwritten by the parses below.
                                DateTime adadtetime = new DateTime();
                                DateTime tt = new DateTime();
                                // These guards repeat the emptiness test above, so both parses
                                // always run here. DateTime.Parse uses the current culture and
                                // throws on text it cannot read.
                                if (newModel2041.DataSource[0].L2 != null && newModel2041.DataSource[0].L2 != "")
                                {
                                    adadtetime = DateTime.Parse(newModel2041.DataSource[0].L2);
                                }
                                if (newModel2041.DataSource[0].L4 != null && newModel2041.DataSource[0].L4 != "")
                                {
                                    tt = DateTime.Parse(newModel2041.DataSource[0].L4);
                                }
                                if (newModel2041.DataSource[0].L4 != null && newModel2041.DataSource[0].L4 != "")
                                {
                                    // The start must not be later than the completion; equal times
                                    // pass. For example, a start one day after the completion
                                    // fails. The null or empty test on L2 cannot be true at this
                                    // point.
                                    if (adadtetime > tt || newModel2041.DataSource[0].L2 == null || newModel2041.DataSource[0].L2 == "")
                                    {
                                        // This rule builds its text inline instead of looking up a
                                        // message code, and passes an empty code to the box.
                                        string ss2 = "不符合规则：" + Environment.NewLine + "　《A000000》企业基础信息表204-2重组完成时间选择时不能早于204-1重组开始时间";
                                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, ss2, "校验错误", MibetoMessageButtonType.OK, "");
                                        return false;
                                    }
                                }
                            }
                        }
                        #endregion
                    }
                }
                #endregion

                #region 300表校验规则
                if (dicReports.ContainsKey("e471ce4c27334f76bf73f570e71dbb2c"))
                {
                    // Rows marked Delete are filtered out first. The index i, and so the row
                    // number i + 1 shown in messages, counts only the remaining rows.
                    List<SB_MBBEntity> data = dic["A000000_300"].DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    //300表的实体
                    double TBL5 = 0;
                    for (int i = 0; i < data.Count(); i++)
                    {
                        // The row at index 10, the eleventh remaining row, gets none of the checks
                        // below.
                        if (i != 10)
                        {
                            // The five columns L1, L2, L3, L4 and L6 are all-or-nothing: if any
                            // one has a value, all five must. L5 takes no part in this rule. For
                            // L2, a single space counts as empty.
                            if (!string.IsNullOrEmpty(data[i].L1))//成员企业名称L1
                            {
                                if (string.IsNullOrEmpty(data[i].L2) || data[i].L2 == " " || string.IsNullOrEmpty(data[i].L3) || string.IsNullOrEmpty(data[i].L4) || string.IsNullOrEmpty(data[i].L6))//当【成员企业名称】列不条件为空时， 【证件类型】 【证件号码】 【股份支付金额或交换股权占股票支付总额比例】  【与本企业成员关系类型】 为必填
                                {
                                    // The one-based row number i + 1 is passed into the message.
                                    // The filled column checked first decides the code. For
                                    // example, a row with only L3 filled passes the L1 and L2
                                    // checks, which see empty cells, then fails here with
                                    // 11036249.
                                    NewMessageEntity newMessage = Common.NewMessageShow("11036247", i + 1);
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, newMessage.XXDM);
                                    return false;
                                }
                            }
                            if (!string.IsNullOrEmpty(data[i].L2) && data[i].L2 != " ")//证件类型L2
                            {
                                if (string.IsNullOrEmpty(data[i].L1) || string.IsNullOrEmpty(data[i].L3) || string.IsNullOrEmpty(data[i].L4) || string.IsNullOrEmpty(data[i].L6))
                                {
                                    NewMessageEntity newMessage = Common.NewMessageShow("11036248", i + 1);
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, newMessage.XXDM);
                                    return false;
                                }
                            }
                            if (!string.IsNullOrEmpty(data[i].L3))//证件号码L3
                            {
                                if (string.IsNullOrEmpty(data[i].L1) || string.IsNullOrEmpty(data[i].L2) || data[i].L2 == " " || string.IsNullOrEmpty(data[i].L4) || string.IsNullOrEmpty(data[i].L6))
                                {
                                    NewMessageEntity newMessage = Common.NewMessageShow("11036249", i + 1);
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, newMessage.XXDM);
                                    return false;
                                }
                            }
                            if (!string.IsNullOrEmpty(data[i].L4))//股份支付金额或交换股权占股票支付总额比例L4
                            {
                                if (string.IsNullOrEmpty(data[i].L1) || string.IsNullOrEmpty(data[i].L2) || data[i].L2 == " " || string.IsNullOrEmpty(data[i].L3) || string.IsNullOrEmpty(data[i].L6))
                                {
                                    NewMessageEntity newMessage = Common.NewMessageShow("11036250", i + 1);
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, newMessage.XXDM);
                                    return false;
                                }
                            }
                            if (!string.IsNullOrEmpty(data[i].L6))//与本企业成员关系类型L6
                            {
                                if (string.IsNullOrEmpty(data[i].L1) || string.IsNullOrEmpty(data[i].L2) || data[i].L2 == " " || string.IsNullOrEmpty(data[i].L3) || string.IsNullOrEmpty(data[i].L4))
                                {
                                    NewMessageEntity newMessage = Common.NewMessageShow("11036251", i + 1);
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, newMessage.XXDM);
                                    return false;
                                }
                            }
                            // The ID number in L3 is checked against the display text in L2Value.
                            // A resident identity card needs 15 or 18 characters. An organisation
                            // code certificate needs exactly 9. Other types have no length rule.
                            string zjhm = data[i].L3;//证件号码L3
                            if (data[i].L2Value == "居民身份证")//证件类型L2
                            {
                                if (zjhm.Length != 15 && zjhm.Length != 18)
                                {
                                    NewMessageEntity newMessage = Common.NewMessageShow("11036252");
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, newMessage.XXDM);
                                    return false;
                                }
                            }
                            else if (data[i].L2Value == "组织机构代码证")
                            {
                                if (zjhm.Length != 9)
                                {
                                    NewMessageEntity newMessage = Common.NewMessageShow("11036253");
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, newMessage.XXDM);
                                    return false;
                                }
                            }
                            // The ratio in L4 must not exceed 1. For example, 0.6 and 1 pass and
                            // 1.2 fails. TBL5 is overwritten for each row, so only the current row
                            // counts.
                            if (data[i].L4 != null)
                            {
                                TBL5 = StrToDoubleTableValue(data[i].L4);//股份支付金额或交换股权占股票支付总额比例L4
                                if (TBL5 > 1)
                                {
                                    NewMessageEntity newMessage = Common.NewMessageShow("11036254");
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, newMessage.XXDM);
                                    return false;
                                }
                            }

                        }

                    }
                }
                #endregion

                #region 106表校验规则
                // Sheet 106 is found through the lookup only. Four separate groups each need at
                // least one ticked cell, and each group has its own message.
                if (dic.ContainsKey("A000000_106"))
                {
                    ReportDataGrid<SB_MBBEntity> newModel_6 = dic["A000000_106"];
                    if (newModel_6.GetCellValue("3", "0") != "True" && newModel_6.GetCellValue("4", "0") != "True")
                    {
                        NewMessageEntity newMessage = Common.NewMessageShow("11036255");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, newMessage.XXDM);
                        return false;
                    }
                    // The second group in column "0" is rows "7" and "8".
                    if (newModel_6.GetCellValue("7", "0") != "True" && newModel_6.GetCellValue("8", "0") != "True")
                    {
                        NewMessageEntity newMessage = Common.NewMessageShow("11036256");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, newMessage.XXDM);
                        return false;
                    }
                    // Column "1" has a three-way group over rows "3" to "5", followed by a pair
                    // over rows "7" and "8".
                    if (newModel_6.GetCellValue("3", "1") != "True" && newModel_6.GetCellValue("4", "1") != "True" && newModel_6.GetCellValue("5", "1") != "True")
                    {
                        NewMessageEntity newMessage = Common.NewMessageShow("11036257");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, newMessage.XXDM);
                        return false;
                    }
                    if (newModel_6.GetCellValue("7", "1") != "True" && newModel_6.GetCellValue("8", "1") != "True")
                    {
                        NewMessageEntity newMessage = Common.NewMessageShow("11036258");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, newMessage.XXDM);
                        return false;
                    }

                }
                #endregion

                #region 110校验规则
                // Sheet 110 fails only when none of its 17 listed cells is ticked; any single
                // ticked cell passes the whole rule.
                if (dic.ContainsKey("A000000_110"))
                {
                    ReportDataGrid<SB_MBBEntity> newModel_10 = dic["A000000_110"];
                    if (newModel_10.GetCellValue("3", "0") != "True" && newModel_10.GetCellValue("4", "0") != "True" && newModel_10.GetCellValue("5", "0") != "True" && newModel_10.GetCellValue("6", "0") != "True"
                           && newModel_10.GetCellValue("7", "0") != "True" && newModel_10.GetCellValue("3", "1") != "True" && newModel_10.GetCellValue("3", "2") != "True"
                           && newModel_10.GetCellValue("3", "3") != "True" && newModel_10.GetCellValue("4", "3") != "True" && newModel_10.GetCellValue("5", "3") != "True"
                           && newModel_10.GetCellValue("3", "4") != "True" && newModel_10.GetCellValue("4", "4") != "True" && newModel_10.GetCellValue("5", "4") != "True"
                           && newModel_10.GetCellValue("3", "5") != "True" && newModel_10.GetCellValue("3", "6") != "True" && newModel_10.GetCellValue("3", "7") != "True"
                           && newModel_10.GetCellValue("3", "8") != "True")
                    {
                        NewMessageEntity newMessage = Common.NewMessageShow("11036259");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, newMessage.XXNR, "校验错误", MibetoMessageButtonType.OK, newMessage.XXDM);
                        return false;
                    }
                }
                #endregion
                MibetoMessageDic.Clear();
                // True is returned only after every present sheet has passed all of its rules.
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions show no message here. Parse and key errors pass to the caller, which
                // must handle them.
                throw ex;
            }

        }

        /// <summary>
        /// 黄石
        /// </summary>
        /// <param name="GNZJ"></param>
        /// <param name="PZZLDM"></param>
        /// <param name="dicReports"></param>
        /// <param name="YearReportProcess"></param>
        public static bool SDSANB_Verification_ForHSQJ(string GNZJ, string PZZLDM, Dictionary<string, Dictionary<object, object>> dicReports, YearReportProcessEnum YearReportProcess)
        {
            // Checks the Huangshi variant of the annual report. Only the special verification pass
            // runs here.
            try
            {
                // The shared static fields are overwritten on each call, replacing what any
                // earlier run left.
                m_GNZJ = GNZJ;
                SDSANB2017 = dicReports;
                // The last argument is true, and only the exact string "100" counts as success.
                // Any other result returns false.
                string strRusult = ReportVerificationSpecial(GNZJ, dicReports, PZZLDM, YearReportProcess, true);
                if (strRusult == "100")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs two verification passes in turn under a loading window. The custom-function pass
        /// comes first and the special pass second. Both must return "100" for the method to return
        /// true.
        /// </summary>
        public static bool SDSANB_Verification_ForBDandA00000on2019(string GNZJ, string PZZLDM, Dictionary<string, Dictionary<object, object>> dicReports, YearReportProcessEnum YearReportProcess)
        {
            // The window is created before the try block so the catch can close it too. Topmost
            // keeps it above other windows while the passes run.
            var loadWindow = new LoadlingWindow("正在计算校验报表，请稍后...");
            loadWindow.Topmost = true;
            try
            {
                loadWindow.Show();
                m_GNZJ = GNZJ;
                SDSANB2017 = dicReports;
                bool isSuccess = false;
                // ReportVerification returns an object that is read with `as string`. A non-string
                // result therefore counts as failure, the same as any string other than "100".
                var dic_Result = ReportVerification(PZZLDM, GNZJ, true, dicReports);//自定义函数校验
                string strRusult = "";
                // The special pass runs only after the first pass succeeds, so a first-pass
                // failure skips it completely.
                if (dic_Result as string == "100")
                {
                    strRusult = ReportVerificationSpecial(GNZJ, dicReports, PZZLDM, YearReportProcess, true);
                }
                // If the special pass was skipped, strRusult is still "", so isSuccess stays
                // false.
                if (dic_Result as string == "100" && strRusult == "100")
                {
                    isSuccess = true;
                }
                // The window is closed on the normal path before the result is returned.
                loadWindow.Close();
                return isSuccess;
            }
            catch (Exception ex)
            {
                // The window is also closed when either pass throws, before the exception is
                // rethrown to the caller.
                loadWindow.Close();
                throw ex;
            }
        }

    }


}
