/*
 * Builds the set of VAT report grids for one document and returns them keyed by report name. For
 * each schedule it fetches the stored rows through a BLL `Screen…` call whose query entity carries
 * only `CZWDBH = documentCode`, and sorts them by `CZWDXH`. It stamps state, `ZJ` and sometimes
 * `ID` onto the matching row of an existing schedule grid's `DataSource`. It also copies the
 * numeric values into a row list built from the template content in `dTemplate`, at a row chosen
 * from the sort position and `CZWDXH`. Each filled list is then turned into a grid by
 * `ReportHelper.GenerateForm`, styled, and added to the result dictionary. The schedule grid
 * fields must already hold at least as many rows as each fetch returns, because they are indexed
 * by position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity.ReportFormsEntity.VATReport.VATTemplateEntity;
namespace Mibeto.KJPT.Client.Vat.Report
{
    /// <summary>
    /// VatReportControl.xaml 的交互逻辑
    /// </summary>
    public partial class VatReportControl : UserControl
    {
        /// <summary>
        /// Loads every VAT schedule for the current `documentCode` and returns sixteen new grids
        /// under distinct keys, so no `Add` collides. `dTemplate` must hold an entry for each of
        /// the sixteen template names used below; a missing name makes the indexer throw
        /// `KeyNotFoundException`. Each entry's `MBNR` is passed both to `GetTemplate`, which
        /// yields the starting rows, and to `GenerateForm`, which builds the grid from those rows.
        /// `IsReadOnly` is forwarded unchanged to every `GenerateForm` call.
        /// </summary>
        private Dictionary<string,object> ReportLoadingFromAccess(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // The catch below rethrows whatever is raised, so a failure in any schedule aborts the
            // whole load and the caller gets no dictionary.
            try
            {
                #region 从数据库中获取报表数据并显示
                // Empties the shared `ReportHelper.dLoadingReports` collection before any grid is
                // generated in this call.
                ReportHelper.dLoadingReports.Clear();
                // Collects the generated grids; the keys are the report names minus the `JC_`
                // prefix, except `VATSEDJQK`.
                Dictionary<string, object> dVATReports = new Dictionary<string, object>();
                #region ZB
                //ZB
                List<UC_SB_YBNSR_ZZSSBZBEntity> ltYBNSR_ZZSSBZB = (new UC_SB_YBNSR_ZZSSBZBBLL()).ScreenUC_SB_YBNSR_ZZSSBZB(new UC_SB_YBNSR_ZZSSBZBEntity { CZWDBH = documentCode });
                // Starting rows for the main table, parsed from the template content; the loop
                // below overwrites some of their cells with stored values.
                List<JC_VATMasterEntity> lstJC_VATMaster = ReportHelper.GetTemplate<JC_VATMasterEntity>("JC_VATMaster", dTemplate["JC_VATMaster"].MBNR);
                // When the fetch returns null, the template rows go to `GenerateForm` untouched
                // and the schedule grid's rows are not stamped.
                if (null != ltYBNSR_ZZSSBZB)
                {
                    // Sorting by `CZWDXH` makes position `i` line up with row `i` of the schedule
                    // grid's `DataSource` and drives the `jjj` mapping below.
                    ltYBNSR_ZZSSBZB = ltYBNSR_ZZSSBZB.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < ltYBNSR_ZZSSBZB.Count; i++)
                    {
                        // Indexes the schedule grid by sort position, so its `DataSource` must
                        // have at least as many rows as records were fetched, or this throws
                        // `ArgumentOutOfRangeException`.
                        rdgVATScheduleMaster.DataSource[i].BES = BaseEntity.BaseEntityState.Original;
                        rdgVATScheduleMaster.DataSource[i].ZJ = ltYBNSR_ZZSSBZB[i].ZJ;
                        // `ID` is copied only when `CZWDXH` has a value; otherwise the grid row
                        // keeps its previous `ID`.
                        if (ltYBNSR_ZZSSBZB[i].CZWDXH != null)
                            rdgVATScheduleMaster.DataSource[i].ID = Convert.ToDouble(ltYBNSR_ZZSSBZB[i].CZWDXH);
                        // The first sorted record (position 0) only has its grid row stamped; it
                        // never writes into the template list.
                        if (i > 0)
                        {
                            // `jjj` is the target template row. It stays 0 when no `CZWDXH` rule
                            // below matches, and the guard further down then skips the record
                            // unless it sits at position 1.
                            int jjj = 0;
                            // Each range test parses `CZWDXH.ToString()`, so every record at
                            // position 1 or later must carry a `CZWDXH`; a null would make
                            // `int.Parse` throw `FormatException`.
                            if (int.Parse(ltYBNSR_ZZSSBZB[i].CZWDXH.ToString()) >= 2
                                && int.Parse(ltYBNSR_ZZSSBZB[i].CZWDXH.ToString()) <= 4)
                            {
                                // Relative rule: a record at position 3 with `CZWDXH` 4 gives
                                // `jjj` = 3 − 1 = 2.
                                jjj = i - 1;
                            }
                            if (ltYBNSR_ZZSSBZB[i].CZWDXH == 6 && ltYBNSR_ZZSSBZB[i].CZWDXH != null)
                            {
                                // Fixed rule: `CZWDXH` 6 always lands on template row 3, whatever
                                // its position.
                                jjj = 3;
                            }
                            if (int.Parse(ltYBNSR_ZZSSBZB[i].CZWDXH.ToString()) >= 9
                                && int.Parse(ltYBNSR_ZZSSBZB[i].CZWDXH.ToString()) <= 10)
                            {
                                // Example: position 9 with `CZWDXH` 10 gives `jjj` = 9 − 4 = 5.
                                jjj = i - 4;
                            }
                            if (int.Parse(ltYBNSR_ZZSSBZB[i].CZWDXH.ToString()) >= 12
                                && int.Parse(ltYBNSR_ZZSSBZB[i].CZWDXH.ToString()) <= 16)
                            {
                                // Example: position 13 with `CZWDXH` 14 gives `jjj` = 13 − 5 = 8.
                                jjj = i - 5;
                            }
                            if (ltYBNSR_ZZSSBZB[i].CZWDXH == 20 && ltYBNSR_ZZSSBZB[i].CZWDXH != null)
                            {
                                // `CZWDXH` 20, 22 and 28 map to the fixed rows 11, 12 and 13
                                // respectively.
                                jjj = 11;
                            }
                            if (ltYBNSR_ZZSSBZB[i].CZWDXH == 22 && ltYBNSR_ZZSSBZB[i].CZWDXH != null)
                            {
                                jjj = 12;
                            }
                            if (ltYBNSR_ZZSSBZB[i].CZWDXH == 28 && ltYBNSR_ZZSSBZB[i].CZWDXH != null)
                            {
                                jjj = 13;
                            }
                            if (int.Parse(ltYBNSR_ZZSSBZB[i].CZWDXH.ToString()) >= 30
                                && int.Parse(ltYBNSR_ZZSSBZB[i].CZWDXH.ToString()) <= 31)
                            {
                                // Example: position 29 with `CZWDXH` 30 gives `jjj` = 29 − 15 =
                                // 14.
                                jjj = i - 15;
                            }
                            if (ltYBNSR_ZZSSBZB[i].CZWDXH == 35 && ltYBNSR_ZZSSBZB[i].CZWDXH != null)
                            {
                                // `CZWDXH` 35 and 37 map to the fixed rows 16 and 17, the highest
                                // template rows this loop writes.
                                jjj = 16;
                            }
                            if (ltYBNSR_ZZSSBZB[i].CZWDXH == 37 && ltYBNSR_ZZSSBZB[i].CZWDXH != null)
                            {
                                jjj = 17;
                            }
                            // A computed `jjj` of 0 is accepted only at position 1, which is how
                            // `CZWDXH` 2 at position 1 reaches row 0. Records matching no rule
                            // (for example `CZWDXH` 5, 7 or 11) are dropped here.
                            if ((jjj == 0 && i == 1) || jjj != 0)
                            {
                                // A template cell holding "— —" keeps that text; the stored value
                                // is written only into other cells, and only when the source field
                                // is not null.
                                if (ltYBNSR_ZZSSBZB[i].BYYBHW != null && lstJC_VATMaster[jjj].L2 != "— —")
                                {
                                    // Values pass through `Convert.ToDecimal` and back to a
                                    // string, so the cell receives the decimal's default text
                                    // form.
                                    lstJC_VATMaster[jjj].L2 = Convert.ToDecimal(ltYBNSR_ZZSSBZB[i].BYYBHW).ToString();
                                }
                                if (ltYBNSR_ZZSSBZB[i].LJYBHW != null && lstJC_VATMaster[jjj].L3 != "— —")
                                {
                                    lstJC_VATMaster[jjj].L3 = Convert.ToDecimal(ltYBNSR_ZZSSBZB[i].LJYBHW).ToString();
                                }
                                if (ltYBNSR_ZZSSBZB[i].BYJZJT != null && lstJC_VATMaster[jjj].L4 != "— —")
                                {
                                    lstJC_VATMaster[jjj].L4 = Convert.ToDecimal(ltYBNSR_ZZSSBZB[i].BYJZJT).ToString();
                                }
                                if (ltYBNSR_ZZSSBZB[i].LJJZJT != null && lstJC_VATMaster[jjj].L5 != "— —")
                                {
                                    lstJC_VATMaster[jjj].L5 = Convert.ToDecimal(ltYBNSR_ZZSSBZB[i].LJJZJT).ToString();
                                }
                                // Marks the template row touched by this record with the
                                // `Original` state of `BaseEntityState`.
                                lstJC_VATMaster[jjj].BES = BaseEntity.BaseEntityState.Original;
                            }
                        }
                    }

                }
                // Turns the filled rows into a grid; the second argument is the form name and the
                // template content is supplied again alongside the row list.
                ReportDataGrid<JC_VATMasterEntity> rdgVATMaster = ReportHelper.GenerateForm("JC_VATMaster", "JCVATMaster", dTemplate["JC_VATMaster"].MBNR, lstJC_VATMaster, IsReadOnly);
                // The caller retrieves this grid under the key "VATMaster".
                dVATReports.Add("VATMaster", rdgVATMaster);
                #endregion

                #region FB1
                // FB1
                List<UC_SB_YBNSR_ZZSSBFB1Entity> ltYBNSR_ZZSSBFB1 = (new UC_SB_YBNSR_ZZSSBFB1BLL()).ScreenUC_SB_YBNSR_ZZSSBFB1(new UC_SB_YBNSR_ZZSSBFB1Entity { CZWDBH = documentCode });
                // FB1 feeds two templates: ordinary records go to `Max1`, and records with
                // `BBXMBM` "6", "7", "14" or "15" go to `Max2`.
                List<JC_VATBQXS_Max1Entity> lstJC_VATBQXS_Max1 = ReportHelper.GetTemplate<JC_VATBQXS_Max1Entity>("JC_VATBQXS_Max1", dTemplate["JC_VATBQXS_Max1"].MBNR);
                List<JC_VATBQXS_Max2Entity> lstJC_VATBQXS_Max2 = ReportHelper.GetTemplate<JC_VATBQXS_Max2Entity>("JC_VATBQXS_Max2", dTemplate["JC_VATBQXS_Max2"].MBNR);
                // With a null fetch both templates are generated unchanged.
                if (null != ltYBNSR_ZZSSBFB1)
                {
                    ltYBNSR_ZZSSBFB1 = ltYBNSR_ZZSSBFB1.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < ltYBNSR_ZZSSBFB1.Count; i++)
                    {
                        rdgVATSchedule1.DataSource[i].BES = BaseEntity.BaseEntityState.Original;
                        rdgVATSchedule1.DataSource[i].ZJ = ltYBNSR_ZZSSBFB1[i].ZJ;
                        // Unlike the other schedules, `ID` here is copied from `CZWDXH` directly,
                        // with no null test.
                        rdgVATSchedule1.DataSource[i].ID = ltYBNSR_ZZSSBFB1[i].CZWDXH;
                        // Routing is decided by the string `BBXMBM`, not by `CZWDXH`; the `CZWDXH`
                        // ranges below only shift the target row within `Max1`.
                        if (ltYBNSR_ZZSSBFB1[i].BBXMBM != "6" && ltYBNSR_ZZSSBFB1[i].BBXMBM != "7"
                            && ltYBNSR_ZZSSBFB1[i].BBXMBM != "14" && ltYBNSR_ZZSSBFB1[i].BBXMBM != "15")
                        {
                            // Default target is the record's own sort position; a `CZWDXH` outside
                            // both ranges keeps `jjj` = `i`.
                            int jjj = i;
                            // Each `Max1`-bound record must carry a `CZWDXH`, since it is parsed
                            // here.
                            if (int.Parse(ltYBNSR_ZZSSBFB1[i].CZWDXH.ToString()) >= 9
                                && int.Parse(ltYBNSR_ZZSSBFB1[i].CZWDXH.ToString()) <= 17)
                            {
                                // Example: position 10 with `CZWDXH` 12 gives `jjj` = 10 − 2 = 8.
                                jjj = i - 2;
                            }
                            if (int.Parse(ltYBNSR_ZZSSBFB1[i].CZWDXH.ToString()) >= 19
                                && int.Parse(ltYBNSR_ZZSSBFB1[i].CZWDXH.ToString()) <= 23)
                            {
                                // Example: position 20 with `CZWDXH` 21 gives `jjj` = 20 − 4 = 16.
                                jjj = i - 4;
                            }
                            // Ten source fields, from `KJZP_XS` to `KCH_SE`, fill columns `L5` to
                            // `L14` in order, each skipped when the source is null or the cell
                            // holds "— —".
                            if (ltYBNSR_ZZSSBFB1[i].KJZP_XS != null && lstJC_VATBQXS_Max1[jjj].L5 != "— —")
                            {
                                lstJC_VATBQXS_Max1[jjj].L5 = Convert.ToDecimal(ltYBNSR_ZZSSBFB1[i].KJZP_XS).ToString();
                            }
                            if (ltYBNSR_ZZSSBFB1[i].KJZP_SE != null && lstJC_VATBQXS_Max1[jjj].L6 != "— —")
                            {
                                lstJC_VATBQXS_Max1[jjj].L6 = Convert.ToDecimal(ltYBNSR_ZZSSBFB1[i].KJZP_SE).ToString();
                            }
                            if (ltYBNSR_ZZSSBFB1[i].KJQTFP_XS != null && lstJC_VATBQXS_Max1[jjj].L7 != "— —")
                            {
                                lstJC_VATBQXS_Max1[jjj].L7 = Convert.ToDecimal(ltYBNSR_ZZSSBFB1[i].KJQTFP_XS).ToString();
                            }
                            if (ltYBNSR_ZZSSBFB1[i].KJQTFP_SE != null && lstJC_VATBQXS_Max1[jjj].L8 != "— —")
                            {
                                lstJC_VATBQXS_Max1[jjj].L8 = Convert.ToDecimal(ltYBNSR_ZZSSBFB1[i].KJQTFP_SE).ToString();
                            }
                            if (ltYBNSR_ZZSSBFB1[i].WKJFP_XS != null && lstJC_VATBQXS_Max1[jjj].L9 != "— —")
                            {
                                lstJC_VATBQXS_Max1[jjj].L9 = Convert.ToDecimal(ltYBNSR_ZZSSBFB1[i].WKJFP_XS).ToString();
                            }
                            if (ltYBNSR_ZZSSBFB1[i].WKJFP_SE != null && lstJC_VATBQXS_Max1[jjj].L10 != "— —")
                            {
                                lstJC_VATBQXS_Max1[jjj].L10 = Convert.ToDecimal(ltYBNSR_ZZSSBFB1[i].WKJFP_SE).ToString();
                            }
                            if (ltYBNSR_ZZSSBFB1[i].NSJCTZ_XS != null && lstJC_VATBQXS_Max1[jjj].L11 != "— —")
                            {
                                lstJC_VATBQXS_Max1[jjj].L11 = Convert.ToDecimal(ltYBNSR_ZZSSBFB1[i].NSJCTZ_XS).ToString();
                            }
                            if (ltYBNSR_ZZSSBFB1[i].NSJCTZ_SE != null && lstJC_VATBQXS_Max1[jjj].L12 != "— —")
                            {
                                lstJC_VATBQXS_Max1[jjj].L12 = Convert.ToDecimal(ltYBNSR_ZZSSBFB1[i].NSJCTZ_SE).ToString();
                            }
                            if (ltYBNSR_ZZSSBFB1[i].KCJE != null && lstJC_VATBQXS_Max1[jjj].L13 != "— —")
                            {
                                lstJC_VATBQXS_Max1[jjj].L13 = Convert.ToDecimal(ltYBNSR_ZZSSBFB1[i].KCJE).ToString();
                            }
                            if (ltYBNSR_ZZSSBFB1[i].KCH_SE != null && lstJC_VATBQXS_Max1[jjj].L14 != "— —")
                            {
                                lstJC_VATBQXS_Max1[jjj].L14 = Convert.ToDecimal(ltYBNSR_ZZSSBFB1[i].KCH_SE).ToString();
                            }
                            // Marks every `Max1` row that received a record as `Original`, even
                            // when all its cells were skipped.
                            lstJC_VATBQXS_Max1[jjj].BES = BaseEntity.BaseEntityState.Original;
                        }
                        else
                        {
                            // The four `BBXMBM` values split across two `Max2` rows and two column
                            // blocks. "6" and "14" share row 0, and "7" and "15" share row 1. "6"
                            // and "7" fill `L5` to `L8`; "14" and "15" fill `L9` to `L12`.
                            switch (ltYBNSR_ZZSSBFB1[i].BBXMBM)
                            {
                                case "6":
                                    // Row 0 left block: `HJ_XS`, `HJ_SE`, `KCJE` and `KCH_SE` go
                                    // to `L5` to `L8`.
                                    if (ltYBNSR_ZZSSBFB1[i].HJ_XS != null && lstJC_VATBQXS_Max2[0].L5 != "— —")
                                    {
                                        lstJC_VATBQXS_Max2[0].L5 = Convert.ToDecimal(ltYBNSR_ZZSSBFB1[i].HJ_XS).ToString();
                                    }
                                    if (ltYBNSR_ZZSSBFB1[i].HJ_SE != null && lstJC_VATBQXS_Max2[0].L6 != "— —")
                                    {
                                        lstJC_VATBQXS_Max2[0].L6 = Convert.ToDecimal(ltYBNSR_ZZSSBFB1[i].HJ_SE).ToString();
                                    }
                                    if (ltYBNSR_ZZSSBFB1[i].KCJE != null && lstJC_VATBQXS_Max2[0].L7 != "— —")
                                    {
                                        lstJC_VATBQXS_Max2[0].L7 = Convert.ToDecimal(ltYBNSR_ZZSSBFB1[i].KCJE).ToString();
                                    }
                                    if (ltYBNSR_ZZSSBFB1[i].KCH_SE != null && lstJC_VATBQXS_Max2[0].L8 != "— —")
                                    {
                                        lstJC_VATBQXS_Max2[0].L8 = Convert.ToDecimal(ltYBNSR_ZZSSBFB1[i].KCH_SE).ToString();
                                    }
                                    lstJC_VATBQXS_Max2[0].BES = BaseEntity.BaseEntityState.Original;
                                    break;
                                case "14":
                                    // Row 0 right block: the same four fields go to `L9` to `L12`.
                                    if (ltYBNSR_ZZSSBFB1[i].HJ_XS != null && lstJC_VATBQXS_Max2[0].L9 != "— —")
                                    {
                                        lstJC_VATBQXS_Max2[0].L9 = Convert.ToDecimal(ltYBNSR_ZZSSBFB1[i].HJ_XS).ToString();
                                    }
                                    if (ltYBNSR_ZZSSBFB1[i].HJ_SE != null && lstJC_VATBQXS_Max2[0].L10 != "— —")
                                    {
                                        lstJC_VATBQXS_Max2[0].L10 = Convert.ToDecimal(ltYBNSR_ZZSSBFB1[i].HJ_SE).ToString();
                                    }
                                    if (ltYBNSR_ZZSSBFB1[i].KCJE != null && lstJC_VATBQXS_Max2[0].L11 != "— —")
                                    {
                                        lstJC_VATBQXS_Max2[0].L11 = Convert.ToDecimal(ltYBNSR_ZZSSBFB1[i].KCJE).ToString();
                                    }
                                    if (ltYBNSR_ZZSSBFB1[i].KCH_SE != null && lstJC_VATBQXS_Max2[0].L12 != "— —")
                                    {
                                        lstJC_VATBQXS_Max2[0].L12 = Convert.ToDecimal(ltYBNSR_ZZSSBFB1[i].KCH_SE).ToString();
                                    }
                                    break;
                                case "7":
                                    // Row 1 left block: `L5` to `L8`.
                                    if (ltYBNSR_ZZSSBFB1[i].HJ_XS != null && lstJC_VATBQXS_Max2[1].L5 != "— —")
                                    {
                                        lstJC_VATBQXS_Max2[1].L5 = Convert.ToDecimal(ltYBNSR_ZZSSBFB1[i].HJ_XS).ToString();
                                    }
                                    if (ltYBNSR_ZZSSBFB1[i].HJ_SE != null && lstJC_VATBQXS_Max2[1].L6 != "— —")
                                    {
                                        lstJC_VATBQXS_Max2[1].L6 = Convert.ToDecimal(ltYBNSR_ZZSSBFB1[i].HJ_SE).ToString();
                                    }
                                    if (ltYBNSR_ZZSSBFB1[i].KCJE != null && lstJC_VATBQXS_Max2[1].L7 != "— —")
                                    {
                                        lstJC_VATBQXS_Max2[1].L7 = Convert.ToDecimal(ltYBNSR_ZZSSBFB1[i].KCJE).ToString();
                                    }
                                    if (ltYBNSR_ZZSSBFB1[i].KCH_SE != null && lstJC_VATBQXS_Max2[1].L8 != "— —")
                                    {
                                        lstJC_VATBQXS_Max2[1].L8 = Convert.ToDecimal(ltYBNSR_ZZSSBFB1[i].KCH_SE).ToString();
                                    }
                                    break;
                                case "15":
                                    // Row 1 right block: `L9` to `L12`.
                                    if (ltYBNSR_ZZSSBFB1[i].HJ_XS != null && lstJC_VATBQXS_Max2[1].L9 != "— —")
                                    {
                                        lstJC_VATBQXS_Max2[1].L9 = Convert.ToDecimal(ltYBNSR_ZZSSBFB1[i].HJ_XS).ToString();
                                    }
                                    if (ltYBNSR_ZZSSBFB1[i].HJ_SE != null && lstJC_VATBQXS_Max2[1].L10 != "— —")
                                    {
                                        lstJC_VATBQXS_Max2[1].L10 = Convert.ToDecimal(ltYBNSR_ZZSSBFB1[i].HJ_SE).ToString();
                                    }
                                    if (ltYBNSR_ZZSSBFB1[i].KCJE != null && lstJC_VATBQXS_Max2[1].L11 != "— —")
                                    {
                                        lstJC_VATBQXS_Max2[1].L11 = Convert.ToDecimal(ltYBNSR_ZZSSBFB1[i].KCJE).ToString();
                                    }
                                    if (ltYBNSR_ZZSSBFB1[i].KCH_SE != null && lstJC_VATBQXS_Max2[1].L12 != "— —")
                                    {
                                        lstJC_VATBQXS_Max2[1].L12 = Convert.ToDecimal(ltYBNSR_ZZSSBFB1[i].KCH_SE).ToString();
                                    }
                                    // In this `switch`, the `Original` state is set on `Max2` row
                                    // 0 in case "6" and on row 1 in case "15".
                                    lstJC_VATBQXS_Max2[1].BES = BaseEntity.BaseEntityState.Original;
                                    break;
                            }
                        }
                    }
                }
                ReportDataGrid<JC_VATBQXS_Max1Entity> rdgVATBQXS_Max1 = ReportHelper.GenerateForm("JC_VATBQXS_Max1", "JCVATBQXSMax1", dTemplate["JC_VATBQXS_Max1"].MBNR, lstJC_VATBQXS_Max1, IsReadOnly);
                // Bolds the header cell addressed by the string coordinates "1" and "0".
                rdgVATBQXS_Max1.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                // Merges the cell block from column 1, row 1 through column 4, row 3 of the `Max1`
                // grid.
                rdgVATBQXS_Max1.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 1 }, new GridPointEntity { ColumnPoint = 4, RowPoint = 3 });
                dVATReports.Add("VATBQXS_Max1", rdgVATBQXS_Max1);

                ReportDataGrid<JC_VATBQXS_Max2Entity> rdgVATBQXS_Max2 = ReportHelper.GenerateForm("JC_VATBQXS_Max2", "JCVATBQXSMax2", dTemplate["JC_VATBQXS_Max2"].MBNR, lstJC_VATBQXS_Max2, IsReadOnly);
                // For `Max2` the merged block starts one row higher, from column 1, row 0 through
                // column 4, row 2.
                rdgVATBQXS_Max2.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 4, RowPoint = 2 });
                dVATReports.Add("VATBQXS_Max2", rdgVATBQXS_Max2);


                #endregion

                #region FB2
                // FB2 reads two record sets; both fill the single `MX1` template, in different
                // columns.
                List<UC_SB_YBNSR_ZZSSBFB201Entity> ltYBNSR_ZZSSBFB201 = (new UC_SB_YBNSR_ZZSSBFB201BLL()).ScreenUC_SB_YBNSR_ZZSSBFB201(new UC_SB_YBNSR_ZZSSBFB201Entity { CZWDBH = documentCode });
                List<UC_SB_YBNSR_ZZSSBFB202Entity> ltYBNSR_ZZSSBFB202 = (new UC_SB_YBNSR_ZZSSBFB202BLL()).ScreenUC_SB_YBNSR_ZZSSBFB202(new UC_SB_YBNSR_ZZSSBFB202Entity { CZWDBH = documentCode });
                List<JC_VATBQJX_MX1Entity> lstJC_VATBQJX_MX1 = ReportHelper.GetTemplate<JC_VATBQJX_MX1Entity>("JC_VATBQJX_MX1", dTemplate["JC_VATBQJX_MX1"].MBNR);
                // These lists are sorted without a null test, so both fetches must return a list
                // (empty is fine), or `OrderBy` throws `ArgumentNullException`.
                ltYBNSR_ZZSSBFB201 = ltYBNSR_ZZSSBFB201.OrderBy(p => p.CZWDXH).ToList();
                ltYBNSR_ZZSSBFB202 = ltYBNSR_ZZSSBFB202.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < ltYBNSR_ZZSSBFB201.Count; i++)
                {
                    // As elsewhere, the `MX2_MX1`-style schedule grid must have a row for every
                    // fetched 201 record.
                    rdgVATSchedule2_MX1.DataSource[i].BES = BaseEntity.BaseEntityState.Original;
                    rdgVATSchedule2_MX1.DataSource[i].ZJ = ltYBNSR_ZZSSBFB201[i].ZJ;
                    if (ltYBNSR_ZZSSBFB201[i].CZWDXH != null)
                        rdgVATSchedule2_MX1.DataSource[i].ID = Convert.ToDouble(ltYBNSR_ZZSSBFB201[i].CZWDXH);
                    // `jjj` stays 0 for `CZWDXH` outside 2–3 and 5–12, but those records are
                    // filtered out by the test below.
                    int jjj = 0;
                    // Example: position 2 with `CZWDXH` 3 gives `jjj` = 1.
                    if (int.Parse(ltYBNSR_ZZSSBFB201[i].CZWDXH.ToString()) >= 2
                        && int.Parse(ltYBNSR_ZZSSBFB201[i].CZWDXH.ToString()) <= 3)
                    {
                        jjj = i - 1;
                    }
                    // Example: position 6 with `CZWDXH` 7 gives `jjj` = 6 − 2 = 4.
                    if (int.Parse(ltYBNSR_ZZSSBFB201[i].CZWDXH.ToString()) >= 5
                        && int.Parse(ltYBNSR_ZZSSBFB201[i].CZWDXH.ToString()) <= 12)
                    {
                        jjj = i - 2;
                    }
                    // Only `CZWDXH` below 13, other than 1 and 4, is copied; 1, 4 and 13 upward
                    // reach only the stamping above.
                    if (int.Parse(ltYBNSR_ZZSSBFB201[i].CZWDXH.ToString()) < 13 && (ltYBNSR_ZZSSBFB201[i].CZWDXH != 1
                        && ltYBNSR_ZZSSBFB201[i].CZWDXH != 4 && ltYBNSR_ZZSSBFB201[i].CZWDXH != 13))
                    {
                        // `SBDKFS`, `SBDKXS` and `SBDKSE` fill `L2`, `L3` and `L4`, with the usual
                        // null and "— —" guards.
                        if (ltYBNSR_ZZSSBFB201[i].SBDKFS != null && lstJC_VATBQJX_MX1[jjj].L2 != "— —")
                        {
                            lstJC_VATBQJX_MX1[jjj].L2 = Convert.ToDecimal(ltYBNSR_ZZSSBFB201[i].SBDKFS).ToString();
                        }
                        if (ltYBNSR_ZZSSBFB201[i].SBDKXS != null && lstJC_VATBQJX_MX1[jjj].L3 != "— —")
                        {
                            lstJC_VATBQJX_MX1[jjj].L3 = Convert.ToDecimal(ltYBNSR_ZZSSBFB201[i].SBDKXS).ToString();
                        }
                        if (ltYBNSR_ZZSSBFB201[i].SBDKSE != null && lstJC_VATBQJX_MX1[jjj].L4 != "— —")
                        {
                            lstJC_VATBQJX_MX1[jjj].L4 = Convert.ToDecimal(ltYBNSR_ZZSSBFB201[i].SBDKSE).ToString();
                        }
                        lstJC_VATBQJX_MX1[jjj].BES = BaseEntity.BaseEntityState.Original;
                    }
                }
                // The 202 records have no `ID` stamped. Each record after the first writes its
                // `JXZCSE` into column `L6` of `MX1` row `i` − 1.
                for (int i = 0; i < ltYBNSR_ZZSSBFB202.Count; i++)
                {
                    rdgVATSchedule2_MX2.DataSource[i].BES = BaseEntity.BaseEntityState.Original;
                    rdgVATSchedule2_MX2.DataSource[i].ZJ = ltYBNSR_ZZSSBFB202[i].ZJ;
                    if (i > 0)
                    {
                        // Example: the 202 record at position 1 writes `MX1` row 0, the same row a
                        // 201 record with `CZWDXH` 2 at position 1 fills in `L2` to `L4`.
                        if (ltYBNSR_ZZSSBFB202[i].JXZCSE != null && lstJC_VATBQJX_MX1[i - 1].L6 != "— —")
                        {
                            lstJC_VATBQJX_MX1[i - 1].L6 = Convert.ToDecimal(ltYBNSR_ZZSSBFB202[i].JXZCSE).ToString();
                        }
                        // Any `MX1` row reached here is marked `Original`, including rows the 201
                        // loop did not touch.
                        lstJC_VATBQJX_MX1[i - 1].BES = BaseEntity.BaseEntityState.Original;
                    }
                }
                ReportDataGrid<JC_VATBQJX_MX1Entity> rdgVATBQJX_MX1 = ReportHelper.GenerateForm("JC_VATBQJX_MX1", "JCVATBQJXMX1", dTemplate["JC_VATBQJX_MX1"].MBNR, lstJC_VATBQJX_MX1, IsReadOnly);
                // Three header cells are bolded, addressed by the string pairs ("1","0"),
                // ("1","1") and ("5","1").
                rdgVATBQJX_MX1.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                rdgVATBQJX_MX1.SetHeadCellFontWeight("1", "1", FontWeights.Bold);
                rdgVATBQJX_MX1.SetHeadCellFontWeight("5", "1", FontWeights.Bold);
                dVATReports.Add("VATBQJX_MX1", rdgVATBQJX_MX1);

                #endregion

                #region FB3

                // FB3 fills the `MX2` template from 203 records only; rows are chosen by `CZWDXH`
                // range, and records outside both ranges are only stamped.
                List<JC_VATBQJX_MX2Entity> lstJC_VATBQJX_MX2 = ReportHelper.GetTemplate<JC_VATBQJX_MX2Entity>("JC_VATBQJX_MX2", dTemplate["JC_VATBQJX_MX2"].MBNR);
                List<UC_SB_YBNSR_ZZSSBFB203Entity> ltYBNSR_ZZSSBFB203 = (new UC_SB_YBNSR_ZZSSBFB203BLL()).ScreenUC_SB_YBNSR_ZZSSBFB203(new UC_SB_YBNSR_ZZSSBFB203Entity { CZWDBH = documentCode });
                // No null test: the 203 fetch must return a list for `OrderBy` to succeed.
                ltYBNSR_ZZSSBFB203 = ltYBNSR_ZZSSBFB203.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < ltYBNSR_ZZSSBFB203.Count; i++)
                {
                    rdgVATSchedule2_MX3.DataSource[i].BES = BaseEntity.BaseEntityState.Original;
                    rdgVATSchedule2_MX3.DataSource[i].ZJ = ltYBNSR_ZZSSBFB203[i].ZJ;
                    // Records with `CZWDXH` 25 to 28 fill `L2` to `L4` of row `i` − 1. For
                    // example, position 1 with `CZWDXH` 25 writes row 0.
                    if (int.Parse(ltYBNSR_ZZSSBFB203[i].CZWDXH.ToString()) >= 25
                        && int.Parse(ltYBNSR_ZZSSBFB203[i].CZWDXH.ToString()) <= 28)
                    {
                        if (ltYBNSR_ZZSSBFB203[i].DDDKFS != null && lstJC_VATBQJX_MX2[i - 1].L2 != "— —")
                        {
                            lstJC_VATBQJX_MX2[i - 1].L2 = Convert.ToDecimal(ltYBNSR_ZZSSBFB203[i].DDDKFS).ToString();
                        }
                        if (ltYBNSR_ZZSSBFB203[i].DDDKXS != null && lstJC_VATBQJX_MX2[i - 1].L3 != "— —")
                        {
                            lstJC_VATBQJX_MX2[i - 1].L3 = Convert.ToDecimal(ltYBNSR_ZZSSBFB203[i].DDDKXS).ToString();
                        }
                        if (ltYBNSR_ZZSSBFB203[i].DDDKSE != null && lstJC_VATBQJX_MX2[i - 1].L4 != "— —")
                        {
                            lstJC_VATBQJX_MX2[i - 1].L4 = Convert.ToDecimal(ltYBNSR_ZZSSBFB203[i].DDDKSE).ToString();
                        }
                        lstJC_VATBQJX_MX2[i - 1].BES = BaseEntity.BaseEntityState.Original;
                    }
                    // Records with `CZWDXH` 30 to 33 fill `L6` to `L8` of row `i` − 6. For
                    // example, position 6 with `CZWDXH` 30 writes row 0, beside the values from
                    // `CZWDXH` 25.
                    if (int.Parse(ltYBNSR_ZZSSBFB203[i].CZWDXH.ToString()) >= 30
                        && int.Parse(ltYBNSR_ZZSSBFB203[i].CZWDXH.ToString()) <= 33)
                    {
                        if (ltYBNSR_ZZSSBFB203[i].DDDKFS != null && lstJC_VATBQJX_MX2[i - 6].L6 != "— —")
                        {
                            lstJC_VATBQJX_MX2[i - 6].L6 = Convert.ToDecimal(ltYBNSR_ZZSSBFB203[i].DDDKFS).ToString();
                        }
                        if (ltYBNSR_ZZSSBFB203[i].DDDKXS != null && lstJC_VATBQJX_MX2[i - 6].L7 != "— —")
                        {
                            lstJC_VATBQJX_MX2[i - 6].L7 = Convert.ToDecimal(ltYBNSR_ZZSSBFB203[i].DDDKXS).ToString();
                        }
                        if (ltYBNSR_ZZSSBFB203[i].DDDKSE != null && lstJC_VATBQJX_MX2[i - 6].L8 != "— —")
                        {
                            lstJC_VATBQJX_MX2[i - 6].L8 = Convert.ToDecimal(ltYBNSR_ZZSSBFB203[i].DDDKSE).ToString();
                        }
                        lstJC_VATBQJX_MX2[i - 6].BES = BaseEntity.BaseEntityState.Original;
                    }
                }
                ReportDataGrid<JC_VATBQJX_MX2Entity> rdgVATBQJX_MX2 = ReportHelper.GenerateForm("JC_VATBQJX_MX2", "JCVATBQJXMX2", dTemplate["JC_VATBQJX_MX2"].MBNR, lstJC_VATBQJX_MX2, IsReadOnly);
                rdgVATBQJX_MX2.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                dVATReports.Add("VATBQJX_MX2", rdgVATBQJX_MX2);
                #endregion

                #region FB4


                // FB4 fills the `MX3` template from 204 records, choosing the column block by
                // whether `CZWDXH` equals 35.
                List<JC_VATBQJX_MX3Entity> lstJC_VATBQJX_MX3 = ReportHelper.GetTemplate<JC_VATBQJX_MX3Entity>("JC_VATBQJX_MX3", dTemplate["JC_VATBQJX_MX3"].MBNR);
                List<UC_SB_YBNSR_ZZSSBFB204Entity> ltYBNSR_ZZSSBFB204 = (new UC_SB_YBNSR_ZZSSBFB204BLL()).ScreenUC_SB_YBNSR_ZZSSBFB204(new UC_SB_YBNSR_ZZSSBFB204Entity { CZWDBH = documentCode });
                // No null test: the 204 fetch must return a list.
                ltYBNSR_ZZSSBFB204 = ltYBNSR_ZZSSBFB204.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < ltYBNSR_ZZSSBFB204.Count; i++)
                {
                    rdgVATSchedule2_MX4.DataSource[i].BES = BaseEntity.BaseEntityState.Original;
                    rdgVATSchedule2_MX4.DataSource[i].ZJ = ltYBNSR_ZZSSBFB204[i].ZJ;
                    // A record with `CZWDXH` 35 fills `L2` to `L4` of row `i` and marks that row
                    // `Original`.
                    if (int.Parse(ltYBNSR_ZZSSBFB204[i].CZWDXH.ToString()) == 35)
                    {
                        if (ltYBNSR_ZZSSBFB204[i].QTJXFS != null && lstJC_VATBQJX_MX3[i].L2 != "— —")
                        {
                            lstJC_VATBQJX_MX3[i].L2 = Convert.ToDecimal(ltYBNSR_ZZSSBFB204[i].QTJXFS).ToString();
                        }
                        // In this schedule every write, in either branch, is skipped when the
                        // target row's `L2` holds "— —".
                        if (ltYBNSR_ZZSSBFB204[i].QTJXXS != null && lstJC_VATBQJX_MX3[i].L2 != "— —")
                        {
                            lstJC_VATBQJX_MX3[i].L3 = Convert.ToDecimal(ltYBNSR_ZZSSBFB204[i].QTJXXS).ToString();
                        }
                        if (ltYBNSR_ZZSSBFB204[i].QTJXSE != null && lstJC_VATBQJX_MX3[i].L2 != "— —")
                        {
                            lstJC_VATBQJX_MX3[i].L4 = Convert.ToDecimal(ltYBNSR_ZZSSBFB204[i].QTJXSE).ToString();
                        }
                        lstJC_VATBQJX_MX3[i].BES = BaseEntity.BaseEntityState.Original;
                    }
                    else
                    {
                        // Any other `CZWDXH` fills `L6` to `L8` of row `i` − 1. For example,
                        // position 1 with `CZWDXH` 36 writes row 0. The first sorted record must
                        // therefore be `CZWDXH` 35, because at position 0 this branch would index
                        // row −1.
                        if (ltYBNSR_ZZSSBFB204[i].QTJXFS != null && lstJC_VATBQJX_MX3[i - 1].L2 != "— —")
                        {
                            lstJC_VATBQJX_MX3[i - 1].L6 = Convert.ToDecimal(ltYBNSR_ZZSSBFB204[i].QTJXFS).ToString();
                        }
                        if (ltYBNSR_ZZSSBFB204[i].QTJXXS != null && lstJC_VATBQJX_MX3[i - 1].L2 != "— —")
                        {
                            lstJC_VATBQJX_MX3[i - 1].L7 = Convert.ToDecimal(ltYBNSR_ZZSSBFB204[i].QTJXXS).ToString();
                        }
                        if (ltYBNSR_ZZSSBFB204[i].QTJXSE != null && lstJC_VATBQJX_MX3[i - 1].L2 != "— —")
                        {
                            lstJC_VATBQJX_MX3[i - 1].L8 = Convert.ToDecimal(ltYBNSR_ZZSSBFB204[i].QTJXSE).ToString();
                        }
                    }
                }
                ReportDataGrid<JC_VATBQJX_MX3Entity> rdgVATBQJX_MX3 = ReportHelper.GenerateForm("JC_VATBQJX_MX3", "JCVATBQJXMX3", dTemplate["JC_VATBQJX_MX3"].MBNR, lstJC_VATBQJX_MX3, IsReadOnly);
                rdgVATBQJX_MX3.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                dVATReports.Add("VATBQJX_MX3", rdgVATBQJX_MX3);

                #endregion

                #region FB5
                // FB5 fills the `FWAKCXM` template from FB3 records; `CZWDXH` 4 or less fills the
                // left block, higher values fill the right block four rows back.
                List<JC_VATFWAKCXMEntity> lstJC_VATFWAKCXM = ReportHelper.GetTemplate<JC_VATFWAKCXMEntity>("JC_VATFWAKCXM", dTemplate["JC_VATFWAKCXM"].MBNR);
                List<UC_SB_YBNSR_ZZSSBFB3Entity> ltYBNSR_ZZSSBFB3 = (new UC_SB_YBNSR_ZZSSBFB3BLL()).ScreenUC_SB_YBNSR_ZZSSBFB3(new UC_SB_YBNSR_ZZSSBFB3Entity { CZWDBH = documentCode });
                // A null fetch leaves the template unchanged.
                if (null != ltYBNSR_ZZSSBFB3)
                {
                    ltYBNSR_ZZSSBFB3 = ltYBNSR_ZZSSBFB3.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < ltYBNSR_ZZSSBFB3.Count; i++)
                    {
                        rdgVATSchedule3.DataSource[i].BES = BaseEntity.BaseEntityState.Original;
                        rdgVATSchedule3.DataSource[i].ZJ = ltYBNSR_ZZSSBFB3[i].ZJ;
                        if (ltYBNSR_ZZSSBFB3[i].CZWDXH != null)
                            rdgVATSchedule3.DataSource[i].ID = Convert.ToDouble(ltYBNSR_ZZSSBFB3[i].CZWDXH);
                        // `CZWDXH` must be set here, since it is parsed for every record.
                        if (int.Parse(ltYBNSR_ZZSSBFB3[i].CZWDXH.ToString()) <= 4)
                        {
                            // Left block: `BQYSFWJSHJE`, `QCYE`, `BQFSE` and `BQSJDJSE` go to `L2`
                            // to `L5` of row `i`, which is then marked `Original`.
                            if (ltYBNSR_ZZSSBFB3[i].BQYSFWJSHJE != null && lstJC_VATFWAKCXM[i].L2 != "— —")
                            {
                                lstJC_VATFWAKCXM[i].L2 = Convert.ToDecimal(ltYBNSR_ZZSSBFB3[i].BQYSFWJSHJE).ToString();
                            }
                            if (ltYBNSR_ZZSSBFB3[i].QCYE != null && lstJC_VATFWAKCXM[i].L3 != "— —")
                            {
                                lstJC_VATFWAKCXM[i].L3 = Convert.ToDecimal(ltYBNSR_ZZSSBFB3[i].QCYE).ToString();
                            }
                            if (ltYBNSR_ZZSSBFB3[i].BQFSE != null && lstJC_VATFWAKCXM[i].L4 != "— —")
                            {
                                lstJC_VATFWAKCXM[i].L4 = Convert.ToDecimal(ltYBNSR_ZZSSBFB3[i].BQFSE).ToString();
                            }
                            if (ltYBNSR_ZZSSBFB3[i].BQFSE != null && lstJC_VATFWAKCXM[i].L5 != "— —")
                            {
                                lstJC_VATFWAKCXM[i].L5 = Convert.ToDecimal(ltYBNSR_ZZSSBFB3[i].BQSJDJSE).ToString();
                            }
                            lstJC_VATFWAKCXM[i].BES = BaseEntity.BaseEntityState.Original;
                        }
                        else
                        {
                            // Right block: the first three fields go to `L7` to `L9` of row `i` −
                            // 4. For example, position 5 with `CZWDXH` 6 writes row 1. The row
                            // state is not changed in this branch.
                            if (ltYBNSR_ZZSSBFB3[i].BQYSFWJSHJE != null && lstJC_VATFWAKCXM[i - 4].L7 != "— —")
                            {
                                lstJC_VATFWAKCXM[i - 4].L7 = Convert.ToDecimal(ltYBNSR_ZZSSBFB3[i].BQYSFWJSHJE).ToString();
                            }
                            if (ltYBNSR_ZZSSBFB3[i].QCYE != null && lstJC_VATFWAKCXM[i - 4].L8 != "— —")
                            {
                                lstJC_VATFWAKCXM[i - 4].L8 = Convert.ToDecimal(ltYBNSR_ZZSSBFB3[i].QCYE).ToString();
                            }
                            if (ltYBNSR_ZZSSBFB3[i].BQFSE != null && lstJC_VATFWAKCXM[i - 4].L9 != "— —")
                            {
                                lstJC_VATFWAKCXM[i - 4].L9 = Convert.ToDecimal(ltYBNSR_ZZSSBFB3[i].BQFSE).ToString();
                            }
                        }
                    }
                }
                ReportDataGrid<JC_VATFWAKCXMEntity> rdgVATFWAKCXM = ReportHelper.GenerateForm("JC_VATFWAKCXM", "JCVATFWAKCXM", dTemplate["JC_VATFWAKCXM"].MBNR, lstJC_VATFWAKCXM, IsReadOnly);
                rdgVATFWAKCXM.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                dVATReports.Add("VATFWAKCXM", rdgVATFWAKCXM);
                #endregion

                #region FB6
                //税额抵减情况表
                List<JC_VATSEDJEntity> lstVATSEDJ = ReportHelper.GetTemplate<JC_VATSEDJEntity>("JC_VATSEDJ", dTemplate["JC_VATSEDJ"].MBNR);
                // FB6 fills the `SEDJ` template; the target row is chosen purely from `CZWDXH`,
                // not from the sort position.
                List<UC_SB_YBNSR_ZZSSBFB4Entity> ltYBNSRZZSS = (new UC_SB_YBNSR_ZZSSBFB4BLL()).ScreenUC_SB_YBNSR_ZZSSBFB4(new UC_SB_YBNSR_ZZSSBFB4Entity { CZWDBH = documentCode });
                if (null != ltYBNSRZZSS)
                {
                    ltYBNSRZZSS = ltYBNSRZZSS.OrderBy(p => p.CZWDXH).ToList();
                    for (int j = 0; j < ltYBNSRZZSS.Count; j++)
                    {
                        rdgVATSchedule4.DataSource[j].BES = BaseEntity.BaseEntityState.Original;
                        // `CZWDXH` 1 and 4 share row 0, 2 and 5 share row 1, and 3 uses row 2. Any
                        // other value keeps `jjj` at 0.
                        int jjj = 0;
                        if (ltYBNSRZZSS[j].CZWDXH == 1 || ltYBNSRZZSS[j].CZWDXH == 4)
                        {
                            jjj = 0;
                        }
                        if (ltYBNSRZZSS[j].CZWDXH == 3)
                        {
                            jjj = 2;
                        }
                        if (ltYBNSRZZSS[j].CZWDXH == 5 || ltYBNSRZZSS[j].CZWDXH == 2)
                        {
                            jjj = 1;
                        }
                        rdgVATSchedule4.DataSource[j].ZJ = ltYBNSRZZSS[j].ZJ;
                        if (ltYBNSRZZSS[j].CZWDXH != null)
                            rdgVATSchedule4.DataSource[j].ID = Convert.ToDouble(ltYBNSRZZSS[j].CZWDXH);
                        // `CZWDXH` 1 to 3 write `BQFSE` and `BQSJDJSE` into `L2` and `L3`, with no
                        // "— —" check in this schedule.
                        if (ltYBNSRZZSS[j].CZWDXH == 1 || ltYBNSRZZSS[j].CZWDXH == 2 || ltYBNSRZZSS[j].CZWDXH == 3)
                        {
                            if (ltYBNSRZZSS[j].BQFSE != null)
                            {
                                lstVATSEDJ[jjj].L2 = Convert.ToDecimal(ltYBNSRZZSS[j].BQFSE).ToString();
                            }
                            if (ltYBNSRZZSS[j].BQSJDJSE != null)
                            {
                                lstVATSEDJ[jjj].L3 = Convert.ToDecimal(ltYBNSRZZSS[j].BQSJDJSE).ToString();
                            }

                        }
                        else
                        {
                            // Every other `CZWDXH` writes `L5` and `L6`. This includes unmapped
                            // values, which land on row 0 and overwrite what `CZWDXH` 4 put there
                            // if they sort later.
                            if (ltYBNSRZZSS[j].BQFSE != null)
                            {
                                lstVATSEDJ[jjj].L5 = Convert.ToDecimal(ltYBNSRZZSS[j].BQFSE).ToString();
                            }
                            if (ltYBNSRZZSS[j].BQSJDJSE != null)
                            {
                                lstVATSEDJ[jjj].L6 = Convert.ToDecimal(ltYBNSRZZSS[j].BQSJDJSE).ToString();
                            }
                        }
                        // The target row is marked `Original` for every record.
                        lstVATSEDJ[jjj].BES = BaseEntity.BaseEntityState.Original;
                    }

                }
                ReportDataGrid<JC_VATSEDJEntity> rdgVATSEDJ = ReportHelper.GenerateForm("JC_VATSEDJ", "JCVATSEDJ", dTemplate["JC_VATSEDJ"].MBNR, lstVATSEDJ, IsReadOnly);
                rdgVATSEDJ.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                dVATReports.Add("VATSEDJQK", rdgVATSEDJ);


                #endregion

                #region FB7

                // FB7 copies FB5 records into the `BDCFQDK` template one-to-one by sort position,
                // so the template needs at least as many rows as records.
                List<JC_BDCFQDKEntity> lstBDCFQDK = ReportHelper.GetTemplate<JC_BDCFQDKEntity>("JC_BDCFQDK", dTemplate["JC_BDCFQDK"].MBNR);
                List<UC_SB_YBNSR_ZZSSBFB5Entity> ltYBNSR_ZZSSBFB5 = (new UC_SB_YBNSR_ZZSSBFB5BLL()).ScreenUC_SB_YBNSR_ZZSSBFB5(new UC_SB_YBNSR_ZZSSBFB5Entity { CZWDBH = documentCode });
                if (null != ltYBNSR_ZZSSBFB5)
                {
                    ltYBNSR_ZZSSBFB5 = ltYBNSR_ZZSSBFB5.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < ltYBNSR_ZZSSBFB5.Count; i++)
                    {
                        rdgVATFB5.DataSource[i].BES = BaseEntity.BaseEntityState.Original;
                        rdgVATFB5.DataSource[i].ZJ = ltYBNSR_ZZSSBFB5[i].ZJ;
                        if (ltYBNSR_ZZSSBFB5[i].BQYYBDDKJXSE != null)
                        {
                            // These two values are written with their own `ToString`, not through
                            // `Convert.ToDecimal`, and without a "— —" check.
                            lstBDCFQDK[i].L1 = ltYBNSR_ZZSSBFB5[i].BQYYBDDKJXSE.ToString();
                        }
                        if (ltYBNSR_ZZSSBFB5[i].BQZCDDDKBDCJXSE != null)
                        {
                            lstBDCFQDK[i].L2 = ltYBNSR_ZZSSBFB5[i].BQZCDDDKBDCJXSE.ToString();
                        }
                        lstBDCFQDK[i].BES = BaseEntity.BaseEntityState.Original;
                    }

                }
                // Here the form name passed to `GenerateForm` is identical to the template name,
                // "JC_BDCFQDK".
                ReportDataGrid<JC_BDCFQDKEntity> rdgVATBDCFQDK = ReportHelper.GenerateForm("JC_BDCFQDK", "JC_BDCFQDK", dTemplate["JC_BDCFQDK"].MBNR, lstBDCFQDK, IsReadOnly);
                rdgVATBDCFQDK.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                dVATReports.Add("VATBDCFQDK", rdgVATBDCFQDK);


                #endregion

                #region FB8
                //固定资产进项抵扣表
                List<JC_VATGDZCJXEntity> lstJC_VATGDZCJX = ReportHelper.GetTemplate<JC_VATGDZCJXEntity>("JC_VATGDZCJX", dTemplate["JC_VATGDZCJX"].MBNR);
                // FB8 writes everything into the single row 0 of the `GDZCJX` template.
                List<UC_SB_YBNSR_ZZSSBGDZCEntity> ltYBNSR_ZZSSBGDZC = (new UC_SB_YBNSR_ZZSSBGDZCBLL()).ScreenUC_SB_YBNSR_ZZSSBGDZC(new UC_SB_YBNSR_ZZSSBGDZCEntity { CZWDBH = documentCode });
                if (null != ltYBNSR_ZZSSBGDZC)
                {
                    ltYBNSR_ZZSSBGDZC = ltYBNSR_ZZSSBGDZC.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < ltYBNSR_ZZSSBGDZC.Count; i++)
                    {
                        rdgVATFixedAssets.DataSource[i].BES = BaseEntity.BaseEntityState.Original;
                        rdgVATFixedAssets.DataSource[i].ZJ = ltYBNSR_ZZSSBGDZC[i].ZJ;
                        // Only `CZWDXH` 1 contributes `GDZCSE` (to `L2`) and only `CZWDXH` 2
                        // contributes `GDZCSELJ` (to `L4`); other records are just stamped on the
                        // schedule grid.
                        if (ltYBNSR_ZZSSBGDZC[i].CZWDXH == 1 && ltYBNSR_ZZSSBGDZC[i].CZWDXH != null && ltYBNSR_ZZSSBGDZC[i].GDZCSE != null)
                        {
                            lstJC_VATGDZCJX[0].L2 = Convert.ToDecimal(ltYBNSR_ZZSSBGDZC[i].GDZCSE).ToString();
                        }
                        if (ltYBNSR_ZZSSBGDZC[i].CZWDXH == 2 && ltYBNSR_ZZSSBGDZC[i].CZWDXH != null && ltYBNSR_ZZSSBGDZC[i].GDZCSELJ != null)
                        {
                            lstJC_VATGDZCJX[0].L4 = Convert.ToDecimal(ltYBNSR_ZZSSBGDZC[i].GDZCSELJ).ToString();
                        }
                        // Row 0 is marked `Original` once per record, whether or not that record
                        // wrote a value.
                        lstJC_VATGDZCJX[0].BES = BaseEntity.BaseEntityState.Original;
                    }

                }
                ReportDataGrid<JC_VATGDZCJXEntity> rdgVATGDZCJX = ReportHelper.GenerateForm("JC_VATGDZCJX", "JCVATGDZCJX", dTemplate["JC_VATGDZCJX"].MBNR, lstJC_VATGDZCJX, IsReadOnly);
                rdgVATGDZCJX.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                dVATReports.Add("VATGDZCJX", rdgVATGDZCJX);
                #endregion

                #region FB9
                //本期抵扣进项税额结构明细表
                List<JC_BQDKJX_M1Entity> lstVATBQDKJX_M1 = ReportHelper.GetTemplate<JC_BQDKJX_M1Entity>("JC_BQDKJX_M1", dTemplate["JC_BQDKJX_M1"].MBNR);
                List<JC_BQDKJX_M2Entity> lstVATBQDKJX_M2 = ReportHelper.GetTemplate<JC_BQDKJX_M2Entity>("JC_BQDKJX_M2", dTemplate["JC_BQDKJX_M2"].MBNR);
                List<UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity> ltYBNSR_ZZSSBBQDKJXSEJGMXB = (new UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBBLL()).ScreenUC_SB_YBNSR_ZZSSBBQDKJXSEJGMXB(new UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity { CZWDBH = documentCode });
                // The loop runs only when both the `M1` template and the fetch are non-null.
                if (null != lstVATBQDKJX_M1 && null != ltYBNSR_ZZSSBBQDKJXSEJGMXB)
                {
                    ltYBNSR_ZZSSBBQDKJXSEJGMXB = ltYBNSR_ZZSSBBQDKJXSEJGMXB.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < ltYBNSR_ZZSSBBQDKJXSEJGMXB.Count; i++)
                    {
                        rdgVATBQDKJXSEJGMXB.DataSource[i].BES = BaseEntity.BaseEntityState.Original;
                        rdgVATBQDKJXSEJGMXB.DataSource[i].ZJ = ltYBNSR_ZZSSBBQDKJXSEJGMXB[i].ZJ;
                        // `ID` is copied straight from `CZWDXH`, as in FB1.
                        rdgVATBQDKJXSEJGMXB.DataSource[i].ID = ltYBNSR_ZZSSBBQDKJXSEJGMXB[i].CZWDXH;

                        // `CZWDXH` 3 to 16 fill the left columns of `M1`, and 17 to 28 fill its
                        // right columns; 31 and 32 go to `M2` row 0; all other values are only
                        // stamped.
                        int jjj = 0;
                        if (int.Parse(ltYBNSR_ZZSSBBQDKJXSEJGMXB[i].CZWDXH.ToString()) >= 3
                            && int.Parse(ltYBNSR_ZZSSBBQDKJXSEJGMXB[i].CZWDXH.ToString()) <= 16)
                        {
                            // Example: position 2 with `CZWDXH` 3 gives `M1` row 0, and position
                            // 15 with `CZWDXH` 16 gives row 13. `JE` goes to `L2` and `SE` to
                            // `L3`.
                            jjj = i - 2;
                            if (ltYBNSR_ZZSSBBQDKJXSEJGMXB[i].JE != null)
                            {
                                lstVATBQDKJX_M1[jjj].L2 = Convert.ToDecimal(ltYBNSR_ZZSSBBQDKJXSEJGMXB[i].JE).ToString();
                            }
                            if (ltYBNSR_ZZSSBBQDKJXSEJGMXB[i].SE != null)
                            {
                                lstVATBQDKJX_M1[jjj].L3 = Convert.ToDecimal(ltYBNSR_ZZSSBBQDKJXSEJGMXB[i].SE).ToString();
                            }
                            lstVATBQDKJX_M1[jjj].BES = BaseEntity.BaseEntityState.Original;
                        }
                        // `CZWDXH` 31 fills `L2` and `L3` of `M2` row 0 and marks it `Original`.
                        if (ltYBNSR_ZZSSBBQDKJXSEJGMXB[i].CZWDXH == 31)
                        {
                            if (ltYBNSR_ZZSSBBQDKJXSEJGMXB[i].JE != null)
                            {
                                lstVATBQDKJX_M2[0].L2 = Convert.ToDecimal(ltYBNSR_ZZSSBBQDKJXSEJGMXB[i].JE).ToString();
                            }
                            if (ltYBNSR_ZZSSBBQDKJXSEJGMXB[i].SE != null)
                            {
                                lstVATBQDKJX_M2[0].L3 = Convert.ToDecimal(ltYBNSR_ZZSSBBQDKJXSEJGMXB[i].SE).ToString();
                            }
                            lstVATBQDKJX_M2[0].BES = BaseEntity.BaseEntityState.Original;
                        }

                        // `CZWDXH` 32 fills `L5` and `L6` of the same `M2` row.
                        if (ltYBNSR_ZZSSBBQDKJXSEJGMXB[i].CZWDXH == 32)
                        {
                            if (ltYBNSR_ZZSSBBQDKJXSEJGMXB[i].JE != null)
                            {
                                lstVATBQDKJX_M2[0].L5 = Convert.ToDecimal(ltYBNSR_ZZSSBBQDKJXSEJGMXB[i].JE).ToString();
                            }
                            if (ltYBNSR_ZZSSBBQDKJXSEJGMXB[i].SE != null)
                            {
                                lstVATBQDKJX_M2[0].L6 = Convert.ToDecimal(ltYBNSR_ZZSSBBQDKJXSEJGMXB[i].SE).ToString();
                            }
                        }

                        // Right block of `M1`: `JE` to `L5` and `SE` to `L6` of row `i` − 14. For
                        // example, position 16 with `CZWDXH` 17 writes row 2.
                        if (int.Parse(ltYBNSR_ZZSSBBQDKJXSEJGMXB[i].CZWDXH.ToString()) >= 17
                            && int.Parse(ltYBNSR_ZZSSBBQDKJXSEJGMXB[i].CZWDXH.ToString()) <= 28)
                        {
                            if (ltYBNSR_ZZSSBBQDKJXSEJGMXB[i].JE != null)
                            {
                                lstVATBQDKJX_M1[i - 14].L5 = Convert.ToDecimal(ltYBNSR_ZZSSBBQDKJXSEJGMXB[i].JE).ToString();
                            }
                            if (ltYBNSR_ZZSSBBQDKJXSEJGMXB[i].SE != null)
                            {
                                lstVATBQDKJX_M1[i - 14].L6 = Convert.ToDecimal(ltYBNSR_ZZSSBBQDKJXSEJGMXB[i].SE).ToString();
                            }
                            lstVATBQDKJX_M1[i - 14].BES = BaseEntity.BaseEntityState.Original;
                        }
                    }

                }
                ReportDataGrid<JC_BQDKJX_M1Entity> rdgVATBQDKJX_M1 = ReportHelper.GenerateForm("JC_BQDKJX_M1", "JCBQDKJXM1", dTemplate["JC_BQDKJX_M1"].MBNR, lstVATBQDKJX_M1, IsReadOnly);
                // Two header cells of `M1` are bolded, ("1","0") and ("1","1"); `M2` gets only
                // ("1","0").
                rdgVATBQDKJX_M1.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                rdgVATBQDKJX_M1.SetHeadCellFontWeight("1", "1", FontWeights.Bold);
                dVATReports.Add("VATBQDKJX_M1", rdgVATBQDKJX_M1);
                ReportDataGrid<JC_BQDKJX_M2Entity> rdgVATBQDKJX_M2 = ReportHelper.GenerateForm("JC_BQDKJX_M2", "JCBQDKJXM2", dTemplate["JC_BQDKJX_M2"].MBNR, lstVATBQDKJX_M2, IsReadOnly);
                rdgVATBQDKJX_M2.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                dVATReports.Add("VATBQDKJX_M2", rdgVATBQDKJX_M2);

                #endregion

                #region FB10
                //增值税减免税申报明细表
                List<UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity> ltZZSJMSSBMXB_MX1 = null;
                // Only the template's structure is kept. Its rows are cleared so that `MX1` gets
                // exactly one row per stored record, in `CZWDXH` order.
                List<JC_VATJMSSB_MX1Entity> lstVATJMSSB_MX1 = ReportHelper.GetTemplate<JC_VATJMSSB_MX1Entity>("JC_VATJMSSB_MX1", dTemplate["JC_VATJMSSB_MX1"].MBNR);
                lstVATJMSSB_MX1.Clear();
                ltZZSJMSSBMXB_MX1 = (new UC_SB_YBNSR_ZZSJMSSBMXB_MX1BLL()).ScreenUC_SB_YBNSR_ZZSJMSSBMXB_MX1(new UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity { CZWDBH = documentCode });
                if (ltZZSJMSSBMXB_MX1 != null)
                {
                    ltZZSJMSSBMXB_MX1 = ltZZSJMSSBMXB_MX1.OrderBy(p => p.CZWDXH).ToList();
                    // Builds each row from scratch: `JSXZDM` and `JSXZMC` go to `L1` and `L2`, and
                    // `BQFSE` and `BQSJDJSE` go to `L3` and `L4` as raw `ToString` text.
                    foreach (UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity item in ltZZSJMSSBMXB_MX1)
                    {
                        JC_VATJMSSB_MX1Entity tmp = new JC_VATJMSSB_MX1Entity();
                        if (item.BQFSE != null)
                        {
                            tmp.L3 = item.BQFSE.ToString();
                        }
                        if (item.BQSJDJSE != null)
                        {
                            tmp.L4 = item.BQSJDJSE.ToString();
                        }
                        // `ID` takes `CZWDXH` as an integer; with no `CZWDXH` the new row keeps
                        // its default `ID`.
                        if (item.CZWDXH != null)
                            tmp.ID = Convert.ToInt32(item.CZWDXH);
                        if (!string.IsNullOrEmpty(item.JSXZDM))
                        {
                            tmp.L1 = item.JSXZDM;
                        }
                        if (!string.IsNullOrEmpty(item.JSXZMC))
                        {
                            tmp.L2 = item.JSXZMC;
                        }
                        // Empty or null `ZJ` strings are not copied, so the new row's default `ZJ`
                        // is kept.
                        if (!string.IsNullOrEmpty(item.ZJ))
                        {
                            tmp.ZJ = item.ZJ;
                        }
                        tmp.BES = BaseEntity.BaseEntityState.Original;
                        // A new row is added per record, so a record whose fields are all empty
                        // still becomes an `Original` row with default cells.
                        lstVATJMSSB_MX1.Add(tmp);
                    }

                }
                List<UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity> ltZZSJMSSBMXB_MX2 = null;
                List<JC_VATJMSSB_MX2Entity> lstVATJMSSB_MX2 = ReportHelper.GetTemplate<JC_VATJMSSB_MX2Entity>("JC_VATJMSSB_MX2", dTemplate["JC_VATJMSSB_MX2"].MBNR);
                // `MX2` is also rebuilt with one row per record, unlike `MX3` below, which keeps
                // its template rows.
                lstVATJMSSB_MX2.Clear();
                ltZZSJMSSBMXB_MX2 = (new UC_SB_YBNSR_ZZSJMSSBMXB_MX2BLL()).ScreenUC_SB_YBNSR_ZZSJMSSBMXB_MX2(new UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity { CZWDBH = documentCode });
                if (ltZZSJMSSBMXB_MX2 != null)
                {
                    ltZZSJMSSBMXB_MX2 = ltZZSJMSSBMXB_MX2.OrderBy(p => p.CZWDXH).ToList();
                    foreach (UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity item in ltZZSJMSSBMXB_MX2)
                    {
                        // Column mapping for `MX2`: `JSXZDM` and `JSXZMC` go to `L1` and `L2`.
                        // `MZXSE`, `SJKCJE`, `KCHMSXSE`, `JXSE` and `MSE` go to `L3` to `L7`. The
                        // statements below are in a different order, but each writes its own
                        // column.
                        JC_VATJMSSB_MX2Entity tmp = new JC_VATJMSSB_MX2Entity();
                        if (item.CZWDXH != null)
                            tmp.ID = Convert.ToInt32(item.CZWDXH);
                        if (item.JXSE != null)
                        {
                            tmp.L6 = item.JXSE.ToString();
                        }
                        if (item.KCHMSXSE != null)
                        {
                            tmp.L5 = item.KCHMSXSE.ToString();
                        }
                        if (item.MSE != null)
                        {
                            tmp.L7 = item.MSE.ToString();
                        }
                        if (!string.IsNullOrEmpty(item.JSXZDM))
                        {
                            tmp.L1 = item.JSXZDM;
                        }
                        if (!string.IsNullOrEmpty(item.JSXZMC))
                        {
                            tmp.L2 = item.JSXZMC;
                        }
                        if (item.MZXSE != null)
                        {
                            tmp.L3 = item.MZXSE.ToString();
                        }
                        if (item.SJKCJE != null)
                        {
                            tmp.L4 = item.SJKCJE.ToString();
                        }
                        if (!string.IsNullOrEmpty(item.ZJ))
                        {
                            tmp.ZJ = item.ZJ;
                        }
                        tmp.BES = BaseEntity.BaseEntityState.Original;
                        lstVATJMSSB_MX2.Add(tmp);
                    }
                }

                List<UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity> ltZZSJMSSBMXB_MX3 = null;
                // `MX3` keeps its template rows, and stored values overwrite only the first two.
                List<JC_VATJMSSB_MX3Entity> lstVATJMSSB_MX3 = ReportHelper.GetTemplate<JC_VATJMSSB_MX3Entity>("JC_VATJMSSB_MX3", dTemplate["JC_VATJMSSB_MX3"].MBNR);
                ltZZSJMSSBMXB_MX3 = (new UC_SB_YBNSR_ZZSJMSSBMXB_MX3BLL()).ScreenUC_SB_YBNSR_ZZSJMSSBMXB_MX3(new UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity { CZWDBH = documentCode });
                if (ltZZSJMSSBMXB_MX3 != null)
                {
                    ltZZSJMSSBMXB_MX3 = ltZZSJMSSBMXB_MX3.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < ltZZSJMSSBMXB_MX3.Count; i++)
                    {
                        // Every fetched record stamps its grid row, even those at position 2 or
                        // later that never reach the template.
                        rdgVATJSMSSBB_MX3.DataSource[i].ZJ = ltZZSJMSSBMXB_MX3[i].ZJ;
                        rdgVATJSMSSBB_MX3.DataSource[i].BES = BaseEntity.BaseEntityState.Original;
                        #region 有足够数量的数据行 
                        // Only positions 0 and 1 are copied, matching the template rows that
                        // receive values.
                        if (i < 2)
                        {

                            // Here the "— —" test is on the stored value, not the template cell,
                            // so a stored "— —" leaves the template text in place. Other values
                            // must parse as decimals for `Convert.ToDecimal`.
                            if (ltZZSJMSSBMXB_MX3[i].MZXSE != null && ltZZSJMSSBMXB_MX3[i].MZXSE != "— —")
                            {
                                lstVATJMSSB_MX3[i].L3 = Convert.ToDecimal(ltZZSJMSSBMXB_MX3[i].MZXSE).ToString();
                            }
                            if (ltZZSJMSSBMXB_MX3[i].SJKCJE != null && ltZZSJMSSBMXB_MX3[i].SJKCJE != "— —")
                            {
                                lstVATJMSSB_MX3[i].L4 = Convert.ToDecimal(ltZZSJMSSBMXB_MX3[i].SJKCJE).ToString();
                            }
                            if (ltZZSJMSSBMXB_MX3[i].KCHMSXSE != null && ltZZSJMSSBMXB_MX3[i].KCHMSXSE != "— —")
                            {
                                lstVATJMSSB_MX3[i].L5 = Convert.ToDecimal(ltZZSJMSSBMXB_MX3[i].KCHMSXSE).ToString();
                            }
                            if (ltZZSJMSSBMXB_MX3[i].JXSE != null && ltZZSJMSSBMXB_MX3[i].JXSE != "— —")
                            {
                                lstVATJMSSB_MX3[i].L6 = Convert.ToDecimal(ltZZSJMSSBMXB_MX3[i].JXSE).ToString();
                            }
                            if (ltZZSJMSSBMXB_MX3[i].MSE != null && ltZZSJMSSBMXB_MX3[i].MSE != "— —")
                            {
                                lstVATJMSSB_MX3[i].L7 = Convert.ToDecimal(ltZZSJMSSBMXB_MX3[i].MSE).ToString();
                            }
                            // `MX3` rows 0 and 1 are marked `Original` when a record reaches them.
                            lstVATJMSSB_MX3[i].BES = BaseEntity.BaseEntityState.Original;
                        }
                        #endregion
                    }
                }
                ReportDataGrid<JC_VATJMSSB_MX1Entity> rdgVATJMSSB_MX1 = ReportHelper.GenerateForm("JC_VATJMSSB_MX1", "JCVATJMSSBMX1", dTemplate["JC_VATJMSSB_MX1"].MBNR, lstVATJMSSB_MX1, IsReadOnly);
                // When the fetch returned null, the grid's `DataSource` is emptied and bound
                // again, so the grid is shown with no data rows.
                if (ltZZSJMSSBMXB_MX1 == null)
                {
                    rdgVATJMSSB_MX1.DataSource.Clear();
                    rdgVATJMSSB_MX1.DataBinding(rdgVATJMSSB_MX1.DataSource);
                }
                rdgVATJMSSB_MX1.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                rdgVATJMSSB_MX1.SetHeadCellFontWeight("1", "1", FontWeights.Bold);
                dVATReports.Add("VATJMSSB_MX1", rdgVATJMSSB_MX1);
                ReportDataGrid<JC_VATJMSSB_MX2Entity> rdgVATJMSSB_MX2 = ReportHelper.GenerateForm("JC_VATJMSSB_MX2", "JCVATJMSSBMX2", dTemplate["JC_VATJMSSB_MX2"].MBNR, lstVATJMSSB_MX2, IsReadOnly);
                // Same handling for `MX2` when its fetch returned null.
                if (ltZZSJMSSBMXB_MX2 == null)
                {
                    rdgVATJMSSB_MX2.DataSource.Clear();
                    rdgVATJMSSB_MX2.DataBinding(rdgVATJMSSB_MX2.DataSource);
                }
                rdgVATJMSSB_MX2.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                dVATReports.Add("VATJMSSB_MX2", rdgVATJMSSB_MX2);
                ReportDataGrid<JC_VATJMSSB_MX3Entity> rdgVATJMSSB_MX3 = ReportHelper.GenerateForm("JC_VATJMSSB_MX3", "JCVATJMSSBMX3", dTemplate["JC_VATJMSSB_MX3"].MBNR, lstVATJMSSB_MX3, IsReadOnly);
                // `MX3` gets no header bolding or null-fetch clearing, unlike `MX1` and `MX2`.
                dVATReports.Add("VATJMSSB_MX3", rdgVATJMSSB_MX3);
                #endregion

                #region FB11
                //营改增税负分析测算明细表

                List<UC_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity> ltYGZSFFXCSMXB = null;
                // Like `MX1` and `MX2`, this template is cleared and rebuilt with one row per
                // stored record.
                List<JC_YGZSFFXCSMXEntity> lstYGZSFFXCSMX = ReportHelper.GetTemplate<JC_YGZSFFXCSMXEntity>("JC_YGZSFFXCSMX", dTemplate["JC_YGZSFFXCSMX"].MBNR);
                lstYGZSFFXCSMX.Clear();
                ltYGZSFFXCSMXB = (new UC_SB_YBNSR_ZZS_YGZSFFXCSMXBBLL()).ScreenUC_SB_YBNSR_ZZS_YGZSFFXCSMXB(new UC_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity { CZWDBH = documentCode });
                // The null test on the freshly cleared template list only guards against
                // `GetTemplate` returning null; the fetch result decides whether rows are added.
                if (null != lstYGZSFFXCSMX && null != ltYGZSFFXCSMXB)
                {
                    ltYGZSFFXCSMXB = ltYGZSFFXCSMXB.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < ltYGZSFFXCSMXB.Count; i++)
                    {
                        // Each record becomes a new row: codes and names go to `L1` and `L2`, and
                        // the numeric fields go to `L3` to `L10` after `Convert.ToDecimal`.
                        JC_YGZSFFXCSMXEntity tmp = new JC_YGZSFFXCSMXEntity();
                        if (!string.IsNullOrEmpty(ltYGZSFFXCSMXB[i].ZJ))
                        {
                            tmp.ZJ = ltYGZSFFXCSMXB[i].ZJ;
                        }
                        if (ltYGZSFFXCSMXB[i].CZWDXH != null)
                            tmp.ID = Convert.ToInt32(ltYGZSFFXCSMXB[i].CZWDXH);
                        if (!string.IsNullOrEmpty(ltYGZSFFXCSMXB[i].YSXMDM))
                        {
                            tmp.L1 = ltYGZSFFXCSMXB[i].YSXMDM;
                        }
                        // `YSXMMC` is copied whenever it is non-null, even if empty, unlike
                        // `YSXMDM`, which needs a non-empty string.
                        if (ltYGZSFFXCSMXB[i].YSXMMC != null)
                        {
                            tmp.L2 = ltYGZSFFXCSMXB[i].YSXMMC;
                        }
                        if (ltYGZSFFXCSMXB[i].YYS_QCYE != null)
                        {
                            tmp.L9 = Convert.ToDecimal(ltYGZSFFXCSMXB[i].YYS_QCYE).ToString();
                        }
                        if (ltYGZSFFXCSMXB[i].ZZS_BHSXSE != null)
                        {
                            tmp.L5 = Convert.ToDecimal(ltYGZSFFXCSMXB[i].ZZS_BHSXSE).ToString();
                        }
                        if (ltYGZSFFXCSMXB[i].ZZS_FWBDC != null)
                        {
                            tmp.L7 = Convert.ToDecimal(ltYGZSFFXCSMXB[i].ZZS_FWBDC).ToString();
                        }
                        if (ltYGZSFFXCSMXB[i].YYS_BQFSE != null)
                        {
                            tmp.L10 = Convert.ToDecimal(ltYGZSFFXCSMXB[i].YYS_BQFSE).ToString();
                        }
                        if (ltYGZSFFXCSMXB[i].YYSSL != null)
                        {
                            tmp.L4 = Convert.ToDecimal(ltYGZSFFXCSMXB[i].YYSSL).ToString();
                        }
                        if (ltYGZSFFXCSMXB[i].ZZS_XXSE != null)
                        {
                            tmp.L6 = Convert.ToDecimal(ltYGZSFFXCSMXB[i].ZZS_XXSE).ToString();
                        }
                        if (ltYGZSFFXCSMXB[i].ZZSSLHZSL != null)
                        {
                            tmp.L3 = Convert.ToDecimal(ltYGZSFFXCSMXB[i].ZZSSLHZSL).ToString();
                        }
                        if (ltYGZSFFXCSMXB[i].ZZS_KCH_XXSE != null)
                        {
                            tmp.L8 = Convert.ToDecimal(ltYGZSFFXCSMXB[i].ZZS_KCH_XXSE).ToString();
                        }
                        if (!string.IsNullOrEmpty(ltYGZSFFXCSMXB[i].BBXMBM))
                        {
                            // `BBXMBM` is kept on the row in `YYS_YYXMZJ`, beside the displayed
                            // cells.
                            tmp.YYS_YYXMZJ = ltYGZSFFXCSMXB[i].BBXMBM;
                        }
                        tmp.BES = BaseEntity.BaseEntityState.Original;
                        // Rows are appended in `CZWDXH` order, so the grid lists them in that
                        // order.
                        lstYGZSFFXCSMX.Add(tmp);

                    }

                }
                ReportDataGrid<JC_YGZSFFXCSMXEntity> rdgVATYGZSFFXCSMX = ReportHelper.GenerateForm("JC_YGZSFFXCSMX", "JCYGZSFFXCSMX", dTemplate["JC_YGZSFFXCSMX"].MBNR, lstYGZSFFXCSMX, IsReadOnly);
                // A null fetch empties this grid's `DataSource` and binds it again, as for the
                // reduction and exemption schedules.
                if (ltYGZSFFXCSMXB == null)
                {
                    rdgVATYGZSFFXCSMX.DataSource.Clear();
                    rdgVATYGZSFFXCSMX.DataBinding(rdgVATYGZSFFXCSMX.DataSource);
                }
                // The add and delete buttons stay available only when the `allowAddAndDelete`
                // field is exactly "Y"; any other value, including null, turns them off.
                if (allowAddAndDelete != "Y")
                {
                    rdgVATYGZSFFXCSMX.isAddAndDeleteButton = false;
                }
                rdgVATYGZSFFXCSMX.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
                // Same merged block as `Max1`: column 1, row 1 through column 4, row 3.
                rdgVATYGZSFFXCSMX.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 1 }, new GridPointEntity { ColumnPoint = 4, RowPoint = 3 });
                dVATReports.Add("VATYGZSFFXCSMX", rdgVATYGZSFFXCSMX);
                #endregion

                // Returns the sixteen grids, built in schedule order from the main table through
                // FB11.
                return dVATReports;

                #endregion
            }
            catch (Exception ex)
            {
                // Any failure during the load is passed on to the caller.
                throw ex;
            }
        }
    }
}
