/*
 * Loads a set of report grids for one application, identified by ApplyKey, and returns them in a
 * dictionary keyed by template name. Each section follows the same path: query the server rows for
 * ApplyKey, build default rows from the template's MBNR with ReportHelper.GetTemplate, copy every
 * non-empty server value onto the row at the same index, then build a ReportDataGrid with
 * ReportHelper.GenerateForm. When pageStatus is 1, three extra queries also fill two more grids,
 * set several checkboxes and fill the instance list listM_SMALLZNBS_JSXMsk. Those checkbox
 * settings depend on the order of the queries.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT {
    
    
    /// <summary>
    /// UCSmallVATtestNew
    /// </summary>
    public partial class UCSmallVATtestNew : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector {
        
        /// <summary>
        /// Builds and returns the grids; dTemplate must hold an entry for every template name used
        /// below (eight, or ten when pageStatus is 1), or the indexer throws KeyNotFoundException
        /// and the load fails. IsReadOnly is passed to every GenerateForm call.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, object> ReportLoadingFromOracle(bool IsReadOnly, System.Collections.Generic.Dictionary<string, Mibeto.KJPT.ClientEntity.UC_SB_BBMBEntity> dTemplate) {
            System.Collections.Generic.Dictionary<string, object> dictionary;
            try {
                // Empties the shared ReportHelper.dLoadingReports collection before any grid is
                // generated, so this load starts from an empty collection and not from whatever an
                // earlier load left there.
                Mibeto.KJPT.Client.Commons.ReportHelper.dLoadingReports.Clear();
                dictionary = new System.Collections.Generic.Dictionary<string, object>();
                // Every query below is filtered by CZWDBH = ApplyKey, so all sections read rows
                // for the same application.
                System.Collections.Generic.List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTZBEntity> lstEntity = this.ScreenSB_SMALL_ZZSSBTESTZB(new Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTZBEntity() { CZWDBH = this.ApplyKey });
                // The template rows are the grid's starting content; server values are laid over
                // them by position, and template rows with no matching server row stay as the
                // template built them.
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTZBEntity> data = Mibeto.KJPT.Client.Commons.ReportHelper.GetTemplate<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTZBEntity>("M_SMALL_ZZSSBTESTZB", dTemplate["M_SMALL_ZZSSBTESTZB"].MBNR);
                // 基本数据1
                if (lstEntity != null)
                {
                    // Sorting by CZWDXH fixes which template row each record lands on, because the
                    // loop pairs server row i with template row i. For example, records with
                    // CZWDXH 2, 1 and 3 become indexes 0, 1 and 2 in the order 1, 2, 3.
                    lstEntity = lstEntity.OrderBy(t => t.CZWDXH).ToList();
                    // Indexes data by the server count without adding rows, so the template must
                    // have at least as many rows as the query returns.
                    for (int i = 0; i < lstEntity.Count; i++)
                    {
                        // A null server value leaves the template's own value in place. Only
                        // non-null values are turned into text and written over it.
                        if (lstEntity[i].BNHWJLW != null) { data[i].BNHWJLW = Convert.ToString(lstEntity[i].BNHWJLW); }
                        if (lstEntity[i].BNBDCHWXZC != null) { data[i].BNBDCHWXZC = Convert.ToString(lstEntity[i].BNBDCHWXZC); }
                        if (lstEntity[i].BQHWJLW != null) { data[i].BQHWJLW = Convert.ToString(lstEntity[i].BQHWJLW); }
                        if (lstEntity[i].BQBDCHWXZC != null) { data[i].BQBDCHWXZC = Convert.ToString(lstEntity[i].BQBDCHWXZC); }
                        // Text fields are skipped when null or empty, so an empty string from the
                        // server also keeps the template's value. Numeric fields above are checked
                        // only for null.
                        if (!string.IsNullOrEmpty(lstEntity[i].LC)) { data[i].LC = lstEntity[i].LC; }
                        if (!string.IsNullOrEmpty(lstEntity[i].XM1)) { data[i].XM1 = lstEntity[i].XM1; }
                        if (!string.IsNullOrEmpty(lstEntity[i].XM2)) { data[i].XM2 = lstEntity[i].XM2; }
                        if (!string.IsNullOrEmpty(lstEntity[i].ZJ)) { data[i].ZJ = lstEntity[i].ZJ; }
                        // Marks each row that received server data as Modified. Template rows
                        // beyond the server count keep the state GetTemplate gave them.
                        data[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Modified;
                    }
                }

                // 基本数据2
                List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX1Entity> lstEntity1 = this.ScreenSB_SMALL_ZZSSBTESTFB1MX1(new Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX1Entity { CZWDBH = this.ApplyKey });
                // Unlike the first section, these rows are not sorted. They are paired with
                // template rows in the order the query returns them.
                List<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTFB1MX1Entity> data1 = Mibeto.KJPT.Client.Commons.ReportHelper.GetTemplate<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTFB1MX1Entity>("M_SMALL_ZZSSBTESTFB1MX1", dTemplate["M_SMALL_ZZSSBTESTFB1MX1"].MBNR);
                if (lstEntity1 != null)
                {
                    // As in the first section, no rows are added, so the template must be at least
                    // as long as lstEntity1.
                    for (int i = 0; i < lstEntity1.Count; i++)
                    {
                        // Here and in the next three lines, ToString is reached only after the
                        // null check, so only present values become text.
                        if (lstEntity1[i].BQFSE != null) { data1[i].BQFSE = lstEntity1[i].BQFSE.ToString(); }
                        if (lstEntity1[i].BQKCE != null) { data1[i].BQKCE = lstEntity1[i].BQKCE.ToString(); }
                        if (lstEntity1[i].QCYE != null) { data1[i].QCYE = lstEntity1[i].QCYE.ToString(); }
                        if (lstEntity1[i].QMYE != null) { data1[i].QMYE = lstEntity1[i].QMYE.ToString(); }
                        if (!string.IsNullOrEmpty(lstEntity1[i].ZJ)) { data1[i].ZJ = lstEntity1[i].ZJ; }
                        // Only rows that had a server record are flagged Modified.
                        data1[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Modified;
                    }
                }
                // Grid generation happens after the data rows are filled, so the grid is built
                // from rows that already carry the server values.
                Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTZBEntity> grid = Mibeto.KJPT.Client.Commons.ReportHelper.GenerateForm<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTZBEntity>("M_SMALL_ZZSSBTESTZB", "MSMALLZZSSBTESTZB", dTemplate["M_SMALL_ZZSSBTESTZB"].MBNR, data, IsReadOnly);

                // 合并第0行至第1列至2行
                grid.MergeCells(new Mibeto.KJPT.ClientEntity.GridPointEntity{ColumnPoint = 1,RowPoint = 0},new Mibeto.KJPT.ClientEntity.GridPointEntity{ColumnPoint = 2,RowPoint = 1}, false);
                // Sets font size 11 on the cell addressed by the arguments "3" and "17".
                grid.SetCellFontSize("3", "17", 11);
                // Keys in the returned dictionary match the template names used for GetTemplate
                // and dTemplate.
                dictionary.Add("M_SMALL_ZZSSBTESTZB", grid);
                // 加载数据2
                Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTFB1MX1Entity> grid1 = Mibeto.KJPT.Client.Commons.ReportHelper.GenerateForm<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTFB1MX1Entity>("M_SMALL_ZZSSBTESTFB1MX1", "MSMALLZZSSBTESTFB1MX1", dTemplate["M_SMALL_ZZSSBTESTFB1MX1"].MBNR, data1, IsReadOnly);
                // Makes the cell at "1,0" read-only no matter what IsReadOnly was passed in. grid3
                // below does the same for its own cell "1,0".
                grid1.SetCellIsReadOnly("1,0", true);
                dictionary.Add("M_SMALL_ZZSSBTESTFB1MX1", grid1);

                // 加载数据3
                List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX2Entity> lstEntity2 = this.ScreenSB_SMALL_ZZSSBTESTFB1MX2(new Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX2Entity { CZWDBH = this.ApplyKey });
                // Filled the same way as the previous section: unsorted, paired by index, with no
                // padding of data2.
                List<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTFB1MX2Entity> data2 = Mibeto.KJPT.Client.Commons.ReportHelper.GetTemplate<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTFB1MX2Entity>("M_SMALL_ZZSSBTESTFB1MX2", dTemplate["M_SMALL_ZZSSBTESTFB1MX2"].MBNR);
                if (lstEntity2 != null)
                {
                    for (int i = 0; i < lstEntity2.Count; i++)
                    {
                        // The fields copied here (BHSXSE, BQKCE, HSXSE, QBHSSR) differ from those
                        // in the MX1 and MX3 sections.
                        if (lstEntity2[i].BHSXSE != null) { data2[i].BHSXSE = lstEntity2[i].BHSXSE.ToString(); }
                        if (lstEntity2[i].BQKCE != null) { data2[i].BQKCE = lstEntity2[i].BQKCE.ToString(); }
                        if (lstEntity2[i].HSXSE != null) { data2[i].HSXSE = lstEntity2[i].HSXSE.ToString(); }
                        if (lstEntity2[i].QBHSSR != null) { data2[i].QBHSSR = lstEntity2[i].QBHSSR.ToString(); }
                        if (!string.IsNullOrEmpty(lstEntity2[i].ZJ)) { data2[i].ZJ = lstEntity2[i].ZJ; }
                        // Only rows paired with a server record become Modified.
                        data2[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Modified;
                    }
                }
                Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTFB1MX2Entity> grid2 = Mibeto.KJPT.Client.Commons.ReportHelper.GenerateForm<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTFB1MX2Entity>("M_SMALL_ZZSSBTESTFB1MX2", "MSMALLZZSSBTESTFB1MX2", dTemplate["M_SMALL_ZZSSBTESTFB1MX2"].MBNR, data2, IsReadOnly);
                dictionary.Add("M_SMALL_ZZSSBTESTFB1MX2", grid2);

                // 加载数据4
                List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX3Entity> lstEntity3 = this.ScreenSB_SMALL_ZZSSBTESTFB1MX3(new Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX3Entity { CZWDBH = this.ApplyKey });
                // Uses the same field set as the MX1 section (BQFSE, BQKCE, QCYE, QMYE) and the
                // same index pairing, with no padding.
                List<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTFB1MX3Entity> data3 = Mibeto.KJPT.Client.Commons.ReportHelper.GetTemplate<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTFB1MX3Entity>("M_SMALL_ZZSSBTESTFB1MX3", dTemplate["M_SMALL_ZZSSBTESTFB1MX3"].MBNR);
                if (lstEntity3 != null)
                {
                    for (int i = 0; i < lstEntity3.Count; i++)
                    {
                        if (lstEntity3[i].BQFSE != null) { data3[i].BQFSE = lstEntity3[i].BQFSE.ToString(); }
                        if (lstEntity3[i].BQKCE != null) { data3[i].BQKCE = lstEntity3[i].BQKCE.ToString(); }
                        if (lstEntity3[i].QCYE != null) { data3[i].QCYE = lstEntity3[i].QCYE.ToString(); }
                        if (lstEntity3[i].QMYE != null) { data3[i].QMYE = lstEntity3[i].QMYE.ToString(); }
                        if (!string.IsNullOrEmpty(lstEntity3[i].ZJ)) { data3[i].ZJ = lstEntity3[i].ZJ; }
                        data3[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Modified;
                    }
                }
                Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTFB1MX3Entity> grid3 = Mibeto.KJPT.Client.Commons.ReportHelper.GenerateForm<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTFB1MX3Entity>("M_SMALL_ZZSSBTESTFB1MX3", "MSMALLZZSSBTESTFB1MX3", dTemplate["M_SMALL_ZZSSBTESTFB1MX3"].MBNR, data3, IsReadOnly);
                // Locks cell "1,0" on this grid as well, matching grid1.
                grid3.SetCellIsReadOnly("1,0", true);
                dictionary.Add("M_SMALL_ZZSSBTESTFB1MX3", grid3);

                // 加载数据5
                List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX4Entity> lstEntity4 = this.ScreenSB_SMALL_ZZSSBTESTFB1MX4(new Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX4Entity { CZWDBH = this.ApplyKey });
                // Same field set as the MX2 section. These values are turned into text with
                // Convert.ToString rather than ToString, but both calls run only after the null
                // check.
                List<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTFB1MX4Entity> data4 = Mibeto.KJPT.Client.Commons.ReportHelper.GetTemplate<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTFB1MX4Entity>("M_SMALL_ZZSSBTESTFB1MX4", dTemplate["M_SMALL_ZZSSBTESTFB1MX4"].MBNR);
                if (lstEntity4 != null)
                {
                    for (int i = 0; i < lstEntity4.Count; i++)
                    {
                        if (lstEntity4[i].BHSXSE != null) { data4[i].BHSXSE = Convert.ToString(lstEntity4[i].BHSXSE); }
                        if (lstEntity4[i].BQKCE != null) { data4[i].BQKCE = Convert.ToString(lstEntity4[i].BQKCE); }
                        if (lstEntity4[i].HSXSE != null) { data4[i].HSXSE = Convert.ToString(lstEntity4[i].HSXSE); }
                        if (lstEntity4[i].QBHSSR != null) { data4[i].QBHSSR = Convert.ToString(lstEntity4[i].QBHSSR); }
                        if (!string.IsNullOrEmpty(lstEntity4[i].ZJ)) { data4[i].ZJ = lstEntity4[i].ZJ; }
                        // Completes the row-by-row copy for the MX4 section. Rows with no server
                        // record keep their template state.
                        data4[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Modified;
                    }
                }
                // Like grid2 and grid4, this grid gets no cell-level changes after it is
                // generated.
                Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTFB1MX4Entity> grid4 = Mibeto.KJPT.Client.Commons.ReportHelper.GenerateForm<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTFB1MX4Entity>("M_SMALL_ZZSSBTESTFB1MX4", "MSMALLZZSSBTESTFB1MX4", dTemplate["M_SMALL_ZZSSBTESTFB1MX4"].MBNR, data4, IsReadOnly);
                dictionary.Add("M_SMALL_ZZSSBTESTFB1MX4", grid4);

                // 加载数据6
                List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> lstEntity5 = this.ScreenSB_ZZSSBTESTJMSBMXB_JSXM(new Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity { CZWDBH = this.ApplyKey });
                // From this section on, the server list can be longer than the template, so rows
                // are added as needed.
                List<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> data5 = Mibeto.KJPT.Client.Commons.ReportHelper.GetTemplate<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>("M_SMALL_ZZSSBTESTJMSBMXB_JSXM", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_JSXM"].MBNR);
                if (lstEntity5 != null)
                {
                    // Sorted by CZWDXH, which is also copied into each row's ID below, so row
                    // order and ID follow the same sequence.
                    lstEntity5 = lstEntity5.OrderBy(p => p.CZWDXH).ToList();
                    // Adds blank entities until every server row has a slot. For example, a
                    // template of 2 rows and 5 server rows gives 3 blank rows at indexes 2 to 4. A
                    // longer template is left as it is.
                    while (data5.Count < lstEntity5.Count)
                    {
                        data5.Add(new Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity());
                    }
                    for (int i = 0; i < lstEntity5.Count; i++)
                    {
                        if (lstEntity5[i].BQFSE != null) { data5[i].BQFSE = Convert.ToString(lstEntity5[i].BQFSE); }
                        if (lstEntity5[i].BQSJDJSE != null) { data5[i].BQSJDJSE = Convert.ToString(lstEntity5[i].BQSJDJSE); }
                        if (lstEntity5[i].BQYDJSE != null) { data5[i].BQYDJSE = Convert.ToString(lstEntity5[i].BQYDJSE); }
                        if (lstEntity5[i].CZWDXH != null)
                        {
                            // CZWDXH becomes the row ID through Convert.ToInt32. When CZWDXH is
                            // null, the row keeps the ID it already had.
                            data5[i].ID = Convert.ToInt32(lstEntity5[i].CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(lstEntity5[i].JSXZDM)) { data5[i].JSXZDM = lstEntity5[i].JSXZDM; }
                        if (!string.IsNullOrEmpty(lstEntity5[i].JSXZMC)) { data5[i].JSXZMC = lstEntity5[i].JSXZMC; }
                        // LC is checked only for null here, so an empty LC from the server does
                        // overwrite the template value in this section.
                        if (lstEntity5[i].LC != null) { data5[i].LC = lstEntity5[i].LC; }
                        if (lstEntity5[i].QCYE != null) { data5[i].QCYE = Convert.ToString(lstEntity5[i].QCYE); }
                        if (lstEntity5[i].QMYE != null) { data5[i].QMYE = Convert.ToString(lstEntity5[i].QMYE); }

                        if (!string.IsNullOrEmpty(lstEntity5[i].ZJ)) { data5[i].ZJ = lstEntity5[i].ZJ; }
                        // Rows added by the padding loop are filled and flagged Modified like
                        // template rows.
                        data5[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Modified;
                    }
                }
                
                Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> grid5 = Mibeto.KJPT.Client.Commons.ReportHelper.GenerateForm<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>("M_SMALL_ZZSSBTESTJMSBMXB_JSXM", "MSMALLZZSSBTESTJMSBMXBJSXM", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_JSXM"].MBNR, data5, IsReadOnly);
                // When pageStatus is 1, sets isAddAndDeleteButton to false on this grid. The same
                // is done for grid6.
                if (this.pageStatus == 1)
                    grid5.isAddAndDeleteButton = false;

                // A null result from the query empties the grid's DataSource, so none of the
                // template rows are shown. An empty list that is not null keeps the template rows.
                if (lstEntity5 == null)
                {
                    grid5.DataSource.Clear();
                }
                // Binds the DataSource again in every case, so the grid reflects both the Clear
                // above and the rows filled earlier.
                grid5.DataBinding(grid5.DataSource);
                dictionary.Add("M_SMALL_ZZSSBTESTJMSBMXB_JSXM", grid5);

                // 加载数据7
                List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity> lstEntity6 = this.ScreenSB_ZZSSBJMSBMXB_MSXMMX1(new Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity { CZWDBH = this.ApplyKey });
                // This section follows the same sort, pad and index steps as the JSXM section.
                List<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity> data6 = Mibeto.KJPT.Client.Commons.ReportHelper.GetTemplate<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity>("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1"].MBNR);
                if (lstEntity6 != null)
                {
                    // The server rows are sorted by CZWDXH before the padding loop, so row i
                    // always pairs with the i-th record in CZWDXH order.
                    lstEntity6 = lstEntity6.OrderBy(p => p.CZWDXH).ToList();
                    while (data6.Count < lstEntity6.Count)
                    {
                        data6.Add(new Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity());
                    }

                    for (int i = 0; i < lstEntity6.Count; i++)
                    {
                        // The ID is taken from CZWDXH, the same key the list was sorted on.
                        if (lstEntity6[i].CZWDXH != null)
                        {
                            data6[i].ID = Convert.ToInt32(lstEntity6[i].CZWDXH);
                        }
                        // The code and name fields MSXZDM and MSXZMC are copied only when they are
                        // non-empty.
                        if (!string.IsNullOrEmpty(lstEntity6[i].MSXZDM)) { data6[i].MSXZDM = lstEntity6[i].MSXZDM; }
                        if (!string.IsNullOrEmpty(lstEntity6[i].MSXZMC)) { data6[i].MSXZMC = lstEntity6[i].MSXZMC; }
                        if (lstEntity6[i].KCHMSXSE != null) { data6[i].KCHMSXSE = Convert.ToString(lstEntity6[i].KCHMSXSE); }
                        // In this section LC uses IsNullOrEmpty, unlike the null-only check in the
                        // JSXM section.
                        if (!string.IsNullOrEmpty(lstEntity6[i].LC)) { data6[i].LC = lstEntity6[i].LC; }
                        if (lstEntity6[i].MSE != null) { data6[i].MSE = Convert.ToString(lstEntity6[i].MSE); }
                        if (lstEntity6[i].JXSE != null) { data6[i].JXSE = Convert.ToString(lstEntity6[i].JXSE); }
                        if (lstEntity6[i].MSE != null) { data6[i].MSE = Convert.ToString(lstEntity6[i].MSE); }
                        if (lstEntity6[i].SJKCJE != null) { data6[i].SJKCJE = Convert.ToString(lstEntity6[i].SJKCJE); }
                        if (lstEntity6[i].MZXSE != null) { data6[i].MZXSE = Convert.ToString(lstEntity6[i].MZXSE); }

                        if (!string.IsNullOrEmpty(lstEntity6[i].ZJ)) { data6[i].ZJ = lstEntity6[i].ZJ; }
                        // Flags each filled row, including padded ones, as Modified.
                        data6[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Modified;
                    }
                }
                Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity> grid6 = Mibeto.KJPT.Client.Commons.ReportHelper.GenerateForm<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity>("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1", "MSMALLZZSSBTESTJMSBMXBMSXMMX1", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1"].MBNR, data6, IsReadOnly);
                if (this.pageStatus == 1)
                    grid6.isAddAndDeleteButton = false;
                // The null-result handling matches grid5: clear on null, then rebind in every
                // case.
                if (lstEntity6 == null)
                {
                    grid6.DataSource.Clear();
                }
                grid6.DataBinding(grid6.DataSource);
                dictionary.Add("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1", grid6);

                //加载数据8
                List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity> lstEntity7 = this.ScreenSB_ZZSSBJMSBMXB_MSXMMX2(new Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity { CZWDBH = this.ApplyKey ,BY1 ="免税项目明细"});
                List<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity> data7 = Mibeto.KJPT.Client.Commons.ReportHelper.GetTemplate<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity>("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2"].MBNR);
                if (lstEntity7 != null)
                {
                    // Sorted by CZWDXH, but data7 is not padded, so the template must hold at
                    // least lstEntity7.Count rows.
                    lstEntity7 = lstEntity7.OrderBy(p => p.CZWDXH).ToList();

                    for (int i = 0; i < lstEntity7.Count; i++)
                    {
                        if (lstEntity7[i].CZWDXH != null)
                        {
                            // CZWDXH gives the row ID here too, through Convert.ToInt32.
                            data7[i].ID = Convert.ToInt32(lstEntity7[i].CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(lstEntity7[i].XM)) { data7[i].XM = lstEntity7[i].XM; }
                        // The five amount fields copied here are also copied in the MSXMMX1
                        // section, though that section fills more fields.
                        if (lstEntity7[i].KCHMSXSE != null) { data7[i].KCHMSXSE = Convert.ToString(lstEntity7[i].KCHMSXSE); }
                        if (lstEntity7[i].MSE != null) { data7[i].MSE = Convert.ToString(lstEntity7[i].MSE); }
                        if (lstEntity7[i].JXSE != null) { data7[i].JXSE = Convert.ToString(lstEntity7[i].JXSE); }
                        if (lstEntity7[i].SJKCJE != null) { data7[i].SJKCJE = Convert.ToString(lstEntity7[i].SJKCJE); }
                        if (lstEntity7[i].MZXSE != null) { data7[i].MZXSE = Convert.ToString(lstEntity7[i].MZXSE); }

                        if (!string.IsNullOrEmpty(lstEntity7[i].ZJ)) { data7[i].ZJ = lstEntity7[i].ZJ; }
                        // Only rows paired with a server record are marked Modified.
                        data7[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Modified;
                    }
                }
                // This grid is added without the pageStatus button change or the null-clear step
                // used for grid5 and grid6.
                Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity> grid7 = Mibeto.KJPT.Client.Commons.ReportHelper.GenerateForm<Mibeto.KJPT.ClientEntity.M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity>("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2", "MSMALLZZSSBTESTJMSBMXBMSXMMX2", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2"].MBNR, data7, IsReadOnly);
                dictionary.Add("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2", grid7);

                // Everything below runs only when pageStatus is 1. It adds two more grids to the
                // dictionary and sets form checkboxes from the query results.
                if (this.pageStatus == 1)
                {
                    // GetRead is called before the three ZNSB queries that follow.
                    GetRead();
                    //加载数据9
                    List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZNSBEntity> lstEntity9 = this.ScreenSB_SMALL_ZNSB(new Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZNSBEntity { CZWDBH = this.ApplyKey, BBLXDM = 12 });
                    List<Mibeto.KJPT.ClientEntity.M_SMALLZNBS_JSXMEntity> data9 = Mibeto.KJPT.Client.Commons.ReportHelper.GetTemplate<Mibeto.KJPT.ClientEntity.M_SMALLZNBS_JSXMEntity>("M_SMALLZNBS_JSXM", dTemplate["M_SMALLZNBS_JSXM"].MBNR);
                    if (lstEntity9 != null)
                    {
                        // The checkbox is ticked only when at least one row comes back. An empty
                        // list leaves it as it was.
                        if (lstEntity9.Count > 0)
                        {
                            this.CheckTaxReductionItem.IsChecked = true;
                        }
                        // Pads data9 so each returned row has a slot. These rows are not sorted,
                        // so they keep the order the server returns.
                        while (data9.Count < lstEntity9.Count)
                        {
                            data9.Add(new Mibeto.KJPT.ClientEntity.M_SMALLZNBS_JSXMEntity());
                        }
                        for (int i = 0; i < lstEntity9.Count; i++)
                        {
                            // SJ goes to JSXZDM and SJ1 to JSXZMC, each only when non-empty.
                            if (!string.IsNullOrEmpty(lstEntity9[i].SJ)) { data9[i].JSXZDM = lstEntity9[i].SJ; }
                            if (!string.IsNullOrEmpty(lstEntity9[i].SJ1)) { data9[i].JSXZMC = lstEntity9[i].SJ1; }
                            // SJ2, SJ3 and BY1 are assigned as they are, with no conversion, into
                            // QCYE, BQFSE and BQSJDJSE.
                            if (lstEntity9[i].SJ2 != null) { data9[i].QCYE = lstEntity9[i].SJ2; }
                            if (lstEntity9[i].SJ3 != null) { data9[i].BQFSE = lstEntity9[i].SJ3; }
                            if (lstEntity9[i].BY1 != null) { data9[i].BQSJDJSE = lstEntity9[i].BY1; }
                            if (lstEntity9[i].CZWDXH != null) { data9[i].ID = Convert.ToInt32(lstEntity9[i].CZWDXH); }
                            if (!string.IsNullOrEmpty(lstEntity9[i].ZJ)) { data9[i].ZJ = lstEntity9[i].ZJ; }
                            // Rows filled from the BBLXDM 12 result are flagged Modified.
                            data9[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Modified;
                        }
                    }
                    Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SMALLZNBS_JSXMEntity> grid9 = Mibeto.KJPT.Client.Commons.ReportHelper.GenerateForm<Mibeto.KJPT.ClientEntity.M_SMALLZNBS_JSXMEntity>("M_SMALLZNBS_JSXM", "MSMALLZNBSJSXM", dTemplate["M_SMALLZNBS_JSXM"].MBNR, data9, IsReadOnly);
                    //新需求(页面上点击添加按钮,重新加载数据时，原先已填写的数据会从查询中自动获取,所以要把表格数据清空再重新数据绑定)
                    if (lstEntity9 == null)
                    {
                        // Unlike grid5 and grid6, grid9 is rebound only in this null branch.
                        // Otherwise it keeps the binding GenerateForm set up.
                        grid9.DataSource.Clear();
                        grid9.DataBinding(grid9.DataSource);
                    }
                    dictionary.Add("M_SMALLZNBS_JSXM", grid9);

                    // Reuses lstEntity9 for the next query. Clearing it first keeps a failed call
                    // from leaving the BBLXDM 12 rows in place.
                    lstEntity9 = null;
                    //加载数据10
                    lstEntity9 = this.ScreenSB_SMALL_ZNSB(new Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZNSBEntity { CZWDBH = this.ApplyKey, BBLXDM = 13 });
                    // The BBLXDM 13 result fills MSXM-shaped rows. The same generic columns now go
                    // to different fields.
                    List<Mibeto.KJPT.ClientEntity.M_SMALLZNBS_MSXMEntity> data10 = Mibeto.KJPT.Client.Commons.ReportHelper.GetTemplate<Mibeto.KJPT.ClientEntity.M_SMALLZNBS_MSXMEntity>("M_SMALLZNBS_MSXM", dTemplate["M_SMALLZNBS_MSXM"].MBNR);
                    if (lstEntity9 != null)
                    {
                        if (lstEntity9.Count > 0)
                        {
                            // Ticks CheckTaxExemptionItem only when at least one BBLXDM 13 row
                            // exists. This tick, together with CheckTaxReductionItem above, is
                            // read again further down.
                            this.CheckTaxExemptionItem.IsChecked = true;
                        }
                        // Pads data10 to the server count, the same way data9 was padded.
                        while (data10.Count < lstEntity9.Count)
                        {
                            data10.Add(new Mibeto.KJPT.ClientEntity.M_SMALLZNBS_MSXMEntity());
                        }
                        for (int i = 0; i < lstEntity9.Count; i++)
                        {
                            // Maps SJ to MSXZDM and SJ1 to MSXZMC, then SJ2, SJ3 and BY1 to MZXSE,
                            // SJKCJE and MSE.
                            if (!string.IsNullOrEmpty(lstEntity9[i].SJ)) { data10[i].MSXZDM = lstEntity9[i].SJ; }
                            if (!string.IsNullOrEmpty(lstEntity9[i].SJ1)) { data10[i].MSXZMC = lstEntity9[i].SJ1; }
                            if (lstEntity9[i].SJ2 != null) { data10[i].MZXSE = lstEntity9[i].SJ2; }
                            if (lstEntity9[i].SJ3 != null) { data10[i].SJKCJE = lstEntity9[i].SJ3; }
                            if (lstEntity9[i].BY1 != null) { data10[i].MSE = lstEntity9[i].BY1; }
                            if (!string.IsNullOrEmpty(lstEntity9[i].ZJ)) { data10[i].ZJ = lstEntity9[i].ZJ; }
                            // Rows filled from the BBLXDM 13 result are flagged Modified.
                            data10[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Modified;
                        }
                    }
                    Mibeto.KJPT.Client.Commons.ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SMALLZNBS_MSXMEntity> grid10 = Mibeto.KJPT.Client.Commons.ReportHelper.GenerateForm<Mibeto.KJPT.ClientEntity.M_SMALLZNBS_MSXMEntity>("M_SMALLZNBS_MSXM", "MSMALLZNBSMSXM", dTemplate["M_SMALLZNBS_MSXM"].MBNR, data10, IsReadOnly);
                    //新需求(页面上点击添加按钮,重新加载数据时，原先已填写的数据会从查询中自动获取,所以要把表格数据清空再重新数据绑定)
                    if (lstEntity9 == null)
                    {
                        // The Clear and rebind run only when the query returned null, as for
                        // grid9.
                        grid10.DataSource.Clear();
                        grid10.DataBinding(grid10.DataSource);
                    }
                    // This is the last entry added to the dictionary. The BBLXDM 15 result below
                    // produces no grid.
                    dictionary.Add("M_SMALLZNBS_MSXM", grid10);
                    
                    lstEntity9 = null;
                    // The BBLXDM 15 rows go into the instance list listM_SMALLZNBS_JSXMsk rather
                    // than the returned dictionary, so other code in the class reads them from
                    // that field.
                    lstEntity9 = this.ScreenSB_SMALL_ZNSB(new Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZNSBEntity { CZWDBH = this.ApplyKey, BBLXDM = 15 });
                    if (lstEntity9 != null)
                    {
                        // ckSKSBJSYHXM is ticked whenever the query returns a list at all, even an
                        // empty one. The BBLXDM 12 and 13 checks above require Count > 0 instead.
                        this.ckSKSBJSYHXM.IsChecked = true;
                        // This check reads the two checkboxes set by the BBLXDM 12 and 13
                        // sections, so those sections must run first. If either had no rows,
                        // CBO_JMXZMXBQX is left unchanged.
                        if (this.CheckTaxReductionItem.IsChecked == true && this.CheckTaxExemptionItem.IsChecked == true)
                        {
                            this.CBO_JMXZMXBQX.IsChecked = true;
                        }
                        // Grows the instance list to the server count but never shrinks it, so
                        // entries past that count from an earlier call stay in the list.
                        while (this.listM_SMALLZNBS_JSXMsk.Count < lstEntity9.Count)
                        {
                            this.listM_SMALLZNBS_JSXMsk.Add(new Mibeto.KJPT.ClientEntity.M_SMALLZNBS_JSXMEntity());
                        }
                        for (int i = 0; i < lstEntity9.Count; i++)
                        {
                            // Uses the same column mapping as the BBLXDM 12 section. Null or empty
                            // server values leave whatever this instance's list entry already
                            // held.
                            if (!string.IsNullOrEmpty(lstEntity9[i].SJ)) { this.listM_SMALLZNBS_JSXMsk[i].JSXZDM = lstEntity9[i].SJ; }
                            if (!string.IsNullOrEmpty(lstEntity9[i].SJ1)) { this.listM_SMALLZNBS_JSXMsk[i].JSXZMC = lstEntity9[i].SJ1; }
                            if (lstEntity9[i].SJ2 != null) { this.listM_SMALLZNBS_JSXMsk[i].QCYE = lstEntity9[i].SJ2; }
                            if (lstEntity9[i].SJ3 != null) { this.listM_SMALLZNBS_JSXMsk[i].BQFSE = lstEntity9[i].SJ3; }
                            if (lstEntity9[i].BY1 != null) { this.listM_SMALLZNBS_JSXMsk[i].BQSJDJSE = lstEntity9[i].BY1; }
                            if (lstEntity9[i].CZWDXH != null) { this.listM_SMALLZNBS_JSXMsk[i].ID = Convert.ToInt32(lstEntity9[i].CZWDXH); }
                            if (!string.IsNullOrEmpty(lstEntity9[i].ZJ)) { this.listM_SMALLZNBS_JSXMsk[i].ZJ = lstEntity9[i].ZJ; }
                            // Each entry written here is flagged Modified, like the grid rows.
                            this.listM_SMALLZNBS_JSXMsk[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Modified;
                        }
                    }
                }
            } catch (Exception ex) {
                // Any failure in a query, a template lookup or a grid call is passed to the
                // caller, and the partly built dictionary is not returned.
                throw ex;
            }
            // If no exception occurs, the dictionary holds eight grids, or ten when pageStatus is
            // 1.
            return dictionary;
        }
    }
}
