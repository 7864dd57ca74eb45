/*
 * Builds the dictionary of report grids for the Test form, keyed by table name, either filled with
 * rows fetched for OperatorSiteCode or empty from templates. ReportLoadingFromAccess handles eight
 * tables in a fixed sequence. For each table it fetches rows through a BLL Screen call, builds a
 * list of row entities from the template content (MBNR), copies the fetched values onto the rows
 * at the same positions, marks those rows as fetched, and passes the list to
 * ReportHelper.GenerateForm to get a ReportDataGrid. ReportLoadingFromNull takes its grids from
 * CommonSmallHelper and appends two empty grids when pageStatus is 1. Both methods first clear the
 * static ReportHelper.dLoadingReports, and both need dTemplate to hold an entry for every table
 * key they read.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.ZZS.CommonHelp;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Windows;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// Test.xaml 的交互逻辑
    /// </summary>
    public partial class Test 
    {
        /// <summary>
        /// 取Access里报表数据
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromAccess(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // Returns eight grids, each stored under its table key, and every block below follows
            // the same fetch, overlay, mark and generate steps. The first five blocks index the
            // template list by position without growing it, so their templates must already have
            // at least as many rows as the fetched lists. The last three blocks pad their template
            // lists first, so any number of fetched rows fits.
            try
            {
                // The shared static collection is emptied before any grid is generated in this
                // call.
                ReportHelper.dLoadingReports.Clear();
                Dictionary<string, object> dReports = new Dictionary<string, object>();
                // Rows are filtered by CZWDBH set to OperatorSiteCode. The result may be null, and
                // the check below handles that case.
                List<UC_SB_SMALL_ZZSSBTESTZBEntity> ltHW = new UC_SB_SMALL_ZZSSBTESTZBBLL().ScreenUC_SB_SMALL_ZZSSBTESTZB(new UC_SB_SMALL_ZZSSBTESTZBEntity { CZWDBH = this.OperatorSiteCode });

                // The dTemplate indexer throws KeyNotFoundException when a key is missing. The
                // returned list gives the row layout, and fetched values are written over it.
                List<M_SMALL_ZZSSBTESTZBEntity> dtTempSource = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTZBEntity>("M_SMALL_ZZSSBTESTZB", dTemplate["M_SMALL_ZZSSBTESTZB"].MBNR);

                if (ltHW != null)
                {
                    // Fetched row i is written onto template row i, so the order of the fetched
                    // list decides which template row gets which values.
                    for (Int32 i = 0; i < ltHW.Count; i++)
                    {
                        // ZJ is copied only when it is non-empty, so a null or empty value leaves
                        // the template's ZJ for that row in place.
                        if (!string.IsNullOrEmpty(ltHW[i].ZJ))
                        {
                            dtTempSource[i].ZJ = ltHW[i].ZJ;
                        }

                        // Each non-null value is turned into text with ToString before it is
                        // stored. A null value leaves the template's value untouched.
                        if (ltHW[i].BQHWJLW != null)
                        {
                            dtTempSource[i].BQHWJLW = ltHW[i].BQHWJLW.ToString();
                        }

                        if (ltHW[i].BQBDCHWXZC != null)
                        {
                            dtTempSource[i].BQBDCHWXZC = ltHW[i].BQBDCHWXZC.ToString();
                        }

                        if (ltHW[i].BNHWJLW != null)
                        {
                            dtTempSource[i].BNHWJLW = ltHW[i].BNHWJLW.ToString();
                        }

                        if (ltHW[i].BNBDCHWXZC != null)
                        {
                            dtTempSource[i].BNBDCHWXZC = ltHW[i].BNBDCHWXZC.ToString();
                        }

                        // CZWDXH is nullable and is copied as it stands only when it has a value.
                        if (ltHW[i].CZWDXH.HasValue)
                        {
                            dtTempSource[i].CZWDXH = ltHW[i].CZWDXH;
                        }

                        if (ltHW[i].LC != null)
                        {
                            dtTempSource[i].LC = ltHW[i].LC;
                        }

                        if (ltHW[i].XM1 != null)
                        {
                            dtTempSource[i].XM1 = ltHW[i].XM1;
                        }

                        if (ltHW[i].XM2 != null)
                        {
                            dtTempSource[i].XM2 = ltHW[i].XM2;
                        }

                        // Every overlaid row is marked enmstFetch. Template rows beyond the
                        // fetched count keep the state the template gave them.
                        dtTempSource[i].BES = BaseEntity.BaseEntityState.enmstFetch;
                    }
                }
                // GenerateForm gets the table key, the same key without underscores, the template
                // content, the filled list and IsReadOnly.
                ReportDataGrid<M_SMALL_ZZSSBTESTZBEntity> dgt = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTZBEntity>("M_SMALL_ZZSSBTESTZB", "MSMALLZZSSBTESTZB", dTemplate["M_SMALL_ZZSSBTESTZB"].MBNR, dtTempSource, IsReadOnly);
             
                // Merging and the font size are applied to the grid after it is built. The merge
                // spans the corners at column 1, row 0 and column 2, row 1.
                dgt.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 2, RowPoint = 1 }, false);
                dgt.SetCellFontSize("3", "17", 11);
                // Each key is added once in this method, so Add never meets a duplicate here.
                // Callers find each grid by these keys.
                dReports.Add("M_SMALL_ZZSSBTESTZB", dgt);



                // The FB1MX1 table is loaded the same way, with no merge or font change after
                // generation.
                List<UC_SB_SMALL_ZZSSBTESTFB1MX1Entity> ltJSXM = new UC_SB_SMALL_ZZSSBTESTFB1MX1BLL().ScreenUC_SB_SMALL_ZZSSBTESTFB1MX1(new UC_SB_SMALL_ZZSSBTESTFB1MX1Entity { CZWDBH = this.OperatorSiteCode });

                List<M_SMALL_ZZSSBTESTFB1MX1Entity> dtTempSource1 = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTFB1MX1Entity>("M_SMALL_ZZSSBTESTFB1MX1", dTemplate["M_SMALL_ZZSSBTESTFB1MX1"].MBNR);

                if (ltJSXM != null)
                {
                    for (Int32 i = 0; i < ltJSXM.Count; i++)
                    {
                        // BQFSE, BQKCE, QCYE and QMYE are each stored as ToString text when
                        // non-null. ZJ is copied when non-empty.
                        if (ltJSXM[i].BQFSE != null)
                        {
                            dtTempSource1[i].BQFSE = ltJSXM[i].BQFSE.ToString();
                        }

                        if (ltJSXM[i].BQKCE != null)
                        {
                            dtTempSource1[i].BQKCE = ltJSXM[i].BQKCE.ToString();
                        }

                        if (ltJSXM[i].QCYE != null)
                        {
                            dtTempSource1[i].QCYE = ltJSXM[i].QCYE.ToString();
                        }

                        if (ltJSXM[i].QMYE != null)
                        {
                            dtTempSource1[i].QMYE = ltJSXM[i].QMYE.ToString();
                        }

                        if (!string.IsNullOrEmpty(ltJSXM[i].ZJ))
                        {
                            dtTempSource1[i].ZJ = ltJSXM[i].ZJ;
                        }

                        // Only the rows at fetched positions get the fetched state.
                        dtTempSource1[i].BES = BaseEntity.BaseEntityState.enmstFetch;
                    }
                }
                // No extra settings are applied to this grid before it is added.
                ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX1Entity> dgt1 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTFB1MX1Entity>("M_SMALL_ZZSSBTESTFB1MX1", "MSMALLZZSSBTESTFB1MX1", dTemplate["M_SMALL_ZZSSBTESTFB1MX1"].MBNR, dtTempSource1, IsReadOnly);
                dReports.Add("M_SMALL_ZZSSBTESTFB1MX1", dgt1);

                // The FB1MX2 table uses a different set of fields (BHSXSE, BQKCE, HSXSE, QBHSSR)
                // but follows the same positional overlay.
                List<UC_SB_SMALL_ZZSSBTESTFB1MX2Entity> ltMSXM = new UC_SB_SMALL_ZZSSBTESTFB1MX2BLL().ScreenUC_SB_SMALL_ZZSSBTESTFB1MX2(new UC_SB_SMALL_ZZSSBTESTFB1MX2Entity { CZWDBH = this.OperatorSiteCode });

                List<M_SMALL_ZZSSBTESTFB1MX2Entity> dtTempSource2 = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTFB1MX2Entity>("M_SMALL_ZZSSBTESTFB1MX2", dTemplate["M_SMALL_ZZSSBTESTFB1MX2"].MBNR);

                if (ltMSXM != null)
                {
                    for (Int32 i = 0; i < ltMSXM.Count; i++)
                    {
                        // Null values are skipped, so the template text stays for those cells.
                        if (ltMSXM[i].BHSXSE != null)
                        {
                            dtTempSource2[i].BHSXSE = ltMSXM[i].BHSXSE.ToString();
                        }

                        if (ltMSXM[i].BQKCE != null)
                        {
                            dtTempSource2[i].BQKCE = ltMSXM[i].BQKCE.ToString();
                        }

                        if (ltMSXM[i].HSXSE != null)
                        {
                            dtTempSource2[i].HSXSE = ltMSXM[i].HSXSE.ToString();
                        }

                        if (ltMSXM[i].QBHSSR != null)
                        {
                            dtTempSource2[i].QBHSSR = ltMSXM[i].QBHSSR.ToString();
                        }

                        if (!string.IsNullOrEmpty(ltMSXM[i].ZJ))
                        {
                            dtTempSource2[i].ZJ = ltMSXM[i].ZJ;
                        }
                        // The row is marked fetched even if every field was null and nothing was
                        // copied.
                        dtTempSource2[i].BES = BaseEntity.BaseEntityState.enmstFetch;
                    }
                }
                ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX2Entity> dgt2 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTFB1MX2Entity>("M_SMALL_ZZSSBTESTFB1MX2", "MSMALLZZSSBTESTFB1MX2", dTemplate["M_SMALL_ZZSSBTESTFB1MX2"].MBNR, dtTempSource2, IsReadOnly);
                dReports.Add("M_SMALL_ZZSSBTESTFB1MX2", dgt2);

                // The FB1MX3 table has the same fields as FB1MX1.
                List<UC_SB_SMALL_ZZSSBTESTFB1MX3Entity> ltMZMX = new UC_SB_SMALL_ZZSSBTESTFB1MX3BLL().ScreenUC_SB_SMALL_ZZSSBTESTFB1MX3(new UC_SB_SMALL_ZZSSBTESTFB1MX3Entity { CZWDBH = this.OperatorSiteCode });

                List<M_SMALL_ZZSSBTESTFB1MX3Entity> dtTempSource3 = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTFB1MX3Entity>("M_SMALL_ZZSSBTESTFB1MX3", dTemplate["M_SMALL_ZZSSBTESTFB1MX3"].MBNR);

                if (ltMZMX != null)
                {
                    for (Int32 i = 0; i < ltMZMX.Count; i++)
                    {
                        if (ltMZMX[i].BQFSE != null)
                        {
                            dtTempSource3[i].BQFSE = ltMZMX[i].BQFSE.ToString();
                        }

                        if (ltMZMX[i].BQKCE != null)
                        {
                            dtTempSource3[i].BQKCE = ltMZMX[i].BQKCE.ToString();
                        }

                        if (ltMZMX[i].QCYE != null)
                        {
                            dtTempSource3[i].QCYE = ltMZMX[i].QCYE.ToString();
                        }

                        if (ltMZMX[i].QMYE != null)
                        {
                            dtTempSource3[i].QMYE = ltMZMX[i].QMYE.ToString();
                        }

                        if (!string.IsNullOrEmpty(ltMZMX[i].ZJ))
                        {
                            dtTempSource3[i].ZJ = ltMZMX[i].ZJ;
                        }
                        dtTempSource3[i].BES = BaseEntity.BaseEntityState.enmstFetch;
                    }
                }
                ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX3Entity> dgt3 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTFB1MX3Entity>("M_SMALL_ZZSSBTESTFB1MX3", "MSMALLZZSSBTESTFB1MX3", dTemplate["M_SMALL_ZZSSBTESTFB1MX3"].MBNR, dtTempSource3, IsReadOnly);
                // Cell "1,0" is forced read-only after generation whatever IsReadOnly is, so it
                // stays locked even when the rest of the grid is editable.
                dgt3.SetCellIsReadOnly("1,0",true);
                dReports.Add("M_SMALL_ZZSSBTESTFB1MX3", dgt3);

                // The FB1MX4 table has the same fields as FB1MX2, but the values are converted
                // with Convert.ToString.
                List<UC_SB_SMALL_ZZSSBTESTFB1MX4Entity> ltMSJX =   new UC_SB_SMALL_ZZSSBTESTFB1MX4BLL().ScreenUC_SB_SMALL_ZZSSBTESTFB1MX4(new UC_SB_SMALL_ZZSSBTESTFB1MX4Entity { CZWDBH = this.OperatorSiteCode });

                List<M_SMALL_ZZSSBTESTFB1MX4Entity> dtTempSource4 = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTFB1MX4Entity>("M_SMALL_ZZSSBTESTFB1MX4", dTemplate["M_SMALL_ZZSSBTESTFB1MX4"].MBNR);

                if (ltMSJX != null)
                {
                    for (Int32 i = 0; i < ltMSJX.Count; i++)
                    {
                        if (ltMSJX[i].BHSXSE != null)
                        {
                            // The null guard keeps the template text for a null value. Without it,
                            // Convert.ToString would store an empty string for null.
                            dtTempSource4[i].BHSXSE = System.Convert.ToString(ltMSJX[i].BHSXSE);
                        }

                        if (ltMSJX[i].BQKCE != null)
                        {
                            dtTempSource4[i].BQKCE = System.Convert.ToString(ltMSJX[i].BQKCE);
                        }

                        if (ltMSJX[i].HSXSE != null)
                        {
                            dtTempSource4[i].HSXSE = System.Convert.ToString(ltMSJX[i].HSXSE);
                        }

                        if (ltMSJX[i].QBHSSR != null)
                        {
                            dtTempSource4[i].QBHSSR = System.Convert.ToString(ltMSJX[i].QBHSSR);
                        }

                        // ZJ follows the same non-empty rule as in the other blocks.
                        if (!string.IsNullOrEmpty(ltMSJX[i].ZJ))
                        {
                            dtTempSource4[i].ZJ = ltMSJX[i].ZJ;
                        }
                        dtTempSource4[i].BES = BaseEntity.BaseEntityState.enmstFetch;
                    }
                }
                ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX4Entity> dgt4 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTFB1MX4Entity>("M_SMALL_ZZSSBTESTFB1MX4", "MSMALLZZSSBTESTFB1MX4", dTemplate["M_SMALL_ZZSSBTESTFB1MX4"].MBNR, dtTempSource4, IsReadOnly);
                // No cell settings follow, so this grid is added exactly as GenerateForm built it.
                dReports.Add("M_SMALL_ZZSSBTESTFB1MX4", dgt4);

           
                // The JSXM detail table has a variable number of rows. The fetch uses the JSXM
                // entity and BLL types named with TEST.
                List<UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> ltJSXM2 = new UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMBLL().ScreenUC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXM(new UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity() { CZWDBH = this.OperatorSiteCode });

                List<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> dtTempSource5 = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>("M_SMALL_ZZSSBTESTJMSBMXB_JSXM", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_JSXM"].MBNR);
 
                if (ltJSXM2 != null)
                {
                    // The template list is padded with blank entities until it is as long as the
                    // fetched list. For example, 3 template rows and 5 fetched rows get 2 blanks
                    // added, so indexes 0 to 4 exist. With 8 template rows and 5 fetched rows,
                    // rows 5 to 7 stay as the template gave them.
                    while (dtTempSource5.Count < ltJSXM2.Count)
                    {
                        dtTempSource5.Add(new M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity());
                    }

                    for (Int32 i = 0; i < ltJSXM2.Count; i++)
                    {
                        // The fields in this table are strings, so each one is copied only when it
                        // is non-empty.
                        if (!string.IsNullOrEmpty(ltJSXM2[i].BQFSE))
                        {
                            dtTempSource5[i].BQFSE = ltJSXM2[i].BQFSE;
                        }

                        if (!string.IsNullOrEmpty(ltJSXM2[i].BQSJDJSE))
                        {
                            dtTempSource5[i].BQSJDJSE = ltJSXM2[i].BQSJDJSE;
                        }

                        if (!string.IsNullOrEmpty(ltJSXM2[i].BQYDJSE))
                        {
                            dtTempSource5[i].BQYDJSE = ltJSXM2[i].BQYDJSE;
                        }

                        // CZWDXH is stored in the row's ID through Convert.ToInt32, not in a field
                        // of the same name.
                        if (ltJSXM2[i].CZWDXH.HasValue)
                        {
                            dtTempSource5[i].ID = Convert.ToInt32(ltJSXM2[i].CZWDXH);
                        }

                        if (!string.IsNullOrEmpty(ltJSXM2[i].JSXZDM))
                        {
                            dtTempSource5[i].JSXZDM = ltJSXM2[i].JSXZDM;
                        }

                        if (!string.IsNullOrEmpty(ltJSXM2[i].JSXZMC))
                        {
                            dtTempSource5[i].JSXZMC = ltJSXM2[i].JSXZMC;
                        }
                        if (!string.IsNullOrEmpty(ltJSXM2[i].LC))
                        {
                            dtTempSource5[i].LC = ltJSXM2[i].LC;
                        }
                        if (!string.IsNullOrEmpty(ltJSXM2[i].QCYE))
                        {
                            dtTempSource5[i].QCYE = ltJSXM2[i].QCYE;
                        }

                        if (!string.IsNullOrEmpty(ltJSXM2[i].QMYE))
                        {
                            dtTempSource5[i].QMYE = ltJSXM2[i].QMYE;
                        }

                        if (!string.IsNullOrEmpty(ltJSXM2[i].ZJ))
                        {
                            dtTempSource5[i].ZJ = ltJSXM2[i].ZJ;
                        }
                        // Blank padded rows also get the fetched state once they are filled.
                        dtTempSource5[i].BES = BaseEntity.BaseEntityState.enmstFetch;
                    }
                }
          

                // The grid is built from the padded list, so it shows at least as many rows as
                // were fetched.
                ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> dgtZtjns = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>("M_SMALL_ZZSSBTESTJMSBMXB_JSXM", "MSMALLZZSSBTESTJMSBMXBJSXM", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_JSXM"].MBNR, dtTempSource5, IsReadOnly);

                // A null fetch result empties the grid's DataSource, so no template rows are
                // shown. A fetched list with Count 0 skips this step and keeps the template rows.
                if (ltJSXM2 == null)
                {
                    dgtZtjns.DataSource.Clear();
                }

                // When pageStatus equals 1, the add and delete buttons are turned off. This is
                // checked after generation, on the built grid.
                if (pageStatus == 1)
                {
                    dgtZtjns.isAddAndDeleteButton = false;
                }

                // Binding runs last, so it binds the DataSource as it stands after the optional
                // clear and the button setting.
                dgtZtjns.DataBinding(dgtZtjns.DataSource);
                dReports.Add("M_SMALL_ZZSSBTESTJMSBMXB_JSXM", dgtZtjns);

                // The MSXMMX1 detail table is fetched through UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1
                // types, which have no TEST in their names, while its template and grid use the
                // TEST key.
                List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity> ltMSXMMX1 = new UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1BLL().ScreenUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1(new UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity { CZWDBH = this.OperatorSiteCode });

                List<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity> dtTempSource6 = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity>("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1"].MBNR);

                if (ltMSXMMX1 != null)
                {
                    // The list is padded the same way as the JSXM list, so fetched rows beyond the
                    // template length get blank entities.
                    while (dtTempSource6.Count < ltMSXMMX1.Count)
                    {
                        dtTempSource6.Add(new M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity());
                    }

                    for (Int32 i = 0; i < ltMSXMMX1.Count; i++)
                    {
                        // As in the JSXM block, CZWDXH goes into ID through Convert.ToInt32.
                        if (ltMSXMMX1[i].CZWDXH.HasValue)
                        {
                            dtTempSource6[i].ID = Convert.ToInt32(ltMSXMMX1[i].CZWDXH);
                        }

                        // Every string field is copied only when non-empty, so an empty fetched
                        // value never overwrites template text.
                        if (!string.IsNullOrEmpty(ltMSXMMX1[i].MSXZDM))
                        {
                            dtTempSource6[i].MSXZDM = ltMSXMMX1[i].MSXZDM;
                        }

                        if (!string.IsNullOrEmpty(ltMSXMMX1[i].MSXZMC))
                        {
                            dtTempSource6[i].MSXZMC = ltMSXMMX1[i].MSXZMC;
                        }

                        if (!string.IsNullOrEmpty(ltMSXMMX1[i].KCHMSXSE))
                        {
                            dtTempSource6[i].KCHMSXSE = ltMSXMMX1[i].KCHMSXSE;
                        }
                        if (!string.IsNullOrEmpty(ltMSXMMX1[i].LC))
                        {
                            dtTempSource6[i].LC = ltMSXMMX1[i].LC;
                        }

                        if (!string.IsNullOrEmpty(ltMSXMMX1[i].MSE))
                        {
                            dtTempSource6[i].MSE = ltMSXMMX1[i].MSE;
                        }

                        if (!string.IsNullOrEmpty(ltMSXMMX1[i].JXSE))
                        {
                            dtTempSource6[i].JXSE = ltMSXMMX1[i].JXSE;
                        }

                        if (!string.IsNullOrEmpty(ltMSXMMX1[i].SJKCJE))
                        {
                            dtTempSource6[i].SJKCJE = ltMSXMMX1[i].SJKCJE;
                        }

                        if (!string.IsNullOrEmpty(ltMSXMMX1[i].MZXSE))
                        {
                            dtTempSource6[i].MZXSE = ltMSXMMX1[i].MZXSE;
                        }

                        if (!string.IsNullOrEmpty(ltMSXMMX1[i].ZJ))
                        {
                            dtTempSource6[i].ZJ = ltMSXMMX1[i].ZJ;
                        }
                        // Each row at a fetched position is marked fetched once its fields are
                        // copied.
                        dtTempSource6[i].BES = BaseEntity.BaseEntityState.enmstFetch;
                    }
                }
                // IsReadOnly is passed through unchanged. The button and clear handling follow
                // after the grid is built.
                ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity> dgtZtjns1 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity>("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1", "MSMALLZZSSBTESTJMSBMXBMSXMMX1", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1"].MBNR, dtTempSource6, IsReadOnly);

                // Same rule as in the JSXM block: only a null fetch empties the grid, and an empty
                // list keeps the template rows.
                if (ltMSXMMX1 == null)
                {
                    dgtZtjns1.DataSource.Clear();
                }

                if (pageStatus == 1)
                {
                    // The button flag is set before the rebind below so the bound grid uses it.
                    dgtZtjns1.isAddAndDeleteButton = false;
                }

                // Rebinding after the clear makes the grid show the emptied list when the fetch
                // returned null.
                dgtZtjns1.DataBinding(dgtZtjns1.DataSource);
                dReports.Add("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1", dgtZtjns1);


                // The MSXMMX2 table pads and overlays like the two blocks before it. After
                // generation, however, this method applies no null clear, no pageStatus check and
                // no DataBinding call to this grid.
                List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity> ltMSXMMX2 = new UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2BLL().ScreenUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2(new UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity { CZWDBH = this.OperatorSiteCode });

                List<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity> dtTempSource7 = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity>("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2"].MBNR);

                if (ltMSXMMX2 != null)
                {
                    // A template shorter than the fetched list is padded with blank entities
                    // before indexing.
                    while (dtTempSource7.Count < ltMSXMMX2.Count)
                    {
                        dtTempSource7.Add(new M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity());
                    }

                    for (Int32 i = 0; i < ltMSXMMX2.Count; i++)
                    {
                        // ID gets the converted CZWDXH only when it has a value. Otherwise the
                        // template's ID stays.
                        if (ltMSXMMX2[i].CZWDXH.HasValue)
                        {
                            dtTempSource7[i].ID = Convert.ToInt32(ltMSXMMX2[i].CZWDXH);
                        }

                        // XM, KCHMSXSE, MSE, MZXSE and SJKCJE are each copied only when non-empty.
                        if (!string.IsNullOrEmpty(ltMSXMMX2[i].XM))
                        {
                            dtTempSource7[i].XM = ltMSXMMX2[i].XM;
                        }

                        if (!string.IsNullOrEmpty(ltMSXMMX2[i].KCHMSXSE))
                        {
                            dtTempSource7[i].KCHMSXSE = ltMSXMMX2[i].KCHMSXSE;
                        }

                        if (!string.IsNullOrEmpty(ltMSXMMX2[i].MSE))
                        {
                            dtTempSource7[i].MSE = ltMSXMMX2[i].MSE;
                        }

                        if (!string.IsNullOrEmpty(ltMSXMMX2[i].MZXSE))
                        {
                            dtTempSource7[i].MZXSE = ltMSXMMX2[i].MZXSE;
                        }

                        if (!string.IsNullOrEmpty(ltMSXMMX2[i].SJKCJE))
                        {
                            dtTempSource7[i].SJKCJE = ltMSXMMX2[i].SJKCJE;
                        }

                        if (!string.IsNullOrEmpty(ltMSXMMX2[i].MZXSE))
                        {
                            dtTempSource7[i].MZXSE = ltMSXMMX2[i].MZXSE;
                        }

                        if (!string.IsNullOrEmpty(ltMSXMMX2[i].ZJ))
                        {
                            dtTempSource7[i].ZJ = ltMSXMMX2[i].ZJ;
                        }
                        // Rows at fetched positions are marked fetched, and padded rows count as
                        // fetched positions.
                        dtTempSource7[i].BES = BaseEntity.BaseEntityState.enmstFetch;
                    }
                }
                // This grid gets no cell settings before it is added under its key.
                ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity> dgtZtjns2 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity>("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2", "MSMALLZZSSBTESTJMSBMXBMSXMMX2", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2"].MBNR, dtTempSource7, IsReadOnly);
                dReports.Add("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2", dgtZtjns2);

                // The dictionary holds all eight grids only when every block finished without
                // throwing.
                return dReports;
            }
            catch (Exception exc)
            {
                // Any exception is passed on to the caller, so a failure in any block returns no
                // dictionary at all.
                throw exc;
            }

        }

        /// <summary>
        /// Builds the grids without fetched data. The base set comes from CommonSmallHelper, and
        /// two more grids are added when pageStatus is 1.
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate, String CZWDBH, String tbzt)
        {
            try
            {
                // The shared static collection is emptied before the helper builds its grids.
                ReportHelper.dLoadingReports.Clear();

                Dictionary<string, object> dReports = new Dictionary<string, object>();
                // The empty dictionary made above is replaced by the helper's result. CZWDBH and
                // tbzt are used only here, passed straight to the helper.
                dReports = CommonSmallHelper.ReportLoadingFromNull(IsReadOnly, dTemplate, CZWDBH, tbzt);
                // When pageStatus equals 1, the JSXM and MSXM grids are generated from their
                // templates alone, using the GenerateForm overload that takes no data list.
                if (pageStatus == 1)
                {
                    ReportDataGrid<M_SMALLZNBS_JSXMEntity> dgtJsxm = ReportHelper.GenerateForm<M_SMALLZNBS_JSXMEntity>("M_SMALLZNBS_JSXM", "MSMALLZNBSJSXM", dTemplate["M_SMALLZNBS_JSXM"].MBNR, IsReadOnly);
                    // The template rows are removed and the grid is rebound, so the grid starts
                    // with no rows at all.
                    dgtJsxm.DataSource.Clear();
                    dgtJsxm.DataBinding(dgtJsxm.DataSource);
                    // Add throws ArgumentException if the helper's dictionary already holds this
                    // key. The same applies to the MSXM key below.
                    dReports.Add("M_SMALLZNBS_JSXM", dgtJsxm);
                    ReportDataGrid<M_SMALLZNBS_MSXMEntity> dgtMsxm = ReportHelper.GenerateForm<M_SMALLZNBS_MSXMEntity>("M_SMALLZNBS_MSXM", "MSMALLZNBSMSXM", dTemplate["M_SMALLZNBS_MSXM"].MBNR, IsReadOnly);
                    dgtMsxm.DataSource.Clear();
                    // This clear and rebind follow the same order as for the JSXM grid:
                    // DataBinding must come after the clear so the grid shows the empty list.
                    dgtMsxm.DataBinding(dgtMsxm.DataSource);
                    dReports.Add("M_SMALLZNBS_MSXM", dgtMsxm);
                }
                // Without pageStatus 1, the result is exactly the helper's dictionary.
                return dReports;
            }
            catch (Exception exc)
            {
                // Exceptions from the helper or from GenerateForm are passed on to the caller, so
                // no partial dictionary is returned.
                throw exc;
            }

        }
    }
}
