/*
 * Builds the report grids for the UCSmallVATtest control by reading each saved table for the
 * current OperationNodeCode and laying its values over a template parsed from dTemplate. Each
 * section follows the same path: a Screen* query returns saved rows, ReportHelper.GetTemplate
 * parses the template text, saved values are copied into template rows by index, and
 * ReportHelper.GenerateForm turns the filled list into a ReportDataGrid stored in the result under
 * the table name. The method also depends on state held by the control: OperationNodeCode filters
 * every query, and MonthStatus decides whether add/delete row buttons are hidden and whether the
 * ZNSB sections run at all. Several checkboxes and the listM_SMALLZNBS_JSXMsk field are written as
 * side effects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Windows.Controls;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;


namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    public partial class UCSmallVATtest : UserControl
    {
        /// <summary>
        /// Returns a dictionary from table name to its ReportDataGrid, with IsReadOnly passed to
        /// every GenerateForm call. dTemplate must contain an entry for every table name looked up
        /// below, since a missing key throws KeyNotFoundException from the indexer. The two
        /// M_SMALLZNBS keys are needed only when MonthStatus is 1. On success the result holds
        /// eight grids, or ten when MonthStatus is 1. The BBLXDM 15 rows are not included; they go
        /// into listM_SMALLZNBS_JSXMsk instead.
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromOracle(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // Keys are the table names. Dictionary.Add throws on a repeated key, so each section
            // must keep its own distinct key.
            Dictionary<string, object> d = new Dictionary<string, object>();
            try
            {
                // Emptied before any section runs, so this shared collection holds nothing from an
                // earlier call when the grids below are generated.
                ReportHelper.dLoadingReports.Clear();

                // Every query in this method is filtered by CZWDBH = OperationNodeCode. A null
                // result is handled below by leaving the template rows untouched.
                List<SB_SMALL_ZZSSBTESTZBEntity> lFX_ZZS_ZZSSBTESTZBh = ScreenSB_SMALL_ZZSSBTESTZB(new SB_SMALL_ZZSSBTESTZBEntity { CZWDBH = OperationNodeCode });
                // The template list supplies the default rows and their layout. Saved values are
                // laid over it by position rather than matched by key.
                List<M_SMALL_ZZSSBTESTZBEntity> lM_FX_ZZS_ZZSSBTESTZBzt = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTZBEntity>("M_SMALL_ZZSSBTESTZB", dTemplate["M_SMALL_ZZSSBTESTZB"].MBNR);
                // When nothing is saved, the grid is generated from the unmodified template, so it
                // still shows the template's rows and values.
                if (lFX_ZZS_ZZSSBTESTZBh != null)
                {
                    // Saved rows are put in CZWDXH order so that row i fills template row i. For
                    // example, saved CZWDXH values 3, 1, 2 become 1, 2, 3, and the row with CZWDXH
                    // 1 fills template row 0.
                    lFX_ZZS_ZZSSBTESTZBh = lFX_ZZS_ZZSSBTESTZBh.OrderBy(t => t.CZWDXH).ToList<SB_SMALL_ZZSSBTESTZBEntity>();
                    // Rows are matched by index and this section does not pad the template. The
                    // template list must therefore hold at least as many rows as the saved list,
                    // or indexing it throws ArgumentOutOfRangeException.
                    for (int i = 0; i < lFX_ZZS_ZZSSBTESTZBh.Count; i++)
                    {
                        // Numeric fields are skipped only when null, so a saved zero still
                        // overwrites the template. For example, BNHWJLW = 0 becomes "0".
                        // Convert.ToString formats the value using the current culture.
                        if (lFX_ZZS_ZZSSBTESTZBh[i].BNHWJLW != null)
                        {
                            lM_FX_ZZS_ZZSSBTESTZBzt[i].BNHWJLW = Convert.ToString(lFX_ZZS_ZZSSBTESTZBh[i].BNHWJLW);
                        }
                        if (lFX_ZZS_ZZSSBTESTZBh[i].BNBDCHWXZC != null)
                        {
                            lM_FX_ZZS_ZZSSBTESTZBzt[i].BNBDCHWXZC = Convert.ToString(lFX_ZZS_ZZSSBTESTZBh[i].BNBDCHWXZC);
                        }
                        if (lFX_ZZS_ZZSSBTESTZBh[i].BQHWJLW != null)
                        {
                            lM_FX_ZZS_ZZSSBTESTZBzt[i].BQHWJLW = Convert.ToString(lFX_ZZS_ZZSSBTESTZBh[i].BQHWJLW);
                        }
                        if (lFX_ZZS_ZZSSBTESTZBh[i].BQBDCHWXZC != null)
                        {
                            lM_FX_ZZS_ZZSSBTESTZBzt[i].BQBDCHWXZC = Convert.ToString(lFX_ZZS_ZZSSBTESTZBh[i].BQBDCHWXZC);
                        }
                        // Text fields use IsNullOrEmpty, so an empty saved string keeps whatever
                        // text the template row already had.
                        if (!string.IsNullOrEmpty(lFX_ZZS_ZZSSBTESTZBh[i].LC))
                        {
                            lM_FX_ZZS_ZZSSBTESTZBzt[i].LC = lFX_ZZS_ZZSSBTESTZBh[i].LC;
                        }
                        if (!string.IsNullOrEmpty(lFX_ZZS_ZZSSBTESTZBh[i].XM1))
                        {
                            lM_FX_ZZS_ZZSSBTESTZBzt[i].XM1 = lFX_ZZS_ZZSSBTESTZBh[i].XM1;
                        }
                        if (!string.IsNullOrEmpty(lFX_ZZS_ZZSSBTESTZBh[i].XM2))
                        {
                            lM_FX_ZZS_ZZSSBTESTZBzt[i].XM2 = lFX_ZZS_ZZSSBTESTZBh[i].XM2;
                        }
                        // ZJ is carried over only when present; a template row with no saved
                        // counterpart keeps its own ZJ.
                        if (!string.IsNullOrEmpty(lFX_ZZS_ZZSSBTESTZBh[i].ZJ))
                        {
                            lM_FX_ZZS_ZZSSBTESTZBzt[i].ZJ = lFX_ZZS_ZZSSBTESTZBh[i].ZJ;
                        }
                        // Only template rows that received a saved row are marked Updated. Any
                        // extra template rows beyond the saved count keep the state GetTemplate
                        // gave them.
                        lM_FX_ZZS_ZZSSBTESTZBzt[i].BES = BaseEntity.BaseEntityState.Updated;
                    }
                }
                // The second argument is the table name without underscores. Formatting calls such
                // as MergeCells must come after this line because they act on the generated grid.
                ReportDataGrid<M_SMALL_ZZSSBTESTZBEntity> rFX_ZZS_ZZSSBTESTZB = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTZBEntity>("M_SMALL_ZZSSBTESTZB", "MSMALLZZSSBTESTZB", dTemplate["M_SMALL_ZZSSBTESTZB"].MBNR, lM_FX_ZZS_ZZSSBTESTZBzt, IsReadOnly);
                // Merges the block from column 1, row 0 to column 2, row 1 of the generated grid.
                rFX_ZZS_ZZSSBTESTZB.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 2, RowPoint = 1 }, false);
                rFX_ZZS_ZZSSBTESTZB.SetCellFontSize("3", "17", 11);
                // Stored under the same name that was used to look up the template.
                d.Add("M_SMALL_ZZSSBTESTZB", rFX_ZZS_ZZSSBTESTZB);

                // Unlike the first section, these rows are not sorted by CZWDXH, so template row i
                // is filled from the i-th row in the order the query returned them.
                List<SB_SMALL_ZZSSBTESTFB1MX1Entity> lFX_ZZS_ZZSSBTEST_FB1_MX1 = ScreenSB_SMALL_ZZSSBTESTFB1MX1(new SB_SMALL_ZZSSBTESTFB1MX1Entity { CZWDBH = OperationNodeCode });
                List<M_SMALL_ZZSSBTESTFB1MX1Entity> lM_FX_ZZS_ZZSSBTEST_FB1_MX1zt = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTFB1MX1Entity>("M_SMALL_ZZSSBTESTFB1MX1", dTemplate["M_SMALL_ZZSSBTESTFB1MX1"].MBNR);
                if (lFX_ZZS_ZZSSBTEST_FB1_MX1 != null)
                {
                    // Same by-index rule as above: the template must have at least as many rows as
                    // the saved list, since no rows are added here.
                    for (int i = 0; i < lFX_ZZS_ZZSSBTEST_FB1_MX1.Count; i++)
                    {
                        // ToString is only reached after the null check, so it is never called on
                        // a null value. A zero value still overwrites the template cell.
                        if (lFX_ZZS_ZZSSBTEST_FB1_MX1[i].BQFSE != null) { lM_FX_ZZS_ZZSSBTEST_FB1_MX1zt[i].BQFSE = lFX_ZZS_ZZSSBTEST_FB1_MX1[i].BQFSE.ToString(); }
                        if (lFX_ZZS_ZZSSBTEST_FB1_MX1[i].BQKCE != null) { lM_FX_ZZS_ZZSSBTEST_FB1_MX1zt[i].BQKCE = lFX_ZZS_ZZSSBTEST_FB1_MX1[i].BQKCE.ToString(); }
                        if (lFX_ZZS_ZZSSBTEST_FB1_MX1[i].QCYE != null) { lM_FX_ZZS_ZZSSBTEST_FB1_MX1zt[i].QCYE = lFX_ZZS_ZZSSBTEST_FB1_MX1[i].QCYE.ToString(); }
                        if (lFX_ZZS_ZZSSBTEST_FB1_MX1[i].QMYE != null) { lM_FX_ZZS_ZZSSBTEST_FB1_MX1zt[i].QMYE = lFX_ZZS_ZZSSBTEST_FB1_MX1[i].QMYE.ToString(); }
                        if (!string.IsNullOrEmpty(lFX_ZZS_ZZSSBTEST_FB1_MX1[i].ZJ)) lM_FX_ZZS_ZZSSBTEST_FB1_MX1zt[i].ZJ = lFX_ZZS_ZZSSBTEST_FB1_MX1[i].ZJ;
                        // Marks each filled row Updated, while unmatched template rows keep their
                        // state.
                        lM_FX_ZZS_ZZSSBTEST_FB1_MX1zt[i].BES = BaseEntity.BaseEntityState.Updated;
                    }
                }
                ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX1Entity> rFX_ZZS_ZZSSBTEST_FB1_MX1 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTFB1MX1Entity>("M_SMALL_ZZSSBTESTFB1MX1", "MSMALLZZSSBTESTFB1MX1", dTemplate["M_SMALL_ZZSSBTESTFB1MX1"].MBNR, lM_FX_ZZS_ZZSSBTEST_FB1_MX1zt, IsReadOnly);
                // The cell addressed as "1,0" is locked even when IsReadOnly is false.
                rFX_ZZS_ZZSSBTEST_FB1_MX1.SetCellIsReadOnly("1,0", true);
                d.Add("M_SMALL_ZZSSBTESTFB1MX1", rFX_ZZS_ZZSSBTEST_FB1_MX1);

                // Same fill pattern as MX1 with its own columns. No extra cell formatting is
                // applied to this grid.
                List<SB_SMALL_ZZSSBTESTFB1MX2Entity> lFX_ZZS_ZZSSBTEST_FB1_MX2 = ScreenSB_SMALL_ZZSSBTESTFB1MX2(new SB_SMALL_ZZSSBTESTFB1MX2Entity { CZWDBH = OperationNodeCode });
                List<M_SMALL_ZZSSBTESTFB1MX2Entity> lM_FX_ZZS_ZZSSBTEST_FB1_MX2zt = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTFB1MX2Entity>("M_SMALL_ZZSSBTESTFB1MX2", dTemplate["M_SMALL_ZZSSBTESTFB1MX2"].MBNR);
                if (lFX_ZZS_ZZSSBTEST_FB1_MX2 != null)
                {
                    for (int i = 0; i < lFX_ZZS_ZZSSBTEST_FB1_MX2.Count; i++)
                    {
                        if (lFX_ZZS_ZZSSBTEST_FB1_MX2[i].BHSXSE != null)
                        {
                            lM_FX_ZZS_ZZSSBTEST_FB1_MX2zt[i].BHSXSE = lFX_ZZS_ZZSSBTEST_FB1_MX2[i].BHSXSE.ToString();
                        }
                        if (lFX_ZZS_ZZSSBTEST_FB1_MX2[i].BQKCE != null)
                        {
                            lM_FX_ZZS_ZZSSBTEST_FB1_MX2zt[i].BQKCE = lFX_ZZS_ZZSSBTEST_FB1_MX2[i].BQKCE.ToString();
                        }
                        if (lFX_ZZS_ZZSSBTEST_FB1_MX2[i].HSXSE != null)
                        {
                            lM_FX_ZZS_ZZSSBTEST_FB1_MX2zt[i].HSXSE = lFX_ZZS_ZZSSBTEST_FB1_MX2[i].HSXSE.ToString();
                        }
                        if (lFX_ZZS_ZZSSBTEST_FB1_MX2[i].QBHSSR != null)
                        {
                            lM_FX_ZZS_ZZSSBTEST_FB1_MX2zt[i].QBHSSR = lFX_ZZS_ZZSSBTEST_FB1_MX2[i].QBHSSR.ToString();
                        }
                        if (!string.IsNullOrEmpty(lFX_ZZS_ZZSSBTEST_FB1_MX2[i].ZJ))
                        {
                            lM_FX_ZZS_ZZSSBTEST_FB1_MX2zt[i].ZJ = lFX_ZZS_ZZSSBTEST_FB1_MX2[i].ZJ;
                        }
                        lM_FX_ZZS_ZZSSBTEST_FB1_MX2zt[i].BES = BaseEntity.BaseEntityState.Updated;
                    }
                }
                // Built from the filled list, or from the raw template when the query returned
                // null.
                ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX2Entity> rFX_ZZS_ZZSSBTEST_FB1_MX2 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTFB1MX2Entity>("M_SMALL_ZZSSBTESTFB1MX2", "MSMALLZZSSBTESTFB1MX2", dTemplate["M_SMALL_ZZSSBTESTFB1MX2"].MBNR, lM_FX_ZZS_ZZSSBTEST_FB1_MX2zt, IsReadOnly);
                d.Add("M_SMALL_ZZSSBTESTFB1MX2", rFX_ZZS_ZZSSBTEST_FB1_MX2);

                // Mirrors the MX1 section, including the unsorted fill and the locked "1,0" cell.
                List<SB_SMALL_ZZSSBTESTFB1MX3Entity> lFX_ZZS_ZZSSBTEST_FB1_MX3 = ScreenSB_SMALL_ZZSSBTESTFB1MX3(new SB_SMALL_ZZSSBTESTFB1MX3Entity { CZWDBH = OperationNodeCode });
                List<M_SMALL_ZZSSBTESTFB1MX3Entity> lM_FX_ZZS_ZZSSBTEST_FB1_MX3zt = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTFB1MX3Entity>("M_SMALL_ZZSSBTESTFB1MX3", dTemplate["M_SMALL_ZZSSBTESTFB1MX3"].MBNR);
                if (lFX_ZZS_ZZSSBTEST_FB1_MX3 != null)
                {
                    for (int i = 0; i < lFX_ZZS_ZZSSBTEST_FB1_MX3.Count; i++)
                    {
                        if (lFX_ZZS_ZZSSBTEST_FB1_MX3[i].BQFSE != null) { lM_FX_ZZS_ZZSSBTEST_FB1_MX3zt[i].BQFSE = lFX_ZZS_ZZSSBTEST_FB1_MX3[i].BQFSE.ToString(); }
                        if (lFX_ZZS_ZZSSBTEST_FB1_MX3[i].BQKCE != null) { lM_FX_ZZS_ZZSSBTEST_FB1_MX3zt[i].BQKCE = lFX_ZZS_ZZSSBTEST_FB1_MX3[i].BQKCE.ToString(); }
                        if (lFX_ZZS_ZZSSBTEST_FB1_MX3[i].QCYE != null) { lM_FX_ZZS_ZZSSBTEST_FB1_MX3zt[i].QCYE = lFX_ZZS_ZZSSBTEST_FB1_MX3[i].QCYE.ToString(); }
                        if (lFX_ZZS_ZZSSBTEST_FB1_MX3[i].QMYE != null) { lM_FX_ZZS_ZZSSBTEST_FB1_MX3zt[i].QMYE = lFX_ZZS_ZZSSBTEST_FB1_MX3[i].QMYE.ToString(); }
                        if (!string.IsNullOrEmpty(lFX_ZZS_ZZSSBTEST_FB1_MX3[i].ZJ)) lM_FX_ZZS_ZZSSBTEST_FB1_MX3zt[i].ZJ = lFX_ZZS_ZZSSBTEST_FB1_MX3[i].ZJ;
                        lM_FX_ZZS_ZZSSBTEST_FB1_MX3zt[i].BES = BaseEntity.BaseEntityState.Updated;
                    }
                }
                ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX3Entity> rFX_ZZS_ZZSSBTEST_FB1_MX3 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTFB1MX3Entity>("M_SMALL_ZZSSBTESTFB1MX3", "MSMALLZZSSBTESTFB1MX3", dTemplate["M_SMALL_ZZSSBTESTFB1MX3"].MBNR, lM_FX_ZZS_ZZSSBTEST_FB1_MX3zt, IsReadOnly);
                rFX_ZZS_ZZSSBTEST_FB1_MX3.SetCellIsReadOnly("1,0", true);
                d.Add("M_SMALL_ZZSSBTESTFB1MX3", rFX_ZZS_ZZSSBTEST_FB1_MX3);

                // Mirrors the MX2 section, using Convert.ToString instead of ToString. Both give
                // the same text here because nulls are skipped first.
                List<SB_SMALL_ZZSSBTESTFB1MX4Entity> lFX_ZZS_ZZSSBTEST_FB1_MX4 = ScreenSB_SMALL_ZZSSBTESTFB1MX4(new SB_SMALL_ZZSSBTESTFB1MX4Entity { CZWDBH = OperationNodeCode });
                List<M_SMALL_ZZSSBTESTFB1MX4Entity> lM_FX_ZZS_ZZSSBTEST_FB1_MX4zt = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTFB1MX4Entity>("M_SMALL_ZZSSBTESTFB1MX4", dTemplate["M_SMALL_ZZSSBTESTFB1MX4"].MBNR);
                if (lFX_ZZS_ZZSSBTEST_FB1_MX4 != null)
                {
                    for (int i = 0; i < lFX_ZZS_ZZSSBTEST_FB1_MX4.Count; i++)
                    {
                        if (lFX_ZZS_ZZSSBTEST_FB1_MX4[i].BHSXSE != null)
                        {
                            lM_FX_ZZS_ZZSSBTEST_FB1_MX4zt[i].BHSXSE = Convert.ToString(lFX_ZZS_ZZSSBTEST_FB1_MX4[i].BHSXSE);
                        }
                        if (lFX_ZZS_ZZSSBTEST_FB1_MX4[i].BQKCE != null)
                        {
                            lM_FX_ZZS_ZZSSBTEST_FB1_MX4zt[i].BQKCE = Convert.ToString(lFX_ZZS_ZZSSBTEST_FB1_MX4[i].BQKCE);
                        }
                        if (lFX_ZZS_ZZSSBTEST_FB1_MX4[i].HSXSE != null)
                        {
                            lM_FX_ZZS_ZZSSBTEST_FB1_MX4zt[i].HSXSE = Convert.ToString(lFX_ZZS_ZZSSBTEST_FB1_MX4[i].HSXSE);
                        }
                        if (lFX_ZZS_ZZSSBTEST_FB1_MX4[i].QBHSSR != null)
                        {
                            lM_FX_ZZS_ZZSSBTEST_FB1_MX4zt[i].QBHSSR = Convert.ToString(lFX_ZZS_ZZSSBTEST_FB1_MX4[i].QBHSSR);
                        }
                        if (!string.IsNullOrEmpty(lFX_ZZS_ZZSSBTEST_FB1_MX4[i].ZJ))
                        {
                            lM_FX_ZZS_ZZSSBTEST_FB1_MX4zt[i].ZJ = lFX_ZZS_ZZSSBTEST_FB1_MX4[i].ZJ;
                        }
                        lM_FX_ZZS_ZZSSBTEST_FB1_MX4zt[i].BES = BaseEntity.BaseEntityState.Updated;
                    }
                }
                ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX4Entity> rFX_ZZS_ZZSSBTEST_FB1_MX4 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTFB1MX4Entity>("M_SMALL_ZZSSBTESTFB1MX4", "MSMALLZZSSBTESTFB1MX4", dTemplate["M_SMALL_ZZSSBTESTFB1MX4"].MBNR, lM_FX_ZZS_ZZSSBTEST_FB1_MX4zt, IsReadOnly);
                d.Add("M_SMALL_ZZSSBTESTFB1MX4", rFX_ZZS_ZZSSBTEST_FB1_MX4);

                #region 附表2

                #region 附表2_减免税情况

                // From here on, sections grow the template to fit the saved rows, so the number of
                // saved rows may exceed the template's default count.
                List<SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> JSXM = ScreenSB_ZZSSBTESTJMSBMXB_JSXM(new SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity { CZWDBH = OperationNodeCode });
                List<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> ltM_SMALL_ZZSSBTESTJMSBMXB_JSXMzt = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>("M_SMALL_ZZSSBTESTJMSBMXB_JSXM", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_JSXM"].MBNR);

                if (JSXM != null)
                {
                    // Sorted by CZWDXH before padding and filling, so row order in the grid
                    // follows the saved sequence numbers.
                    JSXM = JSXM.OrderBy(p => p.CZWDXH).ToList<SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>();
                    // Appends blank entities until every saved row has a slot. For example, a
                    // 3-row template with 5 saved rows gets 2 new entities, so indices 0 to 4 are
                    // valid. A 6-row template with 5 saved rows keeps its sixth row as the
                    // template left it.
                    while (ltM_SMALL_ZZSSBTESTJMSBMXB_JSXMzt.Count < JSXM.Count)
                    {
                        ltM_SMALL_ZZSSBTESTJMSBMXB_JSXMzt.Add(new M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity());
                    }
                    for (int i = 0; i < JSXM.Count; i++)
                    {
                        if (JSXM[i].BQFSE != null)
                        {
                            ltM_SMALL_ZZSSBTESTJMSBMXB_JSXMzt[i].BQFSE = Convert.ToString(JSXM[i].BQFSE);
                        }
                        if (JSXM[i].BQSJDJSE != null)
                        {
                            ltM_SMALL_ZZSSBTESTJMSBMXB_JSXMzt[i].BQSJDJSE = Convert.ToString(JSXM[i].BQSJDJSE);
                        }
                        if (JSXM[i].BQYDJSE != null)
                        {
                            ltM_SMALL_ZZSSBTESTJMSBMXB_JSXMzt[i].BQYDJSE = Convert.ToString(JSXM[i].BQYDJSE);
                        }
                        if (JSXM[i].CZWDXH != null)
                        {
                            // The grid row ID is taken from the saved sequence number.
                            // Convert.ToInt32 throws if the value cannot be represented as an int.
                            ltM_SMALL_ZZSSBTESTJMSBMXB_JSXMzt[i].ID = Convert.ToInt32(JSXM[i].CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(JSXM[i].JSXZDM))
                        {
                            ltM_SMALL_ZZSSBTESTJMSBMXB_JSXMzt[i].JSXZDM = JSXM[i].JSXZDM;
                        }
                        if (!string.IsNullOrEmpty(JSXM[i].JSXZMC))
                        {
                            ltM_SMALL_ZZSSBTESTJMSBMXB_JSXMzt[i].JSXZMC = JSXM[i].JSXZMC;
                        }
                        // LC is only checked for null here, so an empty saved string does
                        // overwrite the template value, unlike the IsNullOrEmpty check used for LC
                        // in the first section.
                        if (JSXM[i].LC != null)
                        {
                            ltM_SMALL_ZZSSBTESTJMSBMXB_JSXMzt[i].LC = JSXM[i].LC;
                        }
                        if (JSXM[i].QCYE != null)
                        {
                            ltM_SMALL_ZZSSBTESTJMSBMXB_JSXMzt[i].QCYE = Convert.ToString(JSXM[i].QCYE);
                        }
                        if (JSXM[i].QMYE != null)
                        {
                            ltM_SMALL_ZZSSBTESTJMSBMXB_JSXMzt[i].QMYE = Convert.ToString(JSXM[i].QMYE);
                        }
                        if (!string.IsNullOrEmpty(JSXM[i].ZJ))
                        {
                            ltM_SMALL_ZZSSBTESTJMSBMXB_JSXMzt[i].ZJ = JSXM[i].ZJ;
                        }
                        // Marks each filled row Updated, including the blank entities appended by
                        // the padding loop.
                        ltM_SMALL_ZZSSBTESTJMSBMXB_JSXMzt[i].BES = BaseEntity.BaseEntityState.Updated;
                    }
                }
                // Generated before the null check below, so the grid initially binds the template
                // rows.
                ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> rM_SMALL_ZZSSBTESTJMSBMXB_JSXM = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>("M_SMALL_ZZSSBTESTJMSBMXB_JSXM", "MSMALLZZSSBTESTJMSBMXBJSXM", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_JSXM"].MBNR, ltM_SMALL_ZZSSBTESTJMSBMXB_JSXMzt, IsReadOnly);
                // With MonthStatus 1, users cannot add or delete rows in this grid.
                if (MonthStatus == 1)
                {
                    rM_SMALL_ZZSSBTESTJMSBMXB_JSXM.isAddAndDeleteButton = false;
                }
                // When nothing is saved, the template rows are removed, so the grid starts empty.
                // This differs from the first five sections, which keep template rows when the
                // query returns null.
                if (JSXM == null)
                {
                    rM_SMALL_ZZSSBTESTJMSBMXB_JSXM.DataSource.Clear();
                }
                // Rebinding always happens, so the grid shows the cleared source after the null
                // case and the generated rows otherwise.
                rM_SMALL_ZZSSBTESTJMSBMXB_JSXM.DataBinding(rM_SMALL_ZZSSBTESTJMSBMXB_JSXM.DataSource);
                d.Add("M_SMALL_ZZSSBTESTJMSBMXB_JSXM", rM_SMALL_ZZSSBTESTJMSBMXB_JSXM);

                #endregion

                #region 附表2_免税项目代码及名称自定义信息项明细

                // Same grow-and-fill pattern as the section above, using the MSXMMX1 columns.
                List<SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity> MSXMMX1 = ScreenSB_ZZSSBJMSBMXB_MSXMMX1(new SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity { CZWDBH = OperationNodeCode });
                List<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity> lM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1 = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity>("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1"].MBNR);
                if (MSXMMX1 != null)
                {
                    MSXMMX1 = MSXMMX1.OrderBy(p => p.CZWDXH).ToList<SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity>();
                    // Pads with blank entities so that every sorted saved row has a template slot
                    // at the same index.
                    while (lM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1.Count < MSXMMX1.Count)
                    {
                        lM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1.Add(new M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity());
                    }
                    for (int i = 0; i < MSXMMX1.Count; i++)
                    {
                        if (MSXMMX1[i].CZWDXH != null)
                        {
                            // Convert.ToInt32 throws if CZWDXH cannot be represented as an int.
                            lM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1[i].ID = Convert.ToInt32(MSXMMX1[i].CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(MSXMMX1[i].MSXZDM))
                        {
                            lM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1[i].MSXZDM = MSXMMX1[i].MSXZDM;
                        }
                        if (!string.IsNullOrEmpty(MSXMMX1[i].MSXZMC))
                        {
                            lM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1[i].MSXZMC = MSXMMX1[i].MSXZMC;
                        }
                        if (MSXMMX1[i].KCHMSXSE != null)
                        {
                            lM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1[i].KCHMSXSE = Convert.ToString(MSXMMX1[i].KCHMSXSE);
                        }
                        // Text fields use IsNullOrEmpty, so empty saved text leaves the template
                        // value in place.
                        if (!string.IsNullOrEmpty(MSXMMX1[i].LC))
                        {
                            lM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1[i].LC = MSXMMX1[i].LC;
                        }
                        if (MSXMMX1[i].MSE != null)
                        {
                            lM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1[i].MSE = Convert.ToString(MSXMMX1[i].MSE);
                        }
                        if (MSXMMX1[i].JXSE != null)
                        {
                            lM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1[i].JXSE = Convert.ToString(MSXMMX1[i].JXSE);
                        }
                        if (MSXMMX1[i].MSE != null)
                        {
                            lM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1[i].MSE = Convert.ToString(MSXMMX1[i].MSE);
                        }
                        if (MSXMMX1[i].SJKCJE != null)
                        {
                            lM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1[i].SJKCJE = Convert.ToString(MSXMMX1[i].SJKCJE);
                        }
                        if (MSXMMX1[i].MZXSE != null)
                        {
                            lM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1[i].MZXSE = Convert.ToString(MSXMMX1[i].MZXSE);
                        }
                        if (!string.IsNullOrEmpty(MSXMMX1[i].ZJ))
                        {
                            lM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1[i].ZJ = MSXMMX1[i].ZJ;
                        }
                        // Marks each filled row Updated.
                        lM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1[i].BES = BaseEntity.BaseEntityState.Updated;
                    }
                }
                // Generated from the padded list, or from the unmodified template when the query
                // returned null.
                ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity> rM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity>("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1", "MSMALLZZSSBTESTJMSBMXBMSXMMX1", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1"].MBNR, lM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1, IsReadOnly);

                #region 增/删行按钮

                // Hides the add and delete row buttons when MonthStatus is 1, as for the JSXM
                // grid.
                if (MonthStatus == 1)
                {
                    rM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1.isAddAndDeleteButton = false;
                }

                #endregion

                // Clears the template rows so that an empty query result shows an empty grid.
                if (MSXMMX1 == null)
                {
                    rM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1.DataSource.Clear();
                }
                // Rebinds in both cases so the displayed rows match DataSource.
                rM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1.DataBinding(rM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1.DataSource);
                d.Add("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1", rM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1);


                #endregion

                #region 附表2_免税项目

                // Besides CZWDBH, this query also filters on a fixed BY1 label, so only rows
                // carrying that label are loaded.
                List<SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity> MSXMMX2 = ScreenSB_ZZSSBJMSBMXB_MSXMMX2(new SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity { CZWDBH = OperationNodeCode, BY1 = "免税项目明细" });
                List<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity> lM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2 = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity>("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2"].MBNR);
                if (MSXMMX2 != null)
                {
                    // Sorted by CZWDXH, but the template is not padded afterwards.
                    MSXMMX2 = MSXMMX2.OrderBy(p => p.CZWDXH).ToList<SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity>();
                    // Because no padding is done, the template must have at least as many rows as
                    // the saved list, or indexing it throws. When the query returns null, the
                    // template rows are kept rather than cleared.
                    for (int i = 0; i < MSXMMX2.Count; i++)
                    {
                        if (MSXMMX2[i].CZWDXH != null)
                        {
                            lM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2[i].ID = Convert.ToInt32(MSXMMX2[i].CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(MSXMMX2[i].XM))
                        {
                            lM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2[i].XM = MSXMMX2[i].XM;
                        }
                        if (MSXMMX2[i].KCHMSXSE != null)
                        {
                            lM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2[i].KCHMSXSE = Convert.ToString(MSXMMX2[i].KCHMSXSE);
                        }
                        if (MSXMMX2[i].MSE != null)
                        {
                            lM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2[i].MSE = Convert.ToString(MSXMMX2[i].MSE);
                        }
                        if (MSXMMX2[i].JXSE != null)
                        {
                            lM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2[i].JXSE = Convert.ToString(MSXMMX2[i].JXSE);
                        }
                        if (MSXMMX2[i].SJKCJE != null)
                        {
                            lM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2[i].SJKCJE = Convert.ToString(MSXMMX2[i].SJKCJE);
                        }
                        if (MSXMMX2[i].MZXSE != null)
                        {
                            lM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2[i].MZXSE = Convert.ToString(MSXMMX2[i].MZXSE);
                        }
                        if (!string.IsNullOrEmpty(MSXMMX2[i].ZJ))
                        {
                            lM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2[i].ZJ = MSXMMX2[i].ZJ;
                        }
                        // Marks each filled row Updated.
                        lM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2[i].BES = BaseEntity.BaseEntityState.Updated;
                    }
                }
                // No add/delete or clearing logic applies to this grid; it is built directly from
                // the filled template.
                ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity> rM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity>("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2", "MSMALLZZSSBTESTJMSBMXBMSXMMX2", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2"].MBNR, lM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2, IsReadOnly);
                d.Add("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2", rM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2);

                #endregion

                #endregion

                #region 申报表页面界面加载

                // Everything in this block runs only when MonthStatus is 1, after the eight grids
                // above are already in d.
                if (MonthStatus == 1)
                {
                    // Called before the ZNSB queries below.
                    GetRead();

                    // BBLXDM 12 selects this row set. Its generic columns SJ, SJ1, SJ2, SJ3 and
                    // BY1 are mapped to named JSXM fields by position below.
                    List<SB_SMALL_ZNSBEntity> M_SMALLZNBS_JSXM = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity { CZWDBH = OperationNodeCode, BBLXDM = 12 });
                    List<M_SMALLZNBS_JSXMEntity> ltM_SMALLZNBS_JSXM = ReportHelper.GetTemplate<M_SMALLZNBS_JSXMEntity>("M_SMALLZNBS_JSXM", dTemplate["M_SMALLZNBS_JSXM"].MBNR);
                    if (M_SMALLZNBS_JSXM != null)
                    {
                        // The box is ticked only when at least one row exists. This method sets it
                        // to true but never clears it.
                        if (M_SMALLZNBS_JSXM != null && M_SMALLZNBS_JSXM.Count > 0)
                        {
                            CBHZ_JSYHXM.IsChecked = true;
                        }
                        // Pads the template so every returned row has a slot.
                        while (ltM_SMALLZNBS_JSXM.Count < M_SMALLZNBS_JSXM.Count)
                        {
                            ltM_SMALLZNBS_JSXM.Add(new M_SMALLZNBS_JSXMEntity());
                        }
                        for (int i = 0; i < M_SMALLZNBS_JSXM.Count; i++)
                        {
                            if (!string.IsNullOrEmpty(M_SMALLZNBS_JSXM[i].SJ))
                            {
                                // Mapping used here: SJ goes to JSXZDM, SJ1 to JSXZMC, SJ2 to
                                // QCYE, SJ3 to BQFSE, and BY1 to BQSJDJSE.
                                ltM_SMALLZNBS_JSXM[i].JSXZDM = M_SMALLZNBS_JSXM[i].SJ;
                            }
                            if (!string.IsNullOrEmpty(M_SMALLZNBS_JSXM[i].SJ1))
                            {
                                ltM_SMALLZNBS_JSXM[i].JSXZMC = M_SMALLZNBS_JSXM[i].SJ1;
                            }
                            if (M_SMALLZNBS_JSXM[i].SJ2 != null)
                            {
                                // SJ2, SJ3 and BY1 are assigned without conversion, unlike the
                                // Convert.ToString calls in the earlier sections.
                                ltM_SMALLZNBS_JSXM[i].QCYE = M_SMALLZNBS_JSXM[i].SJ2;
                            }
                            if (M_SMALLZNBS_JSXM[i].SJ3 != null)
                            {
                                ltM_SMALLZNBS_JSXM[i].BQFSE = M_SMALLZNBS_JSXM[i].SJ3;
                            }
                            if (M_SMALLZNBS_JSXM[i].BY1 != null)
                            {
                                ltM_SMALLZNBS_JSXM[i].BQSJDJSE = M_SMALLZNBS_JSXM[i].BY1;
                            }
                            if (M_SMALLZNBS_JSXM[i].CZWDXH != null)
                            {
                                ltM_SMALLZNBS_JSXM[i].ID = Convert.ToInt32(M_SMALLZNBS_JSXM[i].CZWDXH);
                            }
                            if (!string.IsNullOrEmpty(M_SMALLZNBS_JSXM[i].ZJ))
                            {
                                ltM_SMALLZNBS_JSXM[i].ZJ = M_SMALLZNBS_JSXM[i].ZJ;
                            }
                            // Marks each filled row Updated.
                            ltM_SMALLZNBS_JSXM[i].BES = BaseEntity.BaseEntityState.Updated;
                        }
                    }
                    // Stored under M_SMALLZNBS_JSXM below.
                    ReportDataGrid<M_SMALLZNBS_JSXMEntity> rM_ZZSNSBZN_JSXM = ReportHelper.GenerateForm<M_SMALLZNBS_JSXMEntity>("M_SMALLZNBS_JSXM", "MSMALLZNBSJSXM", dTemplate["M_SMALLZNBS_JSXM"].MBNR, ltM_SMALLZNBS_JSXM, IsReadOnly);
                    // Only the null case clears and rebinds. A non-null result, even an empty
                    // list, keeps the grid as GenerateForm bound it.
                    if (M_SMALLZNBS_JSXM == null)
                    {
                        rM_ZZSNSBZN_JSXM.DataSource.Clear();
                        rM_ZZSNSBZN_JSXM.DataBinding(rM_ZZSNSBZN_JSXM.DataSource);
                    }
                    d.Add("M_SMALLZNBS_JSXM", rM_ZZSNSBZN_JSXM);

                    // The same variable is reused for the BBLXDM 13 query. From here on it holds
                    // the rows for the MSXM grid.
                    M_SMALLZNBS_JSXM = null;
                    M_SMALLZNBS_JSXM = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity { CZWDBH = OperationNodeCode, BBLXDM = 13 });
                    List<M_SMALLZNBS_MSXMEntity> ltM_SMALLZNBS_MSXM = ReportHelper.GetTemplate<M_SMALLZNBS_MSXMEntity>("M_SMALLZNBS_MSXM", dTemplate["M_SMALLZNBS_MSXM"].MBNR);
                    if (M_SMALLZNBS_JSXM != null)
                    {
                        if (M_SMALLZNBS_JSXM != null && M_SMALLZNBS_JSXM.Count > 0 || M_SMALLZNBS_JSXM != null && M_SMALLZNBS_JSXM.Count > 0)
                        {
                            // Ticked only when the BBLXDM 13 query returned at least one row. Like
                            // the box above, it is never cleared here.
                            CBHZ_MSYHXM.IsChecked = true;
                        }
                        // Pads the MSXM template so every returned row has a slot.
                        while (ltM_SMALLZNBS_MSXM.Count < M_SMALLZNBS_JSXM.Count)
                        {
                            ltM_SMALLZNBS_MSXM.Add(new M_SMALLZNBS_MSXMEntity());
                        }
                        for (int i = 0; i < M_SMALLZNBS_JSXM.Count; i++)
                        {
                            // Mapping for this set: SJ goes to MSXZDM, SJ1 to MSXZMC, SJ2 to
                            // MZXSE, SJ3 to SJKCJE, and BY1 to MSE.
                            if (!string.IsNullOrEmpty(M_SMALLZNBS_JSXM[i].SJ))
                            {
                                ltM_SMALLZNBS_MSXM[i].MSXZDM = M_SMALLZNBS_JSXM[i].SJ;
                            }
                            if (!string.IsNullOrEmpty(M_SMALLZNBS_JSXM[i].SJ1))
                            {
                                ltM_SMALLZNBS_MSXM[i].MSXZMC = M_SMALLZNBS_JSXM[i].SJ1;
                            }
                            if (M_SMALLZNBS_JSXM[i].SJ2 != null)
                            {
                                ltM_SMALLZNBS_MSXM[i].MZXSE = M_SMALLZNBS_JSXM[i].SJ2;
                            }
                            if (M_SMALLZNBS_JSXM[i].SJ3 != null)
                            {
                                ltM_SMALLZNBS_MSXM[i].SJKCJE = M_SMALLZNBS_JSXM[i].SJ3;
                            }
                            if (M_SMALLZNBS_JSXM[i].BY1 != null)
                            {
                                ltM_SMALLZNBS_MSXM[i].MSE = M_SMALLZNBS_JSXM[i].BY1;
                            }
                            if (!string.IsNullOrEmpty(M_SMALLZNBS_JSXM[i].ZJ))
                            {
                                ltM_SMALLZNBS_MSXM[i].ZJ = M_SMALLZNBS_JSXM[i].ZJ;
                            }
                            // Marks each filled row Updated.
                            ltM_SMALLZNBS_MSXM[i].BES = BaseEntity.BaseEntityState.Updated;
                        }
                    }
                    ReportDataGrid<M_SMALLZNBS_MSXMEntity> rM_ZZSNSBZN_MSXM = ReportHelper.GenerateForm<M_SMALLZNBS_MSXMEntity>("M_SMALLZNBS_MSXM", "MSMALLZNBSMSXM", dTemplate["M_SMALLZNBS_MSXM"].MBNR, ltM_SMALLZNBS_MSXM, IsReadOnly);
                    // Clears and rebinds only when the query returned null, as for the JSXM grid.
                    if (M_SMALLZNBS_JSXM == null)
                    {
                        rM_ZZSNSBZN_MSXM.DataSource.Clear();
                        rM_ZZSNSBZN_MSXM.DataBinding(rM_ZZSNSBZN_MSXM.DataSource);
                    }
                    d.Add("M_SMALLZNBS_MSXM", rM_ZZSNSBZN_MSXM);

                    M_SMALLZNBS_JSXM = null;
                    // BBLXDM 15 rows are written into the listM_SMALLZNBS_JSXMsk field rather than
                    // into a new grid, and nothing is added to d for them.
                    M_SMALLZNBS_JSXM = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity { CZWDBH = OperationNodeCode, BBLXDM = 15 });
                    if (M_SMALLZNBS_JSXM != null)
                    {
                        // Ticked whenever the query returns a list, even an empty one, unlike the
                        // two boxes above, which require at least one row.
                        ckSKSBJSYHXM.IsChecked = true;
                        // Depends on the two boxes set earlier in this method, so this check must
                        // stay after both ZNSB sections above.
                        if (CBHZ_JSYHXM.IsChecked == true && CBHZ_MSYHXM.IsChecked == true)
                        {
                            CBO_JMXZMXBQX.IsChecked = true;
                        }
                        // The field is not cleared first. Existing entries are overwritten by
                        // index only where a value is present, and any entries beyond the returned
                        // count stay as they were.
                        while (listM_SMALLZNBS_JSXMsk.Count < M_SMALLZNBS_JSXM.Count)
                        {
                            listM_SMALLZNBS_JSXMsk.Add(new M_SMALLZNBS_JSXMEntity());
                        }
                        for (int i = 0; i < M_SMALLZNBS_JSXM.Count; i++)
                        {
                            // Uses the same column mapping as the BBLXDM 12 section.
                            if (!string.IsNullOrEmpty(M_SMALLZNBS_JSXM[i].SJ))
                            {
                                listM_SMALLZNBS_JSXMsk[i].JSXZDM = M_SMALLZNBS_JSXM[i].SJ;
                            }
                            if (!string.IsNullOrEmpty(M_SMALLZNBS_JSXM[i].SJ1))
                            {
                                listM_SMALLZNBS_JSXMsk[i].JSXZMC = M_SMALLZNBS_JSXM[i].SJ1;
                            }
                            if (M_SMALLZNBS_JSXM[i].SJ2 != null)
                            {
                                listM_SMALLZNBS_JSXMsk[i].QCYE = M_SMALLZNBS_JSXM[i].SJ2;
                            }
                            if (M_SMALLZNBS_JSXM[i].SJ3 != null)
                            {
                                listM_SMALLZNBS_JSXMsk[i].BQFSE = M_SMALLZNBS_JSXM[i].SJ3;
                            }
                            if (M_SMALLZNBS_JSXM[i].BY1 != null)
                            {
                                listM_SMALLZNBS_JSXMsk[i].BQSJDJSE = M_SMALLZNBS_JSXM[i].BY1;
                            }
                            if (M_SMALLZNBS_JSXM[i].CZWDXH != null)
                            {
                                listM_SMALLZNBS_JSXMsk[i].ID = Convert.ToInt32(M_SMALLZNBS_JSXM[i].CZWDXH);
                            }
                            if (!string.IsNullOrEmpty(M_SMALLZNBS_JSXM[i].ZJ))
                            {
                                listM_SMALLZNBS_JSXMsk[i].ZJ = M_SMALLZNBS_JSXM[i].ZJ;
                            }
                            // Marks each filled row Updated.
                            listM_SMALLZNBS_JSXMsk[i].BES = BaseEntity.BaseEntityState.Updated;
                        }
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any failure in any section propagates to the caller, which then receives no
                // dictionary at all.
                throw ex;
            }
            // Reached only when every section completed without an exception.
            return d;
        }


    }
}
