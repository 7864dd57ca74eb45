/*
 * Places a report grid into one row of a panel, attaches this control's cell event handlers to it
 * and registers it under its Name, so the control can later look it up through its name scope.
 */
using Mibeto.KJPT.Client.Commons;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{    
    public partial class UCAnnualIncomeTaxs : UserControl
    {
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // The row is set before the grid is added; WPF's Grid places a row index beyond
                // its defined rows in the last row.
                System.Windows.Controls.Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);

                // Removing a handler before adding it again stops a repeat subscription on the
                // same grid from running that handler twice per event.
                reportDataGrid.CellValueChange -= new ReportDataGrid<T>.CellValueChangeHandler(this.CellValueChange);
                reportDataGrid.CellMouseDoubleClick -= new ReportDataGrid<T>.CellMouseDoubleClickHandler(this.CellMouseDoubleClick);
                reportDataGrid.DeleteOrAddRow += new ReportDataGrid<T>.DeleteOrAddRowHandler(this.DeleteOrAddRow);
                reportDataGrid.CellLostFocus -= new ReportDataGrid<T>.CellLostFocusHandler(this.CellLostFocus);

                reportDataGrid.CellValueChange += new ReportDataGrid<T>.CellValueChangeHandler(this.CellValueChange);
                reportDataGrid.CellMouseDoubleClick += new ReportDataGrid<T>.CellMouseDoubleClickHandler(this.CellMouseDoubleClick);
                reportDataGrid.CellLostFocus += new ReportDataGrid<T>.CellLostFocusHandler(this.CellLostFocus);

                reportDataGrid.FormTheInitialization = false;
                // RegisterName throws if this name is already registered in the scope, so each
                // grid set up here needs a distinct Name.
                this.RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
