/*
 * Copies opening balances and period amounts from FinanceInitData.financialBaseData into the
 * report grids held in FinanceInitData.reportDictionary. The grids touched depend on whether
 * CZWDBH is empty and on the report type code cwbblb_dm. For each statement it fetches one
 * ReportDataGrid by a fixed key and walks its DataSource rows. A row's key field (Field, Field1,
 * Field2 or, for one grid, ID) looks up an entry in the matching dictionary, and one of that
 * entry's amounts is written to a numbered column of the same row through SetCellValue. Non-empty
 * SetCellValue results gather in formulaCellNames, which is de-duplicated before the same object
 * is returned.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Mibeto.KJPT.Client.JRQY
{
    /// <summary>
    /// 财会报表公用类
    /// </summary>
    public static partial class CommonFinanceHelper
    {
        /// <summary>
        /// 往报表填充基础数据
        /// </summary>
        /// <param name="FinanceInitData"></param>
        /// <returns></returns>
        public static FinanceInitData WriteReportBasicData(FinanceInitData FinanceInitData)
        {
            // Any exception is rethrown to the caller, so a missing grid, a non-numeric Field or
            // an index past the end of a DataSource stops the whole fill part-way, and the grids
            // already written keep their new values.
            try
            {
                // sCheckResult is shared by every block. Each test of it comes right after the
                // SetCellValue call that set it, within the same block, so a value left over from
                // an earlier grid is not what gets tested.
                string sCheckResult = null;
                // MaxRecord is the row index used in the while loops below. It is reset to 0
                // before each balance-sheet walk.
                int MaxRecord = 0;
                /*如果是非连97*/
                if (string.IsNullOrEmpty(FinanceInitData.CZWDBH))
                {
                    // This branch runs only when CZWDBH is null or empty. A report type code not
                    // listed below matches no case, so nothing is filled and the list is only
                    // de-duplicated at the end.
                    switch (FinanceInitData.cwbblb_dm)
                    {
                        /*小企业*/
                        case "ZL1001003"://资产负债表
                            // Small-enterprise grids check only for null, so an empty dictionary
                            // still walks every row and simply finds no keys.
                            if (FinanceInitData.financialBaseData.dZCFZB != null)
                            {
                                // The "as" cast returns null if the key holds a grid of another
                                // entity type, and a missing key throws KeyNotFoundException. In
                                // both cases the loop below fails, so each report type needs its
                                // grid registered under this exact name.
                                var reportgrid_ZCFZB = FinanceInitData.reportDictionary["SmallEnterprisesZCFZB"] as ReportDataGrid<SmallEnterprisesZCFZBEntity>;
                                MaxRecord = 0;
                                // The bound is read from DataSource.Count on every pass, and
                                // MaxRecord is passed as a string, so row 0 goes as "0" and row 12
                                // as "12". The position of a row in DataSource is therefore the
                                // grid row that receives the amount.
                                while (MaxRecord < reportgrid_ZCFZB.DataSource.Count)
                                {
                                    // The left side of a row is filled only when Field1 is
                                    // non-empty and is a key in dZCFZB. A blank Field1, or a key
                                    // the base data lacks, leaves column 4 of that row as it was.
                                    // Unlike the other balance sheets in this method, this one
                                    // takes NCYE whatever the period month is.
                                    if (!string.IsNullOrEmpty(reportgrid_ZCFZB.DataSource[MaxRecord].Field1) && FinanceInitData.financialBaseData.dZCFZB.ContainsKey(reportgrid_ZCFZB.DataSource[MaxRecord].Field1))
                                    {
                                        // SetCellValue takes (value, column, row) as strings. A
                                        // non-empty return value is a cell name, and it is
                                        // collected into formulaCellNames. The left-hand item
                                        // (Field1) fills column 4, and the right-hand item
                                        // (Field2) fills column 8 of the same row.
                                        sCheckResult = reportgrid_ZCFZB.SetCellValue(FinanceInitData.financialBaseData.dZCFZB[reportgrid_ZCFZB.DataSource[MaxRecord].Field1].NCYE, "4", MaxRecord.ToString(), false, false);
                                        // Only a non-empty return is treated as a cell name. A
                                        // null or empty return means nothing is recorded for this
                                        // write.
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            // Names are appended here without a check for repeats,
                                            // and the HashSet step before the return removes the
                                            // repeats. formulaCellNames must already hold a list
                                            // when the method is called, or this Add throws
                                            // NullReferenceException and the catch rethrows it.
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                    }
                                    // The right-hand test does not depend on the left-hand one. A
                                    // single row can fill column 4, column 8, both or neither,
                                    // depending on which of Field1 and Field2 name keys present in
                                    // dZCFZB.
                                    if (!string.IsNullOrEmpty(reportgrid_ZCFZB.DataSource[MaxRecord].Field2) && FinanceInitData.financialBaseData.dZCFZB.ContainsKey(reportgrid_ZCFZB.DataSource[MaxRecord].Field2))
                                    {
                                        // The right-hand item of the same row goes to column 8,
                                        // the counterpart of column 4 for Field1.
                                        sCheckResult = reportgrid_ZCFZB.SetCellValue(FinanceInitData.financialBaseData.dZCFZB[reportgrid_ZCFZB.DataSource[MaxRecord].Field2].NCYE, "8", MaxRecord.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                    }
                                    // MaxRecord goes up by exactly one per pass, whether or not
                                    // either side was written. Without this increment the while
                                    // loop would never end on a grid with at least one row.
                                    MaxRecord++;
                                }
                            }
                            // The small-enterprise profit statement is filled only when its own
                            // dictionary dLRB_YB_XQY is set. A null dictionary leaves this grid
                            // alone and skips its lookup in reportDictionary. The balance-sheet
                            // block above has already run on its own condition either way.
                            if (FinanceInitData.financialBaseData.dLRB_YB_XQY != null)
                            {
                                // Expected under the key "SmallEnterprisesLRB_YB" with
                                // SmallEnterprisesLRBYBEntity rows. The CZWDBH branch at the end
                                // of the method reads this same grid.
                                var reportgrid_LRB_YB = FinanceInitData.reportDictionary["SmallEnterprisesLRB_YB"] as ReportDataGrid<SmallEnterprisesLRBYBEntity>;
                                // Here the row index is the loop variable i rather than MaxRecord.
                                // It is passed as i.ToString(), so row i of DataSource and row i
                                // of the grid are taken to be the same row.
                                for (int i = 0; i < reportgrid_LRB_YB.DataSource.Count; i++)
                                {
                                    // Field serves as the dictionary key here and, in the BNLJJESQ
                                    // line below, as a number for a row index. Any row whose Field
                                    // matches a key must therefore also hold an integer string.
                                    if (!string.IsNullOrEmpty(reportgrid_LRB_YB.DataSource[i].Field) && FinanceInitData.financialBaseData.dLRB_YB_XQY.ContainsKey(reportgrid_LRB_YB.DataSource[i].Field))
                                    {
                                        // The current-year cumulative amount goes into column 3 of
                                        // the same row i.
                                        sCheckResult = reportgrid_LRB_YB.SetCellValue(FinanceInitData.financialBaseData.dLRB_YB_XQY[reportgrid_LRB_YB.DataSource[i].Field].BNLJJE, "3", i.ToString(), false, false);
                                        // The current-year total is also copied into BNLJJESQ of
                                        // the row at index Field - 1, which need not be row i. For
                                        // example, Field "5" writes DataSource[4]. Field must
                                        // parse as an integer (Convert.ToInt32 throws otherwise)
                                        // and must be no larger than DataSource.Count, or the
                                        // index is out of range.
                                        reportgrid_LRB_YB.DataSource[Convert.ToInt32(reportgrid_LRB_YB.DataSource[i].Field) - 1].BNLJJESQ = FinanceInitData.financialBaseData.dLRB_YB_XQY[reportgrid_LRB_YB.DataSource[i].Field].BNLJJE;
                                        // This tests the SetCellValue result for column 3. The
                                        // BNLJJESQ assignment before it leaves sCheckResult
                                        // unchanged, and because it sets the entity property
                                        // directly instead of calling SetCellValue, it adds no
                                        // name of its own.
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                    }
                                }
                            }
                            // The small-enterprise cash-flow statement needs a non-null
                            // dXJLLB_YB_XQY. Each row with a matching Field gets BNLJJE in column
                            // 3 of its own row, plus a BNLJJESQ copy on a shifted row chosen by
                            // the range of Field.
                            if (FinanceInitData.financialBaseData.dXJLLB_YB_XQY != null)
                            {
                                // Expected under "SmallEnterprisesXJLLB_YB" as
                                // ReportDataGrid<SmallEnterprisesXJLLBYBEntity>. The CZWDBH branch
                                // reads this grid too and relies on the same row layout.
                                var reportgrid_XJLLB_YB = FinanceInitData.reportDictionary["SmallEnterprisesXJLLB_YB"] as ReportDataGrid<SmallEnterprisesXJLLBYBEntity>;
                                for (int i = 0; i < reportgrid_XJLLB_YB.DataSource.Count; i++)
                                {
                                    // A matching row must hold an integer Field, because each of
                                    // the range tests below calls Convert.ToInt32 on it. A
                                    // non-numeric Field that is also a dictionary key throws
                                    // FormatException.
                                    if (!string.IsNullOrEmpty(reportgrid_XJLLB_YB.DataSource[i].Field) && FinanceInitData.financialBaseData.dXJLLB_YB_XQY.ContainsKey(reportgrid_XJLLB_YB.DataSource[i].Field))
                                    {
                                        sCheckResult = reportgrid_XJLLB_YB.SetCellValue(FinanceInitData.financialBaseData.dXJLLB_YB_XQY[reportgrid_XJLLB_YB.DataSource[i].Field].BNLJJE, "3", i.ToString(), false, false);
                                        // Field is mapped to a DataSource index with an offset
                                        // that grows past two boundaries. Fields 1 to 7 map to the
                                        // same index, fields 8 to 13 to Field + 1, and fields 14
                                        // and up to Field + 2. For example, "7" goes to 7, "8" to
                                        // 9, "13" to 14 and "14" to 16, so indexes 8 and 15 are
                                        // never targeted here. A Field of 0 or below also falls
                                        // into the first branch and writes DataSource[Field].
                                        if (Convert.ToInt32(reportgrid_XJLLB_YB.DataSource[i].Field) <= 7)
                                        {
                                            // First range, as a worked case: Field "5" passes the
                                            // <= 7 test and sets DataSource[5].BNLJJESQ. That is
                                            // one row further than the Field - 1 index the profit
                                            // statement uses for the same number, which would be
                                            // DataSource[4].
                                            reportgrid_XJLLB_YB.DataSource[Convert.ToInt32(reportgrid_XJLLB_YB.DataSource[i].Field)].BNLJJESQ = FinanceInitData.financialBaseData.dXJLLB_YB_XQY[reportgrid_XJLLB_YB.DataSource[i].Field].BNLJJE;
                                        }
                                        else if (Convert.ToInt32(reportgrid_XJLLB_YB.DataSource[i].Field) >= 8 && Convert.ToInt32(reportgrid_XJLLB_YB.DataSource[i].Field) <= 13)
                                        {
                                            // Second range, as a worked case: Field "10" sends its
                                            // BNLJJESQ to DataSource[11], and Field "13", the last
                                            // in this range, to DataSource[14].
                                            reportgrid_XJLLB_YB.DataSource[Convert.ToInt32(reportgrid_XJLLB_YB.DataSource[i].Field) + 1].BNLJJESQ = FinanceInitData.financialBaseData.dXJLLB_YB_XQY[reportgrid_XJLLB_YB.DataSource[i].Field].BNLJJE;
                                        }
                                        else if (Convert.ToInt32(reportgrid_XJLLB_YB.DataSource[i].Field) >= 14)
                                        {
                                            // Third range, as a worked case: Field "14" sends its
                                            // value to DataSource[16] and Field "20" to
                                            // DataSource[22]. The grid needs at least Field + 3
                                            // rows, or the indexer throws and the catch rethrows.
                                            reportgrid_XJLLB_YB.DataSource[Convert.ToInt32(reportgrid_XJLLB_YB.DataSource[i].Field) + 2].BNLJJESQ = FinanceInitData.financialBaseData.dXJLLB_YB_XQY[reportgrid_XJLLB_YB.DataSource[i].Field].BNLJJE;
                                        }
                                    }
                                }
                            }
                            // Ends the small-enterprise type. For ZL1001003 only the three
                            // small-enterprise grids above are touched.
                            break;
                        /*一般企业*/
                        case "ZL1001001":
                            // General-enterprise sections also skip empty dictionaries. The other
                            // enterprise types check only for null.
                            if (FinanceInitData.financialBaseData.dZCFZB != null && FinanceInitData.financialBaseData.dZCFZB.Count > 0)
                            {
                                // Because the guard above also needs Count > 0, an empty dZCFZB
                                // skips this lookup, and "GeneralCorporateZCFZB_NEW" need not
                                // exist in reportDictionary in that case.
                                var reportgrid_ZCFZB = FinanceInitData.reportDictionary["GeneralCorporateZCFZB_NEW"] as ReportDataGrid<GeneralCorporateZCFZBEntity>;
                                MaxRecord = 0;
                                // Same MaxRecord walk as the small-enterprise balance sheet. Here
                                // the amount taken for each side depends on the month of dtSSJSRQ.
                                while (MaxRecord < reportgrid_ZCFZB.DataSource.Count)
                                {
                                    // The left side comes first: the row's Field1 picks the dZCFZB
                                    // entry, and the month test chooses between its NMYE and NCYE.
                                    if (!string.IsNullOrEmpty(reportgrid_ZCFZB.DataSource[MaxRecord].Field1) && FinanceInitData.financialBaseData.dZCFZB.ContainsKey(reportgrid_ZCFZB.DataSource[MaxRecord].Field1))
                                    {
                                        //如果为一季度，年初余额取值取年末余额
                                        if (FinanceInitData.dtSSJSRQ.Month <= 3)
                                        {
                                            // Column 4 is the left opening-balance column, and
                                            // column 8 is the right one.
                                            sCheckResult = reportgrid_ZCFZB.SetCellValue(FinanceInitData.financialBaseData.dZCFZB[reportgrid_ZCFZB.DataSource[MaxRecord].Field1].NMYE, "4", MaxRecord.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(sCheckResult))
                                            {
                                                FinanceInitData.formulaCellNames.Add(sCheckResult);
                                            }
                                        }
                                        else
                                        {
                                            // From April on, with Month 4 to 12, the opening
                                            // balance NCYE is written instead. For example, a
                                            // period ending 30 June has Month 6 and lands here,
                                            // while one ending 31 March has Month 3 and takes NMYE
                                            // above.
                                            sCheckResult = reportgrid_ZCFZB.SetCellValue(FinanceInitData.financialBaseData.dZCFZB[reportgrid_ZCFZB.DataSource[MaxRecord].Field1].NCYE, "4", MaxRecord.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(sCheckResult))
                                            {
                                                FinanceInitData.formulaCellNames.Add(sCheckResult);
                                            }
                                        }
                                    }
                                    // The right side repeats the same month test with Field2 and
                                    // writes to column 8. Both sides are decided separately for
                                    // each row.
                                    if (!string.IsNullOrEmpty(reportgrid_ZCFZB.DataSource[MaxRecord].Field2) && FinanceInitData.financialBaseData.dZCFZB.ContainsKey(reportgrid_ZCFZB.DataSource[MaxRecord].Field2))
                                    {
                                        //如果为一季度，年初余额取值取年末余额
                                        if (FinanceInitData.dtSSJSRQ.Month <= 3)
                                        {
                                            // First-quarter right-hand value: NMYE of the Field2
                                            // entry goes to column 8, mirroring column 4 on the
                                            // left.
                                            sCheckResult = reportgrid_ZCFZB.SetCellValue(FinanceInitData.financialBaseData.dZCFZB[reportgrid_ZCFZB.DataSource[MaxRecord].Field2].NMYE, "8", MaxRecord.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(sCheckResult))
                                            {
                                                FinanceInitData.formulaCellNames.Add(sCheckResult);
                                            }
                                        }
                                        else
                                        {
                                            // April to December right-hand value: NCYE of the
                                            // Field2 entry goes to column 8.
                                            sCheckResult = reportgrid_ZCFZB.SetCellValue(FinanceInitData.financialBaseData.dZCFZB[reportgrid_ZCFZB.DataSource[MaxRecord].Field2].NCYE, "8", MaxRecord.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(sCheckResult))
                                            {
                                                FinanceInitData.formulaCellNames.Add(sCheckResult);
                                            }
                                        }
                                    }
                                    // One increment per row, so the general balance sheet, like
                                    // the small one, visits each DataSource row exactly once.
                                    MaxRecord++;
                                }
                            }
                            // The general income statement needs a non-null, non-empty dLRB. An
                            // empty dictionary skips the fetch of "GeneralCorporateLRB_NEW" as
                            // well as the row walk.
                            if (FinanceInitData.financialBaseData.dLRB != null && FinanceInitData.financialBaseData.dLRB.Count > 0)
                            {
                                // The grid holds GeneralCorporateLRBEntity rows. These rows are
                                // matched through their ID, so this grid's Field values play no
                                // part here.
                                var reportgrid_LRB = FinanceInitData.reportDictionary["GeneralCorporateLRB_NEW"] as ReportDataGrid<GeneralCorporateLRBEntity>;
                                // This is the only grid in the method whose rows are matched by a
                                // numeric ID instead of a Field string, so reordering its rows
                                // does not change which dLRB entry a row receives.
                                for (int i = 0; i < reportgrid_LRB.DataSource.Count; i++)
                                {
                                    // ID is converted to a string and used as the dLRB key, so
                                    // keys must be the plain decimal form of the ID, for example
                                    // 12 -> "12".
                                    if (!string.IsNullOrEmpty(reportgrid_LRB.DataSource[i].ID.ToString()))
                                    {
                                        // Rows with these IDs are never filled from dLRB, even
                                        // when dLRB holds a matching key, so whatever those cells
                                        // already contain is left in place.
                                        if (reportgrid_LRB.DataSource[i].ID != 11 && reportgrid_LRB.DataSource[i].ID != 23 && reportgrid_LRB.DataSource[i].ID != 16 && reportgrid_LRB.DataSource[i].ID != 18 && reportgrid_LRB.DataSource[i].ID != 19 && reportgrid_LRB.DataSource[i].ID != 20 && reportgrid_LRB.DataSource[i].ID != 29 && reportgrid_LRB.DataSource[i].ID != 30)
                                        {
                                            if (FinanceInitData.financialBaseData.dLRB.ContainsKey(reportgrid_LRB.DataSource[i].ID.ToString()))
                                            {
                                                // Only the current-period amount BQJE is written,
                                                // into column 4. This method writes no prior-year
                                                // column for the general income statement.
                                                sCheckResult = reportgrid_LRB.SetCellValue(FinanceInitData.financialBaseData.dLRB[reportgrid_LRB.DataSource[i].ID.ToString()].BQJE, "4", i.ToString(), false, false);
                                                if (!string.IsNullOrEmpty(sCheckResult))
                                                {
                                                    FinanceInitData.formulaCellNames.Add(sCheckResult);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // The general cash-flow statement is filled only from a non-null,
                            // non-empty dXJLLB. Otherwise "GeneralCorporateXJLLB" is not fetched
                            // at all.
                            if (FinanceInitData.financialBaseData.dXJLLB != null && FinanceInitData.financialBaseData.dXJLLB.Count > 0)
                            {
                                // GeneralCorporateXJLLBEntity rows carry a single Field, so each
                                // row has only one side that can be filled, unlike the two-sided
                                // bank, insurance and securities cash-flow grids.
                                var reportgrid_XJLLB = FinanceInitData.reportDictionary["GeneralCorporateXJLLB"] as ReportDataGrid<GeneralCorporateXJLLBEntity>;
                                for (int i = 0; i < reportgrid_XJLLB.DataSource.Count; i++)
                                {
                                    // Rows whose Field is "39" or "57" are skipped even when
                                    // dXJLLB has those keys.
                                    if (!string.IsNullOrEmpty(reportgrid_XJLLB.DataSource[i].Field) && !reportgrid_XJLLB.DataSource[i].Field.Equals("39") && !reportgrid_XJLLB.DataSource[i].Field.Equals("57") && FinanceInitData.financialBaseData.dXJLLB.ContainsKey(reportgrid_XJLLB.DataSource[i].Field))
                                    {
                                        // BQJE goes to column 4 of row i for each row whose Field
                                        // passed the exclusions and matched a key.
                                        sCheckResult = reportgrid_XJLLB.SetCellValue(FinanceInitData.financialBaseData.dXJLLB[reportgrid_XJLLB.DataSource[i].Field].BQJE, "4", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                    }
                                }
                            }
                            // The annual equity-change grid is fed from dSYZQYBDB_FJRL. The bank,
                            // insurance and securities types read dSYZQYBDB instead. As with the
                            // other general-enterprise blocks, an empty dictionary skips the grid.
                            if (FinanceInitData.financialBaseData.dSYZQYBDB_FJRL != null && FinanceInitData.financialBaseData.dSYZQYBDB_FJRL.Count > 0)
                            {
                                // Looked up as "GeneralCorporateSYZQYBDB_NB" with
                                // GeneralCorporateSYZQYBDB_NBEntity rows.
                                var reportGrid_SYZQYBDB_NB = FinanceInitData.reportDictionary["GeneralCorporateSYZQYBDB_NB"] as ReportDataGrid<GeneralCorporateSYZQYBDB_NBEntity>;
                                for (int i = 0; i < reportGrid_SYZQYBDB_NB.DataSource.Count; i++)
                                {
                                    // A matching Field leads to seven writes from the same entry,
                                    // in column order 10 to 16. A row that does not match has none
                                    // of those columns touched.
                                    if (!string.IsNullOrEmpty(reportGrid_SYZQYBDB_NB.DataSource[i].Field) && FinanceInitData.financialBaseData.dSYZQYBDB_FJRL.ContainsKey(reportGrid_SYZQYBDB_NB.DataSource[i].Field))
                                    {
                                        // A single row of the annual equity-change statement fills
                                        // seven consecutive columns, 10 to 16, one for each equity
                                        // component. A non-empty result from each write is
                                        // collected separately.
                                        sCheckResult = reportGrid_SYZQYBDB_NB.SetCellValue(FinanceInitData.financialBaseData.dSYZQYBDB_FJRL[reportGrid_SYZQYBDB_NB.DataSource[i].Field].BNJE_SSZB, "10", i.ToString(), false, false);
                                        // Tests the result of the column 10 write before the
                                        // column 11 call replaces sCheckResult.
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                        // Column 11 takes BNJE_ZBGJ from the same dictionary
                                        // entry, so all seven columns of one row come from a
                                        // single key.
                                        sCheckResult = reportGrid_SYZQYBDB_NB.SetCellValue(FinanceInitData.financialBaseData.dSYZQYBDB_FJRL[reportGrid_SYZQYBDB_NB.DataSource[i].Field].BNJE_ZBGJ, "11", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                        // Column 12 takes BNJE_JKCG. The result is tested before
                                        // the next call reuses sCheckResult.
                                        sCheckResult = reportGrid_SYZQYBDB_NB.SetCellValue(FinanceInitData.financialBaseData.dSYZQYBDB_FJRL[reportGrid_SYZQYBDB_NB.DataSource[i].Field].BNJE_JKCG, "12", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                        // Column 13 takes BNJE_QTZHSY.
                                        sCheckResult = reportGrid_SYZQYBDB_NB.SetCellValue(FinanceInitData.financialBaseData.dSYZQYBDB_FJRL[reportGrid_SYZQYBDB_NB.DataSource[i].Field].BNJE_QTZHSY, "13", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                        // Column 14 takes BNJE_YYGJ.
                                        sCheckResult = reportGrid_SYZQYBDB_NB.SetCellValue(FinanceInitData.financialBaseData.dSYZQYBDB_FJRL[reportGrid_SYZQYBDB_NB.DataSource[i].Field].BNJE_YYGJ, "14", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                        // Column 15 takes BNJE_WFPLR.
                                        sCheckResult = reportGrid_SYZQYBDB_NB.SetCellValue(FinanceInitData.financialBaseData.dSYZQYBDB_FJRL[reportGrid_SYZQYBDB_NB.DataSource[i].Field].BNJE_WFPLR, "15", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                        // Column 16 takes BNJE_SYZQYHJ from the entry, written
                                        // like the other six. This method does not compute it from
                                        // columns 10 to 15.
                                        sCheckResult = reportGrid_SYZQYBDB_NB.SetCellValue(FinanceInitData.financialBaseData.dSYZQYBDB_FJRL[reportGrid_SYZQYBDB_NB.DataSource[i].Field].BNJE_SYZQYHJ, "16", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                    }
                                }
                            }
                            // Ends the general-enterprise type, after up to four grids have been
                            // filled.
                            break;
                        /*银行*/
                        case "ZL1001036":
                            // Banks check dLRB only for null. An empty dictionary still fetches
                            // "BankLRB" and walks every row without finding a match.
                            if (FinanceInitData.financialBaseData.dLRB != null)
                            {
                                // The cast needs rows of BankLRBEntity. If the grid's entity type
                                // differs, the result is null and reading DataSource throws.
                                var reportgrid_LRB = FinanceInitData.reportDictionary["BankLRB"] as ReportDataGrid<BankLRBEntity>;
                                // Each bank income-statement row has two halves. Field drives
                                // columns 3 and 4, and Field1 drives columns 7 and 8.
                                for (int i = 0; i < reportgrid_LRB.DataSource.Count; i++)
                                {
                                    // Field "27" is excluded on both the left (Field) and right
                                    // (Field1) halves of the row.
                                    if (!string.IsNullOrEmpty(reportgrid_LRB.DataSource[i].Field) && !reportgrid_LRB.DataSource[i].Field.Equals("27") && FinanceInitData.financialBaseData.dLRB.ContainsKey(reportgrid_LRB.DataSource[i].Field))
                                    {
                                        // For each half of the row, SNJE fills the first column (3
                                        // or 7) and BQJE the second (4 or 8).
                                        sCheckResult = reportgrid_LRB.SetCellValue(FinanceInitData.financialBaseData.dLRB[reportgrid_LRB.DataSource[i].Field].SNJE, "3", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                        // BQJE goes to the column after SNJE in the same half. A
                                        // matching left-hand key therefore makes two writes and
                                        // can record up to two names.
                                        sCheckResult = reportgrid_LRB.SetCellValue(FinanceInitData.financialBaseData.dLRB[reportgrid_LRB.DataSource[i].Field].BQJE, "4", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                    }
                                    // Field1 is looked up in the same dLRB as Field. A key that
                                    // appears in both columns of the grid fills both halves from
                                    // one entry.
                                    if (!string.IsNullOrEmpty(reportgrid_LRB.DataSource[i].Field1) && !reportgrid_LRB.DataSource[i].Field1.Equals("27") && FinanceInitData.financialBaseData.dLRB.ContainsKey(reportgrid_LRB.DataSource[i].Field1))
                                    {
                                        sCheckResult = reportgrid_LRB.SetCellValue(FinanceInitData.financialBaseData.dLRB[reportgrid_LRB.DataSource[i].Field1].SNJE, "7", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                        sCheckResult = reportgrid_LRB.SetCellValue(FinanceInitData.financialBaseData.dLRB[reportgrid_LRB.DataSource[i].Field1].BQJE, "8", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                    }
                                }
                            }
                            // The bank equity-change statement reads dSYZQYBDB. A null dictionary
                            // skips it, and an empty one still fetches "BankSYZQYBDB" and matches
                            // nothing.
                            if (FinanceInitData.financialBaseData.dSYZQYBDB != null)
                            {
                                // BankSYZQYBDBEntity rows carry a single Field, so each matching
                                // row is filled across one run of columns.
                                var reportGrid_SYZQYBDB = FinanceInitData.reportDictionary["BankSYZQYBDB"] as ReportDataGrid<BankSYZQYBDBEntity>;
                                for (int i = 0; i < reportGrid_SYZQYBDB.DataSource.Count; i++)
                                {
                                    // A matching row receives nine writes, columns 12 to 20, all
                                    // from the same dSYZQYBDB entry, each result checked just
                                    // after its own call.
                                    if (!string.IsNullOrEmpty(reportGrid_SYZQYBDB.DataSource[i].Field) && FinanceInitData.financialBaseData.dSYZQYBDB.ContainsKey(reportGrid_SYZQYBDB.DataSource[i].Field))
                                    {
                                        // The equity-change columns run from 12 to 20 in the same
                                        // order for the bank, insurance and securities grids, so
                                        // the three blocks must stay in step if columns are added.
                                        sCheckResult = reportGrid_SYZQYBDB.SetCellValue(FinanceInitData.financialBaseData.dSYZQYBDB[reportGrid_SYZQYBDB.DataSource[i].Field].BNJE_MGS_SSZB, "12", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                        sCheckResult = reportGrid_SYZQYBDB.SetCellValue(FinanceInitData.financialBaseData.dSYZQYBDB[reportGrid_SYZQYBDB.DataSource[i].Field].BNJE_MGS_ZBGJ, "13", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                        sCheckResult = reportGrid_SYZQYBDB.SetCellValue(FinanceInitData.financialBaseData.dSYZQYBDB[reportGrid_SYZQYBDB.DataSource[i].Field].BNJE_MGS_JKCG, "14", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                        sCheckResult = reportGrid_SYZQYBDB.SetCellValue(FinanceInitData.financialBaseData.dSYZQYBDB[reportGrid_SYZQYBDB.DataSource[i].Field].BNJE_MGS_YYGJ, "15", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                        // Column 16 takes BNJE_MGS_YBFXZB. The general-enterprise
                                        // statement has no matching write.
                                        sCheckResult = reportGrid_SYZQYBDB.SetCellValue(FinanceInitData.financialBaseData.dSYZQYBDB[reportGrid_SYZQYBDB.DataSource[i].Field].BNJE_MGS_YBFXZB, "16", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                        sCheckResult = reportGrid_SYZQYBDB.SetCellValue(FinanceInitData.financialBaseData.dSYZQYBDB[reportGrid_SYZQYBDB.DataSource[i].Field].BNJE_MGS_WFPLR, "17", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                        sCheckResult = reportGrid_SYZQYBDB.SetCellValue(FinanceInitData.financialBaseData.dSYZQYBDB[reportGrid_SYZQYBDB.DataSource[i].Field].BNJE_MGS_QT, "18", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                        // Columns 12 to 18 take the BNJE_MGS_ amounts. Column 19
                                        // takes BNJE_SSGDQY, and column 20 takes the total.
                                        sCheckResult = reportGrid_SYZQYBDB.SetCellValue(FinanceInitData.financialBaseData.dSYZQYBDB[reportGrid_SYZQYBDB.DataSource[i].Field].BNJE_SSGDQY, "19", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                        // The total in column 20 comes straight from BNJE_SYZQYHJ
                                        // and is not added up from columns 12 to 19 here.
                                        sCheckResult = reportGrid_SYZQYBDB.SetCellValue(FinanceInitData.financialBaseData.dSYZQYBDB[reportGrid_SYZQYBDB.DataSource[i].Field].BNJE_SYZQYHJ, "20", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                    }
                                }
                            }
                            // Bank cash flow needs only a non-null dXJLLB.
                            if (FinanceInitData.financialBaseData.dXJLLB != null)
                            {
                                // Fetched as "BankXJLLB" with BankXJLLBEntity rows, each having
                                // Field and Field1.
                                var reportgrid_XJLLB = FinanceInitData.reportDictionary["BankXJLLB"] as ReportDataGrid<BankXJLLBEntity>;
                                // As in the income statement, Field feeds column 4 on the left and
                                // Field1 feeds column 8 on the right of each row.
                                for (int i = 0; i < reportgrid_XJLLB.DataSource.Count; i++)
                                {
                                    // Fields "1", "16" and "26" are excluded on both halves, so
                                    // those cells keep their existing content.
                                    if (!string.IsNullOrEmpty(reportgrid_XJLLB.DataSource[i].Field) && !reportgrid_XJLLB.DataSource[i].Field.Equals("1") && !reportgrid_XJLLB.DataSource[i].Field.Equals("16") && !reportgrid_XJLLB.DataSource[i].Field.Equals("26") && FinanceInitData.financialBaseData.dXJLLB.ContainsKey(reportgrid_XJLLB.DataSource[i].Field))
                                    {
                                        // Only BQJE is filled for cash flow: column 4 for Field
                                        // and column 8 for Field1.
                                        sCheckResult = reportgrid_XJLLB.SetCellValue(FinanceInitData.financialBaseData.dXJLLB[reportgrid_XJLLB.DataSource[i].Field].BQJE, "4", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                    }
                                    // Field1 goes through the same three exclusions as Field
                                    // before its lookup, so an excluded key is skipped on either
                                    // side.
                                    if (!string.IsNullOrEmpty(reportgrid_XJLLB.DataSource[i].Field1) && !reportgrid_XJLLB.DataSource[i].Field1.Equals("1") && !reportgrid_XJLLB.DataSource[i].Field1.Equals("16") && !reportgrid_XJLLB.DataSource[i].Field1.Equals("26") && FinanceInitData.financialBaseData.dXJLLB.ContainsKey(reportgrid_XJLLB.DataSource[i].Field1))
                                    {
                                        sCheckResult = reportgrid_XJLLB.SetCellValue(FinanceInitData.financialBaseData.dXJLLB[reportgrid_XJLLB.DataSource[i].Field1].BQJE, "8", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                    }
                                }
                            }
                            // The bank balance sheet runs last for this type. Its position sets
                            // the order in which names are appended, and the HashSet step at the
                            // end does not keep that order.
                            if (FinanceInitData.financialBaseData.dZCFZB != null)
                            {
                                // Looked up as "BankZCFZB" with BankZCFZBEntity rows holding
                                // Field1 and Field2.
                                var reportgrid_ZCFZB = FinanceInitData.reportDictionary["BankZCFZB"] as ReportDataGrid<BankZCFZBEntity>;
                                // A for loop over i takes the place of the MaxRecord while loop
                                // used by the small and general balance sheets. The row-to-cell
                                // mapping is the same.
                                for (int i = 0; i < reportgrid_ZCFZB.DataSource.Count; i++)
                                {
                                    if (!string.IsNullOrEmpty(reportgrid_ZCFZB.DataSource[i].Field1) && FinanceInitData.financialBaseData.dZCFZB.ContainsKey(reportgrid_ZCFZB.DataSource[i].Field1))
                                    {
                                        //如果为一季度，年初余额取值取年末余额
                                        if (FinanceInitData.dtSSJSRQ.Month <= 3)
                                        {
                                            // Bank, first quarter: NMYE of the Field1 entry goes
                                            // to column 4, under the same month rule as the
                                            // general enterprise.
                                            sCheckResult = reportgrid_ZCFZB.SetCellValue(FinanceInitData.financialBaseData.dZCFZB[reportgrid_ZCFZB.DataSource[i].Field1].NMYE, "4", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(sCheckResult))
                                            {
                                                FinanceInitData.formulaCellNames.Add(sCheckResult);
                                            }
                                        }
                                        else
                                        {
                                            // Bank, April to December: NCYE of the Field1 entry
                                            // goes to column 4.
                                            sCheckResult = reportgrid_ZCFZB.SetCellValue(FinanceInitData.financialBaseData.dZCFZB[reportgrid_ZCFZB.DataSource[i].Field1].NCYE, "4", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(sCheckResult))
                                            {
                                                FinanceInitData.formulaCellNames.Add(sCheckResult);
                                            }
                                        }
                                    }
                                    // Field2 picks the right-hand entry for column 8, again split
                                    // by the month of dtSSJSRQ.
                                    if (!string.IsNullOrEmpty(reportgrid_ZCFZB.DataSource[i].Field2) && FinanceInitData.financialBaseData.dZCFZB.ContainsKey(reportgrid_ZCFZB.DataSource[i].Field2))
                                    {
                                        //如果为一季度，年初余额取值取年末余额
                                        if (FinanceInitData.dtSSJSRQ.Month <= 3)
                                        {
                                            // First-quarter right-hand value for the bank: NMYE
                                            // into column 8.
                                            sCheckResult = reportgrid_ZCFZB.SetCellValue(FinanceInitData.financialBaseData.dZCFZB[reportgrid_ZCFZB.DataSource[i].Field2].NMYE, "8", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(sCheckResult))
                                            {
                                                FinanceInitData.formulaCellNames.Add(sCheckResult);
                                            }
                                        }
                                        else
                                        {
                                            // Later quarters for the bank: NCYE into column 8.
                                            sCheckResult = reportgrid_ZCFZB.SetCellValue(FinanceInitData.financialBaseData.dZCFZB[reportgrid_ZCFZB.DataSource[i].Field2].NCYE, "8", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(sCheckResult))
                                            {
                                                FinanceInitData.formulaCellNames.Add(sCheckResult);
                                            }
                                        }
                                    }
                                }
                            }
                            // Ends the bank type, after up to four grids have been filled in the
                            // order income, equity change, cash flow, balance sheet.
                            break;
                        /*保险*/
                        case "ZL1001038":
                            // Insurance follows the bank layout for its income statement: SNJE and
                            // BQJE go into columns 3 and 4 for Field, and into 7 and 8 for Field1.
                            if (FinanceInitData.financialBaseData.dLRB != null)
                            {
                                // Fetched as "InsuranceLRB" with InsuranceLRBEntity rows. Only
                                // null is checked on dLRB, so an empty dictionary still walks
                                // every row.
                                var reportgrid_LRB = FinanceInitData.reportDictionary["InsuranceLRB"] as ReportDataGrid<InsuranceLRBEntity>;
                                // The row index i is passed as text to every SetCellValue call in
                                // this loop, for both halves of the row.
                                for (int i = 0; i < reportgrid_LRB.DataSource.Count; i++)
                                {
                                    // Field "35" is excluded on both halves of the insurance
                                    // income statement.
                                    if (!string.IsNullOrEmpty(reportgrid_LRB.DataSource[i].Field) && !reportgrid_LRB.DataSource[i].Field.Equals("35") && FinanceInitData.financialBaseData.dLRB.ContainsKey(reportgrid_LRB.DataSource[i].Field))
                                    {
                                        sCheckResult = reportgrid_LRB.SetCellValue(FinanceInitData.financialBaseData.dLRB[reportgrid_LRB.DataSource[i].Field].SNJE, "3", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                        sCheckResult = reportgrid_LRB.SetCellValue(FinanceInitData.financialBaseData.dLRB[reportgrid_LRB.DataSource[i].Field].BQJE, "4", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                    }
                                    if (!string.IsNullOrEmpty(reportgrid_LRB.DataSource[i].Field1) && !reportgrid_LRB.DataSource[i].Field1.Equals("35") && FinanceInitData.financialBaseData.dLRB.ContainsKey(reportgrid_LRB.DataSource[i].Field1))
                                    {
                                        sCheckResult = reportgrid_LRB.SetCellValue(FinanceInitData.financialBaseData.dLRB[reportgrid_LRB.DataSource[i].Field1].SNJE, "7", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                        sCheckResult = reportgrid_LRB.SetCellValue(FinanceInitData.financialBaseData.dLRB[reportgrid_LRB.DataSource[i].Field1].BQJE, "8", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                    }
                                }
                            }
                            // The insurance equity-change grid reads the same dSYZQYBDB property
                            // as the bank one. Only one case of the switch runs per call, so the
                            // two grids are never filled in the same call.
                            if (FinanceInitData.financialBaseData.dSYZQYBDB != null)
                            {
                                // Fetched as "InsuranceSYZQYBDB". The local name
                                // reportGrid_BSYZQYBDB is used only within this block.
                                var reportGrid_BSYZQYBDB = FinanceInitData.reportDictionary["InsuranceSYZQYBDB"] as ReportDataGrid<InsuranceSYZQYBDBEntity>;
                                for (int i = 0; i < reportGrid_BSYZQYBDB.DataSource.Count; i++)
                                {
                                    // The match rule and the column run 12 to 20 are the same as
                                    // in the bank block, column for column.
                                    if (!string.IsNullOrEmpty(reportGrid_BSYZQYBDB.DataSource[i].Field) && FinanceInitData.financialBaseData.dSYZQYBDB.ContainsKey(reportGrid_BSYZQYBDB.DataSource[i].Field))
                                    {
                                        sCheckResult = reportGrid_BSYZQYBDB.SetCellValue(FinanceInitData.financialBaseData.dSYZQYBDB[reportGrid_BSYZQYBDB.DataSource[i].Field].BNJE_MGS_SSZB, "12", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                        sCheckResult = reportGrid_BSYZQYBDB.SetCellValue(FinanceInitData.financialBaseData.dSYZQYBDB[reportGrid_BSYZQYBDB.DataSource[i].Field].BNJE_MGS_ZBGJ, "13", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                        sCheckResult = reportGrid_BSYZQYBDB.SetCellValue(FinanceInitData.financialBaseData.dSYZQYBDB[reportGrid_BSYZQYBDB.DataSource[i].Field].BNJE_MGS_JKCG, "14", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                        sCheckResult = reportGrid_BSYZQYBDB.SetCellValue(FinanceInitData.financialBaseData.dSYZQYBDB[reportGrid_BSYZQYBDB.DataSource[i].Field].BNJE_MGS_YYGJ, "15", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                        sCheckResult = reportGrid_BSYZQYBDB.SetCellValue(FinanceInitData.financialBaseData.dSYZQYBDB[reportGrid_BSYZQYBDB.DataSource[i].Field].BNJE_MGS_YBFXZB, "16", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                        sCheckResult = reportGrid_BSYZQYBDB.SetCellValue(FinanceInitData.financialBaseData.dSYZQYBDB[reportGrid_BSYZQYBDB.DataSource[i].Field].BNJE_MGS_WFPLR, "17", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                        sCheckResult = reportGrid_BSYZQYBDB.SetCellValue(FinanceInitData.financialBaseData.dSYZQYBDB[reportGrid_BSYZQYBDB.DataSource[i].Field].BNJE_MGS_QT, "18", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                        sCheckResult = reportGrid_BSYZQYBDB.SetCellValue(FinanceInitData.financialBaseData.dSYZQYBDB[reportGrid_BSYZQYBDB.DataSource[i].Field].BNJE_SSGDQY, "19", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                        sCheckResult = reportGrid_BSYZQYBDB.SetCellValue(FinanceInitData.financialBaseData.dSYZQYBDB[reportGrid_BSYZQYBDB.DataSource[i].Field].BNJE_SYZQYHJ, "20", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                    }
                                }
                            }
                            // Insurance cash flow needs only a non-null dXJLLB. BQJE goes to
                            // column 4 for Field and to column 8 for Field1.
                            if (FinanceInitData.financialBaseData.dXJLLB != null)
                            {
                                // Fetched as "InsuranceXJLLB" with InsuranceXJLLBEntity rows.
                                var reportgrid_XJLLB = FinanceInitData.reportDictionary["InsuranceXJLLB"] as ReportDataGrid<InsuranceXJLLBEntity>;
                                // Each row's two halves are tested one after the other and
                                // separately, so one half may be filled while the other is
                                // skipped.
                                for (int i = 0; i < reportgrid_XJLLB.DataSource.Count; i++)
                                {
                                    // The insurance cash-flow statement excludes "1", "15" and
                                    // "26", which differs from the bank exclusions of "1", "16"
                                    // and "26".
                                    if (!string.IsNullOrEmpty(reportgrid_XJLLB.DataSource[i].Field) && !reportgrid_XJLLB.DataSource[i].Field.Equals("1") && !reportgrid_XJLLB.DataSource[i].Field.Equals("15") && !reportgrid_XJLLB.DataSource[i].Field.Equals("26") && FinanceInitData.financialBaseData.dXJLLB.ContainsKey(reportgrid_XJLLB.DataSource[i].Field))
                                    {
                                        sCheckResult = reportgrid_XJLLB.SetCellValue(FinanceInitData.financialBaseData.dXJLLB[reportgrid_XJLLB.DataSource[i].Field].BQJE, "4", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                    }
                                    // The right half applies the insurance exclusions "1", "15"
                                    // and "26" to Field1 as well.
                                    if (!string.IsNullOrEmpty(reportgrid_XJLLB.DataSource[i].Field1) && !reportgrid_XJLLB.DataSource[i].Field1.Equals("1") && !reportgrid_XJLLB.DataSource[i].Field1.Equals("15") && !reportgrid_XJLLB.DataSource[i].Field1.Equals("26") && FinanceInitData.financialBaseData.dXJLLB.ContainsKey(reportgrid_XJLLB.DataSource[i].Field1))
                                    {
                                        sCheckResult = reportgrid_XJLLB.SetCellValue(FinanceInitData.financialBaseData.dXJLLB[reportgrid_XJLLB.DataSource[i].Field1].BQJE, "8", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                    }
                                }
                            }
                            // Insurance balance sheet: Field1 and Field2 drive the left and right
                            // halves, with the first-quarter choice between NMYE and NCYE.
                            if (FinanceInitData.financialBaseData.dZCFZB != null)
                            {
                                // Fetched as "InsuranceZCFZB" with InsuranceZCFZBEntity rows.
                                var reportgrid_ZCFZB = FinanceInitData.reportDictionary["InsuranceZCFZB"] as ReportDataGrid<InsuranceZCFZBEntity>;
                                for (int i = 0; i < reportgrid_ZCFZB.DataSource.Count; i++)
                                {
                                    if (!string.IsNullOrEmpty(reportgrid_ZCFZB.DataSource[i].Field1) && FinanceInitData.financialBaseData.dZCFZB.ContainsKey(reportgrid_ZCFZB.DataSource[i].Field1))
                                    {
                                        //如果为一季度，年初余额取值取年末余额
                                        if (FinanceInitData.dtSSJSRQ.Month <= 3)
                                        {
                                            // The insurance balance sheet uses columns 3 and 7 for
                                            // the opening balances. The bank and securities grids
                                            // use 4 and 8.
                                            sCheckResult = reportgrid_ZCFZB.SetCellValue(FinanceInitData.financialBaseData.dZCFZB[reportgrid_ZCFZB.DataSource[i].Field1].NMYE, "3", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(sCheckResult))
                                            {
                                                FinanceInitData.formulaCellNames.Add(sCheckResult);
                                            }
                                        }
                                        else
                                        {
                                            // From April on, the insurance left half takes NCYE
                                            // into column 3.
                                            sCheckResult = reportgrid_ZCFZB.SetCellValue(FinanceInitData.financialBaseData.dZCFZB[reportgrid_ZCFZB.DataSource[i].Field1].NCYE, "3", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(sCheckResult))
                                            {
                                                FinanceInitData.formulaCellNames.Add(sCheckResult);
                                            }
                                        }

                                    }
                                    // Right half for insurance: the Field2 entry goes to column 7,
                                    // with NMYE in the first quarter and NCYE after it.
                                    if (!string.IsNullOrEmpty(reportgrid_ZCFZB.DataSource[i].Field2) && FinanceInitData.financialBaseData.dZCFZB.ContainsKey(reportgrid_ZCFZB.DataSource[i].Field2))
                                    {
                                        //如果为一季度，年初余额取值取年末余额
                                        if (FinanceInitData.dtSSJSRQ.Month <= 3)
                                        {
                                            sCheckResult = reportgrid_ZCFZB.SetCellValue(FinanceInitData.financialBaseData.dZCFZB[reportgrid_ZCFZB.DataSource[i].Field2].NMYE, "7", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(sCheckResult))
                                            {
                                                FinanceInitData.formulaCellNames.Add(sCheckResult);
                                            }
                                        }
                                        else
                                        {
                                            // April to December for the insurance right half: NCYE
                                            // into column 7.
                                            sCheckResult = reportgrid_ZCFZB.SetCellValue(FinanceInitData.financialBaseData.dZCFZB[reportgrid_ZCFZB.DataSource[i].Field2].NCYE, "7", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(sCheckResult))
                                            {
                                                FinanceInitData.formulaCellNames.Add(sCheckResult);
                                            }
                                        }
                                    }
                                }
                            }
                            // Ends the insurance type, after up to four grids have been filled.
                            break;
                        /*证券*/
                        case "ZL1001037":
                            // Securities repeats the bank and insurance pattern. The income
                            // statement is keyed by Field and Field1 of the "SecurityLRB" grid.
                            if (FinanceInitData.financialBaseData.dLRB != null)
                            {
                                // The cast needs SecurityLRBEntity rows. Only null is checked on
                                // dLRB, so an empty dictionary still walks every row.
                                var reportgrid_LRB = FinanceInitData.reportDictionary["SecurityLRB"] as ReportDataGrid<SecurityLRBEntity>;
                                for (int i = 0; i < reportgrid_LRB.DataSource.Count; i++)
                                {
                                    // Field "28" is excluded on both halves of the securities
                                    // income statement.
                                    if (!string.IsNullOrEmpty(reportgrid_LRB.DataSource[i].Field) && !reportgrid_LRB.DataSource[i].Field.Equals("28") && FinanceInitData.financialBaseData.dLRB.ContainsKey(reportgrid_LRB.DataSource[i].Field))
                                    {
                                        sCheckResult = reportgrid_LRB.SetCellValue(FinanceInitData.financialBaseData.dLRB[reportgrid_LRB.DataSource[i].Field].SNJE, "3", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                        sCheckResult = reportgrid_LRB.SetCellValue(FinanceInitData.financialBaseData.dLRB[reportgrid_LRB.DataSource[i].Field].BQJE, "4", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                    }
                                    // Field1 is filled only if it also differs from "28" and
                                    // matches a dLRB key, writing SNJE to column 7 and BQJE to
                                    // column 8.
                                    if (!string.IsNullOrEmpty(reportgrid_LRB.DataSource[i].Field1) && !reportgrid_LRB.DataSource[i].Field1.Equals("28") && FinanceInitData.financialBaseData.dLRB.ContainsKey(reportgrid_LRB.DataSource[i].Field1))
                                    {
                                        sCheckResult = reportgrid_LRB.SetCellValue(FinanceInitData.financialBaseData.dLRB[reportgrid_LRB.DataSource[i].Field1].SNJE, "7", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                        sCheckResult = reportgrid_LRB.SetCellValue(FinanceInitData.financialBaseData.dLRB[reportgrid_LRB.DataSource[i].Field1].BQJE, "8", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                    }
                                }
                            }
                            // The securities equity-change block reads dSYZQYBDB and fills the
                            // same nine columns, 12 to 20, as the bank and insurance blocks.
                            if (FinanceInitData.financialBaseData.dSYZQYBDB != null)
                            {
                                // Fetched as "SecuritySYZQYBDB" with SecuritySYZQYBDBEntity rows.
                                var reportGrid_SYZQYBDB = FinanceInitData.reportDictionary["SecuritySYZQYBDB"] as ReportDataGrid<SecuritySYZQYBDBEntity>;
                                for (int i = 0; i < reportGrid_SYZQYBDB.DataSource.Count; i++)
                                {
                                    if (!string.IsNullOrEmpty(reportGrid_SYZQYBDB.DataSource[i].Field) && FinanceInitData.financialBaseData.dSYZQYBDB.ContainsKey(reportGrid_SYZQYBDB.DataSource[i].Field))
                                    {
                                        sCheckResult = reportGrid_SYZQYBDB.SetCellValue(FinanceInitData.financialBaseData.dSYZQYBDB[reportGrid_SYZQYBDB.DataSource[i].Field].BNJE_MGS_SSZB, "12", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                        sCheckResult = reportGrid_SYZQYBDB.SetCellValue(FinanceInitData.financialBaseData.dSYZQYBDB[reportGrid_SYZQYBDB.DataSource[i].Field].BNJE_MGS_ZBGJ, "13", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                        sCheckResult = reportGrid_SYZQYBDB.SetCellValue(FinanceInitData.financialBaseData.dSYZQYBDB[reportGrid_SYZQYBDB.DataSource[i].Field].BNJE_MGS_JKCG, "14", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                        sCheckResult = reportGrid_SYZQYBDB.SetCellValue(FinanceInitData.financialBaseData.dSYZQYBDB[reportGrid_SYZQYBDB.DataSource[i].Field].BNJE_MGS_YYGJ, "15", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                        sCheckResult = reportGrid_SYZQYBDB.SetCellValue(FinanceInitData.financialBaseData.dSYZQYBDB[reportGrid_SYZQYBDB.DataSource[i].Field].BNJE_MGS_YBFXZB, "16", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                        sCheckResult = reportGrid_SYZQYBDB.SetCellValue(FinanceInitData.financialBaseData.dSYZQYBDB[reportGrid_SYZQYBDB.DataSource[i].Field].BNJE_MGS_WFPLR, "17", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                        sCheckResult = reportGrid_SYZQYBDB.SetCellValue(FinanceInitData.financialBaseData.dSYZQYBDB[reportGrid_SYZQYBDB.DataSource[i].Field].BNJE_MGS_QT, "18", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                        sCheckResult = reportGrid_SYZQYBDB.SetCellValue(FinanceInitData.financialBaseData.dSYZQYBDB[reportGrid_SYZQYBDB.DataSource[i].Field].BNJE_SSGDQY, "19", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                        sCheckResult = reportGrid_SYZQYBDB.SetCellValue(FinanceInitData.financialBaseData.dSYZQYBDB[reportGrid_SYZQYBDB.DataSource[i].Field].BNJE_SYZQYHJ, "20", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                    }
                                }
                            }
                            // Securities cash flow needs only a non-null dXJLLB.
                            if (FinanceInitData.financialBaseData.dXJLLB != null)
                            {
                                // Fetched as "SecurityXJLLB". Its Field and Field1 feed columns 4
                                // and 8.
                                var reportgrid_XJLLB = FinanceInitData.reportDictionary["SecurityXJLLB"] as ReportDataGrid<SecurityXJLLBEntity>;
                                for (int i = 0; i < reportgrid_XJLLB.DataSource.Count; i++)
                                {
                                    // The securities cash-flow statement excludes "1", "14" and
                                    // "24".
                                    if (!string.IsNullOrEmpty(reportgrid_XJLLB.DataSource[i].Field) && !reportgrid_XJLLB.DataSource[i].Field.Equals("1") && !reportgrid_XJLLB.DataSource[i].Field.Equals("14") && !reportgrid_XJLLB.DataSource[i].Field.Equals("24") && FinanceInitData.financialBaseData.dXJLLB.ContainsKey(reportgrid_XJLLB.DataSource[i].Field))
                                    {
                                        sCheckResult = reportgrid_XJLLB.SetCellValue(FinanceInitData.financialBaseData.dXJLLB[reportgrid_XJLLB.DataSource[i].Field].BQJE, "4", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                    }
                                    // Field1 uses the same "1", "14" and "24" exclusions as Field.
                                    if (!string.IsNullOrEmpty(reportgrid_XJLLB.DataSource[i].Field1) && !reportgrid_XJLLB.DataSource[i].Field1.Equals("1") && !reportgrid_XJLLB.DataSource[i].Field1.Equals("14") && !reportgrid_XJLLB.DataSource[i].Field1.Equals("24") && FinanceInitData.financialBaseData.dXJLLB.ContainsKey(reportgrid_XJLLB.DataSource[i].Field1))
                                    {
                                        sCheckResult = reportgrid_XJLLB.SetCellValue(FinanceInitData.financialBaseData.dXJLLB[reportgrid_XJLLB.DataSource[i].Field1].BQJE, "8", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                    }
                                }
                            }
                            // Securities balance sheet. The row loop and the fixed-cell writes
                            // after it both sit inside this null check, so the fixed keys are
                            // looked up only when dZCFZB is set.
                            if (FinanceInitData.financialBaseData.dZCFZB != null)
                            {
                                // Fetched as "SecurityZCFZB" with SecurityZCFZBEntity rows holding
                                // Field1 and Field2.
                                var reportgrid_ZCFZB = FinanceInitData.reportDictionary["SecurityZCFZB"] as ReportDataGrid<SecurityZCFZBEntity>;
                                for (int i = 0; i < reportgrid_ZCFZB.DataSource.Count; i++)
                                {
                                    // The left half is filled from Field1 into column 4, NMYE in
                                    // the first quarter and NCYE otherwise.
                                    if (!string.IsNullOrEmpty(reportgrid_ZCFZB.DataSource[i].Field1) && FinanceInitData.financialBaseData.dZCFZB.ContainsKey(reportgrid_ZCFZB.DataSource[i].Field1))
                                    {
                                        //如果为一季度，年初余额取值取年末余额
                                        if (FinanceInitData.dtSSJSRQ.Month <= 3)
                                        {
                                            sCheckResult = reportgrid_ZCFZB.SetCellValue(FinanceInitData.financialBaseData.dZCFZB[reportgrid_ZCFZB.DataSource[i].Field1].NMYE, "4", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(sCheckResult))
                                            {
                                                FinanceInitData.formulaCellNames.Add(sCheckResult);
                                            }
                                        }
                                        else
                                        {
                                            // Securities, April to December: NCYE of the Field1
                                            // entry into column 4.
                                            sCheckResult = reportgrid_ZCFZB.SetCellValue(FinanceInitData.financialBaseData.dZCFZB[reportgrid_ZCFZB.DataSource[i].Field1].NCYE, "4", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(sCheckResult))
                                            {
                                                FinanceInitData.formulaCellNames.Add(sCheckResult);
                                            }
                                        }
                                    }
                                    // The right half is filled from Field2 into column 8 under the
                                    // same month rule.
                                    if (!string.IsNullOrEmpty(reportgrid_ZCFZB.DataSource[i].Field2) && FinanceInitData.financialBaseData.dZCFZB.ContainsKey(reportgrid_ZCFZB.DataSource[i].Field2))
                                    {
                                        //如果为一季度，年初余额取值取年末余额
                                        if (FinanceInitData.dtSSJSRQ.Month <= 3)
                                        {
                                            sCheckResult = reportgrid_ZCFZB.SetCellValue(FinanceInitData.financialBaseData.dZCFZB[reportgrid_ZCFZB.DataSource[i].Field2].NMYE, "8", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(sCheckResult))
                                            {
                                                FinanceInitData.formulaCellNames.Add(sCheckResult);
                                            }
                                        }
                                        else
                                        {
                                            sCheckResult = reportgrid_ZCFZB.SetCellValue(FinanceInitData.financialBaseData.dZCFZB[reportgrid_ZCFZB.DataSource[i].Field2].NCYE, "8", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(sCheckResult))
                                            {
                                                FinanceInitData.formulaCellNames.Add(sCheckResult);
                                            }
                                        }
                                    }
                                }
                                // These fixed cells are written after the row loop, so they
                                // overwrite whatever the loop put in rows 39 to 41 of columns 3
                                // and 7. They always use NCYE, even in the first quarter. Their
                                // SetCellValue results are not collected, so these cells never
                                // enter formulaCellNames.
                                if (FinanceInitData.financialBaseData.dZCFZB.ContainsKey("64"))
                                {
                                    // The row and column are passed as literal strings, so this
                                    // depends on the securities balance-sheet grid keeping its
                                    // current row order.
                                    reportgrid_ZCFZB.SetCellValue(FinanceInitData.financialBaseData.dZCFZB["64"].NCYE, "3", "39", false, false);
                                }
                                // Key "65" goes to row "39" of column 7, the right-hand partner of
                                // the key "64" cell above. Each ContainsKey guard means a missing
                                // key leaves its cell untouched.
                                if (FinanceInitData.financialBaseData.dZCFZB.ContainsKey("65"))
                                {
                                    reportgrid_ZCFZB.SetCellValue(FinanceInitData.financialBaseData.dZCFZB["65"].NCYE, "7", "39", false, false);
                                }
                                // Keys "66" and "67" fill row "40", in columns 3 and 7.
                                if (FinanceInitData.financialBaseData.dZCFZB.ContainsKey("66"))
                                {
                                    reportgrid_ZCFZB.SetCellValue(FinanceInitData.financialBaseData.dZCFZB["66"].NCYE, "3", "40", false, false);
                                }
                                if (FinanceInitData.financialBaseData.dZCFZB.ContainsKey("67"))
                                {
                                    reportgrid_ZCFZB.SetCellValue(FinanceInitData.financialBaseData.dZCFZB["67"].NCYE, "7", "40", false, false);
                                }
                                // Key "68" fills only column 3 of row "41", and nothing here
                                // writes column 7 of that row. These fixed writes use columns 3
                                // and 7, while the row loop above writes columns 4 and 8 of this
                                // grid.
                                if (FinanceInitData.financialBaseData.dZCFZB.ContainsKey("68"))
                                {
                                    reportgrid_ZCFZB.SetCellValue(FinanceInitData.financialBaseData.dZCFZB["68"].NCYE, "3", "41", false, false);
                                }
                            }
                            // Ends the securities type.
                            break;
                        //担保
                        case "ZL1001039":
                            // The guarantee type fills a profit-and-distribution grid from
                            // dLRJLRFPB, then a balance sheet. Both check only for null.
                            if (FinanceInitData.financialBaseData.dLRJLRFPB != null)
                            {
                                // Fetched as "GuaranteeLRJLRFPB" with GuaranteeLRJLRFPBEntity rows
                                // holding Field1 and Field2.
                                var reportgrid_LRJLRFPB = FinanceInitData.reportDictionary["GuaranteeLRJLRFPB"] as ReportDataGrid<GuaranteeLRJLRFPBEntity>;
                                for (int i = 0; i < reportgrid_LRJLRFPB.DataSource.Count; i++)
                                {
                                    // Field1 selects the left-hand entry, and its SNS and BNS are
                                    // written side by side.
                                    if (!string.IsNullOrEmpty(reportgrid_LRJLRFPB.DataSource[i].Field1) && FinanceInitData.financialBaseData.dLRJLRFPB.ContainsKey(reportgrid_LRJLRFPB.DataSource[i].Field1))
                                    {
                                        // On the left-hand side, SNS fills column 3 and BNS fills
                                        // column 4.
                                        sCheckResult = reportgrid_LRJLRFPB.SetCellValue(FinanceInitData.financialBaseData.dLRJLRFPB[reportgrid_LRJLRFPB.DataSource[i].Field1].SNS, "3", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                        // BNS of the same Field1 entry goes into column 4, right
                                        // after SNS in column 3.
                                        sCheckResult = reportgrid_LRJLRFPB.SetCellValue(FinanceInitData.financialBaseData.dLRJLRFPB[reportgrid_LRJLRFPB.DataSource[i].Field1].BNS, "4", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                    }
                                    // Field2 selects the right-hand entry, separately from Field1.
                                    if (!string.IsNullOrEmpty(reportgrid_LRJLRFPB.DataSource[i].Field2) && FinanceInitData.financialBaseData.dLRJLRFPB.ContainsKey(reportgrid_LRJLRFPB.DataSource[i].Field2))
                                    {
                                        // On the right-hand side the order is the same as on
                                        // the left: column 7 takes SNS and column 8 takes BNS.
                                        sCheckResult = reportgrid_LRJLRFPB.SetCellValue(FinanceInitData.financialBaseData.dLRJLRFPB[reportgrid_LRJLRFPB.DataSource[i].Field2].BNS, "8", i.ToString(), false, false);
                                        // On this side column 8 is written before column 7. Each
                                        // result is tested and recorded right after its own call.
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                        sCheckResult = reportgrid_LRJLRFPB.SetCellValue(FinanceInitData.financialBaseData.dLRJLRFPB[reportgrid_LRJLRFPB.DataSource[i].Field2].SNS, "7", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(sCheckResult))
                                        {
                                            FinanceInitData.formulaCellNames.Add(sCheckResult);
                                        }
                                    }
                                }
                            }
                            // Guarantee balance sheet: only a null check on dZCFZB. An empty
                            // dictionary still walks every row of "GuaranteeZCFZB".
                            if (FinanceInitData.financialBaseData.dZCFZB != null)
                            {
                                // The cast needs GuaranteeZCFZBEntity rows.
                                var reportgrid_ZCFZB = FinanceInitData.reportDictionary["GuaranteeZCFZB"] as ReportDataGrid<GuaranteeZCFZBEntity>;
                                for (int i = 0; i < reportgrid_ZCFZB.DataSource.Count; i++)
                                {
                                    // Field1 drives the left half, column 3, with NMYE for months
                                    // 1 to 3 and NCYE for later months.
                                    if (!string.IsNullOrEmpty(reportgrid_ZCFZB.DataSource[i].Field1) && FinanceInitData.financialBaseData.dZCFZB.ContainsKey(reportgrid_ZCFZB.DataSource[i].Field1))
                                    {
                                        //如果为一季度，年初余额取值取年末余额
                                        if (FinanceInitData.dtSSJSRQ.Month <= 3)
                                        {
                                            // The guarantee balance sheet also uses columns 3 and
                                            // 7, and follows the same first-quarter NMYE rule.
                                            sCheckResult = reportgrid_ZCFZB.SetCellValue(FinanceInitData.financialBaseData.dZCFZB[reportgrid_ZCFZB.DataSource[i].Field1].NMYE, "3", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(sCheckResult))
                                            {
                                                FinanceInitData.formulaCellNames.Add(sCheckResult);
                                            }
                                        }
                                        else
                                        {
                                            // Guarantee, April to December: NCYE of the Field1
                                            // entry into column 3.
                                            sCheckResult = reportgrid_ZCFZB.SetCellValue(FinanceInitData.financialBaseData.dZCFZB[reportgrid_ZCFZB.DataSource[i].Field1].NCYE, "3", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(sCheckResult))
                                            {
                                                FinanceInitData.formulaCellNames.Add(sCheckResult);
                                            }
                                        }
                                    }
                                    // Field2 drives the right half, column 7, under the same month
                                    // rule.
                                    if (!string.IsNullOrEmpty(reportgrid_ZCFZB.DataSource[i].Field2) && FinanceInitData.financialBaseData.dZCFZB.ContainsKey(reportgrid_ZCFZB.DataSource[i].Field2))
                                    {
                                        //如果为一季度，年初余额取值取年末余额
                                        if (FinanceInitData.dtSSJSRQ.Month <= 3)
                                        {
                                            sCheckResult = reportgrid_ZCFZB.SetCellValue(FinanceInitData.financialBaseData.dZCFZB[reportgrid_ZCFZB.DataSource[i].Field2].NMYE, "7", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(sCheckResult))
                                            {
                                                FinanceInitData.formulaCellNames.Add(sCheckResult);
                                            }
                                        }
                                        else
                                        {
                                            // Guarantee, April to December: NCYE of the Field2
                                            // entry into column 7.
                                            sCheckResult = reportgrid_ZCFZB.SetCellValue(FinanceInitData.financialBaseData.dZCFZB[reportgrid_ZCFZB.DataSource[i].Field2].NCYE, "7", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(sCheckResult))
                                            {
                                                FinanceInitData.formulaCellNames.Add(sCheckResult);
                                            }
                                        }
                                    }
                                }
                            }
                            // Ends the guarantee type. After the switch, the only work left is
                            // de-duplicating formulaCellNames.
                            break;
                    }
                }
                else
                {
                    // With CZWDBH set, only the small-enterprise type is handled, and only the
                    // prior-period BNLJJESQ fields are filled. No grid cell is written through
                    // SetCellValue here, so no formula cell names are collected on this path.
                    switch (FinanceInitData.cwbblb_dm)
                    {
                        //小企业
                        case "ZL1001003":
                            // On this path a null dLRB_YB_XQY skips the profit grid completely,
                            // including its lookup in reportDictionary.
                            if (FinanceInitData.financialBaseData.dLRB_YB_XQY != null)
                            {
                                // This is the same "SmallEnterprisesLRB_YB" grid the branch
                                // without CZWDBH fills, so its row layout must suit both paths.
                                var reportgrid_LRB_YB = FinanceInitData.reportDictionary["SmallEnterprisesLRB_YB"] as ReportDataGrid<SmallEnterprisesLRBYBEntity>;
                                // Rows are walked in order, but each write lands on the row picked
                                // by Field, not on row i.
                                for (int i = 0; i < reportgrid_LRB_YB.DataSource.Count; i++)
                                {
                                    // As a worked case, Field "3" sets DataSource[2].BNLJJESQ and
                                    // does nothing more: no SetCellValue call and no change to
                                    // sCheckResult.
                                    if (!string.IsNullOrEmpty(reportgrid_LRB_YB.DataSource[i].Field) && FinanceInitData.financialBaseData.dLRB_YB_XQY.ContainsKey(reportgrid_LRB_YB.DataSource[i].Field))
                                    {
                                        // Uses the same Field - 1 row mapping as the branch
                                        // without CZWDBH. For example, Field "1" writes
                                        // DataSource[0].
                                        reportgrid_LRB_YB.DataSource[Convert.ToInt32(reportgrid_LRB_YB.DataSource[i].Field) - 1].BNLJJESQ = FinanceInitData.financialBaseData.dLRB_YB_XQY[reportgrid_LRB_YB.DataSource[i].Field].BNLJJE;
                                    }
                                }
                            }
                            // Unlike the profit grid above, this grid is fetched and its
                            // DataSource walked even when dXJLLB_YB_XQY is null. The null check
                            // sits inside the row condition instead, so the grid entry must exist
                            // in reportDictionary with this exact type, or the "as" cast gives
                            // null and reading Count throws.
                            var reportgrid_XJLLB_YB = FinanceInitData.reportDictionary["SmallEnterprisesXJLLB_YB"] as ReportDataGrid<SmallEnterprisesXJLLBYBEntity>;
                            // The loop visits every cash-flow row even when the dictionary is
                            // null. In that case the row test fails for each row and nothing is
                            // written.
                            for (int i = 0; i < reportgrid_XJLLB_YB.DataSource.Count; i++)
                            {
                                // Because && short-circuits, ContainsKey is reached only after the
                                // null test has passed, so it is never called on a null
                                // dictionary.
                                if (!string.IsNullOrEmpty(reportgrid_XJLLB_YB.DataSource[i].Field) && FinanceInitData.financialBaseData.dXJLLB_YB_XQY != null && FinanceInitData.financialBaseData.dXJLLB_YB_XQY.ContainsKey(reportgrid_XJLLB_YB.DataSource[i].Field))
                                {
                                    // Uses the same Field-to-index offsets as the branch without
                                    // CZWDBH: fields up to 7 map to index Field, fields 8 to 13 to
                                    // Field + 1, and fields 14 and up to Field + 2. Both places
                                    // must change together if the grid's rows move.
                                    if (Convert.ToInt32(reportgrid_XJLLB_YB.DataSource[i].Field) <= 7)
                                    {
                                        // Worked case for this range: Field "2" sets
                                        // DataSource[2].BNLJJESQ from that entry's BNLJJE.
                                        reportgrid_XJLLB_YB.DataSource[Convert.ToInt32(reportgrid_XJLLB_YB.DataSource[i].Field)].BNLJJESQ = FinanceInitData.financialBaseData.dXJLLB_YB_XQY[reportgrid_XJLLB_YB.DataSource[i].Field].BNLJJE;
                                    }
                                    else if (Convert.ToInt32(reportgrid_XJLLB_YB.DataSource[i].Field) >= 8 && Convert.ToInt32(reportgrid_XJLLB_YB.DataSource[i].Field) <= 13)
                                    {
                                        // Worked case for this range: Field "9" sets
                                        // DataSource[10].BNLJJESQ.
                                        reportgrid_XJLLB_YB.DataSource[Convert.ToInt32(reportgrid_XJLLB_YB.DataSource[i].Field) + 1].BNLJJESQ = FinanceInitData.financialBaseData.dXJLLB_YB_XQY[reportgrid_XJLLB_YB.DataSource[i].Field].BNLJJE;
                                    }
                                    else if (Convert.ToInt32(reportgrid_XJLLB_YB.DataSource[i].Field) >= 14)
                                    {
                                        // Worked case for this range: Field "15" sets
                                        // DataSource[17].BNLJJESQ. The grid needs at least Field +
                                        // 3 rows for this to stay in range.
                                        reportgrid_XJLLB_YB.DataSource[Convert.ToInt32(reportgrid_XJLLB_YB.DataSource[i].Field) + 2].BNLJJESQ = FinanceInitData.financialBaseData.dXJLLB_YB_XQY[reportgrid_XJLLB_YB.DataSource[i].Field].BNLJJE;
                                    }
                                }
                            }
                            // With CZWDBH set, any other cwbblb_dm leaves every grid unchanged,
                            // and only the de-duplication below still runs.
                            break;
                    }
                }
                // Every branch may add the same formula cell name more than once, for example when
                // two rows point at one cell, so the list is rebuilt from a HashSet here to drop
                // duplicates. The order of the resulting list follows HashSet enumeration and is
                // not tied to the order in which the names were added.
                FinanceInitData.formulaCellNames = new HashSet<string>(FinanceInitData.formulaCellNames).ToList();
                // Returns the same object that was passed in, with formulaCellNames replaced by a
                // new de-duplicated list. The DataSource entries whose BNLJJESQ was set belong to
                // the grids in reportDictionary, so those changes are visible there as well.
                // formulaCellNames must not be null, since the HashSet constructor throws
                // ArgumentNullException on null.
                return FinanceInitData;
            }
            catch (Exception ex)
            {
                // The caught exception is thrown again unchanged, so callers see the original
                // exception type.
                throw ex;
            }
        }
    }
}
