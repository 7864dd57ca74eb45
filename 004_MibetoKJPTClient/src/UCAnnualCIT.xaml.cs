/*
 * Takes a dictionary of prebuilt report grids keyed by table name, casts each entry to its typed
 * ReportDataGrid field, and places it in a row of the matching host Grid panel on this control. A
 * few grids get layout changes first: one merged cell block, and one set of left-aligned bold
 * cells. SetReportPanel does the shared placement work for every grid. It sets the row, adds the
 * grid to the panel, subscribes this control's four cell and row handlers, clears
 * FormTheInitialization and registers the grid's name. Each field must be assigned before it is
 * passed to SetReportPanel, and formulas run only once every grid is in place.
 */
using FMUP.Common;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.Client.Base_Classes;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using Microsoft.Win32;
using System.Windows.Controls.Primitives;
using Mibeto.KJPT.Client.Base_Classes.FMUP.Common;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// UCAnnualIncomeTax.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTax
    {
        /// <summary>
        /// Each grid is looked up by its key, stored in its typed field and attached to its panel
        /// row; formulaCellNames is used only at the very end. A missing key throws
        /// KeyNotFoundException from the indexer. An entry of another runtime type becomes null
        /// through the as cast and then fails as soon as it is used. Either failure stops the
        /// sequence part way through.
        /// </summary>
        void ReportShow(Dictionary<string, object> reportDictionary, List<string> formulaCellNames)
        {
            try
            {
                // Every row number passed below is 1 or higher, so this method never fills row 0
                // of any host panel. This grid and the next one share a panel, in rows 1 and 2.
                rdgM_SB_SDSNBA000000MX1 = reportDictionary["M_SB_SDSNBA000000MX1"]
                    as ReportDataGrid<M_SB_SDSNBA000000MX1Entity>;
                SetReportPanel(gM_SB_SDSNBA000000, 1, rdgM_SB_SDSNBA000000MX1);
                rdgM_SB_SDSNBA000000MX2 = reportDictionary["M_SB_SDSNBA000000MX2"]
                    as ReportDataGrid<M_SB_SDSNBA000000MX2Entity>;
                SetReportPanel(gM_SB_SDSNBA000000, 2, rdgM_SB_SDSNBA000000MX2);
                rdgM_SB_SDSNBA100000 = reportDictionary["M_SB_SDSNBA100000"]
                    as ReportDataGrid<M_SB_SDSNBA100000Entity>;
                SetReportPanel(gM_SB_SDSNBA100000, 1, rdgM_SB_SDSNBA100000);
                rdgM_SB_SDSNBA101010 = reportDictionary["M_SB_SDSNBA101010"]
                    as ReportDataGrid<M_SB_SDSNBA101010Entity>;
                SetReportPanel(gM_SB_SDSNBA101010, 1, rdgM_SB_SDSNBA101010);
                rdgM_SB_SDSNBA101020 = reportDictionary["M_SB_SDSNBA101020"]
                    as ReportDataGrid<M_SB_SDSNBA101020Entity>;
                SetReportPanel(gM_SB_SDSNBA101020, 1, rdgM_SB_SDSNBA101020);
                rdgM_SB_SDSNBA102010 = reportDictionary["M_SB_SDSNBA102010"]
                    as ReportDataGrid<M_SB_SDSNBA102010Entity>;
                SetReportPanel(gM_SB_SDSNBA102010, 1, rdgM_SB_SDSNBA102010);
                rdgM_SB_SDSNBA102020 = reportDictionary["M_SB_SDSNBA102020"]
                    as ReportDataGrid<M_SB_SDSNBA102020Entity>;
                SetReportPanel(gM_SB_SDSNBA102020, 1, rdgM_SB_SDSNBA102020);
                rdgM_SB_SDSNBA103000 = reportDictionary["M_SB_SDSNBA103000"]
                    as ReportDataGrid<M_SB_SDSNBA103000Entity>;
                SetReportPanel(gM_SB_SDSNBA103000, 1, rdgM_SB_SDSNBA103000);
                rdgM_SB_SDSNBA104000 = reportDictionary["M_SB_SDSNBA104000"]
                    as ReportDataGrid<M_SB_SDSNBA104000Entity>;
                SetReportPanel(gM_SB_SDSNBA104000, 1, rdgM_SB_SDSNBA104000);
                rdgM_SB_SDSNBA105000 = reportDictionary["M_SB_SDSNBA105000"]
                    as ReportDataGrid<M_SB_SDSNBA105000Entity>;
                SetReportPanel(gM_SB_SDSNBA105000, 1, rdgM_SB_SDSNBA105000);
                rdgM_SB_SDSNBA105010 = reportDictionary["M_SB_SDSNBA105010"]
                    as ReportDataGrid<M_SB_SDSNBA105010Entity>;
                SetReportPanel(gM_SB_SDSNBA105010, 1, rdgM_SB_SDSNBA105010);
                rdgM_SB_SDSNBA105020 = reportDictionary["M_SB_SDSNBA105020"]
                    as ReportDataGrid<M_SB_SDSNBA105020Entity>;
                SetReportPanel(gM_SB_SDSNBA105020, 1, rdgM_SB_SDSNBA105020);
                rdgM_SB_SDSNBA105030 = reportDictionary["M_SB_SDSNBA105030"]
                    as ReportDataGrid<M_SB_SDSNBA105030Entity>;
                SetReportPanel(gM_SB_SDSNBA105030, 1, rdgM_SB_SDSNBA105030);
                rdgM_SB_SDSNBA105040 = reportDictionary["M_SB_SDSNBA105040"]
                    as ReportDataGrid<M_SB_SDSNBA105040Entity>;
                SetReportPanel(gM_SB_SDSNBA105040, 1, rdgM_SB_SDSNBA105040);
                rdgM_SB_SDSNBA105050 = reportDictionary["M_SB_SDSNBA105050"]
                    as ReportDataGrid<M_SB_SDSNBA105050Entity>;
                SetReportPanel(gM_SB_SDSNBA105050, 1, rdgM_SB_SDSNBA105050);
                rdgM_SB_SDSNBA105060 = reportDictionary["M_SB_SDSNBA105060"]
                    as ReportDataGrid<M_SB_SDSNBA105060Entity>;
                SetReportPanel(gM_SB_SDSNBA105060, 1, rdgM_SB_SDSNBA105060);
                rdgM_SB_SDSNBA105070 = reportDictionary["M_SB_SDSNBA105070"]
                    as ReportDataGrid<M_SB_SDSNBA105070Entity>;
                SetReportPanel(gM_SB_SDSNBA105070, 1, rdgM_SB_SDSNBA105070);
                // This grid goes into the same panel as the 105070 grid, one row below it. WPF
                // clamps an out-of-range row index to the last defined row, so the panel needs a
                // row 2 to keep the two grids from overlapping.
                rdgM_SB_SDSNBA105070MX = reportDictionary["M_SB_SDSNBA105070MX"]
                    as ReportDataGrid<M_SB_SDSNBA105070MXEntity>;
                SetReportPanel(gM_SB_SDSNBA105070, 2, rdgM_SB_SDSNBA105070MX);
                rdgM_SB_SDSNBA105080 = reportDictionary["M_SB_SDSNBA105080"]
                    as ReportDataGrid<M_SB_SDSNBA105080Entity>;
                SetReportPanel(gM_SB_SDSNBA105080, 1, rdgM_SB_SDSNBA105080);

                rdgM_SB_2016SDSNBA105081 = reportDictionary["M_SB_2016SDSNBA105081"]
                   as ReportDataGrid<M_SB_2016SDSNBA105081Entity>;
                // The merge is applied before the grid is attached. The block runs from column 2,
                // row 0 to column 3, row 2, which is 2 columns by 3 rows, so 6 cells show as one.
                // The final false is passed through unchanged.
                rdgM_SB_2016SDSNBA105081.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 },
                    new GridPointEntity() { ColumnPoint = 3, RowPoint = 2 }, false);
                SetReportPanel(gM_SB_2016SDSNBA105081, 1, rdgM_SB_2016SDSNBA105081);

                rdgM_SB_SDSNBA105090 = reportDictionary["M_SB_SDSNBA105090"]
                    as ReportDataGrid<M_SB_SDSNBA105090Entity>;
                SetReportPanel(gM_SB_SDSNBA105090, 1, rdgM_SB_SDSNBA105090);
                // Five detail grids stack in one panel, in rows 1 through 5, and each has its own
                // typed field.
                rdgM_SB_SDSNBA105091MX1 = reportDictionary["M_SB_SDSNBA105091MX1"]
                    as ReportDataGrid<M_SB_SDSNBA105091MX1Entity>;
                SetReportPanel(gM_SB_SDSNBA105091, 1, rdgM_SB_SDSNBA105091MX1);
                rdgM_SB_SDSNBA105091MX2 = reportDictionary["M_SB_SDSNBA105091MX2"]
                    as ReportDataGrid<M_SB_SDSNBA105091MX2Entity>;
                SetReportPanel(gM_SB_SDSNBA105091, 2, rdgM_SB_SDSNBA105091MX2);
                rdgM_SB_SDSNBA105091MX3 = reportDictionary["M_SB_SDSNBA105091MX3"]
                    as ReportDataGrid<M_SB_SDSNBA105091MX3Entity>;
                SetReportPanel(gM_SB_SDSNBA105091, 3, rdgM_SB_SDSNBA105091MX3);
                rdgM_SB_SDSNBA105091MX4 = reportDictionary["M_SB_SDSNBA105091MX4"]
                    as ReportDataGrid<M_SB_SDSNBA105091MX4Entity>;
                SetReportPanel(gM_SB_SDSNBA105091, 4, rdgM_SB_SDSNBA105091MX4);
                rdgM_SB_SDSNBA105091MX5 = reportDictionary["M_SB_SDSNBA105091MX5"]
                    as ReportDataGrid<M_SB_SDSNBA105091MX5Entity>;
                SetReportPanel(gM_SB_SDSNBA105091, 5, rdgM_SB_SDSNBA105091MX5);
                rdgM_SB_SDSNBA105100 = reportDictionary["M_SB_SDSNBA105100"]
                    as ReportDataGrid<M_SB_SDSNBA105100Entity>;
                SetReportPanel(gM_SB_SDSNBA105100, 1, rdgM_SB_SDSNBA105100);
                rdgM_SB_SDSNBA105110 = reportDictionary["M_SB_SDSNBA105110"]
                    as ReportDataGrid<M_SB_SDSNBA105110Entity>;
                SetReportPanel(gM_SB_SDSNBA105110, 1, rdgM_SB_SDSNBA105110);
                rdgM_SB_SDSNBA105120 = reportDictionary["M_SB_SDSNBA105120"]
                    as ReportDataGrid<M_SB_SDSNBA105120Entity>;
                SetReportPanel(gM_SB_SDSNBA105120, 1, rdgM_SB_SDSNBA105120);
                rdgM_SB_SDSNBA106000 = reportDictionary["M_SB_SDSNBA106000"]
                    as ReportDataGrid<M_SB_SDSNBA106000Entity>;
                SetReportPanel(gM_SB_SDSNBA106000, 1, rdgM_SB_SDSNBA106000);
                rdgM_SB_SDSNBA107010 = reportDictionary["M_SB_SDSNBA107010"]
                    as ReportDataGrid<M_SB_SDSNBA107010Entity>;
                SetReportPanel(gM_SB_SDSNBA107010, 1, rdgM_SB_SDSNBA107010);
                rdgM_SB_SDSNBA107011 = reportDictionary["M_SB_SDSNBA107011"]
                    as ReportDataGrid<M_SB_SDSNBA107011Entity>;
                SetReportPanel(gM_SB_SDSNBA107011, 1, rdgM_SB_SDSNBA107011);
                rdgM_SB_SDSNBA107012 = reportDictionary["M_SB_SDSNBA107012"]
                    as ReportDataGrid<M_SB_SDSNBA107012Entity>;
                SetReportPanel(gM_SB_SDSNBA107012, 1, rdgM_SB_SDSNBA107012);
                rdgM_SB_SDSNBA107013 = reportDictionary["M_SB_SDSNBA107013"]
                    as ReportDataGrid<M_SB_SDSNBA107013Entity>;
                SetReportPanel(gM_SB_SDSNBA107013, 1, rdgM_SB_SDSNBA107013);
                rdgM_SB_SDSNBA107014 = reportDictionary["M_SB_SDSNBA107014"]
                    as ReportDataGrid<M_SB_SDSNBA107014Entity>;
                SetReportPanel(gM_SB_SDSNBA107014, 1, rdgM_SB_SDSNBA107014);
                rdgM_SB_SDSNBA107020 = reportDictionary["M_SB_SDSNBA107020"]
                    as ReportDataGrid<M_SB_SDSNBA107020Entity>;
                SetReportPanel(gM_SB_SDSNBA107020, 1, rdgM_SB_SDSNBA107020);

                rdgM_SB_2016SDSNBA107030 = reportDictionary["M_SB_2016SDSNBA107030"]
                    as ReportDataGrid<M_SB_2016SDSNBA107030Entity>;
                // Three cells, addressed by "1" paired with "0", "9" and "16", each get left
                // alignment and bold weight. Both settings are applied before SetReportPanel
                // attaches the grid.
                rdgM_SB_2016SDSNBA107030.SetCellAlignment("1", "0", TextAlignment.Left);
                rdgM_SB_2016SDSNBA107030.SetCellAlignment("1", "9", TextAlignment.Left);
                rdgM_SB_2016SDSNBA107030.SetCellAlignment("1", "16", TextAlignment.Left);
                rdgM_SB_2016SDSNBA107030.SetCellFontWeight("1", "0", FontWeights.Bold);
                rdgM_SB_2016SDSNBA107030.SetCellFontWeight("1", "9", FontWeights.Bold);
                rdgM_SB_2016SDSNBA107030.SetCellFontWeight("1", "16", FontWeights.Bold);
                SetReportPanel(gM_SB_2016SDSNBA107030, 1, rdgM_SB_2016SDSNBA107030);

                rdgM_SB_2016SDSNBA107040 = reportDictionary["M_SB_2016SDSNBA107040"]
                    as ReportDataGrid<M_SB_2016SDSNBA107040Entity>;
                SetReportPanel(gM_SB_2016SDSNBA107040, 1, rdgM_SB_2016SDSNBA107040);

                rdgM_SB_SDSNBA107041 = reportDictionary["M_SB_SDSNBA107041"]
                    as ReportDataGrid<M_SB_SDSNBA107041Entity>;
                // This grid and the next one go into rows 5 and 6 of their own panels, not row 1
                // like most others.
                SetReportPanel(gM_SB_SDSNBA107041, 5, rdgM_SB_SDSNBA107041);
                rdgM_SB_SDSNBA107042 = reportDictionary["M_SB_SDSNBA107042"]
                    as ReportDataGrid<M_SB_SDSNBA107042Entity>;
                SetReportPanel(gM_SB_SDSNBA107042, 6, rdgM_SB_SDSNBA107042);
                rdgM_SB_SDSNBA107050 = reportDictionary["M_SB_SDSNBA107050"]
                    as ReportDataGrid<M_SB_SDSNBA107050Entity>;
                SetReportPanel(gM_SB_SDSNBA107050, 1, rdgM_SB_SDSNBA107050);
                rdgM_SB_SDSNBA108000 = reportDictionary["M_SB_SDSNBA108000"]
                    as ReportDataGrid<M_SB_SDSNBA108000Entity>;
                SetReportPanel(gM_SB_SDSNBA108000, 1, rdgM_SB_SDSNBA108000);
                rdgM_SB_SDSNBA108010 = reportDictionary["M_SB_SDSNBA108010"]
                    as ReportDataGrid<M_SB_SDSNBA108010Entity>;
                SetReportPanel(gM_SB_SDSNBA108010, 1, rdgM_SB_SDSNBA108010);
                rdgM_SB_SDSNBA108020 = reportDictionary["M_SB_SDSNBA108020"]
                    as ReportDataGrid<M_SB_SDSNBA108020Entity>;
                SetReportPanel(gM_SB_SDSNBA108020, 1, rdgM_SB_SDSNBA108020);
                rdgM_SB_SDSNBA108030 = reportDictionary["M_SB_SDSNBA108030"]
                    as ReportDataGrid<M_SB_SDSNBA108030Entity>;
                SetReportPanel(gM_SB_SDSNBA108030, 1, rdgM_SB_SDSNBA108030);
                rdgM_SB_SDSNBA109000 = reportDictionary["M_SB_SDSNBA109000"]
                    as ReportDataGrid<M_SB_SDSNBA109000Entity>;
                SetReportPanel(gM_SB_SDSNBA109000, 1, rdgM_SB_SDSNBA109000);
                rdgM_SB_SDSNBA109010MX1 = reportDictionary["M_SB_SDSNBA109010MX1"]
                    as ReportDataGrid<M_SB_SDSNBA109010MX1Entity>;
                SetReportPanel(gM_SB_SDSNBA109010, 1, rdgM_SB_SDSNBA109010MX1);
                rdgM_SB_SDSNBA109010MX2 = reportDictionary["M_SB_SDSNBA109010MX2"]
                    as ReportDataGrid<M_SB_SDSNBA109010MX2Entity>;
                SetReportPanel(gM_SB_SDSNBA109010, 2, rdgM_SB_SDSNBA109010MX2);


                // The dictionary key and field name differ from the host panel's name. This line
                // is the only place where that key is tied to that panel.
                rdgM_SB_SDSNBA_CZ_TZMXB = reportDictionary["M_SB_SDSNBA_CZ_TZMXB"]
                    as ReportDataGrid<M_SB_SDSNBA_CZ_TZMXBEntity>;
                SetReportPanel(gM_SB_SDSNB_FHBTZDYNSTZB, 1, rdgM_SB_SDSNBA_CZ_TZMXB);

                rdgM_SB_SDSNBA_CZ_ZCHZ_GX = reportDictionary["M_SB_SDSNBA_CZ_ZCHZ_GX"]
                    as ReportDataGrid<M_SB_SDSNBA_CZ_ZCHZ_GXEntity>;
                // Three grids share this panel, at rows 2, 4 and 6. This method leaves rows 0, 1,
                // 3 and 5 of the panel unfilled.
                SetReportPanel(gM_SB_SDSNB_JMQYZCHZTSXSWCLB, 2, rdgM_SB_SDSNBA_CZ_ZCHZ_GX);

                rdgM_SB_SDSNBA_CZ_ZCHZ_HCF = reportDictionary["M_SB_SDSNBA_CZ_ZCHZ_HCF"]
                    as ReportDataGrid<M_SB_SDSNBA_CZ_ZCHZ_HCFEntity>;
                SetReportPanel(gM_SB_SDSNB_JMQYZCHZTSXSWCLB, 4, rdgM_SB_SDSNBA_CZ_ZCHZ_HCF);

                rdgM_SB_SDSNBA_CZ_ZCHZ_HRF = reportDictionary["M_SB_SDSNBA_CZ_ZCHZ_HRF"]
                    as ReportDataGrid<M_SB_SDSNBA_CZ_ZCHZ_HRFEntity>;
                SetReportPanel(gM_SB_SDSNB_JMQYZCHZTSXSWCLB, 6, rdgM_SB_SDSNBA_CZ_ZCHZ_HRF);

                // Formulas run once, only on the 100000 grid, using the caller's cell names. The
                // call comes after every grid field has been assigned and attached.
                rdgM_SB_SDSNBA100000.PerformFormula(formulaCellNames);
            }
            catch (Exception ex)
            {
                // The exception reaches the caller with nothing undone. Grids attached before the
                // failure stay in their panels with their handlers subscribed.
                throw ex;
            }
        }

        /// <summary>
        /// The method is generic, so every typed grid can be passed without a cast. It serves all
        /// the grids in ReportShow, whatever their entity type. Each grid can be attached only
        /// once: WPF throws InvalidOperationException when a child that already has a logical
        /// parent is added, and a repeat call would also subscribe the handlers a second time.
        /// </summary>
        void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // The row is set before the grid joins the panel's children, so the first layout
                // pass already puts the grid in its row.
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
                // Every grid subscribes the same four handlers of this control. Each handler is
                // therefore called for events from any report grid placed through this method.
                reportDataGrid.CellValueChange += CellValueChange;
                reportDataGrid.CellMouseDoubleClick += CellMouseDoubleClick;
                reportDataGrid.DeleteOrAddRow += DeleteOrAddRow;
                reportDataGrid.CellLostFocus += CellLostFocus;
                // The flag is cleared only after all four handlers are subscribed and the grid is
                // in the panel.
                reportDataGrid.FormTheInitialization = false;
                // The grid is registered in this control's name scope, so it can be found by name
                // later. WPF's RegisterName throws ArgumentException when the name is already
                // registered, so each grid placed here needs a distinct Name.
                RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
