/*
 * Two private validators check a dictionary of report grids, keyed by report name, and return
 * false for the first rule that fails, or true when every report they look for passes. Each
 * failure looks up a message entity by code, shows its text and code in a verification message box
 * with a fixed caption, and returns at once. Reports whose key is absent are skipped.
 * Balance-sheet rules depend on the selected company's BYZD_4 date, compared with the server's
 * current year, and on amounts parsed through StrToDoubleTableValue. Detail-table rules only
 * require certain columns to be non-empty in rows not marked Deleted. Any exception, including
 * date, number or key lookup failures, is rethrown to the caller.
 */
#region std

using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Windows;
using System.Data;
using System.Resources;
using System.Windows.Controls;
using Microsoft.Reporting.WinForms;
using System.Data.SqlClient;
using Microsoft.Win32;
using System.ServiceModel;
using PTALib;
using System.Drawing.Imaging;
using System.Net.NetworkInformation;

#endregion

namespace Mibeto.KJPT.Client.Commons {
    /// <summary>
    /// 报表校验类
    /// </summary>
    public static partial class ReportVerificationClass {
        /// <summary>
        /// 通用会计制度报表校验
        /// </summary>
        /// <param name="dicReports"></param>
        /// <returns></returns>
        private static bool GHKJ_VerificationForm(Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports) {
            // SBSJ_FIRST comes from the selected company's BYZD_4 field. When it is non-empty it
            // must parse with Convert.ToDateTime, or the FormatException reaches the caller
            // through the catch below. Checks run in a fixed order and the method returns on the
            // first failure, so the user sees only one message per call.
            try {
                string SBSJ_FIRST = App.SelectedQYXX.BYZD_4;
                bool ISNULL = true;
                // Balance sheet rules read every row of the grid's DataSource with no filter on
                // deleted rows, unlike the detail tables further down.
                if(dicReports.ContainsKey("资产负债表")) {
                    ReportDataGrid<SB_MBBEntity> MCFP_Data = dicReports["资产负债表"];
                    if(!string.IsNullOrEmpty(SBSJ_FIRST)) {
                        // Runs only when the stored date falls in a year before the server's
                        // current year; with an empty date or a same-year date these paired checks
                        // are skipped. A value counts as filled when it is non-empty and not
                        // exactly the text "0.00", so "0" or "0.0" still counts as filled.
                        if(Convert.ToDateTime(SBSJ_FIRST).Year < Common.GetServerDataTime().Year) {
                            ISNULL = true;
                            // First scan: looks for any single row where L3 and L7 are both
                            // filled, and break stops at the first hit.
                            foreach(SB_MBBEntity item in MCFP_Data.DataSource) {
                                if(!string.IsNullOrEmpty(item.L3) && !item.L3.Equals("0.00") && !string.IsNullOrEmpty(item.L7) && !item.L7.Equals("0.00")) {
                                    ISNULL = false;
                                    break;
                                }
                            }
                            // The second scan runs only when the first one found a row, and it
                            // reuses ISNULL, so ISNULL ends true if either scan finds nothing. For
                            // example, a sheet with some row holding both L3 and L7 but no row
                            // holding both L4 and L8 still fails here.
                            if(!ISNULL) {
                                ISNULL = true;
                                foreach(SB_MBBEntity item in MCFP_Data.DataSource) {
                                    if(!string.IsNullOrEmpty(item.L4) && !item.L4.Equals("0.00") && !string.IsNullOrEmpty(item.L8) && !item.L8.Equals("0.00")) {
                                        ISNULL = false;
                                        break;
                                    }
                                }
                            }
                            // On failure the text and code come from the message entity looked up
                            // by code, the caption is fixed, and the method returns false without
                            // running later checks.
                            if(ISNULL) {
                                NewMessageEntity _NewMessageEntity = Common.NewMessageShow("11048601");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, _NewMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, _NewMessageEntity.XXDM);
                                return false;
                            }
                        }
                    }
                    // Runs for every filing date and fails when no row has a filled value in
                    // either L4 or L8. The loop does not break, but the outcome is the same as
                    // stopping at the first filled row.
                    ISNULL = true;
                    foreach(SB_MBBEntity item in MCFP_Data.DataSource) {
                        if((!string.IsNullOrEmpty(item.L4) && !item.L4.Equals("0.00")) || (!string.IsNullOrEmpty(item.L8) && !item.L8.Equals("0.00"))) {
                            ISNULL = false;
                        }
                    }
                    if(ISNULL) {
                        NewMessageEntity _NewMessageEntity = Common.NewMessageShow("11048602");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, _NewMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, _NewMessageEntity.XXDM);
                        return false;
                    }
                    // Same prior-year condition as above, now requiring at least one filled value
                    // in either L3 or L7 in any row.
                    if(!string.IsNullOrEmpty(SBSJ_FIRST)) {
                        if(Convert.ToDateTime(SBSJ_FIRST).Year < Common.GetServerDataTime().Year) {
                            ISNULL = true;
                            foreach(SB_MBBEntity item in MCFP_Data.DataSource) {
                                if((!string.IsNullOrEmpty(item.L3) && !item.L3.Equals("0.00")) || (!string.IsNullOrEmpty(item.L7) && !item.L7.Equals("0.00"))) {
                                    ISNULL = false;
                                }
                            }
                            if(ISNULL) {
                                NewMessageEntity _NewMessageEntity = Common.NewMessageShow("11048603");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, _NewMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, _NewMessageEntity.XXDM);
                                return false;
                            }
                        }
                    }
                    //资产负债表验证，第21行
                    //L4期末余额列
                    double dblL4 = StrToDoubleTableValue(MCFP_Data.DataSource[20].L4);
                    //L8年初余额列
                    double dblL8 = StrToDoubleTableValue(MCFP_Data.DataSource[20].L8);
                    // Row index 20, the 21st row, must have L4 equal to L8 after parsing, so the
                    // grid must hold at least 21 rows. Parsing strips commas first, so "1,234.50"
                    // and "1234.5" both give 1234.5 and compare equal. "*", "——" and empty text
                    // all count as 0. The comparison is exact double equality.
                    if(dblL4 != dblL8) {
                        NewMessageEntity _NewMessageEntity = Common.NewMessageShow("11048604");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, _NewMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, _NewMessageEntity.XXDM);
                        return false;
                    }
                    //资产负债表验证，第21行问题
                    //L3期末余额列
                    double dblL3 = StrToDoubleTableValue(MCFP_Data.DataSource[20].L3);
                    //L7年初余额列
                    double dblL7 = StrToDoubleTableValue(MCFP_Data.DataSource[20].L7);
                    // Same row, now L3 against L7. This runs only after L4 and L8 agreed, so a row
                    // with both pairs unequal reports the L4/L8 message.
                    if(dblL3 != dblL7) {
                        NewMessageEntity _NewMessageEntity = Common.NewMessageShow("11048605");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, _NewMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, _NewMessageEntity.XXDM);
                        return false;
                    }
                }
                // Only the presence of the main key is tested, yet eight companion keys are then
                // read directly. Each must exist in the dictionary or the indexer throws
                // KeyNotFoundException, which is rethrown.
                if(dicReports.ContainsKey("往来款项明细表")) {
                    // Rows whose BES state is Deleted are dropped from every list, so a deleted
                    // blank row does not fail the checks below.
                    List<SB_MBBEntity> MCFP_Data = dicReports["往来款项明细表"].DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                    List<SB_MBBEntity> MCFP_Data1 = dicReports["往来款项明细表1"].DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                    List<SB_MBBEntity> MCFP_Data_1 = dicReports["往来款项明细表_1"].DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                    List<SB_MBBEntity> MCFP_Data2 = dicReports["往来款项明细表2"].DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                    List<SB_MBBEntity> MCFP_Data_2 = dicReports["往来款项明细表_2"].DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                    List<SB_MBBEntity> MCFP_Data3 = dicReports["往来款项明细表3"].DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                    List<SB_MBBEntity> MCFP_Data_3 = dicReports["往来款项明细表_3"].DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                    List<SB_MBBEntity> MCFP_Data4 = dicReports["往来款项明细表4"].DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                    List<SB_MBBEntity> MCFP_Data5 = dicReports["往来款项明细表5"].DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                    //往来款项明细表验证第1列
                    for(int i = 0; i < MCFP_Data.Count; i++) {
                        // Column L1 is checked in the main list and then in the three
                        // underscore-suffixed lists, all reporting the same code. An empty list
                        // passes trivially.
                        if(string.IsNullOrEmpty(MCFP_Data[i].L1)) {
                            NewMessageEntity _NewMessageEntity = Common.NewMessageShow("11048606");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, _NewMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, _NewMessageEntity.XXDM);
                            return false;
                        }
                    }
                    for(int i = 0; i < MCFP_Data_1.Count; i++) {
                        if(string.IsNullOrEmpty(MCFP_Data_1[i].L1)) {
                            NewMessageEntity _NewMessageEntity = Common.NewMessageShow("11048606");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, _NewMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, _NewMessageEntity.XXDM);
                            return false;
                        }
                    }
                    // Same L1 rule for the _2 list, with the same message code as the lists above.
                    for(int i = 0; i < MCFP_Data_2.Count; i++) {
                        if(string.IsNullOrEmpty(MCFP_Data_2[i].L1)) {
                            NewMessageEntity _NewMessageEntity = Common.NewMessageShow("11048606");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, _NewMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, _NewMessageEntity.XXDM);
                            return false;
                        }
                    }
                    for(int i = 0; i < MCFP_Data_3.Count; i++) {
                        if(string.IsNullOrEmpty(MCFP_Data_3[i].L1)) {
                            NewMessageEntity _NewMessageEntity = Common.NewMessageShow("11048606");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, _NewMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, _NewMessageEntity.XXDM);
                            return false;
                        }
                    }
                    //往来款项明细表验证第2列
                    for(int i = 0; i < MCFP_Data.Count; i++) {
                        // The L2 checks start only after every L1 check above passed. An empty L1
                        // anywhere in these four lists is therefore reported before an empty L2,
                        // even one in an earlier row.
                        if(string.IsNullOrEmpty(MCFP_Data[i].L2)) {
                            NewMessageEntity _NewMessageEntity = Common.NewMessageShow("11048607");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, _NewMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, _NewMessageEntity.XXDM);
                            return false;
                        }
                    }
                    for(int i = 0; i < MCFP_Data_1.Count; i++) {
                        if(string.IsNullOrEmpty(MCFP_Data_1[i].L2)) {
                            NewMessageEntity _NewMessageEntity = Common.NewMessageShow("11048607");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, _NewMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, _NewMessageEntity.XXDM);
                            return false;
                        }
                    }
                    for(int i = 0; i < MCFP_Data_2.Count; i++) {
                        if(string.IsNullOrEmpty(MCFP_Data_2[i].L2)) {
                            NewMessageEntity _NewMessageEntity = Common.NewMessageShow("11048607");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, _NewMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, _NewMessageEntity.XXDM);
                            return false;
                        }
                    }
                    for(int i = 0; i < MCFP_Data_3.Count; i++) {
                        if(string.IsNullOrEmpty(MCFP_Data_3[i].L2)) {
                            NewMessageEntity _NewMessageEntity = Common.NewMessageShow("11048607");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, _NewMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, _NewMessageEntity.XXDM);
                            return false;
                        }
                    }
                    //往来款项明细表（附表1-1）验证第1列
                    for(int i = 0; i < MCFP_Data1.Count; i++) {
                        // The five numbered lists form a second group with their own codes. L1 is
                        // checked in all five first, then L2 in all five below.
                        if(string.IsNullOrEmpty(MCFP_Data1[i].L1)) {
                            NewMessageEntity _NewMessageEntity = Common.NewMessageShow("11048608");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, _NewMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, _NewMessageEntity.XXDM);
                            return false;
                        }
                    }
                    for(int i = 0; i < MCFP_Data2.Count; i++) {
                        if(string.IsNullOrEmpty(MCFP_Data2[i].L1)) {
                            NewMessageEntity _NewMessageEntity = Common.NewMessageShow("11048608");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, _NewMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, _NewMessageEntity.XXDM);
                            return false;
                        }
                    }
                    for(int i = 0; i < MCFP_Data3.Count; i++) {
                        if(string.IsNullOrEmpty(MCFP_Data3[i].L1)) {
                            NewMessageEntity _NewMessageEntity = Common.NewMessageShow("11048608");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, _NewMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, _NewMessageEntity.XXDM);
                            return false;
                        }
                    }
                    for(int i = 0; i < MCFP_Data4.Count; i++) {
                        if(string.IsNullOrEmpty(MCFP_Data4[i].L1)) {
                            NewMessageEntity _NewMessageEntity = Common.NewMessageShow("11048608");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, _NewMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, _NewMessageEntity.XXDM);
                            return false;
                        }
                    }
                    for(int i = 0; i < MCFP_Data5.Count; i++) {
                        if(string.IsNullOrEmpty(MCFP_Data5[i].L1)) {
                            NewMessageEntity _NewMessageEntity = Common.NewMessageShow("11048608");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, _NewMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, _NewMessageEntity.XXDM);
                            return false;
                        }
                    }
                    //往来款项明细表（附表1-1）验证第2列
                    for(int i = 0; i < MCFP_Data1.Count; i++) {
                        // L2 for the numbered lists. It is reached only after every earlier check
                        // in this block passed.
                        if(string.IsNullOrEmpty(MCFP_Data1[i].L2)) {
                            NewMessageEntity _NewMessageEntity = Common.NewMessageShow("11048609");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, _NewMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, _NewMessageEntity.XXDM);
                            return false;
                        }
                    }
                    for(int i = 0; i < MCFP_Data2.Count; i++) {
                        if(string.IsNullOrEmpty(MCFP_Data2[i].L2)) {
                            NewMessageEntity _NewMessageEntity = Common.NewMessageShow("11048609");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, _NewMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, _NewMessageEntity.XXDM);
                            return false;
                        }
                    }
                    for(int i = 0; i < MCFP_Data3.Count; i++) {
                        if(string.IsNullOrEmpty(MCFP_Data3[i].L2)) {
                            NewMessageEntity _NewMessageEntity = Common.NewMessageShow("11048609");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, _NewMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, _NewMessageEntity.XXDM);
                            return false;
                        }
                    }
                    for(int i = 0; i < MCFP_Data4.Count; i++) {
                        if(string.IsNullOrEmpty(MCFP_Data4[i].L2)) {
                            NewMessageEntity _NewMessageEntity = Common.NewMessageShow("11048609");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, _NewMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, _NewMessageEntity.XXDM);
                            return false;
                        }
                    }
                    for(int i = 0; i < MCFP_Data5.Count; i++) {
                        if(string.IsNullOrEmpty(MCFP_Data5[i].L2)) {
                            NewMessageEntity _NewMessageEntity = Common.NewMessageShow("11048609");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, _NewMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, _NewMessageEntity.XXDM);
                            return false;
                        }
                    }
                }
                // Here the key tested and the key read are the same. Only L1 must be non-empty in
                // each non-deleted row.
                if(dicReports.ContainsKey("经费收缴情况表")) {
                    List<SB_MBBEntity> MCFP_Data = dicReports["经费收缴情况表"].DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                    //经费收缴情况表验证第1列
                    for(int i = 0; i < MCFP_Data.Count; i++) {
                        if(string.IsNullOrEmpty(MCFP_Data[i].L1)) {
                            NewMessageEntity _NewMessageEntity = Common.NewMessageShow("11048610");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, _NewMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, _NewMessageEntity.XXDM);
                            return false;
                        }
                    }
                }
                // Reached only when every report present passed. An empty dictionary, or one
                // holding none of the tested keys, also returns true.
                return true;
            } catch(Exception ex) {
                // Every exception, including parse and lookup failures, goes back to the caller
                // instead of becoming a false result.
                throw ex;
            }
        }
        /// <summary>
        /// 基层医疗卫生机构会计制度报表校验
        /// </summary>
        /// <param name="dicReports"></param>
        /// <returns></returns>
        private static bool JCYLWSJGKJ_VerificationForm(Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports) {
            // The balance sheet rules here mirror the general method step for step and differ only
            // in message codes, so the two methods stay consistent only if they are edited
            // together.
            try {
                string SBSJ_FIRST = App.SelectedQYXX.BYZD_4;
                bool ISNULL = true;
                if(dicReports.ContainsKey("资产负债表")) {
                    ReportDataGrid<SB_MBBEntity> MCFP_Data = dicReports["资产负债表"];
                    if(!string.IsNullOrEmpty(SBSJ_FIRST)) {
                        // Prior-year paired checks: they fail unless some row has both L3 and L7
                        // filled and some row has both L4 and L8 filled, with "0.00" treated as
                        // empty.
                        if(Convert.ToDateTime(SBSJ_FIRST).Year < Common.GetServerDataTime().Year) {
                            ISNULL = true;
                            foreach(SB_MBBEntity item in MCFP_Data.DataSource) {
                                if(!string.IsNullOrEmpty(item.L3) && !item.L3.Equals("0.00") && !string.IsNullOrEmpty(item.L7) && !item.L7.Equals("0.00")) {
                                    ISNULL = false;
                                    break;
                                }
                            }
                            if(!ISNULL) {
                                ISNULL = true;
                                foreach(SB_MBBEntity item in MCFP_Data.DataSource) {
                                    if(!string.IsNullOrEmpty(item.L4) && !item.L4.Equals("0.00") && !string.IsNullOrEmpty(item.L8) && !item.L8.Equals("0.00")) {
                                        ISNULL = false;
                                        break;
                                    }
                                }
                            }
                            if(ISNULL) {
                                NewMessageEntity _NewMessageEntity = Common.NewMessageShow("11047601");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, _NewMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, _NewMessageEntity.XXDM);
                                return false;
                            }
                        }
                    }
                    // Fails when every row leaves both L4 and L8 empty or "0.00", whatever the
                    // filing date.
                    ISNULL = true;
                    foreach(SB_MBBEntity item in MCFP_Data.DataSource) {
                        if((!string.IsNullOrEmpty(item.L4) && !item.L4.Equals("0.00")) || (!string.IsNullOrEmpty(item.L8) && !item.L8.Equals("0.00"))) {
                            ISNULL = false;
                        }
                    }
                    if(ISNULL) {
                        NewMessageEntity _NewMessageEntity = Common.NewMessageShow("11047602");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, _NewMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, _NewMessageEntity.XXDM);
                        return false;
                    }
                    // Prior-year only: fails when every row leaves both L3 and L7 empty or "0.00".
                    if(!string.IsNullOrEmpty(SBSJ_FIRST)) {
                        if(Convert.ToDateTime(SBSJ_FIRST).Year < Common.GetServerDataTime().Year) {
                            ISNULL = true;
                            foreach(SB_MBBEntity item in MCFP_Data.DataSource) {
                                if((!string.IsNullOrEmpty(item.L3) && !item.L3.Equals("0.00")) || (!string.IsNullOrEmpty(item.L7) && !item.L7.Equals("0.00"))) {
                                    ISNULL = false;
                                }
                            }
                            if(ISNULL) {
                                NewMessageEntity _NewMessageEntity = Common.NewMessageShow("11047603");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, _NewMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, _NewMessageEntity.XXDM);
                                return false;
                            }
                        }
                    }
                    //资产负债表验证，第21行
                    //L4期末余额列
                    double dblL4 = StrToDoubleTableValue(MCFP_Data.DataSource[20].L4);
                    //L8年初余额列
                    double dblL8 = StrToDoubleTableValue(MCFP_Data.DataSource[20].L8);
                    // Same row-21 equality checks as the general method: L4 against L8 first, then
                    // L3 against L7, each compared exactly after parsing.
                    if(dblL4 != dblL8) {
                        NewMessageEntity _NewMessageEntity = Common.NewMessageShow("11047604");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, _NewMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, _NewMessageEntity.XXDM);
                        return false;
                    }
                    //资产负债表验证，第21行问题
                    //L3期末余额列
                    double dblL3 = StrToDoubleTableValue(MCFP_Data.DataSource[20].L3);
                    //L7年初余额列
                    double dblL7 = StrToDoubleTableValue(MCFP_Data.DataSource[20].L7);
                    if(dblL3 != dblL7) {
                        NewMessageEntity _NewMessageEntity = Common.NewMessageShow("11047605");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, _NewMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, _NewMessageEntity.XXDM);
                        return false;
                    }
                }
                // Presence is tested on the main key, but the rows come from the _1 and _3 keys.
                // Those keys must also be present or the lookup throws.
                if(dicReports.ContainsKey("财政补助收支明细表")) {
                    List<SB_MBBEntity> MCFP_JKZZMXB = dicReports["财政补助收支明细表_1"].DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                    // Within each row L2 is checked before L3, so the first failing row decides
                    // the message. For example, row 0 missing L3 is reported before row 1 missing
                    // L2.
                    for(int i = 0; i < MCFP_JKZZMXB.Count; i++) {
                        if(string.IsNullOrEmpty(MCFP_JKZZMXB[i].L2)) {
                            NewMessageEntity _NewMessageEntity = Common.NewMessageShow("11047606");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, _NewMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, _NewMessageEntity.XXDM);
                            return false;
                        }
                        if(string.IsNullOrEmpty(MCFP_JKZZMXB[i].L3)) {
                            NewMessageEntity _NewMessageEntity = Common.NewMessageShow("11047607");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, _NewMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, _NewMessageEntity.XXDM);
                            return false;
                        }
                    }
                    // The second list uses the same two codes, so the message shown does not tell
                    // which of the two lists holds the empty cell.
                    List<SB_MBBEntity> MCFP_UnitJKZZMXB = dicReports["财政补助收支明细表_3"].DataSource.Where(it => it.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                    for(int i = 0; i < MCFP_UnitJKZZMXB.Count; i++) {
                        if(string.IsNullOrEmpty(MCFP_UnitJKZZMXB[i].L2)) {
                            NewMessageEntity _NewMessageEntity = Common.NewMessageShow("11047606");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, _NewMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, _NewMessageEntity.XXDM);
                            return false;
                        }
                        if(string.IsNullOrEmpty(MCFP_UnitJKZZMXB[i].L3)) {
                            NewMessageEntity _NewMessageEntity = Common.NewMessageShow("11047607");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, _NewMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, _NewMessageEntity.XXDM);
                            return false;
                        }
                    }
                }
                // True when every report present passed; absent reports are not checked.
                return true;
            } catch(Exception ex) {
                throw ex;
            }
        }
        /// <summary>
        /// 报表数值转Double-Table
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        private static double StrToDoubleTableValue(string strValue) {
            // Converts a displayed cell value to a number. "*" and "——" give 0, and null or empty
            // gives 0. Text containing "%" has commas and percent signs stripped and is divided by
            // 100; anything else is parsed after removing commas. For example, "12.5%" gives 0.125
            // and "1,234.56" gives 1234.56.
            try {
                double returnValue = 0;
                // Null passes this test because it differs from both markers. The IsNullOrEmpty
                // checks below then leave it at 0.
                if(strValue != "*" && strValue != "——") {
                    if(!string.IsNullOrEmpty(strValue) && strValue.IndexOf("%") != -1) {
                        // The percent sign may appear anywhere in the text, since IndexOf finds it
                        // at any position. double.Parse uses the current culture, so text that is
                        // not a number in that culture throws FormatException.
                        returnValue = double.Parse(strValue.Replace(",", "").Replace("%", "")) / 100;
                    } else if(!string.IsNullOrEmpty(strValue)) {
                        returnValue = double.Parse(strValue.Replace(",", ""));
                    }
                }
                return returnValue;
            } catch(Exception) {
                // Parse failures are rethrown unchanged, so the calling validator propagates them
                // rather than treating the value as 0.
                throw;
            }
        }
    }
}
