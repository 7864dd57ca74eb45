/*
 * Places a set of tax-report grids, supplied in a dictionary keyed by table code, into this
 * control's panels and then runs a first formula pass. ReportShow takes each grid out by key,
 * casts it to its typed ReportDataGrid, stores it in a field of the partial class, and passes it
 * to SetReportPanel with a target panel and a slot number. Header grids are added only when
 * isHeaderAddNeeded is set. The body grids, the layout switch and the formula run depend on
 * reportStatus. The fields filled here are members of the partial class and stay set after the
 * call.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    public partial class UCAnnualIncomeTaxs : UserControl
    {
        /// <summary>
        /// 报表显示
        /// </summary>
        /// <param name="reportDictionary"></param>
        private void ReportShow(Dictionary<string, object> reportDictionary, List<string> formulaCellNames)
        {
            // A failure here leaves the panels partly filled, because grids placed before it stay
            // where they are. Examples are a key missing from reportDictionary, where the indexer
            // throws KeyNotFoundException, or a null grid reaching a member call.
            try
            {
                // This check runs independently of the status check below. On a status of "-1" or
                // "-2", this block can be the only work done. Header grids go into headerInfoGrid
                // at slots 2 and 3.
                if (isHeaderAddNeeded)
                {
                    // The indexer throws if the key is absent. The as cast yields null when the
                    // stored object is a grid of another entity type, and that null is still
                    // passed to SetReportPanel.
                    ShareholderGrid = reportDictionary["M_SB_SDSNBA000000MX1"] as ReportDataGrid<M_SB_SDSNBA000000MX1Entity>;
                    // The second argument is a slot number within the given panel. Several grids
                    // in this method share one panel and are told apart only by this number.
                    this.SetReportPanel<M_SB_SDSNBA000000MX1Entity>(headerInfoGrid, 2, ShareholderGrid);

                    InvestmentGrid = reportDictionary["M_SB_SDSNBA000000MX2"] as ReportDataGrid<M_SB_SDSNBA000000MX2Entity>;
                    this.SetReportPanel<M_SB_SDSNBA000000MX2Entity>(headerInfoGrid, 3, InvestmentGrid);
                }

                // This is a string comparison, so every other value enters the branch, including
                // null. For example, "0" or null shows the body, while "-1" or "-2" skips all the
                // body grids and the formula run.
                if ((reportStatus != "-2") && (reportStatus != "-1"))
                {
                    // The layout switch happens before any body grid is placed. The head and foot
                    // sections are collapsed and the two body sections are made visible.
                    A000000Head.Visibility = System.Windows.Visibility.Collapsed;
                    A000000Foot.Visibility = System.Windows.Visibility.Collapsed;

                    A00000body1.Visibility = System.Windows.Visibility.Visible;
                    A00000body2.Visibility = System.Windows.Visibility.Visible;

                    // Once the body is shown, the header panel is disabled, so the header grids
                    // placed above stop taking input.
                    headerInfoGrid.IsEnabled = false;

                    // ReportGrid holds this table and is one of the two grids whose formulas are
                    // run at the end of the branch.
                    ReportGrid = reportDictionary["M_SB_SDSNBA100000"] as ReportDataGrid<M_SB_SDSNBA100000Entity>;
                    this.SetReportPanel<M_SB_SDSNBA100000Entity>(gM_SB_SDSNBA100000, 1, ReportGrid);

                    // From here most tables follow one pattern: the dictionary key, the field and
                    // the panel are all named after the same table code, and the grid goes into
                    // slot 1.
                    rdgM_SB_SDSNBA101010 = reportDictionary["M_SB_SDSNBA101010"] as ReportDataGrid<M_SB_SDSNBA101010Entity>;
                    this.SetReportPanel<M_SB_SDSNBA101010Entity>(gM_SB_SDSNBA101010, 1, rdgM_SB_SDSNBA101010);

                    rdgM_SB_SDSNBA101020 = reportDictionary["M_SB_SDSNBA101020"] as ReportDataGrid<M_SB_SDSNBA101020Entity>;
                    this.SetReportPanel<M_SB_SDSNBA101020Entity>(gM_SB_SDSNBA101020, 1, rdgM_SB_SDSNBA101020);

                    rdgM_SB_SDSNBA102010 = reportDictionary["M_SB_SDSNBA102010"] as ReportDataGrid<M_SB_SDSNBA102010Entity>;
                    this.SetReportPanel<M_SB_SDSNBA102010Entity>(gM_SB_SDSNBA102010, 1, rdgM_SB_SDSNBA102010);

                    rdgM_SB_SDSNBA102020 = reportDictionary["M_SB_SDSNBA102020"] as ReportDataGrid<M_SB_SDSNBA102020Entity>;
                    this.SetReportPanel<M_SB_SDSNBA102020Entity>(gM_SB_SDSNBA102020, 1, rdgM_SB_SDSNBA102020);

                    rdgM_SB_SDSNBA103000 = reportDictionary["M_SB_SDSNBA103000"] as ReportDataGrid<M_SB_SDSNBA103000Entity>;
                    this.SetReportPanel<M_SB_SDSNBA103000Entity>(gM_SB_SDSNBA103000, 1, rdgM_SB_SDSNBA103000);

                    rdgM_SB_SDSNBA104000 = reportDictionary["M_SB_SDSNBA104000"] as ReportDataGrid<M_SB_SDSNBA104000Entity>;
                    this.SetReportPanel<M_SB_SDSNBA104000Entity>(gM_SB_SDSNBA104000, 1, rdgM_SB_SDSNBA104000);

                    rdgM_SB_SDSNBA105000 = reportDictionary["M_SB_SDSNBA105000"] as ReportDataGrid<M_SB_SDSNBA105000Entity>;
                    this.SetReportPanel<M_SB_SDSNBA105000Entity>(gM_SB_SDSNBA105000, 1, rdgM_SB_SDSNBA105000);

                    rdgM_SB_SDSNBA105010 = reportDictionary["M_SB_SDSNBA105010"] as ReportDataGrid<M_SB_SDSNBA105010Entity>;
                    this.SetReportPanel<M_SB_SDSNBA105010Entity>(gM_SB_SDSNBA105010, 1, rdgM_SB_SDSNBA105010);


                    rdgM_SB_SDSNBA105020 = reportDictionary["M_SB_SDSNBA105020"] as ReportDataGrid<M_SB_SDSNBA105020Entity>;
                    this.SetReportPanel<M_SB_SDSNBA105020Entity>(gM_SB_SDSNBA105020, 1, rdgM_SB_SDSNBA105020);

                    rdgM_SB_SDSNBA105030 = reportDictionary["M_SB_SDSNBA105030"] as ReportDataGrid<M_SB_SDSNBA105030Entity>;
                    this.SetReportPanel<M_SB_SDSNBA105030Entity>(gM_SB_SDSNBA105030, 1, rdgM_SB_SDSNBA105030);

                    rdgM_SB_SDSNBA105040 = reportDictionary["M_SB_SDSNBA105040"] as ReportDataGrid<M_SB_SDSNBA105040Entity>;
                    this.SetReportPanel<M_SB_SDSNBA105040Entity>(gM_SB_SDSNBA105040, 1, rdgM_SB_SDSNBA105040);

                    rdgM_SB_SDSNBA105050 = reportDictionary["M_SB_SDSNBA105050"] as ReportDataGrid<M_SB_SDSNBA105050Entity>;
                    this.SetReportPanel<M_SB_SDSNBA105050Entity>(gM_SB_SDSNBA105050, 1, rdgM_SB_SDSNBA105050);

                    rdgM_SB_SDSNBA105060 = reportDictionary["M_SB_SDSNBA105060"] as ReportDataGrid<M_SB_SDSNBA105060Entity>;
                    this.SetReportPanel<M_SB_SDSNBA105060Entity>(gM_SB_SDSNBA105060, 1, rdgM_SB_SDSNBA105060);

                    rdgM_SB_SDSNBA105070 = reportDictionary["M_SB_SDSNBA105070"] as ReportDataGrid<M_SB_SDSNBA105070Entity>;
                    this.SetReportPanel<M_SB_SDSNBA105070Entity>(gM_SB_SDSNBA105070, 1, rdgM_SB_SDSNBA105070);

                    // This grid goes into the same panel as the grid above, but at slot 2, so that
                    // panel carries two grids.
                    Form105070Grid = reportDictionary["M_SB_SDSNBA105070MX"] as ReportDataGrid<M_SB_SDSNBA105070MXEntity>;
                    this.SetReportPanel<M_SB_SDSNBA105070MXEntity>(gM_SB_SDSNBA105070, 2, Form105070Grid);

                    Form105080Grid = reportDictionary["M_SB_SDSNBA105080"] as ReportDataGrid<M_SB_SDSNBA105080Entity>;
                    this.SetReportPanel<M_SB_SDSNBA105080Entity>(gM_SB_SDSNBA105080, 1, Form105080Grid);

                    //附件1：固定资产加速折旧（摊销）明细情况表
                    Form105081Grid = reportDictionary["M_SB_2016SDSNBA105081"] as ReportDataGrid<M_SB_2016SDSNBA105081Entity>;
                    //合并处理
                    Form105081Grid.MergeCells(new GridPointEntity { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 3, RowPoint = 2 }, false);
                    // The merge is applied to the grid before it is placed. It spans from column
                    // 2, row 0 to column 3, row 2.
                    this.SetReportPanel<M_SB_2016SDSNBA105081Entity>(gM_SB_2016SDSNBA105081, 1, Form105081Grid);

                    rdgM_SB_SDSNBA105090 = reportDictionary["M_SB_SDSNBA105090"] as ReportDataGrid<M_SB_SDSNBA105090Entity>;
                    this.SetReportPanel<M_SB_SDSNBA105090Entity>(gM_SB_SDSNBA105090, 1, rdgM_SB_SDSNBA105090);

                    // Five detail grids, keyed MX1 to MX5, share gM_SB_SDSNBA105091 and take slots
                    // 1 to 5 in key order.
                    rdgM_SB_SDSNBA105091MX1 = reportDictionary["M_SB_SDSNBA105091MX1"] as ReportDataGrid<M_SB_SDSNBA105091MX1Entity>;
                    this.SetReportPanel<M_SB_SDSNBA105091MX1Entity>(gM_SB_SDSNBA105091, 1, rdgM_SB_SDSNBA105091MX1);

                    rdgM_SB_SDSNBA105091MX2 = reportDictionary["M_SB_SDSNBA105091MX2"] as ReportDataGrid<M_SB_SDSNBA105091MX2Entity>;
                    this.SetReportPanel<M_SB_SDSNBA105091MX2Entity>(gM_SB_SDSNBA105091, 2, rdgM_SB_SDSNBA105091MX2);

                    rdgM_SB_SDSNBA105091MX3 = reportDictionary["M_SB_SDSNBA105091MX3"] as ReportDataGrid<M_SB_SDSNBA105091MX3Entity>;
                    this.SetReportPanel<M_SB_SDSNBA105091MX3Entity>(gM_SB_SDSNBA105091, 3, rdgM_SB_SDSNBA105091MX3);

                    rdgM_SB_SDSNBA105091MX4 = reportDictionary["M_SB_SDSNBA105091MX4"] as ReportDataGrid<M_SB_SDSNBA105091MX4Entity>;
                    this.SetReportPanel<M_SB_SDSNBA105091MX4Entity>(gM_SB_SDSNBA105091, 4, rdgM_SB_SDSNBA105091MX4);

                    rdgM_SB_SDSNBA105091MX5 = reportDictionary["M_SB_SDSNBA105091MX5"] as ReportDataGrid<M_SB_SDSNBA105091MX5Entity>;
                    this.SetReportPanel<M_SB_SDSNBA105091MX5Entity>(gM_SB_SDSNBA105091, 5, rdgM_SB_SDSNBA105091MX5);

                    // This table is stored in secondReportGrid rather than in an rdg-prefixed
                    // field like its neighbours.
                    secondReportGrid = reportDictionary["M_SB_SDSNBA105100"] as ReportDataGrid<M_SB_SDSNBA105100Entity>;
                    this.SetReportPanel<M_SB_SDSNBA105100Entity>(gM_SB_SDSNBA105100, 1, secondReportGrid);

                    rdgM_SB_SDSNBA105110 = reportDictionary["M_SB_SDSNBA105110"] as ReportDataGrid<M_SB_SDSNBA105110Entity>;
                    this.SetReportPanel<M_SB_SDSNBA105110Entity>(gM_SB_SDSNBA105110, 1, rdgM_SB_SDSNBA105110);

                    rdgM_SB_SDSNBA105120 = reportDictionary["M_SB_SDSNBA105120"] as ReportDataGrid<M_SB_SDSNBA105120Entity>;
                    this.SetReportPanel<M_SB_SDSNBA105120Entity>(gM_SB_SDSNBA105120, 1, rdgM_SB_SDSNBA105120);

                    rdgM_SB_SDSNBA106000 = reportDictionary["M_SB_SDSNBA106000"] as ReportDataGrid<M_SB_SDSNBA106000Entity>;
                    this.SetReportPanel<M_SB_SDSNBA106000Entity>(gM_SB_SDSNBA106000, 1, rdgM_SB_SDSNBA106000);

                    rdgM_SB_SDSNBA107010 = reportDictionary["M_SB_SDSNBA107010"] as ReportDataGrid<M_SB_SDSNBA107010Entity>;
                    this.SetReportPanel<M_SB_SDSNBA107010Entity>(gM_SB_SDSNBA107010, 1, rdgM_SB_SDSNBA107010);

                    rdgM_SB_SDSNBA107011 = reportDictionary["M_SB_SDSNBA107011"] as ReportDataGrid<M_SB_SDSNBA107011Entity>;
                    this.SetReportPanel<M_SB_SDSNBA107011Entity>(gM_SB_SDSNBA107011, 1, rdgM_SB_SDSNBA107011);

                    rdgM_SB_SDSNBA107012 = reportDictionary["M_SB_SDSNBA107012"] as ReportDataGrid<M_SB_SDSNBA107012Entity>;
                    this.SetReportPanel<M_SB_SDSNBA107012Entity>(gM_SB_SDSNBA107012, 1, rdgM_SB_SDSNBA107012);

                    rdgM_SB_SDSNBA107013 = reportDictionary["M_SB_SDSNBA107013"] as ReportDataGrid<M_SB_SDSNBA107013Entity>;
                    this.SetReportPanel<M_SB_SDSNBA107013Entity>(gM_SB_SDSNBA107013, 1, rdgM_SB_SDSNBA107013);

                    rdgM_SB_SDSNBA107014 = reportDictionary["M_SB_SDSNBA107014"] as ReportDataGrid<M_SB_SDSNBA107014Entity>;
                    this.SetReportPanel<M_SB_SDSNBA107014Entity>(gM_SB_SDSNBA107014, 1, rdgM_SB_SDSNBA107014);

                    rdgM_SB_SDSNBA107020 = reportDictionary["M_SB_SDSNBA107020"] as ReportDataGrid<M_SB_SDSNBA107020Entity>;
                    this.SetReportPanel<M_SB_SDSNBA107020Entity>(gM_SB_SDSNBA107020, 1, rdgM_SB_SDSNBA107020);

                    rdgM_SB_2016SDSNBA107030 = reportDictionary["M_SB_2016SDSNBA107030"] as ReportDataGrid<M_SB_2016SDSNBA107030Entity>;
                    // Styling is set before the grid is placed. The cells addressed by "1" with
                    // "0", "9" and "16" get left alignment here and bold weight below, three cells
                    // each, with the addresses passed as strings.
                    rdgM_SB_2016SDSNBA107030.SetCellAlignment("1", "0", TextAlignment.Left);
                    rdgM_SB_2016SDSNBA107030.SetCellAlignment("1", "9", TextAlignment.Left);
                    rdgM_SB_2016SDSNBA107030.SetCellAlignment("1", "16", TextAlignment.Left);
                    rdgM_SB_2016SDSNBA107030.SetCellFontWeight("1", "0", FontWeights.Bold);
                    rdgM_SB_2016SDSNBA107030.SetCellFontWeight("1", "9", FontWeights.Bold);
                    rdgM_SB_2016SDSNBA107030.SetCellFontWeight("1", "16", FontWeights.Bold);
                    this.SetReportPanel<M_SB_2016SDSNBA107030Entity>(gM_SB_2016SDSNBA107030, 1, rdgM_SB_2016SDSNBA107030);

                    GridA107040 = reportDictionary["M_SB_2016SDSNBA107040"] as ReportDataGrid<M_SB_2016SDSNBA107040Entity>;
                    this.SetReportPanel<M_SB_2016SDSNBA107040Entity>(gM_SB_2016SDSNBA107040, 1, GridA107040);

                    GridA107041 = reportDictionary["M_SB_SDSNBA107041"] as ReportDataGrid<M_SB_SDSNBA107041Entity>;
                    // 107041 and 107042 each go into their own panel, but at slots 5 and 6 rather
                    // than 1. These numbers must match the slot each of those panels uses for its
                    // grid.
                    this.SetReportPanel<M_SB_SDSNBA107041Entity>(gM_SB_SDSNBA107041, 5, GridA107041);

                    GridA107042 = reportDictionary["M_SB_SDSNBA107042"] as ReportDataGrid<M_SB_SDSNBA107042Entity>;
                    this.SetReportPanel<M_SB_SDSNBA107042Entity>(gM_SB_SDSNBA107042, 6, GridA107042);

                    GridA107050 = reportDictionary["M_SB_SDSNBA107050"] as ReportDataGrid<M_SB_SDSNBA107050Entity>;
                    this.SetReportPanel<M_SB_SDSNBA107050Entity>(gM_SB_SDSNBA107050, 1, GridA107050);

                    GridA108000 = reportDictionary["M_SB_SDSNBA108000"] as ReportDataGrid<M_SB_SDSNBA108000Entity>;
                    this.SetReportPanel<M_SB_SDSNBA108000Entity>(gM_SB_SDSNBA108000, 1, GridA108000);

                    rdgM_SB_SDSNBA108010 = reportDictionary["M_SB_SDSNBA108010"] as ReportDataGrid<M_SB_SDSNBA108010Entity>;
                    this.SetReportPanel<M_SB_SDSNBA108010Entity>(gM_SB_SDSNBA108010, 1, rdgM_SB_SDSNBA108010);

                    rdgM_SB_SDSNBA108020 = reportDictionary["M_SB_SDSNBA108020"] as ReportDataGrid<M_SB_SDSNBA108020Entity>;
                    this.SetReportPanel<M_SB_SDSNBA108020Entity>(gM_SB_SDSNBA108020, 1, rdgM_SB_SDSNBA108020);

                    rdgM_SB_SDSNBA108030 = reportDictionary["M_SB_SDSNBA108030"] as ReportDataGrid<M_SB_SDSNBA108030Entity>;
                    this.SetReportPanel<M_SB_SDSNBA108030Entity>(gM_SB_SDSNBA108030, 1, rdgM_SB_SDSNBA108030);

                    rdgM_SB_SDSNBA109000 = reportDictionary["M_SB_SDSNBA109000"] as ReportDataGrid<M_SB_SDSNBA109000Entity>;
                    this.SetReportPanel<M_SB_SDSNBA109000Entity>(gM_SB_SDSNBA109000, 1, rdgM_SB_SDSNBA109000);

                    // taxCreditGrid and rdgM_SB_SDSNBA109010MX2 share gM_SB_SDSNBA109010 at slots
                    // 1 and 2.
                    taxCreditGrid = reportDictionary["M_SB_SDSNBA109010MX1"] as ReportDataGrid<M_SB_SDSNBA109010MX1Entity>;
                    this.SetReportPanel<M_SB_SDSNBA109010MX1Entity>(gM_SB_SDSNBA109010, 1, taxCreditGrid);

                    rdgM_SB_SDSNBA109010MX2 = reportDictionary["M_SB_SDSNBA109010MX2"] as ReportDataGrid<M_SB_SDSNBA109010MX2Entity>;
                    this.SetReportPanel<M_SB_SDSNBA109010MX2Entity>(gM_SB_SDSNBA109010, 2, rdgM_SB_SDSNBA109010MX2);
                    // The flag is cleared only after SetReportPanel has run. The grid is then
                    // bound again to the DataSource it already holds. Keep the flag assignment
                    // before the DataBinding call so the rebind sees the cleared value.
                    rdgM_SB_SDSNBA109010MX2.isAddAndDeleteButton = false;
                    rdgM_SB_SDSNBA109010MX2.DataBinding(rdgM_SB_SDSNBA109010MX2.DataSource);

                    // Here the panel name does not follow the key. M_SB_SDSNBA_CZ_TZMXB goes to
                    // gM_SB_SDSNB_FHBTZDYNSTZB, and the next three grids all go to
                    // gM_SB_SDSNB_JMQYZCHZTSXSWCLB.
                    rdgM_SB_SDSNBA_CZ_TZMXB = reportDictionary["M_SB_SDSNBA_CZ_TZMXB"] as ReportDataGrid<M_SB_SDSNBA_CZ_TZMXBEntity>;
                    this.SetReportPanel<M_SB_SDSNBA_CZ_TZMXBEntity>(gM_SB_SDSNB_FHBTZDYNSTZB, 1, rdgM_SB_SDSNBA_CZ_TZMXB);

                    // Three grids share gM_SB_SDSNB_JMQYZCHZTSXSWCLB, at slots 2, 4 and 6, in the
                    // order they appear here.
                    assetSummaryGrid = reportDictionary["M_SB_SDSNBA_CZ_ZCHZ_GX"] as ReportDataGrid<M_SB_SDSNBA_CZ_ZCHZ_GXEntity>;
                    this.SetReportPanel<M_SB_SDSNBA_CZ_ZCHZ_GXEntity>(gM_SB_SDSNB_JMQYZCHZTSXSWCLB, 2, assetSummaryGrid);

                    rdgM_SB_SDSNBA_CZ_ZCHZ_HCF = reportDictionary["M_SB_SDSNBA_CZ_ZCHZ_HCF"] as ReportDataGrid<M_SB_SDSNBA_CZ_ZCHZ_HCFEntity>;
                    this.SetReportPanel<M_SB_SDSNBA_CZ_ZCHZ_HCFEntity>(gM_SB_SDSNB_JMQYZCHZTSXSWCLB, 4, rdgM_SB_SDSNBA_CZ_ZCHZ_HCF);

                    rdgM_SB_SDSNBA_CZ_ZCHZ_HRF = reportDictionary["M_SB_SDSNBA_CZ_ZCHZ_HRF"] as ReportDataGrid<M_SB_SDSNBA_CZ_ZCHZ_HRFEntity>;
                    this.SetReportPanel<M_SB_SDSNBA_CZ_ZCHZ_HRFEntity>(gM_SB_SDSNB_JMQYZCHZTSXSWCLB, 6, rdgM_SB_SDSNBA_CZ_ZCHZ_HRF);

                    // This grid and DevelopmentExpenseGrid both use AnnualIncomeEntity rather than
                    // a table-specific entity, and they share one panel at slots 3 and 4. The as
                    // cast must name that type or it yields null.
                    rdgM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB = reportDictionary["M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB"] as ReportDataGrid<AnnualIncomeEntity>;
                    this.SetReportPanel<AnnualIncomeEntity>(gM_SB_SDSNB_YFXMKJKCYJKFFYQKGJB, 3, rdgM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB);

                    DevelopmentExpenseGrid = reportDictionary["M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB2"] as ReportDataGrid<AnnualIncomeEntity>;
                    this.SetReportPanel<AnnualIncomeEntity>(gM_SB_SDSNB_YFXMKJKCYJKFFYQKGJB, 4, DevelopmentExpenseGrid);

                    // These two grids are read from the dictionary only when the tab is visible,
                    // so their keys are needed only in that case. When the tab is hidden, the two
                    // fields are not assigned by this call.
                    if (this.EnterpriseInfoTab.Visibility == System.Windows.Visibility.Visible)
                    {
                        // shareholderGrid differs from the header field ShareholderGrid only in
                        // case. They are separate fields holding different tables.
                        shareholderGrid = reportDictionary["M_CYSKWGQYDZGJMGDCGXX"] as ReportDataGrid<M_CYSKWGQYDZGJMGDCGXXEntity>;
                        // The tab's own panel also holds its fields, so the slot numbers 11 and 17
                        // must match its layout.
                        this.SetReportPanel<M_CYSKWGQYDZGJMGDCGXXEntity>(gSKWGQYXXBGB, 11, shareholderGrid);

                        profitGrid = reportDictionary["M_SKWGLRFP"] as ReportDataGrid<M_SKWGLRFPEntity>;
                        this.SetReportPanel<M_SKWGLRFPEntity>(gSKWGQYXXBGB, 17, profitGrid);
                    }

                    // This grid is placed after the optional tab block, so it is loaded whether or
                    // not the tab is visible.
                    rdgM_SB_SDSNBAHZNSYBAYHXXQD = reportDictionary["M_SB_SDSNBAHZNSYBAYHXXQD"] as ReportDataGrid<M_SB_SDSNBAHZNSYBAYHXXQDEntity>;
                    this.SetReportPanel<M_SB_SDSNBAHZNSYBAYHXXQDEntity>(gM_SB_SDSNBAHZNSYBAYHXXQD, 2, rdgM_SB_SDSNBAHZNSYBAYHXXQD);

                    //主动触发一次计算
                    rdgM_SB_SDSNBA106000.PerformFormula(formulaCellNames);

                    // Both formula passes run after every grid in this branch has been assigned
                    // and placed, and both use the same formulaCellNames list. The 106000 grid is
                    // computed first and ReportGrid second. Neither runs on status "-1" or "-2".
                    ReportGrid.PerformFormula(formulaCellNames);
                }
            }
            catch (Exception)
            {
                // A bare throw passes the exception to the caller unchanged and keeps its original
                // stack trace, so this handler adds no recovery of its own.
                throw;
            }
        }
    }
}
