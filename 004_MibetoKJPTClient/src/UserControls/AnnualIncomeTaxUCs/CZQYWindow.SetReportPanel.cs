/*
 * Puts a report grid into one row of a panel on this window, hooks the window's cell-change,
 * double-click, row add/delete and lost-focus handlers to its events, clears its
 * FormTheInitialization flag and registers its name so later lookups by name find it; any failure
 * is rethrown.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.BLL;
using Mibeto.KJPT.BLL.BBLL;
using Mibeto.KJPT.BLL.BBLL.QYSDSNB;
using Mibeto.KJPT.BLL.Common;
using Mibeto.KJPT.BLL.FinanceBLL;
using Mibeto.KJPT.BLL.MainDataBLL;
using Mibeto.KJPT.ClientEntity;
using System.Windows.Forms;
using Mibeto.KJPT.BLL.FinanceBLL.FinanceReport;
using Mibeto.KJPT.ClientEntity.MainData;
using Mibeto.KJPT.ClientEntity.BaseEntity;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Mibeto.KJPT.BLL.SysManageBLL;
using Mibeto.KJPT.Accounting;
using IApplicationContext = Mibeto.KJPT.ClientEntity.IApplicationContext;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.XSSF.UserModel;
using Mibeto.KJPT.Client.Reports;
using Microsoft.Practices.Prism.Regions;
using Mibeto.KJPT.ClientEntity.Enum;
using Mibeto.KJPT.BLL.BBLL.XCJHSLRESB;
using Mibeto.KJPT.BLL.BBLL.GRSDSNB;

namespace Mibeto.KJPT.Client.UserControls.AnnualIncomeTaxUCs
{
    /// <summary>
    /// CZQYWindow.xaml 的交互逻辑
    /// </summary>
    public partial class CZQYWindow : BaseWindow
    {
        /// <summary>
        /// The grid must have no parent yet and a Name unused in this window, or Children.Add or
        /// RegisterName throws.
        /// </summary>
        private void SetReportPanel<T>(System.Windows.Controls.Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // WPF lays out a row index past the panel's last row definition in the last row.
                System.Windows.Controls.Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
                reportDataGrid.CellValueChange += CellValueChange;
                reportDataGrid.CellMouseDoubleClick += CellMouseDoubleClick;
                reportDataGrid.DeleteOrAddRow += DeleteOrAddRow;
                reportDataGrid.CellLostFocus += CellLostFocus;
                reportDataGrid.FormTheInitialization = false;
                // A duplicate name throws here after the grid is already added and wired.
                RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
