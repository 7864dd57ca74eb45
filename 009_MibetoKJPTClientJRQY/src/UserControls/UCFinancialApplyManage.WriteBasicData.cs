/*
 * Copies base financial figures into the on-screen report grids for one filing.
 * WriteReportBasicData picks the grids to fill from the category code CWBBLB_DM and fetches each
 * grid from reportDictionary under a fixed key. For each grid row it looks up the row's key in the
 * matching dictionary of the FinancialBaseDataEntity, then writes the amounts through
 * SetCellValue, giving column and row as strings. In most loops, each non-empty string that
 * SetCellValue returns is appended to the caller's formulaCellNames list, and that list is swapped
 * for a duplicate-free copy just before returning. The instance fields _CZWDBH, CWBBLB_DM and
 * SSJSRQ choose the branch, the category and the balance-sheet amount, so they must hold their
 * intended values before the call.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    /// <summary>
    /// UCFinancialApplyManage.xaml 的交互逻辑
    /// </summary>
    public partial class UCFinancialApplyManage : UserControl
    {
        /// <summary>
        /// Writes base figures from financialBaseDataEntity into the grids in reportDictionary,
        /// choosing grids by the category code CWBBLB_DM, and returns the same dictionary. Each
        /// dictionary in financialBaseDataEntity is keyed by the row's Field, Field1, Field2 or ID
        /// text. A row whose key is absent is left as it was. The only exception is the
        /// small-enterprise sheets, which write "0.00" instead. Any category code not listed in the
        /// switch changes no grid.
        /// </summary>
        private Dictionary<string, object> WriteReportBasicData(Dictionary<string, object> reportDictionary, FinancialBaseDataEntity financialBaseDataEntity, ref List<string> formulaCellNames)
        {
            // If anything below throws, the grids keep every value written so far and
            // formulaCellNames keeps every name added so far, and the list is not deduplicated. On
            // success, formulaCellNames is a ref parameter, so the caller's variable ends up
            // pointing at a new list built from a HashSet. Any other reference to the old list
            // still sees its duplicates, including entries that were in the list before this call.
            try
            {
                // Holds only the result of the latest SetCellValue call. Every call overwrites it,
                // and each check below reads the value that was just returned, never an earlier
                // one. It stays null through the _CZWDBH branch, which makes no SetCellValue
                // calls.
                string cellIndex = null;
                // With _CZWDBH empty, every category fills its visible cells. With it set, only
                // the small-enterprise category does anything. In that case it only refreshes the
                // BNLJJESQ values, sets no cells and adds nothing to formulaCellNames.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    // CWBBLB_DM is an instance field, not a parameter. IsUpdateMode is one place
                    // that assigns it, from the control's Name, so the grids filled here follow
                    // whatever value was last stored. The cases compare strings exactly, so a code
                    // that differs in case or has extra spaces selects no case and leaves every
                    // grid unchanged.
                    switch (CWBBLB_DM)
                    {
                        #region 小企业资产负债表、利润表、年报、现金流量表
                        // Small-enterprise filings fill up to three grids: the balance sheet, the
                        // monthly income sheet and the monthly cash flow. Each grid is filled only
                        // when its source dictionary is non-null. An empty but non-null income or
                        // cash-flow dictionary still runs its loop, and because every key is then
                        // absent, every row with a Field gets "0.00".
                        case "ZL1001003":
                            // Only null is tested here. An empty dZCFZB still runs the loop below,
                            // which then finds no key and writes nothing.
                            if (financialBaseDataEntity.dZCFZB != null)
                            {
                                // reportDictionary must hold this exact key with a grid of this
                                // exact type. A missing key throws KeyNotFoundException. A grid of
                                // another type makes the "as" cast yield null, and the loop below
                                // then throws.
                                ReportDataGrid<SmallEnterprisesZCFZBEntity> smallEnterprisesZCFZBDataGrid = reportDictionary["SmallEnterprisesZCFZB"] as ReportDataGrid<SmallEnterprisesZCFZBEntity>;
                                // Each grid row can carry two items. Field1 goes to column "4" and
                                // Field2 goes to column "8" of the same row i.
                                for (int i = 0; i < smallEnterprisesZCFZBDataGrid.DataSource.Count; i++)
                                {
                                    // The empty test comes first, so the lookup never runs with a
                                    // null or empty key. A row without a left-hand item is skipped
                                    // here, but its Field2 half can still be written by the next
                                    // test.
                                    if (!string.IsNullOrEmpty(smallEnterprisesZCFZBDataGrid.DataSource[i].Field1) && financialBaseDataEntity.dZCFZB.ContainsKey(smallEnterprisesZCFZBDataGrid.DataSource[i].Field1))
                                    {
                                        // NCYE is the only balance-sheet amount this grid ever
                                        // receives. Unlike the bank, insurer, securities and
                                        // guarantee balance sheets, nothing here depends on
                                        // SSJSRQ.Month.
                                        cellIndex = smallEnterprisesZCFZBDataGrid.SetCellValue(financialBaseDataEntity.dZCFZB[smallEnterprisesZCFZBDataGrid.DataSource[i].Field1].NCYE, "4", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            // Names are added in the order the calls run: for each
                                            // row, the Field1 cell comes before the Field2 cell.
                                            // Duplicates are removed only at the very end of the
                                            // method.
                                            formulaCellNames.Add(cellIndex);
                                        }
                                    }
                                    //资产负债项目
                                    if (!string.IsNullOrEmpty(smallEnterprisesZCFZBDataGrid.DataSource[i].Field2) && financialBaseDataEntity.dZCFZB.ContainsKey(smallEnterprisesZCFZBDataGrid.DataSource[i].Field2))
                                    {
                                        // The Field2 half does not depend on the Field1 half. A
                                        // row can have one, both or neither written, and both
                                        // halves read amounts from the same dZCFZB dictionary.
                                        cellIndex = smallEnterprisesZCFZBDataGrid.SetCellValue(financialBaseDataEntity.dZCFZB[smallEnterprisesZCFZBDataGrid.DataSource[i].Field2].NCYE, "8", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }
                                    }
                                }
                            }
                            // Unlike the balance sheet above, this loop writes "0.00" when a row's
                            // key is absent. Every keyed row therefore ends up with a value, and
                            // stale figures are overwritten.
                            if (financialBaseDataEntity.dLRB_YB_XQY != null)
                            {
                                // This grid is fetched only when dLRB_YB_XQY is non-null. A filing
                                // without small-enterprise income data therefore never needs the
                                // SmallEnterprisesLRBYB key in reportDictionary.
                                ReportDataGrid<SmallEnterprisesLRBYBEntity> smallEnterprisesLRBYBDataGrid = reportDictionary["SmallEnterprisesLRBYB"] as ReportDataGrid<SmallEnterprisesLRBYBEntity>;
                                for (int i = 0; i < smallEnterprisesLRBYBDataGrid.DataSource.Count; i++)
                                {
                                    // Every non-empty Field here must also be a valid 1-based row
                                    // number, because both the found and the absent branches
                                    // convert it. A Field missing from dLRB_YB_XQY still reaches
                                    // the else branch and is converted there, so it cannot be
                                    // arbitrary text.
                                    if (!string.IsNullOrEmpty(smallEnterprisesLRBYBDataGrid.DataSource[i].Field))
                                    {
                                        if (financialBaseDataEntity.dLRB_YB_XQY.ContainsKey(smallEnterprisesLRBYBDataGrid.DataSource[i].Field))
                                        {
                                            // Column "3" of row i gets BNLJJE. The same amount
                                            // then goes to BNLJJESQ of the row that Field names,
                                            // which is row i itself only when Field equals i + 1.
                                            // For example, the row at index 4 with Field "5"
                                            // updates both places on itself.
                                            cellIndex = smallEnterprisesLRBYBDataGrid.SetCellValue(financialBaseDataEntity.dLRB_YB_XQY[smallEnterprisesLRBYBDataGrid.DataSource[i].Field].BNLJJE, "3", i.ToString(), false, false);
                                            // BNLJJESQ is written into the row at position Field -
                                            // 1, not into row i. Field numbers are treated as
                                            // 1-based row positions: Field "5" sets DataSource[4].
                                            // A Field that is not numeric throws FormatException.
                                            // A Field below 1 or above the row count throws
                                            // ArgumentOutOfRangeException.
                                            smallEnterprisesLRBYBDataGrid.DataSource[Convert.ToInt32(smallEnterprisesLRBYBDataGrid.DataSource[i].Field) - 1].BNLJJESQ = financialBaseDataEntity.dLRB_YB_XQY[smallEnterprisesLRBYBDataGrid.DataSource[i].Field].BNLJJE;
                                            // This check runs after the BNLJJESQ assignment. If
                                            // that conversion or index fails, the exception leaves
                                            // before this name is collected, even though
                                            // SetCellValue has already written the cell.
                                            if (!string.IsNullOrEmpty(cellIndex))
                                            {
                                                formulaCellNames.Add(cellIndex);
                                            }
                                        }
                                        else
                                        {
                                            // An absent key still goes through SetCellValue, so a
                                            // returned formula cell name is collected here too.
                                            cellIndex = smallEnterprisesLRBYBDataGrid.SetCellValue("0.00", "3", i.ToString(), false, false);
                                            // Uses the same Field - 1 row mapping as the branch
                                            // above, with "0.00" in place of the looked-up amount.
                                            smallEnterprisesLRBYBDataGrid.DataSource[Convert.ToInt32(smallEnterprisesLRBYBDataGrid.DataSource[i].Field) - 1].BNLJJESQ = "0.00";
                                            if (!string.IsNullOrEmpty(cellIndex))
                                            {
                                                formulaCellNames.Add(cellIndex);
                                            }
                                        }
                                    }
                                }
                            }
                            if (financialBaseDataEntity.dXJLLB_YB_XQY != null)
                            {
                                // The SmallEnterprisesXJLLBYB key is needed only when
                                // dXJLLB_YB_XQY is non-null. If it is missing, the exception comes
                                // after the balance-sheet and income grids above have already been
                                // written.
                                ReportDataGrid<SmallEnterprisesXJLLBYBEntity> smallEnterprisesXJLLBYBDataGrid = reportDictionary["SmallEnterprisesXJLLBYB"] as ReportDataGrid<SmallEnterprisesXJLLBYBEntity>;
                                // Each keyed row converts Field to an integer up to three times in
                                // the band tests below. A Field such as "7a" throws
                                // FormatException at the first test, after column "3" of row i has
                                // already been written.
                                for (int i = 0; i < smallEnterprisesXJLLBYBDataGrid.DataSource.Count; i++)
                                {
                                    // An empty Field skips both the cell write and the BNLJJESQ
                                    // write. Neither row i nor any shifted row changes for it.
                                    if (!string.IsNullOrEmpty(smallEnterprisesXJLLBYBDataGrid.DataSource[i].Field))
                                    {
                                        if (financialBaseDataEntity.dXJLLB_YB_XQY.ContainsKey(smallEnterprisesXJLLBYBDataGrid.DataSource[i].Field))
                                        {
                                            // Neither this call nor the "0.00" call in the else
                                            // branch passes its returned name to formulaCellNames.
                                            // Cells written by this loop never appear in the
                                            // collected list, unlike those of the income loop
                                            // above.
                                            cellIndex = smallEnterprisesXJLLBYBDataGrid.SetCellValue(financialBaseDataEntity.dXJLLB_YB_XQY[smallEnterprisesXJLLBYBDataGrid.DataSource[i].Field].BNLJJE, "3", i.ToString(), false, false);
                                            // The target row for BNLJJESQ is the Field number plus
                                            // an offset that grows in steps. Fields 1 to 7 map to
                                            // the same index. Fields 8 to 13 add 1 and Fields 14
                                            // and up add 2. For example, "7" maps to row 7, "8" to
                                            // row 9, "13" to row 14 and "14" to row 16. Rows 8 and
                                            // 15 are never written by this mapping.
                                            if (Convert.ToInt32(smallEnterprisesXJLLBYBDataGrid.DataSource[i].Field) <= 7)
                                            {
                                                // For Field "3" this writes DataSource[3]. In the
                                                // income grid the same Field would write
                                                // DataSource[2], so the two small-enterprise grids
                                                // must not share a row-mapping helper without
                                                // changing one of them.
                                                smallEnterprisesXJLLBYBDataGrid.DataSource[Convert.ToInt32(smallEnterprisesXJLLBYBDataGrid.DataSource[i].Field)].BNLJJESQ = financialBaseDataEntity.dXJLLB_YB_XQY[smallEnterprisesXJLLBYBDataGrid.DataSource[i].Field].BNLJJE;
                                            }
                                            else if (Convert.ToInt32(smallEnterprisesXJLLBYBDataGrid.DataSource[i].Field) >= 8 && Convert.ToInt32(smallEnterprisesXJLLBYBDataGrid.DataSource[i].Field) <= 13)
                                            {
                                                // Fields 8 to 13 are moved one row down, so Field
                                                // "8" lands in DataSource[9].
                                                smallEnterprisesXJLLBYBDataGrid.DataSource[Convert.ToInt32(smallEnterprisesXJLLBYBDataGrid.DataSource[i].Field) + 1].BNLJJESQ = financialBaseDataEntity.dXJLLB_YB_XQY[smallEnterprisesXJLLBYBDataGrid.DataSource[i].Field].BNLJJE;
                                            }
                                            else if (Convert.ToInt32(smallEnterprisesXJLLBYBDataGrid.DataSource[i].Field) >= 14)
                                            {
                                                // Fields from 14 up are moved two rows down, so
                                                // Field "14" lands in DataSource[16].
                                                smallEnterprisesXJLLBYBDataGrid.DataSource[Convert.ToInt32(smallEnterprisesXJLLBYBDataGrid.DataSource[i].Field) + 2].BNLJJESQ = financialBaseDataEntity.dXJLLB_YB_XQY[smallEnterprisesXJLLBYBDataGrid.DataSource[i].Field].BNLJJE;
                                            }
                                        }
                                        else
                                        {
                                            // An absent key writes "0.00" to column "3" and then,
                                            // with the same three-band offset, to BNLJJESQ.
                                            cellIndex = smallEnterprisesXJLLBYBDataGrid.SetCellValue("0.00", "3", i.ToString(), false, false);
                                            // The bands here must stay identical to the ones in
                                            // the found branch above. Otherwise found and absent
                                            // Fields would land on different rows.
                                            if (Convert.ToInt32(smallEnterprisesXJLLBYBDataGrid.DataSource[i].Field) <= 7)
                                            {
                                                // Fields up to 7 index the list directly, and "0"
                                                // writes DataSource[0]. A negative Field such as
                                                // "-1" also passes the <= 7 test, gives index -1 and
                                                // throws ArgumentOutOfRangeException.
                                                smallEnterprisesXJLLBYBDataGrid.DataSource[Convert.ToInt32(smallEnterprisesXJLLBYBDataGrid.DataSource[i].Field)].BNLJJESQ = "0.00";
                                            }
                                            else if (Convert.ToInt32(smallEnterprisesXJLLBYBDataGrid.DataSource[i].Field) >= 8 && Convert.ToInt32(smallEnterprisesXJLLBYBDataGrid.DataSource[i].Field) <= 13)
                                            {
                                                // An absent key writes "0.00" in two places: as cell
                                                // text in column "3" of row i and as BNLJJESQ of the
                                                // shifted row. For Field "10", those are row i and
                                                // DataSource[11].
                                                smallEnterprisesXJLLBYBDataGrid.DataSource[Convert.ToInt32(smallEnterprisesXJLLBYBDataGrid.DataSource[i].Field) + 1].BNLJJESQ = "0.00";
                                            }
                                            else if (Convert.ToInt32(smallEnterprisesXJLLBYBDataGrid.DataSource[i].Field) >= 14)
                                            {
                                                // For Field "20" this writes DataSource[22], so the
                                                // grid must hold at least 23 rows. A Field too large
                                                // for the grid throws ArgumentOutOfRangeException
                                                // partway through the loop, and the rows written
                                                // before it keep their new values.
                                                smallEnterprisesXJLLBYBDataGrid.DataSource[Convert.ToInt32(smallEnterprisesXJLLBYBDataGrid.DataSource[i].Field) + 2].BNLJJESQ = "0.00";
                                            }
                                        }
                                    }
                                }
                            }
                            // C# does not allow one case to run on into the next, so every case in
                            // both switches ends with break. This is why no category's grids are
                            // filled together with another's.
                            break;
                        #endregion

                        #region 企业资产负债表、利润表、现金流量表、未分配利润表
                        // General-company filings fill four grids: the balance sheet, the income
                        // sheet, the cash flow and the GeneralCorporateSYZQYBDB_NB grid fed from
                        // dSYZQYBDB_FJRL. Each grid is skipped when its dictionary is null or
                        // empty. Nothing in this case reads SSJSRQ.
                        case "ZL1001001":
                            // Only this category also requires a non-empty dictionary. With an
                            // empty dictionary, this grid is skipped rather than looped over
                            // without a match.
                            if (financialBaseDataEntity.dZCFZB != null && financialBaseDataEntity.dZCFZB.Count > 0)
                            {
                                // The key carries the "_NEW" suffix. It must match the name under
                                // which the grid was registered.
                                ReportDataGrid<GeneralCorporateZCFZBEntity> generalCorporateZCFZBDataGrid = reportDictionary["GeneralCorporateZCFZB_NEW"] as ReportDataGrid<GeneralCorporateZCFZBEntity>;
                                // Same two-column layout as the small-enterprise balance sheet:
                                // Field1 goes to column "4" and Field2 to column "8", and both
                                // take NCYE whatever the period month.
                                for (int i = 0; i < generalCorporateZCFZBDataGrid.DataSource.Count; i++)
                                {
                                    if (!string.IsNullOrEmpty(generalCorporateZCFZBDataGrid.DataSource[i].Field1) && financialBaseDataEntity.dZCFZB.ContainsKey(generalCorporateZCFZBDataGrid.DataSource[i].Field1))
                                    {
                                        cellIndex = generalCorporateZCFZBDataGrid.SetCellValue(financialBaseDataEntity.dZCFZB[generalCorporateZCFZBDataGrid.DataSource[i].Field1].NCYE, "4", i.ToString(), false, false);

                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }
                                    }
                                    if (!string.IsNullOrEmpty(generalCorporateZCFZBDataGrid.DataSource[i].Field2) && financialBaseDataEntity.dZCFZB.ContainsKey(generalCorporateZCFZBDataGrid.DataSource[i].Field2))
                                    {
                                        cellIndex = generalCorporateZCFZBDataGrid.SetCellValue(financialBaseDataEntity.dZCFZB[generalCorporateZCFZBDataGrid.DataSource[i].Field2].NCYE, "8", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }
                                    }
                                }
                            }
                            // Income figures here come from BQJE only. The general-company grid
                            // has no second column pair, unlike the bank, insurer and securities
                            // grids.
                            if (financialBaseDataEntity.dLRB != null && financialBaseDataEntity.dLRB.Count > 0)
                            {
                                // The "_NEW" key is fetched as soon as dLRB has entries. It must
                                // therefore be registered even when the balance-sheet dictionary
                                // is empty and its own "_NEW" grid is never used.
                                ReportDataGrid<GeneralCorporateLRBEntity> generalCorporateLRBDataGrid = reportDictionary["GeneralCorporateLRB_NEW"] as ReportDataGrid<GeneralCorporateLRBEntity>;
                                for (int i = 0; i < generalCorporateLRBDataGrid.DataSource.Count; i++)
                                {
                                    // Rows are matched by numeric ID rather than by a Field
                                    // string. Rows with ID 11, 16, 18, 19, 20, 23, 29 or 30 are
                                    // never written, even when dLRB holds an amount for them.
                                    if (!string.IsNullOrEmpty(generalCorporateLRBDataGrid.DataSource[i].ID.ToString()) && generalCorporateLRBDataGrid.DataSource[i].ID != 11 && generalCorporateLRBDataGrid.DataSource[i].ID != 23 && generalCorporateLRBDataGrid.DataSource[i].ID != 16 && generalCorporateLRBDataGrid.DataSource[i].ID != 18 && generalCorporateLRBDataGrid.DataSource[i].ID != 19 && generalCorporateLRBDataGrid.DataSource[i].ID != 20 && generalCorporateLRBDataGrid.DataSource[i].ID != 29 && generalCorporateLRBDataGrid.DataSource[i].ID != 30)
                                    {
                                        // The dictionary key is the ID's decimal text, so ID 7
                                        // looks up "7".
                                        if (financialBaseDataEntity.dLRB.ContainsKey(generalCorporateLRBDataGrid.DataSource[i].ID.ToString()))
                                        {
                                            // ID is turned into text twice, once for ContainsKey
                                            // and once for the indexer, so both use the same key.
                                            // The target row is still position i, not the ID, so
                                            // an ID of 7 at index 6 writes row 6.
                                            cellIndex = generalCorporateLRBDataGrid.SetCellValue(financialBaseDataEntity.dLRB[generalCorporateLRBDataGrid.DataSource[i].ID.ToString()].BQJE, "4", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(cellIndex))
                                            {
                                                formulaCellNames.Add(cellIndex);
                                            }
                                        }
                                    }
                                }
                            }
                            if (financialBaseDataEntity.dXJLLB != null && financialBaseDataEntity.dXJLLB.Count > 0)
                            {
                                // This key has no "_NEW" suffix, unlike the balance-sheet and
                                // income keys of the same category. reportDictionary must
                                // therefore hold both naming styles for this category.
                                ReportDataGrid<GeneralCorporateXJLLBEntity> generalCorporateXJLLBDataGrid = reportDictionary["GeneralCorporateXJLLB"] as ReportDataGrid<GeneralCorporateXJLLBEntity>;
                                for (int i = 0; i < generalCorporateXJLLBDataGrid.DataSource.Count; i++)
                                {
                                    // Field "39" and Field "57" are skipped even when dXJLLB holds
                                    // them, so those rows keep whatever value they already had.
                                    if (!string.IsNullOrEmpty(generalCorporateXJLLBDataGrid.DataSource[i].Field) && !generalCorporateXJLLBDataGrid.DataSource[i].Field.Equals("39") && !generalCorporateXJLLBDataGrid.DataSource[i].Field.Equals("57") && financialBaseDataEntity.dXJLLB.ContainsKey(generalCorporateXJLLBDataGrid.DataSource[i].Field))
                                    {
                                        // Only BQJE is written, to column "4". Each row carries a
                                        // single Field here, so no right-hand column receives
                                        // cash-flow figures in this grid.
                                        cellIndex = generalCorporateXJLLBDataGrid.SetCellValue(financialBaseDataEntity.dXJLLB[generalCorporateXJLLBDataGrid.DataSource[i].Field].BQJE, "4", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }
                                    }
                                }
                            }

                            // Rows whose Field is "4", "5", "7", "12", "13" or "17" are skipped.
                            // Each remaining row takes seven amounts, written to columns "10"
                            // through "16" in order.
                            if (financialBaseDataEntity.dSYZQYBDB_FJRL != null && financialBaseDataEntity.dSYZQYBDB_FJRL.Count > 0)
                            {
                                // The grid key ends in "_NB" while the source dictionary ends in
                                // "_FJRL". The two names do not follow one pattern, so each must
                                // be checked on its own when renaming.
                                ReportDataGrid<GeneralCorporateSYZQYBDB_NBEntity> GeneralCorporateSYZQYBDB_NBDataGrid = reportDictionary["GeneralCorporateSYZQYBDB_NB"] as ReportDataGrid<GeneralCorporateSYZQYBDB_NBEntity>;
                                for (int i = 0; i < GeneralCorporateSYZQYBDB_NBDataGrid.DataSource.Count; i++)
                                {
                                    // For strings, != in C# compares values, so these tests work
                                    // the same way as the Equals calls used in the other loops. An
                                    // empty Field is rejected first, so a null Field never reaches
                                    // the comparisons.
                                    if (!string.IsNullOrEmpty(GeneralCorporateSYZQYBDB_NBDataGrid.DataSource[i].Field) && GeneralCorporateSYZQYBDB_NBDataGrid.DataSource[i].Field != "4" && GeneralCorporateSYZQYBDB_NBDataGrid.DataSource[i].Field != "5" && GeneralCorporateSYZQYBDB_NBDataGrid.DataSource[i].Field != "7" && GeneralCorporateSYZQYBDB_NBDataGrid.DataSource[i].Field != "12" && GeneralCorporateSYZQYBDB_NBDataGrid.DataSource[i].Field != "13" && GeneralCorporateSYZQYBDB_NBDataGrid.DataSource[i].Field != "17")
                                    {
                                        // A row that passes the exclusion test but is missing from
                                        // dSYZQYBDB_FJRL keeps all seven of its column values
                                        // unchanged.
                                        if (financialBaseDataEntity.dSYZQYBDB_FJRL.ContainsKey(GeneralCorporateSYZQYBDB_NBDataGrid.DataSource[i].Field))
                                        {
                                            // These seven calls are the only ones in this method
                                            // that pass true for the last two SetCellValue
                                            // arguments. Every other call passes false, false.
                                            cellIndex = GeneralCorporateSYZQYBDB_NBDataGrid.SetCellValue(financialBaseDataEntity.dSYZQYBDB_FJRL[GeneralCorporateSYZQYBDB_NBDataGrid.DataSource[i].Field].SNJE_SSZB, "10", i.ToString(), true, true);
                                            if (!string.IsNullOrEmpty(cellIndex))
                                            {
                                                formulaCellNames.Add(cellIndex);
                                            }
                                            cellIndex = GeneralCorporateSYZQYBDB_NBDataGrid.SetCellValue(financialBaseDataEntity.dSYZQYBDB_FJRL[GeneralCorporateSYZQYBDB_NBDataGrid.DataSource[i].Field].SNJE_ZBGJ, "11", i.ToString(), true, true);
                                            if (!string.IsNullOrEmpty(cellIndex))
                                            {
                                                formulaCellNames.Add(cellIndex);
                                            }
                                            cellIndex = GeneralCorporateSYZQYBDB_NBDataGrid.SetCellValue(financialBaseDataEntity.dSYZQYBDB_FJRL[GeneralCorporateSYZQYBDB_NBDataGrid.DataSource[i].Field].SNJE_JKCG, "12", i.ToString(), true, true);
                                            if (!string.IsNullOrEmpty(cellIndex))
                                            {
                                                formulaCellNames.Add(cellIndex);
                                            }
                                            // Column "13" takes BNJE_QTZHSY. The other six columns
                                            // in this row take SNJE_ amounts.
                                            cellIndex = GeneralCorporateSYZQYBDB_NBDataGrid.SetCellValue(financialBaseDataEntity.dSYZQYBDB_FJRL[GeneralCorporateSYZQYBDB_NBDataGrid.DataSource[i].Field].BNJE_QTZHSY, "13", i.ToString(), true, true);
                                            if (!string.IsNullOrEmpty(cellIndex))
                                            {
                                                formulaCellNames.Add(cellIndex);
                                            }
                                            cellIndex = GeneralCorporateSYZQYBDB_NBDataGrid.SetCellValue(financialBaseDataEntity.dSYZQYBDB_FJRL[GeneralCorporateSYZQYBDB_NBDataGrid.DataSource[i].Field].SNJE_YYGJ, "14", i.ToString(), true, true);
                                            if (!string.IsNullOrEmpty(cellIndex))
                                            {
                                                formulaCellNames.Add(cellIndex);
                                            }
                                            cellIndex = GeneralCorporateSYZQYBDB_NBDataGrid.SetCellValue(financialBaseDataEntity.dSYZQYBDB_FJRL[GeneralCorporateSYZQYBDB_NBDataGrid.DataSource[i].Field].SNJE_WFPLR, "15", i.ToString(), true, true);
                                            if (!string.IsNullOrEmpty(cellIndex))
                                            {
                                                formulaCellNames.Add(cellIndex);
                                            }
                                            // Column "16" takes SNJE_SYZQYHJ, the last of the
                                            // seven. Each of the seven calls looks up the
                                            // dictionary again with the same key, so one missing
                                            // key affects the whole row at once, never single
                                            // columns.
                                            cellIndex = GeneralCorporateSYZQYBDB_NBDataGrid.SetCellValue(financialBaseDataEntity.dSYZQYBDB_FJRL[GeneralCorporateSYZQYBDB_NBDataGrid.DataSource[i].Field].SNJE_SYZQYHJ, "16", i.ToString(), true, true);
                                            if (!string.IsNullOrEmpty(cellIndex))
                                            {
                                                formulaCellNames.Add(cellIndex);
                                            }
                                        }
                                    }
                                }
                            }
                            // The general-company case ends without any fixed-cell writes. Every
                            // cell it sets is found through a row's own key.
                            break;
                        #endregion

                        #region 银行利润表、所有者权益表、现金流量表、资产负债表
                        // Bank filings fill four grids, each guarded only by a null check on its
                        // dictionary. An empty dictionary still runs its loop, which then writes
                        // nothing.
                        case "ZL1001036":
                            // The bank, insurer and securities income sheets write two amounts per
                            // item: SNJE to the left column and BQJE to the right. Field uses
                            // columns "3" and "4"; Field1 uses columns "7" and "8".
                            if (financialBaseDataEntity.dLRB != null)
                            {
                                // A row can match on Field, on Field1, on both or on neither. Each
                                // match writes its own pair of columns, independent of the other
                                // half.
                                ReportDataGrid<BankLRBEntity> bankLRBDataGrid = reportDictionary["BankLRB"] as ReportDataGrid<BankLRBEntity>;
                                for (int i = 0; i < bankLRBDataGrid.DataSource.Count; i++)
                                {
                                    // Field "27" is skipped on both halves of the row, so that
                                    // item is never written.
                                    if (!string.IsNullOrEmpty(bankLRBDataGrid.DataSource[i].Field) && !bankLRBDataGrid.DataSource[i].Field.Equals("27") && financialBaseDataEntity.dLRB.ContainsKey(bankLRBDataGrid.DataSource[i].Field))
                                    {
                                        // SNJE is written before BQJE. Both calls overwrite
                                        // cellIndex, so each returned name is checked right after
                                        // its own call and none is lost.
                                        cellIndex = bankLRBDataGrid.SetCellValue(financialBaseDataEntity.dLRB[bankLRBDataGrid.DataSource[i].Field].SNJE, "3", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }

                                        cellIndex = bankLRBDataGrid.SetCellValue(financialBaseDataEntity.dLRB[bankLRBDataGrid.DataSource[i].Field].BQJE, "4", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }
                                    }
                                    // The same exclusion of "27" is repeated for Field1. Both
                                    // checks must change together if the excluded item changes.
                                    if (!string.IsNullOrEmpty(bankLRBDataGrid.DataSource[i].Field1) && !bankLRBDataGrid.DataSource[i].Field1.Equals("27") && financialBaseDataEntity.dLRB.ContainsKey(bankLRBDataGrid.DataSource[i].Field1))
                                    {
                                        // The right-hand pair sits four columns to the right of
                                        // the left-hand pair: "7" and "8" against "3" and "4". The
                                        // same amounts, SNJE then BQJE, fill them.
                                        cellIndex = bankLRBDataGrid.SetCellValue(financialBaseDataEntity.dLRB[bankLRBDataGrid.DataSource[i].Field1].SNJE, "7", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }

                                        cellIndex = bankLRBDataGrid.SetCellValue(financialBaseDataEntity.dLRB[bankLRBDataGrid.DataSource[i].Field1].BQJE, "8", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }
                                    }
                                }
                            }

                            // dSYZQYBDB is a different dictionary from the dSYZQYBDB_FJRL read in
                            // the general-company case. The bank, insurer and securities cases all
                            // read dSYZQYBDB, so one key gives the same nine amounts on any of
                            // their equity grids.
                            if (financialBaseDataEntity.dSYZQYBDB != null)
                            {
                                // Each row writes nine amounts, BNJE_MGS_SSZB through
                                // BNJE_SYZQYHJ, to columns "12" through "20" in that order. The
                                // insurer and securities grids use the same layout.
                                ReportDataGrid<BankSYZQYBDBEntity> BankSYZQYBDBDataGrid = reportDictionary["BankSYZQYBDB"] as ReportDataGrid<BankSYZQYBDBEntity>;
                                // Only Field is read here. The equity grid has no Field1 half, so
                                // one key supplies all nine columns of row i.
                                for (int i = 0; i < BankSYZQYBDBDataGrid.DataSource.Count; i++)
                                {
                                    // This loop excludes no item, unlike the income and cash-flow
                                    // loops of the same category. Every non-empty Field found in
                                    // dSYZQYBDB is written.
                                    if (!string.IsNullOrEmpty(BankSYZQYBDBDataGrid.DataSource[i].Field) && financialBaseDataEntity.dSYZQYBDB.ContainsKey(BankSYZQYBDBDataGrid.DataSource[i].Field))
                                    {
                                        cellIndex = BankSYZQYBDBDataGrid.SetCellValue(financialBaseDataEntity.dSYZQYBDB[BankSYZQYBDBDataGrid.DataSource[i].Field].BNJE_MGS_SSZB, "12", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }

                                        cellIndex = BankSYZQYBDBDataGrid.SetCellValue(financialBaseDataEntity.dSYZQYBDB[BankSYZQYBDBDataGrid.DataSource[i].Field].BNJE_MGS_ZBGJ, "13", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }
                                        cellIndex = BankSYZQYBDBDataGrid.SetCellValue(financialBaseDataEntity.dSYZQYBDB[BankSYZQYBDBDataGrid.DataSource[i].Field].BNJE_MGS_JKCG, "14", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }
                                        cellIndex = BankSYZQYBDBDataGrid.SetCellValue(financialBaseDataEntity.dSYZQYBDB[BankSYZQYBDBDataGrid.DataSource[i].Field].BNJE_MGS_YYGJ, "15", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }
                                        cellIndex = BankSYZQYBDBDataGrid.SetCellValue(financialBaseDataEntity.dSYZQYBDB[BankSYZQYBDBDataGrid.DataSource[i].Field].BNJE_MGS_YBFXZB, "16", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }
                                        cellIndex = BankSYZQYBDBDataGrid.SetCellValue(financialBaseDataEntity.dSYZQYBDB[BankSYZQYBDBDataGrid.DataSource[i].Field].BNJE_MGS_WFPLR, "17", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }
                                        // The nine calls run in column order, "12" through "20".
                                        // Reordering them would change only the order of names in
                                        // formulaCellNames before deduplication, not the cells
                                        // written.
                                        cellIndex = BankSYZQYBDBDataGrid.SetCellValue(financialBaseDataEntity.dSYZQYBDB[BankSYZQYBDBDataGrid.DataSource[i].Field].BNJE_MGS_QT, "18", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }
                                        cellIndex = BankSYZQYBDBDataGrid.SetCellValue(financialBaseDataEntity.dSYZQYBDB[BankSYZQYBDBDataGrid.DataSource[i].Field].BNJE_SSGDQY, "19", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }
                                        cellIndex = BankSYZQYBDBDataGrid.SetCellValue(financialBaseDataEntity.dSYZQYBDB[BankSYZQYBDBDataGrid.DataSource[i].Field].BNJE_SYZQYHJ, "20", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }
                                    }
                                }
                            }

                            if (financialBaseDataEntity.dXJLLB != null)
                            {
                                // The bank cash flow writes only BQJE: to column "4" for Field and
                                // to column "8" for Field1. Columns "3" and "7" of this grid are
                                // left as they were.
                                ReportDataGrid<BankXJLLBEntity> bankXJLLBDataGrid = reportDictionary["BankXJLLB"] as ReportDataGrid<BankXJLLBEntity>;
                                for (int i = 0; i < bankXJLLBDataGrid.DataSource.Count; i++)
                                {
                                    // Items "1", "16" and "26" are skipped on both halves of the
                                    // bank cash-flow rows.
                                    if (!string.IsNullOrEmpty(bankXJLLBDataGrid.DataSource[i].Field) && !bankXJLLBDataGrid.DataSource[i].Field.Equals("1") && !bankXJLLBDataGrid.DataSource[i].Field.Equals("16") && !bankXJLLBDataGrid.DataSource[i].Field.Equals("26") && financialBaseDataEntity.dXJLLB.ContainsKey(bankXJLLBDataGrid.DataSource[i].Field))
                                    {
                                        cellIndex = bankXJLLBDataGrid.SetCellValue(financialBaseDataEntity.dXJLLB[bankXJLLBDataGrid.DataSource[i].Field].BQJE, "4", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }
                                    }
                                    // Keep this exclusion list in step with the one for Field
                                    // above.
                                    if (!string.IsNullOrEmpty(bankXJLLBDataGrid.DataSource[i].Field1) && !bankXJLLBDataGrid.DataSource[i].Field1.Equals("1") && !bankXJLLBDataGrid.DataSource[i].Field1.Equals("16") && !bankXJLLBDataGrid.DataSource[i].Field1.Equals("26") && financialBaseDataEntity.dXJLLB.ContainsKey(bankXJLLBDataGrid.DataSource[i].Field1))
                                    {
                                        cellIndex = bankXJLLBDataGrid.SetCellValue(financialBaseDataEntity.dXJLLB[bankXJLLBDataGrid.DataSource[i].Field1].BQJE, "8", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }
                                    }
                                }
                            }

                            // The balance sheet is filled last in this case, after income, equity
                            // and cash flow. If an earlier grid throws, this grid is not written
                            // at all.
                            if (financialBaseDataEntity.dZCFZB != null)
                            {
                                ReportDataGrid<BankZCFZBEntity> BankZCFZBDataGird = reportDictionary["BankZCFZB"] as ReportDataGrid<BankZCFZBEntity>;
                                for (int i = 0; i < BankZCFZBDataGird.DataSource.Count; i++)
                                {
                                    // SSJSRQ is read again for each matching half-row. Only its
                                    // Month is used, so the year and the day have no effect on
                                    // which amount is chosen.
                                    if (!string.IsNullOrEmpty(BankZCFZBDataGird.DataSource[i].Field1) && financialBaseDataEntity.dZCFZB.ContainsKey(BankZCFZBDataGird.DataSource[i].Field1))
                                    {
                                        // The period end month decides the source column. Months 1
                                        // to 3 take NMYE; all later months take NCYE. For example,
                                        // a period ending on 31 March uses NMYE, and one ending on
                                        // 30 June uses NCYE.
                                        if (SSJSRQ.Month <= 3)
                                        {
                                            // Months 1, 2 and 3 all take NMYE. Month 4 is the
                                            // first that switches to NCYE.
                                            cellIndex = BankZCFZBDataGird.SetCellValue(financialBaseDataEntity.dZCFZB[BankZCFZBDataGird.DataSource[i].Field1].NMYE, "4", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(cellIndex))
                                            {
                                                formulaCellNames.Add(cellIndex);
                                            }
                                        }
                                        else
                                        {
                                            cellIndex = BankZCFZBDataGird.SetCellValue(financialBaseDataEntity.dZCFZB[BankZCFZBDataGird.DataSource[i].Field1].NCYE, "4", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(cellIndex))
                                            {
                                                formulaCellNames.Add(cellIndex);
                                            }
                                        }
                                    }
                                    //资产负债项目
                                    if (!string.IsNullOrEmpty(BankZCFZBDataGird.DataSource[i].Field2) && financialBaseDataEntity.dZCFZB.ContainsKey(BankZCFZBDataGird.DataSource[i].Field2))
                                    {
                                        // The Field2 half repeats the same month test, so both
                                        // halves of a row always take the same kind of amount.
                                        if (SSJSRQ.Month <= 3)
                                        {
                                            cellIndex = BankZCFZBDataGird.SetCellValue(financialBaseDataEntity.dZCFZB[BankZCFZBDataGird.DataSource[i].Field2].NMYE, "8", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(cellIndex))
                                            {
                                                formulaCellNames.Add(cellIndex);
                                            }
                                        }
                                        else
                                        {
                                            cellIndex = BankZCFZBDataGird.SetCellValue(financialBaseDataEntity.dZCFZB[BankZCFZBDataGird.DataSource[i].Field2].NCYE, "8", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(cellIndex))
                                            {
                                                formulaCellNames.Add(cellIndex);
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        #endregion

                        #region 保险利润表、所有者权益表、现金流量表、资产负债表
                        // Insurer filings match the bank case grid for grid and read the same
                        // dictionaries. They differ in the grid keys, the excluded income and
                        // cash-flow items, and the balance-sheet columns.
                        case "ZL1001038":
                            if (financialBaseDataEntity.dLRB != null)
                            {
                                ReportDataGrid<InsuranceLRBEntity> insuranceLRBDataGrid = reportDictionary["InsuranceLRB"] as ReportDataGrid<InsuranceLRBEntity>;
                                for (int i = 0; i < insuranceLRBDataGrid.DataSource.Count; i++)
                                {
                                    // Field "35" is skipped on both halves of the insurer income
                                    // rows.
                                    if (!string.IsNullOrEmpty(insuranceLRBDataGrid.DataSource[i].Field) && !insuranceLRBDataGrid.DataSource[i].Field.Equals("35") && financialBaseDataEntity.dLRB.ContainsKey(insuranceLRBDataGrid.DataSource[i].Field))
                                    {
                                        // The insurer income sheet reads SNJE and BQJE from the
                                        // same dLRB dictionary used by the bank and securities
                                        // cases. Only the grid and the excluded item differ.
                                        cellIndex = insuranceLRBDataGrid.SetCellValue(financialBaseDataEntity.dLRB[insuranceLRBDataGrid.DataSource[i].Field].SNJE, "3", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }

                                        cellIndex = insuranceLRBDataGrid.SetCellValue(financialBaseDataEntity.dLRB[insuranceLRBDataGrid.DataSource[i].Field].BQJE, "4", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }
                                    }
                                    if (!string.IsNullOrEmpty(insuranceLRBDataGrid.DataSource[i].Field1) && !insuranceLRBDataGrid.DataSource[i].Field1.Equals("35") && financialBaseDataEntity.dLRB.ContainsKey(insuranceLRBDataGrid.DataSource[i].Field1))
                                    {
                                        cellIndex = insuranceLRBDataGrid.SetCellValue(financialBaseDataEntity.dLRB[insuranceLRBDataGrid.DataSource[i].Field1].SNJE, "7", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }

                                        cellIndex = insuranceLRBDataGrid.SetCellValue(financialBaseDataEntity.dLRB[insuranceLRBDataGrid.DataSource[i].Field1].BQJE, "8", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }
                                    }
                                }
                            }

                            if (financialBaseDataEntity.dSYZQYBDB != null)
                            {
                                ReportDataGrid<InsuranceSYZQYBDBEntity> InsuranceSYZQYBDBDataGrid = reportDictionary["InsuranceSYZQYBDB"] as ReportDataGrid<InsuranceSYZQYBDBEntity>;
                                for (int i = 0; i < InsuranceSYZQYBDBDataGrid.DataSource.Count; i++)
                                {
                                    if (!string.IsNullOrEmpty(InsuranceSYZQYBDBDataGrid.DataSource[i].Field) && financialBaseDataEntity.dSYZQYBDB.ContainsKey(InsuranceSYZQYBDBDataGrid.DataSource[i].Field))
                                    {
                                        // Columns "12" to "20" match the bank and securities
                                        // equity grids. A change to that column layout has to be
                                        // made in all three loops.
                                        cellIndex = InsuranceSYZQYBDBDataGrid.SetCellValue(financialBaseDataEntity.dSYZQYBDB[InsuranceSYZQYBDBDataGrid.DataSource[i].Field].BNJE_MGS_SSZB, "12", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }

                                        cellIndex = InsuranceSYZQYBDBDataGrid.SetCellValue(financialBaseDataEntity.dSYZQYBDB[InsuranceSYZQYBDBDataGrid.DataSource[i].Field].BNJE_MGS_ZBGJ, "13", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }
                                        cellIndex = InsuranceSYZQYBDBDataGrid.SetCellValue(financialBaseDataEntity.dSYZQYBDB[InsuranceSYZQYBDBDataGrid.DataSource[i].Field].BNJE_MGS_JKCG, "14", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }
                                        cellIndex = InsuranceSYZQYBDBDataGrid.SetCellValue(financialBaseDataEntity.dSYZQYBDB[InsuranceSYZQYBDBDataGrid.DataSource[i].Field].BNJE_MGS_YYGJ, "15", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }
                                        cellIndex = InsuranceSYZQYBDBDataGrid.SetCellValue(financialBaseDataEntity.dSYZQYBDB[InsuranceSYZQYBDBDataGrid.DataSource[i].Field].BNJE_MGS_YBFXZB, "16", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }
                                        cellIndex = InsuranceSYZQYBDBDataGrid.SetCellValue(financialBaseDataEntity.dSYZQYBDB[InsuranceSYZQYBDBDataGrid.DataSource[i].Field].BNJE_MGS_WFPLR, "17", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }
                                        cellIndex = InsuranceSYZQYBDBDataGrid.SetCellValue(financialBaseDataEntity.dSYZQYBDB[InsuranceSYZQYBDBDataGrid.DataSource[i].Field].BNJE_MGS_QT, "18", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }
                                        cellIndex = InsuranceSYZQYBDBDataGrid.SetCellValue(financialBaseDataEntity.dSYZQYBDB[InsuranceSYZQYBDBDataGrid.DataSource[i].Field].BNJE_SSGDQY, "19", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }
                                        cellIndex = InsuranceSYZQYBDBDataGrid.SetCellValue(financialBaseDataEntity.dSYZQYBDB[InsuranceSYZQYBDBDataGrid.DataSource[i].Field].BNJE_SYZQYHJ, "20", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }
                                    }
                                }
                            }

                            if (financialBaseDataEntity.dXJLLB != null)
                            {
                                ReportDataGrid<InsuranceXJLLBEntity> insuranceXJLLBDataGrid = reportDictionary["InsuranceXJLLB"] as ReportDataGrid<InsuranceXJLLBEntity>;
                                for (int i = 0; i < insuranceXJLLBDataGrid.DataSource.Count; i++)
                                {
                                    // The insurer cash flow skips items "1", "15" and "26". The
                                    // bank cash flow skips "1", "16" and "26" instead.
                                    if (!string.IsNullOrEmpty(insuranceXJLLBDataGrid.DataSource[i].Field) && !insuranceXJLLBDataGrid.DataSource[i].Field.Equals("1") && !insuranceXJLLBDataGrid.DataSource[i].Field.Equals("15") && !insuranceXJLLBDataGrid.DataSource[i].Field.Equals("26") && financialBaseDataEntity.dXJLLB.ContainsKey(insuranceXJLLBDataGrid.DataSource[i].Field))
                                    {
                                        cellIndex = insuranceXJLLBDataGrid.SetCellValue(financialBaseDataEntity.dXJLLB[insuranceXJLLBDataGrid.DataSource[i].Field].BQJE, "4", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }
                                    }
                                    // Field1 applies the same three exclusions, so an excluded
                                    // item stays unset whichever half of the row carries it.
                                    if (!string.IsNullOrEmpty(insuranceXJLLBDataGrid.DataSource[i].Field1) && !insuranceXJLLBDataGrid.DataSource[i].Field1.Equals("1") && !insuranceXJLLBDataGrid.DataSource[i].Field1.Equals("15") && !insuranceXJLLBDataGrid.DataSource[i].Field1.Equals("26") && financialBaseDataEntity.dXJLLB.ContainsKey(insuranceXJLLBDataGrid.DataSource[i].Field1))
                                    {
                                        cellIndex = insuranceXJLLBDataGrid.SetCellValue(financialBaseDataEntity.dXJLLB[insuranceXJLLBDataGrid.DataSource[i].Field1].BQJE, "8", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }
                                    }
                                }
                            }

                            if (financialBaseDataEntity.dZCFZB != null)
                            {
                                ReportDataGrid<InsuranceZCFZBEntity> InsuranceZCFZBDataGird = reportDictionary["InsuranceZCFZB"] as ReportDataGrid<InsuranceZCFZBEntity>;
                                for (int i = 0; i < InsuranceZCFZBDataGird.DataSource.Count; i++)
                                {
                                    if (!string.IsNullOrEmpty(InsuranceZCFZBDataGird.DataSource[i].Field1) && financialBaseDataEntity.dZCFZB.ContainsKey(InsuranceZCFZBDataGird.DataSource[i].Field1))
                                    {
                                        // Balance-sheet amounts for the insurer go to columns "3"
                                        // and "7", not "4" and "8". The month rule is the same as
                                        // the bank's: NMYE for months up to 3, NCYE otherwise.
                                        if (SSJSRQ.Month <= 3)
                                        {
                                            // For a period ending in February, this writes NMYE
                                            // into column "3". For one ending in December, the
                                            // else branch writes NCYE into the same column.
                                            cellIndex = InsuranceZCFZBDataGird.SetCellValue(financialBaseDataEntity.dZCFZB[InsuranceZCFZBDataGird.DataSource[i].Field1].NMYE, "3", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(cellIndex))
                                            {
                                                formulaCellNames.Add(cellIndex);
                                            }
                                        }
                                        else
                                        {
                                            cellIndex = InsuranceZCFZBDataGird.SetCellValue(financialBaseDataEntity.dZCFZB[InsuranceZCFZBDataGird.DataSource[i].Field1].NCYE, "3", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(cellIndex))
                                            {
                                                formulaCellNames.Add(cellIndex);
                                            }
                                        }
                                    }
                                    //资产负债项目
                                    if (!string.IsNullOrEmpty(InsuranceZCFZBDataGird.DataSource[i].Field2) && financialBaseDataEntity.dZCFZB.ContainsKey(InsuranceZCFZBDataGird.DataSource[i].Field2))
                                    {
                                        if (SSJSRQ.Month <= 3)
                                        {
                                            cellIndex = InsuranceZCFZBDataGird.SetCellValue(financialBaseDataEntity.dZCFZB[InsuranceZCFZBDataGird.DataSource[i].Field2].NMYE, "7", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(cellIndex))
                                            {
                                                formulaCellNames.Add(cellIndex);
                                            }
                                        }
                                        else
                                        {
                                            cellIndex = InsuranceZCFZBDataGird.SetCellValue(financialBaseDataEntity.dZCFZB[InsuranceZCFZBDataGird.DataSource[i].Field2].NCYE, "7", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(cellIndex))
                                            {
                                                formulaCellNames.Add(cellIndex);
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        #endregion

                        #region 证券利润表、所有者权益表、现金流量表、资产负债表
                        // Securities filings follow the bank layout for all four grids. After the
                        // balance-sheet loop, they also write up to five cells at fixed positions.
                        case "ZL1001037":
                            if (financialBaseDataEntity.dLRB != null)
                            {
                                ReportDataGrid<SecurityLRBEntity> securityLRBDataGrid = reportDictionary["SecurityLRB"] as ReportDataGrid<SecurityLRBEntity>;
                                for (int i = 0; i < securityLRBDataGrid.DataSource.Count; i++)
                                {
                                    // Field "28" is skipped on both halves of the securities
                                    // income rows.
                                    if (!string.IsNullOrEmpty(securityLRBDataGrid.DataSource[i].Field) && !securityLRBDataGrid.DataSource[i].Field.Equals("28") && financialBaseDataEntity.dLRB.ContainsKey(securityLRBDataGrid.DataSource[i].Field))
                                    {
                                        cellIndex = securityLRBDataGrid.SetCellValue(financialBaseDataEntity.dLRB[securityLRBDataGrid.DataSource[i].Field].SNJE, "3", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }

                                        cellIndex = securityLRBDataGrid.SetCellValue(financialBaseDataEntity.dLRB[securityLRBDataGrid.DataSource[i].Field].BQJE, "4", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }
                                    }
                                    if (!string.IsNullOrEmpty(securityLRBDataGrid.DataSource[i].Field1) && !securityLRBDataGrid.DataSource[i].Field1.Equals("28") && financialBaseDataEntity.dLRB.ContainsKey(securityLRBDataGrid.DataSource[i].Field1))
                                    {
                                        cellIndex = securityLRBDataGrid.SetCellValue(financialBaseDataEntity.dLRB[securityLRBDataGrid.DataSource[i].Field1].SNJE, "7", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }

                                        cellIndex = securityLRBDataGrid.SetCellValue(financialBaseDataEntity.dLRB[securityLRBDataGrid.DataSource[i].Field1].BQJE, "8", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }
                                    }
                                }
                            }

                            if (financialBaseDataEntity.dSYZQYBDB != null)
                            {
                                ReportDataGrid<SecuritySYZQYBDBEntity> SecuritySYZQYBDBDataGrid = reportDictionary["SecuritySYZQYBDB"] as ReportDataGrid<SecuritySYZQYBDBEntity>;
                                for (int i = 0; i < SecuritySYZQYBDBDataGrid.DataSource.Count; i++)
                                {
                                    if (!string.IsNullOrEmpty(SecuritySYZQYBDBDataGrid.DataSource[i].Field) && financialBaseDataEntity.dSYZQYBDB.ContainsKey(SecuritySYZQYBDBDataGrid.DataSource[i].Field))
                                    {
                                        cellIndex = SecuritySYZQYBDBDataGrid.SetCellValue(financialBaseDataEntity.dSYZQYBDB[SecuritySYZQYBDBDataGrid.DataSource[i].Field].BNJE_MGS_SSZB, "12", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }

                                        cellIndex = SecuritySYZQYBDBDataGrid.SetCellValue(financialBaseDataEntity.dSYZQYBDB[SecuritySYZQYBDBDataGrid.DataSource[i].Field].BNJE_MGS_ZBGJ, "13", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }
                                        cellIndex = SecuritySYZQYBDBDataGrid.SetCellValue(financialBaseDataEntity.dSYZQYBDB[SecuritySYZQYBDBDataGrid.DataSource[i].Field].BNJE_MGS_JKCG, "14", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }
                                        cellIndex = SecuritySYZQYBDBDataGrid.SetCellValue(financialBaseDataEntity.dSYZQYBDB[SecuritySYZQYBDBDataGrid.DataSource[i].Field].BNJE_MGS_YYGJ, "15", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }
                                        cellIndex = SecuritySYZQYBDBDataGrid.SetCellValue(financialBaseDataEntity.dSYZQYBDB[SecuritySYZQYBDBDataGrid.DataSource[i].Field].BNJE_MGS_YBFXZB, "16", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }
                                        cellIndex = SecuritySYZQYBDBDataGrid.SetCellValue(financialBaseDataEntity.dSYZQYBDB[SecuritySYZQYBDBDataGrid.DataSource[i].Field].BNJE_MGS_WFPLR, "17", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }
                                        cellIndex = SecuritySYZQYBDBDataGrid.SetCellValue(financialBaseDataEntity.dSYZQYBDB[SecuritySYZQYBDBDataGrid.DataSource[i].Field].BNJE_MGS_QT, "18", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }
                                        cellIndex = SecuritySYZQYBDBDataGrid.SetCellValue(financialBaseDataEntity.dSYZQYBDB[SecuritySYZQYBDBDataGrid.DataSource[i].Field].BNJE_SSGDQY, "19", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }
                                        cellIndex = SecuritySYZQYBDBDataGrid.SetCellValue(financialBaseDataEntity.dSYZQYBDB[SecuritySYZQYBDBDataGrid.DataSource[i].Field].BNJE_SYZQYHJ, "20", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }
                                    }
                                }
                            }

                            if (financialBaseDataEntity.dXJLLB != null)
                            {
                                ReportDataGrid<SecurityXJLLBEntity> securityXJLLBDataGrid = reportDictionary["SecurityXJLLB"] as ReportDataGrid<SecurityXJLLBEntity>;
                                for (int i = 0; i < securityXJLLBDataGrid.DataSource.Count; i++)
                                {
                                    // The securities cash flow skips items "1", "14" and "24".
                                    if (!string.IsNullOrEmpty(securityXJLLBDataGrid.DataSource[i].Field) && !securityXJLLBDataGrid.DataSource[i].Field.Equals("1") && !securityXJLLBDataGrid.DataSource[i].Field.Equals("14") && !securityXJLLBDataGrid.DataSource[i].Field.Equals("24") && financialBaseDataEntity.dXJLLB.ContainsKey(securityXJLLBDataGrid.DataSource[i].Field))
                                    {
                                        cellIndex = securityXJLLBDataGrid.SetCellValue(financialBaseDataEntity.dXJLLB[securityXJLLBDataGrid.DataSource[i].Field].BQJE, "4", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }
                                    }
                                    // The exclusion lists differ by category: bank "1", "16",
                                    // "26"; insurer "1", "15", "26"; securities "1", "14", "24".
                                    // Each list appears twice in its loop, once for Field and once
                                    // for Field1.
                                    if (!string.IsNullOrEmpty(securityXJLLBDataGrid.DataSource[i].Field1) && !securityXJLLBDataGrid.DataSource[i].Field1.Equals("1") && !securityXJLLBDataGrid.DataSource[i].Field1.Equals("14") && !securityXJLLBDataGrid.DataSource[i].Field1.Equals("24") && financialBaseDataEntity.dXJLLB.ContainsKey(securityXJLLBDataGrid.DataSource[i].Field1))
                                    {
                                        cellIndex = securityXJLLBDataGrid.SetCellValue(financialBaseDataEntity.dXJLLB[securityXJLLBDataGrid.DataSource[i].Field1].BQJE, "8", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }
                                    }
                                }
                            }

                            // The fixed cells written after the loop below sit inside this null
                            // check. They are written only when dZCFZB is non-null, and each one
                            // only when its key is present.
                            if (financialBaseDataEntity.dZCFZB != null)
                            {
                                ReportDataGrid<SecurityZCFZBEntity> SecurityZCFZBDataGird = reportDictionary["SecurityZCFZB"] as ReportDataGrid<SecurityZCFZBEntity>;
                                for (int i = 0; i < SecurityZCFZBDataGird.DataSource.Count; i++)
                                {
                                    if (!string.IsNullOrEmpty(SecurityZCFZBDataGird.DataSource[i].Field1) && financialBaseDataEntity.dZCFZB.ContainsKey(SecurityZCFZBDataGird.DataSource[i].Field1))
                                    {
                                        // The securities balance sheet uses columns "4" and "8"
                                        // and the same month rule as the bank.
                                        if (SSJSRQ.Month <= 3)
                                        {
                                            cellIndex = SecurityZCFZBDataGird.SetCellValue(financialBaseDataEntity.dZCFZB[SecurityZCFZBDataGird.DataSource[i].Field1].NMYE, "4", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(cellIndex))
                                            {
                                                formulaCellNames.Add(cellIndex);
                                            }
                                        }
                                        else
                                        {
                                            cellIndex = SecurityZCFZBDataGird.SetCellValue(financialBaseDataEntity.dZCFZB[SecurityZCFZBDataGird.DataSource[i].Field1].NCYE, "4", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(cellIndex))
                                            {
                                                formulaCellNames.Add(cellIndex);
                                            }
                                        }
                                    }
                                    //资产负债项目
                                    if (!string.IsNullOrEmpty(SecurityZCFZBDataGird.DataSource[i].Field2) && financialBaseDataEntity.dZCFZB.ContainsKey(SecurityZCFZBDataGird.DataSource[i].Field2))
                                    {
                                        if (SSJSRQ.Month <= 3)
                                        {
                                            cellIndex = SecurityZCFZBDataGird.SetCellValue(financialBaseDataEntity.dZCFZB[SecurityZCFZBDataGird.DataSource[i].Field2].NMYE, "8", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(cellIndex))
                                            {
                                                formulaCellNames.Add(cellIndex);
                                            }
                                        }
                                        else
                                        {
                                            cellIndex = SecurityZCFZBDataGird.SetCellValue(financialBaseDataEntity.dZCFZB[SecurityZCFZBDataGird.DataSource[i].Field2].NCYE, "8", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(cellIndex))
                                            {
                                                formulaCellNames.Add(cellIndex);
                                            }
                                        }
                                    }
                                }

                                //特殊项目
                                if (financialBaseDataEntity.dZCFZB.ContainsKey("64"))
                                {
                                    // The returned cell name is assigned but never added to
                                    // formulaCellNames. Formula cells set by this block are
                                    // therefore missing from the collected list.
                                    cellIndex = SecurityZCFZBDataGird.SetCellValue(financialBaseDataEntity.dZCFZB["64"].NCYE, "3", "39", false, false);
                                }
                                // Keys "64" to "68" go to fixed rows "39" to "41" and always take
                                // NCYE, whatever SSJSRQ.Month is. The loop above uses columns "4"
                                // and "8" while these cells use "3" and "7", so the loop and the
                                // fixed writes never target the same cell.
                                if (financialBaseDataEntity.dZCFZB.ContainsKey("65"))
                                {
                                    // Key "65" fills column "7" of row "39", next to key "64" in
                                    // column "3". Keys "66" and "67" do the same for row "40".
                                    cellIndex = SecurityZCFZBDataGird.SetCellValue(financialBaseDataEntity.dZCFZB["65"].NCYE, "7", "39", false, false);
                                }
                                if (financialBaseDataEntity.dZCFZB.ContainsKey("66"))
                                {
                                    cellIndex = SecurityZCFZBDataGird.SetCellValue(financialBaseDataEntity.dZCFZB["66"].NCYE, "3", "40", false, false);
                                }
                                if (financialBaseDataEntity.dZCFZB.ContainsKey("67"))
                                {
                                    cellIndex = SecurityZCFZBDataGird.SetCellValue(financialBaseDataEntity.dZCFZB["67"].NCYE, "7", "40", false, false);
                                }
                                if (financialBaseDataEntity.dZCFZB.ContainsKey("68"))
                                {
                                    // Key "68" fills only column "3" of row "41". Column "7" of
                                    // that row is not set here.
                                    cellIndex = SecurityZCFZBDataGird.SetCellValue(financialBaseDataEntity.dZCFZB["68"].NCYE, "3", "41", false, false);
                                }
                            }
                            break;
                        #endregion

                        #region 财务担保利润分配表、所有者权益表、现金流量表、资产负债表
                        // Guarantee filings fill two grids: GuaranteeLRJLRFPB from dLRJLRFPB and
                        // the balance sheet from dZCFZB. No equity or cash-flow grid is written in
                        // this case.
                        case "ZL1001039":
                            // For each guarantee row, Field1 writes SNS to column "3" and BNS to
                            // column "4".
                            if (financialBaseDataEntity.dLRJLRFPB != null)
                            {
                                ReportDataGrid<GuaranteeLRJLRFPBEntity> GuaranteeLRJLRFPBDataGrid = reportDictionary["GuaranteeLRJLRFPB"] as ReportDataGrid<GuaranteeLRJLRFPBEntity>;
                                for (int i = 0; i < GuaranteeLRJLRFPBDataGrid.DataSource.Count; i++)
                                {
                                    if (!string.IsNullOrEmpty(GuaranteeLRJLRFPBDataGrid.DataSource[i].Field1) && financialBaseDataEntity.dLRJLRFPB.ContainsKey(GuaranteeLRJLRFPBDataGrid.DataSource[i].Field1))
                                    {
                                        // SNS and BNS are the only amounts read from dLRJLRFPB.
                                        // Every key found writes both of them into the same row i.
                                        cellIndex = GuaranteeLRJLRFPBDataGrid.SetCellValue(financialBaseDataEntity.dLRJLRFPB[GuaranteeLRJLRFPBDataGrid.DataSource[i].Field1].SNS, "3", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }

                                        cellIndex = GuaranteeLRJLRFPBDataGrid.SetCellValue(financialBaseDataEntity.dLRJLRFPB[GuaranteeLRJLRFPBDataGrid.DataSource[i].Field1].BNS, "4", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }
                                    }
                                    if (!string.IsNullOrEmpty(GuaranteeLRJLRFPBDataGrid.DataSource[i].Field2) && financialBaseDataEntity.dLRJLRFPB.ContainsKey(GuaranteeLRJLRFPBDataGrid.DataSource[i].Field2))
                                    {
                                        // For the Field2 half, BNS goes to column "8" and SNS to
                                        // column "7", as in the Field1 half.
                                        cellIndex = GuaranteeLRJLRFPBDataGrid.SetCellValue(financialBaseDataEntity.dLRJLRFPB[GuaranteeLRJLRFPBDataGrid.DataSource[i].Field2].BNS, "8", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }

                                        // BNS is written before SNS here, the reverse of the
                                        // Field1 half. This changes only the order in which names
                                        // reach formulaCellNames, not which cells are written.
                                        cellIndex = GuaranteeLRJLRFPBDataGrid.SetCellValue(financialBaseDataEntity.dLRJLRFPB[GuaranteeLRJLRFPBDataGrid.DataSource[i].Field2].SNS, "7", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(cellIndex))
                                        {
                                            formulaCellNames.Add(cellIndex);
                                        }
                                    }
                                }
                            }

                            // Both guarantee grids are guarded by null checks only. An empty
                            // dLRJLRFPB or dZCFZB still loops over every row without writing
                            // anything.
                            if (financialBaseDataEntity.dZCFZB != null)
                            {
                                ReportDataGrid<GuaranteeZCFZBEntity> GuaranteeZCFZBDataGird = reportDictionary["GuaranteeZCFZB"] as ReportDataGrid<GuaranteeZCFZBEntity>;
                                for (int i = 0; i < GuaranteeZCFZBDataGird.DataSource.Count; i++)
                                {
                                    if (!string.IsNullOrEmpty(GuaranteeZCFZBDataGird.DataSource[i].Field1) && financialBaseDataEntity.dZCFZB.ContainsKey(GuaranteeZCFZBDataGird.DataSource[i].Field1))
                                    {
                                        // The guarantee balance sheet uses columns "3" and "7"
                                        // with the same month rule: NMYE for months 1 to 3, NCYE
                                        // otherwise.
                                        if (SSJSRQ.Month <= 3)
                                        {
                                            cellIndex = GuaranteeZCFZBDataGird.SetCellValue(financialBaseDataEntity.dZCFZB[GuaranteeZCFZBDataGird.DataSource[i].Field1].NMYE, "3", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(cellIndex))
                                            {
                                                formulaCellNames.Add(cellIndex);
                                            }
                                        }
                                        else
                                        {
                                            cellIndex = GuaranteeZCFZBDataGird.SetCellValue(financialBaseDataEntity.dZCFZB[GuaranteeZCFZBDataGird.DataSource[i].Field1].NCYE, "3", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(cellIndex))
                                            {
                                                formulaCellNames.Add(cellIndex);
                                            }
                                        }
                                    }
                                    //资产负债项目
                                    if (!string.IsNullOrEmpty(GuaranteeZCFZBDataGird.DataSource[i].Field2) && financialBaseDataEntity.dZCFZB.ContainsKey(GuaranteeZCFZBDataGird.DataSource[i].Field2))
                                    {
                                        if (SSJSRQ.Month <= 3)
                                        {
                                            cellIndex = GuaranteeZCFZBDataGird.SetCellValue(financialBaseDataEntity.dZCFZB[GuaranteeZCFZBDataGird.DataSource[i].Field2].NMYE, "7", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(cellIndex))
                                            {
                                                formulaCellNames.Add(cellIndex);
                                            }
                                        }
                                        else
                                        {
                                            cellIndex = GuaranteeZCFZBDataGird.SetCellValue(financialBaseDataEntity.dZCFZB[GuaranteeZCFZBDataGird.DataSource[i].Field2].NCYE, "7", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(cellIndex))
                                            {
                                                formulaCellNames.Add(cellIndex);
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        #endregion
                    }
                }
                else
                {
                    // Only the small-enterprise category is handled when _CZWDBH is set. Other
                    // category codes fall through without changes.
                    switch (CWBBLB_DM)
                    {
                        #region 小企业资产负债表、利润表、年报、现金流量表（查询的数据，只显示利润表、现金流量表）
                        // The balance-sheet grid is not touched in this branch. The income and
                        // cash-flow grids are fetched only when their dictionaries are non-null,
                        // so their keys are needed only then.
                        case "ZL1001003":
                            if (financialBaseDataEntity.dLRB_YB_XQY != null)
                            {
                                ReportDataGrid<SmallEnterprisesLRBYBEntity> smallEnterprisesLRBYBDataGrid = reportDictionary["SmallEnterprisesLRBYB"] as ReportDataGrid<SmallEnterprisesLRBYBEntity>;
                                // If two rows carry the same Field, both write the same target row
                                // with the same amount. The result does not depend on the order in
                                // which the rows are visited.
                                for (int i = 0; i < smallEnterprisesLRBYBDataGrid.DataSource.Count; i++)
                                {
                                    if (!string.IsNullOrEmpty(smallEnterprisesLRBYBDataGrid.DataSource[i].Field))
                                    {
                                        if (financialBaseDataEntity.dLRB_YB_XQY.ContainsKey(smallEnterprisesLRBYBDataGrid.DataSource[i].Field))
                                        {
                                            // This uses the same Field - 1 row mapping as the
                                            // unfiltered branch. Absent keys are left untouched
                                            // here instead of being set to "0.00".
                                            smallEnterprisesLRBYBDataGrid.DataSource[Convert.ToInt32(smallEnterprisesLRBYBDataGrid.DataSource[i].Field) - 1].BNLJJESQ = financialBaseDataEntity.dLRB_YB_XQY[smallEnterprisesLRBYBDataGrid.DataSource[i].Field].BNLJJE;
                                        }
                                    }
                                }
                            }
                            // The cash-flow update does not depend on the income update above.
                            // Either can run alone when the other dictionary is null.
                            if (financialBaseDataEntity.dXJLLB_YB_XQY != null)
                            {
                                ReportDataGrid<SmallEnterprisesXJLLBYBEntity> smallEnterprisesXJLLBYBDataGrid = reportDictionary["SmallEnterprisesXJLLBYB"] as ReportDataGrid<SmallEnterprisesXJLLBYBEntity>;
                                for (int i = 0; i < smallEnterprisesXJLLBYBDataGrid.DataSource.Count; i++)
                                {
                                    // Inside this block dXJLLB_YB_XQY is already known to be
                                    // non-null. Whether a row is written depends only on Field
                                    // being non-empty and present as a key.
                                    if (!string.IsNullOrEmpty(smallEnterprisesXJLLBYBDataGrid.DataSource[i].Field) && financialBaseDataEntity.dXJLLB_YB_XQY != null && financialBaseDataEntity.dXJLLB_YB_XQY.ContainsKey(smallEnterprisesXJLLBYBDataGrid.DataSource[i].Field))
                                    {
                                        // This uses the same three-band offset as the unfiltered
                                        // branch (0, +1, +2) and must stay in step with it. Field
                                        // "9", for example, writes DataSource[10].
                                        if (Convert.ToInt32(smallEnterprisesXJLLBYBDataGrid.DataSource[i].Field) <= 7)
                                        {
                                            // Field "4" writes DataSource[4], as in the unfiltered
                                            // branch. Keys missing from dXJLLB_YB_XQY leave their
                                            // target rows unchanged rather than setting them to
                                            // "0.00".
                                            smallEnterprisesXJLLBYBDataGrid.DataSource[Convert.ToInt32(smallEnterprisesXJLLBYBDataGrid.DataSource[i].Field)].BNLJJESQ = financialBaseDataEntity.dXJLLB_YB_XQY[smallEnterprisesXJLLBYBDataGrid.DataSource[i].Field].BNLJJE;
                                        }
                                        else if (Convert.ToInt32(smallEnterprisesXJLLBYBDataGrid.DataSource[i].Field) >= 8 && Convert.ToInt32(smallEnterprisesXJLLBYBDataGrid.DataSource[i].Field) <= 13)
                                        {
                                            smallEnterprisesXJLLBYBDataGrid.DataSource[Convert.ToInt32(smallEnterprisesXJLLBYBDataGrid.DataSource[i].Field) + 1].BNLJJESQ = financialBaseDataEntity.dXJLLB_YB_XQY[smallEnterprisesXJLLBYBDataGrid.DataSource[i].Field].BNLJJE;
                                        }
                                        else if (Convert.ToInt32(smallEnterprisesXJLLBYBDataGrid.DataSource[i].Field) >= 14)
                                        {
                                            smallEnterprisesXJLLBYBDataGrid.DataSource[Convert.ToInt32(smallEnterprisesXJLLBYBDataGrid.DataSource[i].Field) + 2].BNLJJESQ = financialBaseDataEntity.dXJLLB_YB_XQY[smallEnterprisesXJLLBYBDataGrid.DataSource[i].Field].BNLJJE;
                                        }
                                    }
                                }
                            }
                            break;
                        #endregion
                    }
                }
                //去掉重复的值
                formulaCellNames = new HashSet<string>(formulaCellNames).ToList();
                // The dictionary is returned as given; only its grids' contents have changed.
                return reportDictionary;
            }
            catch (Exception ex)
            {
                // Every exception raised above reaches the caller, including a missing grid key, a
                // non-numeric Field and a row index out of range.
                throw ex;
            }
        }
    }
}
