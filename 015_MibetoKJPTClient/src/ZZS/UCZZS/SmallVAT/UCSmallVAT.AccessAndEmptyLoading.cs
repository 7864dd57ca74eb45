/*
 * Builds the report grids for this control's small-taxpayer VAT forms and returns them in a
 * dictionary keyed by template name. ReportLoadingFromAccess reads the stored rows for
 * this.reportKey through the BLL Screen calls, copies each non-empty stored field onto the
 * matching row parsed from the template's MBNR content, marks those rows Modify, and passes them
 * to ReportHelper.GenerateForm. ReportLoadingFromNull generates the same eight forms from the
 * templates alone and empties two of the grids. Both methods clear the static
 * ReportHelper.dLoadingReports before doing anything else. Both need dTemplate to hold all eight
 * template keys, or the indexer throws KeyNotFoundException.
 */
#pragma warning disable 1591

using System;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT {
    
    
    /// <summary>
    /// UCSmallVAT
    /// </summary>
    public partial class UCSmallVAT : System.Windows.Controls.UserControl {
        
        /// <summary>
        /// Loads a saved report. For each of the eight tables it queries the stored rows with
        /// CZWDBH = this.reportKey, parses the template rows, and overlays the stored values onto
        /// the template rows by position. Row i of the query result writes into row i of the
        /// template list. The method then builds a form from the merged list and adds it to the
        /// result under the template name. IsReadOnly is passed through unchanged to every
        /// GenerateForm call.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, object> ReportLoadingFromAccess(bool IsReadOnly, System.Collections.Generic.Dictionary<string, Mibeto.KJPT.ClientEntity.UC_SB_BBMBEntity> dTemplate) {
            try {
                // dLoadingReports is static and shared through ReportHelper. It is emptied here,
                // before the first GenerateForm call, so nothing left from an earlier load is
                // still in it while this load's forms are generated.
                Mibeto.KJPT.Client.Commons.ReportHelper.dLoadingReports.Clear();
                System.Collections.Generic.Dictionary<string, object> dictionary = new System.Collections.Generic.Dictionary<string, object>();
                // The query entity carries only CZWDBH, so the result is every stored JMXM row for
                // this report. The result may be null, which is handled below.
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.UC_SB_SMALL_ZZSJMMXB_JMXMEntity> dataGrid = new Mibeto.KJPT.ClientBLL.UC_SB_SMALL_ZZSJMMXB_JMXMBLL().ScreenUC_SB_SMALL_ZZSJMMXB_JMXM(new Mibeto.KJPT.ClientEntity.UC_SB_SMALL_ZZSJMMXB_JMXMEntity() { CZWDBH = this.reportKey });
                // The template rows come from the MBNR content of the matching dTemplate entry.
                // Their order is the order that stored rows are matched against.
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSJMMXB_JMXMEntity> listEntity2 = Mibeto.KJPT.Client.Commons.ReportHelper.GetTemplate<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSJMMXB_JMXMEntity>("M_SMALL_ZZSJMMXB_JMXM", dTemplate["M_SMALL_ZZSJMMXB_JMXM"].MBNR);
                // If the query returns null, the template rows reach GenerateForm exactly as the
                // template produced them, with no overlay and no state change.
                if (!(dataGrid == null))
                {
                    // Pads the template list so every stored row has a target. For example, with 3
                    // template rows and 5 stored rows, two blank entities are appended, and
                    // indexes 3 and 4 then receive stored values. If there are fewer stored rows
                    // than template rows, the extra template rows are left as they are.
                    while (listEntity2.Count < dataGrid.Count)
                    {
                        listEntity2.Add(new Mibeto.KJPT.ClientEntity.M_SMALL_ZZSJMMXB_JMXMEntity() { });
                    }
                    // The overlay is field by field. A stored field that is null or empty never
                    // overwrites the template value, so template defaults stay visible wherever
                    // nothing was saved.
                    for (int i = 0; i < dataGrid.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(dataGrid[i].BQFSE))
                        {
                            listEntity2[i].BQFSE = dataGrid[i].BQFSE;
                        }
                        if (!string.IsNullOrEmpty(dataGrid[i].BQSJDJSE))
                        {
                            listEntity2[i].BQSJDJSE = dataGrid[i].BQSJDJSE;
                        }
                        if (!string.IsNullOrEmpty(dataGrid[i].BQYDJSE))
                        {
                            listEntity2[i].BQYDJSE = dataGrid[i].BQYDJSE;
                        }
                        // The ID is set only when the stored sequence number CZWDXH has a value.
                        // Convert.ToInt32 throws OverflowException if the number lies outside the
                        // int range, and that exception leaves the whole method.
                        if (dataGrid[i].CZWDXH.HasValue)
                        {
                            listEntity2[i].ID = new Nullable<System.Int32>(Convert.ToInt32(dataGrid[i].CZWDXH));
                        }
                        if (!string.IsNullOrEmpty(dataGrid[i].JMXZDM))
                        {
                            listEntity2[i].JMXZDM = dataGrid[i].JMXZDM;
                        }
                        if (!string.IsNullOrEmpty(dataGrid[i].JMXZMC))
                        {
                            listEntity2[i].JMXZMC = dataGrid[i].JMXZMC;
                        }
                        if (!string.IsNullOrEmpty(dataGrid[i].LC))
                        {
                            listEntity2[i].LC = dataGrid[i].LC;
                        }
                        if (!string.IsNullOrEmpty(dataGrid[i].QCYE))
                        {
                            listEntity2[i].QCYE = dataGrid[i].QCYE;
                        }
                        if (!string.IsNullOrEmpty(dataGrid[i].QMYE))
                        {
                            listEntity2[i].QMYE = dataGrid[i].QMYE;
                        }
                        if (!string.IsNullOrEmpty(dataGrid[i].ZJ))
                        {
                            listEntity2[i].ZJ = dataGrid[i].ZJ;
                        }
                        // Every row that had a stored counterpart is flagged Modify, including
                        // padding rows. Template rows beyond the stored count keep whatever state
                        // the template gave them.
                        listEntity2[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Modify;
                    }
                }
                // Builds the grid from the merged list. The first argument is the template name,
                // and it also serves as the dictionary key on the next line.
                var ucSb_SMALL_ZZSJMMXB_JMXMReportDataGrid = Mibeto.KJPT.Client.Commons.ReportHelper.GenerateForm<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSJMMXB_JMXMEntity>("M_SMALL_ZZSJMMXB_JMXM", "MSMALLZZSJMMXBJMXM", dTemplate["M_SMALL_ZZSJMMXB_JMXM"].MBNR, listEntity2, IsReadOnly);
                dictionary.Add("M_SMALL_ZZSJMMXB_JMXM", ucSb_SMALL_ZZSJMMXB_JMXMReportDataGrid);
                // This query and the one for dataGrid3 use the same BLL and entity type. They
                // differ only in the BY value, which splits the stored MSXM rows into two groups
                // that feed two different grids.
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.UC_SB_SMALL_ZZSJMMXB_MSXMEntity> dataGrid2 = new Mibeto.KJPT.ClientBLL.UC_SB_SMALL_ZZSJMMXB_MSXMBLL().ScreenUC_SB_SMALL_ZZSJMMXB_MSXM(new Mibeto.KJPT.ClientEntity.UC_SB_SMALL_ZZSJMMXB_MSXMEntity() { CZWDBH = this.reportKey, BY = "免税明细" });
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSJMMXB_MSXMEntity> listEntity = Mibeto.KJPT.Client.Commons.ReportHelper.GetTemplate<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSJMMXB_MSXMEntity>("M_SMALL_ZZSJMMXB_MSXM", dTemplate["M_SMALL_ZZSJMMXB_MSXM"].MBNR);
                // Same null handling and padding rule as the JMXM table: a null result leaves the
                // template rows untouched.
                if (!(dataGrid2 == null))
                {
                    // For example, with 2 template rows and 4 stored rows, two empty entities are
                    // appended before the copy loop runs.
                    while (listEntity.Count < dataGrid2.Count)
                    {
                        listEntity.Add(new Mibeto.KJPT.ClientEntity.M_SMALL_ZZSJMMXB_MSXMEntity() { });
                    }
                    for (int i = 0; i < dataGrid2.Count; i++)
                    {
                        // ID is taken from CZWDXH only when present. Otherwise the template row's
                        // ID stays.
                        if (dataGrid2[i].CZWDXH.HasValue)
                        {
                            listEntity[i].ID = new Nullable<System.Int32>(Convert.ToInt32(dataGrid2[i].CZWDXH));
                        }
                        if (!string.IsNullOrEmpty(dataGrid2[i].JMXZDM))
                        {
                            listEntity[i].JMXZDM = dataGrid2[i].JMXZDM;
                        }
                        if (!string.IsNullOrEmpty(dataGrid2[i].JMXZMC))
                        {
                            listEntity[i].JMXZMC = dataGrid2[i].JMXZMC;
                        }
                        if (!string.IsNullOrEmpty(dataGrid2[i].KCHMSXSE))
                        {
                            listEntity[i].KCHMSXSE = dataGrid2[i].KCHMSXSE;
                        }
                        if (!string.IsNullOrEmpty(dataGrid2[i].LC))
                        {
                            listEntity[i].LC = dataGrid2[i].LC;
                        }
                        if (!string.IsNullOrEmpty(dataGrid2[i].MSE))
                        {
                            listEntity[i].MSE = dataGrid2[i].MSE;
                        }
                        if (!string.IsNullOrEmpty(dataGrid2[i].MSXSEDYDJXSE))
                        {
                            listEntity[i].MSXSEDYDJXSE = dataGrid2[i].MSXSEDYDJXSE;
                        }
                        if (!string.IsNullOrEmpty(dataGrid2[i].MSXSEKCXMBQSJKCJE))
                        {
                            listEntity[i].MSXSEKCXMBQSJKCJE = dataGrid2[i].MSXSEKCXMBQSJKCJE;
                        }
                        if (!string.IsNullOrEmpty(dataGrid2[i].MZZZSXMXSE))
                        {
                            listEntity[i].MZZZSXMXSE = dataGrid2[i].MZZZSXMXSE;
                        }
                        if (!string.IsNullOrEmpty(dataGrid2[i].ZJ))
                        {
                            listEntity[i].ZJ = dataGrid2[i].ZJ;
                        }
                        // This Modify flag applies only to indexes below dataGrid2.Count.
                        listEntity[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Modify;
                    }
                }
                // The MSXM grid is built from listEntity, the merged template plus stored rows,
                // under the key "M_SMALL_ZZSJMMXB_MSXM".
                var ucSb_SMALL_ZZSJMMXB_MSXMReportDataGrid = Mibeto.KJPT.Client.Commons.ReportHelper.GenerateForm<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSJMMXB_MSXMEntity>("M_SMALL_ZZSJMMXB_MSXM", "MSMALLZZSJMMXBMSXM", dTemplate["M_SMALL_ZZSJMMXB_MSXM"].MBNR, listEntity, IsReadOnly);
                dictionary.Add("M_SMALL_ZZSJMMXB_MSXM", ucSb_SMALL_ZZSJMMXB_MSXMReportDataGrid);
                // Second query on the MSXM table, filtered by the other BY value. These rows are
                // shaped into the MSXMMX template, which uses a different entity type.
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.UC_SB_SMALL_ZZSJMMXB_MSXMEntity> dataGrid3 = new Mibeto.KJPT.ClientBLL.UC_SB_SMALL_ZZSJMMXB_MSXMBLL().ScreenUC_SB_SMALL_ZZSJMMXB_MSXM(new Mibeto.KJPT.ClientEntity.UC_SB_SMALL_ZZSJMMXB_MSXMEntity() { CZWDBH = this.reportKey, BY = "免税项目明细" });
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSJMMXB_MSXMMXEntity> listEntity3 = Mibeto.KJPT.Client.Commons.ReportHelper.GetTemplate<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSJMMXB_MSXMMXEntity>("M_SMALL_ZZSJMMXB_MSXMMX", dTemplate["M_SMALL_ZZSJMMXB_MSXMMX"].MBNR);
                // A null result leaves the MSXMMX template rows as parsed.
                if (!(dataGrid3 == null))
                {
                    // Padding follows the same rule as the two tables above.
                    while (listEntity3.Count < dataGrid3.Count)
                    {
                        listEntity3.Add(new Mibeto.KJPT.ClientEntity.M_SMALL_ZZSJMMXB_MSXMMXEntity() { });
                    }
                    for (int i = 0; i < dataGrid3.Count; i++)
                    {
                        if (dataGrid3[i].CZWDXH.HasValue)
                        {
                            listEntity3[i].ID = new Nullable<System.Int32>(Convert.ToInt32(dataGrid3[i].CZWDXH));
                        }
                        // The stored JMXZMC goes into the target's XM field because the MSXMMX
                        // entity has no JMXZMC. JMXZDM is not copied for this table.
                        if (!string.IsNullOrEmpty(dataGrid3[i].JMXZMC))
                        {
                            listEntity3[i].XM = dataGrid3[i].JMXZMC;
                        }
                        if (!string.IsNullOrEmpty(dataGrid3[i].KCHMSXSE))
                        {
                            listEntity3[i].KCHMSXSE = dataGrid3[i].KCHMSXSE;
                        }
                        if (!string.IsNullOrEmpty(dataGrid3[i].MSE))
                        {
                            listEntity3[i].MSE = dataGrid3[i].MSE;
                        }
                        if (!string.IsNullOrEmpty(dataGrid3[i].MSXSEDYDJXSE))
                        {
                            listEntity3[i].MSXSEDYDJXSE = dataGrid3[i].MSXSEDYDJXSE;
                        }
                        if (!string.IsNullOrEmpty(dataGrid3[i].MSXSEKCXMBQSJKCJE))
                        {
                            listEntity3[i].MSXSEKCXMBQSJKCJE = dataGrid3[i].MSXSEKCXMBQSJKCJE;
                        }
                        if (!string.IsNullOrEmpty(dataGrid3[i].MZZZSXMXSE))
                        {
                            listEntity3[i].MZZZSXMXSE = dataGrid3[i].MZZZSXMXSE;
                        }
                        if (!string.IsNullOrEmpty(dataGrid3[i].ZJ))
                        {
                            listEntity3[i].ZJ = dataGrid3[i].ZJ;
                        }
                        // Only rows matched by a stored row are marked Modify.
                        listEntity3[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Modify;
                    }
                }
                // The MSXMMX grid is built from listEntity3 and keyed by its template name.
                var ucSb_SMALL_ZZSJMMXB_MSXMMXReportDataGrid = Mibeto.KJPT.Client.Commons.ReportHelper.GenerateForm<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSJMMXB_MSXMMXEntity>("M_SMALL_ZZSJMMXB_MSXMMX", "MSMALLZZSJMMXBMSXMMX", dTemplate["M_SMALL_ZZSJMMXB_MSXMMX"].MBNR, listEntity3, IsReadOnly);
                dictionary.Add("M_SMALL_ZZSJMMXB_MSXMMX", ucSb_SMALL_ZZSJMMXB_MSXMMXReportDataGrid);
                //CZWDXH,BQFSE,BQKCE,QCYE,QMYE,ZJ
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.UC_SB_SMALL_ZZSSBFB1Entity> dataGrid4 = new Mibeto.KJPT.ClientBLL.UC_SB_SMALL_ZZSSBFB1BLL().ScreenUC_SB_SMALL_ZZSSBFB1(new Mibeto.KJPT.ClientEntity.UC_SB_SMALL_ZZSSBFB1Entity() { CZWDBH = this.reportKey });
                // From this table on, the list is not padded. The template must yield at least as
                // many rows as dataGrid4 holds, or listEntity4[i] throws
                // ArgumentOutOfRangeException and the load fails.
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBFB1Entity> listEntity4 = Mibeto.KJPT.Client.Commons.ReportHelper.GetTemplate<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBFB1Entity>("M_SMALL_ZZSSBFB1", dTemplate["M_SMALL_ZZSSBFB1"].MBNR);
                // A null result leaves the SBFB1 template rows as parsed.
                if (dataGrid4 != null)
                {
                    // Stored row i overwrites template row i. With 6 template rows and 4 stored
                    // rows, rows 4 and 5 keep template values and state.
                    for (int i = 0; i < dataGrid4.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(dataGrid4[i].BQFSE))
                        {
                            listEntity4[i].BQFSE = dataGrid4[i].BQFSE;
                        }
                        if (!string.IsNullOrEmpty(dataGrid4[i].BQKCE))
                        {
                            listEntity4[i].BQKCE = dataGrid4[i].BQKCE;
                        }
                        // ID comes from CZWDXH only when it has a value, the same as the tables
                        // above.
                        if (dataGrid4[i].CZWDXH.HasValue)
                        {
                            listEntity4[i].ID = new Nullable<System.Int32>(Convert.ToInt32(dataGrid4[i].CZWDXH));
                        }
                        if (!string.IsNullOrEmpty(dataGrid4[i].QCYE))
                        {
                            listEntity4[i].QCYE = dataGrid4[i].QCYE;
                        }
                        if (!string.IsNullOrEmpty(dataGrid4[i].QMYE))
                        {
                            listEntity4[i].QMYE = dataGrid4[i].QMYE;
                        }
                        if (!string.IsNullOrEmpty(dataGrid4[i].ZJ))
                        {
                            listEntity4[i].ZJ = dataGrid4[i].ZJ;
                        }
                        // The Modify flag is set for matched rows only.
                        listEntity4[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Modify;
                    }
                }
                // Builds the SBFB1 grid from the merged rows.
                var ucSb_SMALL_ZZSSBFB1ReportDataGrid = Mibeto.KJPT.Client.Commons.ReportHelper.GenerateForm<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBFB1Entity>("M_SMALL_ZZSSBFB1", "MSMALLZZSSBFB1", dTemplate["M_SMALL_ZZSSBFB1"].MBNR, listEntity4, IsReadOnly);
                // Locks the cell addressed by "1,0" even when IsReadOnly is false.
                // ReportLoadingFromNull locks the same cell, so the cell behaves the same whether
                // the report is new or saved.
                ucSb_SMALL_ZZSSBFB1ReportDataGrid.SetCellIsReadOnly("1,0", true);
                dictionary.Add("M_SMALL_ZZSSBFB1", ucSb_SMALL_ZZSSBFB1ReportDataGrid);
                //CZWDXH,HSXSE,BHSXSE,QBHSSR,BQKCE,ZJ
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.UC_SB_SMALL_ZZSSBFB1MXEntity> dataGrid5 = new Mibeto.KJPT.ClientBLL.UC_SB_SMALL_ZZSSBFB1MXBLL().ScreenUC_SB_SMALL_ZZSSBFB1MX(new Mibeto.KJPT.ClientEntity.UC_SB_SMALL_ZZSSBFB1MXEntity() { CZWDBH = this.reportKey });
                // listEntity5 must have at least dataGrid5.Count rows for the loop below to index
                // it.
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBFB1MXEntity> listEntity5 = Mibeto.KJPT.Client.Commons.ReportHelper.GetTemplate<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBFB1MXEntity>("M_SMALL_ZZSSBFB1MX", dTemplate["M_SMALL_ZZSSBFB1MX"].MBNR);
                // A null result passes the template rows through untouched.
                if (dataGrid5 != null)
                {
                    // Only non-empty stored strings replace template values. ID is set only when
                    // CZWDXH has a value.
                    for (int i = 0; i < dataGrid5.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(dataGrid5[i].BHSXSE))
                        {
                            listEntity5[i].BHSXSE = dataGrid5[i].BHSXSE;
                        }
                        if (!string.IsNullOrEmpty(dataGrid5[i].BQKCE))
                        {
                            listEntity5[i].BQKCE = dataGrid5[i].BQKCE;
                        }
                        if (!string.IsNullOrEmpty(dataGrid5[i].HSXSE))
                        {
                            listEntity5[i].HSXSE = dataGrid5[i].HSXSE;
                        }
                        if (dataGrid5[i].CZWDXH.HasValue)
                        {
                            listEntity5[i].ID = new Nullable<System.Int32>(Convert.ToInt32(dataGrid5[i].CZWDXH));
                        }
                        if (!string.IsNullOrEmpty(dataGrid5[i].QBHSSR))
                        {
                            listEntity5[i].QBHSSR = dataGrid5[i].QBHSSR;
                        }
                        if (!string.IsNullOrEmpty(dataGrid5[i].ZJ))
                        {
                            listEntity5[i].ZJ = dataGrid5[i].ZJ;
                        }
                        // Matched rows are flagged Modify.
                        listEntity5[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Modify;
                    }
                }
                // The SBFB1MX grid gets no cell lock, unlike SBFB1 and SBFB1MX2.
                var ucSb_SMALL_ZZSSBFB1MXReportDataGrid = Mibeto.KJPT.Client.Commons.ReportHelper.GenerateForm<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBFB1MXEntity>("M_SMALL_ZZSSBFB1MX", "MSMALLZZSSBFB1MX", dTemplate["M_SMALL_ZZSSBFB1MX"].MBNR, listEntity5, IsReadOnly);
                dictionary.Add("M_SMALL_ZZSSBFB1MX", ucSb_SMALL_ZZSSBFB1MXReportDataGrid);
                // Query for the SBFB1MX2 rows. This table has the same columns as SBFB1, and its
                // overlay is likewise unpadded.
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.UC_SB_SMALL_ZZSSBFB1MX2Entity> dataGrid6 = new Mibeto.KJPT.ClientBLL.UC_SB_SMALL_ZZSSBFB1MX2BLL().ScreenUC_SB_SMALL_ZZSSBFB1MX2(new Mibeto.KJPT.ClientEntity.UC_SB_SMALL_ZZSSBFB1MX2Entity() { CZWDBH = this.reportKey });
                // listEntity6 must cover every index of dataGrid6.
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBFB1MX2Entity> listEntity6 = Mibeto.KJPT.Client.Commons.ReportHelper.GetTemplate<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBFB1MX2Entity>("M_SMALL_ZZSSBFB1MX2", dTemplate["M_SMALL_ZZSSBFB1MX2"].MBNR);
                // A null result leaves the SBFB1MX2 template rows as parsed.
                if (dataGrid6 != null)
                {
                    // Positional overlay: stored row i replaces the non-empty fields of template
                    // row i.
                    for (int i = 0; i < dataGrid6.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(dataGrid6[i].BQFSE))
                        {
                            listEntity6[i].BQFSE = dataGrid6[i].BQFSE;
                        }
                        if (!string.IsNullOrEmpty(dataGrid6[i].BQKCE))
                        {
                            listEntity6[i].BQKCE = dataGrid6[i].BQKCE;
                        }
                        if (dataGrid6[i].CZWDXH.HasValue)
                        {
                            listEntity6[i].ID = new Nullable<System.Int32>(Convert.ToInt32(dataGrid6[i].CZWDXH));
                        }
                        if (!string.IsNullOrEmpty(dataGrid6[i].QCYE))
                        {
                            listEntity6[i].QCYE = dataGrid6[i].QCYE;
                        }
                        if (!string.IsNullOrEmpty(dataGrid6[i].QMYE))
                        {
                            listEntity6[i].QMYE = dataGrid6[i].QMYE;
                        }
                        if (!string.IsNullOrEmpty(dataGrid6[i].ZJ))
                        {
                            listEntity6[i].ZJ = dataGrid6[i].ZJ;
                        }
                        // Matched rows are flagged Modify.
                        listEntity6[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Modify;
                    }
                }
                // Builds the SBFB1MX2 grid from the merged rows.
                var ucSb_SMALL_ZZSSBFB1MX2ReportDataGrid = Mibeto.KJPT.Client.Commons.ReportHelper.GenerateForm<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBFB1MX2Entity>("M_SMALL_ZZSSBFB1MX2", "MSMALLZZSSBFB1MX2", dTemplate["M_SMALL_ZZSSBFB1MX2"].MBNR, listEntity6, IsReadOnly);
                // Locks the same "1,0" cell as SBFB1, matching what ReportLoadingFromNull does for
                // this grid.
                ucSb_SMALL_ZZSSBFB1MX2ReportDataGrid.SetCellIsReadOnly("1,0", true);
                dictionary.Add("M_SMALL_ZZSSBFB1MX2", ucSb_SMALL_ZZSSBFB1MX2ReportDataGrid);
                // Query for the SBFB1MX3 rows. This table has the same columns as SBFB1MX.
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.UC_SB_SMALL_ZZSSBFB1MX3Entity> dataGrid7 = new Mibeto.KJPT.ClientBLL.UC_SB_SMALL_ZZSSBFB1MX3BLL().ScreenUC_SB_SMALL_ZZSSBFB1MX3(new Mibeto.KJPT.ClientEntity.UC_SB_SMALL_ZZSSBFB1MX3Entity() { CZWDBH = this.reportKey });
                // listEntity7 must have at least dataGrid7.Count rows, since nothing is appended.
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBFB1MX3Entity> listEntity7 = Mibeto.KJPT.Client.Commons.ReportHelper.GetTemplate<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBFB1MX3Entity>("M_SMALL_ZZSSBFB1MX3", dTemplate["M_SMALL_ZZSSBFB1MX3"].MBNR);
                // A null result leaves the template rows as parsed.
                if (dataGrid7 != null)
                {
                    // Non-empty stored fields overwrite template values by position.
                    for (int i = 0; i < dataGrid7.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(dataGrid7[i].BHSXSE))
                        {
                            listEntity7[i].BHSXSE = dataGrid7[i].BHSXSE;
                        }
                        if (!string.IsNullOrEmpty(dataGrid7[i].BQKCE))
                        {
                            listEntity7[i].BQKCE = dataGrid7[i].BQKCE;
                        }
                        if (!string.IsNullOrEmpty(dataGrid7[i].HSXSE))
                        {
                            listEntity7[i].HSXSE = dataGrid7[i].HSXSE;
                        }
                        if (dataGrid7[i].CZWDXH.HasValue)
                        {
                            listEntity7[i].ID = new Nullable<System.Int32>(Convert.ToInt32(dataGrid7[i].CZWDXH));
                        }
                        if (!string.IsNullOrEmpty(dataGrid7[i].QBHSSR))
                        {
                            listEntity7[i].QBHSSR = dataGrid7[i].QBHSSR;
                        }
                        if (!string.IsNullOrEmpty(dataGrid7[i].ZJ))
                        {
                            listEntity7[i].ZJ = dataGrid7[i].ZJ;
                        }
                        // Matched rows are flagged Modify.
                        listEntity7[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Modify;
                    }
                }
                // The SBFB1MX3 grid has no locked cell.
                var ucSb_SMALL_ZZSSBFB1MX3ReportDataGrid = Mibeto.KJPT.Client.Commons.ReportHelper.GenerateForm<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBFB1MX3Entity>("M_SMALL_ZZSSBFB1MX3", "MSMALLZZSSBFB1MX3", dTemplate["M_SMALL_ZZSSBFB1MX3"].MBNR, listEntity7, IsReadOnly);
                dictionary.Add("M_SMALL_ZZSSBFB1MX3", ucSb_SMALL_ZZSSBFB1MX3ReportDataGrid);
                // Query for the SBZB rows. This table carries two groups of period and
                // year-to-date columns plus LC, XM1 and XM2.
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.UC_SB_SMALL_ZZSSBZBEntity> dataGrid8 = new Mibeto.KJPT.ClientBLL.UC_SB_SMALL_ZZSSBZBBLL().ScreenUC_SB_SMALL_ZZSSBZB(new Mibeto.KJPT.ClientEntity.UC_SB_SMALL_ZZSSBZBEntity() { CZWDBH = this.reportKey });
                // listEntity8 must have at least dataGrid8.Count rows for the unpadded loop below.
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBZBEntity> listEntity8 = Mibeto.KJPT.Client.Commons.ReportHelper.GetTemplate<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBZBEntity>("M_SMALL_ZZSSBZB", dTemplate["M_SMALL_ZZSSBZB"].MBNR);
                // A null result leaves the SBZB template rows as parsed.
                if (dataGrid8 != null)
                {
                    // Each of the nine fields is copied only when the stored value is present, so
                    // a partly saved row still shows template text in its empty columns.
                    for (int i = 0; i < dataGrid8.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(dataGrid8[i].BNLJ_YSFW))
                        {
                            listEntity8[i].BNLJ_YSFW = dataGrid8[i].BNLJ_YSFW;
                        }
                        if (!string.IsNullOrEmpty(dataGrid8[i].BNLJ_YSHWJLW))
                        {
                            listEntity8[i].BNLJ_YSHWJLW = dataGrid8[i].BNLJ_YSHWJLW;
                        }
                        if (!string.IsNullOrEmpty(dataGrid8[i].BQS_YSFW))
                        {
                            listEntity8[i].BQS_YSFW = dataGrid8[i].BQS_YSFW;
                        }
                        if (!string.IsNullOrEmpty(dataGrid8[i].BQS_YSHWJLW))
                        {
                            listEntity8[i].BQS_YSHWJLW = dataGrid8[i].BQS_YSHWJLW;
                        }
                        if (dataGrid8[i].CZWDXH.HasValue)
                        {
                            listEntity8[i].ID = new Nullable<System.Int32>(Convert.ToInt32(dataGrid8[i].CZWDXH));
                        }
                        if (!string.IsNullOrEmpty(dataGrid8[i].LC))
                        {
                            listEntity8[i].LC = dataGrid8[i].LC;
                        }
                        if (!string.IsNullOrEmpty(dataGrid8[i].XM1))
                        {
                            listEntity8[i].XM1 = dataGrid8[i].XM1;
                        }
                        if (!string.IsNullOrEmpty(dataGrid8[i].XM2))
                        {
                            listEntity8[i].XM2 = dataGrid8[i].XM2;
                        }
                        if (!string.IsNullOrEmpty(dataGrid8[i].ZJ))
                        {
                            listEntity8[i].ZJ = dataGrid8[i].ZJ;
                        }
                        // Matched rows are flagged Modify.
                        listEntity8[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Modify;
                    }
                }
                // The last grid. After it is added, the dictionary holds eight entries, one per
                // template key.
                var ucSb_SMALL_ZZSSBZBReportDataGrid = Mibeto.KJPT.Client.Commons.ReportHelper.GenerateForm<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBZBEntity>("M_SMALL_ZZSSBZB", "MSMALLZZSSBZB", dTemplate["M_SMALL_ZZSSBZB"].MBNR, listEntity8, IsReadOnly);
                dictionary.Add("M_SMALL_ZZSSBZB", ucSb_SMALL_ZZSSBZBReportDataGrid);

                // Each key is added exactly once, so Dictionary.Add never hits a duplicate here.
                return dictionary;
            }
            catch (Exception ex)
            {
                // Any failure in a query, template parse, form build or conversion ends the method
                // here. The partly filled dictionary is discarded, and the caller receives the
                // exception.
                throw ex;
            }
        }

        /// <summary>
        /// Builds the same eight forms as ReportLoadingFromAccess without reading any stored data.
        /// It uses the GenerateForm overload that takes no row list, so each grid shows what the
        /// template alone defines. The keys and template names match the other method, so callers
        /// can treat both results alike.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly, System.Collections.Generic.Dictionary<string, Mibeto.KJPT.ClientEntity.UC_SB_BBMBEntity> dTemplate) {
            try {
                // The shared static dLoadingReports is cleared first, as in
                // ReportLoadingFromAccess.
                Mibeto.KJPT.Client.Commons.ReportHelper.dLoadingReports.Clear();
                System.Collections.Generic.Dictionary<string, object> dictionary = new System.Collections.Generic.Dictionary<string, object>();

                // No data list is passed, so the grid's rows come from the template's MBNR
                // content.
                var ucSb_SMALL_ZZSSBFB1ReportDataGrid = Mibeto.KJPT.Client.Commons.ReportHelper.GenerateForm<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBFB1Entity>("M_SMALL_ZZSSBFB1", "MSMALLZZSSBFB1", dTemplate["M_SMALL_ZZSSBFB1"].MBNR, IsReadOnly);
                // The "1,0" cell is locked here and in the saved-report path alike.
                ucSb_SMALL_ZZSSBFB1ReportDataGrid.SetCellIsReadOnly("1,0", true);
                dictionary.Add("M_SMALL_ZZSSBFB1", ucSb_SMALL_ZZSSBFB1ReportDataGrid);

                // The SBFB1MX grid comes from the template alone, with no locked cell.
                var ucSb_SMALL_ZZSSBFB1MXReportDataGrid = Mibeto.KJPT.Client.Commons.ReportHelper.GenerateForm<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBFB1MXEntity>("M_SMALL_ZZSSBFB1MX", "MSMALLZZSSBFB1MX", dTemplate["M_SMALL_ZZSSBFB1MX"].MBNR, IsReadOnly);
                dictionary.Add("M_SMALL_ZZSSBFB1MX", ucSb_SMALL_ZZSSBFB1MXReportDataGrid);

                // SBFB1MX2 gets the same "1,0" lock as in the other loading path.
                var ucSb_SMALL_ZZSSBFB1MX2ReportDataGrid = Mibeto.KJPT.Client.Commons.ReportHelper.GenerateForm<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBFB1MX2Entity>("M_SMALL_ZZSSBFB1MX2", "MSMALLZZSSBFB1MX2", dTemplate["M_SMALL_ZZSSBFB1MX2"].MBNR, IsReadOnly);
                ucSb_SMALL_ZZSSBFB1MX2ReportDataGrid.SetCellIsReadOnly("1,0", true);
                dictionary.Add("M_SMALL_ZZSSBFB1MX2", ucSb_SMALL_ZZSSBFB1MX2ReportDataGrid);

                // The SBFB1MX3 grid comes from the template alone.
                var ucSb_SMALL_ZZSSBFB1MX3ReportDataGrid = Mibeto.KJPT.Client.Commons.ReportHelper.GenerateForm<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBFB1MX3Entity>("M_SMALL_ZZSSBFB1MX3", "MSMALLZZSSBFB1MX3", dTemplate["M_SMALL_ZZSSBFB1MX3"].MBNR, IsReadOnly);
                dictionary.Add("M_SMALL_ZZSSBFB1MX3", ucSb_SMALL_ZZSSBFB1MX3ReportDataGrid);

                // The SBZB grid comes from the template alone.
                var ucSb_SMALL_ZZSSBZBReportDataGrid = Mibeto.KJPT.Client.Commons.ReportHelper.GenerateForm<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBZBEntity>("M_SMALL_ZZSSBZB", "MSMALLZZSSBZB", dTemplate["M_SMALL_ZZSSBZB"].MBNR, IsReadOnly);
                dictionary.Add("M_SMALL_ZZSSBZB", ucSb_SMALL_ZZSSBZBReportDataGrid);

                // Only this grid and the MSXM grid are emptied after generation. The MSXMMX grid
                // below keeps its template rows.
                var ucSb_SMALL_ZZSJMMXB_JMXMReportDataGrid = Mibeto.KJPT.Client.Commons.ReportHelper.GenerateForm<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSJMMXB_JMXMEntity>("M_SMALL_ZZSJMMXB_JMXM", "MSMALLZZSJMMXBJMXM", dTemplate["M_SMALL_ZZSJMMXB_JMXM"].MBNR, IsReadOnly);
                // Clearing the data source removes every template-generated row. Binding the same,
                // now empty list afterwards makes the grid show zero rows. Binding before clearing
                // would leave the template rows on screen.
                ucSb_SMALL_ZZSJMMXB_JMXMReportDataGrid.DataSource.Clear();
                ucSb_SMALL_ZZSJMMXB_JMXMReportDataGrid.DataBinding(ucSb_SMALL_ZZSJMMXB_JMXMReportDataGrid.DataSource);
                dictionary.Add("M_SMALL_ZZSJMMXB_JMXM", ucSb_SMALL_ZZSJMMXB_JMXMReportDataGrid);

                // The MSXM grid is built from the template, then emptied in the same way.
                var ucSb_SMALL_ZZSJMMXB_MSXMReportDataGrid = Mibeto.KJPT.Client.Commons.ReportHelper.GenerateForm<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSJMMXB_MSXMEntity>("M_SMALL_ZZSJMMXB_MSXM", "MSMALLZZSJMMXBMSXM", dTemplate["M_SMALL_ZZSJMMXB_MSXM"].MBNR, IsReadOnly);
                // Clear before DataBinding: the grid is rebound to the emptied list so it displays
                // no rows.
                ucSb_SMALL_ZZSJMMXB_MSXMReportDataGrid.DataSource.Clear();
                ucSb_SMALL_ZZSJMMXB_MSXMReportDataGrid.DataBinding(ucSb_SMALL_ZZSJMMXB_MSXMReportDataGrid.DataSource);
                dictionary.Add("M_SMALL_ZZSJMMXB_MSXM", ucSb_SMALL_ZZSJMMXB_MSXMReportDataGrid);

                // MSXMMX is not cleared, so its template rows remain visible.
                var ucSb_SMALL_ZZSJMMXB_MSXMMXReportDataGrid = Mibeto.KJPT.Client.Commons.ReportHelper.GenerateForm<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSJMMXB_MSXMMXEntity>("M_SMALL_ZZSJMMXB_MSXMMX", "MSMALLZZSJMMXBMSXMMX", dTemplate["M_SMALL_ZZSJMMXB_MSXMMX"].MBNR, IsReadOnly);
                dictionary.Add("M_SMALL_ZZSJMMXB_MSXMMX", ucSb_SMALL_ZZSJMMXB_MSXMMXReportDataGrid);

                // Returns the eight forms keyed by template name.
                return dictionary;
            }
            catch (Exception ex) {
                // Any failure propagates to the caller, and no partial dictionary is returned.
                throw ex;
            }
        }
    }
}

#pragma warning restore 1591
