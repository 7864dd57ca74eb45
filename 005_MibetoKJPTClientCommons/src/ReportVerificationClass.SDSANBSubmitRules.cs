/*
 * Validates a set of filled report grids against in-form and cross-form rules before they are
 * submitted. The caller passes a dictionary from form keys to ReportDataGrid instances. rptCommon
 * and the A000000 grid are read first, and rptCommon's rows, through their L3 value, switch each
 * later block on or off. Blocks run in a fixed order, each guarded by such a switch and usually by
 * a key test. The first rule that fails shows one message box and makes the method return false;
 * true comes back only after every enabled block passes, and exceptions reach the caller.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using Mibeto.KJPT.Client.Server.MibetoService;

#endregion

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表校验类
    /// </summary>
    public static partial class ReportVerificationClass
    {
        #region SDSANB_Verification(企业所得税A类校验逻辑)

        /// <summary>
        /// Returns false on the first failed rule, after showing its text through
        /// Common.ShowNewMesssgeBoxMibeto with the title "校验错误"; returns true only when every
        /// enabled block passes. The keys "企业所得税年度纳税申报表填报表单" and "A000000" are read without a
        /// ContainsKey test, so both must be in dicReports. Many keys end with a space, such as
        /// "A100000 " or "A105000 ", while "A107011", "A107020" and "A108000_1" do not, so a lookup
        /// must match that spelling exactly or it finds nothing.
        /// </summary>
        private static bool SDSANB_Verification(Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports)
        {
            try
            {
                var dic = new Dictionary<string, MibetoMessageResult>();
                //表单参数设置
                var rptCommon = dicReports["企业所得税年度纳税申报表填报表单"]; //通用附表
                // The rows of rptABH are addressed by position: rows 1, 3, 18 and 19 by index, and
                // cells ("9", "15"), ("9", "9") and ("9", "2") through GetCellValue. Reordering or
                // trimming this grid's rows would make every such read land on a different field,
                // so its row layout is a precondition of the whole method.
                var rptABH = dicReports["A000000"]; //主表 
                //国税简易申报表单--------以下走国税简易申报
                if (rptCommon.DataSource[0].L3 == "True")
                {
                    #region  2015年国税简易申报

                    // The first block runs when rptCommon row 0 is "True". JMHMYSDE comes from row
                    // 1 L9 of A000000 and must be strictly positive: 0 fails just as a negative
                    // value does, so an unfilled amount stops submission at this first check.
                    double JMHMYSDE = StrToDoubleTableValue(rptABH.DataSource[1].L9);
                    if (JMHMYSDE <= 0)
                    {
                        // Every coded rule follows this pattern: Common.NewMessageShow is called
                        // with a message code, and the result's XXNR and XXDM are passed to
                        // Common.ShowNewMesssgeBoxMibeto before returning false. Rules without a
                        // code build a literal text and pass an empty string in the place of XXDM.
                        var resultmsg = Common.NewMessageShow("1007YX01");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                            MibetoMessageButtonType.OK,
                            resultmsg.XXDM);
                        return false;
                    }

                    // The null-coalescing turns a null L4 into "", so null and empty take the same
                    // path below; both end with message 11036047, the same one used when the
                    // parsed value is 0 or less.
                    var stateCode = rptABH.DataSource[1].L4 ?? "";
                    if (!string.IsNullOrEmpty(stateCode))
                    {
                        // double.Parse reads the text with the current culture and throws
                        // FormatException when it is not a number; such an exception leaves
                        // through the catch at the end and stops every later check. Example:
                        // "12.5" passes, while "0" and "-3" fail with the same message as an empty
                        // cell.
                        if (double.Parse(stateCode) <= 0)
                        {
                            var resultmsg = Common.NewMessageShow("11036047");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                    }
                    else
                    {
                        var resultmsg = Common.NewMessageShow("11036047");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                            MibetoMessageButtonType.OK,
                            resultmsg.XXDM);
                        return false;
                    }

                    // The text in row 3 L4 is searched for four substrings, and a match anywhere
                    // in it requires rptCommon row 20 to be "True". IndexOf is called directly on
                    // the value, so this cell must not be null whenever this block runs.
                    // IndexOf(string) compares with the current culture.
                    var sINDUSTRYNAME = rptABH.DataSource[3].L4;
                    if (sINDUSTRYNAME.IndexOf("银行") >= 0 || sINDUSTRYNAME.IndexOf("证券") >= 0 ||
                        sINDUSTRYNAME.IndexOf("保险") >= 0 || sINDUSTRYNAME.IndexOf("担保") >= 0)
                    {
                        if (rptCommon.DataSource[20].L3 != "True")
                        {
                            var resultmsg = Common.NewMessageShow("11036048");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                    }

                    // isYK and isYLJ are compared with Equals, which is called on the value
                    // itself, so rows 18 and 19 L4 must not be null. Either one being "True"
                    // requires rptCommon row 18, each with its own message code, so the user can
                    // see which A000000 field triggered the rule.
                    var isYK = rptABH.DataSource[18].L4;
                    if (isYK.Equals("True") && rptCommon.DataSource[18].L3 != "True")
                    {
                        var resultmsg = Common.NewMessageShow("11036050");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                            MibetoMessageButtonType.OK, resultmsg.XXDM);
                        return false;
                    }

                    var isYLJ = rptABH.DataSource[19].L4;
                    if (isYLJ.Equals("True") && rptCommon.DataSource[18].L3 != "True")
                    {
                        var resultmsg = Common.NewMessageShow("11036051");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                            MibetoMessageButtonType.OK,
                            resultmsg.XXDM);
                        return false;
                    }

                    // Row 19 is tested again with L5 added: if L4 or L5 is "True", rptCommon row
                    // 18 must be set. When L4 alone is "True" and row 18 is off, the earlier check
                    // has already returned with 11036051, so this message appears when L5 is the
                    // field that is "True".
                    if (rptABH.DataSource[19].L4 == "True" || rptABH.DataSource[19].L5 == "True")
                    {
                        if (rptCommon.DataSource[18].L3 != "True")
                        {
                            var resultmsg = Common.NewMessageShow("11036052");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                    }

                    #endregion
                }
                //A100000主表校验
                if (rptCommon.DataSource[1].L3 == "True")
                {
                    // rpt100000 stays null unless the "A100000 " key exists, and every use of it
                    // below sits inside that ContainsKey branch, so nothing in this block reads it
                    // while it is null.
                    ReportDataGrid<SB_MBBEntity> rpt100000 = null;
                    if (dicReports.ContainsKey("A100000 ")) //存在A100000
                    {
                        rpt100000 = dicReports["A100000 "];
                        // With rptCommon row 6 on, the "A103000 " key is read without ContainsKey
                        // and must exist. Despite the variable names, the left value is A100000
                        // row 8 L4. It passes if it equals A103000 row 7 L3 or row 15 L3 and fails
                        // only when it matches neither. Example: 500 against 500 and 800 passes;
                        // 500 against 300 and 800 fails.
                        if (rptCommon.DataSource[6].L3 == "True")
                        {
                            var rpt103000 = dicReports["A103000 "];
                            var vr105000_DD = StrToDoubleTableValue(rpt100000.DataSource[8].L4);
                            var vr103000_DD = StrToDoubleTableValue(rpt103000.DataSource[7].L3);
                            var vr103000_CC = StrToDoubleTableValue(rpt103000.DataSource[15].L3);
                            if ((vr105000_DD != vr103000_DD) && (vr105000_DD != vr103000_CC))
                            {
                                var resultmsg = Common.NewMessageShow("11036053");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                    MibetoMessageButtonType.OK,
                                    resultmsg.XXDM);
                                return false;
                            }
                        }
                        // iQysdk (row 18) picks the branch. When it is 0 or below, iZcsdk (row 19)
                        // must be exactly 0. When it is positive and rptCommon row 25 is on, the
                        // last row of "A107020-8" supplies a cap. Example: iQysdk = 1000, last-row
                        // L12 = 600 and iZcsdk = 500 fails because 600 ≤ 1000 and 500 ≠ 600; with
                        // L12 = 1200 the test is skipped.
                        var iZcsdk = StrToDoubleTableValue(rpt100000.DataSource[19].L4);
                        var iQysdk = StrToDoubleTableValue(rpt100000.DataSource[18].L4);
                        if (iQysdk <= 0)
                        {
                            if (iZcsdk != 0)
                            {
                                var resultmsg = Common.NewMessageShow("11036054");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                    MibetoMessageButtonType.OK,
                                    resultmsg.XXDM);
                                return false;
                            }
                        }
                        else
                        {
                            if (rptCommon.DataSource[25].L3 == "True")
                            {
                                var ds020 = dicReports["A107020-8"];
                                // Count - 1 picks the last row of "A107020-8", which is where this
                                // rule expects its figure in L12. The grid therefore needs at
                                // least one row, and the key must exist whenever rptCommon row 25
                                // is on and iQysdk is positive.
                                var yHJcfdzjssj = StrToDoubleTableValue(ds020.DataSource[ds020.DataSource.Count - 1].L12);
                                if ((yHJcfdzjssj <= iQysdk) && (iZcsdk != yHJcfdzjssj))
                                {
                                    var resultmsg = Common.NewMessageShow("11036055");
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR,
                                        "校验错误",
                                        MibetoMessageButtonType.OK,
                                        resultmsg.XXDM);
                                    return false;
                                }
                            }
                        }

                        // The sign of vr107010_K (A100000 row 7 L4) chooses the A105000 cell it
                        // must match. A positive value must equal row 6 L6, a negative value must
                        // equal row 6 L5 with its sign flipped, and 0 needs no match. Example: 250
                        // requires L6 = 250; -250 requires L5 = 250.
                        if (rptCommon.DataSource[8].L3 == "True" && dicReports.ContainsKey("A105000 ")) //存在A105000主表
                        {
                            var rpt105000 = dicReports["A105000 "];
                            var vr107010_K = StrToDoubleTableValue(rpt100000.DataSource[7].L4);
                            var vr105000_G = StrToDoubleTableValue(rpt105000.DataSource[6].L6);
                            if ((vr107010_K > 0) && (vr107010_K != vr105000_G))
                            {
                                var resultmsg = Common.NewMessageShow("11036056");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                    MibetoMessageButtonType.OK,
                                    resultmsg.XXDM);
                                return false;
                            }
                            // Multiplying by -1 turns the negative value into its magnitude before
                            // the exact comparison, so an L5 entered as a positive 250.5 matches a
                            // K of -250.5.
                            var vr105000_H = StrToDoubleTableValue(rpt105000.DataSource[6].L5);
                            if ((vr107010_K < 0) && ((vr107010_K)*-1 != vr105000_H))
                            {
                                var resultmsg = Common.NewMessageShow("11036057");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                    MibetoMessageButtonType.OK,
                                    resultmsg.XXDM);
                                return false;
                            }
                        }

                        // Row 25 L4 of A100000 may not exceed row 24 L4; equal values pass.
                        // Example: 300 against 300 passes, while 300.01 against 300 fails with
                        // 11036357.
                        var iFJMYZJ = StrToDoubleTableValue(rpt100000.DataSource[24].L4);
                        var iFJMYZGDJSYHZEDJMYZGDSDSDBL = StrToDoubleTableValue(rpt100000.DataSource[25].L4);
                        if (iFJMYZGDJSYHZEDJMYZGDSDSDBL > iFJMYZJ)
                        {
                            var resultmsg = Common.NewMessageShow("11036357");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                    }
                }
                // This block runs when rptCommon row 2 is on and A101010 is present. a12 comes
                // from row 18 L3. A positive a12 needs the A000000 cell ("9", "15") to contain
                // "债务重组", and any non-zero a12 is then compared with A105100 when that grid
                // exists.
                if ((rptCommon.DataSource[2].L3 == "True") && dicReports.ContainsKey("A101010 "))
                    //存在A101010一般企业收入明细表
                {
                    var rpt101010 = dicReports["A101010 "];
                    var a12 = StrToDoubleTableValue(rpt101010.DataSource[18].L3);
                    // iFZET is a flag string read only by the next test. It stays "" unless the
                    // A000000 cell contains the text, and only the literal "True" lets a positive
                    // a12 through.
                    var iFZET = "";
                    // IndexOf(...) >= 0 is true when the text appears anywhere in the cell. The
                    // check at the A102020 block uses < 0 instead.
                    if (rptABH.GetCellValue("9", "15").IndexOf("债务重组") >= 0)
                    {
                        iFZET = "True";
                    }
                    // Only a positive a12 needs the flag. A negative a12 skips this test but still
                    // goes through the A105100 equality below, because that one tests a12 != 0.
                    if (a12 > 0 && iFZET != "True")
                    {
                        var resultmsg = Common.NewMessageShow("11036058");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                            MibetoMessageButtonType.OK,
                            resultmsg.XXDM);
                        return false;
                    }
                    if (a12 != 0)
                    {
                        if (dicReports.ContainsKey("A105100 ")) //存在债务重组表
                        {
                            var rpt105100 = dicReports["A105100 "];
                            var iBE13 = StrToDoubleTableValue(rpt105100.DataSource[0].L3);
                            var iBD12 = StrToDoubleTableValue(rpt105100.DataSource[0].L6);
                            // A105100 row 0 L3 plus L6 is rounded to two places away from zero
                            // before the exact comparison, so binary noise in the addition cannot
                            // cause a mismatch. Example: 0.1 + 0.2 gives 0.30000000000000004,
                            // which rounds to 0.3 and then equals a stored 0.3.
                            if (a12 != Math.Round(iBE13 + iBD12, 2, MidpointRounding.AwayFromZero))
                            {
                                var resultmsg = Common.NewMessageShow("11036059");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                    MibetoMessageButtonType.OK,
                                    resultmsg.XXDM);
                                return false;
                            }
                        }
                    }
                }
                // The A101020 block is entered on key presence, and rptCommon row 3 is tested
                // inside. a37, row 37 L3, gets two checks: a positive value needs the cigarette
                // grid's cell ("3", "0") to be "True" when that grid exists, and any non-zero
                // value must equal A105100 row 0 L3 + L6.
                if (dicReports.ContainsKey("A101020 "))
                {
                    var rpt101020 = dicReports["A101020 "];
                    if (rptCommon.DataSource[3].L3 == "True")
                    {
                        var a37 = StrToDoubleTableValue(rpt101020.DataSource[37].L3);
                        if (dicReports.ContainsKey("A000000_204-3")) //存在卷烟企业填报
                        {
                            var rptYC = dicReports["A000000_204-3"];
                            var iYc = rptYC.GetCellValue("3", "0");
                            if (a37 > 0)
                            {
                                if (iYc != "True")
                                {
                                    var resultmsg = Common.NewMessageShow("11036060");
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR,
                                        "校验错误",
                                        MibetoMessageButtonType.OK,
                                        resultmsg.XXDM);
                                    return false;
                                }
                            }
                        }
                        // This comparison repeats the A101010 rule with a37 and message 11036061:
                        // the rounded A105100 sum must match exactly. If A105100 is absent the
                        // value is not compared at all.
                        if (a37 != 0)
                        {
                            if (dicReports.ContainsKey("A105100 ")) //存在债务重组表
                            {
                                var rpt105100 = dicReports["A105100 "];
                                var iBE13 = StrToDoubleTableValue(rpt105100.DataSource[0].L3);
                                var iBD12 = StrToDoubleTableValue(rpt105100.DataSource[0].L6);
                                if (a37 != Math.Round(iBE13 + iBD12, 2, MidpointRounding.AwayFromZero))
                                {
                                    var resultmsg = Common.NewMessageShow("11036061");
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR,
                                        "校验错误",
                                        MibetoMessageButtonType.OK,
                                        resultmsg.XXDM);
                                    return false;
                                }
                            }
                        }
                    }
                }
                // sum20 is row 20 L3 of A102010. A positive sum20 needs rptCommon row 15. When
                // A105000 exists, sum20 must equal its cell ("3", "16") exactly, including the
                // case where both are 0, so that cell must hold the same figure even when sum20 is
                // not positive.
                if ((rptCommon.DataSource[4].L3 == "True") && dicReports.ContainsKey("A102010 ")) //存在102010
                {
                    var rpt102010 = dicReports["A102010 "];
                    double sum20 = 0;
                    sum20 = StrToDoubleTableValue(rpt102010.DataSource[20].L3);
                    if (sum20 > 0)
                    {
                        if (rptCommon.DataSource[15].L3 != "True")
                        {
                            var resultmsg = Common.NewMessageShow("11036062");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                    }
                    if (dicReports.ContainsKey("A105000 ")) //存在A105000 校验
                    {
                        var rpt105000 = dicReports["A105000 "];
                        var k16 =
                            System.Convert.ToDouble(rpt105000.GetCellValue("3", "16"));
                        if (sum20 != k16)
                        {
                            var resultmsg = Common.NewMessageShow("11036064");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                    }
                    // Six rows of A102010, namely 16, 17, 18, 19, 23 and 24, are added and
                    // rounded. A positive total requires rptCommon row 17, while a total of
                    // exactly 0 needs nothing. Negative rows can offset positive ones: 100 + 0 + 0
                    // + 0 - 40 + 0 = 60 still needs row 17.
                    var jsjzeK = StrToDoubleTableValue(rpt102010.DataSource[16].L3);
                    var jsjzeM = StrToDoubleTableValue(rpt102010.DataSource[17].L3);
                    var jsjzeN = StrToDoubleTableValue(rpt102010.DataSource[18].L3);
                    var jsjzeO = StrToDoubleTableValue(rpt102010.DataSource[19].L3);
                    var jsjzeS = StrToDoubleTableValue(rpt102010.DataSource[23].L3);
                    var jsjzeT = StrToDoubleTableValue(rpt102010.DataSource[24].L3);
                    // MidpointRounding.AwayFromZero sends a value exactly halfway up in magnitude:
                    // 0.125 becomes 0.13, where the default to-even rule would give 0.12. Only the
                    // sign of the result matters here, so rounding only changes the outcome for
                    // totals within half a cent of 0.
                    if ((Math.Round(jsjzeK + jsjzeM + jsjzeN + jsjzeO + jsjzeS + jsjzeT, 2, MidpointRounding.AwayFromZero)) >
                        0)
                    {
                        if (rptCommon.DataSource[17].L3 != "True")
                        {
                            var resultmsg = Common.NewMessageShow("11036065");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                    }
                    // jsjzeN (row 18) is also one of the six summed rows. On its own a positive
                    // value needs the cigarette grid's cell ("3", "0") to be "True" when that grid
                    // exists, in the same way as a37 in the A101020 block, but with message
                    // 11036066.
                    if (dicReports.ContainsKey("A000000_204-3")) //存在卷烟企业填报
                    {
                        var rptYC = dicReports["A000000_204-3"];
                        var iYc = rptYC.GetCellValue("3", "0");
                        if (jsjzeN > 0)
                        {
                            if (iYc != "True")
                            {
                                var resultmsg = Common.NewMessageShow("11036066");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR,
                                    "校验错误",
                                    MibetoMessageButtonType.OK,
                                    resultmsg.XXDM);
                                return false;
                            }
                        }
                    }
                    // efj (row 21 L3) must equal A105000 cell ("3", "20") exactly. The key test is
                    // repeated here because this part sits outside the earlier A105000 branch of
                    // the same block.
                    var efj = StrToDoubleTableValue(rpt102010.DataSource[21].L3);
                    if (dicReports.ContainsKey("A105000 ")) //存在A105000 校验
                    {
                        var rpt105000 = dicReports["A105000 "];
                        var dd =
                            System.Convert.ToDouble(rpt105000.GetCellValue("3", "20"));
                        if (efj != dd)
                        {
                            var resultmsg = Common.NewMessageShow("11036067");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }

                        var zpjzsdk = StrToDoubleTableValue(rpt102010.DataSource[22].L3);
                        // Row 22 of A102010 may not exceed the rounded sum of A105000 cells ("5",
                        // "18") and ("5", "19"). This rule builds its own text and passes an empty
                        // code. Example: 100 against 60 + 40 passes, 100.01 fails.
                        var zpjzsdk18 = System.Convert.ToDouble(rpt105000.GetCellValue("5", "18"));
                        var zpjzsdk19 = System.Convert.ToDouble(rpt105000.GetCellValue("5", "19"));
                        if (zpjzsdk > Math.Round(zpjzsdk18 + zpjzsdk19, 2, MidpointRounding.AwayFromZero))
                        {
                            var tsxx1 = "不符合规则：" + Environment.NewLine +
                                        "    《A102010》第23行应小于等于表《A105000》第19行第3列+第20行第3列的合计数";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx1, "校验错误",
                                       MibetoMessageButtonType.OK, "");
                            return false;
                        }
                    }
                }
                // For A102020, a positive row 36 needs rptCommon row 15, a positive sum of rows
                // 33, 34, 35 and 37 needs rptCommon row 17, and a positive row 35 needs the
                // A000000 cell ("9", "15") to contain "债务重组". The three tests run in that order.
                if (rptCommon.DataSource[5].L3 == "True" && dicReports.ContainsKey("A102020 ")) //存在金融企业租赁表
                {
                    var rpt102020 = dicReports["A102020 "];
                    var el37 = StrToDoubleTableValue(rpt102020.DataSource[36].L3);
                    if (el37 > 0)
                    {
                        if (rptCommon.DataSource[15].L3 != "True")
                        {
                            var resultmsg = Common.NewMessageShow("11036069");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                    }

                    var el34 = StrToDoubleTableValue(rpt102020.DataSource[33].L3);
                    var el35 = StrToDoubleTableValue(rpt102020.DataSource[34].L3);
                    var el36 = StrToDoubleTableValue(rpt102020.DataSource[35].L3);
                    var el38 = StrToDoubleTableValue(rpt102020.DataSource[37].L3);
                    // The sum is compared with 0 without rounding. Negative rows can cancel
                    // positive ones: 50 - 50 + 0 + 0 = 0 does not require row 17, while 50 - 49.99
                    // does.
                    if ((el34 + el35 + el36 + el38) > 0)
                    {
                        if (rptCommon.DataSource[17].L3 != "True")
                        {
                            var resultmsg = Common.NewMessageShow("11036072");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                    }
                    // Row 35 is read again here on its own; a positive value without the debt text
                    // in the A000000 cell fails with 11036073, even when the sum test above has
                    // already passed.
                    var el36Tmp = StrToDoubleTableValue(rpt102020.DataSource[35].L3);
                    if (el36Tmp > 0)
                    {
                        if (rptABH.GetCellValue("9", "15").IndexOf("债务重组") < 0)
                        {
                            var resultmsg = Common.NewMessageShow("11036073");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                    }
                }
                // Both A104000 loops stop at Count - 1, so the last row of the grid is never
                // compared. A row is compared only when neither of its two cells holds "*". Each
                // loop fails on the first row whose second cell exceeds the first, and
                // string.Format puts irow + 1 into the {0} slot of XXNR, so index 0 is shown as
                // row 1.
                if ((rptCommon.DataSource[7].L3 == "True") && dicReports.ContainsKey("A104000 "))
                {
                    var rpt104000 = dicReports["A104000 "];

                    #region 填报表单时个规则校验
                    for (var irow = 0; irow < rpt104000.DataSource.Count - 1; irow++)
                    {
                        if (rpt104000.DataSource[irow].L3 != ("*") && rpt104000.DataSource[irow].L4 != ("*"))
                            //非系统自动计算的需要检验
                        {
                            var cc = System.Convert.ToDouble(rpt104000.GetCellValue("3", irow.ToString()));
                            var dd = System.Convert.ToDouble(rpt104000.GetCellValue("4", irow.ToString()));
                            if (dd > cc)
                            {
                                var resultmsg = Common.NewMessageShow("11036074");
                                resultmsg.XXNR = string.Format(resultmsg.XXNR, (irow + 1).ToString());
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR,
                                    "校验错误",
                                    MibetoMessageButtonType.OK,
                                    resultmsg.XXDM);
                                return false;
                            }
                        }
                    }
                    // The second loop applies the same pattern to cells "5" and "6", skipping rows
                    // where either holds "*", and reports with message 11036075; it runs only
                    // after every row has passed the first loop.
                    for (var irow = 0; irow < rpt104000.DataSource.Count - 1; irow++)
                    {
                        if (rpt104000.DataSource[irow].L5 != "*" && rpt104000.DataSource[irow].L6 != "*")
                            //非系统自动计算的需要检验
                        {
                            var ee = System.Convert.ToDouble(rpt104000.GetCellValue("5", irow.ToString()));
                            var efa = System.Convert.ToDouble(rpt104000.GetCellValue("6", irow.ToString()));
                            if (efa > ee)
                            {
                                var resultmsg = Common.NewMessageShow("11036075");
                                resultmsg.XXNR = string.Format(resultmsg.XXNR, (irow + 1).ToString());
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR,
                                    "校验错误",
                                    MibetoMessageButtonType.OK,
                                    resultmsg.XXDM);
                                return false;
                            }
                        }
                    }
                    // Rows "5", "20", "21" and "24" share one rule on cells "7" and "8". When the
                    // "7" value is negative the "8" value must be exactly 0; otherwise it may not
                    // exceed the "7" value. Example: -10 with 0 passes, -10 with 5 fails; 100 with
                    // 80 passes, 100 with 120 fails.
                    var ej5 = System.Convert.ToDouble(rpt104000.GetCellValue("7", "5"));
                    var el5 = System.Convert.ToDouble(rpt104000.GetCellValue("8", "5"));
                    if (ej5 < 0)
                    {
                        if (el5 != 0)
                        {
                            var resultmsg = Common.NewMessageShow("11036076");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                    }
                    else
                    {
                        if (el5 > ej5)
                        {
                            var resultmsg = Common.NewMessageShow("11036109");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                    }

                    // The same negative-or-capped rule for row "20", with 11036077 for a non-zero
                    // value beside a negative one and 11036110 for an excess.
                    var ej20 = System.Convert.ToDouble(rpt104000.GetCellValue("7", "20"));
                    var el20 = System.Convert.ToDouble(rpt104000.GetCellValue("8", "20"));
                    if (ej20 < 0)
                    {
                        if (el20 != 0)
                        {
                            var resultmsg = Common.NewMessageShow("11036077");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                    }
                    else
                    {
                        if (el20 > ej20)
                        {
                            var resultmsg = Common.NewMessageShow("11036110");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                    }
                    // The same rule for row "21", reported with 11036078 and 11036111.
                    var ej21 = System.Convert.ToDouble(rpt104000.GetCellValue("7", "21"));
                    var el21 = System.Convert.ToDouble(rpt104000.GetCellValue("8", "21"));
                    if (ej21 < 0)
                    {
                        if (el21 != 0)
                        {
                            var resultmsg = Common.NewMessageShow("11036078");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                    }
                    else
                    {
                        if (el21 > ej21)
                        {
                            var resultmsg = Common.NewMessageShow("11036111");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                    }
                    // The same rule for row "24", reported with 11036079 and 11036112. Each of the
                    // four rows is independent, so the first row in this order that fails decides
                    // the message.
                    var ej24 = System.Convert.ToDouble(rpt104000.GetCellValue("7", "24"));
                    var el24 = System.Convert.ToDouble(rpt104000.GetCellValue("8", "24"));
                    if (ej24 < 0)
                    {
                        if (el24 != 0)
                        {
                            var resultmsg = Common.NewMessageShow("11036079");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                    }
                    else
                    {
                        if (el24 > ej24)
                        {
                            var resultmsg = Common.NewMessageShow("11036112");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                    }
                    // A positive cell ("3", "7") and a positive cell ("5", "7") each require
                    // rptCommon row 17. They carry separate codes, 11036080 and 11036082, so the
                    // user sees which of the two was filled.
                    var c3 = System.Convert.ToDouble(rpt104000.GetCellValue("3", "7"));
                    if (c3 > 0)
                    {
                        if (rptCommon.DataSource[17].L3 != "True")
                        {
                            var resultmsg = Common.NewMessageShow("11036080");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                    }
                    var c5 = System.Convert.ToDouble(rpt104000.GetCellValue("5", "7"));
                    if (c5 > 0)
                    {
                        if (rptCommon.DataSource[17].L3 != "True")
                        {
                            var resultmsg = Common.NewMessageShow("11036082");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                    }
                    // When rptCommon row 14 is off, cells ("3", "4") and ("5", "4") must not be
                    // positive. Both use 11036113, with {0} filled as "1" or "3" to name the
                    // place. When row 14 is on, neither is tested here; the A105060 block later
                    // compares them with its row 0.
                    var c3s4 = System.Convert.ToDouble(rpt104000.GetCellValue("3", "4"));
                    var c5s4 = System.Convert.ToDouble(rpt104000.GetCellValue("5", "4"));
                    if (rptCommon.DataSource[14].L3 != "True")
                    {
                        if (c3s4 > 0)
                        {
                            var resultmsg = Common.NewMessageShow("11036113");
                            resultmsg.XXNR = string.Format(resultmsg.XXNR, "1");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                        // This test is reached only when ("3", "4") is 0 or below, so with both
                        // cells positive the user sees the "1" message first.
                        if (c5s4 > 0)
                        {
                            var resultmsg = Common.NewMessageShow("11036113");
                            resultmsg.XXNR = string.Format(resultmsg.XXNR, "3");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                    }
                    #endregion
                }
                // All nineteen A105000 cells used in this block are converted before the first
                // rule runs, so a non-numeric value in any of them throws before any rule of the
                // block can report.
                if (rptCommon.DataSource[8].L3 == "True" && dicReports.ContainsKey("A105000 "))
                {
                    var rpt105000 = dicReports["A105000 "];
                    #region 填报表单时个规则校验
                    var c3s22 = System.Convert.ToDouble(rpt105000.GetCellValue("3", "22"));
                    var c5s22 = System.Convert.ToDouble(rpt105000.GetCellValue("5", "22"));
                    var c3s14 = System.Convert.ToDouble(rpt105000.GetCellValue("3", "14"));
                    var c4s14 = System.Convert.ToDouble(rpt105000.GetCellValue("4", "14"));
                    var c4s17 = System.Convert.ToDouble(rpt105000.GetCellValue("4", "17"));
                    var c4s21 = System.Convert.ToDouble(rpt105000.GetCellValue("4", "21"));
                    var c4s40 = System.Convert.ToDouble(rpt105000.GetCellValue("4", "40"));
                    var c5s14 = System.Convert.ToDouble(rpt105000.GetCellValue("5", "14"));
                    var c5s7 = System.Convert.ToDouble(rpt105000.GetCellValue("5", "7"));
                    var c5s8 = System.Convert.ToDouble(rpt105000.GetCellValue("5", "8"));
                    var c5s23 = System.Convert.ToDouble(rpt105000.GetCellValue("5", "23"));
                    var c5s41 = System.Convert.ToDouble(rpt105000.GetCellValue("5", "41"));
                    var c5s42 = System.Convert.ToDouble(rpt105000.GetCellValue("5", "42"));
                    var c5s43 = System.Convert.ToDouble(rpt105000.GetCellValue("5", "43"));
                    var c6s7 = System.Convert.ToDouble(rpt105000.GetCellValue("6", "7"));
                    var c6s8 = System.Convert.ToDouble(rpt105000.GetCellValue("6", "8"));
                    var c6s41 = System.Convert.ToDouble(rpt105000.GetCellValue("6", "41"));
                    var c6s42 = System.Convert.ToDouble(rpt105000.GetCellValue("6", "42"));
                    var c6s43 = System.Convert.ToDouble(rpt105000.GetCellValue("6", "43"));
                    // The next fourteen tests each forbid a negative value in one cell and carry
                    // distinct codes from 11036085 to 11036098. Their order sets which message
                    // appears when several cells are negative: ("5", "23") is reported before
                    // ("5", "41"), and so on down to ("4", "21").
                    if (c5s23 < 0)
                    {
                        var resultmsg = Common.NewMessageShow("11036085");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                            MibetoMessageButtonType.OK,
                            resultmsg.XXDM);
                        return false;
                    }
                    if (c5s41 < 0)
                    {
                        var resultmsg = Common.NewMessageShow("11036086");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                            MibetoMessageButtonType.OK,
                            resultmsg.XXDM);
                        return false;
                    }
                    if (c6s41 < 0)
                    {
                        var resultmsg = Common.NewMessageShow("11036087");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                            MibetoMessageButtonType.OK,
                            resultmsg.XXDM);
                        return false;
                    }
                    if (c5s22 < 0)
                    {
                        var resultmsg = Common.NewMessageShow("11036088");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                            MibetoMessageButtonType.OK,
                            resultmsg.XXDM);
                        return false;
                    }
                    if (c4s40 < 0)
                    {
                        var resultmsg = Common.NewMessageShow("11036089");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                            MibetoMessageButtonType.OK,
                            resultmsg.XXDM);
                        return false;
                    }
                    if (c5s42 < 0)
                    {
                        var resultmsg = Common.NewMessageShow("11036090");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                            MibetoMessageButtonType.OK,
                            resultmsg.XXDM);
                        return false;
                    }
                    if (c6s42 < 0)
                    {
                        var resultmsg = Common.NewMessageShow("11036091");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                            MibetoMessageButtonType.OK,
                            resultmsg.XXDM);
                        return false;
                    }
                    if (c5s43 < 0)
                    {
                        var resultmsg = Common.NewMessageShow("11036092");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                            MibetoMessageButtonType.OK,
                            resultmsg.XXDM);
                        return false;
                    }
                    if (c6s43 < 0)
                    {
                        var resultmsg = Common.NewMessageShow("11036093");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                            MibetoMessageButtonType.OK,
                            resultmsg.XXDM);
                        return false;
                    }
                    if (c3s14 < 0)
                    {
                        var resultmsg = Common.NewMessageShow("11036094");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                            MibetoMessageButtonType.OK,
                            resultmsg.XXDM);
                        return false;
                    }
                    if (c4s14 < 0)
                    {
                        var resultmsg = Common.NewMessageShow("11036095");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                            MibetoMessageButtonType.OK,
                            resultmsg.XXDM);
                        return false;
                    }
                    if (c5s14 < 0)
                    {
                        var resultmsg = Common.NewMessageShow("11036096");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                            MibetoMessageButtonType.OK,
                            resultmsg.XXDM);
                        return false;
                    }
                    if (c4s17 < 0)
                    {
                        var resultmsg = Common.NewMessageShow("11036097");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                            MibetoMessageButtonType.OK,
                            resultmsg.XXDM);
                        return false;
                    }
                    if (c4s21 < 0)
                    {
                        var resultmsg = Common.NewMessageShow("11036098");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                            MibetoMessageButtonType.OK,
                            resultmsg.XXDM);
                        return false;
                    }
                    // Cells "3" of rows "17" to "21" must not be negative; the loop converts each
                    // one itself. The first negative one is reported with iRow + 1, so row "17" is
                    // shown as 18.
                    for (var iRow = 17; iRow < 22; iRow++)
                    {
                        var d2 = System.Convert.ToDouble(rpt105000.GetCellValue("3", iRow.ToString()));
                        if (d2 < 0)
                        {
                            var resultmsg = Common.NewMessageShow("11036099");
                            resultmsg.XXNR = string.Format(resultmsg.XXNR, (iRow + 1).ToString());
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                    }
                    // For the pairs ("5", "7")/("5", "8") and ("6", "7")/("6", "8"), the "7" cell
                    // may not be below the "8" cell; only after both order tests are the "7" cells
                    // tested for a negative value. So 5 against 10 fails with 11036100 before any
                    // sign test runs.
                    if (c5s7 < c5s8)
                    {
                        var resultmsg = Common.NewMessageShow("11036100");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                            MibetoMessageButtonType.OK,
                            resultmsg.XXDM);
                        return false;
                    }
                    if (c6s7 < c6s8)
                    {
                        var resultmsg = Common.NewMessageShow("11036101");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                            MibetoMessageButtonType.OK,
                            resultmsg.XXDM);
                        return false;
                    }
                    if (c5s7 < 0)
                    {
                        var resultmsg = Common.NewMessageShow("11036102");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                            MibetoMessageButtonType.OK,
                            resultmsg.XXDM);
                        return false;
                    }
                    if (c6s7 < 0)
                    {
                        var resultmsg = Common.NewMessageShow("11036103");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                            MibetoMessageButtonType.OK,
                            resultmsg.XXDM);
                        return false;
                    }
                    // c5s24 is read here, and c5s23, which already passed its non-negative test,
                    // must be at least as large. Example: 300 and 300 pass; 300 and 301 fail with
                    // 11036104.
                    var c5s24 = System.Convert.ToDouble(rpt105000.GetCellValue("5", "24"));
                    if (c5s23 < c5s24)
                    {
                        var resultmsg = Common.NewMessageShow("11036104");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                            MibetoMessageButtonType.OK,
                            resultmsg.XXDM);
                        return false;
                    }

                    // When rptCommon row 7 is on, "A104000 " is indexed without ContainsKey and
                    // must exist. c3s22 has a floor of A104000 cells ("3", "5") + ("5", "5") only
                    // while it is positive; a c3s22 of 0 skips the rule. Example: c3s22 = 100
                    // against 60 + 50 = 110 fails.
                    if (rptCommon.DataSource[7].L3 == "True")
                    {
                        var rpt104000 = dicReports["A104000 "];
                        var vr105000_S23_104000_C3_5 = System.Convert.ToDouble(rpt104000.GetCellValue("3", "5"));
                        var vr105000_U23_104000_C3_5 = System.Convert.ToDouble(rpt104000.GetCellValue("5", "5"));
                        if (
                            (c3s22 > 0) &&
                            (c3s22 < System.Math.Round(vr105000_S23_104000_C3_5 + vr105000_U23_104000_C3_5, 2,
                                MidpointRounding.AwayFromZero))
                            )
                        {
                            var resultmsg = Common.NewMessageShow("11036105");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                        // Despite the _C3_20 names, these read A104000 cells ("3", "3") and ("5",
                        // "3"). c3s14 must be at least their rounded sum with no positive guard,
                        // so c3s14 = 0 against a sum of 10 fails with 11036106.
                        var vr105000_S23_104000_C3_20 = System.Convert.ToDouble(rpt104000.GetCellValue("3", "3"));
                        var vr105000_U23_104000_C3_20 = System.Convert.ToDouble(rpt104000.GetCellValue("5", "3"));
                        if (c3s14 < System.Math.Round(vr105000_S23_104000_C3_20 + vr105000_U23_104000_C3_20, 2,
                                MidpointRounding.AwayFromZero))
                        {
                            var resultmsg = Common.NewMessageShow("11036106");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                    }
                    // Two more single-cell sign rules on A105000, ("6", "4") and ("5", "5"), are
                    // read and checked only after the A104000 comparisons have passed.
                    var dY6T = System.Convert.ToDouble(rpt105000.GetCellValue("6", "4"));
                    if (dY6T < 0)
                    {
                        var resultmsg = Common.NewMessageShow("11036107");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                            MibetoMessageButtonType.OK,
                            resultmsg.XXDM);
                        return false;
                    }
                    var dY7T = System.Convert.ToDouble(rpt105000.GetCellValue("5", "5"));
                    if (dY7T < 0)
                    {
                        var resultmsg = Common.NewMessageShow("11036108");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                            MibetoMessageButtonType.OK,
                            resultmsg.XXDM);
                        return false;
                    }
                    #endregion
                }
                // A105010 rows 1 to 28 must not have a negative L3, except row 10 and rows 20 to
                // 25, which the condition leaves out; row 0 is outside the loop. The message shows
                // iRow + 1, so index 1 appears as row 2. The grid needs at least 29 rows.
                if (dicReports.ContainsKey("A105010 ") && (rptCommon.DataSource[8].L3 == "True"))
                {
                    //A105010特殊业务表单
                    var rpt105010 = dicReports["A105010 "];
                    for (var iRow = 1; iRow < 29; iRow++)
                    {
                        if ((iRow != 10) && !((20 <= iRow) && (iRow < 26)))
                        {
                            var inum = StrToDoubleTableValue(rpt105010.DataSource[iRow].L3);
                            if (inum < 0)
                            {
                                var tsxx2 = "不符合规则：" + Environment.NewLine + "      《A105010》第" + (iRow + 1) +
                                       "行1列应大于等于0";
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx2, "校验错误",
                                    MibetoMessageButtonType.OK, "");
                                return false;
                            }
                        }
                    }
                }

                if (rptCommon.DataSource[11].L3 == "True" && dicReports.ContainsKey("A105030 "))
                {
                    //A105030特殊业务表单
                    var rpt105030 = dicReports["A105030 "];
                    // Every row of A105030 is visited. L11 is tested only when it is neither empty
                    // nor "*", and the && chain stops before Convert.ToDecimal in those cases, so
                    // the conversion only sees filled cells. A filled L11 must still be numeric
                    // text, or FormatException leaves the method.
                    for (var iRow = 0; iRow < rpt105030.DataSource.Count; iRow++)
                    {
                        if (!string.IsNullOrEmpty(rpt105030.DataSource[iRow].L11) &&
                            (!rpt105030.DataSource[iRow].L11.Equals("*")) &&
                            (Convert.ToDecimal(rpt105030.DataSource[iRow].L11) < 0))
                        {
                            var tsxx3 = "不符合规则：" + Environment.NewLine + "      《A105030》第" + (iRow + 1) +
                                   "行的9列，必须≥0";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx3, "校验错误",
                                   MibetoMessageButtonType.OK, "");
                            return false;
                        }
                        // For each row, L9 below L7 is only allowed when rptCommon row 17 is on.
                        // Example: L7 = 500 and L9 = 400 with row 17 off fails; with row 17 on, or
                        // with L9 = 500, the row passes.
                        var value7 = StrToDoubleTableValue(rpt105030.DataSource[iRow].L7);
                        var aDailly = StrToDoubleTableValue(rpt105030.DataSource[iRow].L9);
                        if (aDailly < value7 && rptCommon.DataSource[17].L3 != "True")
                        {
                            var tsxx4 = "不符合规则：" + Environment.NewLine + "      当《A105030》第" + (iRow + 1) +
                                   "行7列＜第" + (iRow + 1) +
                                   "行5列时，请勾选《A105090 资产损失税前扣除及纳税调整明细表》进行填报。";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx4, "校验错误",
                                          MibetoMessageButtonType.OK, "");
                            return false;
                        }
                    }
                }

                // Only the first six rows of A105040 are checked, and each must meet, in order: L5
                // ≤ L4, L6 ≤ L5, L13 ≤ L12, L15 ≤ L14, L12 ≤ L5 and L14 ≥ 0. Example: L4 = 100, L5
                // = 80, L6 = 60, L12 = 70, L13 = 50 passes the first five tests; L12 = 90 fails
                // the fifth, since 80 < 90.
                if (rptCommon.DataSource[12].L3 == "True" && dicReports.ContainsKey("A105040 "))
                //A105040特殊业务表单
                {
                    var rpt105040 = dicReports["A105040 "];
                    for (var iRow = 0; iRow < 6; iRow++)
                    {
                        var secondValueD5 = StrToDoubleTableValue(rpt105040.DataSource[iRow].L5);
                        var firstValueD4 = StrToDoubleTableValue(rpt105040.DataSource[iRow].L4);
                        var dF = StrToDoubleTableValue(rpt105040.DataSource[iRow].L6);
                        var firstValueLL = StrToDoubleTableValue(rpt105040.DataSource[iRow].L12);
                        var secondValueMM = StrToDoubleTableValue(rpt105040.DataSource[iRow].L13);
                        var dN = StrToDoubleTableValue(rpt105040.DataSource[iRow].L14);
                        var dO = StrToDoubleTableValue(rpt105040.DataSource[iRow].L15);
                        if (secondValueD5 > firstValueD4)
                        {
                            var tsxx5 = "不符合规则：" + Environment.NewLine + "　　《A105040》第" + (iRow + 1) +
                                   "行第3列应小于等于《A105040》第" + (iRow + 1) + "行第2列";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx5, "校验错误",
                                          MibetoMessageButtonType.OK, "");
                            return false;
                        }
                        if (secondValueD5 < dF)
                        {
                            var tsxx6 = "不符合规则：" + Environment.NewLine + "　　《A105040》第" + (iRow + 1) +
                                   "行第4列应小于等于《A105040》第" + (iRow + 1) + "行第3列";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx6, "校验错误",
                                          MibetoMessageButtonType.OK, "");
                            return false;
                        }
                        if (secondValueMM > firstValueLL)
                        {
                            var tsxx7 = "不符合规则：" + Environment.NewLine + "　  《A105040》第" + (iRow + 1) +
                                   "行第11列应小于等于《A105040》第" + (iRow + 1) + "行第10列";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx7, "校验错误",
                                          MibetoMessageButtonType.OK, "");
                            return false;
                        }
                        if (dO > dN)
                        {
                            var tsxx8 = "不符合规则：" + Environment.NewLine + "　  《A105040》第" + (iRow + 1) +
                                   "行第13列应小于等于《A105040》第" + (iRow + 1) + "行第12列";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx8, "校验错误",
                                          MibetoMessageButtonType.OK, "");
                            return false;
                        }
                        // This cross-column test links the two groups of columns: L12 may not
                        // exceed L5, even though L12 was already allowed to be at least L13.
                        if (secondValueD5 < firstValueLL)
                        {
                            var tsxx9 = "不符合规则：" + Environment.NewLine + "  　《A105040》第" + (iRow + 1) +
                                   "行第10列应小于等于《A105040》第" + (iRow + 1) + "行第3列";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx9, "校验错误",
                                          MibetoMessageButtonType.OK, "");
                            return false;
                        }
                        if (dN < 0)
                        {
                            var tsxx10 = "不符合规则：" + Environment.NewLine + "　  《A105040》第" + (iRow + 1) +
                                   "行第12列应大于等于0";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx10, "校验错误",
                                          MibetoMessageButtonType.OK, "");
                            return false;
                        }
                    }
                }
                // The A105050 values are read first: cells "3" to "7" of row "4" through
                // GetCellValue, and the rest straight from DataSource rows 0 to 12 by L3, L4 and
                // L7. The rules that follow cap each row's L7 by the smaller of its L3 and L4,
                // several of them also by a share of y1Hs, which is row 0 L7.
                if (rptCommon.DataSource[13].L3 == "True" && dicReports.ContainsKey("A105050 "))
                //A105050特殊业务表单
                {
                    var rpt105050 = dicReports["A105050 "];
                    var firstValue84 = StrToDoubleTableValue(rpt105050.GetCellValue("5", "4"));
                    var secondValueD6 = StrToDoubleTableValue(rpt105050.GetCellValue("3", "4"));
                    var secondValuekk6 = StrToDoubleTableValue(rpt105050.GetCellValue("4", "4"));
                    var secondValuek6 = StrToDoubleTableValue(rpt105050.GetCellValue("6", "4"));
                    var firstValue4t7 = StrToDoubleTableValue(rpt105050.GetCellValue("7", "4"));
                    var dy1Hs = StrToDoubleTableValue(rpt105050.DataSource[1].L7);
                    var y1Hs = StrToDoubleTableValue(rpt105050.DataSource[0].L7);
                    var c2s4Hs = StrToDoubleTableValue(rpt105050.DataSource[1].L4);
                    var c1s4Hs = StrToDoubleTableValue(rpt105050.DataSource[0].L4);
                    var c3s4Hs = StrToDoubleTableValue(rpt105050.DataSource[2].L4);
                    var c3s7Hs = StrToDoubleTableValue(rpt105050.DataSource[2].L7);
                    var c3s3Hs = StrToDoubleTableValue(rpt105050.DataSource[2].L3);
                    var c6s7Hs = StrToDoubleTableValue(rpt105050.DataSource[6].L7);
                    var c7s7Hs = StrToDoubleTableValue(rpt105050.DataSource[7].L7);
                    var c8s7Hs = StrToDoubleTableValue(rpt105050.DataSource[8].L7);
                    var c6s3Hs = StrToDoubleTableValue(rpt105050.DataSource[6].L3);
                    var c6s4Hs = StrToDoubleTableValue(rpt105050.DataSource[6].L4);
                    var c7s3Hs = StrToDoubleTableValue(rpt105050.DataSource[7].L3);
                    var c7s4Hs = StrToDoubleTableValue(rpt105050.DataSource[7].L4);
                    var c8s3Hs = StrToDoubleTableValue(rpt105050.DataSource[8].L3);
                    var c8s4Hs = StrToDoubleTableValue(rpt105050.DataSource[8].L4);
                    var c10s3Hs = StrToDoubleTableValue(rpt105050.DataSource[9].L3);
                    var c10s7Hs = StrToDoubleTableValue(rpt105050.DataSource[9].L7);
                    var c10s4Hs = StrToDoubleTableValue(rpt105050.DataSource[9].L4);
                    var c11s7Hs = StrToDoubleTableValue(rpt105050.DataSource[10].L7);
                    var c12s3Hs = StrToDoubleTableValue(rpt105050.DataSource[11].L3);
                    var c13s3Hs = StrToDoubleTableValue(rpt105050.DataSource[12].L3);
                    var c12s4Hs = StrToDoubleTableValue(rpt105050.DataSource[11].L4);
                    var c12s7Hs = StrToDoubleTableValue(rpt105050.DataSource[11].L7);
                    var c11s3Hs = StrToDoubleTableValue(rpt105050.DataSource[10].L3);
                    var c2s3Hs = StrToDoubleTableValue(rpt105050.DataSource[1].L3);
                    var c1s3Hs = StrToDoubleTableValue(rpt105050.DataSource[0].L3);
                    var c11s4Hs = StrToDoubleTableValue(rpt105050.DataSource[10].L4);
                    // firstValue84 must equal 0.025 or 0.08 exactly as a double; any other rate,
                    // such as 0.03, fails at once. The same value later scales y1Hs in
                    // rateAmount5, so it must pass this test before that use.
                    if (firstValue84 != 0.025 && firstValue84 != 0.08)
                    {
                        var tsxx11 = "不符合规则：" + Environment.NewLine +
                               "      《A105050》第3列第5行只能填写0.025或者0.08！";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx11, "校验错误",
                                         MibetoMessageButtonType.OK, "");
                        return false;
                    }
                    // Row 1 L7 may not exceed row 0 L7. Both figures are printed with "N2", which
                    // gives two decimals with the current culture's group separators.
                    if (dy1Hs > y1Hs)
                    {
                        var tsxx12 = "不符合规则：" + Environment.NewLine + "　　《A105050》第2行第5列(" +
                               dy1Hs.ToString("N2") + ")应小于等于第1行第5列(" + y1Hs.ToString("N2") + ")";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx12, "校验错误",
                                        MibetoMessageButtonType.OK, "");
                        return false;
                    }
                    // c3s78 is the smallest of row 2 L3, row 2 L4 and 14% of y1Hs, rounded to two
                    // places. Example: L3 = 200, L4 = 150 and y1Hs = 1000 give min(150, 140) =
                    // 140, so c3s7Hs = 140 passes and 140.01 fails.
                    var minvalue3 = Math.Min(c3s3Hs, c3s4Hs);
                    var c3s78 = Math.Round(Math.Min(minvalue3, y1Hs*0.14), 2, MidpointRounding.AwayFromZero);
                    if (c3s7Hs > c3s78)
                    {
                        var tsxx13 = "不符合规则：" + Environment.NewLine + "   《A105050》第3行5列（" + c3s7Hs +
                               "）应≤第1行5列*14%与第3行1列与3行2列的孰小值（" + c3s78 + "）";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx13, "校验错误",
                                         MibetoMessageButtonType.OK, "");
                        return false;
                    }
                    // For row 6 the third bound is 2% of y1Hs, rounded away from zero, and the
                    // minimum is rounded again with the default to-even rule. Example: L3 = 30, L4
                    // = 25 and y1Hs = 1000 give min(25, 20) = 20.
                    var mintemp = Math.Min(c6s3Hs, c6s4Hs);
                    if (c6s7Hs >
                        Math.Round(Math.Min(mintemp, Math.Round(y1Hs*0.02, 2, MidpointRounding.AwayFromZero)), 2))
                    {
                        var tsxx14 = "不符合规则：" + Environment.NewLine + "      《A105050》第7行5列(" + c6s7Hs +
                               "元)应<=第7行1列与第1行5列与第7行2列*孰小值（" + Math.Round(Math.Min(mintemp, y1Hs*0.02), 2) + "元）。";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx14, "校验错误",
                                         MibetoMessageButtonType.OK, "");
                        return false;
                    }
                    // Row 7 has no share of y1Hs and no rounding: its L7 may not exceed min(L3,
                    // L4). Example: L3 = 80 and L4 = 60 allow at most 60.
                    var minvalue8 = Math.Min(c7s3Hs, c7s4Hs);
                    if (c7s7Hs > minvalue8)
                    {
                        var tsxx15 = "不符合规则：" + Environment.NewLine + "      《A105050》第8行5列(" + c7s7Hs +
                               ")应小于等于8行1列与8行2列的孰小值(" + minvalue8 + ")";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx15, "校验错误",
                                         MibetoMessageButtonType.OK, "");
                        return false;
                    }
                    // Row 9 uses 5% of y1Hs as its third bound. Example: y1Hs = 1000, L3 = 70 and
                    // L4 = 90 give min(70, 50) = 50.
                    var minvalue10 = Math.Min(c10s3Hs, c10s4Hs);
                    if (c10s7Hs >
                        Math.Round(Math.Min(minvalue10, Math.Round(y1Hs*0.05, 2, MidpointRounding.AwayFromZero)), 2))
                    {
                        var tsxx16 = "不符合规则：" + Environment.NewLine + "      《A105050》第10行5列(" + c10s7Hs +
                               "元)应<=第10行1列与第10行2列与第1行5列*孰小值（" + Math.Round(Math.Min(minvalue10, y1Hs*0.05), 2) + "元）。";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx16, "校验错误",
                                         MibetoMessageButtonType.OK, "");
                        return false;
                    }
                    // Row 10 repeats the 5% rule of row 9 with its own L3 and L4, so the two rows
                    // are capped independently and each may reach the same 5% amount.
                    var minvalue11 = Math.Min(c11s3Hs, c11s4Hs);
                    if (c11s7Hs >
                        Math.Round(Math.Min(minvalue11, Math.Round(y1Hs*0.05, 2, MidpointRounding.AwayFromZero)), 2))
                    {
                        var tsxx17 = "不符合规则：" + Environment.NewLine + "      《A105050》第11行5列(" + c11s7Hs +
                               "元)应<=第11行1列与第11行2列与第1行5列*孰小值（" + Math.Round(Math.Min(minvalue11, y1Hs*0.05), 2) + "元）。";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx17, "校验错误",
                                         MibetoMessageButtonType.OK, "");
                        return false;
                    }
                    // Row 1 may not exceed row 0 in L3 and, separately, in L4. The two comparisons
                    // are kept apart so each message can print the two values of the column that
                    // failed.
                    if (c2s3Hs > c1s3Hs)
                    {
                        var tsxx18 = "不符合规则：" + Environment.NewLine + "　《A105050》第2行第1列(" + c2s3Hs +
                               ")必须≤第1行第1列(" + c1s3Hs + ")";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx18, "校验错误",
                                          MibetoMessageButtonType.OK, "");
                        return false;
                    }
                    if (c2s4Hs > c1s4Hs)
                    {
                        var tsxx19 = "不符合规则：" + Environment.NewLine + "　《A105050》第2行第2列(" + c2s4Hs +
                               ")必须≤第1行第2列(" + c1s4Hs + ")";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx19, "校验错误",
                                       MibetoMessageButtonType.OK, "");
                        return false;
                    }
                    // The row "4" bound is the smallest of y1Hs × firstValue84, cell "3" + cell
                    // "6", and cell "4" + cell "6", each rounded. Example: y1Hs = 1000, rate 0.08,
                    // and cells "3", "4", "6" of 30, 50, 20 give min(80, 50, 70) = 50, so cell "7"
                    // may be at most 50.
                    var rateAmount5 = Math.Round(y1Hs*firstValue84, 2, MidpointRounding.AwayFromZero);
                    var sumFirst5 = Math.Round(secondValueD6 + secondValuek6, 2, MidpointRounding.AwayFromZero);
                    var sumSecond5 = Math.Round(secondValuekk6 + secondValuek6, 2, MidpointRounding.AwayFromZero);
                    var minvalue5 = Math.Min(Math.Min(rateAmount5, sumFirst5), sumSecond5);
                    if (firstValue4t7 > minvalue5)
                    {
                        var tsxx20 = "不符合规则：" + Environment.NewLine + "      《A105050》第5行5列（" + firstValue4t7 +
                               "）应≤第1行5列*第5行3列与第5行1列+4列与第5行2列+4列的孰小值（" + minvalue5 + "）。";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx20, "校验错误",
                                         MibetoMessageButtonType.OK, "");
                        return false;
                    }
                    // Row 8 follows the plain min(L3, L4) rule with no rounding, and the message
                    // prints both candidates rather than the minimum.
                    if (c8s7Hs > Math.Min(c8s3Hs, c8s4Hs))
                    {
                        var tsxx21 = "不符合规则：" + Environment.NewLine + "      《A105050》的9行5列小于等于9行1列（" + c8s3Hs +
                               "）或者9行2列（" + c8s4Hs + "）的孰小值";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx21, "校验错误",
                                         MibetoMessageButtonType.OK, "");
                        return false;
                    }
                    // Row 11 follows the same plain rule; here the message prints the minimum
                    // itself.
                    if (c12s7Hs > Math.Min(c12s3Hs, c12s4Hs))
                    {
                        var tsxx22 = "不符合规则：" + Environment.NewLine + "      《A105050》12行5列(" + c12s7Hs +
                               ")应小于等于12行1列与12行2列的孰小值(" + Math.Min(c12s3Hs, c12s4Hs) + ")";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx22, "校验错误",
                                         MibetoMessageButtonType.OK, "");
                        return false;
                    }
                    // When A104000 exists, A105050 row 12 L3 must be at least A104000 cells ("3",
                    // "0") + ("5", "0"), rounded. The message prints the unrounded sum. Example:
                    // 80 + 40 requires at least 120.
                    if (dicReports.ContainsKey("A104000 "))
                    {
                        var rpt104000 = dicReports["A104000 "];
                        var c3s1 = System.Convert.ToDouble(rpt104000.GetCellValue("3", "0"));
                        var c5s1 = System.Convert.ToDouble(rpt104000.GetCellValue("5", "0"));
                        if (c13s3Hs < Math.Round(c3s1 + c5s1, 2, MidpointRounding.AwayFromZero))
                        {
                            var tsxx23 = "不符合规则：" + Environment.NewLine + "      《A105050》的13行1列（" + c13s3Hs +
                                   "）应该大于等于《A104000》的1行1列+1行3列的值（" + (c3s1 + c5s1) + "）";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx23, "校验错误",
                                           MibetoMessageButtonType.OK, "");
                            return false;
                        }
                    }
                }

                // dd15, row 0 L3 of A105060, must be at least A104000 cells ("3", "4") + ("5",
                // "4"), the same two cells the A104000 block forbids when rptCommon row 14 is off.
                // Example: 40 + 60 = 100 requires dd15 ≥ 100.
                if (rptCommon.DataSource[14].L3 == "True" && dicReports.ContainsKey("A105060 "))
                //存在研发费用加计扣除优惠明细表
                {
                    var rpt105060 = dicReports["A105060 "];
                    var dd15 = StrToDoubleTableValue(rpt105060.DataSource[0].L3);
                    if (dicReports.ContainsKey("A104000 "))
                    {
                        var rpt104000 = dicReports["A104000 "];
                        var rls104000C4 = System.Convert.ToDouble(rpt104000.GetCellValue("3", "4"));
                        var rls104000C20 = System.Convert.ToDouble(rpt104000.GetCellValue("5", "4"));
                        if (dd15 < Math.Round(rls104000C4 + rls104000C20, 2, MidpointRounding.AwayFromZero))
                        {
                            var efmsgxx =
                                        "不符合规则：" + Environment.NewLine +
                                        "　　《A105060》第1行应大于等于表《A104000》第5行1列+5行3列的数据。";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, efmsgxx, "校验错误",
                                               MibetoMessageButtonType.OK, "");
                            return false;
                        }
                    }
                    // deductionrate, row 4 L3, must match ReportInitClass.HYMXDM: a code starting
                    // "16" needs 0; a code starting "152" or "27", or equal to "2682", "5134" or
                    // "5234", needs 0.3; any other non-empty code needs 0.15. An empty code skips
                    // all three tests. Example: "2710" needs 0.3, "1620" needs 0, "3311" needs
                    // 0.15.
                    var q3 = StrToDoubleTableValue(rpt105060.DataSource[2].L3);
                    var deductionrate = StrToDoubleTableValue(rpt105060.DataSource[4].L3);
                    if (!string.IsNullOrEmpty(ReportInitClass.HYMXDM) &&
                        Common.strGetSubstring(ReportInitClass.HYMXDM, 0, 2).Equals("16"))
                    {
                        if (deductionrate != 0)
                        {
                            var tsxx26 =
                                "不符合规则：" + Environment.NewLine +
                                "　　当行业代码为“" + ReportInitClass.HYMXDM +
                                "”，即“烟草制品业”时，《A105060》第5行“税收规定扣除率”应为0";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx26, "校验错误",
                                MibetoMessageButtonType.OK,
                                "");
                            return false;
                        }
                    }
                    var rlsqy = ReportInitClass.HYMXDM;
                    if (!string.IsNullOrEmpty(rlsqy))
                    {
                        if ((Common.strGetSubstring(ReportInitClass.HYMXDM, 0, 3) == "152") ||
                                (Common.strGetSubstring(ReportInitClass.HYMXDM, 0, 2) == "27") ||
                                (rlsqy == "2682") || (rlsqy == "5134") || (rlsqy == "5234"))
                        {
                            if (deductionrate != 0.3)
                            {
                                // The message text indexes ReportInitClass.dicHYMX with the code,
                                // so that dictionary must contain every code that reaches this
                                // message or the lookup throws.
                                var tsxx27 =
                                    "不符合规则：" + Environment.NewLine +
                                    "　　当行业代码为“" + rlsqy + "”，即“" + ReportInitClass.dicHYMX[rlsqy] +
                                    "”时，《A105060》第5行“税收规定扣除率”应为0.3。";
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx27, "校验错误",
                                    MibetoMessageButtonType.OK,
                                    "");
                                return false;
                            }
                        }
                    }
                    // The 0.15 rule restates both earlier code tests in negated form, so it
                    // applies only to codes outside both lists. A change to either list has to be
                    // repeated here, or a code could be held to two rates at once.
                    if (!string.IsNullOrEmpty(rlsqy) && !(Common.strGetSubstring(ReportInitClass.HYMXDM, 0, 2) == "16") &&
                        !((Common.strGetSubstring(ReportInitClass.HYMXDM, 0, 3) == "152") ||
                          (Common.strGetSubstring(ReportInitClass.HYMXDM, 0, 2) == "27") || (rlsqy == "2682") ||
                          (rlsqy == "5134") || (rlsqy == "5234")) && (deductionrate != 0.15))
                    {
                        var tsxx28 =
                            "不符合规则：" + Environment.NewLine + "　　当行业代码为“" + rlsqy + "”，即“" +
                            ReportInitClass.dicHYMX[rlsqy] + "”时，《A105060》第5行“税收规定扣除率”应为0.15。";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx28, "校验错误",
                            MibetoMessageButtonType.OK,
                            "");
                        return false;
                    }


                    // hs8, row 7 L3, may not be negative. It is kept for the carry-over test
                    // further down, which compares it with two values from ReportInitClass.
                    var hs8 = StrToDoubleTableValue(rpt105060.DataSource[7].L3);
                    if (hs8 < 0)
                    {
                        var tsxx29 = "不符合规则：" + Environment.NewLine + "　　《A105060》第8行应不低于0";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx29, "校验错误",
                            MibetoMessageButtonType.OK,
                            "");
                        return false;
                    }
                    // q10 comes from cell ("3", "9") and may not exceed the smaller of row 5 and
                    // row 2. Example: row 5 = 300 and row 2 = 200 cap q10 at 200.
                    double q10 = StrToDoubleTableValue(rpt105060.GetCellValue("3", "9"));
                    double o6 = StrToDoubleTableValue(rpt105060.DataSource[5].L3);
                    if (q10 > Math.Min(o6, q3))
                    {
                        var tsxx30 = "不符合规则：" + Environment.NewLine + "　　《A105060》第10行应≤第3行或第6行的孰小值";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx30, "校验错误",
                            MibetoMessageButtonType.OK,
                            "");
                        return false;
                    }

                    // The carry-over cap is tested unless both ReportInitClass.A105060_8H and
                    // A105060QYNDZGJYJFLJJZYHNDKCE are empty, and hs8 fails only when it is above
                    // both values. Example: values 100 and 80 with hs8 = 90 pass; hs8 = 120 fails.
                    if (!(string.IsNullOrEmpty(ReportInitClass.A105060_8H) &&
                          string.IsNullOrEmpty(ReportInitClass.A105060QYNDZGJYJFLJJZYHNDKCE)))
                    {
                        if (hs8 > StrToDoubleTableValue(ReportInitClass.A105060_8H) && hs8 > StrToDoubleTableValue(ReportInitClass.A105060QYNDZGJYJFLJJZYHNDKCE))
                        {
                            var tsxx31 = "不符合规则：" + Environment.NewLine + "　　《A105060》的第8行," +
                                         "应小于等于" + "上一年本表第13行" + ReportInitClass.A105060QYNDZGJYJFLJJZYHNDKCE +
                                         "，第8行" + ReportInitClass.A105060_8H + "金额。";

                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx31, "校验错误",
                                MibetoMessageButtonType.OK, "");
                            return false;
                        }
                    }
                }

                // A105070 rows 3, 4 and 5: in each row L8 may not exceed L4, tested in order with
                // separate texts. The name tsxx32 can be reused because each declaration sits in
                // its own block scope.
                if (rptCommon.DataSource[15].L3 == "True" && dicReports.ContainsKey("A105070 "))
                    //存在投资抵免优惠明细表
                {
                    var rpt105070 = dicReports["A105070 "];
                    var c4s6 = StrToDoubleTableValue(rpt105070.DataSource[3].L8);
                    var c4s2 = StrToDoubleTableValue(rpt105070.DataSource[3].L4);
                    if (c4s6 > c4s2)
                    {
                        var tsxx32 = "不符合规则：" + Environment.NewLine + "　　《A105070》4行6列不得大于4行第2列";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx32, "校验错误",
                            MibetoMessageButtonType.OK,
                            "");
                        return false;
                    }
                    var c5s6 = StrToDoubleTableValue(rpt105070.DataSource[4].L8);
                    var c5s2 = StrToDoubleTableValue(rpt105070.DataSource[4].L4);
                    if (c5s6 > c5s2)
                    {
                        var tsxx32 = "不符合规则：" + Environment.NewLine + "　　《A105070》5行6列不得大于5行第2列";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx32, "校验错误",
                            MibetoMessageButtonType.OK,
                            "");
                        return false;
                    }
                    var c6s6 = StrToDoubleTableValue(rpt105070.DataSource[5].L8);
                    var c6s2 = StrToDoubleTableValue(rpt105070.DataSource[5].L4);
                    if (c6s6 > c6s2)
                    {
                        var tsxx32 = "不符合规则：" + Environment.NewLine + "　　《A105070》6行6列不得大于6行第2列";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx32, "校验错误",
                            MibetoMessageButtonType.OK,
                            "");
                        return false;
                    }
                }

                // The A105080 loop visits every row. Each must satisfy 0 ≤ c5 ≤ c6 ≤ c4 and 0 ≤
                // l10 ≤ c8 ≤ c11 ≤ c7. Seven tests report overlapping parts of these chains, so
                // the first broken link met in that order decides which message the user sees.
                if ((rptCommon.DataSource[16].L3 == "True" && dicReports.ContainsKey("A105080 ")))
                    //存在合伙投资抵免优惠表
                {
                    var rptg105080 = dicReports["A105080 "];
                    for (var i = 0; i < rptg105080.DataSource.Count; i++)
                    {
                        // l10 is reset to 0 for each row and taken from L9 only when L9 is not
                        // null, so a null L9 is treated as 0 in the l10 test below.
                        double l10 = 0;
                        if (rptg105080.DataSource[i].L9 != null)
                            if (!string.IsNullOrEmpty(rptg105080.DataSource[i].L9) ||
                                !rptg105080.DataSource[i].L9.Equals("*"))
                                l10 = StrToDoubleTableValue(rptg105080.DataSource[i].L9);

                        var c4 = StrToDoubleTableValue(rptg105080.DataSource[i].L4);
                        var c6 = StrToDoubleTableValue(rptg105080.DataSource[i].L6);
                        var c5 = StrToDoubleTableValue(rptg105080.DataSource[i].L5);
                        var c7 = StrToDoubleTableValue(rptg105080.DataSource[i].L7);
                        var c8 = StrToDoubleTableValue(rptg105080.DataSource[i].L8);
                        var c11 = StrToDoubleTableValue(rptg105080.DataSource[i].L11);
                        if ((c6 > c4) || (c4 < 0))
                        {
                            var tsxx33 = "不符合规则：" + Environment.NewLine + "　　《A105080》第" + (i + 1) + "行1列的值（" + c4.ToString("N2") + "）应>=第" + (i + 1) +
                               "行第3列的值（" + c6.ToString("N2") +
                               "）,同时第" + (i + 1) + "行1列的值（" + c4.ToString("N2") + "）应>=0";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx33, "校验错误",
                                MibetoMessageButtonType.OK,
                                "");
                            return false;
                        }
                        if ((c5 > c4) || (c5 < 0))
                        {
                            var tsxx34 = "不符合规则：" + Environment.NewLine + "　　《A105080》第" + (i + 1) + "行2列的值（" + c5.ToString("N2") + "）应<=第" + (i + 1) +
                                   "行第1列的值（" + c4.ToString("N2")
                                   + "）,同时第" + (i + 1) + "行2列的值（" + c5.ToString("N2") + "）应>=0";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx34, "校验错误",
                                MibetoMessageButtonType.OK,
                                "");
                            return false;
                        }
                        // This test closes the first chain: c5 ≤ c6 ≤ c4 with c6 ≥ 0. Example: c4
                        // = 100, c5 = 60, c6 = 50 passed the first two tests but fails here, since
                        // 60 > 50.
                        if ((c5 > c6) || (c6 > c4) || (c6 < 0))
                        {
                            var tsxx35 = "不符合规则：" + Environment.NewLine + "　　《A105080》第" + (i + 1) + "行2列的值（" + c5.ToString("N2") +
                                   "）应<=第" +
                                   (i + 1) + "行第3列的值（" + c6.ToString("N2") + "）且<=第" + (i + 1) +
                                   "行第1列的值（" +
                                   c4.ToString("N2") + "）,同时第" + (i + 1) + "行3列的值（" + c6.ToString("N2") +
                                   "）应>=0";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx35, "校验错误",
                                MibetoMessageButtonType.OK,
                                "");
                            return false;
                        }
                        if ((c11 > c7) || (c7 < 0))
                        {
                            var tsxx36 = "不符合规则：" + Environment.NewLine + "　　《A105080》第" + (i + 1) + "行4列的值（" + c7.ToString("N2") + "）应>=第" +
                                   (i + 1) + "行第8列的值（" + c11.ToString("N2") + "）,同时第" + (i + 1) +
                                   "行4列的值（" + c7.ToString("N2") + "）应>=0";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx36, "校验错误",
                                MibetoMessageButtonType.OK,
                                "");
                            return false;
                        }
                        if ((c8 > c7) || (c8 < 0))
                        {
                            var tsxx37 = "不符合规则：" + Environment.NewLine + "　　《A105080》第" + (i + 1) + "行5列的值（" + c8.ToString("N2") + "）应<=第" +
                                   (i + 1) + "行第4列的值（" + c7.ToString("N2") + "）,同时第" + (i + 1) +
                                   "行5列的值（" + c8.ToString("N2") + "）应>=0";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx37, "校验错误",
                                MibetoMessageButtonType.OK,
                                "");
                            return false;
                        }
                        // l10 must lie between 0 and c8. Example: c8 = 40 allows l10 from 0 to 40.
                        if ((l10 > c8) || (l10 < 0))
                        {
                            var tsxx38 = "不符合规则：" + Environment.NewLine + "　　《A105080》第" + (i + 1) + "行6列的值（" + l10.ToString("N2") + "）应<=第" +
                                   (i + 1) + "行第5列的值（" + c8.ToString("N2") + "）,同时第" + (i + 1) + "行6列的值（" +
                                   l10.ToString("N2") + "）应>=0";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx38, "校验错误",
                                MibetoMessageButtonType.OK,
                                "");
                            return false;
                        }

                        // This test closes the second chain, c8 ≤ c11 ≤ c7 with c11 ≥ 0. Example:
                        // c7 = 100, c8 = 30, c11 = 20 fails, since 30 > 20.
                        if ((c8 > c11) || (c11 > c7) || (c11 < 0))
                        {
                            var tsxx39 = "不符合规则：" + Environment.NewLine + "　　《A105080》第" + (i + 1) + "行5列的值（" + c8.ToString("N2") + "）应<=第" +
                                   (i + 1) + "行第8列的值（"
                                   + c11.ToString("N2") +
                                   "）应<=第" + (i + 1) + "行第4列的值（" + c7.ToString("N2") + "）,同时第" + (i + 1) +
                                   "行8列的值（" +
                                   c11.ToString("N2") + "）应>=0";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx39, "校验错误",
                                MibetoMessageButtonType.OK,
                                "");
                            return false;
                        }
                    }

                    // j1, row 0 L8, must be at least the sum of L8 over rows 7, 8, 9, 13, 14, 15
                    // and 16. Example: 10 + 20 + 30 + 5 + 5 + 10 + 20 = 100 requires j1 ≥ 100.
                    var j1 = StrToDoubleTableValue(rptg105080.DataSource[0].L8);
                    var j8 = StrToDoubleTableValue(rptg105080.DataSource[7].L8);
                    var j9 = StrToDoubleTableValue(rptg105080.DataSource[8].L8);
                    var j10 = StrToDoubleTableValue(rptg105080.DataSource[9].L8);
                    var j14 = StrToDoubleTableValue(rptg105080.DataSource[13].L8);
                    var j15 = StrToDoubleTableValue(rptg105080.DataSource[14].L8);
                    var j16 = StrToDoubleTableValue(rptg105080.DataSource[15].L8);
                    var j17 = StrToDoubleTableValue(rptg105080.DataSource[16].L8);

                    // The sum is built in nested steps; the inner rounds use the default to-even
                    // rule and only the outer round names AwayFromZero. On a value such as 0.125
                    // the two rules differ, 0.12 against 0.13.
                    var j8To14 = Math.Round(j8 + Math.Round(j9 + Math.Round(j10 + j14, 2), 2), 2,
                        MidpointRounding.AwayFromZero);
                    var j11Cacl = Math.Round(j8To14 + Math.Round(j15 + Math.Round(j16 + j17, 2), 2), 2,
                        MidpointRounding.AwayFromZero);
                    if (j1 < j11Cacl)
                    {
                        var tsxx40 = "不符合规则：" + Environment.NewLine + "      《A105080》第1行5列的数据(" + j1.ToString("N2") +
                               ")应该>=第8行第5列+第9行第5列+第10行第5列+第14行第5列+第15行第5列+第16行第5列+第17行第5列的数据(" +
                               j11Cacl.ToString("N2") + ")";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx40, "校验错误",
                                      MibetoMessageButtonType.OK, "");
                        return false;
                    }
                }



                // A105110 row 15 L3 must not be negative; 0 passes.
                if (rptCommon.DataSource[19].L3 == "True" && dicReports.ContainsKey("A105110 "))
                    //存在技术先进型专项附表
                {
                    var rpt105110 = dicReports["A105110 "];
                    var value = StrToDoubleTableValue(rpt105110.DataSource[15].L3);
                    if (value < 0)
                    {
                        var resultmsg = Common.NewMessageShow("11036210");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                            MibetoMessageButtonType.OK,
                            resultmsg.XXDM);
                        return false;
                    }
                }

                // havia106000FG is the L4 of the row whose ID is 5, found by value rather than by
                // position. A blank value counts as 0; anything else goes through double.Parse,
                // which throws on text that is not a number.
                if (rptCommon.DataSource[21].L3 == "True" && dicReports.ContainsKey("A106000 "))
                {
                    var rpt106000 = dicReports["A106000 "];
                    double f4 = 0, g5 = 0, p8 = 0, q8 = 0;
                    var havia106000FG =
                        string.IsNullOrWhiteSpace(rpt106000.DataSource.Find(p => p.ID == 5).L4)
                            ? 0
                            : double.Parse(rpt106000.DataSource.Find(p => p.ID == 5).L4);
                    // The four predicates are created on the first pass and cached, but each
                    // lambda captures the loop variable i, which C# shares across all iterations
                    // of a for loop, so later calls compare ID with 5 - i for the current i.
                    // Example: at i = 2 every Find looks for ID 3. With seven rows the loop runs i
                    // from 0 to 4.
                    Predicate<SB_MBBEntity> firstP = null, secondP = null, thirdP = null, fourthP = null;
                    for (var i = 0; i < rpt106000.DataSource.Count - 2; i++)
                    {
                        f4 = string.IsNullOrWhiteSpace(rpt106000.DataSource.Find(firstP ?? (firstP = p => p.ID == 5 - i)).L5)
                               ? 0
                               : double.Parse(rpt106000.DataSource.Find(secondP ?? (secondP = p => p.ID == 5 - i)).L5);
                        g5 = string.IsNullOrWhiteSpace(rpt106000.DataSource.Find(thirdP ?? (thirdP = p => p.ID == 5 - i)).L4)
                               ? 0
                               : double.Parse(rpt106000.DataSource.Find(fourthP ?? (fourthP = p => p.ID == 5 - i)).L4);
                        // The rule applies only when f4 (L5) is positive and g5 (L4) is negative;
                        // f4 may then not exceed |g5|. Example: L4 = -300 allows L5 up to 300, and
                        // 300.01 fails with i + 1 in the message.
                        if ((f4 > 0) && (g5 < 0))
                        {
                            if (f4 > Math.Abs(g5))
                            {
                                var resultmsg = Common.NewMessageShow("11036211");
                                resultmsg.XXNR = string.Format(resultmsg.XXNR, (i + 1).ToString());
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR,
                                    "校验错误",
                                    MibetoMessageButtonType.OK,
                                    resultmsg.XXDM);
                                return false;
                            }
                        }
                    }

                    // A second set of predicates is cached in the same way; since i is shared,
                    // creating them once does not freeze the ID being searched.
                    Predicate<SB_MBBEntity> secondP1 = null,
                        fourthP1 = null,
                        firstP1 = null,
                        thirdP1 = null;
                    // This pass covers IDs 5, 4, 3 and 2. When m9 (L6) is negative, g9 (L11) may
                    // not exceed |m9|; when m9 is 0 or positive, g9 must be exactly 0. Example: L6
                    // = -100 with L11 = 80 passes; L6 = 50 with L11 = 1 fails.
                    for (var i = 0; i < 4; i++)
                    {
                        var m9 =
                              string.IsNullOrWhiteSpace(
                                  rpt106000.DataSource.Find(firstP1 ?? (firstP1 = p => p.ID == 5 - i)).L6)
                                  ? 0
                                  : double.Parse(rpt106000.DataSource.Find(secondP1 ?? (secondP1 = p => p.ID == 5 - i)).L6);
                        var g9 =
                            string.IsNullOrWhiteSpace(rpt106000.DataSource.Find(thirdP1 ?? (thirdP1 = p => p.ID == 5 - i)).L11)
                                  ? 0
                                  : double.Parse(rpt106000.DataSource.Find(fourthP1 ?? (fourthP1 = p => p.ID == 5 - i)).L11);
                        if (m9 < 0)
                        {
                            if (g9 > Math.Abs(m9))
                            {
                                var tsxx41 = "不符合规则：" + Environment.NewLine + "　　《A106000》第" + (i + 1) +
                                       "行第9列“合计”应≤第" +
                                       (i + 1) + "行9列绝对值";
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx41, "校验错误",
                                       MibetoMessageButtonType.OK, "");
                                return false;
                            }
                        }
                        else
                        {
                            if (g9 != 0)
                            {
                                var tsxx42 = "不符合规则：" + Environment.NewLine + "　　《A106000》第" + (i + 1) +
                                       "行第9列“合计”应等于0";
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx42, "校验错误",
                                       MibetoMessageButtonType.OK, "");
                                return false;
                            }
                        }
                    }

                    // p8 and q8 are the ID 5 row's L6 and L12. If havia106000FG is not positive
                    // and q8 is non-zero, q8 may not exceed |p8|. Example: FG = 0, L6 = -200, L12
                    // = 250 fails; with FG positive the test is skipped.
                    p8 =
                        string.IsNullOrWhiteSpace(rpt106000.DataSource.Find(p => p.ID == 5).L6)
                              ? 0
                              : double.Parse(rpt106000.DataSource.Find(p => p.ID == 5).L6);
                    q8 =
                        string.IsNullOrWhiteSpace(rpt106000.DataSource.Find(p => p.ID == 5).L12)
                              ? 0
                              : double.Parse(rpt106000.DataSource.Find(p => p.ID == 5).L12);
                    if ((havia106000FG <= 0) && (q8 != 0))
                    {
                        if (q8 > Math.Abs(p8))
                        {
                            var tsxx43 = "不符合规则：" + Environment.NewLine +
                                    "　　《A106000》若第6行2列>0，则第5行10列必须≤第5行4列的绝对值-第5行9列";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx43, "校验错误",
                                    MibetoMessageButtonType.OK, "");
                            return false;
                        }
                    }

                    // f4 and p8 are reused for the ID 6 row's L4 and L12: when L4 is positive, L12
                    // may not exceed it, otherwise there is no cap.
                    f4 =
                        string.IsNullOrWhiteSpace(rpt106000.DataSource.Find(p => p.ID == 6).L4)
                            ? 0
                            : double.Parse(rpt106000.DataSource.Find(p => p.ID == 6).L4);
                    p8 =
                        string.IsNullOrWhiteSpace(rpt106000.DataSource.Find(p => p.ID == 6).L12)
                              ? 0
                              : double.Parse(rpt106000.DataSource.Find(p => p.ID == 6).L12);
                    if ((f4 > 0) && (p8 > f4))
                    {
                        var resultmsg = Common.NewMessageShow("11036214");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                            MibetoMessageButtonType.OK,
                            resultmsg.XXDM);
                        return false;
                    }

                    // Row 5 by position, L4 and L5. A non-negative f3 allows g3 only up to 0. A
                    // negative f3 needs g3 ≥ 0 and strictly below |f3|. Example: f3 = -500 allows
                    // g3 from 0 to 499.99; g3 = 500 fails, because 500 ≤ 500 meets the last
                    // branch.
                    var f3 = StrToDoubleTableValue(rpt106000.DataSource[5].L4);
                    var g3 = StrToDoubleTableValue(rpt106000.DataSource[5].L5);
                    if (f3 >= 0)
                    {
                        if (g3 > 0)
                        {
                            var tsxx44 = "不符合规则：" + Environment.NewLine + "　　《A106000》若6行2列大于等于0,6行3列应小于等于0";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx44,
                                          "校验错误", MibetoMessageButtonType.OK, "");
                            return false;
                        }
                    }
                    else if (g3 < 0)
                    {
                        var tsxx45 = "不符合规则：" + Environment.NewLine + "　　《A106000》若6行2列小于0,6行3列应大于等于0";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx45, "校验错误",
                                       MibetoMessageButtonType.OK, "");
                        return false;
                    }
                    else if (Math.Round(f3*(-1), 2, MidpointRounding.AwayFromZero) <= g3)
                    {
                        var tsxx46 = "不符合规则：" + Environment.NewLine + "　　《A106000》若6行2列小于0,6行3列应小于6行2列的绝对值";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx46, "校验错误",
                                       MibetoMessageButtonType.OK, "");
                        return false;
                    }
                }

                #region 主表金额编辑完毕，进行提交校验，防止出现数据为null的未知错误
                // A second group checks amounts across forms after editing. With rptCommon row 8
                // on, ds105000 comes from "A105000 " if present; with row 15 also on, ds105070 is
                // read, and both are then dereferenced, so both keys must exist whenever these
                // switches are on.
                if (rptCommon.DataSource[8].L3 == "True")
                {

                    ReportDataGrid<SB_MBBEntity> ds105000 = null, ds105070 = null, ds104000 = null;
                    if (dicReports.ContainsKey("A105000 "))
                        ds105000 = dicReports["A105000 "];
                    if (rptCommon.DataSource[15].L3 == "True")
                    {
                        if (dicReports.ContainsKey("A105070 "))
                            ds105070 = dicReports["A105070 "];
                        // A105000 row 16 L6 must equal A105070 row 7 L8 exactly; the two values go
                        // to NewMessageShow as extra arguments.
                        var c16h = StrToDoubleTableValue(ds105000.DataSource[16].L6);
                        var i8 = StrToDoubleTableValue(ds105070.DataSource[7].L8);
                        if (c16h != i8)
                        {
                            var resultmsg = Common.NewMessageShow("11036368", c16h.ToString(), i8.ToString());
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                    }
                    // With rptCommon row 7 on, A104000 must exist, and A105000 row 22 L3 must be
                    // at least A104000 row 5 L3 + L5, rounded. Example: 120 against 70 + 60 = 130
                    // fails, and both numbers go into message 11036369.
                    if (rptCommon.DataSource[7].L3 == "True")
                    {
                        if (dicReports.ContainsKey("A104000 "))
                            ds104000 = dicReports["A104000 "];
                        var w23 = StrToDoubleTableValue(ds105000.DataSource[22].L3); //研发费用加计扣除	
                        var c6s3 = StrToDoubleTableValue(ds104000.DataSource[5].L3);
                        var c6s5 = StrToDoubleTableValue(ds104000.DataSource[5].L5);
                        var w23Limit = Math.Round(c6s3 + c6s5, 2, MidpointRounding.AwayFromZero);
                        if (w23 < w23Limit)
                        {
                            var resultmsg = Common.NewMessageShow("11036369",
                                w23.ToString(), w23Limit.ToString());
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                    }
                }

                // r18F, A105060 row 3 L3, is compared with a total built from A100000, A105010 and
                // A105030. Each absent source leaves its terms at 0, and the A105010 terms also
                // need rptCommon row 8.
                if (rptCommon.DataSource[14].L3 == "True")
                {
                    double r18F = 0, q22 = 0, d143 = 0, x7 = 0, yDzClcSeXjunstion18 = 0, jsjzew = 0, bb7 = 0;
                    if (dicReports.ContainsKey("A105060 "))
                    {
                        var ds105060 = dicReports["A105060 "];
                        r18F = StrToDoubleTableValue(ds105060.DataSource[3].L3);
                    }
                    if (dicReports.ContainsKey("A100000 "))
                    {
                        var ds100000 = dicReports["A100000 "];
                        q22 = StrToDoubleTableValue(ds100000.DataSource[0].L4);
                    }
                    if (dicReports.ContainsKey("A105010 "))
                    {
                        if (rptCommon.DataSource[8].L3 == "True")
                        {
                            var ds105010 = dicReports["A105010 "];
                            d143 = StrToDoubleTableValue(ds105010.DataSource[0].L3);
                            x7 = StrToDoubleTableValue(ds105010.DataSource[22].L3);
                            yDzClcSeXjunstion18 = StrToDoubleTableValue(ds105010.DataSource[26].L3);
                        }
                    }
                    if (dicReports.ContainsKey("A105030 "))
                    {
                        var ds105030 = dicReports["A105030 "];
                        jsjzew = StrToDoubleTableValue(ds105030.DataSource[5].L4);
                        bb7 = StrToDoubleTableValue(ds105030.DataSource[5].L7);
                    }
                    // The comparison runs only when rptCommon row 0 is on and "A000000_106"
                    // exists. Cell ("7", "1") "True" uses the full formula; otherwise cell ("8",
                    // "1") "True" drops the two A105030 terms; if neither is "True" nothing is
                    // tested. Example: q22 = 1000, d143 = 200, x7 = 50, yDzClcSeXjunstion18 = 30,
                    // jsjzew = 10, bb7 = 5 gives 1235, or 1220 in the second case.
                    if (rptCommon.DataSource[0].L3 == "True")
                        if (dicReports.ContainsKey("A000000_106"))
                        {
                            var ds106 = dicReports["A000000_106"];
                            double aTemp = 0;
                            if (ds106.GetCellValue("7", "1") == "True")
                            {
                                aTemp = Math.Round(q22 + d143 + x7 - yDzClcSeXjunstion18 + jsjzew + bb7, 2, MidpointRounding.AwayFromZero);
                                if (r18F != aTemp)
                                {
                                    var resultmsg = Common.NewMessageShow("11036370");
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                        MibetoMessageButtonType.OK,
                                        resultmsg.XXDM);
                                    return false;
                                }
                            }
                            else if (ds106.GetCellValue("8", "1") == "True")
                            {
                                aTemp = Math.Round(q22 + d143 + x7 - yDzClcSeXjunstion18, 2, MidpointRounding.AwayFromZero);
                                if (r18F != aTemp)
                                {
                                    var resultmsg = Common.NewMessageShow("11036371");
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                        MibetoMessageButtonType.OK,
                                        resultmsg.XXDM);
                                    return false;
                                }
                            }

                        }
                }

                // A106000 rows 1 and 2 share one rule on L4, L5 and L6: if L4 ≥ 0 then L6 must
                // equal L5; otherwise L6 must equal L4 + L5, rounded. Example: L4 = -300 and L5 =
                // 500 require L6 = 200; L4 = 300 and L5 = 500 require L6 = 500.
                if (rptCommon.DataSource[21].L3 == "True")
                {
                    if (dicReports.ContainsKey("A106000 "))
                    {
                        var rpt106 = dicReports["A106000 "];
                        var liq24 = StrToDoubleTableValue(rpt106.DataSource[1].L4);
                        var liq25 = StrToDoubleTableValue(rpt106.DataSource[1].L5);
                        var liq26 = StrToDoubleTableValue(rpt106.DataSource[1].L6);
                        if ((((liq24 >= 0) && (liq26 != liq25)) || ((liq24 < 0) &&
                                                                    (liq26 !=
                                                                     Math.Round(liq24 + liq25, 2,
                                                                         MidpointRounding.AwayFromZero)))))
                        {
                            var resultmsg = Common.NewMessageShow("11036372");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                        // Row 2 applies the same rule with its own cells and reports through
                        // 11036373 instead of 11036372.
                        var dy25 = StrToDoubleTableValue(rpt106.DataSource[2].L4);
                        var ls26 = StrToDoubleTableValue(rpt106.DataSource[2].L6);
                        var liq27 = StrToDoubleTableValue(rpt106.DataSource[2].L5);
                        if ((((dy25 >= 0) && (ls26 != liq27)) || ((dy25 < 0) &&
                                                                  (ls26 !=
                                                                   Math.Round(dy25 + liq27, 2,
                                                                       MidpointRounding.AwayFromZero)))))
                        {
                            var resultmsg = Common.NewMessageShow("11036373");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                        // Rows 3, 4 and 5 share a rule on L4 and L5: a positive L5 is only allowed
                        // when L4 is negative and L5 stays below |L4|. Example: L4 = -100 allows
                        // L5 up to 99.99; L5 = 100, or a positive L5 with L4 ≥ 0, fails with
                        // 11036374 and the row given as "4".
                        var xj10 = StrToDoubleTableValue(rpt106.DataSource[3].L4);
                        var dk10 = StrToDoubleTableValue(rpt106.DataSource[3].L5);
                        if (dk10 > 0)
                        {
                            if ((xj10 >= 0) || (dk10 >= Math.Abs(xj10)))
                            {
                                var resultmsg = Common.NewMessageShow("11036374", "4");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR,
                                    "校验错误",
                                    MibetoMessageButtonType.OK,
                                    resultmsg.XXDM);
                                return false;
                            }
                        }
                        if ((xj10 >= 0) && (dk10 > 0))
                        {
                            var resultmsg = Common.NewMessageShow("11036375", "4");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                        // The same L4 and L5 rule for row 4 of the grid, passing "5" to the
                        // message.
                        var xj14 = StrToDoubleTableValue(rpt106.DataSource[4].L4);
                        var dk14 = StrToDoubleTableValue(rpt106.DataSource[4].L5);
                        if (dk14 > 0)
                        {
                            if ((xj14 >= 0) || (dk14 >= Math.Abs(xj14)))
                            {
                                var resultmsg = Common.NewMessageShow("11036374", "5");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR,
                                    "校验错误",
                                    MibetoMessageButtonType.OK,
                                    resultmsg.XXDM);
                                return false;
                            }
                        }
                        if ((xj14 >= 0) && (dk14 > 0))
                        {
                            var resultmsg = Common.NewMessageShow("11036375", "5");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                        // The same rule for row 5, passing "6". The three rows are checked in
                        // order, so the lowest failing row is the one reported.
                        var xj26 = StrToDoubleTableValue(rpt106.DataSource[5].L4);
                        var x26 = StrToDoubleTableValue(rpt106.DataSource[5].L5);
                        if (x26 > 0)
                        {
                            if ((xj26 >= 0) || (x26 >= Math.Abs(xj26)))
                            {
                                var resultmsg = Common.NewMessageShow("11036374", "6");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR,
                                    "校验错误",
                                    MibetoMessageButtonType.OK,
                                    resultmsg.XXDM);
                                return false;
                            }
                        }
                        if ((xj26 >= 0) && (x26 > 0))
                        {
                            var resultmsg = Common.NewMessageShow("11036375", "6");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                    }
                }
                #endregion

                #region 107010 qcrls1072010
                // A107010: when the A000000 cell ("9", "9") is not "True", cells ("3", "5"), ("3",
                // "6") and ("3", "7") must not be positive, each with its own literal text. A
                // "True" there skips all three tests.
                if (rptCommon.DataSource[22].L3 == "True" && dicReports.ContainsKey("A107010 "))
                {
                    var dsA107010 = dicReports["A107010 "];
                    var hs1 = System.Convert.ToDouble(dsA107010.GetCellValue("3", "5"));
                    var hs2 = System.Convert.ToDouble(dsA107010.GetCellValue("3", "6"));
                    var hs3 = System.Convert.ToDouble(dsA107010.GetCellValue("3", "7"));
                    var nportRegime = rptABH.GetCellValue("9", "9");
                    if (nportRegime != "True")
                    {
                        if (hs1 > 0)
                        {
                            var errMessage = "不符合规则：" + Environment.NewLine +
                                    "      《A107010》第6行>0时，《A000000》“207非盈利组织”应选择“是”";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, errMessage, "校验错误",
                                   MibetoMessageButtonType.OK, "");
                            return false;
                        }
                        if (hs2 > 0)
                        {
                            var rlsMessage = "不符合规则：" + Environment.NewLine +
                                        "      《A107010》第7行>0时，《A000000》“207非盈利组织”应选择“是”";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, rlsMessage, "校验错误",
                                      MibetoMessageButtonType.OK, "");
                            return false;
                        }
                        if (hs3 > 0)
                        {
                            var sqlMessage = "不符合规则：" + Environment.NewLine +
                                        "      《A107010》第8行>0时，《A000000》“207非盈利组织”应选择“是”";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, sqlMessage, "校验错误",
                                         MibetoMessageButtonType.OK, "");
                            return false;
                        }
                    }
                    // Every row's L3 that is filled must be non-negative; empty cells are skipped
                    // by the IsNullOrEmpty test. The row is reported as i + 1.
                    for (var i = 0; i < dsA107010.DataSource.Count; i++)
                    {
                        if ((!(string.IsNullOrEmpty(dsA107010.DataSource[i].L3))) &&
                                (StrToDoubleTableValue(dsA107010.DataSource[i].L3) < 0))
                        {
                            var rlsUpdateDate = "不符合规则：" + Environment.NewLine +
                                       "    《A107010》第" + (i +
                                                              1) + "行必须大于等于0";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, rlsUpdateDate, "校验错误",
                                          MibetoMessageButtonType.OK, "");
                            return false;
                        }
                    }
                    // dedamt21, row 28 L3, may not exceed A105050 row 0 L7 when that form is
                    // switched on and present. Example: 5000 against 4800 fails, with both values
                    // printed in "N2" format.
                    var dedamt21 = StrToDoubleTableValue(dsA107010.DataSource[28].L3);
                    if (rptCommon.DataSource[13].L3 == "True" && dicReports.ContainsKey("A105050 ")) //存在A105050
                    {
                        var rpt105050 = dicReports["A105050 "];
                        var decreamt7 = StrToDoubleTableValue(rpt105050.DataSource[0].L7);
                        if (dedamt21 > decreamt7)
                        {
                            var tsxx47 = "不符合规则：" + Environment.NewLine + "      《A107010》第29行（" +
                                   dedamt21.ToString("N2") + "）应小于等于《A105050》第1行5列的值（" + decreamt7.ToString("N2") +
                                   "）";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx47, "校验错误",
                                  MibetoMessageButtonType.OK, "");
                            return false;
                        }
                    }
                }
                #endregion
                #region  107011  RLS107011
                // A107011 rows whose BES is Delete are dropped first, so the reported number i + 1
                // counts only remaining rows. Per row: L5 and L12 must lie in [0, 1] when filled;
                // L1, L2, L3 and L6 must be filled; L7, L8, L11, L9, L15 and L17 must be
                // non-negative when filled. The first failure met in that order is reported.
                if (rptCommon.DataSource[23].L3 == "True" && dicReports.ContainsKey("A107011"))
                {
                    var addA107011 =
                        dicReports["A107011"].DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Delete)
                                             .ToList();
                    for (var i = 0; i < addA107011.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(addA107011[i].L5))
                        {
                            // Both ends are inclusive: 0 and 1 pass, 1.01 and -0.01 fail. The
                            // value is converted twice, once for each bound.
                            if ((StrToDoubleTableValue(addA107011[i].L5) > 1) ||
                                    (StrToDoubleTableValue(addA107011[i].L5) < 0))
                            {
                                var resRlsErrMsg = "不符合规则：" + Environment.NewLine +
                                        "　　《A107011》第" + (i +
                                                               1) + "行第5列“投资比例”必须大于等于0，小于等于1";
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resRlsErrMsg, "校验错误",
                                       MibetoMessageButtonType.OK, "");
                                return false;
                            }
                        }
                        if (string.IsNullOrEmpty(addA107011[i].L1))
                        {
                            var tzfName = "不符合规则：" + Environment.NewLine + "　　《A107011》第" +
                                          (i + 1) + "行第1列不能为空，必录";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tzfName, "校验错误",
                                    MibetoMessageButtonType.OK, "");
                            return false;
                        }

                        if (string.IsNullOrEmpty(addA107011[i].L2))
                        {
                            var rlsXwfA107011 = "不符合规则：" + Environment.NewLine + "　　《A107011》第" +
                                           (i + 1) + "行第2列不能为空，必录";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, rlsXwfA107011,
                                    "校验错误", MibetoMessageButtonType.OK, "");
                            return false;
                        }

                        if (string.IsNullOrEmpty(addA107011[i].L3))
                        {
                            var sqlXwf = "不符合规则：" + Environment.NewLine + "　　《A107011》第" +
                                         (i + 1) + "行第3列不能为空，必录";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, sqlXwf, "校验错误",
                                    MibetoMessageButtonType.OK, "");
                            return false;
                        }
                        if (string.IsNullOrEmpty(addA107011[i].L6))
                        {
                            var tzfT = "不符合规则：" + Environment.NewLine + "　　《A107011》第" + (i + 1) +
                                       "行第6列不能为空，必录";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tzfT, "校验错误",
                                          MibetoMessageButtonType.OK, "");
                            return false;
                        }
                        if (!string.IsNullOrEmpty(addA107011[i].L7) &&
                                (StrToDoubleTableValue(addA107011[i].L7) < 0))
                        {
                            var rlsMinAdd = "不符合规则：" + Environment.NewLine + "　　《A107011》第" +
                                            (i + 1) + "行第7列必须大于等于0";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, rlsMinAdd, "校验错误",
                                    MibetoMessageButtonType.OK, "");
                            return false;
                        }
                        if (!string.IsNullOrEmpty(addA107011[i].L8) &&
                                (StrToDoubleTableValue(addA107011[i].L8) < 0))
                        {
                            var rlsMinReferTo = "不符合规则：" + Environment.NewLine + "　　《A107011》第" +
                                                (i + 1) + "行第8列必须大于等于0";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, rlsMinReferTo, "校验错误",
                                    MibetoMessageButtonType.OK, "");
                            return false;
                        }
                        if (!string.IsNullOrEmpty(addA107011[i].L11) &&
                                (StrToDoubleTableValue(addA107011[i].L11) < 0))
                        {
                            var rlsMinType = "不符合规则：" + Environment.NewLine + "　　《A107011》第" +
                                             (i + 1) + "行第11列11列必须大于等于0";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, rlsMinType, "校验错误",
                                    MibetoMessageButtonType.OK, "");
                            return false;
                        }
                        // L12 has the same [0, 1] rule as L5 and is tested after L11 in the row
                        // order.
                        if (!string.IsNullOrEmpty(addA107011[i].L12))
                        {
                            if ((StrToDoubleTableValue(addA107011[i].L12) < 0) ||
                                    (StrToDoubleTableValue(addA107011[i].L12) > 1))
                            {
                                var resMessage = "不符合规则：" + Environment.NewLine +
                                          "　　《A107011》第" + (i +
                                                                 1) + "行第12列“减少投资比例”必须大于等于0，小于等于1";
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resMessage, "校验错误",
                                       MibetoMessageButtonType.OK, "");
                                return false;
                            }
                        }
                        if (!string.IsNullOrEmpty(addA107011[i].L9) &&
                                (StrToDoubleTableValue(addA107011[i].L9) < 0))
                        {
                            var rlsNum = "不符合规则：" + Environment.NewLine + "　　《A107011》第" +
                                         (i + 1) + "行第9列必须大于等于0";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, rlsNum, "校验错误",
                                    MibetoMessageButtonType.OK, "");
                            return false;
                        }
                        if (!string.IsNullOrEmpty(addA107011[i].L15) &&
                                (StrToDoubleTableValue(addA107011[i].L15) < 0))
                        {
                            var sqlMessage = "不符合规则：" + Environment.NewLine + "　　《A107011》第" +
                                             (i + 1) + "行第15列必须大于等于0";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, sqlMessage, "校验错误",
                                    MibetoMessageButtonType.OK, "");
                            return false;
                        }
                        if (!string.IsNullOrEmpty(addA107011[i].L17) &&
                                (StrToDoubleTableValue(addA107011[i].L17) < 0))
                        {
                            var res7011Rec = "不符合规则：" + Environment.NewLine + "　　《A107011》第" +
                                             (i + 1) + "行第17列必须>=0";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, res7011Rec, "校验错误",
                                    MibetoMessageButtonType.OK, "");
                            return false;
                        }
                    }
                }
                #endregion
                #region 107012  RLS107012
                // A107012 also needs "A107012_MX2" and "A107012_MX1", read without ContainsKey.
                // Row 0 of the main grid with L3 "True" needs L5 filled, and this test comes
                // before the choice test below.
                if (rptCommon.DataSource[24].L3 == "True" && dicReports.ContainsKey("A107012 "))
                {
                    var dsA107012 = dicReports["A107012 "];
                    var dsA107012Mx2 = dicReports["A107012_MX2"];
                    var dsA107012Mx1 = dicReports["A107012_MX1"];
                    if ((dsA107012.DataSource[0].L3 == "True")
                        && string.IsNullOrEmpty(dsA107012.DataSource[0].L5))
                    {
                        var errMessage = "不符合规则：" + Environment.NewLine + "当《A107012》第1行选择“科技型中小企业”时，“科技型中小企业登记编号”必填";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, errMessage, "校验错误",
                                MibetoMessageButtonType.OK, "");
                        return false;
                    }
                    // At least one of the checkboxes ("2", "0") and ("3", "0") must be checked.
                    // IsChecked is compared with != true, so an unset (null) state counts as
                    // unchecked.
                    if ((dsA107012.GetCheckBox("2", "0").IsChecked != true) &&
                            (dsA107012.GetCheckBox("3", "0").IsChecked != true))
                    {
                        var resRlsMessage = "不符合规则：" + Environment.NewLine +
                                         " 《A107012》第1行“一般企业”“科技型中小企业”必选其一";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resRlsMessage, "校验错误",
                                      MibetoMessageButtonType.OK, "");
                        return false;
                    }
                    // MX1 row 0 L3, when filled, must not be negative; an empty cell passes.
                    if (!string.IsNullOrEmpty(dsA107012Mx1.DataSource[0].L3))
                    {
                        if (StrToDoubleTableValue(dsA107012Mx1.DataSource[0].L3) < 0)
                        {
                            var resA7012 = "不符合规则：" + Environment.NewLine +
                                       " 《A107012》第2行必须大于等于0";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resA7012, "校验错误",
                                    MibetoMessageButtonType.OK, "");
                            return false;
                        }
                    }
                    // l7 (row 32) has two caps: f3 (row 26) and czjkjj, which is 10% of clv
                    // divided by 0.9. clv adds rows 1, 5, 14, 17 and 21. Example: clv = 900 gives
                    // 90 / 0.9 = 100, so l7 = 100 passes only if f3 ≥ 100.
                    var l7 = StrToDoubleTableValue(dsA107012Mx2.DataSource[32].L3);
                    var f3 = StrToDoubleTableValue(dsA107012Mx2.DataSource[26].L3);
                    var c1 = StrToDoubleTableValue(dsA107012Mx2.DataSource[1].L3);
                    var c5 = StrToDoubleTableValue(dsA107012Mx2.DataSource[5].L3);
                    var c14 = StrToDoubleTableValue(dsA107012Mx2.DataSource[14].L3);
                    var c17 = StrToDoubleTableValue(dsA107012Mx2.DataSource[17].L3);
                    var c21 = StrToDoubleTableValue(dsA107012Mx2.DataSource[21].L3);
                    // clv is built with nested default rounds, so each partial sum is cut to two
                    // places with the to-even rule before the next row is added.
                    var clv = Math.Round(c1 + Math.Round(c5 + Math.Round(c14 + Math.Round(c17 + c21, 2), 2), 2), 2);

                    var czjkjj = Math.Round(Math.Round((clv * 0.1), 2) / Math.Round((1 - 0.1), 2), 2,
                            MidpointRounding.AwayFromZero);
                    if ((l7 > czjkjj) || (l7 > f3))
                    {
                        var smsg = "不符合规则：" + Environment.NewLine +
                                   "      《A107012》第35行的值（" + l7 + "）必须≤第（4+8+17+20+24行）×10％/(1-10%)的值（" + czjkjj + "），并且≤第29行的值（" +
                                   f3 + "）";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, smsg, "校验错误",
                                          MibetoMessageButtonType.OK, "");
                        return false;
                    }

                    // Row 34 must be at least row 35, and the comparison is made without rounding.
                    var hs37 = StrToDoubleTableValue(dsA107012Mx2.DataSource[34].L3);
                    var hs38 = StrToDoubleTableValue(dsA107012Mx2.DataSource[35].L3);
                    if (hs37 < hs38)
                    {
                        var hsmsg = "不符合规则：" + Environment.NewLine +
                                    " 《A107012》第37行必须大于或等于第38行";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, hsmsg, "校验错误",
                                      MibetoMessageButtonType.OK, "");
                        return false;
                    }
                    // Row 36 must equal row 37 + row 38, rounded away from zero. Example: 40 + 60
                    // requires row 36 = 100.
                    var rlH39 = StrToDoubleTableValue(dsA107012Mx2.DataSource[36].L3);
                    var hs40 = StrToDoubleTableValue(dsA107012Mx2.DataSource[37].L3);
                    var hs41 = StrToDoubleTableValue(dsA107012Mx2.DataSource[38].L3);
                    var hsq = Math.Round(hs40 + hs41, 2, MidpointRounding.AwayFromZero);
                    if (rlH39 != hsq)
                    {
                        var hmmsg = "不符合规则：" + Environment.NewLine +
                               " 《A107012》第39行(" + rlH39 + ")应等于第40行+41行(" + Math.Round((hs40 + hs41), 2) + ")";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, hmmsg, "校验错误",
                                      MibetoMessageButtonType.OK, "");
                        return false;
                    }
                    // Every filled L3 in the MX2 grid must be non-negative. The message uses the
                    // row's own L1 text as the row number, so the shown number comes from the
                    // data, not from the index.
                    for (var i = 0; i < dsA107012Mx2.DataSource.Count; i++)
                    {
                        if ((!(string.IsNullOrEmpty(dsA107012Mx2.DataSource[i].L3))) &&
                                (StrToDoubleTableValue(dsA107012Mx2.DataSource[i].L3) < 0))
                        {
                            var sqlType = "不符合规则：" + Environment.NewLine +
                                      " 《A107012》第" + dsA107012Mx2.DataSource[i].L1 +
                                      "行必须大于等于0";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, sqlType, "校验错误",
                                          MibetoMessageButtonType.OK, "");
                            return false;
                        }
                    }
                }
                #endregion
                #region 107020 rls1070232()
                // With rptCommon row 25 on, all eight A107020 grids are read without ContainsKey
                // and filtered to rows whose BES is not Delete. Each section then reports with a
                // number that counts only remaining rows.
                if (rptCommon.DataSource[25].L3 == "True")
                {
                    var l2 =
                        dicReports["A107020"].DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    var l22 =
                        dicReports["A107020-2"].DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    var l3 =
                        dicReports["A107020-3"].DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    var l4 =
                        dicReports["A107020-4"].DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    var l5 =
                        dicReports["A107020-5"].DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    var l6 =
                        dicReports["A107020-6"].DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    var l7 =
                        dicReports["A107020-7"].DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    var l8 =
                        dicReports["A107020-8"].DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    // aIsInWz is true only when the A000000 cell ("9", "2") is exactly "True";
                    // null, empty or any other text leaves it false.
                    var aIsInWz = false;
                    var xjsStre = rptABH.GetCellValue("9", "2");
                    if (string.IsNullOrEmpty(xjsStre) || xjsStre != "True")
                    {
                        aIsInWz = false;
                    }
                    else
                    {
                        aIsInWz = true;
                    }
                    // With aIsInWz true, the first section may not have any remaining rows, so
                    // deleting its rows is the only way to pass.
                    if (l2.Count > 0)
                    {
                        if (aIsInWz)
                        {
                            var rlsMsg = "不符合规则：" + Environment.NewLine +
                                     " 当《A000000》“106国家限制或禁止行业”勾选“是”时，不得享受《A107020》“一、农、林、牧、渔业项目”减免税优惠,请删除相关行次";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, rlsMsg, "校验错误",
                                MibetoMessageButtonType.OK, "");
                            return false;
                        }
                    }
                    #region 一农林牧渔
                    // Each section checks its rows in order and reports the first missing field.
                    // Sections one, two, three and seven require L2, L3 and L4; section four only
                    // L2; sections five and six L2 and L4.
                    if (l2.Count > 0)
                    {
                        for (int i = 0; i < l2.Count; i++)
                        {
                            // amtt starts with the first field's label, so the value set when L2
                            // is empty is the same one. wi records that a gap was found and stops
                            // the later tests from replacing the label.
                            var amtt = "“项目名称”";
                            var wi = false;
                            if (string.IsNullOrEmpty(l2[i].L2))
                            {
                                amtt = "“项目名称”";
                                wi = true;
                            }
                            if (!wi)
                            {
                                if (string.IsNullOrEmpty(l2[i].L3))
                                {
                                    amtt = "“优惠事项名称”";
                                    wi = true;
                                }
                            }
                            if (!wi)
                            {
                                if (string.IsNullOrEmpty(l2[i].L4))
                                {
                                    amtt = "“优惠方式”";
                                    wi = true;
                                }
                            }
                            if (wi)
                            {
                                var sectionalText = "不符合规则：" + Environment.NewLine +
                                              " 《A107020》“一、农、林、牧、渔业项目“第" + (i + 1) +
                                              "行”" + amtt + "不能为空";
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, sectionalText,
                                    "校验错误", MibetoMessageButtonType.OK,
                                    "");
                                return false;
                            }
                        }
                    }
                    #endregion
                    #region 二国家重点扶持的公共基础设施项目
                    if (l22.Count > 0)
                    {
                        for (int i = 0; i < l22.Count; i++)
                        {
                            // sMessage stays null until the first empty field sets it. Each later
                            // test begins with IsNullOrEmpty(sMessage), so an earlier label is
                            // never replaced by a later one.
                            string sMessage = null;
                            if (string.IsNullOrEmpty(l22[i].L2))
                            {
                                sMessage = "“项目名称”";
                            }
                            if (string.IsNullOrEmpty(sMessage) && string.IsNullOrEmpty(l22[i].L3))
                            {
                                sMessage = "“优惠事项名称”";
                            }
                            if (string.IsNullOrEmpty(sMessage) && string.IsNullOrEmpty(l22[i].L4))
                            {
                                sMessage = "“优惠方式”";
                            }
                            if (!string.IsNullOrEmpty(sMessage))
                            {
                                var messageText = "不符合规则：" + Environment.NewLine +
                                                  " 《A107020》“二、国家重点扶持的公共基础设施项目”第" +
                                                  (i + 1) + "行" + sMessage + "不能为空";
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, messageText, "校验错误",
                                    MibetoMessageButtonType.OK,
                                    "");
                                return false;
                            }
                        }
                    }
                    #endregion
                    #region 三符合条件的环境保护、节能节水项目
                    // Section three uses the same three-field order; a row with both L2 and L4
                    // empty is reported for the project name only.
                    if (l3.Count > 0)
                    {
                        for (int i = 0; i < l3.Count; i++)
                        {
                            string amFffMessage = null;
                            if (string.IsNullOrEmpty(l3[i].L2))
                            {
                                amFffMessage = "“项目名称”";
                            }
                            if (string.IsNullOrEmpty(amFffMessage) && string.IsNullOrEmpty(l3[i].L3))
                            {
                                amFffMessage = "“优惠事项名称”";
                            }
                            if (string.IsNullOrEmpty(amFffMessage) && string.IsNullOrEmpty(l3[i].L4))
                            {
                                amFffMessage = "“优惠方式”";
                            }
                            if (!string.IsNullOrEmpty(amFffMessage))
                            {
                                var igNoreMessageText = "不符合规则：" + Environment.NewLine +
                                                        " 《A107020》“三、符合条件的环境保护、节能节水项目”第" +
                                                        (i +
                                                         1) + "行" + amFffMessage + "不能为空";
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, igNoreMessageText,
                                    "校验错误",
                                    MibetoMessageButtonType.OK, "");
                                return false;
                            }
                        }
                    }
                    #endregion
                    #region 四符合条件的技术转让项目
                    // Section four requires only L2, and its text names the field without quotes.
                    if (l4.Count > 0)
                    {
                        for (var i = 0; i < l4.Count; i++)
                        {
                            if (string.IsNullOrEmpty(l4[i].L2))
                            {
                                var qtMs4 = "不符合规则：" + Environment.NewLine +
                                    " 《A107020》“四、符合条件的技术转让项目”第" + (i + 1) + "行项目名称不能为空";
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, qtMs4, "校验错误",
                                    MibetoMessageButtonType.OK, "");
                                return false;
                            }
                        }
                    }
                    #endregion
                    #region 五实施清洁机制发张项目
                    // Section five skips L3 and goes from L2 straight to L4.
                    if (l5.Count > 0)
                    {
                        for (var i = 0; i < l5.Count; i++)
                        {
                            string fgndMessage = null;
                            if (string.IsNullOrEmpty(l5[i].L2))
                            {
                                fgndMessage = "“项目名称”";
                            }
                            if (string.IsNullOrEmpty(fgndMessage) && string.IsNullOrEmpty(l5[i].L4))
                            {
                                fgndMessage = "“优惠方式”";
                            }
                            if (!string.IsNullOrEmpty(fgndMessage))
                            {
                                var messageInfor = "不符合规则：" + Environment.NewLine +
                                                        " 《A107020》“五、实施清洁机制发展项目”第" + (i + 1) + "行" +
                                                        fgndMessage + "不能为空";
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, messageInfor, "校验错误",
                                    MibetoMessageButtonType.OK,
                                    "");
                                return false;
                            }
                        }
                    }
                    #endregion
                    #region 六符合条件的节能服务公司实施合同能源管理项目
                    // Section six has the same two-field rule as section five.
                    if (l6.Count > 0)
                    {
                        for (var i = 0; i < l6.Count; i++)
                        {
                            string jnfwLout = null;
                            if (string.IsNullOrEmpty(l6[i].L2))
                            {
                                jnfwLout = "“项目名称”";
                            }
                            if (string.IsNullOrEmpty(jnfwLout) && string.IsNullOrEmpty(l6[i].L4))
                            {
                                jnfwLout = "“优惠方式”";
                            }
                            if (!string.IsNullOrEmpty(jnfwLout))
                            {
                                var countll = "不符合规则：" + Environment.NewLine +
                                              " 《A107020》“六、符合条件的节能服务公司实施合同能源管理项目”第" + (i + 1) + "行" +
                                              jnfwLout + "不能为空";
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, countll, "校验错误",
                                    MibetoMessageButtonType.OK,
                                    "");
                                return false;
                            }
                        }
                    }
                    #endregion
                    #region 七、其它
                    // Section seven returns to the three-field rule; the method continues after it
                    // only when all eight grids pass.
                    if (l7.Count > 0)
                    {
                        for (var i = 0; i < l7.Count; i++)
                        {
                            string qtdsShplears = null;
                            if (string.IsNullOrEmpty(l7[i].L2))
                            {
                                qtdsShplears = "“项目名称”";
                            }
                            if (string.IsNullOrEmpty(qtdsShplears) && string.IsNullOrEmpty(l7[i].L3))
                            {
                                qtdsShplears = "“优惠事项名称”";
                            }
                            if (string.IsNullOrEmpty(qtdsShplears) && string.IsNullOrEmpty(l7[i].L4))
                            {
                                qtdsShplears = "“优惠方式”";
                            }
                            if (!string.IsNullOrEmpty(qtdsShplears))
                            {
                                var resStr = "不符合规则：" + Environment.NewLine +
                                             " 《A107020》“七、其他”第" +
                                             (i + 1) + "行" + qtdsShplears + "不能为空";
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resStr, "校验错误",
                                    MibetoMessageButtonType.OK, "");
                                return false;
                            }
                        }
                    }
                    #endregion
                }
                #endregion
                #region  107030 qcrls107030()
                // A107030 rows 1 and 4, then rows 10, 11 and 14, must have non-negative L3, L4 and
                // L5. The messages show iRow for the first pair and iRow - 1 for the second set,
                // so index 4 appears as row 4 and index 10 as row 9. The grid needs at least 15
                // rows, since later reads reach row 14.
                if (rptCommon.DataSource[26].L3 == "True" && dicReports.ContainsKey("A107030 "))
                {
                    var rpt = dicReports["A107030 "];
                    for (var iRow = 0; iRow < rpt.DataSource.Count; iRow++)
                    {
                        if (iRow == 1 || iRow == 4)
                        {
                            if (StrToDoubleTableValue(rpt.DataSource[iRow].L3) < 0)
                            {
                                var nameObjectErrorText = "不符合规则：" + Environment.NewLine +
                                                "      《A107030》第" + iRow +
                                                "行1列不能为负";
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, nameObjectErrorText,
                                        "校验错误", MibetoMessageButtonType.OK, "");
                                return false;
                            }
                            if (StrToDoubleTableValue(rpt.DataSource[iRow].L4) < 0)
                            {
                                var subXmName = "不符合规则：" + Environment.NewLine +
                                                "      《A107030》第" + iRow +
                                                "行2列不能为负";
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, subXmName, "校验错误",
                                        MibetoMessageButtonType.OK, "");
                                return false;
                            }
                            if (StrToDoubleTableValue(rpt.DataSource[iRow].L5) < 0)
                            {
                                var qtMstiString = "不符合规则：" + Environment.NewLine +
                                             "      《A107030》第" + iRow +
                                             "行3列不能为负";
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, qtMstiString, "校验错误",
                                        MibetoMessageButtonType.OK, "");
                                return false;
                            }
                        }
                        // Rows 10, 11 and 14 are tested with the same three sign rules, after rows
                        // 1 and 4 in the same pass over the grid.
                        if (iRow == 10 || iRow == 11 || iRow == 14)
                        {
                            if (StrToDoubleTableValue(rpt.DataSource[iRow].L3) < 0)
                            {
                                var res = "不符合规则：" + Environment.NewLine + "      《A107030》第" + (iRow - 1) +
                                          "行1列不能为负";
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, res, "校验错误",
                                        MibetoMessageButtonType.OK, "");
                                return false;
                            }
                            if (StrToDoubleTableValue(rpt.DataSource[iRow].L4) < 0)
                            {
                                var resultss = "不符合规则：" + Environment.NewLine + "      《A107030》第" + (iRow - 1) +
                                               "行2列不能为负";
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultss, "校验错误",
                                        MibetoMessageButtonType.OK, "");
                                return false;
                            }
                            if (StrToDoubleTableValue(rpt.DataSource[iRow].L5) < 0)
                            {
                                var sSgggMessageInfo = "不符合规则：" + Environment.NewLine + "      《A107030》第" +
                                                       (iRow - 1) +
                                                       "行3列不能为负";
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, sSgggMessageInfo,
                                        "校验错误", MibetoMessageButtonType.OK, "");
                                return false;
                            }
                        }
                    }
                    // Row 7 L3 must equal L4 + L5, rounded. Example: 300 + 200 requires row 7 L3 =
                    // 500.
                    var r7 = StrToDoubleTableValue(rpt.DataSource[7].L3);
                    var d7 = StrToDoubleTableValue(rpt.DataSource[7].L4);
                    var e7 = StrToDoubleTableValue(rpt.DataSource[7].L5);
                    var r70 = Math.Round(d7 + e7, 2, MidpointRounding.AwayFromZero);
                    if (r7 != r70)
                    {
                        var rMessage = "不符合规则：" + Environment.NewLine + "      《A107030》第7行1列（" + r7 +
                                         "）应等于《A107030》第7行2列+3列的值（" + r70 + "）";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, rMessage, "校验错误",
                                       MibetoMessageButtonType.OK, "");
                        return false;
                    }
                    // Row 12 L3, when filled, must not be negative and is reported as row 11.
                    if (
                        (!string.IsNullOrEmpty(rpt.DataSource[12].L3)) &&
                        (StrToDoubleTableValue(rpt.DataSource[12].L3) < 0)
                        )
                    {
                        var re4 = "不符合规则：" + Environment.NewLine + "      《A107030》第11行1列不能为负";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, re4, "校验错误",
                                      MibetoMessageButtonType.OK, "");
                        return false;
                    }
                    // Row 14 L3 must equal L4 + L5 in the same way, and it is reported as row 13.
                    var j14 = StrToDoubleTableValue(rpt.DataSource[14].L3);
                    var k14 = StrToDoubleTableValue(rpt.DataSource[14].L4);
                    var l14 = StrToDoubleTableValue(rpt.DataSource[14].L5);
                    var j14pp = Math.Round(k14 + l14, 2, MidpointRounding.AwayFromZero);
                    if (j14 != j14pp)
                    {
                        var demoExMessageString = "不符合规则：" + Environment.NewLine + "      《A107030》第13行1列（" + j14 +
                                         "）应等于《A107030》第13行2列+3列的值（" + j14pp + "）";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, demoExMessageString, "校验错误",
                            MibetoMessageButtonType.OK, "");
                        return false;
                    }
                }
                #endregion
                #region 107040 qcrls107040()
                // A107040 also reads "A100000 " and "A107040-2" without ContainsKey; "A107020-8"
                // is optional.
                if (rptCommon.DataSource[27].L3 == "True" && dicReports.ContainsKey("A107040 "))
                {
                    var rpt107040 = dicReports["A107040 "];
                    var rptA100000 = dicReports["A100000 "];
                    var rpt107040Mx2 = dicReports["A107040-2"];
                    ReportDataGrid<SB_MBBEntity> rpt107020Ds9 = null;
                    if (dicReports.ContainsKey("A107020-8"))
                    {
                        rpt107020Ds9 = dicReports["A107020-8"];
                    }
                    // rlsDsa1000022 and dsa1000024 are A100000 rows 22 and 24 L4; the first feeds
                    // the 10% and 17.5% amounts, the second the remaining-amount and equality
                    // rules.
                    var rlsDsa1000022 = StrToDoubleTableValue(rptA100000.DataSource[22].L4);
                    var dsa1000024 = StrToDoubleTableValue(rptA100000.DataSource[24].L4);
                    var hs20 = StrToDoubleTableValue(rpt107040.DataSource[20].L3);
                    var hs21 = StrToDoubleTableValue(rpt107040.DataSource[21].L3);
                    var rlsHs22 = StrToDoubleTableValue(rpt107040.DataSource[22].L3);
                    var vrHs = StrToDoubleTableValue(rpt107040.DataSource[0].L3);
                    var hs13 = StrToDoubleTableValue(rpt107040.DataSource[13].L3);
                    var hs15 = StrToDoubleTableValue(rpt107040.DataSource[15].L3);
                    // rlsData15 is row 0 L11 of "A107020-8", or 0 when that grid is absent, in
                    // which case the two row 29 equality rules at the end need row 29 to round to
                    // 0.
                    double rlsData15 = 0;
                    if (rpt107020Ds9 != null)
                    {
                        rlsData15 = StrToDoubleTableValue(rpt107020Ds9.DataSource[0].L11);
                    }
                    var hs1 = StrToDoubleTableValue(rpt107040.DataSource[1].L3);
                    var hs8 = StrToDoubleTableValue(rpt107040.DataSource[8].L3);
                    var hs9 = StrToDoubleTableValue(rpt107040.DataSource[9].L3);
                    // v1086 is 10% and ks11n is 17.5% of rlsDsa1000022, both rounded. Example:
                    // 1000 gives 100 and 175, so rows 20 and 21 must each be 0 or 100, and row 22
                    // must be 0, 100 or 175.
                    var v1086 = Math.Round(rlsDsa1000022*0.1D, 2, MidpointRounding.AwayFromZero);
                    // kssrjpz counts rows 0 to 28, except 4 and 5, whose L3 is non-zero; more than
                    // one such row fails. Example: rows 1 and 8 both filled fails; row 1 together
                    // with row 4 does not.
                    var kssrjpz = 0;
                    for (var iRow = 0; iRow < 29; iRow++)
                    {
                        if ((iRow != 4) && (iRow != 5) && (StrToDoubleTableValue(rpt107040.DataSource[iRow].L3) != 0))
                        {
                            kssrjpz += 1;
                        }
                    }
                    if (kssrjpz > 1)
                    {
                        var rsltCheck = "不符合规则：" + Environment.NewLine + "　　《A107040》第1至27行只能填报一项减免优惠。";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, rsltCheck, "校验错误",
                                      MibetoMessageButtonType.OK, "");
                        return false;
                    }
                    // A zero row 20 skips the equality, so only a filled row must match the 10%
                    // amount exactly.
                    if ((hs20 != 0) && (hs20 != v1086))
                    {
                        var rsltHs20Msg = "不符合规则：" + Environment.NewLine + "　　 《A107040》第19行(" + hs20 + ")等于《A1000000》第23行*10%的值(" +
                                       v1086 + ")";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, rsltHs20Msg, "校验错误",
                            MibetoMessageButtonType.OK, "");
                        return false;
                    }
                    if ((hs21 != 0) && (hs21 != v1086))
                    {
                        var rsltHs21Msg = "不符合规则：" + Environment.NewLine + "　　《A107040》第20行(" + hs21 + ")等于A1000000第23行*10%的值(" +
                                          v1086 + ")";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, rsltHs21Msg, "校验错误",
                            MibetoMessageButtonType.OK, "");
                        return false;
                    }
                    // Row 22 accepts either rate. Example: rlsDsa1000022 = 1000 and row 22 = 150
                    // fails, since 150 is neither 100 nor 175.
                    var ks11n = Math.Round(rlsDsa1000022*0.175, 2, MidpointRounding.AwayFromZero);
                    if ((rlsHs22 != 0) && (rlsHs22 != v1086) && (rlsHs22 != ks11n))
                    {
                        var hsRlsError = "不符合规则：" + Environment.NewLine +
                                         "　　《A107040》 第21行(" + rlsHs22.ToString("N2") + ")应等于《A1000000》第23行*10%的值(" +
                                         v1086.ToString("N2") + ")，或第23行*17.5%的值(" + ks11n.ToString("N2") + ")";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, hsRlsError, "校验错误",
                            MibetoMessageButtonType.OK,
                            "");
                        return false;
                    }
                    // hs29 and hs30 are rows 29 and 30. hsSum adds rows 0 to 28 except 4 and 5,
                    // the same rows counted above.
                    var hs29 = StrToDoubleTableValue(rpt107040.DataSource[29].L3);
                    var hs30 = StrToDoubleTableValue(rpt107040.DataSource[30].L3);
                    double hsSum = 0;
                    for (var iRow = 0; iRow < 29; iRow++)
                    {
                        if (iRow != 4 && iRow != 5)
                        {
                            var hsRow = StrToDoubleTableValue(rpt107040.DataSource[iRow].L3);
                            hsSum += hsRow;
                        }
                    }
                    // hsSumShoul is A100000 row 24 minus hsSum plus row 29, and a non-zero row 30
                    // may not exceed it. Example: 1000 - 200 + 50 = 850, so row 30 = 900 fails.
                    var hsShoul = Math.Round(dsa1000024 - hsSum, 2, MidpointRounding.AwayFromZero);
                    var hsSumShoul = Math.Round(hsShoul + hs29, 2);
                    if ((hs30 != 0) && (hs30 > hsSumShoul))
                    {
                        var hsErrMsg = "不符合规则：" + Environment.NewLine + "      《A107040》第29行(" + hs30.ToString("N2") +
                                       ")应小于等于《A100000》第25行-《A107040》第1至27行之和+《A107040》第28行的值(" +
                                       hsSumShoul.ToString("N2") + ")";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, hsErrMsg, "校验错误",
                            MibetoMessageButtonType.OK, "");
                        return false;
                    }

                    // hs29 is tested for a negative value only after it has fed hsSumShoul, so a
                    // negative row 29 that also breaks the row 30 cap is reported by the cap
                    // message first.
                    if (hs29 < 0)
                    {
                        var hsXmString = "不符合规则：" + Environment.NewLine + "      《A107040》第28行不能为负";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, hsXmString, "校验错误",
                            MibetoMessageButtonType.OK, "");
                        return false;
                    }
                    // Row 33 may not exceed hsSumShoul - row 30. Example: 850 - 800 leaves at most
                    // 50.
                    var hs33 = StrToDoubleTableValue(rpt107040.DataSource[33].L3);
                    var djzzlsbchjd = Math.Round(hsSumShoul - hs30, 2, MidpointRounding.AwayFromZero);
                    if (hs33 > djzzlsbchjd)
                    {
                        var hsMsgText = "不符合规则：" + Environment.NewLine + "      《A107040》第30行(" + hs33.ToString("N2") +
                                        ")应小于等于《A100000》第25行-《A107040》第1至27行之和+《A107040》第28行-《A107040》第29行的值(" +
                                        djzzlsbchjd.ToString("N2") + ")";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, hsMsgText, "校验错误",
                            MibetoMessageButtonType.OK, "");
                        return false;
                    }
                    // Rows 4, 18 and 19, when non-zero, must equal A100000 row 24 L4 exactly.
                    var hs4 = StrToDoubleTableValue(rpt107040.DataSource[4].L3);
                    if ((hs4 != 0) && (hs4 != dsa1000024))
                    {
                        var sqlRefer = "不符合规则：" + Environment.NewLine + "      《A107040》第4.1行（" + hs4.ToString("N2") +
                                       "）应等于A100000第25行的值（" + dsa1000024.ToString("N2") + "）";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, sqlRefer, "校验错误",
                            MibetoMessageButtonType.OK, "");
                        return false;
                    }
                    var hs18 = StrToDoubleTableValue(rpt107040.DataSource[18].L3);
                    if ((hs18 != 0) && (hs18 != dsa1000024))
                    {
                        var res18 = "不符合规则：" + Environment.NewLine + "      《A107040》第17行（" + hs18.ToString("N2") + "）应等于A100000第25行的值（" +
                                    dsa1000024.ToString("N2") + "）";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, res18, "校验错误",
                            MibetoMessageButtonType.OK, "");
                        return false;
                    }
                    var rpt107040Hs19 = StrToDoubleTableValue(rpt107040.DataSource[19].L3);
                    if ((rpt107040Hs19 != 0) && (rpt107040Hs19 != dsa1000024))
                    {
                        var hs19Text = "不符合规则：" + Environment.NewLine + "      《A107040》第18行（" + rpt107040Hs19.ToString("N2") +
                                       "）应等于A100000第25行的值（" + dsa1000024.ToString("N2") + "）";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, hs19Text, "校验错误",
                            MibetoMessageButtonType.OK, "");
                        return false;
                    }
                    // Row 27 may equal A100000 row 24 or half of it. Example: 1000 allows 0, 1000
                    // or 500.
                    var hs27 = StrToDoubleTableValue(rpt107040.DataSource[27].L3);
                    var value = Math.Round(dsa1000024 * 0.5, 2, MidpointRounding.AwayFromZero);
                    if ((hs27 != 0) && (hs27 != dsa1000024) &&
                        (hs27 != value))
                    {
                        var info = "不符合规则：" + Environment.NewLine + "      《A107040》第26行（" + hs27.ToString("N2") + "）应等于A100000第25行的值（" +
                                   dsa1000024.ToString("N2") + "）或A100000表第25行×50%的值(" + value.ToString("N2") + ")";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, info, "校验错误",
                            MibetoMessageButtonType.OK, "");
                        return false;
                    }
                    // Rows 6 and 28 must not be negative; each has its own text.
                    var dy = StrToDoubleTableValue(rpt107040.DataSource[6].L3);
                    var hs28 = StrToDoubleTableValue(rpt107040.DataSource[28].L3);
                    if (dy < 0)
                    {
                        var hs6Msg = "不符合规则：" + Environment.NewLine + "　　《A107040》第5行不能为负。";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, hs6Msg, "校验错误",
                            MibetoMessageButtonType.OK, "");
                        return false;
                    }
                    if (hs28 < 0)
                    {
                        var hsMessageInfo = "不符合规则：" + Environment.NewLine + "　　《A107040》第27行不能为负。";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, hsMessageInfo, "校验错误",
                            MibetoMessageButtonType.OK, "");
                        return false;
                    }
                    // If row 0, 13 or 15 is positive, row 29 must equal 5% of rlsData15 (0.5 ×
                    // 0.1), both sides rounded to two places. Example: rlsData15 = 2000 requires
                    // 100.
                    if ((vrHs > 0) || (hs13 > 0) || (hs15 > 0))
                    {
                        var Nhjdmmm = rlsData15*0.5*0.1;
                        if (Math.Round(hs29, 2, MidpointRounding.AwayFromZero) != Math.Round(Nhjdmmm, 2, MidpointRounding.AwayFromZero))
                        {
                            // The text comes from message 12000001 with the two rounded values as
                            // format arguments. If NewMessageShow returns null, no message is
                            // shown and the check carries on.
                            var ivsCode = Common.NewMessageShow("12000001");
                            if (ivsCode != null)
                            {
                                var tsxx49 = string.Format(ivsCode.XXNR, Math.Round(hs29, 2, MidpointRounding.AwayFromZero),
                                    Math.Round(Nhjdmmm, 2, MidpointRounding.AwayFromZero));
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx49, "校验错误",
                                    MibetoMessageButtonType.OK, ivsCode.XXDM);
                                return false;
                            }
                        }
                    }

                    // If row 1, 8, 9, 20 or 21 is positive, row 29 must equal 7.5% of rlsData15
                    // (0.5 × 0.15). Example: 2000 requires 150. This group and the one above
                    // cannot both be positive here, since the count check already rejects more
                    // than one filled row.
                    if ((hs1 > 0) || (hs8 > 0) || (hs9 > 0) || (hs20 > 0) || (hs21 > 0))
                    {
                        var jhje = Math.Round(rlsData15*0.5*0.15, 2, MidpointRounding.AwayFromZero);
                        if (Math.Round(hs29, 2, MidpointRounding.AwayFromZero) !=
                            Math.Round(jhje, 2, MidpointRounding.AwayFromZero))
                        {
                            var dyz = Common.NewMessageShow("12000002");
                            if (dyz != null)
                            {
                                var dy331 = string.Format(dyz.XXNR, Math.Round(hs29, 2, MidpointRounding.AwayFromZero), Math.Round(jhje, 2, MidpointRounding.AwayFromZero));
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, dy331, "校验错误",
                                    MibetoMessageButtonType.OK, dyz.XXDM);
                                return false;
                            }
                        }
                    }
                }
                #endregion 

                #region 107041 RLS107041
                // A107041 needs its three MX grids and "A100000 " in dicReports. The certificate
                // number and date in row 0 L3 and L5 are required.
                if (rptCommon.DataSource[28].L3 == "True" && dicReports.ContainsKey("A107041 "))
                {
                    var rpt107041 = dicReports["A107041 "];
                    var rpt107041Mx1 = dicReports["A107041_MX1"];
                    var rpt107041Mx2 = dicReports["A107041_MX2"];
                    var rpt107041Mx3 = dicReports["A107041_MX3"];
                    if (string.IsNullOrEmpty(rpt107041.DataSource[0].L3))
                    {
                        var nameObjectErrorText = "不符合规则：" + Environment.NewLine + "      《A107041》第1行“高新技术企业证书编号”必填";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, nameObjectErrorText, "校验错误",
                               MibetoMessageButtonType.OK, "");
                        return false;
                    }
                    if (string.IsNullOrEmpty(rpt107041.DataSource[0].L5))
                    {
                        var subXmName = "不符合规则：" + Environment.NewLine + "      《A107041》第1行“高新技术企业证书取得时间”必填";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, subXmName, "校验错误",
                               MibetoMessageButtonType.OK, "");
                        return false;
                    }
                    // The area test fails only when L3, L4 and L5 of MX1 row 2 are all empty; any
                    // one filled value lets it pass.
                    if (string.IsNullOrEmpty(rpt107041Mx1.DataSource[2].L3) &&
                        (string.IsNullOrEmpty(rpt107041Mx1.DataSource[2].L4) &&
                         (string.IsNullOrEmpty(rpt107041Mx1.DataSource[2].L5))))
                    {
                        var dataObject = "不符合规则：" + Environment.NewLine + "      《A107041》第2行“一级领域”、“二级领域”、“三级领域”必填";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, dataObject, "校验错误",
                               MibetoMessageButtonType.OK, "");
                        return false;
                    }
                    // When L3 is set and L4List has entries, L4Value must be set. The next test
                    // does the same one level down and also accepts a null L5List as having no
                    // entries.
                    if ((!string.IsNullOrEmpty(rpt107041Mx1.DataSource[2].L3)) && (rpt107041Mx1.DataSource[2].L4List.Count > 0) &&
                        (string.IsNullOrEmpty(rpt107041Mx1.DataSource[2].L4Value)))
                    {
                        var qtmsTringMessage = "不符合规则：" + Environment.NewLine + "      《A107041》第2行“一级领域”有值时“二级领域”必填";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, qtmsTringMessage, "校验错误",
                               MibetoMessageButtonType.OK, "");
                        return false;
                    }
                    if ((!string.IsNullOrEmpty(rpt107041Mx1.DataSource[2].L4)) && rpt107041Mx1.DataSource[2].L5List != null && 
                        (rpt107041Mx1.DataSource[2].L5List.Count != 0) &&
                        (string.IsNullOrEmpty(rpt107041Mx1.DataSource[2].L5Value)))
                    {
                        var tmString = "不符合规则：" + Environment.NewLine + "      《A107041》第2行“二级领域”有值时“三级领域”必填";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tmString, "校验错误",
                               MibetoMessageButtonType.OK, "");
                        return false;
                    }
                    // MX3 row 16 L7, when non-zero, must equal 10% of A100000 row 22 L4, rounded.
                    // Example: 1000 requires 100.
                    var mx8dje = StrToDoubleTableValue(rpt107041Mx3.DataSource[16].L7);
                    var rptA100000 = dicReports["A100000 "];
                    var mx8djs = StrToDoubleTableValue(rptA100000.DataSource[22].L4);

                    var mx8bjr = Math.Round(mx8djs * 0.1, 2, MidpointRounding.AwayFromZero);
                    if ((mx8dje != 0) && (mx8dje != mx8bjr))
                    {
                        var hjString = "不符合规则：" + Environment.NewLine + "      《A107041》第31行（" + mx8dje + "）应等于《A100000》第23行*10%的值（" +
                                      mx8bjr + "）";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, hjString, "校验错误",
                               MibetoMessageButtonType.OK, "");
                        return false;
                    }
                }
                #endregion
                #region 107042 RLS107042
                // With rptCommon row 29 on, "A107042", "A107042_MX1" and "A107042_MX2" must exist.
                // MX1 row 0 L3 is required.
                if (rptCommon.DataSource[29].L3 == "True")
                {
                    var rpt107042Mx2 = dicReports["A107042_MX2"];
                    var rpt107042Mx1 = dicReports["A107042_MX1"];
                    if (string.IsNullOrEmpty(rpt107042Mx1.DataSource[0].L3))
                    {
                        var qtMemberName = "不符合规则：" + Environment.NewLine +
                                  "　　《A107042》第10行“获利年度/开始计算优惠期年度”必填";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, qtMemberName, "校验错误",
                               MibetoMessageButtonType.OK, "");
                        return false;
                    }
                    var rpt107042 = dicReports["A107042"];
                    var dt = false;
                    // dt becomes true when any checkbox ("9", "0") to ("9", "8") is checked, or
                    // ("10", "1") or ("10", "2"); the loop stops at the first hit. No hit means no
                    // reduction method was chosen.
                    for (var iChang = 0; iChang < 9; iChang++)
                    {
                        if (rpt107042.GetCheckBox("9", iChang.ToString()).IsChecked == true)
                        {
                            dt = true;
                            break;
                        }

                        // Only rows 1 and 2 have a second choice in cell "10", so the other rows
                        // are tested on cell "9" alone.
                        if (((iChang == 1) || (iChang == 2)) &&
                            (rpt107042.GetCheckBox("10", iChang.ToString()).IsChecked == true))
                        {
                            dt = true;
                            break;
                        }
                    }
                    if (!dt)
                    {
                        var sourceMethod = "不符合规则：" + Environment.NewLine + "　　《A107042》“减免方式”必选";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, sourceMethod, "校验错误",
                               MibetoMessageButtonType.OK, "");
                        return false;
                    }
                    // Checking ("9", "4") requires ("6", "4") or ("7", "4"). The tests compare
                    // IsChecked == false, so a null state is not false and an indeterminate box
                    // counts as chosen here.
                    if ((rpt107042.GetCheckBox("9", "4").IsChecked == true) &&
                        ((rpt107042.GetCheckBox("6", "4").IsChecked == false) &&
                         (rpt107042.GetCheckBox("7", "4").IsChecked == false)))
                    {
                        var qsTakeIn = "不符合规则：" + Environment.NewLine +
                            "　　《A107042》第5行 “大型”和“领域”必选其一";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, qsTakeIn, "校验错误",
                               MibetoMessageButtonType.OK, "");
                        return false;
                    }
                    // Checking ("9", "5") or ("9", "6") requires ("3", "5") or ("3", "6").
                    if (
                        ((rpt107042.GetCheckBox("9", "5").IsChecked == true) ||
                         (rpt107042.GetCheckBox("9", "6").IsChecked == true)) &&
                        ((rpt107042.GetCheckBox("3", "5").IsChecked == false) &&
                         (rpt107042.GetCheckBox("3", "6").IsChecked == false))
                        )
                    {
                        var qsFret = "不符合规则：" + Environment.NewLine +
                             "　　《A107042》第6行企业类型“一般软件”和“嵌入式或信息系统集成软件”必选其一";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, qsFret, "校验错误",
                               MibetoMessageButtonType.OK, "");
                        return false;
                    }
                    // Checking ("9", "6") requires one of ("6", "6"), ("7", "6") or ("8", "6"),
                    // and checking ("9", "8") requires ("3", "8") or ("4", "8").
                    if ((rpt107042.GetCheckBox("9", "6").IsChecked == true) &&
                        ((rpt107042.GetCheckBox("6", "6").IsChecked == false) &&
                         (rpt107042.GetCheckBox("7", "6").IsChecked == false) &&
                         (rpt107042.GetCheckBox("8", "6").IsChecked == false))
                        )
                    {
                        var rFuWu = "不符合规则：" + Environment.NewLine +
                            "　　《A107042》第7行“大型”、“领域”和“出口”必选其一";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, rFuWu, "校验错误",
                               MibetoMessageButtonType.OK, "");
                        return false;
                    }
                    if ((rpt107042.GetCheckBox("9", "8").IsChecked == true) && ((rpt107042.GetCheckBox("3", "8").IsChecked == false) &&
                                                            (rpt107042.GetCheckBox("4", "8").IsChecked == false)))
                    {
                        var itemName = "不符合规则：" + Environment.NewLine +
                             "　　 《A107042》第9行“关键专用材料”和“专用设备”必选其一";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, itemName, "校验错误",
                               MibetoMessageButtonType.OK, "");
                        return false;
                    }
                    // Choosing ("7", "6") or ("7", "4") requires MX2 row 15 L5, and choosing ("3",
                    // "8") or ("4", "8") requires MX2 row 21 L5.
                    if (((rpt107042.GetCheckBox("7", "6").IsChecked == true) || (rpt107042.GetCheckBox("7", "4").IsChecked == true)) &&
                        (string.IsNullOrEmpty(rpt107042Mx2.DataSource[15].L5)))
                    {
                        var subMoneyItemsName = "不符合规则：" + Environment.NewLine +
                             "　　 当《A107042》企业类型选择“领域时”，第25行必选";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, subMoneyItemsName, "校验错误",
                               MibetoMessageButtonType.OK, "");
                        return false;
                    }
                    if (((rpt107042.GetCheckBox("3", "8").IsChecked == true) || (rpt107042.GetCheckBox("4", "8").IsChecked == true)) && (string.IsNullOrEmpty(rpt107042Mx2.DataSource[21].L5)))
                    {
                        var resaaampp = "不符合规则：" + Environment.NewLine + "　　  当《A107042》减免方式勾选第9行时，第31行必选";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resaaampp, "校验错误",
                               MibetoMessageButtonType.OK, "");
                        return false;
                    }
                }
                #endregion  
                #region 107050 JwQCRSLS107050()
                // A107050 rows are found by their L1 text "1" to "7", not by position. For rows
                // "1" to "5", L13 may not exceed L6 - L12, rounded. Example: L6 = 1000 and L12 =
                // 300 cap L13 at 700.
                if (rptCommon.DataSource[30].L3 == "True" && dicReports.ContainsKey("A107050 ")) //存在被投资方
                {
                    var tzfjftzzszgmjtzbysds = dicReports["A107050 "];
                    double tzfjftzzszfmjtzH13 = 0;
                    double tzfjftzzszfmjtzM1 = 0;
                    double tzfjftzzszfmjtzN6 = 0;
                    // Each value is looked up twice through Find, once for the blank test and once
                    // for double.Parse; a blank cell counts as 0.
                    tzfjftzzszfmjtzH13 =
                        string.IsNullOrWhiteSpace(
                            tzfjftzzszgmjtzbysds.DataSource.Find(p => p.L1.Equals("1")).L13)
                            ? 0
                            : double.Parse(tzfjftzzszgmjtzbysds.DataSource.Find(p => p.L1.Equals("1")).L13);
                    tzfjftzzszfmjtzM1 =
                        string.IsNullOrWhiteSpace(
                            tzfjftzzszgmjtzbysds.DataSource.Find(p => p.L1.Equals("1")).L6)
                            ? 0
                            : double.Parse(tzfjftzzszgmjtzbysds.DataSource.Find(p => p.L1.Equals("1")).L6);
                    tzfjftzzszfmjtzN6 =
                        string.IsNullOrWhiteSpace(
                            tzfjftzzszgmjtzbysds.DataSource.Find(p => p.L1.Equals("1")).L12)
                            ? 0
                            : double.Parse(tzfjftzzszgmjtzbysds.DataSource.Find(p => p.L1.Equals("1")).L12);
                    if (tzfjftzzszfmjtzH13 > Math.Round(tzfjftzzszfmjtzM1 - tzfjftzzszfmjtzN6, 2, MidpointRounding.AwayFromZero))
                    {
                        var resultmsg = Common.NewMessageShow("11036011");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                            MibetoMessageButtonType.OK,
                            resultmsg.XXDM);
                        return false;
                    }
                    tzfjftzzszfmjtzH13 =
                        string.IsNullOrWhiteSpace(
                            tzfjftzzszgmjtzbysds.DataSource.Find(p => p.L1.Equals("2")).L13)
                            ? 0
                            : double.Parse(tzfjftzzszgmjtzbysds.DataSource.Find(p => p.L1.Equals("2")).L13);
                    tzfjftzzszfmjtzM1 =
                        string.IsNullOrWhiteSpace(
                            tzfjftzzszgmjtzbysds.DataSource.Find(p => p.L1.Equals("2")).L6)
                            ? 0
                            : double.Parse(tzfjftzzszgmjtzbysds.DataSource.Find(p => p.L1.Equals("2")).L6);
                    tzfjftzzszfmjtzN6 =
                        string.IsNullOrWhiteSpace(
                            tzfjftzzszgmjtzbysds.DataSource.Find(p => p.L1.Equals("2")).L12)
                            ? 0
                            : double.Parse(tzfjftzzszgmjtzbysds.DataSource.Find(p => p.L1.Equals("2")).L12);
                    if (tzfjftzzszfmjtzH13 > Math.Round(tzfjftzzszfmjtzM1 - tzfjftzzszfmjtzN6, 2, MidpointRounding.AwayFromZero))
                    {
                        var resultmsg = Common.NewMessageShow("11036012");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                            MibetoMessageButtonType.OK,
                            resultmsg.XXDM);
                        return false;
                    }

                    tzfjftzzszfmjtzH13 =
                        string.IsNullOrWhiteSpace(
                            tzfjftzzszgmjtzbysds.DataSource.Find(p => p.L1.Equals("3")).L13)
                            ? 0
                            : double.Parse(tzfjftzzszgmjtzbysds.DataSource.Find(p => p.L1.Equals("3")).L13);
                    tzfjftzzszfmjtzM1 =
                        string.IsNullOrWhiteSpace(
                            tzfjftzzszgmjtzbysds.DataSource.Find(p => p.L1.Equals("3")).L6)
                            ? 0
                            : double.Parse(tzfjftzzszgmjtzbysds.DataSource.Find(p => p.L1.Equals("3")).L6);
                    tzfjftzzszfmjtzN6 =
                        string.IsNullOrWhiteSpace(
                            tzfjftzzszgmjtzbysds.DataSource.Find(p => p.L1.Equals("3")).L12)
                            ? 0
                            : double.Parse(tzfjftzzszgmjtzbysds.DataSource.Find(p => p.L1.Equals("3")).L12);
                    if (tzfjftzzszfmjtzH13 > Math.Round(tzfjftzzszfmjtzM1 - tzfjftzzszfmjtzN6, 2, MidpointRounding.AwayFromZero))
                    {
                        var resultmsg = Common.NewMessageShow("11036013");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                            MibetoMessageButtonType.OK,
                            resultmsg.XXDM);
                        return false;
                    }
                    tzfjftzzszfmjtzH13 =
                        string.IsNullOrWhiteSpace(
                            tzfjftzzszgmjtzbysds.DataSource.Find(p => p.L1.Equals("4")).L13)
                            ? 0
                            : double.Parse(tzfjftzzszgmjtzbysds.DataSource.Find(p => p.L1.Equals("4")).L13);
                    tzfjftzzszfmjtzM1 =
                        string.IsNullOrWhiteSpace(
                            tzfjftzzszgmjtzbysds.DataSource.Find(p => p.L1.Equals("4")).L6)
                            ? 0
                            : double.Parse(tzfjftzzszgmjtzbysds.DataSource.Find(p => p.L1.Equals("4")).L6);
                    tzfjftzzszfmjtzN6 =
                        string.IsNullOrWhiteSpace(
                            tzfjftzzszgmjtzbysds.DataSource.Find(p => p.L1.Equals("4")).L12)
                            ? 0
                            : double.Parse(tzfjftzzszgmjtzbysds.DataSource.Find(p => p.L1.Equals("4")).L12);
                    if (tzfjftzzszfmjtzH13 > Math.Round(tzfjftzzszfmjtzM1 - tzfjftzzszfmjtzN6, 2, MidpointRounding.AwayFromZero))
                    {
                        var resultmsg = Common.NewMessageShow("11036014");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                            MibetoMessageButtonType.OK,
                            resultmsg.XXDM);
                        return false;
                    }
                    tzfjftzzszfmjtzH13 =
                        string.IsNullOrWhiteSpace(
                            tzfjftzzszgmjtzbysds.DataSource.Find(p => p.L1.Equals("5")).L13)
                            ? 0
                            : double.Parse(tzfjftzzszgmjtzbysds.DataSource.Find(p => p.L1.Equals("5")).L13);
                    tzfjftzzszfmjtzM1 =
                        string.IsNullOrWhiteSpace(
                            tzfjftzzszgmjtzbysds.DataSource.Find(p => p.L1.Equals("5")).L6)
                            ? 0
                            : double.Parse(tzfjftzzszgmjtzbysds.DataSource.Find(p => p.L1.Equals("5")).L6);
                    tzfjftzzszfmjtzN6 =
                        string.IsNullOrWhiteSpace(
                            tzfjftzzszgmjtzbysds.DataSource.Find(p => p.L1.Equals("5")).L12)
                            ? 0
                            : double.Parse(tzfjftzzszgmjtzbysds.DataSource.Find(p => p.L1.Equals("5")).L12);
                    if (tzfjftzzszfmjtzH13 > Math.Round(tzfjftzzszfmjtzM1 - tzfjftzzszfmjtzN6, 2, MidpointRounding.AwayFromZero))
                    {
                        var resultmsg = Common.NewMessageShow("11036015");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                            MibetoMessageButtonType.OK,
                            resultmsg.XXDM);
                        return false;
                    }
                    tzfjftzzszfmjtzH13 =
                        string.IsNullOrWhiteSpace(
                            tzfjftzzszgmjtzbysds.DataSource.Find(p => p.L1.Equals("6")).L13)
                            ? 0
                            : double.Parse(tzfjftzzszgmjtzbysds.DataSource.Find(p => p.L1.Equals("6")).L13);
                    tzfjftzzszfmjtzM1 =
                        string.IsNullOrWhiteSpace(
                            tzfjftzzszgmjtzbysds.DataSource.Find(p => p.L1.Equals("6")).L6)
                            ? 0
                            : double.Parse(tzfjftzzszgmjtzbysds.DataSource.Find(p => p.L1.Equals("6")).L6);
                    // Row "6" has no L12 term: its L13 is compared with L6 directly.
                    if (tzfjftzzszfmjtzH13 > tzfjftzzszfmjtzM1)
                    {
                        var resultmsg = Common.NewMessageShow("11036016");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                            MibetoMessageButtonType.OK,
                            resultmsg.XXDM);
                        return false;
                    }
                    // Row "7" L13 is capped by the A100000 rows with L1 "25" minus "26", also
                    // found by L1 text.
                    if (rptCommon.DataSource[1].L3 == "True")
                    {
                        var tzffgzxjlrzzssds = dicReports["A100000 "];
                        tzfjftzzszfmjtzH13 =
                            string.IsNullOrWhiteSpace(
                                tzfjftzzszgmjtzbysds.DataSource.Find(p => p.L1.Equals("7")).L13)
                                ? 0
                                : double.Parse(tzfjftzzszgmjtzbysds.DataSource.Find(p => p.L1.Equals("7")).L13);
                        tzfjftzzszfmjtzM1 =
                            string.IsNullOrWhiteSpace(
                                tzffgzxjlrzzssds.DataSource.Find(p => p.L1.Equals("25")).L4)
                                ? 0
                                : double.Parse(
                                    tzffgzxjlrzzssds.DataSource.Find(p => p.L1.Equals("25")).L4);
                        tzfjftzzszfmjtzN6 =
                            string.IsNullOrWhiteSpace(
                                tzffgzxjlrzzssds.DataSource.Find(p => p.L1.Equals("26")).L4)
                                ? 0
                                : double.Parse(
                                    tzffgzxjlrzzssds.DataSource.Find(p => p.L1.Equals("26")).L4);
                        if (tzfjftzzszfmjtzH13 >
                            Math.Round(tzfjftzzszfmjtzM1 - tzfjftzzszfmjtzN6, 2, MidpointRounding.AwayFromZero))
                        {
                            var resultmsg = Common.NewMessageShow("11036017");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }

                    }
                    else
                    {
                        // With rptCommon row 1 off, this cap cannot be computed, and the block
                        // fails outright with a literal text.
                        var mRlString107050 = "不符合规则：" + Environment.NewLine + "      " +
                                              "《中华人民共和国企业所得税年度纳税申报表（A类）》（A100000）没有填报，不能与A107050第7行11列校验。";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, mRlString107050, "校验错误",
                            MibetoMessageButtonType.OK,
                            "");
                        return false;
                    }
                }
                #endregion
                // Each remaining A108000_1 row: L6 ≤ L5; L8 filled and exactly 0.15 or 0.25; L11 ≥
                // 0; L12 = min(L10, L11); L14 ≤ L13; and when L11 is empty or 0, L15, L16 and L17
                // ≥ 0. Example: L10 = 120 and L11 = 100 require L12 = 100.
                if (rptCommon.DataSource[31].L3 == "True" && dicReports.ContainsKey("A108000_1")) //存在境外所得
                {
                    var lsjwsdftbffddsds1 = dicReports["A108000_1"].DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    double l2Sum = 0, l14Sum = 0;
                    for (var i = 0; i < lsjwsdftbffddsds1.Count; i++)
                    {
                        var ljssejwsdftq = StrToDoubleTableValue(lsjwsdftbffddsds1[i].L6);
                        var ftqzf = StrToDoubleTableValue(lsjwsdftbffddsds1[i].L5);
                        if (ljssejwsdftq > ftqzf)
                        {
                            var resultmsg = Common.NewMessageShow("11036045");
                            resultmsg.XXNR = string.Format(resultmsg.XXNR, (i + 1).ToString());
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                        // An empty L8 and an L8 that is not an allowed rate share message
                        // 11036020, so the user sees the same text for both cases.
                        if (string.IsNullOrEmpty(lsjwsdftbffddsds1[i].L8))
                        {
                            var resultmsg = Common.NewMessageShow("11036020");
                            resultmsg.XXNR = string.Format(resultmsg.XXNR, (i + 1).ToString());
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                        var d8 = StrToDoubleTableValue(lsjwsdftbffddsds1[i].L8);
                        // The rate is compared as a double, so only values that read as exactly
                        // 0.15 or 0.25 pass.
                        if ((d8 != 0.15) && (d8 != 0.25))
                        {
                            var resultmsg = Common.NewMessageShow("11036020");
                            resultmsg.XXNR = string.Format(resultmsg.XXNR, (i + 1).ToString());
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                        if (StrToDoubleTableValue(lsjwsdftbffddsds1[i].L11) < 0)
                        {
                            var resultmsg = Common.NewMessageShow("11036021");
                            resultmsg.XXNR = string.Format(resultmsg.XXNR, (i + 1).ToString());
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                        var dsxjlrebe = StrToDoubleTableValue(lsjwsdftbffddsds1[i].L12);
                        var ftsbh = StrToDoubleTableValue(lsjwsdftbffddsds1[i].L10);
                        var jwsds = StrToDoubleTableValue(lsjwsdftbffddsds1[i].L11);
                        // sdek1 is the smaller of L10 and L11; on a tie either one gives the same
                        // value.
                        var sdek1 = ftsbh > jwsds ? jwsds : ftsbh;
                        if (dsxjlrebe != sdek1)
                        {
                            var resultmsg = Common.NewMessageShow("11036022");
                            resultmsg.XXNR = string.Format(resultmsg.XXNR, (i + 1).ToString());
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                        var hlkddftzsdh = StrToDoubleTableValue(lsjwsdftbffddsds1[i].L14);
                        var hlkddbjl = StrToDoubleTableValue(lsjwsdftbffddsds1[i].L13);
                        if (hlkddftzsdh > hlkddbjl)
                        {
                            var resultmsg = Common.NewMessageShow("11036046");
                            resultmsg.XXNR = string.Format(resultmsg.XXNR, (i + 1).ToString());
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                        // The three sign tests apply only when L11 is empty or 0; with a positive
                        // L11 these columns are not sign-checked.
                        if ((string.IsNullOrEmpty(lsjwsdftbffddsds1[i].L11) ||
                             (StrToDoubleTableValue(lsjwsdftbffddsds1[i].L11) == 0)))
                        {
                            if (StrToDoubleTableValue(lsjwsdftbffddsds1[i].L15) < 0)
                            {
                                var resultmsg = Common.NewMessageShow("11036023");
                                resultmsg.XXNR = string.Format(resultmsg.XXNR, (i + 1).ToString());
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR,
                                    "校验错误",
                                    MibetoMessageButtonType.OK,
                                    resultmsg.XXDM);
                                return false;
                            }
                            if (StrToDoubleTableValue(lsjwsdftbffddsds1[i].L16) < 0)
                            {
                                var resultmsg = Common.NewMessageShow("11036024");
                                resultmsg.XXNR = string.Format(resultmsg.XXNR, (i + 1).ToString());
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR,
                                    "校验错误",
                                    MibetoMessageButtonType.OK,
                                    resultmsg.XXDM);
                                return false;
                            }
                            if (StrToDoubleTableValue(lsjwsdftbffddsds1[i].L17) < 0)
                            {
                                var resultmsg = Common.NewMessageShow("11036025");
                                resultmsg.XXNR = string.Format(resultmsg.XXNR, (i + 1).ToString());
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR,
                                    "校验错误",
                                    MibetoMessageButtonType.OK,
                                    resultmsg.XXDM);
                                return false;
                            }
                        }
                    }

                    // With rptCommon row 32 on, the L2 total over A108000_1 must equal the L14
                    // total over A108010, both rounded after every step. "A108010 " is read here
                    // without ContainsKey. Example: 100.10 + 200.20 matches 300.30.
                    if (rptCommon.DataSource[32].L3 == "True")
                    {
                        var dsa108010 =
                            dicReports["A108010 "].DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Delete).ToList();
                        for (var i = 0; i < lsjwsdftbffddsds1.Count; i++)
                        {
                            l2Sum = Math.Round(l2Sum + (StrToDoubleTableValue(lsjwsdftbffddsds1[i].L2)), 2,
                                MidpointRounding.AwayFromZero);
                        }
                        for (var i = 0; i < dsa108010.Count; i++)
                        {
                            l14Sum = Math.Round(l14Sum + (StrToDoubleTableValue(dsa108010[i].L14)), 2,
                                MidpointRounding.AwayFromZero);
                        }
                        if (l2Sum != l14Sum)
                        {
                            var resultmsg = Common.NewMessageShow("11036019");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                    }
                }
                // A108010 remaining rows: L1 must be filled and unique, and L10, L11 and L12 must
                // be non-negative. iRow counts from 1, so the shown number is iRow and the data
                // index is iRow - 1.
                if (rptCommon.DataSource[32].L3 == "True" && dicReports.ContainsKey("A108010 ")) //存在境外所得信息
                {
                    var rpt108010 =
                        dicReports["A108010 "].DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Delete)
                                              .ToList();
                    for (var iRow = 1; iRow <= rpt108010.Count; iRow++)
                    {
                        if (string.IsNullOrEmpty(rpt108010[iRow - 1].L1))
                        {
                            var resultmsg = Common.NewMessageShow("11036026");
                            resultmsg.XXNR = string.Format(resultmsg.XXNR, (iRow).ToString());
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }

                        // The inner loop compares this row with every other, and the first match
                        // is reported with the current row first. Rows are visited in order, so a
                        // pair is reported from its earlier row, for example rows 2 and 5 rather
                        // than 5 and 2.
                        for (var iRow1 = 1; iRow1 <= rpt108010.Count; iRow1++)
                        {
                            if (iRow != iRow1)
                            {
                                if (rpt108010[iRow - 1].L1 == rpt108010[iRow1 - 1].L1)
                                {
                                    var resultmsg = new NewMessageEntity();
                                    resultmsg.XXNR = "不符合规则：" + Environment.NewLine +
                                                     " 《A108010》第{0}行和第{1}行使用了相同的国家，请重新检查填写";
                                    resultmsg.XXNR = string.Format(resultmsg.XXNR, (iRow).ToString(),
                                        (iRow1).ToString());
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR,
                                        "校验错误", MibetoMessageButtonType.OK,
                                        resultmsg.XXDM);
                                    return false;
                                }
                            }
                        }
                        // The three sign tests run only after a row has passed the name tests, so
                        // a row with a duplicate name never reaches them.
                        if (StrToDoubleTableValue(rpt108010[iRow - 1].L10) < 0)
                        {
                            var resultmsg = Common.NewMessageShow("11036027");
                            resultmsg.XXNR = string.Format(resultmsg.XXNR, (iRow).ToString());
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                        if (StrToDoubleTableValue(rpt108010[iRow - 1].L11) < 0)
                        {
                            var resultmsg = Common.NewMessageShow("11036028");
                            resultmsg.XXNR = string.Format(resultmsg.XXNR, (iRow).ToString());
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }

                        if (StrToDoubleTableValue(rpt108010[iRow - 1].L12) < 0)
                        {
                            var resultmsg = Common.NewMessageShow("11036029");
                            resultmsg.XXNR = string.Format(resultmsg.XXNR, (iRow).ToString());
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                    }
                }
                // A108020 remaining rows: L1 is required and unique as in A108010; L4 must lie in
                // [0, L2]; L6 to L10 and L13 to L18 must be non-negative; then L13 ≤ L11, L14 ≤
                // L7, L15 ≤ L8, L16 ≤ L9, L17 ≤ L10 and L18 ≤ L12.
                if ((rptCommon.DataSource[33].L3 == "True") && dicReports.ContainsKey("A108020 ")) //存在在华投资所得
                {
                    var rpt108020 =
                        dicReports["A108020 "].DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Delete)
                                              .ToList();
                    for (var iRow = 1; iRow <= rpt108020.Count; iRow++)
                    {
                        if (string.IsNullOrEmpty(rpt108020[iRow - 1].L1))
                        {
                            var resultmsg = Common.NewMessageShow("11036030");
                            resultmsg.XXNR = string.Format(resultmsg.XXNR, (iRow).ToString());
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                        // The duplicate scan is repeated for each row, so with n rows up to n × (n
                        // - 1) comparisons run before a pass.
                        for (var iRow0 = 1; iRow0 <= rpt108020.Count; iRow0++)
                        {
                            if (iRow != iRow0)
                            {
                                if (rpt108020[iRow - 1].L1 == rpt108020[iRow0 - 1].L1)
                                {
                                    var resultmsg = new NewMessageEntity();
                                    resultmsg.XXNR = "不符合规则：" + Environment.NewLine +
                                                     " 《A108020》第{0}行和第{1}行使用了相同的国家，请重新检查填写";
                                    resultmsg.XXNR = string.Format(resultmsg.XXNR, (iRow).ToString(),
                                        (iRow0).ToString());
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR,
                                        "校验错误", MibetoMessageButtonType.OK,
                                        resultmsg.XXDM);
                                    return false;
                                }
                            }
                        }

                        // Example: L2 = 500 allows L4 from 0 to 500; -1 or 500.01 fails.
                        double dToc = StrToDoubleTableValue(rpt108020[iRow - 1].L4);
                        double doLiqTol = StrToDoubleTableValue(rpt108020[iRow - 1].L2);
                        if ((dToc < 0) || (dToc > doLiqTol))
                        {
                            var resYtsrText = "不符合规则：" + Environment.NewLine +
                                         "      《A108020》第" + iRow + "行4列≤第" + iRow +
                                         "行2列,第" + iRow + "行4列≥0";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resYtsrText, "校验错误",
                                MibetoMessageButtonType.OK, "");
                            return false;
                        }
                        // Eleven sign rules follow, one per column with codes 11036031 to
                        // 11036041, in column order L6 to L10, then L13 to L18.
                        if (StrToDoubleTableValue(rpt108020[iRow - 1].L6) < 0)
                        {
                            var resultmsg = Common.NewMessageShow("11036031");
                            resultmsg.XXNR = string.Format(resultmsg.XXNR, (iRow).ToString());
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                        if (StrToDoubleTableValue(rpt108020[iRow - 1].L7) < 0)
                        {
                            var resultmsg = Common.NewMessageShow("11036032");
                            resultmsg.XXNR = string.Format(resultmsg.XXNR, (iRow).ToString());
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                        if (StrToDoubleTableValue(rpt108020[iRow - 1].L8) < 0)
                        {
                            var resultmsg = Common.NewMessageShow("11036033");
                            resultmsg.XXNR = string.Format(resultmsg.XXNR, (iRow).ToString());
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                        if (StrToDoubleTableValue(rpt108020[iRow - 1].L9) < 0)
                        {
                            var resultmsg = Common.NewMessageShow("11036034");
                            resultmsg.XXNR = string.Format(resultmsg.XXNR, (iRow).ToString());
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                        if (StrToDoubleTableValue(rpt108020[iRow - 1].L10) < 0)
                        {
                            var resultmsg = Common.NewMessageShow("11036035");
                            resultmsg.XXNR = string.Format(resultmsg.XXNR, (iRow).ToString());
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                        if (StrToDoubleTableValue(rpt108020[iRow - 1].L13) < 0)
                        {
                            var resultmsg = Common.NewMessageShow("11036036");
                            resultmsg.XXNR = string.Format(resultmsg.XXNR, (iRow).ToString());
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                        if (StrToDoubleTableValue(rpt108020[iRow - 1].L14) < 0)
                        {
                            var resultmsg = Common.NewMessageShow("11036037");
                            resultmsg.XXNR = string.Format(resultmsg.XXNR, (iRow).ToString());
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                        if (StrToDoubleTableValue(rpt108020[iRow - 1].L15) < 0)
                        {
                            var resultmsg = Common.NewMessageShow("11036038");
                            resultmsg.XXNR = string.Format(resultmsg.XXNR, (iRow).ToString());
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                        if (StrToDoubleTableValue(rpt108020[iRow - 1].L16) < 0)
                        {
                            var resultmsg = Common.NewMessageShow("11036039");
                            resultmsg.XXNR = string.Format(resultmsg.XXNR, (iRow).ToString());
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                        if (StrToDoubleTableValue(rpt108020[iRow - 1].L17) < 0)
                        {
                            var resultmsg = Common.NewMessageShow("11036040");
                            resultmsg.XXNR = string.Format(resultmsg.XXNR, (iRow).ToString());
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                        if (StrToDoubleTableValue(rpt108020[iRow - 1].L18) < 0)
                        {
                            var resultmsg = Common.NewMessageShow("11036041");
                            resultmsg.XXNR = string.Format(resultmsg.XXNR, (iRow).ToString());
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                        // The pairwise caps come after all sign rules, so a negative value is
                        // always reported by its sign message first.
                        var d13 = StrToDoubleTableValue(rpt108020[iRow - 1].L13);
                        var d11 = StrToDoubleTableValue(rpt108020[iRow - 1].L11);
                        if (d13 > d11)
                        {
                            var aTakeInText = "不符合规则：" + Environment.NewLine +
                                              "      《A108020》第" + iRow + "行13列≤第" + (iRow) + "行11列";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, aTakeInText, "校验错误",
                                MibetoMessageButtonType.OK, "");
                            return false;
                        }
                        var d14 = StrToDoubleTableValue(rpt108020[iRow - 1].L14);
                        var d7 = StrToDoubleTableValue(rpt108020[iRow - 1].L7);
                        if (d14 > d7)
                        {
                            var qtMeasage = "不符合规则：" + Environment.NewLine +
                                            "      《A108020》第" + (iRow) + "行14列≤第" + (iRow) + "行7列";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, qtMeasage, "校验错误",
                                MibetoMessageButtonType.OK, "");
                            return false;
                        }

                        var dJsGreaterThanEight = StrToDoubleTableValue(rpt108020[iRow - 1].L15);
                        var dGreaterThanEight = StrToDoubleTableValue(rpt108020[iRow - 1].L8);
                        if (dJsGreaterThanEight > dGreaterThanEight)
                        {
                            var subState = "不符合规则：" + Environment.NewLine +
                                           "      《A108020》第" + iRow + "行15列≤第" + (iRow) + "行8列";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, subState, "校验错误",
                                MibetoMessageButtonType.OK, "");
                            return false;
                        }

                        var scrollJaval16 = StrToDoubleTableValue(rpt108020[iRow - 1].L16);
                        var sb = StrToDoubleTableValue(rpt108020[iRow - 1].L9);
                        if (scrollJaval16 > sb)
                        {
                            var scMsg = "不符合规则：" + Environment.NewLine +
                                        "      《A108020》第" + iRow + "行16列≤第" + (iRow) + "行9列";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, scMsg, "校验错误",
                                MibetoMessageButtonType.OK, "");
                            return false;
                        }

                        var dJrJvalspText17 = StrToDoubleTableValue(rpt108020[iRow - 1].L17);
                        var dJrJvalspeChmText = StrToDoubleTableValue(rpt108020[iRow - 1].L10);
                        if (dJrJvalspText17 > dJrJvalspeChmText)
                        {
                            var dJrJvalsptextMessageText = "不符合规则：" + Environment.NewLine +
                                                           "      《A108020》第" + iRow + "行17列≤第" +
                                                           (iRow) +
                                                           "行10列";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, dJrJvalsptextMessageText,
                                "校验错误", MibetoMessageButtonType.OK, "");
                            return false;
                        }
                        var doubledComWithEmv18 = StrToDoubleTableValue(rpt108020[iRow - 1].L18);
                        var maxDoubleAsAdd12 = StrToDoubleTableValue(rpt108020[iRow - 1].L12);
                        if (doubledComWithEmv18 > maxDoubleAsAdd12)
                        {
                            var doubleTxt = "不符合规则：" + Environment.NewLine +
                                            "      《A108020》第" + iRow + "行18列≤第" + (iRow) + "行12列";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, doubleTxt, "校验错误",
                                MibetoMessageButtonType.OK, "");
                            return false;
                        }
                    }
                }

                // A108030: all L1 values are tested for emptiness in one pass before the duplicate
                // pass, so an empty row is reported even when a duplicate pair appears earlier.
                if (rptCommon.DataSource[34].L3 == "True" && dicReports.ContainsKey("A108030 ")) //存在限额抵免境外所得
                {
                    var rpt108030 =
                        dicReports["A108030 "].DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Delete)
                                              .ToList();
                    for (var iRow = 1; iRow <= rpt108030.Count; iRow++)
                    {
                        if (string.IsNullOrEmpty(rpt108030[iRow - 1].L1))
                        {
                            var resultmsg = Common.NewMessageShow("11036042");
                            resultmsg.XXNR = string.Format(resultmsg.XXNR, (iRow).ToString());
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                                MibetoMessageButtonType.OK,
                                resultmsg.XXDM);
                            return false;
                        }
                    }
                    // The duplicate pass has the same reporting order as in A108010, earlier row
                    // first.
                    for (var iRow = 1; iRow <= rpt108030.Count; iRow++)
                    {
                        for (var iRow0 = 1; iRow0 <= rpt108030.Count; iRow0++)
                        {
                            if (iRow != iRow0)
                            {
                                if (rpt108030[iRow - 1].L1 == rpt108030[iRow0 - 1].L1)
                                {
                                    var resultmsg = new NewMessageEntity();
                                    resultmsg.XXNR = "不符合规则：" + Environment.NewLine +
                                                     " 《A108030》第{0}行和第{1}行使用了相同的国家，请重新检查填写";
                                    resultmsg.XXNR = string.Format(resultmsg.XXNR, (iRow).ToString(),
                                        (iRow0).ToString());
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR,
                                        "校验错误", MibetoMessageButtonType.OK,
                                        resultmsg.XXDM);
                                    return false;
                                }
                            }
                        }
                    }
                    // Each row needs L8 ≤ L2, L9 ≤ L3, L10 ≤ L4, L11 ≤ L5 and L12 ≤ L6, tested in
                    // that order.
                    for (var i = 0; i < rpt108030.Count; i++)
                    {
                        if ((StrToDoubleTableValue(rpt108030[i].L8) > StrToDoubleTableValue(rpt108030[i].L2)))
                        {
                            var ZSLMessage = "不符合规则：" + Environment.NewLine +
                                        "　　《A108030》第" + (i + 1) + "行第8列的值应≤第2列的值";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, ZSLMessage, "校验错误",
                                MibetoMessageButtonType.OK, "");
                            return false;
                        }
                        if ((StrToDoubleTableValue(rpt108030[i].L9) > StrToDoubleTableValue(rpt108030[i].L3)))
                        {
                            var IdMapMessage = "不符合规则：" + Environment.NewLine +
                                        "　　《A108030》第" + (i + 1) + "行第9列的值应≤第3列的值";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, IdMapMessage, "校验错误",
                                MibetoMessageButtonType.OK, "");
                            return false;
                        }
                        if ((StrToDoubleTableValue(rpt108030[i].L10) > StrToDoubleTableValue(rpt108030[i].L4)))
                        {
                            var subTypeMessage = "不符合规则：" + Environment.NewLine +
                                        "　　《A108030》第" + (i + 1) + "行第10列的值应≤第4列的值";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, subTypeMessage, "校验错误",
                                MibetoMessageButtonType.OK, "");
                            return false;
                        }
                        if ((StrToDoubleTableValue(rpt108030[i].L11) > StrToDoubleTableValue(rpt108030[i].L5)))
                        {
                            var zhszhrgMessage = "不符合规则：" + Environment.NewLine +
                                        "　　《A108030》第" + (i + 1) + "行第11列的值应≤第5列的值";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, zhszhrgMessage,
                                "校验错误",
                                MibetoMessageButtonType.OK, "");
                            return false;
                        }
                        if ((StrToDoubleTableValue(rpt108030[i].L12) > StrToDoubleTableValue(rpt108030[i].L6)))
                        {
                            var zhNgerhdfh5djkdMessage = "不符合规则：" + Environment.NewLine +
                                        "　　《A108030》第" + (i + 1) + "行第12列的值应≤第6列的值";
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, zhNgerhdfh5djkdMessage,
                                "校验错误",
                                MibetoMessageButtonType.OK, "");
                            return false;
                        }
                    }

                    // When A108030 and A108000_1 both have remaining rows,
                    // CellValueChangeClass.IsA108000FG chooses between the per-row rule and the
                    // footer-total rule.
                    if ((rpt108030 != null) && (rpt108030.Count > 0) && (dicReports.ContainsKey("A108000_1")))
                    {
                        var lsjwsdftbffddsds = dicReports["A108000_1"].DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Delete)
                                                                      .ToList();
                        if ((lsjwsdftbffddsds != null) && (lsjwsdftbffddsds.Count > 0))
                        {
                            // When it returns true, A108030 row i is paired with A108000_1 row i
                            // by position; A108030 rows beyond the A108000_1 count are not
                            // compared.
                            var is01 = CellValueChangeClass.IsA108000FG(dicReports);
                            if (is01)
                            {
                                for (var i = 0; i < rpt108030.Count; i++)
                                {
                                    if (i < lsjwsdftbffddsds.Count)
                                    {
                                        // Each side is rounded on its own and the difference is
                                        // not rounded again. Example: L10 = 300 and L12 = 120
                                        // require L18 = 180.
                                        if ((Math.Round(StrToDoubleTableValue(rpt108030[i].L18), 2,
                                             MidpointRounding.AwayFromZero)) !=
                                            (Math.Round(StrToDoubleTableValue(lsjwsdftbffddsds[i].L10), 2,
                                                MidpointRounding.AwayFromZero)) -
                                            (Math.Round(StrToDoubleTableValue(lsjwsdftbffddsds[i].L12), 2,
                                                MidpointRounding.AwayFromZero)))
                                        {
                                            var tsxx62 = "不符合规则：" + Environment.NewLine +
                                                "　　《A108000》若选择“分国（地区）不分项”的境外所得抵免方式，《A108030》第" +
                                                (i + 1) + "行第18列＝表《A108000》第" + (i + 1) + "行第10列-第" + (i + 1) +
                                                "行第12列";
                                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsxx62,
                                                "校验错误",
                                                MibetoMessageButtonType.OK, "");
                                            return false;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Otherwise the A108030 footer value ("18", "0") must equal the
                                // first A108000_1 row's L10 - L12, rounded.
                                var value =
                                    dicReports["A108030 "].GetFooterCellValue("18", "0");
                                if ((Math.Round(StrToDoubleTableValue(value), 2, MidpointRounding.AwayFromZero)) !=
                                    Math.Round(StrToDoubleTableValue(lsjwsdftbffddsds[0].L10) -
                                               StrToDoubleTableValue(lsjwsdftbffddsds[0].L12), 2,
                                        MidpointRounding.AwayFromZero))
                                {
                                    var tsMessage = "不符合规则：" + Environment.NewLine +
                                              "　　《A108000》若选择“不分国（地区）不分项” 的境外所得抵免方式，《A108030》第18列合计＝表《A108000》第1行第10列-第1行第12列";
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, tsMessage,
                                        "校验错误", MibetoMessageButtonType.OK, "");
                                    return false;
                                }
                            }
                        }
                    }
                }
                // A109000 also reads "A100000 " without ContainsKey. The row with L1 "5" (L3) must
                // match the A100000 row with L1 "32" (L4).
                if (rptCommon.DataSource[35].L3 == "True" && dicReports.ContainsKey("A109000 "))
                {
                    var rpt109000 = dicReports["A109000 "];
                    var rpt100000 = dicReports["A100000 "];
                    double null5 = 0;
                    double d5 = 0;
                    double null6 = 0;
                    double null7 = 0;
                    null5 =
                        string.IsNullOrWhiteSpace(
                            rpt109000.DataSource.Find(p => p.L1.Equals("5")).L3)
                            ? 0
                            : double.Parse(rpt109000.DataSource.Find(p => p.L1.Equals("5")).L3);
                    d5 =
                        string.IsNullOrWhiteSpace(rpt100000.DataSource.Find(p => p.L1.Equals("32")).L4)
                            ? 0
                            : double.Parse(rpt100000.DataSource.Find(p => p.L1.Equals("32")).L4);
                    if (null5 != d5)
                    {
                        var resultmsg = Common.NewMessageShow("11036043");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                            MibetoMessageButtonType.OK,
                            resultmsg.XXDM);
                        return false;
                    }
                    // null5 and d5 are reused for positional rows 10 and 11, with null6 and null7
                    // as rows 12 and 13.
                    null5 = StrToDoubleTableValue(rpt109000.DataSource[10].L3);
                    d5 = StrToDoubleTableValue(rpt109000.DataSource[11].L3);
                    null6 = StrToDoubleTableValue(rpt109000.DataSource[12].L3);
                    null7 = StrToDoubleTableValue(rpt109000.DataSource[13].L3);

                    // Row 10 must equal rows 11 + 12 + 13; the inner sum uses the default rounding
                    // and the outer one AwayFromZero. Example: 50 + 30 + 20 requires 100.
                    var hj1 = Math.Round(d5 + Math.Round(null6 + null7, 2), 2, MidpointRounding.AwayFromZero);
                    if (null5 != hj1)
                    {
                        var resultmsg = Common.NewMessageShow("11036044");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR, "校验错误",
                            MibetoMessageButtonType.OK,
                            resultmsg.XXDM);
                        return false;
                    }
                }
                // The key "A109010 _MX1" has its space before the suffix. The L6 values of its
                // remaining rows are added, and the sum must equal 1.
                if (rptCommon.DataSource[36].L3 == "True" && dicReports.ContainsKey("A109010 _MX1"))
                {
                    var rpt109010Mx1 =
                        dicReports["A109010 _MX1"].DataSource.Where(
                            it => it.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    double rpt109010Mx1L6 = 0;
                    for (var i = 0; i < rpt109010Mx1.Count; i++)
                    {
                        rpt109010Mx1L6 += StrToDoubleTableValue(rpt109010Mx1[i].L6);
                    }
                    // Rounding to ten places absorbs binary noise: a sum that addition leaves as
                    // 0.9999999999999999 becomes 1, while 0.99 stays 0.99 and fails.
                    if (Math.Round(rpt109010Mx1L6, 10, MidpointRounding.AwayFromZero) != 1)
                    {
                        var errMsg = "不符合规则：" + Environment.NewLine +
                             "《A109010》合计行分配比例之应等于1";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, errMsg, "校验错误",
                                      MibetoMessageButtonType.OK, "");
                        return false;
                    }
                }
                //研发项目可加计扣除研究开发费用情况归集表-1
                foreach (var v in rptCommon.DataSource)
                {
                    // The last four blocks find their form by text in the L2 of a switched-on
                    // rptCommon row and stop at the first such row with break. L2 is trimmed only
                    // when L3 is "True", so it must not be null on switched-on rows.
                    if ((v.L3 == "True") && (v.L2.Trim().Contains("研发项目可加计扣除研究开发费用情况归集表")))
                    {
                        var value = dicReports["研发项目可加计扣除研究开发费用情况归集表-1"].DataSource;
                        //填报个数统计
                        int rptCount = 1;
                        // Rows whose BES is Delete are skipped, and rptCount numbers only the
                        // others from 1, so deleted rows leave no gap in the shown numbers.
                        foreach (var vValue in value)
                        {
                            if (vValue.BES != BaseEntity.BaseEntityState.Delete)
                            {
                                if (string.IsNullOrWhiteSpace(vValue.L1))
                                {
                                    var resultmsg = Common.NewMessageShow("19011000");
                                    resultmsg.XXNR = string.Format(resultmsg.XXNR, "研发项目可加计扣除研究开发费用情况归集表",
                                        "“六、其他相关费用小计”", rptCount, 2);
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR,
                                        "校验错误", MibetoMessageButtonType.OK,
                                        resultmsg.XXDM);
                                    return false;
                                }
                                // rptCount advances only after a remaining row passes, so the next
                                // failure is reported with that row's place among remaining rows.
                                rptCount = rptCount + 1;
                            }
                        }

                        break;
                    }
                }
                //非货币性资产投资递延纳税调整明细表
                foreach (var v in rptCommon.DataSource)
                {
                    if ((v.L3 == "True") && (v.L2.Trim().Contains("非货币性资产投资递延纳税调整明细表")))
                    {
                        var rpt109 = dicReports["非货币性资产投资递延纳税调整明细表-1"];
                        double bExitsCount11 = 0;
                        var rptCount = 1;
                        // For each remaining row, L1, L2, L3 and L8 must be filled, and the
                        // failing column number is the last format argument.
                        for (var iRow = 0; iRow < rpt109.DataSource.Count; iRow++)
                        {
                            if (rpt109.DataSource[iRow].BES != BaseEntity.BaseEntityState.Delete)
                            {
                                if (string.IsNullOrWhiteSpace(rpt109.DataSource[iRow].L1))
                                {
                                    var resultmsg = Common.NewMessageShow("19011000");
                                    resultmsg.XXNR = string.Format(resultmsg.XXNR, "非货币性资产投资递延纳税调整明细表", rptCount, 1);
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR,
                                        "校验错误", MibetoMessageButtonType.OK,
                                        resultmsg.XXDM);
                                    return false;
                                }
                                if (string.IsNullOrWhiteSpace(rpt109.DataSource[iRow].L2))
                                {
                                    var resultmsg = Common.NewMessageShow("19011000");
                                    resultmsg.XXNR = string.Format(resultmsg.XXNR, "非货币性资产投资递延纳税调整明细表", rptCount, 2);
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR,
                                        "校验错误", MibetoMessageButtonType.OK,
                                        resultmsg.XXDM);
                                    return false;
                                }
                                if (string.IsNullOrWhiteSpace(rpt109.DataSource[iRow].L3))
                                {
                                    var resultmsg = Common.NewMessageShow("19011000");
                                    resultmsg.XXNR = string.Format(resultmsg.XXNR, "非货币性资产投资递延纳税调整明细表", rptCount, 3);
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR,
                                        "校验错误", MibetoMessageButtonType.OK,
                                        resultmsg.XXDM);
                                    return false;
                                }
                                if (string.IsNullOrWhiteSpace(rpt109.DataSource[iRow].L8))
                                {
                                    var resultmsg = Common.NewMessageShow("19011000");
                                    resultmsg.XXNR = string.Format(resultmsg.XXNR, "非货币性资产投资递延纳税调整明细表", rptCount, 8);
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR,
                                        "校验错误", MibetoMessageButtonType.OK,
                                        resultmsg.XXDM);
                                    return false;
                                }
                                // double.TryParse leaves 0 when the text does not parse, so a
                                // blank or non-numeric L11 passes the 0 to 5 range test. Example:
                                // 6 fails, 5 passes.
                                double.TryParse(rpt109.DataSource[iRow].L11,
                                    out bExitsCount11);
                                if ((bExitsCount11 < 0) || (bExitsCount11 > 5))
                                {
                                    var resultmsg = Common.NewMessageShow("19011002");
                                    resultmsg.XXNR = string.Format(resultmsg.XXNR, rptCount);
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR,
                                        "校验错误", MibetoMessageButtonType.OK,
                                        resultmsg.XXDM);
                                    return false;
                                }
                                rptCount = rptCount + 1;
                            }
                        }

                        break;
                    }
                }
                //海上油气生产设施弃置费情况
                foreach (var v in rptCommon.DataSource)
                {
                    if ((v.L3 == "True") && (v.L2.Trim().Contains("海上油气生产设施弃置费情况表")))
                    {
                        var rpt109 = dicReports["海上油气生产设施弃置费情况表"];
                        double kkdcsztr = 0;
                        var rptCount = 1;
                        // For each remaining row, L1, L2 and L3 are required, L2 must lie in (0,
                        // 1], and L18 must stay below 100.
                        foreach (var vValue in rpt109.DataSource)
                        {
                            if (vValue.BES != BaseEntity.BaseEntityState.Delete)
                            {
                                if (string.IsNullOrWhiteSpace(vValue.L1))
                                {
                                    var resultmsg = Common.NewMessageShow("19011001");
                                    resultmsg.XXNR = string.Format(resultmsg.XXNR, "海上油气生产设施弃置费情况表",
                                        rptCount, "“油（气）田名称”");
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR,
                                        "校验错误", MibetoMessageButtonType.OK,
                                        resultmsg.XXDM);
                                    return false;
                                }
                                if (string.IsNullOrWhiteSpace(vValue.L2))
                                {
                                    var resultmsg = Common.NewMessageShow("19011001");
                                    resultmsg.XXNR = string.Format(resultmsg.XXNR, "海上油气生产设施弃置费情况表",
                                        rptCount, "“投资比例”");
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR,
                                        "校验错误", MibetoMessageButtonType.OK,
                                        resultmsg.XXDM);
                                    return false;
                                }
                                if (System.Convert.ToDouble(vValue.L2) <= 0 ||
                                    System.Convert.ToDouble(vValue.L2) > 1)
                                {
                                    var resultmsg = Common.NewMessageShow("19011003");
                                    resultmsg.XXNR = string.Format(resultmsg.XXNR, rptCount);
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR,
                                        "校验错误", MibetoMessageButtonType.OK,
                                        resultmsg.XXDM);
                                    return false;
                                }
                                if (string.IsNullOrWhiteSpace(vValue.L3))
                                {
                                    var resultmsg = Common.NewMessageShow("19011001");
                                    resultmsg.XXNR = string.Format(resultmsg.XXNR, "海上油气生产设施弃置费情况表",
                                        rptCount, "“弃置费专款帐号”");
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR,
                                        "校验错误", MibetoMessageButtonType.OK,
                                        resultmsg.XXDM);
                                    return false;
                                }
                                kkdcsztr = 0;
                                // kkdcsztr is set to 0 when L18 does not parse, so a blank L18
                                // passes; 99.99 passes and 100 fails.
                                double.TryParse(vValue.L18, out kkdcsztr);
                                if (kkdcsztr >= 100)
                                {
                                    var resultmsg = Common.NewMessageShow("19011004");
                                    resultmsg.XXNR = string.Format(resultmsg.XXNR, rptCount);
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR,
                                        "校验错误", MibetoMessageButtonType.OK,
                                        resultmsg.XXDM);
                                    return false;
                                }
                                rptCount = rptCount + 1;
                            }
                        }

                        break;
                    }
                }
                //汇总纳税企业分支机构已备案优惠事项清单
                foreach (var v in rptCommon.DataSource)
                {
                    if ((v.L3 == "True") && (v.L2.Trim().Contains("汇总纳税企业分支机构已备案优惠事项清单")))
                    {
                        var rpt109 = dicReports["汇总纳税企业分支机构已备案优惠事项清单-1"];
                        var rptCount = 1;
                        // Each remaining row needs L1 to L4 filled, each reported through message
                        // 19011001 with a quoted column label and the row's count.
                        foreach (var vValue in rpt109.DataSource)
                        {
                            if (vValue.BES != BaseEntity.BaseEntityState.Delete)
                            {
                                if (string.IsNullOrWhiteSpace(vValue.L1))
                                {
                                    var resultmsg = Common.NewMessageShow("19011001");
                                    resultmsg.XXNR = string.Format(resultmsg.XXNR,
                                        "汇总纳税企业分支机构已备案优惠事项清单", rptCount, "“纳税人识别号”");
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR,
                                        "校验错误", MibetoMessageButtonType.OK,
                                        resultmsg.XXDM);
                                    return false;
                                }
                                if (string.IsNullOrWhiteSpace(vValue.L2))
                                {
                                    var resultmsg = Common.NewMessageShow("19011001");
                                    resultmsg.XXNR = string.Format(resultmsg.XXNR,
                                        "汇总纳税企业分支机构已备案优惠事项清单", rptCount, "“分支机构名称”");
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR,
                                        "校验错误", MibetoMessageButtonType.OK,
                                        resultmsg.XXDM);
                                    return false;
                                }
                                if (string.IsNullOrWhiteSpace(vValue.L3))
                                {
                                    var resultmsg = Common.NewMessageShow("19011001");
                                    resultmsg.XXNR = string.Format(resultmsg.XXNR,
                                        "汇总纳税企业分支机构已备案优惠事项清单", rptCount, "“优惠项目”");
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR,
                                        "校验错误", MibetoMessageButtonType.OK,
                                        resultmsg.XXDM);
                                    return false;
                                }
                                if (string.IsNullOrWhiteSpace(vValue.L4))
                                {
                                    var resultmsg = Common.NewMessageShow("19011001");
                                    resultmsg.XXNR = string.Format(resultmsg.XXNR,
                                        "汇总纳税企业分支机构已备案优惠事项清单", rptCount, "“分支机构主管税务机关”");
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, resultmsg.XXNR,
                                        "校验错误", MibetoMessageButtonType.OK,
                                        resultmsg.XXDM);
                                    return false;
                                }
                                // The count advances here as in the other list forms, once per
                                // remaining row that passes all four tests.
                                rptCount = rptCount + 1;
                            }
                        }

                        break;
                    }
                }
                dic.Clear();
                // Reaching this point means every enabled block either passed or was skipped by
                // its switch or key test.
                return true; //全部数据满足即将提交要求-提交
            }
            catch (Exception exp)
            {
                // Any exception from the checks, such as FormatException from a parse or
                // KeyNotFoundException from a missing key, reaches the caller instead of becoming
                // a false result.
                throw (exp);
            }
        }
        #endregion
    }
}
