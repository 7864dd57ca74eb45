/*
 * Builds the declaration report on screen by taking ready-made typed grids from a dictionary keyed
 * by table name and placing each grid into the panel for its section. For each entry, ReportShow
 * casts it to ReportDataGrid of the matching entity type and stores it in an instance field of the
 * control. Some grids then get header styling or cell merges before being passed to
 * SetReportPanel, along with a target panel and a position number. Sections run one after another
 * in a fixed order. When a panel holds several grids, they receive positions 1, 2 and 3 in the
 * order they are listed.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;

using System.Windows.Interop;

namespace Mibeto.KJPT.Client.AssetReport
{
    /// <summary>
    /// DeclarationReportControl.xaml 的交互逻辑
    /// </summary>
    public partial class DeclarationReportControl : UserControl
    {
        /// <summary>
        /// 报表展示
        /// </summary>
        private void ReportShow(Dictionary<string, object> reportDictionary, 
            List<string> formulaCellNames)
        {
            #region 公共信息

            // Every lookup in this method uses the dictionary indexer, so a missing key throws
            // KeyNotFoundException and stops ReportShow before any later section is placed. An
            // entry of a different grid type becomes null through the as cast, and the next member
            // call on that field would then throw NullReferenceException.
            enterpriseInfoGrid = reportDictionary["M_GN2016_QYNBXX"] as ReportDataGrid<M_SB_GN2016_QYNBXXEntity>;
            // Only the three common-information grids get this header styling, each with the same
            // arguments. The styling is applied before the grid is handed to SetReportPanel.
            enterpriseInfoGrid.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
            // The enterprise grid takes position 1 in gG000000Master; the manager and shareholder
            // grids below take positions 2 and 3 in the same panel.
            this.SetReportPanel<M_SB_GN2016_QYNBXXEntity>(this.gG000000Master, 1, this.enterpriseInfoGrid);

            // Same three steps as the enterprise grid (read, style header, place), with its own
            // key, entity type and field.
            managerInfoGrid = reportDictionary["M_GN2016_GLRYXX"] as ReportDataGrid<M_SB_GN2016_GLRYXXEntity>;
            managerInfoGrid.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
            this.SetReportPanel<M_SB_GN2016_GLRYXXEntity>(this.gG000000Master, 2, this.managerInfoGrid);

            // Last of the three grids in the shared common-information panel, so it is placed at
            // position 3.
            shareholderGrid = reportDictionary["M_GN2016_QYGDXX"] as ReportDataGrid<M_SB_GN2016_QYGDXXEntity>;
            shareholderGrid.SetHeadCellFontWeight("1", "0", FontWeights.Bold);
            this.SetReportPanel<M_SB_GN2016_QYGDXXEntity>(this.gG000000Master, 3, this.shareholderGrid);

            #endregion

            #region G100000

            // From this section on, each G section has its own master panel. Single-grid sections
            // such as this one pass position 1 and apply no styling or merging.
            managerSummaryGrid = reportDictionary["M_GN2016_GLHZMX"] as ReportDataGrid<M_SB_GN2016_GLHZMXEntity>;
            this.SetReportPanel<M_SB_GN2016_GLHZMXEntity>(this.gG100000Master, 1, this.managerSummaryGrid);

            #endregion

            #region G101000

            // Placed like the summary grid above: read by key, stored in a field, then put at
            // position 1 of its own panel with no merging.
            relationGrid = reportDictionary["M_GN2016_GLGXB"] as ReportDataGrid<M_SB_GN2016_GLGXBEntity>;
            this.SetReportPanel<M_SB_GN2016_GLGXBEntity>(this.gG101000Master, 1, this.relationGrid);

            #endregion

            #region G102000

            // G102000 to G106000 and G108000 each repeat the same ten MergeCells calls with the
            // same coordinates, written out separately for each grid. Editing one copy leaves the
            // other five unchanged.
            ReportGridG102000 = reportDictionary["M_GN2016_YXZC"] as ReportDataGrid<M_SB_GN2016_YXZCEntity>;
            // Each merge takes a start point and an end point as column and row indexes, counted
            // from 0. Here the column stays at 2 and the rows run from 0 to 4, so five cells in
            // column 2 are joined vertically. The third argument is true in every merge call in
            // this method.
            this.ReportGridG102000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 },
                new GridPointEntity() { ColumnPoint = 2, RowPoint = 4 }, true);
            // Here the row stays at 6 and the columns run from 2 to 4, so three cells are joined
            // horizontally. Row 5, between this merge and the one above, is left unmerged.
            this.ReportGridG102000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 6 },
                new GridPointEntity() { ColumnPoint = 4, RowPoint = 6 }, true);
            // The layout then repeats. Vertical five-row runs in column 2 cover rows 7–11, 15–19
            // and 22–26. Horizontal three-column runs cover rows 13, 14, 21, 28 and 29. Rows 5,
            // 12, 20 and 27 take part in no merge.
            this.ReportGridG102000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 7 },
                new GridPointEntity() { ColumnPoint = 2, RowPoint = 11 }, true);
            // Rows 13 and 14 are merged as two separate horizontal spans rather than one two-row
            // block, so each row keeps its own merged cell across columns 2 to 4.
            this.ReportGridG102000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 13 },
                new GridPointEntity() { ColumnPoint = 4, RowPoint = 13 }, true);
            this.ReportGridG102000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 14 },
                new GridPointEntity() { ColumnPoint = 4, RowPoint = 14 }, true);
            this.ReportGridG102000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 15 },
                new GridPointEntity() { ColumnPoint = 2, RowPoint = 19 }, true);
            // After the vertical run ending at row 19, row 20 is skipped, and row 21 is again
            // merged across columns 2 to 4.
            this.ReportGridG102000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 21 },
                new GridPointEntity() { ColumnPoint = 4, RowPoint = 21 }, true);
            this.ReportGridG102000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 22 },
                new GridPointEntity() { ColumnPoint = 2, RowPoint = 26 }, true);
            // Rows 28 and 29 close the layout as two separate horizontal spans, the same pair
            // shape as rows 13 and 14.
            this.ReportGridG102000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 28 },
                new GridPointEntity() { ColumnPoint = 4, RowPoint = 28 }, true);
            this.ReportGridG102000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 29 },
                new GridPointEntity() { ColumnPoint = 4, RowPoint = 29 }, true);
            // In every merged section, all merges are applied before SetReportPanel, so the grid
            // already has its merged layout when it is placed.
            this.SetReportPanel<M_SB_GN2016_YXZCEntity>(this.gG102000Master, 1, this.ReportGridG102000);

            #endregion

            #region G103000

            // Same ten merges as G102000, with identical coordinates, applied to the grid read
            // from this key and stored in ReportGridG103000.
            ReportGridG103000 = reportDictionary["M_GN2016_WXZC"] as ReportDataGrid<M_SB_GN2016_WXZCEntity>;
            this.ReportGridG103000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 },
                new GridPointEntity() { ColumnPoint = 2, RowPoint = 4 }, true);
            this.ReportGridG103000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 6 },
                new GridPointEntity() { ColumnPoint = 4, RowPoint = 6 }, true);
            this.ReportGridG103000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 7 },
                new GridPointEntity() { ColumnPoint = 2, RowPoint = 11 }, true);
            this.ReportGridG103000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 13 },
                new GridPointEntity() { ColumnPoint = 4, RowPoint = 13 }, true);
            this.ReportGridG103000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 14 },
                new GridPointEntity() { ColumnPoint = 4, RowPoint = 14 }, true);
            this.ReportGridG103000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 15 },
                new GridPointEntity() { ColumnPoint = 2, RowPoint = 19 }, true);
            this.ReportGridG103000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 21 },
                new GridPointEntity() { ColumnPoint = 4, RowPoint = 21 }, true);
            this.ReportGridG103000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 22 },
                new GridPointEntity() { ColumnPoint = 2, RowPoint = 26 }, true);
            this.ReportGridG103000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 28 },
                new GridPointEntity() { ColumnPoint = 4, RowPoint = 28 }, true);
            this.ReportGridG103000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 29 },
                new GridPointEntity() { ColumnPoint = 4, RowPoint = 29 }, true);
            // Position 1 of the G103000 panel, following the same merge-then-place order as
            // G102000.
            this.SetReportPanel<M_SB_GN2016_WXZCEntity>(this.gG103000Master, 1, this.ReportGridG103000);

            #endregion 

            #region G104000

            // Third copy of the ten-merge layout, this time for the G104000 grid of
            // M_SB_GN2016_YXZCSYEntity rows.
            ReportGridG104000 = reportDictionary["M_GN2016_YXZCSY"] as ReportDataGrid<M_SB_GN2016_YXZCSYEntity>;
            this.ReportGridG104000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 },
                new GridPointEntity() { ColumnPoint = 2, RowPoint = 4 }, true);
            this.ReportGridG104000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 6 },
                new GridPointEntity() { ColumnPoint = 4, RowPoint = 6 }, true);
            this.ReportGridG104000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 7 },
                new GridPointEntity() { ColumnPoint = 2, RowPoint = 11 }, true);
            this.ReportGridG104000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 13 },
                new GridPointEntity() { ColumnPoint = 4, RowPoint = 13 }, true);
            this.ReportGridG104000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 14 },
                new GridPointEntity() { ColumnPoint = 4, RowPoint = 14 }, true);
            this.ReportGridG104000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 15 },
                new GridPointEntity() { ColumnPoint = 2, RowPoint = 19 }, true);
            this.ReportGridG104000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 21 },
                new GridPointEntity() { ColumnPoint = 4, RowPoint = 21 }, true);
            this.ReportGridG104000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 22 },
                new GridPointEntity() { ColumnPoint = 2, RowPoint = 26 }, true);
            this.ReportGridG104000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 28 },
                new GridPointEntity() { ColumnPoint = 4, RowPoint = 28 }, true);
            this.ReportGridG104000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 29 },
                new GridPointEntity() { ColumnPoint = 4, RowPoint = 29 }, true);
            // Placed at position 1 of gG104000Master once all ten merges are in place.
            this.SetReportPanel<M_SB_GN2016_YXZCSYEntity>(this.gG104000Master, 1, this.ReportGridG104000);

            #endregion

            #region G105000

            // Fourth copy of the same merge layout, for the G105000 grid.
            ReportGridG105000 = reportDictionary["M_GN2016_WXZCSY"] as ReportDataGrid<M_SB_GN2016_WXZCSYEntity>;
            this.ReportGridG105000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 },
                new GridPointEntity() { ColumnPoint = 2, RowPoint = 4 }, true);
            this.ReportGridG105000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 6 },
                new GridPointEntity() { ColumnPoint = 4, RowPoint = 6 }, true);
            this.ReportGridG105000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 7 },
                new GridPointEntity() { ColumnPoint = 2, RowPoint = 11 }, true);
            this.ReportGridG105000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 13 },
                new GridPointEntity() { ColumnPoint = 4, RowPoint = 13 }, true);
            this.ReportGridG105000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 14 },
                new GridPointEntity() { ColumnPoint = 4, RowPoint = 14 }, true);
            this.ReportGridG105000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 15 },
                new GridPointEntity() { ColumnPoint = 2, RowPoint = 19 }, true);
            this.ReportGridG105000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 21 },
                new GridPointEntity() { ColumnPoint = 4, RowPoint = 21 }, true);
            this.ReportGridG105000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 22 },
                new GridPointEntity() { ColumnPoint = 2, RowPoint = 26 }, true);
            this.ReportGridG105000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 28 },
                new GridPointEntity() { ColumnPoint = 4, RowPoint = 28 }, true);
            this.ReportGridG105000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 29 },
                new GridPointEntity() { ColumnPoint = 4, RowPoint = 29 }, true);
            // Placed at position 1 of gG105000Master after its merges.
            this.SetReportPanel<M_SB_GN2016_WXZCSYEntity>(this.gG105000Master, 1, this.ReportGridG105000);

            #endregion

            #region G106000

            // Fifth copy of the merge layout, for the G106000 grid.
            ReportGridG106000 = reportDictionary["M_GN2016_JYZCJY"] as ReportDataGrid<M_SB_GN2016_JYZCJYEntity>;
            this.ReportGridG106000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 },
                new GridPointEntity() { ColumnPoint = 2, RowPoint = 4 }, true);
            this.ReportGridG106000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 6 },
                new GridPointEntity() { ColumnPoint = 4, RowPoint = 6 }, true);
            this.ReportGridG106000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 7 },
                new GridPointEntity() { ColumnPoint = 2, RowPoint = 11 }, true);
            this.ReportGridG106000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 13 },
                new GridPointEntity() { ColumnPoint = 4, RowPoint = 13 }, true);
            this.ReportGridG106000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 14 },
                new GridPointEntity() { ColumnPoint = 4, RowPoint = 14 }, true);
            this.ReportGridG106000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 15 },
                new GridPointEntity() { ColumnPoint = 2, RowPoint = 19 }, true);
            this.ReportGridG106000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 21 },
                new GridPointEntity() { ColumnPoint = 4, RowPoint = 21 }, true);
            this.ReportGridG106000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 22 },
                new GridPointEntity() { ColumnPoint = 2, RowPoint = 26 }, true);
            this.ReportGridG106000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 28 },
                new GridPointEntity() { ColumnPoint = 4, RowPoint = 28 }, true);
            this.ReportGridG106000.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 29 },
                new GridPointEntity() { ColumnPoint = 4, RowPoint = 29 }, true);
            // Placed at position 1 of gG106000Master after its merges.
            this.SetReportPanel<M_SB_GN2016_JYZCJYEntity>(this.gG106000Master, 1, this.ReportGridG106000);

            #endregion

            #region G107000
            // G107000 puts two grids in one panel: this one at position 1 and the M_GN2016_RTZJ2
            // grid at position 2. Neither grid is merged or styled.
            FinancingGrid = reportDictionary["M_GN2016_RTZJ"] as ReportDataGrid<M_SB_GN2016_RTZJEntity>;
            this.SetReportPanel<M_SB_GN2016_RTZJEntity>(this.gG107000Master, 1, this.FinancingGrid);

            // Goes into the same gG107000Master panel as the grid above, so it must take position
            // 2 rather than 1.
            FinancingDetailGrid = reportDictionary["M_GN2016_RTZJ2"] as ReportDataGrid<M_SB_GN2016_RTZJ2Entity>;
            this.SetReportPanel<M_SB_GN2016_RTZJ2Entity>(this.gG107000Master, 2, this.FinancingDetailGrid);
            #endregion

            #region G108000

            // The G108000 grid gets the same ten merges as G102000 to G106000, even though it
            // comes after the unmerged G107000 section.
            LaborGrid = reportDictionary["M_GN2016_GLLW"] as ReportDataGrid<M_SB_GN2016_GLLWEntity>;
            this.LaborGrid.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 },
                new GridPointEntity() { ColumnPoint = 2, RowPoint = 4 }, true);
            this.LaborGrid.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 6 },
                new GridPointEntity() { ColumnPoint = 4, RowPoint = 6 }, true);
            this.LaborGrid.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 7 },
                new GridPointEntity() { ColumnPoint = 2, RowPoint = 11 }, true);
            this.LaborGrid.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 13 },
                new GridPointEntity() { ColumnPoint = 4, RowPoint = 13 }, true);
            this.LaborGrid.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 14 },
                new GridPointEntity() { ColumnPoint = 4, RowPoint = 14 }, true);
            this.LaborGrid.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 15 },
                new GridPointEntity() { ColumnPoint = 2, RowPoint = 19 }, true);
            this.LaborGrid.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 21 },
                new GridPointEntity() { ColumnPoint = 4, RowPoint = 21 }, true);
            this.LaborGrid.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 22 },
                new GridPointEntity() { ColumnPoint = 2, RowPoint = 26 }, true);
            this.LaborGrid.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 28 },
                new GridPointEntity() { ColumnPoint = 4, RowPoint = 28 }, true);
            this.LaborGrid.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 29 },
                new GridPointEntity() { ColumnPoint = 4, RowPoint = 29 }, true);
            // Sixth and last grid placed with the ten-merge layout.
            this.SetReportPanel<M_SB_GN2016_GLLWEntity>(this.gG108000Master, 1, this.LaborGrid);

            #endregion

            #region G109000

            // Three grids share gG109000Master at positions 1, 2 and 3, and none of them is styled
            // or merged.
            EquityInvestmentGrid = reportDictionary["M_GN2016_QYTZQK"] as ReportDataGrid<M_SB_GN2016_QYTZQKEntity>;
            this.SetReportPanel<M_SB_GN2016_QYTZQKEntity>(this.gG109000Master, 1, this.EquityInvestmentGrid);

            // Second grid in the G109000 panel, at position 2.
            ProfitAllocationGrid = reportDictionary["M_GN2016_QYFPQK"] as ReportDataGrid<M_SB_GN2016_QYFPQKEntity>;
            this.SetReportPanel<M_SB_GN2016_QYFPQKEntity>(this.gG109000Master, 2, this.ProfitAllocationGrid);

            // Third grid in the G109000 panel, at position 3, matching the three-grid pattern of
            // the common-information panel.
            ShareholderStatusGrid = reportDictionary["M_GN2016_QYGDQK"] as ReportDataGrid<M_SB_GN2016_QYGDQKEntity>;
            this.SetReportPanel<M_SB_GN2016_QYGDQKEntity>(this.gG109000Master, 3, this.ShareholderStatusGrid);

            #endregion

            #region G110000
            // Two grids share gG110000Master, at positions 1 and 2.
            CostSharingBasicGrid = reportDictionary["M_GN2016_CBJBXX"] as ReportDataGrid<M_SB_GN2016_CBJBXXEntity>;
            this.SetReportPanel<M_SB_GN2016_CBJBXXEntity>(this.gG110000Master, 1, this.CostSharingBasicGrid);

            // Second grid of the G110000 panel, at position 2.
            CostSharingMemberGrid = reportDictionary["M_GN2016_CYFXX"] as ReportDataGrid<M_SB_GN2016_CYFXXEntity>;
            this.SetReportPanel<M_SB_GN2016_CYFXXEntity>(this.gG110000Master, 2, this.CostSharingMemberGrid);
            #endregion

            #region G111000
            // G111000 holds a single grid at position 1 of its own panel.
            ExternalPaymentGrid = reportDictionary["M_GN2016_DWZF"] as ReportDataGrid<M_SB_GN2016_DWZFEntity>;
            this.SetReportPanel<M_SB_GN2016_DWZFEntity>(this.gG111000Master, 1, this.ExternalPaymentGrid);
            #endregion

            #region G113000
            // G113000 uses two panels, gG113010Master and gG113020Master. Each of its two grids
            // therefore goes to position 1 of its own panel, not to positions 1 and 2 of one
            // panel.
            SingleFinancialGrid = reportDictionary["M_GN2016_CWZKGB"] as ReportDataGrid<M_SB_GN2016_CWZKGBEntity>;
            this.SetReportPanel<M_SB_GN2016_CWZKGBEntity>(this.gG113010Master, 1, this.SingleFinancialGrid);

            // Second G113000 grid, placed at position 1 of gG113020Master.
            ConsolidatedFinancialGrid = reportDictionary["M_GN2016_CWZKHB"] as ReportDataGrid<M_SB_GN2016_CWZKHBEntity>;
            this.SetReportPanel<M_SB_GN2016_CWZKHBEntity>(this.gG113020Master, 1, this.ConsolidatedFinancialGrid);
            #endregion

            #region G114000
            // fundStatementGrid and fundStatementDetailGrid share the entity type
            // M_SB_GN2016_YSFBBEntity but come from different keys and go to different panels. The
            // two CYSTMD grids below follow the same pattern.
            fundStatementGrid = reportDictionary["M_GN2016_YSFBB"] as ReportDataGrid<M_SB_GN2016_YSFBBEntity>;
            this.SetReportPanel<M_SB_GN2016_YSFBBEntity>(this.gG114010Master, 1, this.fundStatementGrid);

            // Both this entry and the one above must be ReportDataGrid of M_SB_GN2016_YSFBBEntity
            // for their casts to give non-null grids. The two are still separate dictionary
            // entries assigned to separate fields.
            fundStatementDetailGrid = reportDictionary["M_GN2016_G114011YSFBB"] as ReportDataGrid<M_SB_GN2016_YSFBBEntity>;
            this.SetReportPanel<M_SB_GN2016_YSFBBEntity>(this.gG114011Master, 1, this.fundStatementDetailGrid);

            // Second pair in G114000: this grid goes to position 1 of gG114020Master, and its
            // detail grid below goes to gG114021Master.
            ownerCapitalGrid = reportDictionary["M_GN2016_CYSTMD"] as ReportDataGrid<M_SB_GN2016_CYSTMDEntity>;
            this.SetReportPanel<M_SB_GN2016_CYSTMDEntity>(this.gG114020Master, 1, this.ownerCapitalGrid);

            // Uses the same entity type as ownerCapitalGrid but is read from its own key and
            // placed in its own panel.
            ownerCapitalDetailGrid = reportDictionary["M_GN2016_G114021CYSTMD"] as ReportDataGrid<M_SB_GN2016_CYSTMDEntity>;
            this.SetReportPanel<M_SB_GN2016_CYSTMDEntity>(this.gG114021Master, 1, this.ownerCapitalDetailGrid);
            #endregion

            #region G112000
            // The G112000 block comes after G114000 in this method, so it is the last grid read
            // and placed. An exception in any earlier section means this grid is never assigned or
            // shown.
            JwglxxGrid = reportDictionary["M_GN2016_G112000JWGLFXXB"] as ReportDataGrid<M_SB_GN2016_JWGLXXEntity>;
            // Position 1 of gG112000Master, which completes the placement of every grid this
            // method reads from the dictionary.
            this.SetReportPanel<M_SB_GN2016_JWGLXXEntity>(this.gG112000Master, 1, this.JwglxxGrid);
            #endregion
   
        }
    }
}
