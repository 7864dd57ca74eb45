/*
 * Copies figures from a FinancialBaseDataEntity into the report grids held in reportDictionary.
 * The code in CWBBLB_DM picks the grids, and whether _CZWDBH is empty picks the kind of write. For
 * each grid, every DataSource row's key fields are looked up in the matching dictionary on the
 * entity, and each hit is written with SetCellValue, using a fixed position string and the row
 * index. Every non-empty string that SetCellValue returns is appended to the caller's
 * formulaCellNames, which is deduplicated just before returning. When _CZWDBH is non-empty, only
 * the ZL1001003 grids are touched, and only their BNLJJESQ properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client
{

    public partial class UCFinancialApplyManage : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Returns the same reportDictionary object it was given, after writing into the grids it
        /// holds. The dictionary must contain every grid key the chosen branch reads, because a
        /// missing key makes the indexer throw. formulaCellNames is passed by ref for two reasons:
        /// entries are appended to the caller's list as the method runs, and at the end the
        /// variable is replaced by a new deduplicated list. Any dictionary on
        /// financialBaseDataEntity may be null; a null one means no values are written from it.
        /// </summary>
        private Dictionary<string, object> WriteReportBasicData(Dictionary<string, object> reportDictionary, FinancialBaseDataEntity financialBaseDataEntity, ref List<string> formulaCellNames)
        {

            // Every lookup, cast, conversion and SetCellValue call below sits inside this try. Any
            // exception reaches the catch at the end and goes back to the caller.
            try
            {

                // One variable holds every SetCellValue result. Each use tests it right after its
                // own assignment, so a string returned for one cell is never added again for
                // another.
                string formulaCellName = null;
                // A null or empty _CZWDBH takes the full path: it writes grid cells through
                // SetCellValue and collects the returned names. A non-empty _CZWDBH takes the else
                // branch, which only refreshes BNLJJESQ on two ZL1001003 grids and adds nothing to
                // formulaCellNames.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    // Six codes have a case here. Any other value of CWBBLB_DM matches none, so
                    // nothing is written and control goes straight to the deduplication step.
                    switch (CWBBLB_DM)
                    {

                        // This case fills SmallEnterprisesZCFZB, SmallEnterprisesLRB_YB and
                        // SmallEnterprisesXJLLB_YB. Each block depends only on its own source
                        // dictionary, so one null dictionary does not stop the other two.
                        case "ZL1001003":
                            if (financialBaseDataEntity.dZCFZB != null)
                            {
                                // The indexer throws if "SmallEnterprisesZCFZB" is absent. A value
                                // of another type becomes null through as, and the DataSource
                                // access on the next line then throws. Both failures end in the
                                // catch.
                                ReportDataGrid<SmallEnterprisesZCFZBEntity> smallEnterprisesZCFZB = reportDictionary["SmallEnterprisesZCFZB"] as ReportDataGrid<SmallEnterprisesZCFZBEntity>;
                                // Each row can carry two lookup keys, Field1 and Field2, written
                                // to positions "4" and "8" on the same row i. So one row can yield
                                // up to two values, and a row with neither key is skipped.
                                for (int i = 0; i < smallEnterprisesZCFZB.DataSource.Count; i++)
                                {
                                    // The IsNullOrEmpty guard skips rows without a key and keeps a
                                    // null key away from ContainsKey, which throws on null. A key
                                    // that dZCFZB lacks leaves that cell as it was.
                                    if (!string.IsNullOrEmpty(smallEnterprisesZCFZB.DataSource[i].Field1))
                                        if (financialBaseDataEntity.dZCFZB.ContainsKey(smallEnterprisesZCFZB.DataSource[i].Field1))
                                        {
                                            // Unlike every other balance grid in this method, this
                                            // one takes NCYE with no check of SSJSRQ.Month. The
                                            // row index i is passed as a string, so row 0 becomes
                                            // "0".
                                            formulaCellName = smallEnterprisesZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB[smallEnterprisesZCFZB.DataSource[i].Field1].NCYE, "4", i.ToString());
                                            // Only a non-empty result is recorded. The same name
                                            // may be added more than once here; duplicates are
                                            // removed at the end.
                                            if (!string.IsNullOrEmpty(formulaCellName))
                                                formulaCellNames.Add(formulaCellName);
                                        }

                                    // Field2 follows the same rules as Field1 and is written at
                                    // "8". Both keys can hit on the same row, and each produces
                                    // its own SetCellValue call.
                                    if (!string.IsNullOrEmpty(smallEnterprisesZCFZB.DataSource[i].Field2))
                                        if (financialBaseDataEntity.dZCFZB.ContainsKey(smallEnterprisesZCFZB.DataSource[i].Field2))
                                        {
                                            // The same NCYE member is read for this side, again
                                            // with no month rule.
                                            formulaCellName = smallEnterprisesZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB[smallEnterprisesZCFZB.DataSource[i].Field2].NCYE, "8", i.ToString());
                                            if (!string.IsNullOrEmpty(formulaCellName))
                                                formulaCellNames.Add(formulaCellName);
                                        }
                                }
                            }
                            // The profit block does two things per matching row: it writes a cell
                            // and it copies the amount into another row's BNLJJESQ property.
                            if (financialBaseDataEntity.dLRB_YB_XQY != null)
                            {
                                // The grid key "SmallEnterprisesLRB_YB" must be present whenever
                                // dLRB_YB_XQY is non-null, or the indexer throws.
                                ReportDataGrid<SmallEnterprisesLRBYBEntity> smallEnterprisesLRB_YB = reportDictionary["SmallEnterprisesLRB_YB"] as ReportDataGrid<SmallEnterprisesLRBYBEntity>;
                                for (int i = 0; i < smallEnterprisesLRB_YB.DataSource.Count; i++)
                                {
                                    // Field here must be a dLRB_YB_XQY key and also a whole
                                    // number, because the write after SetCellValue converts it
                                    // with Convert.ToInt32.
                                    if (!string.IsNullOrEmpty(smallEnterprisesLRB_YB.DataSource[i].Field))
                                        if (financialBaseDataEntity.dLRB_YB_XQY.ContainsKey(smallEnterprisesLRB_YB.DataSource[i].Field))
                                        {
                                            // BNLJJE is written at position "3" on row i, the row
                                            // that holds the key.
                                            formulaCellName = smallEnterprisesLRB_YB.SetCellValue(financialBaseDataEntity.dLRB_YB_XQY[smallEnterprisesLRB_YB.DataSource[i].Field].BNLJJE, "3", i.ToString());

                                            // The same BNLJJE is also stored as BNLJJESQ on the
                                            // row at index Field minus one, which need not be row
                                            // i; for example, Field "3" sets
                                            // DataSource[2].BNLJJESQ. A non-numeric Field makes
                                            // Convert.ToInt32 throw. A Field of "0", or one past
                                            // DataSource.Count, gives an index outside DataSource.
                                            // Either failure goes to the catch before the name
                                            // returned just above is recorded.
                                            smallEnterprisesLRB_YB.DataSource[Convert.ToInt32(smallEnterprisesLRB_YB.DataSource[i].Field) - 1].BNLJJESQ =
                                                financialBaseDataEntity.dLRB_YB_XQY[smallEnterprisesLRB_YB.DataSource[i].Field].BNLJJE;

                                            // This check comes after the BNLJJESQ write, so the
                                            // name is added only when both writes for the row have
                                            // completed.
                                            if (!string.IsNullOrEmpty(formulaCellName))
                                                formulaCellNames.Add(formulaCellName);
                                        }
                                }
                            }

                            // The cash-flow block writes each matching row's BNLJJE and copies it
                            // into BNLJJESQ on a row found by shifting the numeric Field.
                            if (financialBaseDataEntity.dXJLLB_YB_XQY != null)
                            {
                                // As with the other grids, a missing "SmallEnterprisesXJLLB_YB"
                                // key or a value of the wrong type fails here or on the first
                                // DataSource access.
                                ReportDataGrid<SmallEnterprisesXJLLBYBEntity> smallEnterprisesXJLLB_YB = reportDictionary["SmallEnterprisesXJLLB_YB"] as ReportDataGrid<SmallEnterprisesXJLLBYBEntity>;
                                for (int i = 0; i < smallEnterprisesXJLLB_YB.DataSource.Count; i++)
                                {
                                    // Rows without a Field are skipped before the ContainsKey
                                    // call, which rules out null keys. Field must also parse as an
                                    // integer for the mapping below.
                                    if (!string.IsNullOrEmpty(smallEnterprisesXJLLB_YB.DataSource[i].Field))
                                        if (financialBaseDataEntity.dXJLLB_YB_XQY.ContainsKey(smallEnterprisesXJLLB_YB.DataSource[i].Field))
                                        {
                                            // BNLJJE goes to position "3" on row i first. The
                                            // BNLJJESQ copy below targets a shifted row, not row
                                            // i.
                                            formulaCellName = smallEnterprisesXJLLB_YB.SetCellValue(financialBaseDataEntity.dXJLLB_YB_XQY[smallEnterprisesXJLLB_YB.DataSource[i].Field].BNLJJE, "3", i.ToString());

                                            // The target index is the numeric Field plus an offset
                                            // that depends on its range: 0 for values up to 7, 1
                                            // for 8 through 13, and 2 for 14 and above. The three
                                            // ranges cover every integer, so exactly one branch
                                            // runs for a numeric Field. For example, "5" sets
                                            // DataSource[5], "10" sets DataSource[11] and "14"
                                            // sets DataSource[16]. No Field maps to DataSource[8]
                                            // or DataSource[15], so those rows never receive
                                            // BNLJJESQ here.
                                            if (Convert.ToInt32(smallEnterprisesXJLLB_YB.DataSource[i].Field) <= 7)
                                            {
                                                // With offset zero, Field "7" writes DataSource[7].
                                                // A negative Field also lands here and gives an
                                                // index below zero.
                                                smallEnterprisesXJLLB_YB.DataSource[Convert.ToInt32(smallEnterprisesXJLLB_YB.DataSource[i].Field)].BNLJJESQ =
                                                   financialBaseDataEntity.dXJLLB_YB_XQY[smallEnterprisesXJLLB_YB.DataSource[i].Field].BNLJJE;
                                            }
                                            else if (Convert.ToInt32(smallEnterprisesXJLLB_YB.DataSource[i].Field) >= 8 && Convert.ToInt32(smallEnterprisesXJLLB_YB.DataSource[i].Field) <= 13)
                                            {
                                                // With offset one, "8" writes DataSource[9] and "13"
                                                // writes DataSource[14].
                                                smallEnterprisesXJLLB_YB.DataSource[Convert.ToInt32(smallEnterprisesXJLLB_YB.DataSource[i].Field) + 1].BNLJJESQ =
                                                    financialBaseDataEntity.dXJLLB_YB_XQY[smallEnterprisesXJLLB_YB.DataSource[i].Field].BNLJJE;
                                            }
                                            else if (Convert.ToInt32(smallEnterprisesXJLLB_YB.DataSource[i].Field) >= 14)
                                            {
                                                // With offset two, a Field of n writes DataSource[n
                                                // + 2], so DataSource must have at least n + 3 rows.
                                                // For example, "20" needs 23 rows.
                                                smallEnterprisesXJLLB_YB.DataSource[Convert.ToInt32(smallEnterprisesXJLLB_YB.DataSource[i].Field) + 2].BNLJJESQ =
                                                    financialBaseDataEntity.dXJLLB_YB_XQY[smallEnterprisesXJLLB_YB.DataSource[i].Field].BNLJJE;
                                            }

                                            // As in the profit block, the name is recorded only
                                            // after the BNLJJESQ write has succeeded.
                                            if (!string.IsNullOrEmpty(formulaCellName))
                                                formulaCellNames.Add(formulaCellName);
                                        }
                                }
                            }
                            // Leaves the switch. The deduplication after the if/else still runs.
                            break;
                        // This case fills GeneralCorporateZCFZB, GeneralCorporateLRB,
                        // GeneralCorporateXJLLB and GeneralCorporateSYZQYBDB, in that order. Each
                        // depends on its own entity dictionary.
                        case "ZL1001001":
                            if (financialBaseDataEntity.dZCFZB != null)
                            {
                                // The balance grid here chooses its amount by the month of SSJSRQ,
                                // unlike the small-enterprise balance grid above.
                                ReportDataGrid<GeneralCorporateZCFZBEntity> generalCorporateZCFZB = reportDictionary["GeneralCorporateZCFZB"] as ReportDataGrid<GeneralCorporateZCFZBEntity>;
                                for (int i = 0; i < generalCorporateZCFZB.DataSource.Count; i++)
                                {
                                    // Field1 rows write position "4". Keys missing from dZCFZB
                                    // leave that cell unchanged.
                                    if (!string.IsNullOrEmpty(generalCorporateZCFZB.DataSource[i].Field1))
                                        if (financialBaseDataEntity.dZCFZB.ContainsKey(generalCorporateZCFZB.DataSource[i].Field1))
                                        {
                                            // A month of 3 or less reads NMYE; any later month
                                            // reads NCYE. For example, an SSJSRQ in March writes
                                            // NMYE at "4", and one in April writes NCYE at the
                                            // same place. SSJSRQ is read at each use, so it must
                                            // not change during the loop.
                                            if (SSJSRQ.Month <= 3)
                                            {
                                                formulaCellName = generalCorporateZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB[generalCorporateZCFZB.DataSource[i].Field1].NMYE, "4", i.ToString());
                                                if (!string.IsNullOrEmpty(formulaCellName))
                                                    formulaCellNames.Add(formulaCellName);

                                            }
                                            else
                                            {
                                                // Months after March take NCYE at the same position,
                                                // so each cell gets exactly one of the two amounts.
                                                formulaCellName = generalCorporateZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB[generalCorporateZCFZB.DataSource[i].Field1].NCYE, "4", i.ToString());
                                                if (!string.IsNullOrEmpty(formulaCellName))
                                                    formulaCellNames.Add(formulaCellName);
                                            }
                                        }

                                    // Field2 repeats the month rule and writes position "8" on the
                                    // same row.
                                    if (!string.IsNullOrEmpty(generalCorporateZCFZB.DataSource[i].Field2))
                                        if (financialBaseDataEntity.dZCFZB.ContainsKey(generalCorporateZCFZB.DataSource[i].Field2))
                                        {
                                            // The same March cutoff applies to Field2, with NMYE
                                            // written at "8".
                                            if (SSJSRQ.Month <= 3)
                                            {
                                                formulaCellName = generalCorporateZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB[generalCorporateZCFZB.DataSource[i].Field2].NMYE, "8", i.ToString());
                                                if (!string.IsNullOrEmpty(formulaCellName))
                                                    formulaCellNames.Add(formulaCellName);
                                            }
                                            else
                                            {
                                                formulaCellName = generalCorporateZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB[generalCorporateZCFZB.DataSource[i].Field2].NCYE, "8", i.ToString());
                                                if (!string.IsNullOrEmpty(formulaCellName))
                                                    formulaCellNames.Add(formulaCellName);
                                            }
                                        }
                                }
                            }

                            // The profit grid is filled from dLRB, using one amount, BQJE, per
                            // row.
                            if (financialBaseDataEntity.dLRB != null)
                            {
                                // The key "GeneralCorporateLRB" must exist when dLRB is non-null.
                                ReportDataGrid<GeneralCorporateLRBEntity> generalCorporateLRB = reportDictionary["GeneralCorporateLRB"] as ReportDataGrid<GeneralCorporateLRBEntity>;
                                for (int i = 0; i < generalCorporateLRB.DataSource.Count; i++)
                                {
                                    // This grid is keyed by the string form of each row's ID
                                    // instead of a Field property. The text ID.ToString() produces
                                    // must equal a dLRB key exactly for the row to be filled.
                                    if (!string.IsNullOrEmpty(generalCorporateLRB.DataSource[i].ID.ToString()))
                                    {
                                        if (financialBaseDataEntity.dLRB.ContainsKey(generalCorporateLRB.DataSource[i].ID.ToString()))
                                        {
                                            // BQJE is written at "4" on row i. There is no second
                                            // key per row, so each row yields at most one value.
                                            formulaCellName = generalCorporateLRB.SetCellValue(financialBaseDataEntity.dLRB[generalCorporateLRB.DataSource[i].ID.ToString()].BQJE, "4", i.ToString());
                                            if (!string.IsNullOrEmpty(formulaCellName))
                                                formulaCellNames.Add(formulaCellName);
                                        }
                                    }
                                }
                            }

                            // The cash-flow grid takes BQJE from dXJLLB, one key per row.
                            if (financialBaseDataEntity.dXJLLB != null)
                            {
                                // The key "GeneralCorporateXJLLB" must be present when dXJLLB is
                                // non-null.
                                ReportDataGrid<GeneralCorporateXJLLBEntity> generalCorporateXJLLB = reportDictionary["GeneralCorporateXJLLB"] as ReportDataGrid<GeneralCorporateXJLLBEntity>;
                                for (int i = 0; i < generalCorporateXJLLB.DataSource.Count; i++)
                                {
                                    // Rows keyed "39" or "57" are never filled from dXJLLB, even
                                    // when the dictionary holds those keys, so those cells keep
                                    // whatever they held before.
                                    if (!string.IsNullOrEmpty(generalCorporateXJLLB.DataSource[i].Field))
                                        if (!generalCorporateXJLLB.DataSource[i].Field.Equals("39") && !generalCorporateXJLLB.DataSource[i].Field.Equals("57"))
                                            if (financialBaseDataEntity.dXJLLB.ContainsKey(generalCorporateXJLLB.DataSource[i].Field))
                                            {
                                                // Every other matching key writes BQJE at position
                                                // "4" on row i.
                                                formulaCellName = generalCorporateXJLLB.SetCellValue(financialBaseDataEntity.dXJLLB[generalCorporateXJLLB.DataSource[i].Field].BQJE, "4", i.ToString());
                                                if (!string.IsNullOrEmpty(formulaCellName))
                                                    formulaCellNames.Add(formulaCellName);
                                            }
                                }
                            }

                            // The equity grid reads dSYZQYBDB_FJRL, not dSYZQYBDB, which the
                            // banking, insurance and securities equity grids use.
                            if (financialBaseDataEntity.dSYZQYBDB_FJRL != null)
                            {
                                // A missing "GeneralCorporateSYZQYBDB" key fails here only when
                                // dSYZQYBDB_FJRL is non-null.
                                ReportDataGrid<GeneralCorporateSYZQYBDBEntity> generalCorporateSYZQYBDB = reportDictionary["GeneralCorporateSYZQYBDB"] as ReportDataGrid<GeneralCorporateSYZQYBDBEntity>;
                                for (int i = 0; i < generalCorporateSYZQYBDB.DataSource.Count; i++)
                                {
                                    // One key per row selects an entry that supplies six amounts
                                    // for that row.
                                    if (!string.IsNullOrEmpty(generalCorporateSYZQYBDB.DataSource[i].Field))
                                        if (financialBaseDataEntity.dSYZQYBDB_FJRL.ContainsKey(generalCorporateSYZQYBDB.DataSource[i].Field))
                                        {
                                            // Each matching row writes six amounts to positions
                                            // "9" through "14" of row i, in the order SSZB, ZBGJ,
                                            // JKCG, YYGJ, WFPLR, SYZQYHJ. Each returned name is
                                            // checked on its own, so any subset of the six can be
                                            // recorded.
                                            formulaCellName = generalCorporateSYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB_FJRL[generalCorporateSYZQYBDB.DataSource[i].Field].BNJE_SSZB, "9", i.ToString());
                                            if (!string.IsNullOrEmpty(formulaCellName))
                                                formulaCellNames.Add(formulaCellName);

                                            // The same entry is looked up again for each position.
                                            // A key that is present therefore yields all six
                                            // writes.
                                            formulaCellName = generalCorporateSYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB_FJRL[generalCorporateSYZQYBDB.DataSource[i].Field].BNJE_ZBGJ, "10", i.ToString());
                                            if (!string.IsNullOrEmpty(formulaCellName))
                                                formulaCellNames.Add(formulaCellName);

                                            formulaCellName = generalCorporateSYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB_FJRL[generalCorporateSYZQYBDB.DataSource[i].Field].BNJE_JKCG, "11", i.ToString());
                                            if (!string.IsNullOrEmpty(formulaCellName))
                                                formulaCellNames.Add(formulaCellName);

                                            formulaCellName = generalCorporateSYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB_FJRL[generalCorporateSYZQYBDB.DataSource[i].Field].BNJE_YYGJ, "12", i.ToString());
                                            if (!string.IsNullOrEmpty(formulaCellName))
                                                formulaCellNames.Add(formulaCellName);

                                            formulaCellName = generalCorporateSYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB_FJRL[generalCorporateSYZQYBDB.DataSource[i].Field].BNJE_WFPLR, "13", i.ToString());
                                            if (!string.IsNullOrEmpty(formulaCellName))
                                                formulaCellNames.Add(formulaCellName);

                                            // The sixth amount, SYZQYHJ, goes to "14", the last
                                            // position this grid uses.
                                            formulaCellName = generalCorporateSYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB_FJRL[generalCorporateSYZQYBDB.DataSource[i].Field].BNJE_SYZQYHJ, "14", i.ToString());
                                            if (!string.IsNullOrEmpty(formulaCellName))
                                                formulaCellNames.Add(formulaCellName);

                                        }
                                }
                            }
                            // Leaves the ZL1001001 case once all four grids have been processed.
                            break;
                        // This case fills BankLRB, BankSYZQYBDB, BankXJLLB and BankZCFZB, in that
                        // order. Each grid is skipped when its entity dictionary is null.
                        case "ZL1001036":
                            // The profit grid here has two keys per row, Field and Field1, rather
                            // than a single key or Field1 and Field2.
                            if (financialBaseDataEntity.dLRB != null)
                            {
                                // "BankLRB" must exist in reportDictionary when dLRB is non-null.
                                ReportDataGrid<BankLRBEntity> bankLRB = reportDictionary["BankLRB"] as ReportDataGrid<BankLRBEntity>;
                                for (int i = 0; i < bankLRB.DataSource.Count; i++)
                                {
                                    // Key "27" is excluded on both sides, so that dLRB entry never
                                    // reaches this grid, even if present.
                                    if (!string.IsNullOrEmpty(bankLRB.DataSource[i].Field))
                                        if (!bankLRB.DataSource[i].Field.Equals("27"))
                                            if (financialBaseDataEntity.dLRB.ContainsKey(bankLRB.DataSource[i].Field))
                                            {
                                                // Field maps to position "4" and takes BQJE from
                                                // dLRB.
                                                formulaCellName = bankLRB.SetCellValue(financialBaseDataEntity.dLRB[bankLRB.DataSource[i].Field].BQJE, "4", i.ToString());
                                                if (!string.IsNullOrEmpty(formulaCellName))
                                                    formulaCellNames.Add(formulaCellName);
                                            }

                                    // Field1 goes through the same empty check and "27" exclusion
                                    // as Field.
                                    if (!string.IsNullOrEmpty(bankLRB.DataSource[i].Field1))
                                        if (!bankLRB.DataSource[i].Field1.Equals("27"))
                                            if (financialBaseDataEntity.dLRB.ContainsKey(bankLRB.DataSource[i].Field1))
                                            {
                                                // Field1 writes BQJE at "8" on the same row, so one
                                                // row can take two profit amounts.
                                                formulaCellName = bankLRB.SetCellValue(financialBaseDataEntity.dLRB[bankLRB.DataSource[i].Field1].BQJE, "8", i.ToString());
                                                if (!string.IsNullOrEmpty(formulaCellName))
                                                    formulaCellNames.Add(formulaCellName);
                                            }
                                }
                            }

                            // The equity grid reads dSYZQYBDB, one key per row, and writes nine
                            // amounts per matching row.
                            if (financialBaseDataEntity.dSYZQYBDB != null)
                            {
                                // "BankSYZQYBDB" must be present when dSYZQYBDB is non-null.
                                ReportDataGrid<BankSYZQYBDBEntity> bankSYZQYBDB = reportDictionary["BankSYZQYBDB"] as ReportDataGrid<BankSYZQYBDBEntity>;
                                for (int i = 0; i < bankSYZQYBDB.DataSource.Count; i++)
                                {
                                    if (!string.IsNullOrEmpty(bankSYZQYBDB.DataSource[i].Field))
                                        if (financialBaseDataEntity.dSYZQYBDB.ContainsKey(bankSYZQYBDB.DataSource[i].Field))
                                        {
                                            // The amounts go to positions "12" through "20" of row
                                            // i. The first seven are BNJE_MGS_ members: SSZB,
                                            // ZBGJ, JKCG, YYGJ, YBFXZB, WFPLR and QT. Compared
                                            // with the general-corporate grid, this adds YBFXZB,
                                            // QT and SSGDQY.
                                            formulaCellName = bankSYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[bankSYZQYBDB.DataSource[i].Field].BNJE_MGS_SSZB, "12", i.ToString());
                                            if (!string.IsNullOrEmpty(formulaCellName))
                                                formulaCellNames.Add(formulaCellName);

                                            formulaCellName = bankSYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[bankSYZQYBDB.DataSource[i].Field].BNJE_MGS_ZBGJ, "13", i.ToString());
                                            if (!string.IsNullOrEmpty(formulaCellName))
                                                formulaCellNames.Add(formulaCellName);

                                            formulaCellName = bankSYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[bankSYZQYBDB.DataSource[i].Field].BNJE_MGS_JKCG, "14", i.ToString());
                                            if (!string.IsNullOrEmpty(formulaCellName))
                                                formulaCellNames.Add(formulaCellName);

                                            formulaCellName = bankSYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[bankSYZQYBDB.DataSource[i].Field].BNJE_MGS_YYGJ, "15", i.ToString());
                                            if (!string.IsNullOrEmpty(formulaCellName))
                                                formulaCellNames.Add(formulaCellName);

                                            formulaCellName = bankSYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[bankSYZQYBDB.DataSource[i].Field].BNJE_MGS_YBFXZB, "16", i.ToString());
                                            if (!string.IsNullOrEmpty(formulaCellName))
                                                formulaCellNames.Add(formulaCellName);

                                            formulaCellName = bankSYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[bankSYZQYBDB.DataSource[i].Field].BNJE_MGS_WFPLR, "17", i.ToString());
                                            if (!string.IsNullOrEmpty(formulaCellName))
                                                formulaCellNames.Add(formulaCellName);

                                            // QT at "18" is the last of the seven BNJE_MGS_
                                            // amounts.
                                            formulaCellName = bankSYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[bankSYZQYBDB.DataSource[i].Field].BNJE_MGS_QT, "18", i.ToString());
                                            if (!string.IsNullOrEmpty(formulaCellName))
                                                formulaCellNames.Add(formulaCellName);

                                            // SSGDQY at "19" has no BNJE_MGS_ prefix and no
                                            // counterpart in the general-corporate equity grid.
                                            formulaCellName = bankSYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[bankSYZQYBDB.DataSource[i].Field].BNJE_SSGDQY, "19", i.ToString());
                                            if (!string.IsNullOrEmpty(formulaCellName))
                                                formulaCellNames.Add(formulaCellName);

                                            // SYZQYHJ closes the row at "20". As with the other
                                            // positions, its name is kept only when non-empty.
                                            formulaCellName = bankSYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[bankSYZQYBDB.DataSource[i].Field].BNJE_SYZQYHJ, "20", i.ToString());
                                            if (!string.IsNullOrEmpty(formulaCellName))
                                                formulaCellNames.Add(formulaCellName);
                                        }
                                }
                            }

                            // The cash-flow grid uses Field and Field1 with BQJE from dXJLLB.
                            if (financialBaseDataEntity.dXJLLB != null)
                            {
                                // "BankXJLLB" must be present when dXJLLB is non-null.
                                ReportDataGrid<BankXJLLBEntity> bankXJLLB = reportDictionary["BankXJLLB"] as ReportDataGrid<BankXJLLBEntity>;
                                for (int i = 0; i < bankXJLLB.DataSource.Count; i++)
                                {
                                    // Keys "1", "16" and "26" are never filled from dXJLLB on
                                    // either side of the row.
                                    if (!string.IsNullOrEmpty(bankXJLLB.DataSource[i].Field))
                                        if (!bankXJLLB.DataSource[i].Field.Equals("1") && !bankXJLLB.DataSource[i].Field.Equals("16") && !bankXJLLB.DataSource[i].Field.Equals("26"))
                                            if (financialBaseDataEntity.dXJLLB.ContainsKey(bankXJLLB.DataSource[i].Field))
                                            {
                                                // Other Field keys write BQJE at position "4".
                                                formulaCellName = bankXJLLB.SetCellValue(financialBaseDataEntity.dXJLLB[bankXJLLB.DataSource[i].Field].BQJE, "4", i.ToString());
                                                if (!string.IsNullOrEmpty(formulaCellName))
                                                    formulaCellNames.Add(formulaCellName);
                                            }

                                    // Field1 keeps the same three exclusions.
                                    if (!string.IsNullOrEmpty(bankXJLLB.DataSource[i].Field1))
                                        if (!bankXJLLB.DataSource[i].Field1.Equals("1") && !bankXJLLB.DataSource[i].Field1.Equals("16") && !bankXJLLB.DataSource[i].Field1.Equals("26"))
                                            if (financialBaseDataEntity.dXJLLB.ContainsKey(bankXJLLB.DataSource[i].Field1))
                                            {
                                                // A Field1 hit writes BQJE at "8" on row i.
                                                formulaCellName = bankXJLLB.SetCellValue(financialBaseDataEntity.dXJLLB[bankXJLLB.DataSource[i].Field1].BQJE, "8", i.ToString());
                                                if (!string.IsNullOrEmpty(formulaCellName))
                                                    formulaCellNames.Add(formulaCellName);
                                            }
                                }
                            }

                            // The balance grid uses the same March cutoff between NMYE and NCYE as
                            // the general-corporate one, at "4" and "8".
                            if (financialBaseDataEntity.dZCFZB != null)
                            {
                                // "BankZCFZB" is read only when dZCFZB is non-null. In this case,
                                // dZCFZB also gates nothing else.
                                ReportDataGrid<BankZCFZBEntity> bankZCFZB = reportDictionary["BankZCFZB"] as ReportDataGrid<BankZCFZBEntity>;
                                for (int i = 0; i < bankZCFZB.DataSource.Count; i++)
                                {
                                    if (!string.IsNullOrEmpty(bankZCFZB.DataSource[i].Field1))
                                        if (financialBaseDataEntity.dZCFZB.ContainsKey(bankZCFZB.DataSource[i].Field1))
                                        {
                                            // For SSJSRQ in months 1 to 3, Field1 writes NMYE at
                                            // "4"; otherwise it writes NCYE.
                                            if (SSJSRQ.Month <= 3)
                                            {
                                                formulaCellName = bankZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB[bankZCFZB.DataSource[i].Field1].NMYE, "4", i.ToString());
                                                if (!string.IsNullOrEmpty(formulaCellName))
                                                    formulaCellNames.Add(formulaCellName);

                                            }
                                            else
                                            {
                                                formulaCellName = bankZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB[bankZCFZB.DataSource[i].Field1].NCYE, "4", i.ToString());
                                                if (!string.IsNullOrEmpty(formulaCellName))
                                                    formulaCellNames.Add(formulaCellName);
                                            }
                                        }

                                    if (!string.IsNullOrEmpty(bankZCFZB.DataSource[i].Field2))
                                        if (financialBaseDataEntity.dZCFZB.ContainsKey(bankZCFZB.DataSource[i].Field2))
                                        {
                                            // Field2 follows the same month test and writes at
                                            // "8".
                                            if (SSJSRQ.Month <= 3)
                                            {
                                                formulaCellName = bankZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB[bankZCFZB.DataSource[i].Field2].NMYE, "8", i.ToString());
                                                if (!string.IsNullOrEmpty(formulaCellName))
                                                    formulaCellNames.Add(formulaCellName);
                                            }
                                            else
                                            {
                                                formulaCellName = bankZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB[bankZCFZB.DataSource[i].Field2].NCYE, "8", i.ToString());
                                                if (!string.IsNullOrEmpty(formulaCellName))
                                                    formulaCellNames.Add(formulaCellName);
                                            }
                                        }
                                }
                            }
                            // Ends the banking case after all four grids.
                            break;
                        // This case mirrors the banking layout with Insurance grids: LRB,
                        // SYZQYBDB, XJLLB, then ZCFZB. It differs only in the excluded keys.
                        case "ZL1001038":
                            // The profit grid reads dLRB using Field and Field1.
                            if (financialBaseDataEntity.dLRB != null)
                            {
                                // "InsuranceLRB" must exist when dLRB is non-null.
                                ReportDataGrid<InsuranceLRBEntity> insuranceLRB = reportDictionary["InsuranceLRB"] as ReportDataGrid<InsuranceLRBEntity>;
                                for (int i = 0; i < insuranceLRB.DataSource.Count; i++)
                                {
                                    // Key "35" is excluded here, in place of the "27" excluded in
                                    // the banking profit grid.
                                    if (!string.IsNullOrEmpty(insuranceLRB.DataSource[i].Field))
                                        if (!insuranceLRB.DataSource[i].Field.Equals("35"))
                                            if (financialBaseDataEntity.dLRB.ContainsKey(insuranceLRB.DataSource[i].Field))
                                            {
                                                formulaCellName = insuranceLRB.SetCellValue(financialBaseDataEntity.dLRB[insuranceLRB.DataSource[i].Field].BQJE, "4", i.ToString());
                                                if (!string.IsNullOrEmpty(formulaCellName))
                                                    formulaCellNames.Add(formulaCellName);
                                            }

                                    // Field1 applies the same "35" exclusion before writing BQJE
                                    // at "8".
                                    if (!string.IsNullOrEmpty(insuranceLRB.DataSource[i].Field1))
                                        if (!insuranceLRB.DataSource[i].Field1.Equals("35"))
                                            if (financialBaseDataEntity.dLRB.ContainsKey(insuranceLRB.DataSource[i].Field1))
                                            {
                                                formulaCellName = insuranceLRB.SetCellValue(financialBaseDataEntity.dLRB[insuranceLRB.DataSource[i].Field1].BQJE, "8", i.ToString());
                                                if (!string.IsNullOrEmpty(formulaCellName))
                                                    formulaCellNames.Add(formulaCellName);
                                            }
                                }
                            }

                            // The equity grid reads dSYZQYBDB with the same nine-amount layout as
                            // banking.
                            if (financialBaseDataEntity.dSYZQYBDB != null)
                            {
                                ReportDataGrid<InsuranceSYZQYBDBEntity> insuranceSYZQYBDB = reportDictionary["InsuranceSYZQYBDB"] as ReportDataGrid<InsuranceSYZQYBDBEntity>;
                                for (int i = 0; i < insuranceSYZQYBDB.DataSource.Count; i++)
                                {
                                    if (!string.IsNullOrEmpty(insuranceSYZQYBDB.DataSource[i].Field))
                                        if (financialBaseDataEntity.dSYZQYBDB.ContainsKey(insuranceSYZQYBDB.DataSource[i].Field))
                                        {
                                            // The nine amounts go to "12" through "20" of row i,
                                            // in the same order as for the banking equity grid.
                                            formulaCellName = insuranceSYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[insuranceSYZQYBDB.DataSource[i].Field].BNJE_MGS_SSZB, "12", i.ToString());
                                            if (!string.IsNullOrEmpty(formulaCellName))
                                                formulaCellNames.Add(formulaCellName);

                                            formulaCellName = insuranceSYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[insuranceSYZQYBDB.DataSource[i].Field].BNJE_MGS_ZBGJ, "13", i.ToString());
                                            if (!string.IsNullOrEmpty(formulaCellName))
                                                formulaCellNames.Add(formulaCellName);

                                            formulaCellName = insuranceSYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[insuranceSYZQYBDB.DataSource[i].Field].BNJE_MGS_JKCG, "14", i.ToString());
                                            if (!string.IsNullOrEmpty(formulaCellName))
                                                formulaCellNames.Add(formulaCellName);

                                            formulaCellName = insuranceSYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[insuranceSYZQYBDB.DataSource[i].Field].BNJE_MGS_YYGJ, "15", i.ToString());
                                            if (!string.IsNullOrEmpty(formulaCellName))
                                                formulaCellNames.Add(formulaCellName);

                                            formulaCellName = insuranceSYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[insuranceSYZQYBDB.DataSource[i].Field].BNJE_MGS_YBFXZB, "16", i.ToString());
                                            if (!string.IsNullOrEmpty(formulaCellName))
                                                formulaCellNames.Add(formulaCellName);

                                            formulaCellName = insuranceSYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[insuranceSYZQYBDB.DataSource[i].Field].BNJE_MGS_WFPLR, "17", i.ToString());
                                            if (!string.IsNullOrEmpty(formulaCellName))
                                                formulaCellNames.Add(formulaCellName);

                                            formulaCellName = insuranceSYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[insuranceSYZQYBDB.DataSource[i].Field].BNJE_MGS_QT, "18", i.ToString());
                                            if (!string.IsNullOrEmpty(formulaCellName))
                                                formulaCellNames.Add(formulaCellName);

                                            formulaCellName = insuranceSYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[insuranceSYZQYBDB.DataSource[i].Field].BNJE_SSGDQY, "19", i.ToString());
                                            if (!string.IsNullOrEmpty(formulaCellName))
                                                formulaCellNames.Add(formulaCellName);

                                            formulaCellName = insuranceSYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[insuranceSYZQYBDB.DataSource[i].Field].BNJE_SYZQYHJ, "20", i.ToString());
                                            if (!string.IsNullOrEmpty(formulaCellName))
                                                formulaCellNames.Add(formulaCellName);
                                        }
                                }
                            }

                            // The insurance cash-flow grid takes BQJE from dXJLLB using Field and
                            // Field1.
                            if (financialBaseDataEntity.dXJLLB != null)
                            {
                                ReportDataGrid<InsuranceXJLLBEntity> insuranceXJLLB = reportDictionary["InsuranceXJLLB"] as ReportDataGrid<InsuranceXJLLBEntity>;
                                for (int i = 0; i < insuranceXJLLB.DataSource.Count; i++)
                                {
                                    // The excluded keys are "1", "15" and "26". This differs from
                                    // banking, which excludes "16" instead of "15".
                                    if (!string.IsNullOrEmpty(insuranceXJLLB.DataSource[i].Field))
                                        if (!insuranceXJLLB.DataSource[i].Field.Equals("1") && !insuranceXJLLB.DataSource[i].Field.Equals("15") && !insuranceXJLLB.DataSource[i].Field.Equals("26"))
                                            if (financialBaseDataEntity.dXJLLB.ContainsKey(insuranceXJLLB.DataSource[i].Field))
                                            {
                                                formulaCellName = insuranceXJLLB.SetCellValue(financialBaseDataEntity.dXJLLB[insuranceXJLLB.DataSource[i].Field].BQJE, "4", i.ToString());
                                                if (!string.IsNullOrEmpty(formulaCellName))
                                                    formulaCellNames.Add(formulaCellName);
                                            }

                                    // Field1 carries the same three exclusions before writing at
                                    // "8".
                                    if (!string.IsNullOrEmpty(insuranceXJLLB.DataSource[i].Field1))
                                        if (!insuranceXJLLB.DataSource[i].Field1.Equals("1") && !insuranceXJLLB.DataSource[i].Field1.Equals("15") && !insuranceXJLLB.DataSource[i].Field1.Equals("26"))
                                            if (financialBaseDataEntity.dXJLLB.ContainsKey(insuranceXJLLB.DataSource[i].Field1))
                                            {
                                                formulaCellName = insuranceXJLLB.SetCellValue(financialBaseDataEntity.dXJLLB[insuranceXJLLB.DataSource[i].Field1].BQJE, "8", i.ToString());
                                                if (!string.IsNullOrEmpty(formulaCellName))
                                                    formulaCellNames.Add(formulaCellName);
                                            }
                                }
                            }

                            // The balance grid follows the same March cutoff and the "4"/"8"
                            // positions as banking.
                            if (financialBaseDataEntity.dZCFZB != null)
                            {
                                ReportDataGrid<InsuranceZCFZBEntity> insuranceZCFZB = reportDictionary["InsuranceZCFZB"] as ReportDataGrid<InsuranceZCFZBEntity>;
                                for (int i = 0; i < insuranceZCFZB.DataSource.Count; i++)
                                {
                                    if (!string.IsNullOrEmpty(insuranceZCFZB.DataSource[i].Field1))
                                        if (financialBaseDataEntity.dZCFZB.ContainsKey(insuranceZCFZB.DataSource[i].Field1))
                                        {
                                            // A month of 3 or less takes NMYE; later months take
                                            // NCYE.
                                            if (SSJSRQ.Month <= 3)
                                            {
                                                formulaCellName = insuranceZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB[insuranceZCFZB.DataSource[i].Field1].NMYE, "4", i.ToString());
                                                if (!string.IsNullOrEmpty(formulaCellName))
                                                    formulaCellNames.Add(formulaCellName);

                                            }
                                            else
                                            {
                                                formulaCellName = insuranceZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB[insuranceZCFZB.DataSource[i].Field1].NCYE, "4", i.ToString());
                                                if (!string.IsNullOrEmpty(formulaCellName))
                                                    formulaCellNames.Add(formulaCellName);
                                            }
                                        }

                                    if (!string.IsNullOrEmpty(insuranceZCFZB.DataSource[i].Field2))
                                        if (financialBaseDataEntity.dZCFZB.ContainsKey(insuranceZCFZB.DataSource[i].Field2))
                                        {
                                            if (SSJSRQ.Month <= 3)
                                            {
                                                formulaCellName = insuranceZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB[insuranceZCFZB.DataSource[i].Field2].NMYE, "8", i.ToString());
                                                if (!string.IsNullOrEmpty(formulaCellName))
                                                    formulaCellNames.Add(formulaCellName);
                                            }
                                            else
                                            {
                                                formulaCellName = insuranceZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB[insuranceZCFZB.DataSource[i].Field2].NCYE, "8", i.ToString());
                                                if (!string.IsNullOrEmpty(formulaCellName))
                                                    formulaCellNames.Add(formulaCellName);
                                            }
                                        }
                                }
                            }
                            // Ends the insurance case.
                            break;
                        // This case fills SecurityLRB, SecuritySYZQYBDB, SecurityXJLLB and
                        // SecurityZCFZB. After its row loop, SecurityZCFZB also receives five
                        // fixed-position writes.
                        case "ZL1001037":
                            if (financialBaseDataEntity.dLRB != null)
                            {
                                // "SecurityLRB" must exist when dLRB is non-null.
                                ReportDataGrid<SecurityLRBEntity> securityLRB = reportDictionary["SecurityLRB"] as ReportDataGrid<SecurityLRBEntity>;
                                for (int i = 0; i < securityLRB.DataSource.Count; i++)
                                {
                                    // The excluded profit key is "28" here.
                                    if (!string.IsNullOrEmpty(securityLRB.DataSource[i].Field))
                                        if (!securityLRB.DataSource[i].Field.Equals("28"))
                                            if (financialBaseDataEntity.dLRB.ContainsKey(securityLRB.DataSource[i].Field))
                                            {
                                                formulaCellName = securityLRB.SetCellValue(financialBaseDataEntity.dLRB[securityLRB.DataSource[i].Field].BQJE, "4", i.ToString());
                                                if (!string.IsNullOrEmpty(formulaCellName))
                                                    formulaCellNames.Add(formulaCellName);
                                            }

                                    // Field1 also skips "28" and writes BQJE at "8".
                                    if (!string.IsNullOrEmpty(securityLRB.DataSource[i].Field1))
                                        if (!securityLRB.DataSource[i].Field1.Equals("28"))
                                            if (financialBaseDataEntity.dLRB.ContainsKey(securityLRB.DataSource[i].Field1))
                                            {
                                                formulaCellName = securityLRB.SetCellValue(financialBaseDataEntity.dLRB[securityLRB.DataSource[i].Field1].BQJE, "8", i.ToString());
                                                if (!string.IsNullOrEmpty(formulaCellName))
                                                    formulaCellNames.Add(formulaCellName);
                                            }
                                }
                            }

                            // The equity grid uses the same nine BNJE amounts at "12" through "20"
                            // as the banking and insurance grids.
                            if (financialBaseDataEntity.dSYZQYBDB != null)
                            {
                                ReportDataGrid<SecuritySYZQYBDBEntity> securitySYZQYBDB = reportDictionary["SecuritySYZQYBDB"] as ReportDataGrid<SecuritySYZQYBDBEntity>;
                                for (int i = 0; i < securitySYZQYBDB.DataSource.Count; i++)
                                {
                                    if (!string.IsNullOrEmpty(securitySYZQYBDB.DataSource[i].Field))
                                        if (financialBaseDataEntity.dSYZQYBDB.ContainsKey(securitySYZQYBDB.DataSource[i].Field))
                                        {
                                            // The first amount, BNJE_MGS_SSZB, goes to "12". The
                                            // other eight follow in order up to "20".
                                            formulaCellName = securitySYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[securitySYZQYBDB.DataSource[i].Field].BNJE_MGS_SSZB, "12", i.ToString());
                                            if (!string.IsNullOrEmpty(formulaCellName))
                                                formulaCellNames.Add(formulaCellName);

                                            formulaCellName = securitySYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[securitySYZQYBDB.DataSource[i].Field].BNJE_MGS_ZBGJ, "13", i.ToString());
                                            if (!string.IsNullOrEmpty(formulaCellName))
                                                formulaCellNames.Add(formulaCellName);

                                            formulaCellName = securitySYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[securitySYZQYBDB.DataSource[i].Field].BNJE_MGS_JKCG, "14", i.ToString());
                                            if (!string.IsNullOrEmpty(formulaCellName))
                                                formulaCellNames.Add(formulaCellName);

                                            formulaCellName = securitySYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[securitySYZQYBDB.DataSource[i].Field].BNJE_MGS_YYGJ, "15", i.ToString());
                                            if (!string.IsNullOrEmpty(formulaCellName))
                                                formulaCellNames.Add(formulaCellName);

                                            formulaCellName = securitySYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[securitySYZQYBDB.DataSource[i].Field].BNJE_MGS_YBFXZB, "16", i.ToString());
                                            if (!string.IsNullOrEmpty(formulaCellName))
                                                formulaCellNames.Add(formulaCellName);

                                            formulaCellName = securitySYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[securitySYZQYBDB.DataSource[i].Field].BNJE_MGS_WFPLR, "17", i.ToString());
                                            if (!string.IsNullOrEmpty(formulaCellName))
                                                formulaCellNames.Add(formulaCellName);

                                            formulaCellName = securitySYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[securitySYZQYBDB.DataSource[i].Field].BNJE_MGS_QT, "18", i.ToString());
                                            if (!string.IsNullOrEmpty(formulaCellName))
                                                formulaCellNames.Add(formulaCellName);

                                            formulaCellName = securitySYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[securitySYZQYBDB.DataSource[i].Field].BNJE_SSGDQY, "19", i.ToString());
                                            if (!string.IsNullOrEmpty(formulaCellName))
                                                formulaCellNames.Add(formulaCellName);

                                            formulaCellName = securitySYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[securitySYZQYBDB.DataSource[i].Field].BNJE_SYZQYHJ, "20", i.ToString());
                                            if (!string.IsNullOrEmpty(formulaCellName))
                                                formulaCellNames.Add(formulaCellName);
                                        }
                                }
                            }

                            // The cash-flow grid reads dXJLLB with Field and Field1.
                            if (financialBaseDataEntity.dXJLLB != null)
                            {
                                ReportDataGrid<SecurityXJLLBEntity> securityXJLLB = reportDictionary["SecurityXJLLB"] as ReportDataGrid<SecurityXJLLBEntity>;
                                for (int i = 0; i < securityXJLLB.DataSource.Count; i++)
                                {
                                    // The excluded keys are "1", "14" and "24", a different set
                                    // from banking and insurance.
                                    if (!string.IsNullOrEmpty(securityXJLLB.DataSource[i].Field))
                                        if (!securityXJLLB.DataSource[i].Field.Equals("1") && !securityXJLLB.DataSource[i].Field.Equals("14") && !securityXJLLB.DataSource[i].Field.Equals("24"))
                                            if (financialBaseDataEntity.dXJLLB.ContainsKey(securityXJLLB.DataSource[i].Field))
                                            {
                                                formulaCellName = securityXJLLB.SetCellValue(financialBaseDataEntity.dXJLLB[securityXJLLB.DataSource[i].Field].BQJE, "4", i.ToString());
                                                if (!string.IsNullOrEmpty(formulaCellName))
                                                    formulaCellNames.Add(formulaCellName);
                                            }

                                    // Field1 uses the same exclusions and writes at "8".
                                    if (!string.IsNullOrEmpty(securityXJLLB.DataSource[i].Field1))
                                        if (!securityXJLLB.DataSource[i].Field1.Equals("1") && !securityXJLLB.DataSource[i].Field1.Equals("14") && !securityXJLLB.DataSource[i].Field1.Equals("24"))
                                            if (financialBaseDataEntity.dXJLLB.ContainsKey(securityXJLLB.DataSource[i].Field1))
                                            {
                                                formulaCellName = securityXJLLB.SetCellValue(financialBaseDataEntity.dXJLLB[securityXJLLB.DataSource[i].Field1].BQJE, "8", i.ToString());
                                                if (!string.IsNullOrEmpty(formulaCellName))
                                                    formulaCellNames.Add(formulaCellName);
                                            }
                                }
                            }

                            // The balance grid's row loop uses the March cutoff. The fixed writes
                            // that follow do not.
                            if (financialBaseDataEntity.dZCFZB != null)
                            {
                                ReportDataGrid<SecurityZCFZBEntity> securityZCFZB = reportDictionary["SecurityZCFZB"] as ReportDataGrid<SecurityZCFZBEntity>;
                                for (int i = 0; i < securityZCFZB.DataSource.Count; i++)
                                {
                                    if (!string.IsNullOrEmpty(securityZCFZB.DataSource[i].Field1))
                                        if (financialBaseDataEntity.dZCFZB.ContainsKey(securityZCFZB.DataSource[i].Field1))
                                        {
                                            // For months 1 to 3, Field1 writes NMYE at "4";
                                            // otherwise it writes NCYE.
                                            if (SSJSRQ.Month <= 3)
                                            {
                                                formulaCellName = securityZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB[securityZCFZB.DataSource[i].Field1].NMYE, "4", i.ToString());
                                                if (!string.IsNullOrEmpty(formulaCellName))
                                                    formulaCellNames.Add(formulaCellName);

                                            }
                                            else
                                            {
                                                formulaCellName = securityZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB[securityZCFZB.DataSource[i].Field1].NCYE, "4", i.ToString());
                                                if (!string.IsNullOrEmpty(formulaCellName))
                                                    formulaCellNames.Add(formulaCellName);
                                            }
                                        }

                                    if (!string.IsNullOrEmpty(securityZCFZB.DataSource[i].Field2))
                                        if (financialBaseDataEntity.dZCFZB.ContainsKey(securityZCFZB.DataSource[i].Field2))
                                        {
                                            if (SSJSRQ.Month <= 3)
                                            {
                                                formulaCellName = securityZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB[securityZCFZB.DataSource[i].Field2].NMYE, "8", i.ToString());
                                                if (!string.IsNullOrEmpty(formulaCellName))
                                                    formulaCellNames.Add(formulaCellName);
                                            }
                                            else
                                            {
                                                formulaCellName = securityZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB[securityZCFZB.DataSource[i].Field2].NCYE, "8", i.ToString());
                                                if (!string.IsNullOrEmpty(formulaCellName))
                                                    formulaCellNames.Add(formulaCellName);
                                            }
                                        }
                                }

                                // After the row loop, dZCFZB keys "64" to "68" go to fixed places,
                                // whatever keys the rows hold. The second argument is "3" or "7",
                                // and the third argument, which elsewhere carries the row index,
                                // is "39", "40" or "41". These writes always take NCYE and ignore
                                // the month rule used above. Their return values are dropped, so
                                // they never add to formulaCellNames. Each write is guarded by
                                // ContainsKey, so an absent key just skips that cell.
                                if (financialBaseDataEntity.dZCFZB.ContainsKey("64"))
                                    securityZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB["64"].NCYE, "3", "39");
                                // "65" takes the "7" position of row "39", beside "64" at "3".
                                if (financialBaseDataEntity.dZCFZB.ContainsKey("65"))
                                    securityZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB["65"].NCYE, "7", "39");
                                // "66" and "67" fill "3" and "7" of row "40".
                                if (financialBaseDataEntity.dZCFZB.ContainsKey("66"))
                                    securityZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB["66"].NCYE, "3", "40");
                                if (financialBaseDataEntity.dZCFZB.ContainsKey("67"))
                                    securityZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB["67"].NCYE, "7", "40");
                                // "68" fills only "3" of row "41". Nothing is written at "7"
                                // there.
                                if (financialBaseDataEntity.dZCFZB.ContainsKey("68"))
                                    securityZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB["68"].NCYE, "3", "41");
                            }
                            // Ends the securities case.
                            break;
                        // This case fills GuaranteeLRJLRFPB from dLRJLRFPB and GuaranteeZCFZB from
                        // dZCFZB.
                        case "ZL1001039":
                            // This is the only case that reads dLRJLRFPB. The other cases never
                            // touch it.
                            if (financialBaseDataEntity.dLRJLRFPB != null)
                            {
                                // "GuaranteeLRJLRFPB" must exist when dLRJLRFPB is non-null.
                                ReportDataGrid<GuaranteeLRJLRFPBEntity> guaranteeLRJLRFPB = reportDictionary["GuaranteeLRJLRFPB"] as ReportDataGrid<GuaranteeLRJLRFPBEntity>;
                                for (int i = 0; i < guaranteeLRJLRFPB.DataSource.Count; i++)
                                {
                                    // Rows pair Field1 with "4" and Field2 with "8". A key missing
                                    // from dLRJLRFPB leaves that side unset, and there is no month
                                    // rule.
                                    if (!string.IsNullOrEmpty(guaranteeLRJLRFPB.DataSource[i].Field1))
                                        if (financialBaseDataEntity.dLRJLRFPB.ContainsKey(guaranteeLRJLRFPB.DataSource[i].Field1))
                                        {
                                            // This table takes BNS for both sides, in columns
                                            // "4" and "8".
                                            formulaCellName = guaranteeLRJLRFPB.SetCellValue(financialBaseDataEntity.dLRJLRFPB[guaranteeLRJLRFPB.DataSource[i].Field1].BNS, "4", i.ToString());
                                            if (!string.IsNullOrEmpty(formulaCellName))
                                                formulaCellNames.Add(formulaCellName);
                                        }

                                    // Field2 is checked and looked up independently of Field1.
                                    if (!string.IsNullOrEmpty(guaranteeLRJLRFPB.DataSource[i].Field2))
                                        if (financialBaseDataEntity.dLRJLRFPB.ContainsKey(guaranteeLRJLRFPB.DataSource[i].Field2))
                                        {
                                            // The same BNS member is read as for Field1, from the
                                            // entry named by Field2.
                                            formulaCellName = guaranteeLRJLRFPB.SetCellValue(financialBaseDataEntity.dLRJLRFPB[guaranteeLRJLRFPB.DataSource[i].Field2].BNS, "8", i.ToString());
                                            if (!string.IsNullOrEmpty(formulaCellName))
                                                formulaCellNames.Add(formulaCellName);
                                        }
                                }
                            }

                            // The balance grid keeps the March cutoff but uses other positions.
                            if (financialBaseDataEntity.dZCFZB != null)
                            {
                                // "GuaranteeZCFZB" must exist when dZCFZB is non-null.
                                ReportDataGrid<GuaranteeZCFZBEntity> guaranteeZCFZB = reportDictionary["GuaranteeZCFZB"] as ReportDataGrid<GuaranteeZCFZBEntity>;
                                for (int i = 0; i < guaranteeZCFZB.DataSource.Count; i++)
                                {
                                    if (!string.IsNullOrEmpty(guaranteeZCFZB.DataSource[i].Field1))
                                        if (financialBaseDataEntity.dZCFZB.ContainsKey(guaranteeZCFZB.DataSource[i].Field1))
                                        {
                                            // This grid writes at "3" and "7" instead of the "4"
                                            // and "8" used by the other balance grids. A month of
                                            // 3 or less takes NMYE; later months take NCYE.
                                            if (SSJSRQ.Month <= 3)
                                            {
                                                formulaCellName = guaranteeZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB[guaranteeZCFZB.DataSource[i].Field1].NMYE, "3", i.ToString());
                                                if (!string.IsNullOrEmpty(formulaCellName))
                                                    formulaCellNames.Add(formulaCellName);

                                            }
                                            else
                                            {
                                                // After March, NCYE goes to "3".
                                                formulaCellName = guaranteeZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB[guaranteeZCFZB.DataSource[i].Field1].NCYE, "3", i.ToString());
                                                if (!string.IsNullOrEmpty(formulaCellName))
                                                    formulaCellNames.Add(formulaCellName);
                                            }
                                        }

                                    // Field2 writes position "7" under the same month rule.
                                    if (!string.IsNullOrEmpty(guaranteeZCFZB.DataSource[i].Field2))
                                        if (financialBaseDataEntity.dZCFZB.ContainsKey(guaranteeZCFZB.DataSource[i].Field2))
                                        {
                                            // For months 1 to 3, "7" receives NMYE.
                                            if (SSJSRQ.Month <= 3)
                                            {
                                                formulaCellName = guaranteeZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB[guaranteeZCFZB.DataSource[i].Field2].NMYE, "7", i.ToString());
                                                if (!string.IsNullOrEmpty(formulaCellName))
                                                    formulaCellNames.Add(formulaCellName);
                                            }
                                            else
                                            {
                                                formulaCellName = guaranteeZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB[guaranteeZCFZB.DataSource[i].Field2].NCYE, "7", i.ToString());
                                                if (!string.IsNullOrEmpty(formulaCellName))
                                                    formulaCellNames.Add(formulaCellName);
                                            }
                                        }
                                }
                            }
                            // Ends the guarantee case and the full-path switch.
                            break;
                    }
                }
                else
                {
                    // With _CZWDBH set, only ZL1001003 has a case, so every other code writes
                    // nothing. SetCellValue is never called in this branch, so formulaCellNames
                    // gains no entries, and only deduplication touches it.
                    switch (CWBBLB_DM)
                    {

                        // Only the two BNLJJESQ copies from the full path are repeated here. The
                        // ZCFZB grid and the "3" cells are left alone.
                        case "ZL1001003":
                            // The profit copy runs only when dLRB_YB_XQY is non-null. It fetches
                            // its grid only in that case.
                            if (financialBaseDataEntity.dLRB_YB_XQY != null)
                            {
                                ReportDataGrid<SmallEnterprisesLRBYBEntity> smallEnterprisesLRB_YB = reportDictionary["SmallEnterprisesLRB_YB"] as ReportDataGrid<SmallEnterprisesLRBYBEntity>;
                                for (int i = 0; i < smallEnterprisesLRB_YB.DataSource.Count; i++)
                                {
                                    // Field must be a non-empty, numeric dLRB_YB_XQY key, as on
                                    // the full path.
                                    if (!string.IsNullOrEmpty(smallEnterprisesLRB_YB.DataSource[i].Field))
                                        if (financialBaseDataEntity.dLRB_YB_XQY.ContainsKey(smallEnterprisesLRB_YB.DataSource[i].Field))
                                        {
                                            // The mapping is the same as on the full path: Field
                                            // "3" sets DataSource[2].BNLJJESQ. Field "0", or a
                                            // value past DataSource.Count, falls outside
                                            // DataSource and fails into the catch.
                                            smallEnterprisesLRB_YB.DataSource[Convert.ToInt32(smallEnterprisesLRB_YB.DataSource[i].Field) - 1].BNLJJESQ =
                                                financialBaseDataEntity.dLRB_YB_XQY[smallEnterprisesLRB_YB.DataSource[i].Field].BNLJJE;
                                        }
                                }
                            }

                            // Unlike the block above, this grid is fetched before dXJLLB_YB_XQY is
                            // checked. The "SmallEnterprisesXJLLB_YB" key must therefore exist
                            // even when the entity's dictionary is null. In that case the loop
                            // runs over every row and writes nothing.
                            ReportDataGrid<SmallEnterprisesXJLLBYBEntity> smallEnterprisesXJLLB = reportDictionary["SmallEnterprisesXJLLB_YB"] as ReportDataGrid<SmallEnterprisesXJLLBYBEntity>;
                            for (int i = 0; i < smallEnterprisesXJLLB.DataSource.Count; i++)
                            {
                                // The null check is repeated for every row. The result never
                                // changes during the loop.
                                if (!string.IsNullOrEmpty(smallEnterprisesXJLLB.DataSource[i].Field))
                                    if (financialBaseDataEntity.dXJLLB_YB_XQY != null)
                                        if (financialBaseDataEntity.dXJLLB_YB_XQY.ContainsKey(smallEnterprisesXJLLB.DataSource[i].Field))
                                        {
                                            // The shifted-row mapping matches the full path, with
                                            // offsets 0, 1 and 2 for Field up to 7, 8 to 13, and
                                            // 14 and above. For example, "12" sets DataSource[13].
                                            if (Convert.ToInt32(smallEnterprisesXJLLB.DataSource[i].Field) <= 7)
                                            {
                                                // Field "7" or below writes DataSource[Field]
                                                // directly.
                                                smallEnterprisesXJLLB.DataSource[Convert.ToInt32(smallEnterprisesXJLLB.DataSource[i].Field)].BNLJJESQ =
                                                   financialBaseDataEntity.dXJLLB_YB_XQY[smallEnterprisesXJLLB.DataSource[i].Field].BNLJJE;
                                            }
                                            else if (Convert.ToInt32(smallEnterprisesXJLLB.DataSource[i].Field) >= 8 && Convert.ToInt32(smallEnterprisesXJLLB.DataSource[i].Field) <= 13)
                                            {
                                                // The values 8 to 13 move down one row, so "8" lands
                                                // on DataSource[9].
                                                smallEnterprisesXJLLB.DataSource[Convert.ToInt32(smallEnterprisesXJLLB.DataSource[i].Field) + 1].BNLJJESQ =
                                                    financialBaseDataEntity.dXJLLB_YB_XQY[smallEnterprisesXJLLB.DataSource[i].Field].BNLJJE;
                                            }
                                            else if (Convert.ToInt32(smallEnterprisesXJLLB.DataSource[i].Field) >= 14)
                                            {
                                                // The values 14 and above move down two rows; "15"
                                                // lands on DataSource[17].
                                                smallEnterprisesXJLLB.DataSource[Convert.ToInt32(smallEnterprisesXJLLB.DataSource[i].Field) + 2].BNLJJESQ =
                                                    financialBaseDataEntity.dXJLLB_YB_XQY[smallEnterprisesXJLLB.DataSource[i].Field].BNLJJE;
                                            }
                                        }
                            }
                            // Leaves the only case of the else branch.
                            break;
                    }
                }
                
                //去重
                formulaCellNames = new HashSet<string>(formulaCellNames).ToList();
                // formulaCellNames now refers to a new list built from a HashSet. Duplicates are
                // gone, but the order follows HashSet enumeration, which need not match the order
                // of appending. Any other reference to the list the caller passed in still sees
                // the entries before deduplication. The dictionary returned is the same object
                // that came in.
                return reportDictionary;
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception to the caller. Nothing is undone first: grid cells
                // and BNLJJESQ values written before the failure keep their new values, and
                // formulaCellNames keeps the entries appended so far, without deduplication.
                throw ex;
            }

        }
    }
}
