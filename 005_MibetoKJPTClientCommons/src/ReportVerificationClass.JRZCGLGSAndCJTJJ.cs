/*
 * Validates filled-in financial report grids before they are accepted. Two methods find a balance
 * sheet and an income statement by template key and return a NewMessageEntity: XXDM is "0" on
 * success, otherwise it carries the message for the first failed rule. Three methods take grids
 * keyed by report name, show a verification message box on the first failure and return false. A
 * rule either requires a column to hold at least one cell that is not empty or "0.00", or requires
 * two columns of a fixed totals row to agree. Opening-column rules depend on whether the year of
 * CWBBProcedureHandle.GetSZSJ's date matches EndTime's year, and every method stops at its first
 * failure.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportVerificationClass
    {        
        
        /// <summary>
        /// 校验商务会计小企业资产负债、利润表本年数和上年数列是否为空
        /// </summary>
        /// <param name="dicReports"></param>
        /// <param name="EndTime"></param>
        /// <returns></returns>
        private static NewMessageEntity VerificationFormInJRZCGLGSLJRQYCWBBBSYXXCJ(Dictionary<string, Dictionary<object, object>> dicReports, DateTime EndTime)
        {
            // Finds the balance sheet and income statement among the submitted sheets, then
            // applies the rules in a fixed order: balance-sheet current columns, opening columns
            // when the years differ, last-row totals, income-statement current columns, and
            // prior-year columns when the years differ. The first rule that fails returns its
            // message.
            try
            {
                // Both lists start null and are filled only when the switch below meets the
                // matching template key, so dicReports must contain both sheets for the checks
                // after the loops to run.
                List<SB_MBBEntity> zcfzb = null;
                List<SB_MBBEntity> lrb = null;
                // The outer keys are ignored and every inner entry is inspected. Its key is read
                // as an SB_BBMBEntity whose ZJ selects the case, and its value as the grid holding
                // the rows. If two entries share a key, the one enumerated later replaces the
                // earlier list.
                foreach (var form in dicReports)
                {
                    foreach (var sheet in form.Value)
                    {
                        var sheetTag = sheet.Key as SB_BBMBEntity;
                        var sheetValue = sheet.Value as ReportDataGrid<SB_MBBEntity>;
                        // Matching is exact string equality on ZJ, and a sheet whose key matches
                        // no case is passed over.
                        switch (sheetTag.ZJ)
                        {
                            case "509f759404104d81a9a284341fae82a9":
                                //资产负债表
                                zcfzb = sheetValue.DataSource;
                                break;
                            case "3eda81b11bbe4be2a2263a6c51748c56":
                                //利润表
                                lrb = sheetValue.DataSource;
                                break;
                            case "f1addbd1f3234471b3cf6cfd3d49140f":
                                var lrfpb = sheetValue.DataSource;
                                break;
                            case "d7e4db594f9c459a9bfb2c280fc7c2dd":
                                var xjllb = sheetValue.DataSource;
                                break;
                            case "c9c14c9be38d48e7b075c481e45b606e":
                                var zggz = sheetValue.DataSource;
                                break;
                            case "3c47bc0125654b34b0ebecb579e9d816":
                                var xkmyebb = sheetValue.DataSource;
                                break;
                            case "fb441b062d7c4b53b35b053eae807c1b":
                                var mbks = sheetValue.DataSource;
                                break;
                            case "77d78d5f87ef4b33913a13396d44e5fd":
                                var yzfy = sheetValue.DataSource;
                                break;
                            case "b72106e843464269b20bcc155872a37a":
                                var gdzz = sheetValue.DataSource;
                                break;
                        }
                    }
                }
                // A cell counts as filled when its text is non-empty and not exactly "0.00". The
                // test compares text, so "0" or "0.0" counts as filled while null, "" and "0.00"
                // do not. The loop stops at the first row with a filled L4 or L8.
                bool bFlag = false;
                for (int i = 0; i < zcfzb.Count; i++)
                {
                    if ((!string.IsNullOrEmpty(zcfzb[i].L4) && (!zcfzb[i].L4.Equals("0.00"))) || (!string.IsNullOrEmpty(zcfzb[i].L8) && (!zcfzb[i].L8.Equals("0.00"))))
                    {
                        bFlag = true;
                        break;
                    }
                }
                // Example: a grid where every L4 and L8 is "0.00" or empty leaves bFlag false, so
                // 11023134 is returned with the column label as its argument.
                if (bFlag == false)
                {
                    return Common.NewMessageShow("11023134", "资产负债表年末数列");
                }
                // Reset so the opening-column scan must find its own filled cell rather than
                // inherit the success above.
                bFlag = false;
                // 年初系统设置
                var szsjzc = CWBBProcedureHandle.GetSZSJ();
                // The opening columns L3 and L7 are required only when GetSZSJ returns a value
                // whose year differs from EndTime.Year. Example: a 2023 date with a 2024 EndTime
                // makes them mandatory. A null value or a matching year skips this check entirely.
                if (szsjzc != null)
                {
                    if (Convert.ToDateTime(szsjzc).Year != EndTime.Year)
                    {
                        for (int i = 0; i < zcfzb.Count; i++)
                        {
                            if ((!string.IsNullOrEmpty(zcfzb[i].L3) && (!zcfzb[i].L3.Equals("0.00"))) || (!string.IsNullOrEmpty(zcfzb[i].L7) && (!zcfzb[i].L7.Equals("0.00"))))
                            {
                                bFlag = true;
                                break;
                            }
                        }
                        if (bFlag == false)
                        {
                            return Common.NewMessageShow("11023134", "资产负债表年初数列");
                        }
                    }
                }
                // The last row's L4 and L8 are compared as strings, so they must match character
                // for character. "1500.00" against "1500.00" passes, but "1500.00" against "1500"
                // returns 11023136 although the amounts agree. This check runs whatever GetSZSJ
                // returned.
                if (zcfzb[zcfzb.Count - 1].L4 != zcfzb[zcfzb.Count - 1].L8)
                {
                    return Common.NewMessageShow("11023136");
                }
                // The same text comparison on the last row's L3 and L7 returns 11023137. It runs
                // even when the opening-column check above was skipped. Two null cells or two
                // empty cells pass, but an empty cell against a null one does not.
                if (zcfzb[zcfzb.Count - 1].L3 != zcfzb[zcfzb.Count - 1].L7)
                {
                    return Common.NewMessageShow("11023137");
                }
                //利润表
                bFlag = false;
                // Passes when at least one row has a filled L4 and at least one row, not
                // necessarily the same one, has a filled L8. For each outer row with a filled L4,
                // the inner loop rescans the whole list. Example: L4 filled only in row 2 and L8
                // only in row 9 passes. An empty list, or one with no filled L4, leaves bFlag
                // false.
                foreach (var item in lrb)
                {
                    if (!string.IsNullOrEmpty(item.L4) && (!item.L4.Equals("0.00")))
                    {
                        foreach (var item2 in lrb)
                        {
                            if (!string.IsNullOrEmpty(item2.L8) && (!item2.L8.Equals("0.00")))
                            {
                                bFlag = true;
                                break;
                            }
                        }
                    }
                }
                // Reached when the L4/L8 pair test fails; the current-year column label goes into
                // message 11023134.
                if (bFlag == false)
                {
                    return Common.NewMessageShow("11023134", "利润表本年数列");

                }
                bFlag = false;
                // Only when the years differ does the same pair test run on L3 and L7. Example: L3
                // filled in some row while every L7 is "0.00" leaves bFlag false and returns the
                // prior-year label.
                if (szsjzc != null)
                {
                    if (Convert.ToDateTime(szsjzc).Year != EndTime.Year)
                    {
                        foreach (var item in lrb)
                        {
                            if (!string.IsNullOrEmpty(item.L3) && (!item.L3.Equals("0.00")))
                            {
                                foreach (var item2 in lrb)
                                {
                                    if (!string.IsNullOrEmpty(item2.L7) && (!item2.L7.Equals("0.00")))
                                    {
                                        bFlag = true;
                                    }
                                }
                            }
                        }
                        if (bFlag == false)
                        {
                            return Common.NewMessageShow("11023134", "利润表上年数列");
                        }
                    }
                }

                // XXDM "0" is the success marker the caller receives; no message text is set.
                return new NewMessageEntity() { XXDM = "0" };
            }
            catch (Exception ex)
            {
                // Any exception raised above reaches the caller instead of being turned into a
                // message entity.
                throw ex;
            }
        }

        /// <summary>
        /// 校验小企业会计准则资产负债、利润表本年数和上年数列是否为空
        /// </summary>
        /// <param name="dicReports"></param>
        /// <param name="EndTime"></param>
        /// <returns></returns>
        private static NewMessageEntity VerificationFormInKCSJQYKJZDCWBBBSYXXCJ(Dictionary<string, Dictionary<object, object>> dicReports, DateTime EndTime)
        {
            // Follows the same order as the previous check, with different template keys, a totals
            // row five from the end, and a simpler income-statement rule. That rule needs a
            // numerically non-zero L3 and has no year-dependent step.
            try
            {
                // As before, both must be assigned by the switch for the indexing below to work.
                List<SB_MBBEntity> zcfzb = null;
                List<SB_MBBEntity> lrb = null;
                foreach (var form in dicReports)
                {
                    foreach (var sheet in form.Value)
                    {
                        var sheetTag = sheet.Key as SB_BBMBEntity;
                        var sheetValue = sheet.Value as ReportDataGrid<SB_MBBEntity>;
                        switch (sheetTag.ZJ)
                        {
                            case "a125dcd0799345aa8abf43eb831f3cf3":
                                //资产负债表
                                zcfzb = sheetValue.DataSource;
                                break;
                            case "e9b281a65d2e4ee4ba010f76eea05416":
                                //利润表
                                lrb = sheetValue.DataSource;
                                break;
                            case "33e4472edc814a978238ab5de0a64d7e":
                                var lrfpbb = sheetValue.DataSource;
                                break;
                            case "5995e60cde9a4844a800652ee4726b43":
                                var xjllb = sheetValue.DataSource;
                                break;
                        }
                    }
                }
                // The current columns L4 and L8 use the same text rule: any row with a cell other
                // than empty or "0.00" passes.
                bool bFlag = false;
                for (int i = 0; i < zcfzb.Count; i++)
                {
                    if ((!string.IsNullOrEmpty(zcfzb[i].L4) && (!zcfzb[i].L4.Equals("0.00"))) || (!string.IsNullOrEmpty(zcfzb[i].L8) && (!zcfzb[i].L8.Equals("0.00"))))
                    {
                        bFlag = true;
                        break;
                    }
                }
                // Same message code as the first method, labelled with the closing-period column.
                if (bFlag == false)
                {
                    return Common.NewMessageShow("11023134", "资产负债表期末数列");
                }
                bFlag = false;
                // 期初系统设置
                var szsjzc = CWBBProcedureHandle.GetSZSJ();
                // The opening-column requirement again applies only when GetSZSJ returns a value
                // whose year differs from EndTime.Year.
                if (szsjzc != null)
                {
                    if (Convert.ToDateTime(szsjzc).Year != EndTime.Year)
                    {
                        for (int i = 0; i < zcfzb.Count; i++)
                        {
                            if ((!string.IsNullOrEmpty(zcfzb[i].L3) && (!zcfzb[i].L3.Equals("0.00"))) || (!string.IsNullOrEmpty(zcfzb[i].L7) && (!zcfzb[i].L7.Equals("0.00"))))
                            {
                                bFlag = true;
                                break;
                            }
                        }
                        if (bFlag == false)
                        {
                            return Common.NewMessageShow("11023134", "资产负债表年初数列");
                        }
                    }
                }
                // The totals row is the fifth from the end. With 40 rows that is index 35, and a
                // list of fewer than five rows gives a negative index that throws. L4 and L8 are
                // compared as text, and a mismatch returns 11023135.
                if (zcfzb[zcfzb.Count-5].L4 != zcfzb[zcfzb.Count - 5].L8)
                {
                    return Common.NewMessageShow("11023135");
                }
                // The same row's L3 and L7 are compared as text and return 11023137, the same code
                // the first method uses for its opening mismatch.
                if (zcfzb[zcfzb.Count - 5].L3 != zcfzb[zcfzb.Count - 5].L7)
                {
                    return Common.NewMessageShow("11023137");
                }
                //利润表
                bFlag = false;
                // Unlike the text rule above, L3 is parsed as a number, so "0", "0.0" and "0.00"
                // all count as zero. A non-empty L3 that is not numeric makes double.Parse throw a
                // FormatException, which the catch passes on. The loop does not break, so every
                // non-empty L3 is parsed. Example: "0.00", "", "125.50" passes.
                foreach (var item in lrb)
                {
                    if (!string.IsNullOrEmpty(item.L3) && (double.Parse(item.L3) != 0))
                    {
                        bFlag = true;
                    }
                }
                // Returns 11023138 with no argument when no row holds a non-zero L3.
                if (bFlag == false)
                {
                    return Common.NewMessageShow("11023138");
                }
                return new NewMessageEntity() { XXDM = "0" };
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }


        /// <summary>
        /// 收入支出表（月报）、企业财务报表
        /// </summary>
        /// <param name="dicReports"></param>
        /// <param name="EndTime"></param>
        /// <returns></returns>
        private static bool CPKJVerification(Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports, DateTime EndTime)
        {
            // Checks up to three reports looked up by display name and skips any that is absent,
            // so a dictionary with none of them returns true untested. On the first failure the
            // message code becomes an entity, a verification box titled 校验错误 with an OK button
            // shows its XXNR and XXDM, and false is returned.
            try
            {
                // Fetched once and reused by every year-dependent block below. When it is null,
                // all those blocks are skipped and only the totals comparisons and the monthly
                // income test run.
                var szsjzc = CWBBProcedureHandle.GetSZSJ();
                Dictionary<string, MibetoMessageResult> dicMessageTip = new Dictionary<string, MibetoMessageResult>();
                bool bFlag = true;
                if (dicReports.ContainsKey("资产负债表"))
                {
                    // The balance-sheet totals sit at index 31, so the grid needs at least 32 rows
                    // or the indexing throws. L2 must equal L5 and L3 must equal L6.
                    var zcfzbRDG = dicReports["资产负债表"];
                    double yczz = 0, mczz = 0;
                    // TryParse leaves 0 when parsing fails, so empty, null or non-numeric cells
                    // compare as zero. "" against "0.00" passes, and "1200" against "1200.00"
                    // passes because the numbers are compared, not the text.
                    double.TryParse(zcfzbRDG.DataSource[31].L2, out yczz);
                    double.TryParse(zcfzbRDG.DataSource[31].L5, out mczz);
                    if (yczz != mczz)
                    {
                        // NewMessageShow turns the code into an entity, whose XXNR text and XXDM
                        // code are passed to the message box.
                        NewMessageEntity nme = Common.NewMessageShow("11030004");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, nme.XXNR, "校验错误", MibetoMessageButtonType.OK, nme.XXDM);
                        return false;
                    }
                    // The second totals pair, L3 against L6, uses the same numeric comparison and
                    // reports 11030005.
                    double yczz1 = 0, mczz1 = 0;
                    double.TryParse(zcfzbRDG.DataSource[31].L3, out yczz1);
                    double.TryParse(zcfzbRDG.DataSource[31].L6, out mczz1);
                    if (yczz1 != mczz1)
                    {
                        NewMessageEntity nme = Common.NewMessageShow("11030005");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, nme.XXNR, "校验错误", MibetoMessageButtonType.OK, nme.XXDM);
                        return false;
                    }
                    // Same-year block. The first scan clears bFlag when L2 has a filled cell, and
                    // only then does a second scan reset it and clear it again if L5 has one.
                    // bFlag therefore ends true when either column lacks a filled cell, so both
                    // must hold one. Example: L2 "300.00" in one row with every L5 "0.00" returns
                    // 11030001.
                    if (szsjzc != null)
                    {
                        if (Convert.ToDateTime(szsjzc).Year == EndTime.Year)
                        {
                            bFlag = true;
                            foreach (var item in zcfzbRDG.DataSource)
                            {
                                if (!string.IsNullOrEmpty(item.L2) && (!item.L2.Equals("0.00")))
                                {
                                    bFlag = false;
                                    break;
                                }
                            }
                            if (!bFlag)
                            {
                                bFlag = true;
                                foreach (var item in zcfzbRDG.DataSource)
                                {
                                    if (!string.IsNullOrEmpty(item.L5) && (!item.L5.Equals("0.00")))
                                    {
                                        bFlag = false;
                                        break;
                                    }
                                }
                            }
                            if (bFlag)
                            {
                                NewMessageEntity nme = Common.NewMessageShow("11030001");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, nme.XXNR, "校验错误", MibetoMessageButtonType.OK, nme.XXDM);
                                return false;
                            }
                        }
                    }

                    // When the years differ, the same L2/L5 test reports 11030002 instead. For a
                    // non-null date exactly one of these two blocks runs.
                    if (szsjzc != null)
                    {
                        if (Convert.ToDateTime(szsjzc).Year != EndTime.Year)
                        {
                            bFlag = true;
                            foreach (var item in zcfzbRDG.DataSource)
                            {
                                if (!string.IsNullOrEmpty(item.L2) && (!item.L2.Equals("0.00")))
                                {
                                    bFlag = false;
                                    break;
                                }
                            }
                            if (!bFlag)
                            {
                                bFlag = true;
                                foreach (var item in zcfzbRDG.DataSource)
                                {
                                    if (!string.IsNullOrEmpty(item.L5) && (!item.L5.Equals("0.00")))
                                    {
                                        bFlag = false;
                                        break;
                                    }
                                }
                            }
                            if (bFlag)
                            {
                                NewMessageEntity nme = Common.NewMessageShow("11030002");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, nme.XXNR, "校验错误", MibetoMessageButtonType.OK, nme.XXDM);
                                return false;
                            }
                        }
                    }

                    // Also only when the years differ: L3 and L6 must each hold a filled cell, or
                    // 11030003 is returned. In the same year these columns are not required.
                    if (szsjzc != null)
                    {
                        if (Convert.ToDateTime(szsjzc).Year != EndTime.Year)
                        {
                            bFlag = true;
                            foreach (var item in zcfzbRDG.DataSource)
                            {
                                if (!string.IsNullOrEmpty(item.L3) && (!item.L3.Equals("0.00")))
                                {
                                    bFlag = false;
                                    break;
                                }
                            }
                            if (!bFlag)
                            {
                                bFlag = true;
                                foreach (var item in zcfzbRDG.DataSource)
                                {
                                    if (!string.IsNullOrEmpty(item.L6) && (!item.L6.Equals("0.00")))
                                    {
                                        bFlag = false;
                                        break;
                                    }
                                }
                            }
                            if (bFlag)
                            {
                                NewMessageEntity nme = Common.NewMessageShow("11030003");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, nme.XXNR, "校验错误", MibetoMessageButtonType.OK, nme.XXDM);
                                return false;
                            }
                        }
                    }
                }


                // The monthly income statement is checked regardless of the date and needs at
                // least one filled L2, or 11030016 is returned.
                if (dicReports.ContainsKey("收入支出表（月报）"))
                {
                    var srzcbRDG_Y = dicReports["收入支出表（月报）"];
                    bFlag = true;
                    foreach (var item in srzcbRDG_Y.DataSource)
                    {
                        if (!string.IsNullOrEmpty(item.L2) && (!item.L2.Equals("0.00")))
                        {
                            bFlag = false;
                            break;
                        }
                    }
                    if (bFlag)
                    {
                        NewMessageEntity nme = Common.NewMessageShow("11030016");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, nme.XXNR, "校验错误", MibetoMessageButtonType.OK, nme.XXDM);
                        return false;
                    }
                }
                // Different year: L3 is checked first, then L2, and each has its own code. Same
                // year: only L2 is checked.
                if (dicReports.ContainsKey("收入支出表（年报）"))
                {
                    // These checks scan a single column each, unlike the balance sheet's
                    // two-column test, and a failure in either column is enough to stop.
                    var srzcbRDG_N = dicReports["收入支出表（年报）"];
                    // 上年 年初系统设置
                    if (szsjzc != null)
                    {
                        if (Convert.ToDateTime(szsjzc).Year != EndTime.Year)
                        {
                            // bFlag stays true only if no row has an L3 other than empty or
                            // "0.00", which then returns 11030017.
                            bFlag = true;
                            foreach (var item in srzcbRDG_N.DataSource)
                            {
                                if (!string.IsNullOrEmpty(item.L3) && (!item.L3.Equals("0.00")))
                                {
                                    bFlag = false;
                                    break;
                                }

                            }
                            if (bFlag)
                            {
                                NewMessageEntity nme = Common.NewMessageShow("11030017");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, nme.XXNR, "校验错误", MibetoMessageButtonType.OK, nme.XXDM);
                                return false;
                            }
                        }
                    }
                    // 本年初系统设置
                    if (szsjzc != null)
                    {
                        if (Convert.ToDateTime(szsjzc).Year != EndTime.Year)
                        {
                            // Same single-column scan on L2, reporting 11030018 when it finds no
                            // filled cell.
                            bFlag = true;
                            foreach (var item in srzcbRDG_N.DataSource)
                            {
                                if (!string.IsNullOrEmpty(item.L2) && (!item.L2.Equals("0.00")))
                                {
                                    bFlag = false;
                                    break;
                                }
                            }
                            if (bFlag)
                            {
                                NewMessageEntity nme = Common.NewMessageShow("11030018");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, nme.XXNR, "校验错误", MibetoMessageButtonType.OK, nme.XXDM);
                                return false;
                            }
                        }
                    }
                    // Same year: L2 must still hold a value, and the message code differs from the
                    // different-year case.
                    if (szsjzc != null)
                    {
                        if (Convert.ToDateTime(szsjzc).Year == EndTime.Year)
                        {
                            bFlag = true;
                            foreach (var item in srzcbRDG_N.DataSource)
                            {
                                if (!string.IsNullOrEmpty(item.L2) && (!item.L2.Equals("0.00")))
                                {
                                    bFlag = false;
                                    break;
                                }
                            }
                            if (bFlag)
                            {
                                NewMessageEntity nme = Common.NewMessageShow("11030019");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, nme.XXNR, "校验错误", MibetoMessageButtonType.OK, nme.XXDM);
                                return false;
                            }
                        }
                    }
                }
                dicMessageTip.Clear();
                // Reached when every report present in dicReports passed all of its checks.
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions, such as an out-of-range row index, reach the caller with no message
                // box shown.
                throw ex;
            }
        }



        /// <summary>
        /// 资产负债表（月报）、资产负债表（年报）
        /// </summary>
        /// <param name="dicReports"></param>
        /// <param name="EndTime"></param>
        /// <returns></returns>
        private static bool CHSYVerification(Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports, DateTime EndTime)
        {
            // Uses the same pattern as CPKJVerification for an optional monthly and an optional
            // annual balance sheet, each with its own message codes. The monthly sheet is checked
            // first, so when both would fail only its message is shown.
            try
            {
                var szsjzc = CWBBProcedureHandle.GetSZSJ();
                Dictionary<string, MibetoMessageResult> dicMessageTip = new Dictionary<string, MibetoMessageResult>();
                bool bFlag = true;
                if (dicReports.ContainsKey("资产负债表（月报）"))
                {
                    // The monthly totals row is index 37, so at least 38 rows are needed. L4
                    // against L8 reports 11030006, and L3 against L7 reports 11030007. Both
                    // comparisons are numeric, with unparsable cells read as 0.
                    var zcfzbRDG = dicReports["资产负债表（月报）"];
                    double yczz = 0, mczz = 0;
                    double.TryParse(zcfzbRDG.DataSource[37].L4, out yczz);
                    double.TryParse(zcfzbRDG.DataSource[37].L8, out mczz);
                    if (yczz != mczz)
                    {
                        NewMessageEntity nme = Common.NewMessageShow("11030006");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, nme.XXNR, "校验错误", MibetoMessageButtonType.OK, nme.XXDM);
                        return false;
                    }
                    double yczz1 = 0, mczz1 = 0;
                    double.TryParse(zcfzbRDG.DataSource[37].L3, out yczz1);
                    double.TryParse(zcfzbRDG.DataSource[37].L7, out mczz1);
                    if (yczz1 != mczz1)
                    {
                        NewMessageEntity nme = Common.NewMessageShow("11030007");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, nme.XXNR, "校验错误", MibetoMessageButtonType.OK, nme.XXDM);
                        return false;
                    }
                    // Same year: both L4 and L8 must hold a filled cell, using the two-stage scan,
                    // or 11030008 is returned.
                    if (szsjzc != null)
                    {
                        if (Convert.ToDateTime(szsjzc).Year == EndTime.Year)
                        {
                            bFlag = true;
                            foreach (var item in zcfzbRDG.DataSource)
                            {
                                if (!string.IsNullOrEmpty(item.L4) && (!item.L4.Equals("0.00")))
                                {
                                    bFlag = false;
                                    break;
                                }
                            }
                            if (!bFlag)
                            {
                                bFlag = true;
                                foreach (var item in zcfzbRDG.DataSource)
                                {
                                    if (!string.IsNullOrEmpty(item.L8) && (!item.L8.Equals("0.00")))
                                    {
                                        bFlag = false;
                                        break;
                                    }
                                }
                            }
                            if (bFlag)
                            {
                                NewMessageEntity nme = Common.NewMessageShow("11030008");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, nme.XXNR, "校验错误", MibetoMessageButtonType.OK, nme.XXDM);
                                return false;
                            }
                        }
                    }

                    // Different year: the same L4/L8 requirement reports 11030009.
                    if (szsjzc != null)
                    {
                        if (Convert.ToDateTime(szsjzc).Year != EndTime.Year)
                        {
                            bFlag = true;
                            foreach (var item in zcfzbRDG.DataSource)
                            {
                                if (!string.IsNullOrEmpty(item.L4) && (!item.L4.Equals("0.00")))
                                {
                                    bFlag = false;
                                    break;
                                }
                            }
                            if (!bFlag)
                            {
                                bFlag = true;
                                foreach (var item in zcfzbRDG.DataSource)
                                {
                                    if (!string.IsNullOrEmpty(item.L8) && (!item.L8.Equals("0.00")))
                                    {
                                        bFlag = false;
                                        break;
                                    }
                                }
                            }
                            if (bFlag)
                            {
                                NewMessageEntity nme = Common.NewMessageShow("11030009");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, nme.XXNR, "校验错误", MibetoMessageButtonType.OK, nme.XXDM);
                                return false;
                            }
                        }
                    }

                    // Different year only: L3 and L7 must each hold a filled cell, or 11030010 is
                    // returned.
                    if (szsjzc != null)
                    {
                        if (Convert.ToDateTime(szsjzc).Year != EndTime.Year)
                        {
                            bFlag = true;
                            foreach (var item in zcfzbRDG.DataSource)
                            {
                                if (!string.IsNullOrEmpty(item.L3) && (!item.L3.Equals("0.00")))
                                {
                                    bFlag = false;
                                    break;
                                }
                            }
                            if (!bFlag)
                            {
                                bFlag = true;
                                foreach (var item in zcfzbRDG.DataSource)
                                {
                                    if (!string.IsNullOrEmpty(item.L7) && (!item.L7.Equals("0.00")))
                                    {
                                        bFlag = false;
                                        break;
                                    }
                                }
                            }
                            if (bFlag)
                            {
                                NewMessageEntity nme = Common.NewMessageShow("11030010");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, nme.XXNR, "校验错误", MibetoMessageButtonType.OK, nme.XXDM);
                                return false;
                            }
                        }
                    }
                }
                if (dicReports.ContainsKey("资产负债表（年报）"))
                {
                    // The annual totals row is index 23, so 24 or more rows are needed. L4 against
                    // L8 reports 11030023, then L3 against L7 reports 11030024.
                    var zcfzbRDG = dicReports["资产负债表（年报）"];
                    double yczz = 0, mczz = 0;
                    double.TryParse(zcfzbRDG.DataSource[23].L4, out yczz);
                    double.TryParse(zcfzbRDG.DataSource[23].L8, out mczz);
                    if (yczz != mczz)
                    {
                        NewMessageEntity nme = Common.NewMessageShow("11030023");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, nme.XXNR, "校验错误", MibetoMessageButtonType.OK, nme.XXDM);
                        return false;
                    }
                    double yczz1 = 0, mczz1 = 0;
                    double.TryParse(zcfzbRDG.DataSource[23].L3, out yczz1);
                    double.TryParse(zcfzbRDG.DataSource[23].L7, out mczz1);
                    if (yczz1 != mczz1)
                    {
                        NewMessageEntity nme = Common.NewMessageShow("11030024");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, nme.XXNR, "校验错误", MibetoMessageButtonType.OK, nme.XXDM);
                        return false;
                    }
                    // 本年 本期系统设置
                    if (szsjzc != null)
                    {
                        // Same year: L4 and L8 must both hold a filled cell, or 11030020 is
                        // returned.
                        if (Convert.ToDateTime(szsjzc).Year == EndTime.Year)
                        {
                            bFlag = true;
                            foreach (var item in zcfzbRDG.DataSource)
                            {
                                if (!string.IsNullOrEmpty(item.L4) && (!item.L4.Equals("0.00")))
                                {
                                    bFlag = false;
                                    break;
                                }
                            }
                            if (!bFlag)
                            {
                                bFlag = true;
                                foreach (var item in zcfzbRDG.DataSource)
                                {
                                    if (!string.IsNullOrEmpty(item.L8) && (!item.L8.Equals("0.00")))
                                    {
                                        bFlag = false;
                                        break;
                                    }
                                }
                            }
                            if (bFlag)
                            {
                                NewMessageEntity nme = Common.NewMessageShow("11030020");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, nme.XXNR, "校验错误", MibetoMessageButtonType.OK, nme.XXDM);
                                return false;
                            }
                        }
                    }

                    if (szsjzc != null)
                    {
                        // Different year: the same L4/L8 test reports 11030021.
                        if (Convert.ToDateTime(szsjzc).Year != EndTime.Year)
                        {
                            bFlag = true;
                            foreach (var item in zcfzbRDG.DataSource)
                            {
                                if (!string.IsNullOrEmpty(item.L4) && (!item.L4.Equals("0.00")))
                                {
                                    bFlag = false;
                                    break;
                                }
                            }
                            if (!bFlag)
                            {
                                bFlag = true;
                                foreach (var item in zcfzbRDG.DataSource)
                                {
                                    if (!string.IsNullOrEmpty(item.L8) && (!item.L8.Equals("0.00")))
                                    {
                                        bFlag = false;
                                        break;
                                    }
                                }
                            }
                            if (bFlag)
                            {
                                NewMessageEntity nme = Common.NewMessageShow("11030021");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, nme.XXNR, "校验错误", MibetoMessageButtonType.OK, nme.XXDM);
                                return false;
                            }
                        }
                    }

                    if (szsjzc != null)
                    {
                        // Different year only: L3 and L7 must each hold a filled cell, or 11030022
                        // is returned.
                        if (Convert.ToDateTime(szsjzc).Year != EndTime.Year)
                        {
                            bFlag = true;
                            foreach (var item in zcfzbRDG.DataSource)
                            {
                                if (!string.IsNullOrEmpty(item.L3) && (!item.L3.Equals("0.00")))
                                {
                                    bFlag = false;
                                    break;
                                }
                            }
                            if (!bFlag)
                            {
                                bFlag = true;
                                foreach (var item in zcfzbRDG.DataSource)
                                {
                                    if (!string.IsNullOrEmpty(item.L7) && (!item.L7.Equals("0.00")))
                                    {
                                        bFlag = false;
                                        break;
                                    }
                                }
                            }
                            if (bFlag)
                            {
                                NewMessageEntity nme = Common.NewMessageShow("11030022");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, nme.XXNR, "校验错误", MibetoMessageButtonType.OK, nme.XXDM);
                                return false;
                            }
                        }
                    }
                }
                dicMessageTip.Clear();
                // True when each balance sheet present passed, or when neither key was present.
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 资产负债表
        /// </summary>
        /// <param name="dicReports"></param>
        /// <param name="EndTime"></param>
        /// <returns></returns>
        private static bool CJTJJVerification(Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports, DateTime EndTime)
        {
            // Checks one optional balance sheet whose totals row is index 19. Unlike the other two
            // bool checks, it compares the opening pair L3/L7 before the closing pair L4/L8.
            try
            {
                var szsjzc = CWBBProcedureHandle.GetSZSJ();
                Dictionary<string, MibetoMessageResult> dicMessageTip = new Dictionary<string, MibetoMessageResult>();
                bool bFlag = true;

                if (dicReports.ContainsKey("资产负债表"))
                {
                    var zcfzbRDG = dicReports["资产负债表"];
                    double yczz = 0, mczz = 0;
                    // Numeric comparison with unparsable cells read as 0. Example: L3 "5000.00"
                    // against L7 "4999.00" returns 11030015. The grid needs at least 20 rows.
                    double.TryParse(zcfzbRDG.DataSource[19].L3, out yczz);
                    double.TryParse(zcfzbRDG.DataSource[19].L7, out mczz);
                    if (yczz != mczz)
                    {
                        NewMessageEntity nme = Common.NewMessageShow("11030015");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, nme.XXNR, "校验错误", MibetoMessageButtonType.OK, nme.XXDM);
                        return false;
                    }
                    double yczz1 = 0, mczz1 = 0;
                    // The closing pair L4 against L8 is compared the same way and reports
                    // 11030014.
                    double.TryParse(zcfzbRDG.DataSource[19].L4, out yczz1);
                    double.TryParse(zcfzbRDG.DataSource[19].L8, out mczz1);
                    if (yczz1 != mczz1)
                    {
                        NewMessageEntity nme = Common.NewMessageShow("11030014");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, nme.XXNR, "校验错误", MibetoMessageButtonType.OK, nme.XXDM);
                        return false;
                    }
                    // Same year: both L4 and L8 must hold a filled cell, tested by the two-stage
                    // scan, or 11030011 is returned.
                    if (szsjzc != null)
                    {
                        if (Convert.ToDateTime(szsjzc).Year == EndTime.Year)
                        {
                            bFlag = true;
                            foreach (var item in zcfzbRDG.DataSource)
                            {
                                if (!string.IsNullOrEmpty(item.L4) && (!item.L4.Equals("0.00")))
                                {
                                    bFlag = false;
                                    break;
                                }
                            }
                            if (!bFlag)
                            {
                                bFlag = true;
                                foreach (var item in zcfzbRDG.DataSource)
                                {
                                    if (!string.IsNullOrEmpty(item.L8) && (!item.L8.Equals("0.00")))
                                    {
                                        bFlag = false;
                                        break;
                                    }
                                }
                            }
                            if (bFlag)
                            {
                                NewMessageEntity nme = Common.NewMessageShow("11030011");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, nme.XXNR, "校验错误", MibetoMessageButtonType.OK, nme.XXDM);
                                return false;
                            }
                        }
                    }

                    // Different year: the same L4/L8 test reports 11030012, and it runs before the
                    // opening-column test below.
                    if (szsjzc != null)
                    {
                        if (Convert.ToDateTime(szsjzc).Year != EndTime.Year)
                        {
                            bFlag = true;
                            foreach (var item in zcfzbRDG.DataSource)
                            {
                                if (!string.IsNullOrEmpty(item.L4) && (!item.L4.Equals("0.00")))
                                {
                                    bFlag = false;
                                    break;
                                }
                            }
                            if (!bFlag)
                            {
                                bFlag = true;
                                foreach (var item in zcfzbRDG.DataSource)
                                {
                                    if (!string.IsNullOrEmpty(item.L8) && (!item.L8.Equals("0.00")))
                                    {
                                        bFlag = false;
                                        break;
                                    }
                                }
                            }
                            if (bFlag)
                            {
                                NewMessageEntity nme = Common.NewMessageShow("11030012");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, nme.XXNR, "校验错误", MibetoMessageButtonType.OK, nme.XXDM);
                                return false;
                            }
                        }
                    }

                    // Different year only: L3 and L7 must each hold a filled cell, or 11030013 is
                    // returned. In the same year these opening columns are not required.
                    if (szsjzc != null)
                    {
                        if (Convert.ToDateTime(szsjzc).Year != EndTime.Year)
                        {
                            bFlag = true;
                            foreach (var item in zcfzbRDG.DataSource)
                            {
                                if (!string.IsNullOrEmpty(item.L3) && (!item.L3.Equals("0.00")))
                                {
                                    bFlag = false;
                                    break;
                                }
                            }
                            if (!bFlag)
                            {
                                bFlag = true;
                                foreach (var item in zcfzbRDG.DataSource)
                                {
                                    if (!string.IsNullOrEmpty(item.L7) && (!item.L7.Equals("0.00")))
                                    {
                                        bFlag = false;
                                        break;
                                    }
                                }
                            }
                            if (bFlag)
                            {
                                NewMessageEntity nme = Common.NewMessageShow("11030013");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, nme.XXNR, "校验错误", MibetoMessageButtonType.OK, nme.XXDM);
                                return false;
                            }
                        }
                    }
                }

                dicMessageTip.Clear();
                // True when the sheet is absent or every check above passed.
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
