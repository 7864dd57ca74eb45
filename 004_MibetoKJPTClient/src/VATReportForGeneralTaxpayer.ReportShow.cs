/*
 * Builds the VAT return screen from report grids that the caller has already created. ReportShow
 * takes each grid out of a dictionary by key, keeps it in a field, and passes it to
 * SetReportPanel. SetReportPanel places the grid in a row of its host Grid panel, routes its
 * events to this control's handlers, and registers its name. Once every grid is in place, the
 * master schedule runs its formulas. The method expects to run once per control instance, because
 * each grid can be added and name-registered only once.
 */
namespace Mibeto.KJPT.Client
{
    using Mibeto.KJPT.ClientBLL;
    using Mibeto.KJPT.ClientEntity;
    using FabTab.Controls;
    using Microsoft.Win32;
    using Microsoft.Win32.SafeHandles;
    using NPOI.HSSF.UserModel;
    using NPOI.SS.UserModel;
    using PTALib;
    using QuickMark;
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;

    public partial class VATReportForGeneralTaxpayer : UserControl
    {
        /// <summary>
        /// Puts one grid into a given row of panel and wires it up. In WPF an element can belong to
        /// only one parent, so a grid already hosted elsewhere makes Add throw. A null grid makes
        /// Grid.SetRow throw ArgumentNullException.
        /// </summary>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
                // Only two grids get a double-click handler, and each is chosen by an exact,
                // case-sensitive match on its Name property. The match uses the grid's own Name,
                // not the dictionary key ReportShow used to fetch it.
                if (reportDataGrid.Name == "VATJSMSSBBMX1")
                {
                    reportDataGrid.CellMouseDoubleClick += new ReportDataGrid<T>.CellMouseDoubleClickHandler(this.VATDerateTaxCutItemClick);
                }
                if (reportDataGrid.Name == "VATJSMSSBBMX2")
                {
                    reportDataGrid.CellMouseDoubleClick += new ReportDataGrid<T>.CellMouseDoubleClickHandler(this.VATDerateExemptionItemClick);
                }
                // Every grid sends value changes and binding completion to the same two shared
                // handlers. Calling this twice for one grid would subscribe those handlers twice.
                reportDataGrid.CellValueChange += new ReportDataGrid<T>.CellValueChangeHandler(this.CellValueChange);
                reportDataGrid.DataBindingFinish += new ReportDataGrid<T>.DataBindingFinishHandler(this.DataBindingFinish);
                reportDataGrid.FormTheInitialization = false;
                // Registers the grid in this control's name scope so it can be looked up by name
                // later. Registering a name that is already registered throws ArgumentException.
                base.RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (Exception exception)
            {
                // Passes the caught exception to the caller unchanged. Written as throw exception,
                // it restarts the stack trace at this method.
                throw exception;
            }
        }

        /// <summary>
        /// Every key read below must be in reportDictionary, or the indexer throws
        /// KeyNotFoundException. A value of the wrong grid type becomes null through as, and that
        /// null then fails inside SetReportPanel. SZLBDM controls whether attached table 3's tab is
        /// shown, and formulaCellNames goes only to the master schedule's formula run at the end.
        /// </summary>
        private void ReportShow(Dictionary<string, object> reportDictionary, List<string> formulaCellNames, string SZLBDM)
        {
            try
            {
                this.rdgVATScheduleMaster = reportDictionary["VATScheduleMaster"] as ReportDataGrid<VATScheduleMasterEntity>;
                this.SetReportPanel<VATScheduleMasterEntity>(this.gVATScheduleMaster, 1, this.rdgVATScheduleMaster);
                this.rdgVATSchedule1 = reportDictionary["VATSchedule1"] as ReportDataGrid<VATSchedule1Entity>;
                this.SetReportPanel<VATSchedule1Entity>(this.gAttachedTable1, 1, this.rdgVATSchedule1);
                this.rdgVATSchedule2_MX1 = reportDictionary["VATSchedule2_MX1"] as ReportDataGrid<VATSchedule2_MX1Entity>;
                this.SetReportPanel<VATSchedule2_MX1Entity>(this.gAttachedTable2, 1, this.rdgVATSchedule2_MX1);
                this.rdgVATSchedule2_MX2 = reportDictionary["VATSchedule2_MX2"] as ReportDataGrid<VATSchedule2_MX2Entity>;
                // Attached table 2 is built from four grids placed in rows 1 to 4 of the same
                // panel, in the order they are read.
                this.SetReportPanel<VATSchedule2_MX2Entity>(this.gAttachedTable2, 2, this.rdgVATSchedule2_MX2);
                this.rdgVATSchedule2_MX3 = reportDictionary["VATSchedule2_MX3"] as ReportDataGrid<VATSchedule2_MX3Entity>;
                // Sets read-only before placement on three cells. The argument is a
                // colon-separated list of comma pairs, and all three pairs here share the second
                // value 10.
                this.rdgVATSchedule2_MX3.SetCellIsReadOnly("3,10:4,10:5,10", true);
                this.SetReportPanel<VATSchedule2_MX3Entity>(this.gAttachedTable2, 3, this.rdgVATSchedule2_MX3);
                this.rdgVATSchedule2_MX4 = reportDictionary["VATSchedule2_MX4"] as ReportDataGrid<VATSchedule2_MX4Entity>;
                this.SetReportPanel<VATSchedule2_MX4Entity>(this.gAttachedTable2, 4, this.rdgVATSchedule2_MX4);
                this.rdgVATSchedule3 = reportDictionary["VATSchedule3"] as ReportDataGrid<VATSchedule3Entity>;
                this.SetReportPanel<VATSchedule3Entity>(this.gAttachedTable3, 1, this.rdgVATSchedule3);
                // When SZLBDM is "11", only the tab is collapsed; the grid has already been built
                // and placed. A null SZLBDM throws NullReferenceException here.
                if (SZLBDM.Equals("11"))
                {
                    this.tiAttachedTable3.Visibility = Visibility.Collapsed;
                }
                this.rdgVATSchedule4 = reportDictionary["VATSchedule4"] as ReportDataGrid<VATSchedule4Entity>;
                this.SetReportPanel<VATSchedule4Entity>(this.gAttachedTable4, 1, this.rdgVATSchedule4);
                this.rdgVATFixedAssets = reportDictionary["VATFixedAssets"] as ReportDataGrid<VATFixedAssetsEntity>;
                this.SetReportPanel<VATFixedAssetsEntity>(this.gVATFixedAssets, 1, this.rdgVATFixedAssets);
                this.rdgVATTaxableDeduction_MX1 = reportDictionary["VATTaxableDeduction_MX1"] as ReportDataGrid<VATTaxableDeduction_MX1Entity>;
                this.SetReportPanel<VATTaxableDeduction_MX1Entity>(this.gVATTaxableDeduction, 1, this.rdgVATTaxableDeduction_MX1);
                this.rdgVATTaxableDeduction_MX2 = reportDictionary["VATTaxableDeduction_MX2"] as ReportDataGrid<VATTaxableDeduction_MX2Entity>;
                this.SetReportPanel<VATTaxableDeduction_MX2Entity>(this.gVATTaxableDeduction, 2, this.rdgVATTaxableDeduction_MX2);
                this.rdgVATTaxableDeduction_MX3 = reportDictionary["VATTaxableDeduction_MX3"] as ReportDataGrid<VATTaxableDeduction_MX3Entity>;
                this.SetReportPanel<VATTaxableDeduction_MX3Entity>(this.gVATTaxableDeduction, 3, this.rdgVATTaxableDeduction_MX3);
                this.rdgVATTransportInvoiceDeduction = reportDictionary["VATTransportInvoiceDeduction"] as ReportDataGrid<VATTransportInvoiceDeductionEntity>;
                this.SetReportPanel<VATTransportInvoiceDeductionEntity>(this.gVATTransportInvoiceDeduction, 1, this.rdgVATTransportInvoiceDeduction);
                this.rdgVATTheCustomsDutyOn = reportDictionary["VATTheCustomsDutyOn"] as ReportDataGrid<VATTheCustomsDutyOnEntity>;
                this.SetReportPanel<VATTheCustomsDutyOnEntity>(this.gVATTheCustomsDutyOn, 1, this.rdgVATTheCustomsDutyOn);
                this.rdgVATRefinedOilSalesToSave = reportDictionary["VATRefinedOilSalesToSave"] as ReportDataGrid<VATRefinedOilSalesToSaveEntity>;
                this.SetReportPanel<VATRefinedOilSalesToSaveEntity>(this.gVATRefinedOilSalesToSave, 1, this.rdgVATRefinedOilSalesToSave);
                this.rdgVATProductSalesStatistics = reportDictionary["VATProductSalesStatistics"] as ReportDataGrid<VATProductSalesStatisticsEntity>;
                this.SetReportPanel<VATProductSalesStatisticsEntity>(this.gVATProductSalesStatistics, 1, this.rdgVATProductSalesStatistics);
                this.rdgVATJSMSSBB_MX1 = reportDictionary["VATJSMSSBB_MX1"] as ReportDataGrid<VATJSMSSBB_MX1Entity>;
                // The three derate-item grids go into rows 3, 4 and 5 of gdVATDerateItem.
                this.SetReportPanel<VATJSMSSBB_MX1Entity>(this.gdVATDerateItem, 3, this.rdgVATJSMSSBB_MX1);
                this.rdgVATJSMSSBB_MX2 = reportDictionary["VATJSMSSBB_MX2"] as ReportDataGrid<VATJSMSSBB_MX2Entity>;
                this.SetReportPanel<VATJSMSSBB_MX2Entity>(this.gdVATDerateItem, 4, this.rdgVATJSMSSBB_MX2);
                this.rdgVATJSMSSBB_MX3 = reportDictionary["VATJSMSSBB_MX3"] as ReportDataGrid<VATJSMSSBB_MX3Entity>;
                this.SetReportPanel<VATJSMSSBB_MX3Entity>(this.gdVATDerateItem, 5, this.rdgVATJSMSSBB_MX3);
                this.rdgVATDXQYFZJG_MX1 = reportDictionary["VATDXQYFZJG_MX1"] as ReportDataGrid<VATDXQYFZJG_MX1Entity>;
                this.SetReportPanel<VATDXQYFZJG_MX1Entity>(this.gVATDXQYFZJGHZNSXX, 4, this.rdgVATDXQYFZJG_MX1);
                // Unlike the earlier call, this one runs after placement and passes false, so the
                // listed cells are made editable.
                this.rdgVATDXQYFZJG_MX1.SetCellIsReadOnly("4,0:7,0:7,1:7,2:7,3", false);
                this.rdgVATDXQYFZJG_MX2 = reportDictionary["VATDXQYFZJG_MX2"] as ReportDataGrid<VATDXQYFZJG_MX2Entity>;
                this.SetReportPanel<VATDXQYFZJG_MX2Entity>(this.gVATDXQYFZJGHZNSXX, 6, this.rdgVATDXQYFZJG_MX2);
                object isDXQYBZ = this.vatBasicData.IsDXQYBZ;
                this.rdgVATHZNSQY_FZJGXX = reportDictionary["VATHZNSQY_FZJGXX"] as ReportDataGrid<VATHZNSQY_FZJGXXEntity>;
                this.SetReportPanel<VATHZNSQY_FZJGXXEntity>(this.gVATHZNSQYFPB, 3, this.rdgVATHZNSQY_FZJGXX);
                isDXQYBZ = this.vatBasicData.IsHZNSQYBZ;
                // Formulas run only after every grid has been placed, wired and named. Any
                // CellValueChange or DataBindingFinish events they raise therefore reach handlers
                // that are already attached.
                this.rdgVATScheduleMaster.PerformFormula(formulaCellNames);
            }
            catch (Exception exception)
            {
                // Rethrows exactly as SetReportPanel does. A missing key or a failed placement
                // stops the loop partway, leaving the grids added so far still in their panels.
                throw exception;
            }
        }
    }
}
