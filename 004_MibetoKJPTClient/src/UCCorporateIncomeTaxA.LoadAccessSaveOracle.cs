/*
 * Loads six corporate income tax report sections into editable grids and saves them back as
 * service entities. ReportLoadingFromAccess runs the same sequence for each section: it queries
 * stored rows by _CZWDBH, lays them over template rows parsed from dTemplate, builds a
 * ReportDataGrid and collects it under the section's template name. SaveReportToOracle builds a
 * header, a body header and a record entity, converts the grids through
 * ReportTemplateToReportOracleEntity using those same six names, and sends everything in one
 * SaveCorporateIncomeTaxAReport call. Both methods share _CZWDBH, the IsFZJG and IsKDQSSZYQY
 * flags, and the name text box that loading may fill and saving reads.
 */
#pragma warning disable 1591

namespace Mibeto.KJPT.Client {
    
    
    /// <summary>
    /// UCCorporateIncomeTaxA
    /// </summary>
    public partial class UCCorporateIncomeTaxA : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector {
        /// <summary>
        ///     从Access中加载报表
        /// </summary>
        private System.Collections.Generic.Dictionary<string, object> ReportLoadingFromAccess(bool IsReadOnly, System.Collections.Generic.Dictionary<string, Mibeto.KJPT.ClientEntity.UC_SB_BBMBEntity> dTemplate) {
            // Builds the six grids in a fixed order: QuarterlyReportA2015,
            // IncomeTaxAllocationTable2014MX1, IncomeTaxAllocationTable2014MX2,
            // QuarterlyReportA2015FB1, QuarterlyReportA2015FB2 and QuarterlyReportA2015FB3. Each
            // is stored in the returned dictionary under its template name. dTemplate must hold
            // all six keys, and every entry's MBNR is used both to parse template rows and to
            // build the grid. Any exception is caught and thrown again to the caller, so a partly
            // built dictionary is never returned.
            try {
                // Empties the shared ReportHelper.dLoadingReports collection at the start of every
                // load, so it holds nothing from an earlier call before the grids below are
                // generated.
                Mibeto.KJPT.Client.ReportHelper.dLoadingReports.Clear();
                System.Collections.Generic.Dictionary<string, object> reportDictionary = new System.Collections.Generic.Dictionary<string, object>();
                Mibeto.KJPT.ClientBLL.UC_SB_QYSDS_YJD_A_2014BLL QYSDS_YJD_A_2014_BLL = new Mibeto.KJPT.ClientBLL.UC_SB_QYSDS_YJD_A_2014BLL();
                // Stored rows are found only by the document number _CZWDBH. The result may be
                // null, and the loop below is skipped in that case, which leaves the grid showing
                // bare template rows.
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.UC_SB_QYSDS_YJD_A_2014Entity> lstUC_SB_QYSDS_YJD_A_2014 = QYSDS_YJD_A_2014_BLL.ScreenUC_SB_QYSDS_YJD_A_2014(new Mibeto.KJPT.ClientEntity.UC_SB_QYSDS_YJD_A_2014Entity {CZWDBH = _CZWDBH});
                // Template rows come from the MBNR content of the QuarterlyReportA2015 template. A
                // missing key makes the dTemplate indexer throw KeyNotFoundException.
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.QuarterlyReportA2014Entity> lstQuarterlyReportA2014 = Mibeto.KJPT.Client.ReportHelper.GetTemplate<Mibeto.KJPT.ClientEntity.QuarterlyReportA2014Entity>("QuarterlyReportA2015", dTemplate["QuarterlyReportA2015"].MBNR);
                if (lstUC_SB_QYSDS_YJD_A_2014 != null){
                    // Stored rows are matched to template rows by position only: stored row i
                    // fills template row i. The template therefore needs at least as many rows as
                    // there are stored records, or the indexer throws. Only non-empty or non-null
                    // values overwrite, so if stored row 3 has LJJE null, template row 3 keeps its
                    // own LJJE.
                    for (int i = 0; i < lstUC_SB_QYSDS_YJD_A_2014.Count; i++) {
                        if (!string.IsNullOrEmpty(lstUC_SB_QYSDS_YJD_A_2014[i].ZJ)) {
                            lstQuarterlyReportA2014[i].ZJ = lstUC_SB_QYSDS_YJD_A_2014[i].ZJ;
                        }
                        if (lstUC_SB_QYSDS_YJD_A_2014[i].BQJE != null) {
                            // The stored BQJE value lands in the grid's BNJE property, because the
                            // two entity types name this column differently. ToString turns the
                            // stored value into the string the grid entity holds.
                            lstQuarterlyReportA2014[i].BNJE = lstUC_SB_QYSDS_YJD_A_2014[i].BQJE.ToString();
                        }
                        if (lstUC_SB_QYSDS_YJD_A_2014[i].LJJE != null) {
                            lstQuarterlyReportA2014[i].LJJE = lstUC_SB_QYSDS_YJD_A_2014[i].LJJE.ToString();
                        }
                        // Resets the row state to UnChanged after the setters above have run. The
                        // grid then starts from loaded values rather than values that count as
                        // edits.
                        lstQuarterlyReportA2014[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UnChanged;
                    }
                }
                // GenerateForm takes the same template name twice, the template content, the
                // filled rows and the read-only flag. It returns the grid that the formatting
                // calls below change.
                Mibeto.KJPT.Client.ReportDataGrid<Mibeto.KJPT.ClientEntity.QuarterlyReportA2014Entity> QuarterlyReportA = Mibeto.KJPT.Client.ReportHelper.GenerateForm<Mibeto.KJPT.ClientEntity.QuarterlyReportA2014Entity>("QuarterlyReportA2015","QuarterlyReportA2015", dTemplate["QuarterlyReportA2015"].MBNR, lstQuarterlyReportA2014, IsReadOnly);
                // The merge in row 0 joins columns 2 and 3 and passes false. The two merges that
                // follow each span several rows within column 2 (rows 27 to 30, and 31 to 32) and
                // pass true.
                QuarterlyReportA.MergeCells(new Mibeto.KJPT.ClientEntity.GridPointEntity {ColumnPoint = 2,RowPoint = 0},new Mibeto.KJPT.ClientEntity.GridPointEntity {ColumnPoint = 3, RowPoint = 0}, false);
                QuarterlyReportA.MergeCells(new Mibeto.KJPT.ClientEntity.GridPointEntity {ColumnPoint = 2, RowPoint = 27 },new Mibeto.KJPT.ClientEntity.GridPointEntity {ColumnPoint = 2,RowPoint = 30}, true);
                QuarterlyReportA.MergeCells(new Mibeto.KJPT.ClientEntity.GridPointEntity {ColumnPoint = 2, RowPoint = 31}, new Mibeto.KJPT.ClientEntity.GridPointEntity {ColumnPoint = 2,RowPoint = 32}, true);
                // Cell addresses here are strings, column first and then row. Rows 27 and 31 are
                // the top cells of the two vertical merges above, so centring them centres each
                // merged block.
                QuarterlyReportA.SetCellAlignment("2", "26", System.Windows.TextAlignment.Center);
                QuarterlyReportA.SetCellAlignment("2", "27", System.Windows.TextAlignment.Center);
                QuarterlyReportA.SetCellAlignment("2", "31", System.Windows.TextAlignment.Center);
                // Column 2 is made bold on rows 0, 17, 24 and 26, the same column that the merges
                // and alignments above work on.
                QuarterlyReportA.SetCellFontWeight("2", "0", System.Windows.FontWeights.Bold);
                QuarterlyReportA.SetCellFontWeight("2", "17", System.Windows.FontWeights.Bold);
                QuarterlyReportA.SetCellFontWeight("2", "24", System.Windows.FontWeights.Bold);
                QuarterlyReportA.SetCellFontWeight("2", "26", System.Windows.FontWeights.Bold);
                reportDictionary.Add("QuarterlyReportA2015", QuarterlyReportA);
                // The first allocation table follows the same query, overlay and UnChanged steps
                // as the first section. It differs only in its column names and in a possible side
                // effect on the name text box.
                Mibeto.KJPT.ClientBLL.UC_SB_QYSDS_FZJGSDSFPB_2014_01BLL QYSDS_FZJGSDSFPB_2014_01_BLL = new Mibeto.KJPT.ClientBLL.UC_SB_QYSDS_FZJGSDSFPB_2014_01BLL();
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.UC_SB_QYSDS_FZJGSDSFPB_2014_01Entity> lstUC_SB_QYSDS_FZJGSDSFPB_2014_01 = QYSDS_FZJGSDSFPB_2014_01_BLL.ScreenUC_SB_QYSDS_FZJGSDSFPB_2014_01(new Mibeto.KJPT.ClientEntity.UC_SB_QYSDS_FZJGSDSFPB_2014_01Entity {CZWDBH = _CZWDBH});
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.IncomeTaxAllocationTable2014MX1Entity> lstIncomeTaxAllocationTable2014MX1 = Mibeto.KJPT.Client.ReportHelper.GetTemplate<Mibeto.KJPT.ClientEntity.IncomeTaxAllocationTable2014MX1Entity>("IncomeTaxAllocationTable2014MX1", dTemplate["IncomeTaxAllocationTable2014MX1"].MBNR);
                if (lstUC_SB_QYSDS_FZJGSDSFPB_2014_01 != null){
                    for (int i = 0; i < lstUC_SB_QYSDS_FZJGSDSFPB_2014_01.Count; i++) {
                        if (!string.IsNullOrEmpty(lstUC_SB_QYSDS_FZJGSDSFPB_2014_01[i].ZJ)) {
                            lstIncomeTaxAllocationTable2014MX1[i].ZJ = lstUC_SB_QYSDS_FZJGSDSFPB_2014_01[i].ZJ;
                        }
                        // These columns are guarded with null checks rather than IsNullOrEmpty. An
                        // empty value from the stored row is therefore still copied over the
                        // template's value.
                        if (lstUC_SB_QYSDS_FZJGSDSFPB_2014_01[i].ZJGNSRSBH != null) {
                            lstIncomeTaxAllocationTable2014MX1[i].ZJGNSRSBH = lstUC_SB_QYSDS_FZJGSDSFPB_2014_01[i].ZJGNSRSBH.ToString();
                        }
                        if (lstUC_SB_QYSDS_FZJGSDSFPB_2014_01[i].YNSDSE != null) {
                            lstIncomeTaxAllocationTable2014MX1[i].YNSDSE = lstUC_SB_QYSDS_FZJGSDSFPB_2014_01[i].YNSDSE.ToString();
                        }
                        if (lstUC_SB_QYSDS_FZJGSDSFPB_2014_01[i].ZJGFTSDSE != null) {
                            lstIncomeTaxAllocationTable2014MX1[i].ZJGFTSDSE = lstUC_SB_QYSDS_FZJGSDSFPB_2014_01[i].ZJGFTSDSE.ToString();
                        }
                        if (lstUC_SB_QYSDS_FZJGSDSFPB_2014_01[i].ZJGCZJZFPSDSE != null) {
                            lstIncomeTaxAllocationTable2014MX1[i].ZJGCZJZFPSDSE = lstUC_SB_QYSDS_FZJGSDSFPB_2014_01[i].ZJGCZJZFPSDSE.ToString();
                        }
                        if (lstUC_SB_QYSDS_FZJGSDSFPB_2014_01[i].FZJGFTSDSE != null) {
                            lstIncomeTaxAllocationTable2014MX1[i].FZJGFTSDSE = lstUC_SB_QYSDS_FZJGSDSFPB_2014_01[i].FZJGFTSDSE.ToString();
                        }
                        lstIncomeTaxAllocationTable2014MX1[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UnChanged;
                    }
                    // Only when both IsFZJG and IsKDQSSZYQY are true, the name text box takes
                    // ZJGMC from the first stored record. SaveReportToOracle later reads that text
                    // box into the body header's ZJGMC.
                    if (IsFZJG && IsKDQSSZYQY) {
                        txtQYSDS_FZJGSDSFPB_2014_NSRMC.Text = lstUC_SB_QYSDS_FZJGSDSFPB_2014_01[0].ZJGMC;
                    }
                }
                Mibeto.KJPT.Client.ReportDataGrid<Mibeto.KJPT.ClientEntity.IncomeTaxAllocationTable2014MX1Entity> IncomeTaxAllocationTable2014MX1 = Mibeto.KJPT.Client.ReportHelper.GenerateForm<Mibeto.KJPT.ClientEntity.IncomeTaxAllocationTable2014MX1Entity>("IncomeTaxAllocationTable2014MX1", "IncomeTaxAllocationTable2014MX1", dTemplate["IncomeTaxAllocationTable2014MX1"].MBNR, lstIncomeTaxAllocationTable2014MX1, IsReadOnly);
                reportDictionary.Add("IncomeTaxAllocationTable2014MX1", IncomeTaxAllocationTable2014MX1);
                Mibeto.KJPT.ClientBLL.UC_SB_QYSDS_FZJGSDSFPB_2014_02BLL QYSDS_FZJGSDSFPB_2014_02_BLL = new Mibeto.KJPT.ClientBLL.UC_SB_QYSDS_FZJGSDSFPB_2014_02BLL();
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.UC_SB_QYSDS_FZJGSDSFPB_2014_02Entity> lstUC_SB_QYSDS_FZJGSDSFPB_2014_02 = QYSDS_FZJGSDSFPB_2014_02_BLL.ScreenUC_SB_QYSDS_FZJGSDSFPB_2014_02(new Mibeto.KJPT.ClientEntity.UC_SB_QYSDS_FZJGSDSFPB_2014_02Entity {CZWDBH = _CZWDBH});
                // Template rows for the second allocation table are parsed the same way. This is
                // the only section whose row count can grow beyond its template.
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.IncomeTaxAllocationTable2014MX2Entity> lstIncomeTaxAllocationTable2014MX2 = Mibeto.KJPT.Client.ReportHelper.GetTemplate<Mibeto.KJPT.ClientEntity.IncomeTaxAllocationTable2014MX2Entity>("IncomeTaxAllocationTable2014MX2", dTemplate["IncomeTaxAllocationTable2014MX2"].MBNR);
                if (lstUC_SB_QYSDS_FZJGSDSFPB_2014_02 != null){
                    // Appends blank entities until the template list is as long as the stored
                    // list. For example, a 1-row template with 5 stored rows gets 4 new rows, so
                    // the indexed loop below stays in range. A longer template is left as it is.
                    while (lstIncomeTaxAllocationTable2014MX2.Count < lstUC_SB_QYSDS_FZJGSDSFPB_2014_02.Count) {
                        lstIncomeTaxAllocationTable2014MX2.Add(new Mibeto.KJPT.ClientEntity.IncomeTaxAllocationTable2014MX2Entity());
                    }
                    for (int i = 0; i < lstUC_SB_QYSDS_FZJGSDSFPB_2014_02.Count; i++) {
                        if (!string.IsNullOrEmpty(lstUC_SB_QYSDS_FZJGSDSFPB_2014_02[i].ZJ)) {
                            lstIncomeTaxAllocationTable2014MX2[i].ZJ = lstUC_SB_QYSDS_FZJGSDSFPB_2014_02[i].ZJ;
                        }
                        if (lstUC_SB_QYSDS_FZJGSDSFPB_2014_02[i].FZJGNSRSBH != null) {
                            lstIncomeTaxAllocationTable2014MX2[i].FZJGNSRSBH = lstUC_SB_QYSDS_FZJGSDSFPB_2014_02[i].FZJGNSRSBH.ToString();
                        }
                        if (lstUC_SB_QYSDS_FZJGSDSFPB_2014_02[i].FZJGMC != null) {
                            lstIncomeTaxAllocationTable2014MX2[i].FZJGMC = lstUC_SB_QYSDS_FZJGSDSFPB_2014_02[i].FZJGMC.ToString();
                        }
                        if (lstUC_SB_QYSDS_FZJGSDSFPB_2014_02[i].YYSR != null) {
                            lstIncomeTaxAllocationTable2014MX2[i].YYSR = lstUC_SB_QYSDS_FZJGSDSFPB_2014_02[i].YYSR.ToString();
                        }
                        if (lstUC_SB_QYSDS_FZJGSDSFPB_2014_02[i].ZGXQ != null) {
                            lstIncomeTaxAllocationTable2014MX2[i].ZGXQ = lstUC_SB_QYSDS_FZJGSDSFPB_2014_02[i].ZGXQ.ToString();
                        }
                        if (lstUC_SB_QYSDS_FZJGSDSFPB_2014_02[i].ZCZE != null) {
                            lstIncomeTaxAllocationTable2014MX2[i].ZCZE = lstUC_SB_QYSDS_FZJGSDSFPB_2014_02[i].ZCZE.ToString();
                        }
                        if (lstUC_SB_QYSDS_FZJGSDSFPB_2014_02[i].FPBL != null) {
                            lstIncomeTaxAllocationTable2014MX2[i].FPBL = lstUC_SB_QYSDS_FZJGSDSFPB_2014_02[i].FPBL.ToString();
                        }
                        if (lstUC_SB_QYSDS_FZJGSDSFPB_2014_02[i].FPSDSE != null) {
                            lstIncomeTaxAllocationTable2014MX2[i].FPSDSE = lstUC_SB_QYSDS_FZJGSDSFPB_2014_02[i].FPSDSE.ToString();
                        }
                        lstIncomeTaxAllocationTable2014MX2[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UnChanged;
                    }
                }
                // The grid is built from the padded list. The adjustments below depend on the
                // branch flags and on whether any stored rows were found.
                Mibeto.KJPT.Client.ReportDataGrid<Mibeto.KJPT.ClientEntity.IncomeTaxAllocationTable2014MX2Entity> IncomeTaxAllocationTable2014MX2 = Mibeto.KJPT.Client.ReportHelper.GenerateForm<Mibeto.KJPT.ClientEntity.IncomeTaxAllocationTable2014MX2Entity>("IncomeTaxAllocationTable2014MX2", "IncomeTaxAllocationTable2014MX2", dTemplate["IncomeTaxAllocationTable2014MX2"].MBNR, lstIncomeTaxAllocationTable2014MX2, IsReadOnly);
                // The first branch wins even when nothing is stored. With both flags set, the add
                // and delete buttons are turned off, and Refresh applies the change to the grid
                // that is already built.
                if (IsFZJG && IsKDQSSZYQY) {
                    IncomeTaxAllocationTable2014MX2.isAddAndDeleteButton = false;
                    IncomeTaxAllocationTable2014MX2.Refresh();
                }
                else if (lstUC_SB_QYSDS_FZJGSDSFPB_2014_02 == null) {
                    IncomeTaxAllocationTable2014MX2.DataSource.Clear();
                    IncomeTaxAllocationTable2014MX2.Refresh();
                }
                reportDictionary.Add("IncomeTaxAllocationTable2014MX2", IncomeTaxAllocationTable2014MX2);
                Mibeto.KJPT.ClientBLL.UC_SB_QYSDS_YJD_A_2015_FB1BLL QYSDS_YJD_A_2015_FB1_BLL = new Mibeto.KJPT.ClientBLL.UC_SB_QYSDS_YJD_A_2015_FB1BLL();
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.UC_SB_QYSDS_YJD_A_2015_FB1Entity> lstUC_SB_QYSDS_YJD_A_2015_FB1 = QYSDS_YJD_A_2015_FB1_BLL.ScreenUC_SB_QYSDS_YJD_A_2015_FB1(new Mibeto.KJPT.ClientEntity.UC_SB_QYSDS_YJD_A_2015_FB1Entity {CZWDBH = _CZWDBH});
                // The FB1 section follows the same overlay pattern. Its stored columns are already
                // strings, so they are copied directly without ToString.
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.QuarterlyReportA2015FB1Entity> lstQuarterlyReportA2015FB1 = Mibeto.KJPT.Client.ReportHelper.GetTemplate<Mibeto.KJPT.ClientEntity.QuarterlyReportA2015FB1Entity>("QuarterlyReportA2015FB1", dTemplate["QuarterlyReportA2015FB1"].MBNR);
                if (lstUC_SB_QYSDS_YJD_A_2015_FB1 != null){
                    for (int i = 0; i < lstUC_SB_QYSDS_YJD_A_2015_FB1.Count; i++) {
                        if (!string.IsNullOrEmpty(lstUC_SB_QYSDS_YJD_A_2015_FB1[i].ZJ)) {
                            lstQuarterlyReportA2015FB1[i].ZJ = lstUC_SB_QYSDS_YJD_A_2015_FB1[i].ZJ;
                        }
                        // IsNullOrEmpty is the guard here, so an empty string from storage never
                        // replaces a template value.
                        if (!string.IsNullOrEmpty(lstUC_SB_QYSDS_YJD_A_2015_FB1[i].BQJE)) {
                            lstQuarterlyReportA2015FB1[i].BQJE = lstUC_SB_QYSDS_YJD_A_2015_FB1[i].BQJE;
                        }
                        if (!string.IsNullOrEmpty(lstUC_SB_QYSDS_YJD_A_2015_FB1[i].LJJE)) {
                            lstQuarterlyReportA2015FB1[i].LJJE = lstUC_SB_QYSDS_YJD_A_2015_FB1[i].LJJE;
                        }
                        // The stored code is looked up in dicAll, and the looked-up value goes to
                        // JMXZDM while the raw code goes to JMXZ. A code that dicAll lacks raises
                        // KeyNotFoundException, which the catch block rethrows.
                        if (!string.IsNullOrEmpty(lstUC_SB_QYSDS_YJD_A_2015_FB1[i].JMXZDM)) {
                            lstQuarterlyReportA2015FB1[i].JMXZDM = dicAll[lstUC_SB_QYSDS_YJD_A_2015_FB1[i].JMXZDM];
                            lstQuarterlyReportA2015FB1[i].JMXZ = lstUC_SB_QYSDS_YJD_A_2015_FB1[i].JMXZDM;
                        }
                        lstQuarterlyReportA2015FB1[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UnChanged;
                    }
                }
                // The FB1 grid is built with the same read-only flag, then given a single header
                // merge.
                Mibeto.KJPT.Client.ReportDataGrid<Mibeto.KJPT.ClientEntity.QuarterlyReportA2015FB1Entity> QuarterlyReportA2015FB1 = Mibeto.KJPT.Client.ReportHelper.GenerateForm<Mibeto.KJPT.ClientEntity.QuarterlyReportA2015FB1Entity>("QuarterlyReportA2015FB1", "QuarterlyReportA2015FB1",dTemplate["QuarterlyReportA2015FB1"].MBNR, lstQuarterlyReportA2015FB1, IsReadOnly);
                // Joins columns 2 and 3 of row 0, with the same arguments as the first section's
                // header merge.
                QuarterlyReportA2015FB1.MergeCells(new Mibeto.KJPT.ClientEntity.GridPointEntity {ColumnPoint = 2,RowPoint = 0},new Mibeto.KJPT.ClientEntity.GridPointEntity {ColumnPoint = 3, RowPoint = 0}, false);
                reportDictionary.Add("QuarterlyReportA2015FB1", QuarterlyReportA2015FB1);
                Mibeto.KJPT.ClientBLL.UC_SB_QYSDS_YJD_A_2015_FB2BLL QYSDS_YJD_A_2015_FB2_BLL = new Mibeto.KJPT.ClientBLL.UC_SB_QYSDS_YJD_A_2015_FB2BLL();
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.UC_SB_QYSDS_YJD_A_2015_FB2Entity> lstUC_SB_QYSDS_YJD_A_2015_FB2 = QYSDS_YJD_A_2015_FB2_BLL.ScreenUC_SB_QYSDS_YJD_A_2015_FB2(new Mibeto.KJPT.ClientEntity.UC_SB_QYSDS_YJD_A_2015_FB2Entity {CZWDBH = _CZWDBH});
                // FB2 has the widest row type. Every column is copied one by one below, so a new
                // column in this section needs its own copy step added here.
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.QuarterlyReportA2015FB2Entity> lstQuarterlyReportA2015FB2 = Mibeto.KJPT.Client.ReportHelper.GetTemplate<Mibeto.KJPT.ClientEntity.QuarterlyReportA2015FB2Entity>("QuarterlyReportA2015FB2", dTemplate["QuarterlyReportA2015FB2"].MBNR);
                if (lstUC_SB_QYSDS_YJD_A_2015_FB2 != null){
                    // Each stored FB2 row overwrites its positional template row only for
                    // non-empty strings. This includes the LC and XM columns, which other sections
                    // take only from the template.
                    for (int i = 0; i < lstUC_SB_QYSDS_YJD_A_2015_FB2.Count; i++) {
                        if (!string.IsNullOrEmpty(lstUC_SB_QYSDS_YJD_A_2015_FB2[i].ZJ)) {
                            lstQuarterlyReportA2015FB2[i].ZJ = lstUC_SB_QYSDS_YJD_A_2015_FB2[i].ZJ;
                        }
                        if (!string.IsNullOrEmpty(lstUC_SB_QYSDS_YJD_A_2015_FB2[i].FWJZWYZ)) {
                            lstQuarterlyReportA2015FB2[i].FWJZWYZ = lstUC_SB_QYSDS_YJD_A_2015_FB2[i].FWJZWYZ;
                        }
                        if (!string.IsNullOrEmpty(lstUC_SB_QYSDS_YJD_A_2015_FB2[i].FWJZWBQZJE)) {
                            lstQuarterlyReportA2015FB2[i].FWJZWBQZJE = lstUC_SB_QYSDS_YJD_A_2015_FB2[i].FWJZWBQZJE;
                        }
                        if (!string.IsNullOrEmpty(lstUC_SB_QYSDS_YJD_A_2015_FB2[i].FWJZWLJZJE)) {
                            lstQuarterlyReportA2015FB2[i].FWJZWLJZJE = lstUC_SB_QYSDS_YJD_A_2015_FB2[i].FWJZWLJZJE;
                        }
                        if (!string.IsNullOrEmpty(lstUC_SB_QYSDS_YJD_A_2015_FB2[i].JQSBHQTGDZCYZ)) {
                            lstQuarterlyReportA2015FB2[i].JQSBHQTGDZCYZ = lstUC_SB_QYSDS_YJD_A_2015_FB2[i].JQSBHQTGDZCYZ;
                        }
                        if (!string.IsNullOrEmpty(lstUC_SB_QYSDS_YJD_A_2015_FB2[i].JQSBHQTGDZCBQZJE)) {
                            lstQuarterlyReportA2015FB2[i].JQSBHQTGDZCBQZJE = lstUC_SB_QYSDS_YJD_A_2015_FB2[i].JQSBHQTGDZCBQZJE;
                        }
                        if (!string.IsNullOrEmpty(lstUC_SB_QYSDS_YJD_A_2015_FB2[i].JQSBHQTGDZCLJZJE)) {
                            lstQuarterlyReportA2015FB2[i].JQSBHQTGDZCLJZJE = lstUC_SB_QYSDS_YJD_A_2015_FB2[i].JQSBHQTGDZCLJZJE;
                        }
                        if (!string.IsNullOrEmpty(lstUC_SB_QYSDS_YJD_A_2015_FB2[i].HJYZ)) {
                            lstQuarterlyReportA2015FB2[i].HJYZ = lstUC_SB_QYSDS_YJD_A_2015_FB2[i].HJYZ;
                        }
                        if (!string.IsNullOrEmpty(lstUC_SB_QYSDS_YJD_A_2015_FB2[i].HJBQZJEKJZJE)) {
                            lstQuarterlyReportA2015FB2[i].HJBQZJEKJZJE = lstUC_SB_QYSDS_YJD_A_2015_FB2[i].HJBQZJEKJZJE;
                        }
                        if (!string.IsNullOrEmpty(lstUC_SB_QYSDS_YJD_A_2015_FB2[i].HJBQZJEZCZJE)) {
                            lstQuarterlyReportA2015FB2[i].HJBQZJEZCZJE = lstUC_SB_QYSDS_YJD_A_2015_FB2[i].HJBQZJEZCZJE;
                        }
                        if (!string.IsNullOrEmpty(lstUC_SB_QYSDS_YJD_A_2015_FB2[i].HJBQZJESSJSZJE)) {
                            lstQuarterlyReportA2015FB2[i].HJBQZJESSJSZJE = lstUC_SB_QYSDS_YJD_A_2015_FB2[i].HJBQZJESSJSZJE;
                        }
                        if (!string.IsNullOrEmpty(lstUC_SB_QYSDS_YJD_A_2015_FB2[i].HJBQZJENSTZE)) {
                            lstQuarterlyReportA2015FB2[i].HJBQZJENSTZE = lstUC_SB_QYSDS_YJD_A_2015_FB2[i].HJBQZJENSTZE;
                        }
                        if (!string.IsNullOrEmpty(lstUC_SB_QYSDS_YJD_A_2015_FB2[i].HJBQZJEJSZJYHTJE)) {
                            lstQuarterlyReportA2015FB2[i].HJBQZJEJSZJYHTJE = lstUC_SB_QYSDS_YJD_A_2015_FB2[i].HJBQZJEJSZJYHTJE;
                        }
                        if (!string.IsNullOrEmpty(lstUC_SB_QYSDS_YJD_A_2015_FB2[i].HJLJZJEKJZJE)) {
                            lstQuarterlyReportA2015FB2[i].HJLJZJEKJZJE = lstUC_SB_QYSDS_YJD_A_2015_FB2[i].HJLJZJEKJZJE;
                        }
                        if (!string.IsNullOrEmpty(lstUC_SB_QYSDS_YJD_A_2015_FB2[i].HJLJZJEZCZJE)) {
                            lstQuarterlyReportA2015FB2[i].HJLJZJEZCZJE = lstUC_SB_QYSDS_YJD_A_2015_FB2[i].HJLJZJEZCZJE;
                        }
                        if (!string.IsNullOrEmpty(lstUC_SB_QYSDS_YJD_A_2015_FB2[i].HJLJZJESSJSZJE)) {
                            lstQuarterlyReportA2015FB2[i].HJLJZJESSJSZJE = lstUC_SB_QYSDS_YJD_A_2015_FB2[i].HJLJZJESSJSZJE;
                        }
                        if (!string.IsNullOrEmpty(lstUC_SB_QYSDS_YJD_A_2015_FB2[i].HJLJZJENSTZE)) {
                            lstQuarterlyReportA2015FB2[i].HJLJZJENSTZE = lstUC_SB_QYSDS_YJD_A_2015_FB2[i].HJLJZJENSTZE;
                        }
                        if (!string.IsNullOrEmpty(lstUC_SB_QYSDS_YJD_A_2015_FB2[i].HJLJZJEJSZJTJE)) {
                            lstQuarterlyReportA2015FB2[i].HJLJZJEJSZJTJE = lstUC_SB_QYSDS_YJD_A_2015_FB2[i].HJLJZJEJSZJTJE;
                        }
                        if (!string.IsNullOrEmpty(lstUC_SB_QYSDS_YJD_A_2015_FB2[i].LC)) {
                            lstQuarterlyReportA2015FB2[i].LC = lstUC_SB_QYSDS_YJD_A_2015_FB2[i].LC;
                        }
                        if (!string.IsNullOrEmpty(lstUC_SB_QYSDS_YJD_A_2015_FB2[i].XM)) {
                            lstQuarterlyReportA2015FB2[i].XM = lstUC_SB_QYSDS_YJD_A_2015_FB2[i].XM;
                        }
                        lstQuarterlyReportA2015FB2[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UnChanged;
                    }
                }
                // The FB2 grid is built before its two header blocks are merged.
                Mibeto.KJPT.Client.ReportDataGrid<Mibeto.KJPT.ClientEntity.QuarterlyReportA2015FB2Entity> QuarterlyReportA2015FB2 = Mibeto.KJPT.Client.ReportHelper.GenerateForm<Mibeto.KJPT.ClientEntity.QuarterlyReportA2015FB2Entity>("QuarterlyReportA2015FB2", "QuarterlyReportA2015FB2", dTemplate["QuarterlyReportA2015FB2"].MBNR, lstQuarterlyReportA2015FB2, IsReadOnly);
                // Each merge covers a two-column block across rows 0 to 3, columns 1 to 2 and then
                // columns 3 to 4. Both pass false, even though they span several rows.
                QuarterlyReportA2015FB2.MergeCells(new Mibeto.KJPT.ClientEntity.GridPointEntity {ColumnPoint = 1,RowPoint = 0},new Mibeto.KJPT.ClientEntity.GridPointEntity {ColumnPoint = 2,RowPoint = 3}, false);
                QuarterlyReportA2015FB2.MergeCells(new Mibeto.KJPT.ClientEntity.GridPointEntity {ColumnPoint = 3,RowPoint = 0},new Mibeto.KJPT.ClientEntity.GridPointEntity {ColumnPoint = 4,RowPoint = 3}, false);
                reportDictionary.Add("QuarterlyReportA2015FB2", QuarterlyReportA2015FB2);
                Mibeto.KJPT.ClientBLL.UC_SB_QYSDS_YJD_A_2015_FB3BLL QYSDS_YJD_A_2015_FB3_BLL = new Mibeto.KJPT.ClientBLL.UC_SB_QYSDS_YJD_A_2015_FB3BLL();
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.UC_SB_QYSDS_YJD_A_2015_FB3Entity> lstUC_SB_QYSDS_YJD_A_2015_FB3 = QYSDS_YJD_A_2015_FB3_BLL.ScreenUC_SB_QYSDS_YJD_A_2015_FB3(new Mibeto.KJPT.ClientEntity.UC_SB_QYSDS_YJD_A_2015_FB3Entity {CZWDBH = _CZWDBH});
                // FB3 template rows are parsed the same way, and the overlay below mirrors FB1
                // column for column.
                System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.QuarterlyReportA2015FB3Entity> lstQuarterlyReportA2015FB3 = Mibeto.KJPT.Client.ReportHelper.GetTemplate<Mibeto.KJPT.ClientEntity.QuarterlyReportA2015FB3Entity>("QuarterlyReportA2015FB3", dTemplate["QuarterlyReportA2015FB3"].MBNR);
                if (lstUC_SB_QYSDS_YJD_A_2015_FB3 != null){
                    for (int i = 0; i < lstUC_SB_QYSDS_YJD_A_2015_FB3.Count; i++) {
                        if (!string.IsNullOrEmpty(lstUC_SB_QYSDS_YJD_A_2015_FB3[i].ZJ)) {
                            lstQuarterlyReportA2015FB3[i].ZJ = lstUC_SB_QYSDS_YJD_A_2015_FB3[i].ZJ;
                        }
                        if (!string.IsNullOrEmpty(lstUC_SB_QYSDS_YJD_A_2015_FB3[i].BQJE)) {
                            lstQuarterlyReportA2015FB3[i].BQJE = lstUC_SB_QYSDS_YJD_A_2015_FB3[i].BQJE;
                        }
                        if (!string.IsNullOrEmpty(lstUC_SB_QYSDS_YJD_A_2015_FB3[i].LJJE)) {
                            lstQuarterlyReportA2015FB3[i].LJJE = lstUC_SB_QYSDS_YJD_A_2015_FB3[i].LJJE;
                        }
                        // The same dicAll lookup as in FB1 applies, with the same
                        // KeyNotFoundException on an unknown code.
                        if (!string.IsNullOrEmpty(lstUC_SB_QYSDS_YJD_A_2015_FB3[i].JMXZDM)) {
                            lstQuarterlyReportA2015FB3[i].JMXZDM = dicAll[lstUC_SB_QYSDS_YJD_A_2015_FB3[i].JMXZDM];
                            lstQuarterlyReportA2015FB3[i].JMXZ = lstUC_SB_QYSDS_YJD_A_2015_FB3[i].JMXZDM;
                        }
                        lstQuarterlyReportA2015FB3[i].BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.UnChanged;
                    }
                }
                Mibeto.KJPT.Client.ReportDataGrid<Mibeto.KJPT.ClientEntity.QuarterlyReportA2015FB3Entity> QuarterlyReportA2015FB3 = Mibeto.KJPT.Client.ReportHelper.GenerateForm<Mibeto.KJPT.ClientEntity.QuarterlyReportA2015FB3Entity>("QuarterlyReportA2015FB3", "QuarterlyReportA2015FB3",dTemplate["QuarterlyReportA2015FB3"].MBNR,lstQuarterlyReportA2015FB3, IsReadOnly);
                // FB3 gets only the row 0 merge of columns 2 and 3.
                QuarterlyReportA2015FB3.MergeCells(new Mibeto.KJPT.ClientEntity.GridPointEntity {ColumnPoint = 2,RowPoint = 0},new Mibeto.KJPT.ClientEntity.GridPointEntity {ColumnPoint = 3,RowPoint = 0}, false);
                reportDictionary.Add("QuarterlyReportA2015FB3", QuarterlyReportA2015FB3);
                // The dictionary holds exactly six entries. Dictionary.Add throws on a repeated
                // key, so each section name must be added only once.
                return reportDictionary;
            }
            catch (System.Exception ex) {
                throw ex;
            }
        }
        /// <summary>
        /// 把当前报表读取到Oracle实体数据
        /// </summary>
        private string SaveReportToOracle() {
            // Builds a SaveCorporateIncomeTaxAReportEntity from three linked entities plus up to
            // six row arrays, then returns the string from SaveCorporateIncomeTaxAReport. The call
            // is treated as a new save when _CZWDBH is empty and as an update otherwise.
            // Exceptions are rethrown unchanged.
            try {
                Mibeto.KJPT.Client.MibetoService.SB_SBZBEntity sB_SBZBEntity = new Mibeto.KJPT.Client.MibetoService.SB_SBZBEntity();
                // The header key comes from Common.GetApplyKey, using the company tax number, the
                // PZZL_DM found in App.EnterpriseReportStatusList by that number and PZZLDM, and
                // the period end date. Both dictionary lookups must find their keys.
                sB_SBZBEntity.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].PZZL_DM, SSJSRQ);
                sB_SBZBEntity.SBBLB = PZZLDM;
                Mibeto.KJPT.Client.MibetoService.SB_QYSDS_YJD_A_2014_BTEntity QYSDS_YJD_A_2014_BT = new Mibeto.KJPT.Client.MibetoService.SB_QYSDS_YJD_A_2014_BTEntity();
                // The body header's CZWDBH is set to the header key, which ties the body header to
                // the header entity.
                QYSDS_YJD_A_2014_BT.CZWDBH = sB_SBZBEntity.ZJ;
                // With no existing document number, a fresh GUID is formatted with "N" (32 hex
                // digits, no hyphens) and upper-cased. Otherwise _CZWDBH is reused, so a resave
                // keeps the same key.
                if (string.IsNullOrEmpty(_CZWDBH)) {
                    QYSDS_YJD_A_2014_BT.F_SQZB_ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                }
                else {
                    QYSDS_YJD_A_2014_BT.F_SQZB_ZJ = _CZWDBH;
                }
                QYSDS_YJD_A_2014_BT.QYSH = App.SelectedQYXX.QYSH;
                QYSDS_YJD_A_2014_BT.QYMC = App.SelectedQYXX.QYMC;
                QYSDS_YJD_A_2014_BT.SSKSRQ = SSKSRQ;
                QYSDS_YJD_A_2014_BT.SSJSRQ = SSJSRQ;
                QYSDS_YJD_A_2014_BT.TBRQ = TBRQ;
                // GXR takes the user entity's Guid, whereas BCR further down takes YHGLGUID. The
                // two sources differ.
                QYSDS_YJD_A_2014_BT.GXR = App.loginResultEntity.userEntity.Guid;
                // The update time comes from Common.GetServerDataTime rather than the local clock,
                // and BCSJ below does the same.
                QYSDS_YJD_A_2014_BT.GXSJ = Common.GetServerDataTime();
                QYSDS_YJD_A_2014_BT.TBZT = _TBZT;
                // This name is the text box value, which ReportLoadingFromAccess may have filled
                // from the first allocation record.
                QYSDS_YJD_A_2014_BT.ZJGMC = txtQYSDS_FZJGSDSFPB_2014_NSRMC.Text;
                // IsChecked is a nullable bool, so both null and false store 0 and only true
                // stores 1.
                if (ISXXWLQY.IsChecked == true){
                    QYSDS_YJD_A_2014_BT.ISXXWLQY = 1;
                }
                else {
                    QYSDS_YJD_A_2014_BT.ISXXWLQY = 0;
                }
                QYSDS_YJD_A_2014_BT.ISXX = IsSNBXWQY;
                Mibeto.KJPT.Client.MibetoService.SB_SBJLBEntity sB_SBJLB = new Mibeto.KJPT.Client.MibetoService.SB_SBJLBEntity();
                // ZJ and CZWDBH of the record both take the body header's F_SQZB_ZJ, and F_SBZB_ZJ
                // points back to the header key. This links all three entities.
                sB_SBJLB.ZJ = QYSDS_YJD_A_2014_BT.F_SQZB_ZJ;
                sB_SBJLB.CZWDBH = QYSDS_YJD_A_2014_BT.F_SQZB_ZJ;
                sB_SBJLB.F_SBZB_ZJ = sB_SBZBEntity.ZJ;
                sB_SBJLB.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                sB_SBJLB.NSRSBH = App.SelectedQYXX.QYSH;
                sB_SBJLB.NSRMC = App.SelectedQYXX.QYMC;
                // PZZLDM fills both the record's PZZLDM and SBLBDM, as it already fills the
                // header's SBBLB.
                sB_SBJLB.PZZLDM = PZZLDM;
                sB_SBJLB.SBLBDM = PZZLDM;
                sB_SBJLB.SSSQQ = SSKSRQ;
                sB_SBJLB.SSSQZ = SSJSRQ;
                // The record state is fixed at 1 on every save, whether the save is new or an
                // update.
                sB_SBJLB.SBZT = 1;
                sB_SBJLB.BCR = App.loginResultEntity.YHGLGUID;
                sB_SBJLB.BCSJ = Common.GetServerDataTime();
                // The grids are converted with F_SQZB_ZJ as the parent key. The result is keyed by
                // the same section names that ReportLoadingFromAccess used.
                System.Collections.Generic.Dictionary<string, object> reportEntityDictionary = ReportTemplateToReportOracleEntity(QYSDS_YJD_A_2014_BT.F_SQZB_ZJ);
                Mibeto.KJPT.Client.MibetoService.SaveCorporateIncomeTaxAReportEntity CorporateIncomeTaxAReport = new Mibeto.KJPT.Client.MibetoService.SaveCorporateIncomeTaxAReportEntity();
                CorporateIncomeTaxAReport.sb_sbzbentity = sB_SBZBEntity;
                CorporateIncomeTaxAReport.sb_qysds_yjd_a_2014_btentity = QYSDS_YJD_A_2014_BT;
                CorporateIncomeTaxAReport.sb_sbjlb = sB_SBJLB;
                // Each list is copied only when its key is present and the value has the expected
                // service list type. Otherwise that array property stays unset. ToArray matches
                // the array properties of the service request.
                if (reportEntityDictionary.ContainsKey("QuarterlyReportA2015")
                    && reportEntityDictionary["QuarterlyReportA2015"] is System.Collections.Generic.List<Mibeto.KJPT.Client.MibetoService.SB_QYSDS_YJD_A_2014Entity>) {
                    CorporateIncomeTaxAReport.listSB_QYSDS_YJD_A_2014 = (reportEntityDictionary["QuarterlyReportA2015"] as System.Collections.Generic.List<Mibeto.KJPT.Client.MibetoService.SB_QYSDS_YJD_A_2014Entity>).ToArray();
                }
                if (reportEntityDictionary.ContainsKey("IncomeTaxAllocationTable2014MX1") 
                    && reportEntityDictionary["IncomeTaxAllocationTable2014MX1"] is System.Collections.Generic.List<Mibeto.KJPT.Client.MibetoService.SB_QYSDS_FZJGSDSFPB_2014_01Entity>) {
                    CorporateIncomeTaxAReport.listSB_QYSDS_FZJGSDSFPB_2014_01 = (reportEntityDictionary["IncomeTaxAllocationTable2014MX1"] as System.Collections.Generic.List<Mibeto.KJPT.Client.MibetoService.SB_QYSDS_FZJGSDSFPB_2014_01Entity>).ToArray();
                }
                if (reportEntityDictionary.ContainsKey("IncomeTaxAllocationTable2014MX2")
                    && reportEntityDictionary["IncomeTaxAllocationTable2014MX2"] is System.Collections.Generic.List<Mibeto.KJPT.Client.MibetoService.SB_QYSDS_FZJGSDSFPB_2014_02Entity>) {
                    CorporateIncomeTaxAReport.listSB_QYSDS_FZJGSDSFPB_2014_02 = (reportEntityDictionary["IncomeTaxAllocationTable2014MX2"] as System.Collections.Generic.List<Mibeto.KJPT.Client.MibetoService.SB_QYSDS_FZJGSDSFPB_2014_02Entity>).ToArray();
                }
                if (reportEntityDictionary.ContainsKey("QuarterlyReportA2015FB1")
                    && reportEntityDictionary["QuarterlyReportA2015FB1"] is System.Collections.Generic.List<Mibeto.KJPT.Client.MibetoService.SB_QYSDS_YJD_A_2015_FB1Entity>) {
                    CorporateIncomeTaxAReport.listSB_QYSDS_YJD_A_2015_FB1 = (reportEntityDictionary["QuarterlyReportA2015FB1"] as System.Collections.Generic.List<Mibeto.KJPT.Client.MibetoService.SB_QYSDS_YJD_A_2015_FB1Entity>).ToArray();
                }
                if (reportEntityDictionary.ContainsKey("QuarterlyReportA2015FB2")
                    && reportEntityDictionary["QuarterlyReportA2015FB2"] is System.Collections.Generic.List<Mibeto.KJPT.Client.MibetoService.SB_QYSDS_YJD_A_2015_FB2Entity>) {
                    CorporateIncomeTaxAReport.listSB_QYSDS_YJD_A_2015_FB2 = (reportEntityDictionary["QuarterlyReportA2015FB2"] as System.Collections.Generic.List<Mibeto.KJPT.Client.MibetoService.SB_QYSDS_YJD_A_2015_FB2Entity>).ToArray();
                }
                if (reportEntityDictionary.ContainsKey("QuarterlyReportA2015FB3")
                    && reportEntityDictionary["QuarterlyReportA2015FB3"] is System.Collections.Generic.List<Mibeto.KJPT.Client.MibetoService.SB_QYSDS_YJD_A_2015_FB3Entity>) {
                    CorporateIncomeTaxAReport.listSB_QYSDS_YJD_A_2015_FB3 = (reportEntityDictionary["QuarterlyReportA2015FB3"] as System.Collections.Generic.List<Mibeto.KJPT.Client.MibetoService.SB_QYSDS_YJD_A_2015_FB3Entity>).ToArray();
                }
                // This is the same empty _CZWDBH test that chose a new GUID above. A fresh key
                // therefore always goes with the true argument.
                if (string.IsNullOrEmpty(_CZWDBH)) {
                    return SaveCorporateIncomeTaxAReport(CorporateIncomeTaxAReport, true);
                }
                else {
                    return SaveCorporateIncomeTaxAReport(CorporateIncomeTaxAReport, false);
                }
            }
            catch (System.Exception ex) {
                throw ex;
            }
        }
    }
}

#pragma warning restore 1591
