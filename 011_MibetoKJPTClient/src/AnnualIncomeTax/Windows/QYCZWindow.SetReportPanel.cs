/*
 * Puts a report grid into a given row of a panel, hooks its cell and row events to this window's
 * handlers, clears its initialization flag and registers its name in the window's namescope.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.MultiLanguage;
using System;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.AnnualIncomeTax.Windows
{
    /// <summary>
    /// QYCZWindow.xaml 的交互逻辑
    /// </summary>
    public partial class QYCZWindow : BaseWindow
    {
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
                // Each call adds these handlers again, so passing the same grid twice makes every
                // event run its handler twice.
                reportDataGrid.CellValueChange += CellValueChange;
                reportDataGrid.CellMouseDoubleClick += CellMouseDoubleClick;
                reportDataGrid.DeleteOrAddRow += DeleteOrAddRow;
                reportDataGrid.CellLostFocus += CellLostFocus;
                reportDataGrid.FormTheInitialization = false;
                // A name already registered throws here, after the grid has been added and wired.
                RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
