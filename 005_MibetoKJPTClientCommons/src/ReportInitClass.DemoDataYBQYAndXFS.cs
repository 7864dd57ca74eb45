/*
 * Carries earlier-period report data into the current electronic report grids, checks whether an
 * old layout needs a warning or a caption fix, and shows or hides template sections from the
 * filer's choices. WriteDemoDatabaseYBQY and WriteDemoDatabaseXFS copy values from a payload into
 * grids cell by cell. SBGZIsLoadingEmptyReportInspect and ReportSetTableColVisibility look at
 * grids that are already filled and change their captions or visibility. ReportWriteDataBase
 * routes a form code to a loader. Each method that reads dicReports first flattens its nested
 * groups into a map from template name to grid, then fetches grids by display name. The methods
 * share no fields, and their state comes from the grids passed in and, for visibility, from App's
 * selected enterprise and status cache.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;

#endregion

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    ///     电子报表系统，生成初始化数据及其他报表功能
    /// </summary>
    public static partial class ReportInitClass
    {
        #region 私有方法

        /// <summary>
        ///     写入演示数据
        /// </summary>
        /// <param name="dicReports"></param>
        /// <param name="PZZLDM"></param>
        /// <param name="DataBase"></param>
        private static void WriteDemoDatabaseYBQY(Dictionary<string, Dictionary<dynamic, dynamic>> dicReports,
            string PZZLDM, dynamic DataBase)
        {
            // Only a dictionary of row arrays keyed by sheet code is accepted; any other payload
            // returns without filling or warning.
            try
            {
                // The payload is dynamic, so the as-cast gives null for any other type, including
                // a dictionary whose values are not lists of object arrays.
                var TaxDataList = DataBase as Dictionary<string, List<object[]>>;
                if (TaxDataList == null)
                {
                    return;
                }
                //判断申报数据
                var totalTaxDataList = TaxDataList["zcfzb"];
                // Stays true only when every column-2 value of the balance sheet is null, blank,
                // "0" or "0.00". Any other text, even "0.0", counts as real data.
                var iscaqd = true;
                // The zcfzb lookup just above throws KeyNotFoundException when the payload lacks
                // that sheet, so a payload holding only other sheets fails before anything is
                // filled.
                foreach (var item in totalTaxDataList)
                {
                    if (item[2] != null && !string.IsNullOrWhiteSpace(item[2].ToString()))
                    {
                        if (!item[2].ToString().Equals("0.00") && !item[2].ToString().Equals("0"))
                        {
                            // The first real value settles the question, so the scan stops here
                            // instead of reading the remaining rows.
                            iscaqd = false;
                            break;
                        }
                    }
                }
                // The warning does not stop the method. The sheets below are still filled, so the
                // filer sees whatever could be carried over.
                if (iscaqd)
                {
                    // An empty zcfzb row list also leaves iscaqd true, so this warning appears
                    // when there are no balance-sheet rows at all.
                    Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine + "由于一般企业财务报表表格已发生改变，前期数据无法正确填充报表，请您手动填写后进行申报。");
                }
                // Maps each template's ITEMNANE to its grid. When two templates share a name, the
                // first one seen wins and later ones are skipped. A key that is not an
                // SB_BBMBEntity gives a null k1 and throws.
                var dic = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();
                // The outer keys of dicReports play no part; the inner template-to-grid pairs from
                // every group are merged into one map.
                foreach (var item in dicReports)
                {
                    foreach (var k in item.Value)
                    {
                        var k1 = k.Key as SB_BBMBEntity;
                        if (!dic.ContainsKey(k1.ITEMNANE))
                        {
                            // A value that is not a ReportDataGrid of SB_MBBEntity is stored as
                            // null here, and the first SetCellValue on it later throws
                            // NullReferenceException.
                            var v1 = k.Value as ReportDataGrid<SB_MBBEntity>;
                            dic.Add(k1.ITEMNANE, v1);
                        }
                    }
                }
                // Each sheet code is routed to the grid with the matching display name. A code
                // with no case is ignored. A matching code whose grid name is missing from dic
                // throws KeyNotFoundException.
                foreach (var Taxdata in TaxDataList)
                {
                    // Sheet codes are matched exactly and case-sensitively, so a key such as
                    // "ZCFZB" falls through the switch with no effect.
                    switch (Taxdata.Key)
                    {
                        case "zcfzb":
                            // The grid is fetched before any rows are read, so a missing 资产负债表
                            // grid throws even when this sheet's row list is empty. The other
                            // three cases behave the same way.
                            ReportDataGrid<SB_MBBEntity> zcfzb = dic["资产负债表"];
                            // Rows whose item[0] does not parse as an integer are skipped. item[2]
                            // must be non-null, because ToString is called on it directly.
                            foreach (var item in Taxdata.Value)
                            {
                                // Old rows 1 to 33 go into column 4 and rows 34 to 71 go into
                                // column 8. Rows above 71 are dropped.
                                int H = 0;
                                // item[0] must also be non-null, because ToString runs before
                                // parsing. Zero or a negative number still parses and lands in the
                                // first branch, giving target row "0" or "-1".
                                if (int.TryParse(item[0].ToString(), out H))
                                {
                                    // Rows 1 and 2 keep their numbers.
                                    if (H <= 2)
                                    {
                                        // Every call passes the value, the target column and the
                                        // target row as strings, in that order.
                                        zcfzb.SetCellValue(item[2].ToString(), "4", H.ToString(), true, true);
                                    }
                                    else if (H <= 9)
                                    {
                                        // Rows 3 to 9 shift down by one, so 3 becomes 4 and 9
                                        // becomes 10, which leaves target row 3 free for old row
                                        // 32.
                                        zcfzb.SetCellValue(item[2].ToString(), "4", (H + 1).ToString(), true, true);
                                    }
                                    else if (H <= 12)
                                    {
                                        // Rows 10 to 12 shift down by two, so 10 becomes 12 and 12
                                        // becomes 14, which leaves target row 11 free for old row
                                        // 33.
                                        zcfzb.SetCellValue(item[2].ToString(), "4", (H + 2).ToString(), true, true);
                                    }
                                    else if (H <= 31)
                                    {
                                        // Rows 13 to 31 shift down by three, so 13 becomes 16 and
                                        // 31 becomes 34. No old row lands on target row 15 of
                                        // column 4.
                                        zcfzb.SetCellValue(item[2].ToString(), "4", (H + 3).ToString(), true, true);
                                    }
                                    else if (H == 32)
                                    {
                                        // Old row 32 moves up into the gap left at target row 3.
                                        zcfzb.SetCellValue(item[2].ToString(), "4", "3", true, true);
                                    }
                                    else if (H == 33)
                                    {
                                        // Old row 33 moves up into the gap left at target row 11.
                                        zcfzb.SetCellValue(item[2].ToString(), "4", "11", true, true);
                                    }
                                    else if (H <= 35)
                                    {
                                        // Rows 34 and 35 begin column 8: 34 goes to 1 and 35 goes
                                        // to 2.
                                        zcfzb.SetCellValue(item[2].ToString(), "8", (H - 34 + 1).ToString(), true, true);
                                    }
                                    else if (H <= 43)
                                    {
                                        // Rows 36 to 43 go to 4 through 11, for example 36 to 4
                                        // and 43 to 11. Target row 3 of column 8 is filled later
                                        // by old row 65.
                                        zcfzb.SetCellValue(item[2].ToString(), "8", (H - 36 + 4).ToString(), true, true);
                                    }
                                    else if (H <= 46)
                                    {
                                        // Rows 44 to 46 go to 13 through 15. Target 12 comes from
                                        // old row 66, and target 16 receives nothing.
                                        zcfzb.SetCellValue(item[2].ToString(), "8", (H - 44 + 13).ToString(), true, true);
                                    }
                                    else if (H <= 48)
                                    {
                                        // Rows 47 and 48 go to 17 and 18. Targets 19 and 20 come
                                        // from old rows 67 and 68.
                                        zcfzb.SetCellValue(item[2].ToString(), "8", (H - 47 + 17).ToString(), true, true);
                                    }
                                    else if (H <= 51)
                                    {
                                        // Rows 49 to 51 go to 21 through 23.
                                        zcfzb.SetCellValue(item[2].ToString(), "8", (H - 49 + 21).ToString(), true, true);
                                    }
                                    else if (H <= 55)
                                    {
                                        // Rows 52 to 55 go to 25 through 28. Target 24 is taken by
                                        // old row 63.
                                        zcfzb.SetCellValue(item[2].ToString(), "8", (H - 52 + 25).ToString(), true, true);
                                    }
                                    else if (H == 56)
                                    {
                                        // Old row 56 jumps to target 30, and no old row lands on
                                        // target 29.
                                        zcfzb.SetCellValue(item[2].ToString(), "8", "30", true, true);
                                    }
                                    else if (H <= 58)
                                    {
                                        // Rows 57 and 58 go to 34 and 35. Targets 31 to 33 come
                                        // from old rows 69 to 71.
                                        zcfzb.SetCellValue(item[2].ToString(), "8", (H - 57 + 34).ToString(), true, true);
                                    }
                                    else if (H <= 62)
                                    {
                                        // Rows 59 to 62 go to 37 through 40, which leaves 36 for
                                        // old row 64.
                                        zcfzb.SetCellValue(item[2].ToString(), "8", (H - 59 + 37).ToString(), true, true);
                                    }
                                    else if (H == 63)
                                    {
                                        // From here each old row from 63 to 71 has its own fixed
                                        // target, and together they fill the gaps left by the
                                        // ranges above.
                                        zcfzb.SetCellValue(item[2].ToString(), "8", "24", true, true);
                                    }
                                    else if (H == 64)
                                    {
                                        zcfzb.SetCellValue(item[2].ToString(), "8", "36", true, true);
                                    }
                                    else if (H == 65)
                                    {
                                        zcfzb.SetCellValue(item[2].ToString(), "8", "3", true, true);
                                    }
                                    else if (H == 66)
                                    {
                                        zcfzb.SetCellValue(item[2].ToString(), "8", "12", true, true);
                                    }
                                    else if (H == 67)
                                    {
                                        zcfzb.SetCellValue(item[2].ToString(), "8", "19", true, true);
                                    }
                                    else if (H == 68)
                                    {
                                        zcfzb.SetCellValue(item[2].ToString(), "8", "20", true, true);
                                    }
                                    else if (H == 69)
                                    {
                                        zcfzb.SetCellValue(item[2].ToString(), "8", "31", true, true);
                                    }
                                    else if (H == 70)
                                    {
                                        zcfzb.SetCellValue(item[2].ToString(), "8", "32", true, true);
                                    }
                                    else if (H == 71)
                                    {
                                        zcfzb.SetCellValue(item[2].ToString(), "8", "33", true, true);
                                    }
                                }
                            }
                            break;
                        case "lrb":
                            // Profit rows go into column 3 of the grid named 利润表.
                            ReportDataGrid<SB_MBBEntity> lrb = dic["利润表"];
                            foreach (var item in Taxdata.Value)
                            {
                                int H = 0;
                                // Non-numeric row keys are skipped. Only column 2 is carried into
                                // column 3.
                                if (int.TryParse(item[0].ToString(), out H))
                                {
                                    // Rows up to 14 move up one: 14 goes to 13, and row 1 goes to
                                    // 0.
                                    if (H <= 14)
                                    {
                                        lrb.SetCellValue(item[2].ToString(), "3", (H - 1).ToString(), true, true);
                                    }
                                    else if (H == 16)
                                    {
                                        // Between 15 and 17 only row 16 is carried, moving up two
                                        // to target 14. Old rows 15 and 17 match no branch and are
                                        // dropped.
                                        lrb.SetCellValue(item[2].ToString(), "3", (H - 2).ToString(), true, true);
                                    }
                                    else if ((H > 17) && (H <= 36))
                                    {
                                        // Rows 18 to 36 move up three, so 18 becomes 15 and 36
                                        // becomes 33. Rows above 36 are dropped.
                                        lrb.SetCellValue(item[2].ToString(), "3", (H - 3).ToString(), true, true);
                                    }
                                }
                            }
                            break;
                        case "xjllb":
                            // Cash-flow rows go into column 3 of the grid named 现金流量表, using the
                            // same parse rule as the sheets above.
                            ReportDataGrid<SB_MBBEntity> xjllb = dic["现金流量表"];
                            foreach (var item in Taxdata.Value)
                            {
                                int H = 0;
                                if (int.TryParse(item[0].ToString(), out H))
                                {
                                    //经营
                                    if (H <= 10)
                                    {
                                        // Rows up to 10 keep their numbers, so old row 7 is
                                        // written to target row 7.
                                        xjllb.SetCellValue(item[2].ToString(), "3", H.ToString(), true, true);
                                    }
                                    else if (H <= 22 && H > 10)
                                    {
                                        // Rows 11 to 22 shift down by one, so 11 becomes 12 and 22
                                        // becomes 23, and target row 11 receives nothing.
                                        xjllb.SetCellValue(item[2].ToString(), "3", (H + 1).ToString(), true, true);
                                    }
                                    else if (H <= 35)
                                    {
                                        // Rows 23 to 35 shift down by two, so 23 becomes 25 and 35
                                        // becomes 37, and target 24 receives nothing. Rows above
                                        // 35 are dropped.
                                        xjllb.SetCellValue(item[2].ToString(), "3", (H + 2).ToString(), true, true);
                                    }
                                }
                            }
                            break;
                        case "syzqybdb":
                            // Equity-change rows go into the grid named 所有者权益变动表, with the same
                            // value index pattern in every branch below.
                            ReportDataGrid<SB_MBBEntity> syzqybdb = dic["所有者权益变动表"];
                            foreach (var item in Taxdata.Value)
                            {
                                int H = 0;
                                // Each row carries ten values, item[2] to item[11], into columns
                                // 12 to 21. All ten must be non-null.
                                if (int.TryParse(item[0].ToString(), out H))
                                {
                                    // Rows 1 to 3 move up one: 3 goes to 2.
                                    if (H <= 3)
                                    {
                                        syzqybdb.SetCellValue(item[2].ToString(), "12", (H - 1).ToString(), true, true);
                                        syzqybdb.SetCellValue(item[3].ToString(), "13", (H - 1).ToString(), true, true);
                                        syzqybdb.SetCellValue(item[4].ToString(), "14", (H - 1).ToString(), true, true);
                                        syzqybdb.SetCellValue(item[5].ToString(), "15", (H - 1).ToString(), true, true);
                                        syzqybdb.SetCellValue(item[6].ToString(), "16", (H - 1).ToString(), true, true);
                                        syzqybdb.SetCellValue(item[7].ToString(), "17", (H - 1).ToString(), true, true);
                                        syzqybdb.SetCellValue(item[8].ToString(), "18", (H - 1).ToString(), true, true);
                                        syzqybdb.SetCellValue(item[9].ToString(), "19", (H - 1).ToString(), true, true);
                                        syzqybdb.SetCellValue(item[10].ToString(), "20", (H - 1).ToString(), true, true);
                                        syzqybdb.SetCellValue(item[11].ToString(), "21", (H - 1).ToString(), true, true);
                                    }
                                    else if (H <= 6)
                                    {
                                        // Rows 4 to 6 keep their numbers. Together with the branch
                                        // above, this leaves target row 3 free for old row 27.
                                        syzqybdb.SetCellValue(item[2].ToString(), "12", (H).ToString(), true, true);
                                        syzqybdb.SetCellValue(item[3].ToString(), "13", (H).ToString(), true, true);
                                        syzqybdb.SetCellValue(item[4].ToString(), "14", (H).ToString(), true, true);
                                        syzqybdb.SetCellValue(item[5].ToString(), "15", (H).ToString(), true, true);
                                        syzqybdb.SetCellValue(item[6].ToString(), "16", (H).ToString(), true, true);
                                        syzqybdb.SetCellValue(item[7].ToString(), "17", (H).ToString(), true, true);
                                        syzqybdb.SetCellValue(item[8].ToString(), "18", (H).ToString(), true, true);
                                        syzqybdb.SetCellValue(item[9].ToString(), "19", (H).ToString(), true, true);
                                        syzqybdb.SetCellValue(item[10].ToString(), "20", (H).ToString(), true, true);
                                        syzqybdb.SetCellValue(item[11].ToString(), "21", (H).ToString(), true, true);
                                    }
                                    else if ((H > 12) && (H <= 14))
                                    {
                                        // Rows 13 and 14 go to 7 and 8. Old rows 7 to 12 match no
                                        // branch and are dropped.
                                        syzqybdb.SetCellValue(item[2].ToString(), "12", (H - 13 + 7).ToString(), true, true);
                                        syzqybdb.SetCellValue(item[3].ToString(), "13", (H - 13 + 7).ToString(), true, true);
                                        syzqybdb.SetCellValue(item[4].ToString(), "14", (H - 13 + 7).ToString(), true, true);
                                        syzqybdb.SetCellValue(item[5].ToString(), "15", (H - 13 + 7).ToString(), true, true);
                                        syzqybdb.SetCellValue(item[6].ToString(), "16", (H - 13 + 7).ToString(), true, true);
                                        syzqybdb.SetCellValue(item[7].ToString(), "17", (H - 13 + 7).ToString(), true, true);
                                        syzqybdb.SetCellValue(item[8].ToString(), "18", (H - 13 + 7).ToString(), true, true);
                                        syzqybdb.SetCellValue(item[9].ToString(), "19", (H - 13 + 7).ToString(), true, true);
                                        syzqybdb.SetCellValue(item[10].ToString(), "20", (H - 13 + 7).ToString(), true, true);
                                        syzqybdb.SetCellValue(item[11].ToString(), "21", (H - 13 + 7).ToString(), true, true);
                                    }
                                    else if ((H > 14) && (H <= 26))
                                    {
                                        // Rows 15 to 26 go to 10 through 21, for example 15 to 10
                                        // and 26 to 21.
                                        syzqybdb.SetCellValue(item[2].ToString(), "12", (H - 15 + 10).ToString(), true, true);
                                        syzqybdb.SetCellValue(item[3].ToString(), "13", (H - 15 + 10).ToString(), true, true);
                                        syzqybdb.SetCellValue(item[4].ToString(), "14", (H - 15 + 10).ToString(), true, true);
                                        syzqybdb.SetCellValue(item[5].ToString(), "15", (H - 15 + 10).ToString(), true, true);
                                        syzqybdb.SetCellValue(item[6].ToString(), "16", (H - 15 + 10).ToString(), true, true);
                                        syzqybdb.SetCellValue(item[7].ToString(), "17", (H - 15 + 10).ToString(), true, true);
                                        syzqybdb.SetCellValue(item[8].ToString(), "18", (H - 15 + 10).ToString(), true, true);
                                        syzqybdb.SetCellValue(item[9].ToString(), "19", (H - 15 + 10).ToString(), true, true);
                                        syzqybdb.SetCellValue(item[10].ToString(), "20", (H - 15 + 10).ToString(), true, true);
                                        syzqybdb.SetCellValue(item[11].ToString(), "21", (H - 15 + 10).ToString(), true, true);
                                    }
                                    else if (H == 27)
                                    {
                                        // Old row 27 fills the free target row 3.
                                        syzqybdb.SetCellValue(item[2].ToString(), "12", "3", true, true);
                                        syzqybdb.SetCellValue(item[3].ToString(), "13", "3", true, true);
                                        syzqybdb.SetCellValue(item[4].ToString(), "14", "3", true, true);
                                        syzqybdb.SetCellValue(item[5].ToString(), "15", "3", true, true);
                                        syzqybdb.SetCellValue(item[6].ToString(), "16", "3", true, true);
                                        syzqybdb.SetCellValue(item[7].ToString(), "17", "3", true, true);
                                        syzqybdb.SetCellValue(item[8].ToString(), "18", "3", true, true);
                                        syzqybdb.SetCellValue(item[9].ToString(), "19", "3", true, true);
                                        syzqybdb.SetCellValue(item[10].ToString(), "20", "3", true, true);
                                        syzqybdb.SetCellValue(item[11].ToString(), "21", "3", true, true);
                                    }
                                    else if (H == 28)
                                    {
                                        // Old row 28 fills target row 9, between the 13–14 block
                                        // and the 15–26 block. Rows above 28 are dropped.
                                        syzqybdb.SetCellValue(item[2].ToString(), "12", "9", true, true);
                                        syzqybdb.SetCellValue(item[3].ToString(), "13", "9", true, true);
                                        syzqybdb.SetCellValue(item[4].ToString(), "14", "9", true, true);
                                        syzqybdb.SetCellValue(item[5].ToString(), "15", "9", true, true);
                                        syzqybdb.SetCellValue(item[6].ToString(), "16", "9", true, true);
                                        syzqybdb.SetCellValue(item[7].ToString(), "17", "9", true, true);
                                        syzqybdb.SetCellValue(item[8].ToString(), "18", "9", true, true);
                                        syzqybdb.SetCellValue(item[9].ToString(), "19", "9", true, true);
                                        syzqybdb.SetCellValue(item[10].ToString(), "20", "9", true, true);
                                        syzqybdb.SetCellValue(item[11].ToString(), "21", "9", true, true);
                                    }
                                }
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing grid name or a null cell, reaches the caller
                // after any cells already set keep their new values.
                throw;
            }
        }

        #endregion

        #region 公共方法

        /// <summary>
        ///     判断是否需要弹出提示，对于旧报表不弹出提示
        /// </summary>
        /// <param name="pzzldm"></param>
        /// <param name="sbrq"></param>
        /// <param name="dic"></param>
        /// <returns></returns>
        public static bool SBGZIsLoadingEmptyReportInspect( string pzzldm, string sbrq,
            Dictionary<string, Dictionary<dynamic, dynamic>> dic )
        {
            // Each key must be a TableControlEntity with at least one ListSB_BBMB entry. Grids are
            // looked up by that first entry's ITEMNANE, and the first grid with a given name wins.
            ReportDataGrid<SB_MBBEntity> eq_gd = null;

            var newdic = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();
            // The map is built for every pzzldm, so a malformed key throws even for codes the
            // switch below ignores.
            foreach ( var item in dic )
            {
                foreach ( var k in item.Value )
                {
                    // A key of another type gives null k1, and reading ListSB_BBMB then throws
                    // NullReferenceException. An empty ListSB_BBMB throws on the [0] index.
                    var k1 = k.Key as TableControlEntity;
                    if ( !newdic.ContainsKey( k1.ListSB_BBMB[0].ITEMNANE ) )
                    {
                        var v1 = k.Value as ReportDataGrid<SB_MBBEntity>;
                        newdic.Add( k1.ListSB_BBMB[0].ITEMNANE, v1 );
                    }
                }
            }
            // Returns true only after the warning is shown. Returning true means the earlier data
            // cannot be shown in the current layout. Every other path returns false.
            switch ( pzzldm )
            {
                //一般企业财务
                case "ZL1001001":
                case "NZL1001001":
                    {
                        //201806进行报表调整，对于1806以前申报的，不提示
                        if ( Convert.ToDateTime( sbrq ) < Convert.ToDateTime( "2018-6-1" ) )
                        {
                            // sbrq must parse as a date in the current culture, or
                            // Convert.ToDateTime throws. For example, "2018-05-31" is earlier than
                            // the cutoff, so it shows this warning and returns true. "2018-06-01"
                            // is not earlier, so it falls through and the method returns false.
                            Common.ShowMesssgeBoxMibeto( "尊敬的纳税人：" + Environment.NewLine +
                                "由于一般企业财务报表表格已发生改变，以前申报的数据无法在新报表里进行展示，请手动填写后进行更正。" );
                            return true;
                        }
                    }
                    // For dates on or after the cutoff, the grids are left untouched.
                    break;
                //小企业财务
                case "NZL1001022":
                case "ZL1001022":
                    // This only relabels the grid caption; cell values are untouched. It runs only
                    // when the caption differs, so running it twice changes nothing. Row 13 must
                    // exist.
                    if ( newdic.ContainsKey( "利润及利润分配表" ) )
                    {
                        // The stored value may be null when the original was not a ReportDataGrid,
                        // which is why the null test follows.
                        eq_gd = newdic["利润及利润分配表"];
                        if ( eq_gd == null || eq_gd.DataSource[13].L1 == "四、税金及附加" )
                        {
                            break;
                        }
                        // DataSource is indexed by position, so row 13 is the fourteenth entry of
                        // the grid.
                        eq_gd.DataSource[13].L1 = "四、税金及附加";
                    }
                    break;
                case "ZL1001019":
                case "NZL1001019":
                    // Same relabel as above, here at row 12 of this form's profit sheet.
                    if ( newdic.ContainsKey( "利润表" ) )
                    {
                        eq_gd = newdic["利润表"];
                        if ( eq_gd == null || eq_gd.DataSource[12].L1 == "税金及附加" )
                        {
                            break;
                        }
                        eq_gd.DataSource[12].L1 = "税金及附加";
                    }
                    break;
                case "ZL1001018":
                case "NZL1001018":
                    // Same relabel as above, at row 13.
                    if ( newdic.ContainsKey( "利润表" ) )
                    {
                        eq_gd = newdic["利润表"];
                        if ( eq_gd == null || eq_gd.DataSource[13].L1 == "税金及附加" )
                        {
                            break;
                        }
                        eq_gd.DataSource[13].L1 = "税金及附加";
                    }
                    break;
                case "NZL1001021":
                case "ZL1001021":
                    // Same relabel as above, on the grid named 利润分配表 at row 13.
                    if ( newdic.ContainsKey( "利润分配表" ) )
                    {
                        eq_gd = newdic["利润分配表"];
                        if ( eq_gd == null || eq_gd.DataSource[13].L1 == "税金及附加" )
                        {
                            break;
                        }
                        eq_gd.DataSource[13].L1 = "税金及附加";
                    }
                    break;
                case "ZL1001020":
                case "NZL1001020":
                    bool IsReset = false;
                    // Only checked when a balance sheet grid exists. The profit sheet must then
                    // also be present, or the indexer throws. The expected layout has exactly 33
                    // and 34 rows, and any other count is treated as an old layout.
                    if ( newdic.ContainsKey( "资产负债表" ) )
                    {
                        var eq_gdold = newdic["资产负债表"];
                        var eq_gdold2 = newdic["利润表"];
                        // If either grid is null, the row counts are not compared and no warning
                        // is shown.
                        if ( eq_gdold != null && eq_gdold2 != null )
                        {
                            // For example, 33 balance rows with 35 profit rows sets IsReset. Only
                            // 33 and 34 exactly count as the current layout.
                            if ( eq_gdold.DataSource.Count != 33 || eq_gdold2.DataSource.Count != 34 )
                            {
                                IsReset = true;
                            }
                        }
                    }
                    if ( IsReset )
                    {
                        Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine +
                            "由于当前财务报表表格已发生改变，以前申报的数据无法在新报表里进行展示，请手动填写后进行更正。");
                        // The caption grids are not touched on this path; only the warning is
                        // shown.
                        return true;
                    }
                    break;
                default:
                    break;
            }
            return false;
        }

        /// <summary>
        ///     加载数据库数据文件
        /// </summary>
        /// <param name="PZZLDM"></param>
        public static void ReportWriteDataBase( string PZZLDM,
            dynamic ReportDataBase,
            Dictionary<string, Dictionary<dynamic, dynamic>> dicReports,
            string _TBZT, List<string> Listadd,
            YearSaveStatusEnum YearSaveStatus = YearSaveStatusEnum.None, string _TBZTZNSB = "0",bool isZNSB = false )
        {
            // Only "Demo" and one form code load anything. Every other code does nothing.
            switch ( PZZLDM )
            {
                #region demo数据库

                //示范演示
                case "Demo":
                    // DemoDatabase takes none of this method's arguments, so for "Demo" the
                    // payload and dicReports play no part here.
                    DemoDatabase();
                    break;

                #endregion

                case "BDA0610994":
                    // All arguments, including the optional status flags, are passed on unchanged
                    // to WriteDemoDatabase.
                    WriteDemoDatabase( dicReports, PZZLDM, ReportDataBase, _TBZT, Listadd, YearSaveStatus,_TBZTZNSB,isZNSB );
                    break;
            }
        }

        /// <summary>
        ///     加载数据库数据文件
        /// </summary>
        /// <param name="PZZLDM"></param>
        private static void WriteDemoDatabaseXFS( Dictionary<string, Dictionary<dynamic, dynamic>> dicReports,
            string PZZLDM,
            dynamic ReportDataBase )
        {
            try
            {
                // The map is built the same way as in WriteDemoDatabaseYBQY, so a key that is not
                // an SB_BBMBEntity throws here.
                var dic = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();
                foreach ( var item in dicReports )
                {
                    foreach ( var k in item.Value )
                    {
                        // First grid per ITEMNANE wins. The consumption-tax grid must be present,
                        // or the lookup throws.
                        var k1 = k.Key as SB_BBMBEntity;
                        if ( !dic.ContainsKey( k1.ITEMNANE ) )
                        {
                            var v1 = k.Value as ReportDataGrid<SB_MBBEntity>;
                            dic.Add( k1.ITEMNANE, v1 );
                        }
                    }
                }
                ReportDataGrid<SB_MBBEntity> xfs_gd = dic["消费税纳税申报表"];

                // demo is null when the payload is another type. Only the BDA0610738 branch reads
                // it, where a null demo throws on the first property read.
                var demo = ReportDataBase as ConsumptionTaxBaseDataEntity;
                // Only this form code fills opening balances. They go into column 4, rows 9, 12,
                // 15 and 16. Other codes fill nothing.
                switch ( PZZLDM )
                {
                    case "BDA0610738":
                        // The entity's values are passed as they are, with false as the fourth
                        // argument, while the balance-sheet fills pass true.
                        xfs_gd.SetCellValue( demo.QCLDSE, "4", "9", false, true );
                        xfs_gd.SetCellValue( demo.QCWJSE, "4", "12", false, true );
                        xfs_gd.SetCellValue( demo.BQJNQQYNSE, "4", "15", false, true );
                        xfs_gd.SetCellValue( demo.YJS, "4", "16", false, true );
                        break;
                }
            }
            catch ( Exception ex )
            {
                // Any failure, including a missing consumption-tax grid, is passed back to the
                // caller.
                throw ex;
            }
        }

        /// <summary>
        /// 表格显示判断
        /// </summary>
        /// <param name="_PZZLDM"></param>
        /// <param name="ReportDataBase"></param>
        /// <param name="dicReports"></param>
        /// <param name="isZNSB"></param>
        /// <param name="ISznsbReset"></param>
        /// <param name="issaveznsb"></param>
        public static void ReportSetTableColVisibility( string _PZZLDM, dynamic ReportDataBase,
            Dictionary<string, Dictionary<dynamic, dynamic>> dicReports, bool isZNSB = false, bool ISznsbReset = false, bool issaveznsb = false )
        {
            try
            {
                // Name-to-grid map built the same way as in the fill methods: the first grid per
                // ITEMNANE wins.
                var dic = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();
                foreach ( var item in dicReports )
                {
                    foreach ( var k in item.Value )
                    {
                        var k1 = k.Key as SB_BBMBEntity;
                        if ( !dic.ContainsKey( k1.ITEMNANE ) )
                        {
                            var v1 = k.Value as ReportDataGrid<SB_MBBEntity>;
                            dic.Add( k1.ITEMNANE, v1 );
                        }
                    }
                }
                // Sections are identified by template ids. The order of calls matters here,
                // because a later Visible call overrides an earlier Collapsed one for the same id.
                switch ( _PZZLDM )
                {
                    //表表格显示判断
                    case "BDA0611033":
                        {
                            // A payload of another type skips the whole grid-driven block. The
                            // last check in this case still runs either way.
                            var yyjd = ReportDataBase as CorporateIncomeTaxABaseData2018Entity;
                            // A null yyjd skips straight to the enterprise-flag check at the end
                            // of this case.
                            if ( yyjd != null )
                            {
                                // The indexer throws when the template name A200000 is absent. A
                                // null grid stored under that name skips the block instead.
                                var dsNJTZMXB_A_2018 = dic["A200000"];
                                if ( dsNJTZMXB_A_2018 != null )
                                {
                                    // Row 0 L2 and row 1 L4 hold the filer's choices as the
                                    // strings "True"/"False", so they are compared as text.
                                    if ( dsNJTZMXB_A_2018.DataSource[0].L2 != "True"
                                        || dsNJTZMXB_A_2018.DataSource[1].L4 == "True" )
                                    {
                                        // For example, row 0 L2 "False", or a null L2, hides this
                                        // section, whatever row 1 L4 holds.
                                        SetTableItemVisibility( "S9999cdfd7ad41968db7225ca47a93a7",
                                            Visibility.Collapsed, dicReports );
                                    }
                                    bool IScontainszero = false;
                                    // This lookup throws when A201020 is absent, even when the
                                    // asset list is null and the scan below is skipped.
                                    var dsGDZL999 = dic["A201020"];

                                    // Scans the rows between the first and last of A201020. Any
                                    // nonzero amount in L33 to L38 marks the asset schedule as
                                    // having data. Only the exact text "0.00" counts as zero.
                                    if ( yyjd.listQYSDSA_2015_GDZC != null )
                                    {
                                        // A grid with fewer than three rows leaves the loop body
                                        // unrun. IScontainszero becomes true on the first row with
                                        // any value other than "0.00", and a null cell counts as
                                        // well.
                                        for ( int i = 1; i < dsGDZL999.DataSource.Count - 1; i++ )
                                        {
                                            if ( dsGDZL999.DataSource[i].L38 != "0.00"
                                                || dsGDZL999.DataSource[i].L37 != "0.00"
                                                || dsGDZL999.DataSource[i].L36 != "0.00"
                                                || dsGDZL999.DataSource[i].L35 != "0.00"
                                                || dsGDZL999.DataSource[i].L34 != "0.00"
                                                || dsGDZL999.DataSource[i].L33 != "0.00" )
                                            {
                                                IScontainszero = true;
                                                break;
                                            }
                                        }
                                    }
                                    // The section is collapsed when row 1 L4 is chosen. It is also
                                    // collapsed when row 0 L2 is not chosen and the schedule
                                    // either has no nonzero rows or there is no asset list at all.
                                    if ( dsNJTZMXB_A_2018.DataSource[1].L4 == "True"
                                        || ( dsNJTZMXB_A_2018.DataSource[0].L2 != "True" && IScontainszero == false )
                                        || ( dsNJTZMXB_A_2018.DataSource[0].L2 != "True"
                                            && ( yyjd.listQYSDSA_2015_GDZC == null
                                                || yyjd.listQYSDSA_2015_GDZC.Count == 0 ) ) )
                                    {
                                        // For example, L2 "False" with a nonzero row but an empty
                                        // asset list still collapses this section. L2 "True" with
                                        // L4 "False" keeps it.
                                        SetTableItemVisibility( "Sb255954d6e046f5ac696819700a6325",
                                            Visibility.Collapsed, dicReports );
                                    }
                                    // Period start and end come from the cached status of the
                                    // selected enterprise and this form. Both must parse as dates.
                                    DateTime ConvertedDate = Convert.ToDateTime( App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][_PZZLDM].SBSSQQ );
                                    // App.EnterpriseReportStatusList must hold entries for the
                                    // selected QYSH and this form code, or the indexer throws
                                    // before the month check.
                                    DateTime endDate = Convert.ToDateTime( App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][_PZZLDM].SBSSQZ );

                                    // Only the month parts are compared and the year is ignored. A
                                    // January-to-January period gives 0, and this re-shows the
                                    // section collapsed above.
                                    int MonthDifference = endDate.Month - ConvertedDate.Month;
                                    // For example, a January-to-March period gives 3 - 1 = 2 with
                                    // end month 3, so the section is shown. April-to-June also
                                    // gives 2, but its end month is 6, so the earlier setting
                                    // stands.
                                    switch ( MonthDifference )
                                    {
                                        case 0:
                                            if ( endDate.Month == 1)
                                            {
                                                SetTableItemVisibility("Sb255954d6e046f5ac696819700a6325", Visibility.Visible, dicReports);
                                            }
                                            break;
                                        case 2:
                                            if (endDate.Month == 3)
                                            {
                                                SetTableItemVisibility("Sb255954d6e046f5ac696819700a6325", Visibility.Visible, dicReports);
                                            }
                                            break;
                                    }
                                    //选择预缴方式为按实际利润额预缴(按照小企业方式)
                                    if ( dsNJTZMXB_A_2018.DataSource[0].L4 == "True"
                                        || dsNJTZMXB_A_2018.DataSource[1].L4 == "True" )
                                    {
                                        // Either flag set to "True" hides the section. Otherwise
                                        // its visibility is left as it was before this call.
                                        SetTableItemVisibility( "Sc3cabe2a44b4925886b3faebaa25238",
                                            Visibility.Collapsed, dicReports );
                                    }
                                    // Hidden by default and shown only when row 1 L3 is "True".
                                    // This keeps the section's visibility determined by the
                                    // current choice alone.
                                    SetTableItemVisibility( "S4f714d926444e00b3b8b026d5cd4c18",
                                        Visibility.Collapsed, dicReports );
                                    if ( dsNJTZMXB_A_2018.DataSource[1].L3 == "True" )
                                    {
                                        SetTableItemVisibility( "S4f714d926444e00b3b8b026d5cd4c18",
                                            Visibility.Visible, dicReports );
                                    }
                                }
                            }

                            // Driven by the enterprise flag, independent of the payload type.
                            if ( App.SelectedQYXX.QYBZZD_3 == "Y" )
                            {
                                // Only the exact text "Y" hides this section. App.SelectedQYXX
                                // must be set, or this read throws.
                                SetTableItemVisibility( "Sb47661815fa4d66809826fb30243c2f", Visibility.Collapsed,
                                    dicReports );
                            }
                        }
                        break;
                    case "BDA0610766":
                        // The F100_01 grid must be present, non-null and hold at least one row, or
                        // the L30 read throws.
                        var dsF100 = dic["F100_01"];
                        // The two section pairs are mutually exclusive. L30 equal to "2" keeps the
                        // second pair, and any other value keeps the first.
                        if ( dsF100.DataSource[0].L30 == "2" )
                        {
                            SetTableItemVisibility( "S64ce2d4dbe64603b82b846cf8d7cb99", Visibility.Collapsed,
                                dicReports );
                            SetTableItemVisibility( "Scf5372f51b24de1a43cac28208c56b5", Visibility.Collapsed,
                                dicReports );
                        }
                        else
                        {
                            // This covers every L30 other than "2", including null and "02".
                            SetTableItemVisibility( "Scb7d754eabc4ef286a2a8556018a98c", Visibility.Collapsed,
                                dicReports );
                            SetTableItemVisibility( "S2205b056ead41e495efc7294fac2dbb", Visibility.Collapsed,
                                dicReports );
                        }
                        break;
                    case "BDA0610611":
                        // The first section is shown alone only when isZNSB is set and neither the
                        // reset flag nor the save flag is. Otherwise it is hidden and the other
                        // six are shown.
                        if ( isZNSB && !ISznsbReset && !issaveznsb )
                        {
                            // For example, isZNSB true with both other flags false takes this
                            // branch. Setting ISznsbReset or issaveznsb switches to the else
                            // branch.
                            SetTableItemVisibility( "S1167c69fe4b45f29799dcaa4b9fe67b", Visibility.Visible,
                                dicReports );
                            SetTableItemVisibility( "Se5338cdb9ee480684a89c4c0bf16a9b", Visibility.Collapsed,
                                dicReports );
                            SetTableItemVisibility( "S7c3ecb7ee804d0ea4ed3c5e55cea232", Visibility.Collapsed,
                                dicReports );
                            SetTableItemVisibility( "S90d2851286b4bdd9743db8706c8bd86", Visibility.Collapsed,
                                dicReports );
                            SetTableItemVisibility( "S035050b3461425bb5f780ff61f51332", Visibility.Collapsed,
                                dicReports );
                            SetTableItemVisibility( "Secae0608dfd4dfea29935da557f9e10", Visibility.Collapsed,
                                dicReports );
                            SetTableItemVisibility( "Sba77dfc2860456ab819129787d43722", Visibility.Collapsed,
                                dicReports );
                        }
                        else
                        {
                            SetTableItemVisibility( "S1167c69fe4b45f29799dcaa4b9fe67b", Visibility.Collapsed,
                                dicReports );
                            SetTableItemVisibility( "Se5338cdb9ee480684a89c4c0bf16a9b", Visibility.Visible,
                                dicReports );
                            SetTableItemVisibility( "S7c3ecb7ee804d0ea4ed3c5e55cea232", Visibility.Visible,
                                dicReports );
                            SetTableItemVisibility( "S90d2851286b4bdd9743db8706c8bd86", Visibility.Visible,
                                dicReports );
                            SetTableItemVisibility( "S035050b3461425bb5f780ff61f51332", Visibility.Visible,
                                dicReports );
                            SetTableItemVisibility( "Secae0608dfd4dfea29935da557f9e10", Visibility.Visible,
                                dicReports );
                            SetTableItemVisibility( "Sba77dfc2860456ab819129787d43722", Visibility.Visible,
                                dicReports );
                        }

                        // The payload must be a SmallReportBaseDataEntity with returnData set, or
                        // this throws.
                        var yyjd1 = ReportDataBase as SmallReportBaseDataEntity;
                        // Any szlbDm other than "01", including null, leaves the seven sections as
                        // the branch above set them.
                        switch ( yyjd1.returnData.szlbDm )
                        {
                            // For category "01" this section is hidden even though the branch
                            // above made it visible. That is why this switch must run after the
                            // branch above.
                            case "01":
                                SetTableItemVisibility( "Se5338cdb9ee480684a89c4c0bf16a9b", Visibility.Collapsed,
                                    dicReports );
                                break;
                        }
                        break;
                }
            }
            catch ( Exception ex )
            {
                // Any failure, such as a missing template name or a null payload, is passed back
                // to the caller. Sections already collapsed before the failure stay that way.
                throw ex;
            }
        }

        #endregion
    }
}
