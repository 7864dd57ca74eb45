/*
 * Fills the report grids held in a dictionary with values from a financial base data entity,
 * picking the set of grids by CWBBLB_DM. When _CZWDBH is null or empty, each statement of the
 * chosen category is written cell by cell through SetCellValue, and every non-empty cell name it
 * returns is added to the caller's formulaCellNames list. Otherwise only the small business code
 * has a case, and it sets BNLJJESQ on grid rows without calling SetCellValue. Each grid is fetched
 * by a fixed key, cast to ReportDataGrid of its entity type, and walked row by row, with each
 * row's field code looked up in the matching base data dictionary. At the end the collected names
 * are deduplicated and the same dictionary object is returned.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using DataTable = System.Data.DataTable;
using Mibeto.KJPT.Client.Commons;
using Microsoft.Win32;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client;
using System.Data.OleDb;
 #region Excel
using NPOI.HPSF;
using NPOI.HSSF.UserModel;
using NPOI.POIFS.FileSystem;
using NPOI.SS.UserModel;
using NPOI.Util;
using NPOI.HSSF.Util;
using NPOI.SS.Util;
using NPOI.SS.Formula;
using NPOI.HSSF.Extractor;
using NPOI.XSSF.UserModel;
using NPOI.XSSF.Util;
using NPOI.SS.Formula.Eval;
#endregion
namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    /// <summary>
    /// UCFinancialApplyManage_NB.xaml 的交互逻辑
    /// </summary>
    public partial class UCFinancialApplyManage_NB : System.Windows.Controls.UserControl
    {

        /// <summary>
        /// 填充报表基础数据
        /// </summary>
        /// <param name="reportDictionary">报表Excel对象集合</param>
        /// <param name="financialBaseDataEntity">财务基础数据实体</param>
        /// <param name="formulaCellNames">有公式的单元格名称集合</param>
        /// <returns>报表上传对象集合</returns>
        private Dictionary<string, object> WriteReportBasicData(Dictionary<string, object> reportDictionary, FinancialBaseDataEntity financialBaseDataEntity, ref List<string> formulaCellNames)
        {
            // The method has no early return. Every path falls through the switch to the
            // deduplication and the return, unless an exception leaves through the catch. Grid
            // lookups, casts, Convert calls and indexer reads all sit inside this try, so a
            // failure in any statement also stops every statement after it.
            try
            {
                // Holds only the latest name returned by SetCellValue. Every use checks it right
                // after the assignment, so a name from an earlier row or column is never read
                // again. Calls whose result is not assigned, such as the fixed securities writes,
                // leave it unchanged.
                string valueCellName = null;

                ///判断文件名称是否为空，不为空表示该文件是从本地选择上传，否则是从服务器上下载下来的
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    // A CWBBLB_DM with no matching case writes nothing and returns the dictionary
                    // unchanged.
                    switch (CWBBLB_DM)
                    {
                        // Three statements are filled in order: the balance sheet from dZCFZB, the
                        // profit statement from dLRB_YB_XQY, then the cash flow statement from
                        // dXJLLB_YB_XQY. Each has its own null check, so a null dictionary skips
                        // only its own statement and the others still run.
                        case "ZL1001003"://中小企业
                            // Each balance sheet row can carry two field codes: Field1 for the
                            // left half and Field2 for the right half. They are matched
                            // independently, so a row can receive zero, one or two values.
                            if (financialBaseDataEntity.dZCFZB != null)
                            {
                                // The "as" cast gives null when the entry has another grid type.
                                // The next DataSource access then throws NullReferenceException. A
                                // missing dictionary key throws KeyNotFoundException.
                                var smallEnterprisesZCFZB = reportDictionary["SmallEnterprisesZCFZB"] as ReportDataGrid<SmallEnterprisesZCFZBEntity>;
                                // The loop index i is also the row argument, passed as text, so
                                // the order of DataSource must match the sheet's row order. If
                                // DataSource is reordered, values go to other rows with no error.
                                // DataSource.Count is read on every pass.
                                for (int i = 0; i < smallEnterprisesZCFZB.DataSource.Count; i++)
                                {
                                    //财务类别与“一般企业资产负债表”相同
                                    if (!string.IsNullOrEmpty(smallEnterprisesZCFZB.DataSource[i].Field1) && financialBaseDataEntity.dZCFZB.ContainsKey(smallEnterprisesZCFZB.DataSource[i].Field1))
                                    {
                                        // A non-empty returned name is recorded in
                                        // formulaCellNames. Duplicates are allowed here and are
                                        // removed at the end.
                                        valueCellName = smallEnterprisesZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB[smallEnterprisesZCFZB.DataSource[i].Field1].NCYE, "4", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }
                                    }
                                    // Field2 is tested on its own, and its NCYE goes to column 8
                                    // of the same row i. Example: a row with Field1 "3" and Field2
                                    // "40", both keys in dZCFZB, gets NCYE of key "3" in column 4
                                    // and NCYE of key "40" in column 8.
                                    if (!string.IsNullOrEmpty(smallEnterprisesZCFZB.DataSource[i].Field2) && financialBaseDataEntity.dZCFZB.ContainsKey(smallEnterprisesZCFZB.DataSource[i].Field2))
                                    {
                                        valueCellName = smallEnterprisesZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB[smallEnterprisesZCFZB.DataSource[i].Field2].NCYE, "8", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }
                                    }
                                }
                            }

                            //财务类别与“一般企业利润表”相同
                            if (financialBaseDataEntity.dLRB_YB_XQY != null)
                            {
                                // This uses the same fetch-and-cast pattern as the balance sheet.
                                // A missing "SmallEnterprisesLRBYB" key stops the whole method at
                                // this point. The balance sheet above stays written, and the cash
                                // flow statement below is never reached.
                                var smallEnterprisesLRBYB = reportDictionary["SmallEnterprisesLRBYB"] as ReportDataGrid<SmallEnterprisesLRBYBEntity>;
                                for (int i = 0; i < smallEnterprisesLRBYB.DataSource.Count; i++)
                                {
                                    // A match leads to two writes from the same dictionary entry.
                                    // BYJE goes into column 4 of row i through SetCellValue.
                                    // BNLJJE goes straight into the BNLJJESQ property of a row
                                    // that can differ from i.
                                    if (!string.IsNullOrEmpty(smallEnterprisesLRBYB.DataSource[i].Field) && financialBaseDataEntity.dLRB_YB_XQY.ContainsKey(smallEnterprisesLRBYB.DataSource[i].Field))
                                    {
                                        valueCellName = smallEnterprisesLRBYB.SetCellValue(financialBaseDataEntity.dLRB_YB_XQY[smallEnterprisesLRBYB.DataSource[i].Field].BYJE, "4", i.ToString(), false, false);
                                        // The BNLJJESQ value goes to row Field - 1, not row i. For
                                        // example, Field "5" writes row 4. Field must parse as an
                                        // integer, or Convert throws FormatException. A value of
                                        // 0, or one past the row count, throws
                                        // ArgumentOutOfRangeException.
                                        smallEnterprisesLRBYB.DataSource[(Convert.ToInt32(smallEnterprisesLRBYB.DataSource[i].Field) - 1)].BNLJJESQ = financialBaseDataEntity.dLRB_YB_XQY[smallEnterprisesLRBYB.DataSource[i].Field].BNLJJE;
                                        // The name test runs after the BNLJJESQ assignment. If
                                        // that assignment throws, the name already returned for
                                        // this row's BYJE cell is never recorded.
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }
                                    }
                                }
                            }
                            // Only BYJE is written through SetCellValue here. The BNLJJE values
                            // are stored on DataSource rows, so they add nothing to
                            // formulaCellNames.
                            if (financialBaseDataEntity.dXJLLB_YB_XQY != null)
                            {
                                var smallEnterprisesXJLLBYB = reportDictionary["SmallEnterprisesXJLLBYB"] as ReportDataGrid<SmallEnterprisesXJLLBYBEntity>;
                                for (int i = 0; i < smallEnterprisesXJLLBYB.DataSource.Count; i++)
                                {
                                    //财务类别与“一般企业现金流量表”相同 
                                    if (!string.IsNullOrEmpty(smallEnterprisesXJLLBYB.DataSource[i].Field) && financialBaseDataEntity.dXJLLB_YB_XQY.ContainsKey(smallEnterprisesXJLLBYB.DataSource[i].Field))
                                    {
                                        // BYJE goes to column 4 of row i, while BNLJJE follows the
                                        // field-based row mapping below. The two values for one
                                        // field can therefore land on different rows.
                                        valueCellName = smallEnterprisesXJLLBYB.SetCellValue(financialBaseDataEntity.dXJLLB_YB_XQY[smallEnterprisesXJLLBYB.DataSource[i].Field].BYJE, "4", i.ToString(), false, false);
                                        // Here the row index is built from the field number with
                                        // two gaps. Fields up to 7 go to row Field. Fields 8 to 13
                                        // go to Field + 1, so 8 lands on row 9. Fields 14 and up
                                        // go to Field + 2, so 14 lands on row 16. Rows 8 and 15
                                        // are never written by this mapping.
                                        if (Convert.ToInt32(smallEnterprisesXJLLBYB.DataSource[i].Field) <= 7)
                                        {
                                            // Example: Field "5" sets BNLJJESQ on row 5, one row
                                            // lower than the profit statement's Field - 1 rule
                                            // would give. Field "0" sets row 0. A negative Field
                                            // also passes this test, and then the index lands
                                            // outside DataSource and the call fails.
                                            smallEnterprisesXJLLBYB.DataSource[Convert.ToInt32(smallEnterprisesXJLLBYB.DataSource[i].Field)].BNLJJESQ = financialBaseDataEntity.dXJLLB_YB_XQY[smallEnterprisesXJLLBYB.DataSource[i].Field].BNLJJE;
                                        }
                                        else if (Convert.ToInt32(smallEnterprisesXJLLBYB.DataSource[i].Field) >= 8 && Convert.ToInt32(smallEnterprisesXJLLBYB.DataSource[i].Field) <= 13)
                                        {
                                            // Example: Field "10" sets row 11. The top field of
                                            // this band, 13, sets row 14, so DataSource needs at
                                            // least 15 rows for it.
                                            smallEnterprisesXJLLBYB.DataSource[Convert.ToInt32(smallEnterprisesXJLLBYB.DataSource[i].Field) + 1].BNLJJESQ = financialBaseDataEntity.dXJLLB_YB_XQY[smallEnterprisesXJLLBYB.DataSource[i].Field].BNLJJE;
                                        }
                                        else if (Convert.ToInt32(smallEnterprisesXJLLBYB.DataSource[i].Field) >= 14)
                                        {
                                            // Example: Field "20" sets row 22. Any Field whose
                                            // target reaches DataSource.Count makes the index
                                            // fail, which ends the method without the
                                            // deduplication step.
                                            smallEnterprisesXJLLBYB.DataSource[Convert.ToInt32(smallEnterprisesXJLLBYB.DataSource[i].Field) + 2].BNLJJESQ = financialBaseDataEntity.dXJLLB_YB_XQY[smallEnterprisesXJLLBYB.DataSource[i].Field].BNLJJE;
                                        }
                                    }
                                }
                            }
                            break;
                        // Four statements are filled: the balance sheet, the profit statement, the
                        // cash flow statement, and an equity change statement from dSYZQYBDB_FJRL.
                        // Each statement is guarded by both a null test and a Count test, so an
                        // empty dictionary does not even fetch its grid. The grid key then need
                        // not exist for that statement.
                        case "ZL1001001"://一般企业
                            // Only this case also skips the statement when its dictionary is
                            // empty. The other cases check for null alone, but they still write
                            // nothing for an empty dictionary, because ContainsKey never matches.
                            if (financialBaseDataEntity.dZCFZB != null && financialBaseDataEntity.dZCFZB.Count > 0)
                            {
                                // The grid key ends in _NEW. Only the grid stored under this exact
                                // key is written for this category.
                                var generalCorporateZCFZB_NEW = reportDictionary["GeneralCorporateZCFZB_NEW"] as ReportDataGrid<GeneralCorporateZCFZBEntity>;
                                for (int i = 0; i < generalCorporateZCFZB_NEW.DataSource.Count; i++)
                                {

                                    // Field1 values go to column 4, and the Field2 values below go
                                    // to column 8. Each half chooses between NMYE and NCYE on its
                                    // own.
                                    if (!string.IsNullOrEmpty(generalCorporateZCFZB_NEW.DataSource[i].Field1) && financialBaseDataEntity.dZCFZB.ContainsKey(generalCorporateZCFZB_NEW.DataSource[i].Field1))
                                    {
                                        // When SSJSRQ falls in January to March, the balance
                                        // column takes NMYE. From April on it takes NCYE. The same
                                        // month rule is used for every balance sheet except the
                                        // small business one, which always takes NCYE.
                                        if (this.SSJSRQ.Month <= 3)
                                        {
                                            // Example: an SSJSRQ in March (Month 3) takes this
                                            // branch and writes NMYE. One in April (Month 4) takes
                                            // the else branch and writes NCYE. Only the month is
                                            // tested, so the year and day of SSJSRQ play no part.
                                            valueCellName = generalCorporateZCFZB_NEW.SetCellValue(financialBaseDataEntity.dZCFZB[generalCorporateZCFZB_NEW.DataSource[i].Field1].NMYE, "4", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }
                                        }
                                        else
                                        {
                                            valueCellName = generalCorporateZCFZB_NEW.SetCellValue(financialBaseDataEntity.dZCFZB[generalCorporateZCFZB_NEW.DataSource[i].Field1].NCYE, "4", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }
                                        }
                                    }
                                    // This repeats the Field1 logic for the right half, with its
                                    // own month test. SSJSRQ is read again each time, so both
                                    // halves choose the same source as long as it does not change
                                    // during the call.
                                    if (!string.IsNullOrEmpty(generalCorporateZCFZB_NEW.DataSource[i].Field2) && financialBaseDataEntity.dZCFZB.ContainsKey(generalCorporateZCFZB_NEW.DataSource[i].Field2))
                                    {
                                        if (this.SSJSRQ.Month <= 3)
                                        {
                                            valueCellName = generalCorporateZCFZB_NEW.SetCellValue(financialBaseDataEntity.dZCFZB[generalCorporateZCFZB_NEW.DataSource[i].Field2].NMYE, "8", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }
                                        }
                                        else
                                        {
                                            valueCellName = generalCorporateZCFZB_NEW.SetCellValue(financialBaseDataEntity.dZCFZB[generalCorporateZCFZB_NEW.DataSource[i].Field2].NCYE, "8", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }
                                        }
                                    }
                                }
                            }
                            // This profit statement is matched on the row's ID turned into a
                            // string, not on a Field property. The dLRB keys must therefore be the
                            // plain text of the ID, for example "12" for ID 12.
                            if (financialBaseDataEntity.dLRB != null && financialBaseDataEntity.dLRB.Count > 0)
                            {
                                var generalCorporateLRB_NEW = reportDictionary["GeneralCorporateLRB_NEW"] as ReportDataGrid<GeneralCorporateLRBEntity>;
                                for (int i = 0; i < generalCorporateLRB_NEW.DataSource.Count; i++)
                                {
                                    // These IDs are never written from base data, even when dLRB
                                    // holds them. Adding or removing an ID here changes which rows
                                    // are filled. The IsNullOrEmpty test on ID.ToString() passes
                                    // for any ID value.
                                    if (!string.IsNullOrEmpty(generalCorporateLRB_NEW.DataSource[i].ID.ToString()) && generalCorporateLRB_NEW.DataSource[i].ID != 11 && generalCorporateLRB_NEW.DataSource[i].ID != 23 && generalCorporateLRB_NEW.DataSource[i].ID != 16 && generalCorporateLRB_NEW.DataSource[i].ID != 18 && generalCorporateLRB_NEW.DataSource[i].ID != 19 && generalCorporateLRB_NEW.DataSource[i].ID != 20 && generalCorporateLRB_NEW.DataSource[i].ID != 29 && generalCorporateLRB_NEW.DataSource[i].ID != 30 && financialBaseDataEntity.dLRB.ContainsKey(generalCorporateLRB_NEW.DataSource[i].ID.ToString()))
                                    {
                                        // Only BQJE is written, to column 4. No SNJE column is
                                        // written here, unlike the bank, insurance and securities
                                        // profit statements.
                                        valueCellName = generalCorporateLRB_NEW.SetCellValue(financialBaseDataEntity.dLRB[generalCorporateLRB_NEW.DataSource[i].ID.ToString()].BQJE, "4", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }
                                    }
                                }
                            }
                            // Rows are matched on Field alone, and only BQJE is written, to column
                            // 4. This statement has no Field1 half.
                            if (financialBaseDataEntity.dXJLLB != null && financialBaseDataEntity.dXJLLB.Count > 0)
                            {
                                var generalCorporateXJLLB = reportDictionary["GeneralCorporateXJLLB"] as ReportDataGrid<GeneralCorporateXJLLBEntity>;

                                for (int i = 0; i < generalCorporateXJLLB.DataSource.Count; i++)
                                {
                                    // Fields "39" and "57" are left unfilled here, even when
                                    // dXJLLB has them.
                                    if (!string.IsNullOrEmpty(generalCorporateXJLLB.DataSource[i].Field) && !generalCorporateXJLLB.DataSource[i].Field.Equals("39") && !generalCorporateXJLLB.DataSource[i].Field.Equals("57") && financialBaseDataEntity.dXJLLB.ContainsKey(generalCorporateXJLLB.DataSource[i].Field))
                                    {

                                        valueCellName = generalCorporateXJLLB.SetCellValue(financialBaseDataEntity.dXJLLB[generalCorporateXJLLB.DataSource[i].Field].BQJE, "4", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }
                                    }
                                }
                            }

                            // This reads dSYZQYBDB_FJRL, not the dSYZQYBDB dictionary used by the
                            // bank, insurance and securities equity statements.
                            if (financialBaseDataEntity.dSYZQYBDB_FJRL != null && financialBaseDataEntity.dSYZQYBDB_FJRL.Count > 0)
                            {
                                // Each matched row fills seven adjacent columns, 10 to 16, one for
                                // each BNJE_ component.
                                var generalCorporateSYZQYBDB_NB = reportDictionary["GeneralCorporateSYZQYBDB_NB"] as ReportDataGrid<GeneralCorporateSYZQYBDB_NBEntity>;

                                for (int i = 0; i < generalCorporateSYZQYBDB_NB.DataSource.Count; i++)
                                {
                                    // When Field matches, all seven components are passed to
                                    // SetCellValue without any test on the values themselves. Only
                                    // the returned names are tested before being recorded.
                                    if (!string.IsNullOrEmpty(generalCorporateSYZQYBDB_NB.DataSource[i].Field) && financialBaseDataEntity.dSYZQYBDB_FJRL.ContainsKey(generalCorporateSYZQYBDB_NB.DataSource[i].Field))
                                    {
                                        // Each call pairs one BNJE_ property with one column
                                        // number. The pairs are independent, so changing one
                                        // column leaves the others where they are.
                                        valueCellName = generalCorporateSYZQYBDB_NB.SetCellValue(financialBaseDataEntity.dSYZQYBDB_FJRL[generalCorporateSYZQYBDB_NB.DataSource[i].Field].BNJE_SSZB, "10", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }

                                        valueCellName = generalCorporateSYZQYBDB_NB.SetCellValue(financialBaseDataEntity.dSYZQYBDB_FJRL[generalCorporateSYZQYBDB_NB.DataSource[i].Field].BNJE_ZBGJ, "11", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }


                                        valueCellName = generalCorporateSYZQYBDB_NB.SetCellValue(financialBaseDataEntity.dSYZQYBDB_FJRL[generalCorporateSYZQYBDB_NB.DataSource[i].Field].BNJE_JKCG, "12", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }


                                        // QTZHSY has column 13 in this layout. The bank-style
                                        // layout has no QTZHSY and uses YBFXZB and QT columns
                                        // instead.
                                        valueCellName = generalCorporateSYZQYBDB_NB.SetCellValue(financialBaseDataEntity.dSYZQYBDB_FJRL[generalCorporateSYZQYBDB_NB.DataSource[i].Field].BNJE_QTZHSY, "13", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }

                                        valueCellName = generalCorporateSYZQYBDB_NB.SetCellValue(financialBaseDataEntity.dSYZQYBDB_FJRL[generalCorporateSYZQYBDB_NB.DataSource[i].Field].BNJE_YYGJ, "14", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }

                                        valueCellName = generalCorporateSYZQYBDB_NB.SetCellValue(financialBaseDataEntity.dSYZQYBDB_FJRL[generalCorporateSYZQYBDB_NB.DataSource[i].Field].BNJE_WFPLR, "15", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }

                                        // Column 16 takes SYZQYHJ here. The same total goes to
                                        // column 20 in the bank, insurance and securities layouts,
                                        // where column 16 holds YBFXZB.
                                        valueCellName = generalCorporateSYZQYBDB_NB.SetCellValue(financialBaseDataEntity.dSYZQYBDB_FJRL[generalCorporateSYZQYBDB_NB.DataSource[i].Field].BNJE_SYZQYHJ, "16", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }
                                    }
                                }
                            }
                            break;
                        // The bank case fills four statements: profit, equity change, cash flow,
                        // then balance sheet. Its guards test only for null, not Count. An empty
                        // dictionary still fetches and casts its grid, so a missing key throws
                        // even though nothing would be written.
                        case "ZL1001036"://银行
                            if (financialBaseDataEntity.dLRB != null)
                            {
                                var bankLRB = reportDictionary["BankLRB"] as ReportDataGrid<BankLRBEntity>;

                                // Each profit row has a Field half and a Field1 half. A row can be
                                // filled in one half, both halves or neither.
                                for (int i = 0; i < bankLRB.DataSource.Count; i++)
                                {
                                    // Field "27" is excluded in both column pairs. Each matched
                                    // field writes SNJE to the left column and BQJE to the right
                                    // one: 3 and 4 for Field, 7 and 8 for Field1.
                                    if (!string.IsNullOrEmpty(bankLRB.DataSource[i].Field) && !bankLRB.DataSource[i].Field.Equals("27") && financialBaseDataEntity.dLRB.ContainsKey(bankLRB.DataSource[i].Field))
                                    {

                                        // Example: a row whose Field is "5", a key present in
                                        // dLRB, gets SNJE of key "5" in column 3 and BQJE in
                                        // column 4. Each returned name that is not empty is added.
                                        valueCellName = bankLRB.SetCellValue(financialBaseDataEntity.dLRB[bankLRB.DataSource[i].Field].SNJE, "3", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }

                                        valueCellName = bankLRB.SetCellValue(financialBaseDataEntity.dLRB[bankLRB.DataSource[i].Field].BQJE, "4", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }
                                    }
                                    // Field1 drives the right half with the same "27" exclusion
                                    // and the same SNJE-then-BQJE order, in columns 7 and 8.
                                    if (!string.IsNullOrEmpty(bankLRB.DataSource[i].Field1) && !bankLRB.DataSource[i].Field1.Equals("27") && financialBaseDataEntity.dLRB.ContainsKey(bankLRB.DataSource[i].Field1))
                                    {
                                        valueCellName = bankLRB.SetCellValue(financialBaseDataEntity.dLRB[bankLRB.DataSource[i].Field1].SNJE, "7", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }

                                        valueCellName = bankLRB.SetCellValue(financialBaseDataEntity.dLRB[bankLRB.DataSource[i].Field1].BQJE, "8", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }
                                    }
                                }
                            }
                            // Each matched row fills nine components, one per column from 12 to
                            // 20.
                            if (financialBaseDataEntity.dSYZQYBDB != null)
                            {
                                var bankSYZQYBDB = reportDictionary["BankSYZQYBDB"] as ReportDataGrid<BankSYZQYBDBEntity>;

                                for (int i = 0; i < bankSYZQYBDB.DataSource.Count; i++)
                                {
                                    // Only Field is matched. This statement has no second field
                                    // code and no excluded codes.
                                    if (!string.IsNullOrEmpty(bankSYZQYBDB.DataSource[i].Field) && financialBaseDataEntity.dSYZQYBDB.ContainsKey(bankSYZQYBDB.DataSource[i].Field))
                                    {
                                        // The bank, insurance and securities equity statements use
                                        // columns 12 to 20, two further right than the general
                                        // company layout.
                                        valueCellName = bankSYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[bankSYZQYBDB.DataSource[i].Field].BNJE_MGS_SSZB, "12", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }

                                        valueCellName = bankSYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[bankSYZQYBDB.DataSource[i].Field].BNJE_MGS_ZBGJ, "13", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }

                                        valueCellName = bankSYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[bankSYZQYBDB.DataSource[i].Field].BNJE_MGS_JKCG, "14", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }

                                        valueCellName = bankSYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[bankSYZQYBDB.DataSource[i].Field].BNJE_MGS_YYGJ, "15", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }

                                        // YBFXZB takes column 16 here, while the general layout
                                        // puts SYZQYHJ in column 16. The two layouts cannot share
                                        // column numbers.
                                        valueCellName = bankSYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[bankSYZQYBDB.DataSource[i].Field].BNJE_MGS_YBFXZB, "16", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }

                                        valueCellName = bankSYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[bankSYZQYBDB.DataSource[i].Field].BNJE_MGS_WFPLR, "17", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }

                                        valueCellName = bankSYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[bankSYZQYBDB.DataSource[i].Field].BNJE_MGS_QT, "18", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }

                                        // SSGDQY in column 19 is read from BNJE_SSGDQY, without
                                        // the MGS_ part that columns 12 to 18 use.
                                        valueCellName = bankSYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[bankSYZQYBDB.DataSource[i].Field].BNJE_SSGDQY, "19", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }

                                        valueCellName = bankSYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[bankSYZQYBDB.DataSource[i].Field].BNJE_SYZQYHJ, "20", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }
                                    }
                                }
                            }
                            // Only BQJE is written, to column 4 for Field matches and to column 8
                            // for Field1 matches.
                            if (financialBaseDataEntity.dXJLLB != null)
                            {
                                var bankXJLLB = reportDictionary["BankXJLLB"] as ReportDataGrid<BankXJLLBEntity>;

                                for (int i = 0; i < bankXJLLB.DataSource.Count; i++)
                                {
                                    // Fields "1", "16" and "26" are never filled in either half of
                                    // the bank cash flow statement.
                                    if (!string.IsNullOrEmpty(bankXJLLB.DataSource[i].Field) && !bankXJLLB.DataSource[i].Field.Equals("1") && !bankXJLLB.DataSource[i].Field.Equals("16") && !bankXJLLB.DataSource[i].Field.Equals("26") && financialBaseDataEntity.dXJLLB.ContainsKey(bankXJLLB.DataSource[i].Field))
                                    {
                                        // The same three codes are excluded in the Field test
                                        // above and the Field1 test below. A change to the
                                        // excluded list has to be made in both places to keep the
                                        // halves in step.
                                        valueCellName = bankXJLLB.SetCellValue(financialBaseDataEntity.dXJLLB[bankXJLLB.DataSource[i].Field].BQJE, "4", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }
                                    }

                                    if (!string.IsNullOrEmpty(bankXJLLB.DataSource[i].Field1) && !bankXJLLB.DataSource[i].Field1.Equals("1") && !bankXJLLB.DataSource[i].Field1.Equals("16") && !bankXJLLB.DataSource[i].Field1.Equals("26") && financialBaseDataEntity.dXJLLB.ContainsKey(bankXJLLB.DataSource[i].Field1))
                                    {
                                        valueCellName = bankXJLLB.SetCellValue(financialBaseDataEntity.dXJLLB[bankXJLLB.DataSource[i].Field1].BQJE, "8", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }
                                    }
                                }
                            }
                            // This uses the same month rule and the same columns, 4 and 8, as the
                            // general balance sheet. The only guard is a null test.
                            if (financialBaseDataEntity.dZCFZB != null)
                            {
                                var bankZCFZB = reportDictionary["BankZCFZB"] as ReportDataGrid<BankZCFZBEntity>;

                                for (int i = 0; i < bankZCFZB.DataSource.Count; i++)
                                {
                                    if (!string.IsNullOrEmpty(bankZCFZB.DataSource[i].Field1) && financialBaseDataEntity.dZCFZB.ContainsKey(bankZCFZB.DataSource[i].Field1))
                                    {
                                        // Example: with SSJSRQ in February, column 4 gets NMYE.
                                        // With SSJSRQ in October, it gets NCYE.
                                        if (this.SSJSRQ.Month <= 3)
                                        {
                                            valueCellName = bankZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB[bankZCFZB.DataSource[i].Field1].NMYE, "4", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }
                                        }
                                        else
                                        {
                                            valueCellName = bankZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB[bankZCFZB.DataSource[i].Field1].NCYE, "4", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }
                                        }
                                    }
                                    if (!string.IsNullOrEmpty(bankZCFZB.DataSource[i].Field2) && financialBaseDataEntity.dZCFZB.ContainsKey(bankZCFZB.DataSource[i].Field2))
                                    {
                                        if (this.SSJSRQ.Month <= 3)
                                        {
                                            valueCellName = bankZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB[bankZCFZB.DataSource[i].Field2].NMYE, "8", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }
                                        }
                                        else
                                        {
                                            valueCellName = bankZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB[bankZCFZB.DataSource[i].Field2].NCYE, "8", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }
                                        }
                                    }
                                }
                            }
                            break;
                        // The insurance case fills profit, equity change, cash flow and balance
                        // sheet in the same order as the bank case, with its own grid keys and
                        // excluded codes. A null dictionary skips only its own statement.
                        case "ZL1001038"://保险
                            if (financialBaseDataEntity.dLRB != null)
                            {
                                var insuranceLRB = reportDictionary["InsuranceLRB"] as ReportDataGrid<InsuranceLRBEntity>;

                                for (int i = 0; i < insuranceLRB.DataSource.Count; i++)
                                {
                                    // Field "35" is the only code skipped on this profit
                                    // statement, in both halves. SNJE and BQJE go to columns 3 and
                                    // 4, or to columns 7 and 8 for Field1, as in the bank case.
                                    if (!string.IsNullOrEmpty(insuranceLRB.DataSource[i].Field) && !insuranceLRB.DataSource[i].Field.Equals("35") && financialBaseDataEntity.dLRB.ContainsKey(insuranceLRB.DataSource[i].Field))
                                    {
                                        valueCellName = insuranceLRB.SetCellValue(financialBaseDataEntity.dLRB[insuranceLRB.DataSource[i].Field].SNJE, "3", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }

                                        valueCellName = insuranceLRB.SetCellValue(financialBaseDataEntity.dLRB[insuranceLRB.DataSource[i].Field].BQJE, "4", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }
                                    }

                                    if (!string.IsNullOrEmpty(insuranceLRB.DataSource[i].Field1) && !insuranceLRB.DataSource[i].Field1.Equals("35") && financialBaseDataEntity.dLRB.ContainsKey(insuranceLRB.DataSource[i].Field1))
                                    {
                                        valueCellName = insuranceLRB.SetCellValue(financialBaseDataEntity.dLRB[insuranceLRB.DataSource[i].Field1].SNJE, "7", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }

                                        valueCellName = insuranceLRB.SetCellValue(financialBaseDataEntity.dLRB[insuranceLRB.DataSource[i].Field1].BQJE, "8", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }
                                    }
                                }
                            }
                            if (financialBaseDataEntity.dSYZQYBDB != null)
                            {
                                var insuranceSYZQYBDB = reportDictionary["InsuranceSYZQYBDB"] as ReportDataGrid<InsuranceSYZQYBDBEntity>;

                                for (int i = 0; i < insuranceSYZQYBDB.DataSource.Count; i++)
                                {
                                    // This uses the same nine-column layout, 12 to 20, and the
                                    // same component order as the bank equity statement.
                                    if (!string.IsNullOrEmpty(insuranceSYZQYBDB.DataSource[i].Field) && financialBaseDataEntity.dSYZQYBDB.ContainsKey(insuranceSYZQYBDB.DataSource[i].Field))
                                    {
                                        valueCellName = insuranceSYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[insuranceSYZQYBDB.DataSource[i].Field].BNJE_MGS_SSZB, "12", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }

                                        valueCellName = insuranceSYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[insuranceSYZQYBDB.DataSource[i].Field].BNJE_MGS_ZBGJ, "13", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }

                                        valueCellName = insuranceSYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[insuranceSYZQYBDB.DataSource[i].Field].BNJE_MGS_JKCG, "14", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }

                                        valueCellName = insuranceSYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[insuranceSYZQYBDB.DataSource[i].Field].BNJE_MGS_YYGJ, "15", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }

                                        valueCellName = insuranceSYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[insuranceSYZQYBDB.DataSource[i].Field].BNJE_MGS_YBFXZB, "16", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }

                                        valueCellName = insuranceSYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[insuranceSYZQYBDB.DataSource[i].Field].BNJE_MGS_WFPLR, "17", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }

                                        valueCellName = insuranceSYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[insuranceSYZQYBDB.DataSource[i].Field].BNJE_MGS_QT, "18", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }

                                        valueCellName = insuranceSYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[insuranceSYZQYBDB.DataSource[i].Field].BNJE_SSGDQY, "19", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }

                                        valueCellName = insuranceSYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[insuranceSYZQYBDB.DataSource[i].Field].BNJE_SYZQYHJ, "20", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }

                                    }
                                }
                            }
                            if (financialBaseDataEntity.dXJLLB != null)
                            {
                                var insuranceXJLLB = reportDictionary["InsuranceXJLLB"] as ReportDataGrid<InsuranceXJLLBEntity>;

                                for (int i = 0; i < insuranceXJLLB.DataSource.Count; i++)
                                {
                                    // The insurance cash flow statement excludes "1", "15" and
                                    // "26". This list differs from the bank and securities lists,
                                    // so each grid keeps its own exclusions.
                                    if (!string.IsNullOrEmpty(insuranceXJLLB.DataSource[i].Field) && !insuranceXJLLB.DataSource[i].Field.Equals("1") && !insuranceXJLLB.DataSource[i].Field.Equals("15") && !insuranceXJLLB.DataSource[i].Field.Equals("26") && financialBaseDataEntity.dXJLLB.ContainsKey(insuranceXJLLB.DataSource[i].Field))
                                    {
                                        valueCellName = insuranceXJLLB.SetCellValue(financialBaseDataEntity.dXJLLB[insuranceXJLLB.DataSource[i].Field].BQJE, "4", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }
                                    }

                                    // Field1 repeats the same three exclusions before writing BQJE
                                    // to column 8.
                                    if (!string.IsNullOrEmpty(insuranceXJLLB.DataSource[i].Field1) && !insuranceXJLLB.DataSource[i].Field1.Equals("1") && !insuranceXJLLB.DataSource[i].Field1.Equals("15") && !insuranceXJLLB.DataSource[i].Field1.Equals("26") && financialBaseDataEntity.dXJLLB.ContainsKey(insuranceXJLLB.DataSource[i].Field1))
                                    {
                                        valueCellName = insuranceXJLLB.SetCellValue(financialBaseDataEntity.dXJLLB[insuranceXJLLB.DataSource[i].Field1].BQJE, "8", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }
                                    }
                                }
                            }
                            // Balance values go to columns 3 and 7, with the same NMYE/NCYE month
                            // rule as the other balance sheets.
                            if (financialBaseDataEntity.dZCFZB != null)
                            {
                                var insuranceZCFZB = reportDictionary["InsuranceZCFZB"] as ReportDataGrid<InsuranceZCFZBEntity>;

                                for (int i = 0; i < insuranceZCFZB.DataSource.Count; i++)
                                {
                                    if (!string.IsNullOrEmpty(insuranceZCFZB.DataSource[i].Field1) && financialBaseDataEntity.dZCFZB.ContainsKey(insuranceZCFZB.DataSource[i].Field1))
                                    {

                                        if (this.SSJSRQ.Month <= 3)
                                        {
                                            // The insurance and guarantee balance sheets write to
                                            // columns 3 and 7. The other balance sheets use 4 and
                                            // 8.
                                            valueCellName = insuranceZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB[insuranceZCFZB.DataSource[i].Field1].NMYE, "3", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }
                                        }
                                        else
                                        {
                                            // From April on, the same column 3 takes NCYE instead
                                            // of NMYE.
                                            valueCellName = insuranceZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB[insuranceZCFZB.DataSource[i].Field1].NCYE, "3", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }
                                        }
                                    }
                                    if (!string.IsNullOrEmpty(insuranceZCFZB.DataSource[i].Field2) && financialBaseDataEntity.dZCFZB.ContainsKey(insuranceZCFZB.DataSource[i].Field2))
                                    {
                                        if (this.SSJSRQ.Month <= 3)
                                        {
                                            // The right half goes to column 7 here, one to the
                                            // left of the column 8 used by the general, bank and
                                            // securities balance sheets.
                                            valueCellName = insuranceZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB[insuranceZCFZB.DataSource[i].Field2].NMYE, "7", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }
                                        }
                                        else
                                        {
                                            valueCellName = insuranceZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB[insuranceZCFZB.DataSource[i].Field2].NCYE, "7", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }
                                        }
                                    }
                                }
                            }
                            break;
                        // The securities case fills profit, equity change, cash flow and balance
                        // sheet like the bank case. It then makes a set of fixed writes after the
                        // balance sheet loop.
                        case "ZL1001037"://证券
                            if (financialBaseDataEntity.dLRB != null)
                            {
                                var securityLRB = reportDictionary["SecurityLRB"] as ReportDataGrid<SecurityLRBEntity>;

                                for (int i = 0; i < securityLRB.DataSource.Count; i++)
                                {
                                    // Field "28" is the excluded profit code here, where the bank
                                    // skips "27" and insurance skips "35". SNJE and BQJE go to
                                    // columns 3 and 4, and to columns 7 and 8 for Field1.
                                    if (!string.IsNullOrEmpty(securityLRB.DataSource[i].Field) && !securityLRB.DataSource[i].Field.Equals("28") && financialBaseDataEntity.dLRB.ContainsKey(securityLRB.DataSource[i].Field))
                                    {
                                        valueCellName = securityLRB.SetCellValue(financialBaseDataEntity.dLRB[securityLRB.DataSource[i].Field].SNJE, "3", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }

                                        valueCellName = securityLRB.SetCellValue(financialBaseDataEntity.dLRB[securityLRB.DataSource[i].Field].BQJE, "4", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }
                                    }

                                    if (!string.IsNullOrEmpty(securityLRB.DataSource[i].Field1) && !securityLRB.DataSource[i].Field1.Equals("28") && financialBaseDataEntity.dLRB.ContainsKey(securityLRB.DataSource[i].Field1))
                                    {
                                        valueCellName = securityLRB.SetCellValue(financialBaseDataEntity.dLRB[securityLRB.DataSource[i].Field1].SNJE, "7", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }

                                        valueCellName = securityLRB.SetCellValue(financialBaseDataEntity.dLRB[securityLRB.DataSource[i].Field1].BQJE, "8", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }
                                    }
                                }
                            }
                            if (financialBaseDataEntity.dSYZQYBDB != null)
                            {
                                var securitySYZQYBDB = reportDictionary["SecuritySYZQYBDB"] as ReportDataGrid<SecuritySYZQYBDBEntity>;

                                for (int i = 0; i < securitySYZQYBDB.DataSource.Count; i++)
                                {
                                    // This uses the same nine components in columns 12 to 20 as
                                    // the bank and insurance equity statements.
                                    if (!string.IsNullOrEmpty(securitySYZQYBDB.DataSource[i].Field) && financialBaseDataEntity.dSYZQYBDB.ContainsKey(securitySYZQYBDB.DataSource[i].Field))
                                    {
                                        valueCellName = securitySYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[securitySYZQYBDB.DataSource[i].Field].BNJE_MGS_SSZB, "12", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }

                                        valueCellName = securitySYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[securitySYZQYBDB.DataSource[i].Field].BNJE_MGS_ZBGJ, "13", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }

                                        valueCellName = securitySYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[securitySYZQYBDB.DataSource[i].Field].BNJE_MGS_JKCG, "14", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }

                                        valueCellName = securitySYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[securitySYZQYBDB.DataSource[i].Field].BNJE_MGS_YYGJ, "15", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }

                                        valueCellName = securitySYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[securitySYZQYBDB.DataSource[i].Field].BNJE_MGS_YBFXZB, "16", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }

                                        valueCellName = securitySYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[securitySYZQYBDB.DataSource[i].Field].BNJE_MGS_WFPLR, "17", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }

                                        valueCellName = securitySYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[securitySYZQYBDB.DataSource[i].Field].BNJE_MGS_QT, "18", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }

                                        valueCellName = securitySYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[securitySYZQYBDB.DataSource[i].Field].BNJE_SSGDQY, "19", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }

                                        valueCellName = securitySYZQYBDB.SetCellValue(financialBaseDataEntity.dSYZQYBDB[securitySYZQYBDB.DataSource[i].Field].BNJE_SYZQYHJ, "20", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }

                                    }
                                }
                            }
                            if (financialBaseDataEntity.dXJLLB != null)
                            {
                                var securityXJLLB = reportDictionary["SecurityXJLLB"] as ReportDataGrid<SecurityXJLLBEntity>;

                                for (int i = 0; i < securityXJLLB.DataSource.Count; i++)
                                {
                                    // The securities cash flow statement excludes "1", "14" and
                                    // "24".
                                    if (!string.IsNullOrEmpty(securityXJLLB.DataSource[i].Field) && !securityXJLLB.DataSource[i].Field.Equals("1") && !securityXJLLB.DataSource[i].Field.Equals("14") && !securityXJLLB.DataSource[i].Field.Equals("24") && financialBaseDataEntity.dXJLLB.ContainsKey(securityXJLLB.DataSource[i].Field))
                                    {
                                        // Field matches write BQJE to column 4, and the Field1
                                        // matches below write to column 8, with the same "1", "14"
                                        // and "24" exclusions.
                                        valueCellName = securityXJLLB.SetCellValue(financialBaseDataEntity.dXJLLB[securityXJLLB.DataSource[i].Field].BQJE, "4", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }
                                    }

                                    if (!string.IsNullOrEmpty(securityXJLLB.DataSource[i].Field1) && !securityXJLLB.DataSource[i].Field1.Equals("1") && !securityXJLLB.DataSource[i].Field1.Equals("14") && !securityXJLLB.DataSource[i].Field1.Equals("24") && financialBaseDataEntity.dXJLLB.ContainsKey(securityXJLLB.DataSource[i].Field1))
                                    {
                                        valueCellName = securityXJLLB.SetCellValue(financialBaseDataEntity.dXJLLB[securityXJLLB.DataSource[i].Field1].BQJE, "8", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }
                                    }
                                }
                            }
                            // The loop fills both halves with the month rule. The five fixed
                            // writes after it sit inside this null check, so they are skipped when
                            // dZCFZB is null.
                            if (financialBaseDataEntity.dZCFZB != null)
                            {
                                var securityZCFZB = reportDictionary["SecurityZCFZB"] as ReportDataGrid<SecurityZCFZBEntity>;

                                for (int i = 0; i < securityZCFZB.DataSource.Count; i++)
                                {
                                    if (!string.IsNullOrEmpty(securityZCFZB.DataSource[i].Field1) && financialBaseDataEntity.dZCFZB.ContainsKey(securityZCFZB.DataSource[i].Field1))
                                    {
                                        // This is the same month rule as the bank and general
                                        // balance sheets, in columns 4 and 8.
                                        if (this.SSJSRQ.Month <= 3)
                                        {
                                            valueCellName = securityZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB[securityZCFZB.DataSource[i].Field1].NMYE, "4", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }
                                        }
                                        else
                                        {
                                            valueCellName = securityZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB[securityZCFZB.DataSource[i].Field1].NCYE, "4", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }
                                        }
                                    }
                                    if (!string.IsNullOrEmpty(securityZCFZB.DataSource[i].Field2) && financialBaseDataEntity.dZCFZB.ContainsKey(securityZCFZB.DataSource[i].Field2))
                                    {
                                        if (this.SSJSRQ.Month <= 3)
                                        {
                                            valueCellName = securityZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB[securityZCFZB.DataSource[i].Field2].NMYE, "8", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }
                                        }
                                        else
                                        {
                                            valueCellName = securityZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB[securityZCFZB.DataSource[i].Field2].NCYE, "8", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }
                                        }
                                    }
                                }
                                //特殊处理39-79行 ，为了向上移动一格
                                if (financialBaseDataEntity.dZCFZB.ContainsKey("64"))
                                {
                                    // These fixed writes run after the loop, so they overwrite
                                    // whatever the loop put in rows 39 to 41. They always take
                                    // NCYE, whatever the month. Their returned cell names are not
                                    // added to formulaCellNames.
                                    securityZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB["64"].NCYE, "3", "39", false, false);
                                }
                                if (financialBaseDataEntity.dZCFZB.ContainsKey("65"))
                                {
                                    // Keys 64 and 65 share row 39, in the left and right halves.
                                    // Keys 66 and 67 share row 40, and key 68 fills only the left
                                    // half of row 41.
                                    securityZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB["65"].NCYE, "7", "39", false, false);
                                }
                                // Example: when dZCFZB holds key "66", its NCYE goes to column 3
                                // of row 40. This happens even from January to March, when the
                                // loop would have used NMYE.
                                if (financialBaseDataEntity.dZCFZB.ContainsKey("66"))
                                {
                                    securityZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB["66"].NCYE, "3", "40", false, false);
                                }
                                // Each fixed write checks only its own key. A missing "67" leaves
                                // column 7 of row 40 as the loop set it.
                                if (financialBaseDataEntity.dZCFZB.ContainsKey("67"))
                                {
                                    securityZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB["67"].NCYE, "7", "40", false, false);
                                }
                                // The row numbers in these writes are literal strings, not taken
                                // from i. They do not move if DataSource changes length or order.
                                if (financialBaseDataEntity.dZCFZB.ContainsKey("68"))
                                {
                                    securityZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB["68"].NCYE, "3", "41", false, false);
                                }
                            }
                            break;
                        // The guarantee case fills two statements: a statement from dLRJLRFPB,
                        // then the balance sheet from dZCFZB. Each is guarded by a null test only.
                        case "ZL1001039"://担保典当
                            if (financialBaseDataEntity.dLRJLRFPB != null)
                            {
                                var guaranteeLRJLRFPB = reportDictionary["GuaranteeLRJLRFPB"] as ReportDataGrid<GuaranteeLRJLRFPBEntity>;

                                for (int i = 0; i < guaranteeLRJLRFPB.DataSource.Count; i++)
                                {
                                    // Each matched field writes two values from its entry, SNS and
                                    // BNS, into neighbouring columns of row i.
                                    if (!string.IsNullOrEmpty(guaranteeLRJLRFPB.DataSource[i].Field1) && financialBaseDataEntity.dLRJLRFPB.ContainsKey(guaranteeLRJLRFPB.DataSource[i].Field1))
                                    {
                                        // In the Field1 half, column 3 takes SNS and column 4
                                        // takes BNS.
                                        valueCellName = guaranteeLRJLRFPB.SetCellValue(financialBaseDataEntity.dLRJLRFPB[guaranteeLRJLRFPB.DataSource[i].Field1].SNS, "3", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }
                                        valueCellName = guaranteeLRJLRFPB.SetCellValue(financialBaseDataEntity.dLRJLRFPB[guaranteeLRJLRFPB.DataSource[i].Field1].BNS, "4", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }
                                    }

                                    // The two writes here come in the reverse order from the
                                    // Field1 half. The order does not change which value lands in
                                    // which column, because each call names its column.
                                    if (!string.IsNullOrEmpty(guaranteeLRJLRFPB.DataSource[i].Field2) && financialBaseDataEntity.dLRJLRFPB.ContainsKey(guaranteeLRJLRFPB.DataSource[i].Field2))
                                    {
                                        // The Field2 half is in the same order: column 7 takes
                                        // SNS and column 8 takes BNS.
                                        valueCellName = guaranteeLRJLRFPB.SetCellValue(financialBaseDataEntity.dLRJLRFPB[guaranteeLRJLRFPB.DataSource[i].Field2].BNS, "8", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }
                                        valueCellName = guaranteeLRJLRFPB.SetCellValue(financialBaseDataEntity.dLRJLRFPB[guaranteeLRJLRFPB.DataSource[i].Field2].SNS, "7", i.ToString(), false, false);
                                        if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }
                                    }
                                }
                            }
                            // This balance sheet also writes to columns 3 and 7 with the month
                            // rule, matching the insurance layout rather than the bank layout.
                            if (financialBaseDataEntity.dZCFZB != null)
                            {
                                var guaranteeZCFZB = reportDictionary["GuaranteeZCFZB"] as ReportDataGrid<GuaranteeZCFZBEntity>;

                                for (int i = 0; i < guaranteeZCFZB.DataSource.Count; i++)
                                {
                                    if (!string.IsNullOrEmpty(guaranteeZCFZB.DataSource[i].Field1) && financialBaseDataEntity.dZCFZB.ContainsKey(guaranteeZCFZB.DataSource[i].Field1))
                                    {
                                        if (this.SSJSRQ.Month <= 3)
                                        {
                                            // Example: an SSJSRQ in January writes NMYE of the
                                            // Field1 key to column 3. An SSJSRQ in July writes
                                            // NCYE to the same cell.
                                            valueCellName = guaranteeZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB[guaranteeZCFZB.DataSource[i].Field1].NMYE, "3", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }
                                        }
                                        else
                                        {
                                            valueCellName = guaranteeZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB[guaranteeZCFZB.DataSource[i].Field1].NCYE, "3", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }
                                        }
                                    }
                                    if (!string.IsNullOrEmpty(guaranteeZCFZB.DataSource[i].Field2) && financialBaseDataEntity.dZCFZB.ContainsKey(guaranteeZCFZB.DataSource[i].Field2))
                                    {
                                        if (this.SSJSRQ.Month <= 3)
                                        {
                                            valueCellName = guaranteeZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB[guaranteeZCFZB.DataSource[i].Field2].NMYE, "7", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }
                                        }
                                        else
                                        {
                                            valueCellName = guaranteeZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB[guaranteeZCFZB.DataSource[i].Field2].NCYE, "7", i.ToString(), false, false);
                                            if (!string.IsNullOrEmpty(valueCellName)) { formulaCellNames.Add(valueCellName); }
                                        }
                                    }
                                }
                            }
                            break;
                    }
                }
                else
                {
                    // In this branch only the small business code has a case. For any other
                    // CWBBLB_DM nothing is written, and formulaCellNames keeps only the names the
                    // caller passed in, which are still deduplicated below. The list is not
                    // cleared on entry in either branch, so the caller's names are always kept
                    // alongside any new ones.
                    switch (CWBBLB_DM)
                    {
                        // This branch writes no balance sheet and no BYJE cells. Only BNLJJESQ
                        // values are set on the profit and cash flow rows, so formulaCellNames
                        // gains nothing here.
                        case "ZL1001003"://中小企业


                            //财务类别与“一般企业利润表”相同
                            if (financialBaseDataEntity.dLRB_YB_XQY != null)
                            {
                                // This path sets only BNLJJESQ on the shifted rows. No
                                // SetCellValue call is made, so no cell names are collected.
                                var smallEnterprisesLRBYB = reportDictionary["SmallEnterprisesLRBYB"] as ReportDataGrid<SmallEnterprisesLRBYBEntity>;
                                for (int i = 0; i < smallEnterprisesLRBYB.DataSource.Count; i++)
                                {
                                    // The profit rows use the same shift as in the other branch.
                                    // Field "1" sets row 0, the lowest valid target, and Field
                                    // must parse as an integer.
                                    if (!string.IsNullOrEmpty(smallEnterprisesLRBYB.DataSource[i].Field) && financialBaseDataEntity.dLRB_YB_XQY.ContainsKey(smallEnterprisesLRBYB.DataSource[i].Field))
                                    {
                                        smallEnterprisesLRBYB.DataSource[(Convert.ToInt32(smallEnterprisesLRBYB.DataSource[i].Field) - 1)].BNLJJESQ = financialBaseDataEntity.dLRB_YB_XQY[smallEnterprisesLRBYB.DataSource[i].Field].BNLJJE;
                                    }
                                }
                            }
                            {
                                // This block has no null check on dXJLLB_YB_XQY around it. The
                                // null test sits in the loop condition instead, so a null
                                // dictionary just skips every row.
                                var smallEnterprisesXJLLBYB = reportDictionary["SmallEnterprisesXJLLBYB"] as ReportDataGrid<SmallEnterprisesXJLLBYBEntity>;
                                // The null test sits inside the condition, so the grid lookup and
                                // cast run even when dXJLLB_YB_XQY is null. The
                                // SmallEnterprisesXJLLBYB key must therefore exist in this branch,
                                // or the method throws.
                                for (int i = 0; i < smallEnterprisesXJLLBYB.DataSource.Count; i++)
                                {
                                    //财务类别与“一般企业现金流量表”相同 
                                    if (!string.IsNullOrEmpty(smallEnterprisesXJLLBYB.DataSource[i].Field) && financialBaseDataEntity.dXJLLB_YB_XQY != null && financialBaseDataEntity.dXJLLB_YB_XQY.ContainsKey(smallEnterprisesXJLLBYB.DataSource[i].Field))
                                    {
                                        // This uses the same row mapping as the upload path. Field
                                        // up to 7 goes to row Field, 8 to 13 to Field + 1, and 14
                                        // and up to Field + 2.
                                        if (Convert.ToInt32(smallEnterprisesXJLLBYB.DataSource[i].Field) <= 7)
                                        {
                                            // Example: Field "3" sets BNLJJESQ on row 3, and Field
                                            // "7" sets row 7.
                                            smallEnterprisesXJLLBYB.DataSource[Convert.ToInt32(smallEnterprisesXJLLBYB.DataSource[i].Field)].BNLJJESQ = financialBaseDataEntity.dXJLLB_YB_XQY[smallEnterprisesXJLLBYB.DataSource[i].Field].BNLJJE;
                                        }
                                        else if (Convert.ToInt32(smallEnterprisesXJLLBYB.DataSource[i].Field) >= 8 && Convert.ToInt32(smallEnterprisesXJLLBYB.DataSource[i].Field) <= 13)
                                        {
                                            // Example: Field "8" sets row 9, and Field "12" sets
                                            // row 13.
                                            smallEnterprisesXJLLBYB.DataSource[Convert.ToInt32(smallEnterprisesXJLLBYB.DataSource[i].Field) + 1].BNLJJESQ = financialBaseDataEntity.dXJLLB_YB_XQY[smallEnterprisesXJLLBYB.DataSource[i].Field].BNLJJE;
                                        }
                                        else if (Convert.ToInt32(smallEnterprisesXJLLBYB.DataSource[i].Field) >= 14)
                                        {
                                            // Example: Field "14" sets row 16, and Field "15" sets
                                            // row 17. A target at or past DataSource.Count makes
                                            // the index fail.
                                            smallEnterprisesXJLLBYB.DataSource[Convert.ToInt32(smallEnterprisesXJLLBYB.DataSource[i].Field) + 2].BNLJJESQ = financialBaseDataEntity.dXJLLB_YB_XQY[smallEnterprisesXJLLBYB.DataSource[i].Field].BNLJJE;
                                        }
                                    }
                                }
                            }
                            break;
                    }
                }
                // Duplicate cell names collected above are removed here. The list is replaced with
                // a new instance, so the caller sees it through the ref parameter. HashSet does
                // not promise to keep the original order.
                formulaCellNames = new HashSet<string>(formulaCellNames).ToList();
                // The dictionary returned is the same object passed in. Only the grids inside it
                // were changed.
                return reportDictionary;
            }
            catch (Exception ex)
            {
                // Any failure in the filling is passed on to the caller. Grids already written
                // before the failure keep their new values.
                throw ex;
            }
        }


    }
}
