using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表表格：按单列隐藏/显示、设定单列列宽、单个格子隐藏/显示，增值税报表用
    /// </summary>
    public partial class ReportDataGrid<T> : UserControl
    {
        /// <summary>
        /// 指定某一列显示或隐藏（同 SetColumnVisibility(int[], bool)）
        /// </summary>
        public void SetColumnVisibility(int columnNumber, bool isVisible)
        {
            SetColumnVisibility(new int[] { columnNumber }, isVisible);
        }

        /// <summary>
        /// 设定某一列的列宽，表头、表体、表尾一起改，并记下此列宽（列从0开始计）
        /// </summary>
        public void SetColumnWidth(int columnNumber, double width)
        {
            if (columnNumber < 0 || columnNumber >= this.GridDataGrid.ColumnDefinitions.Count)
                return;
            dWidths[columnNumber] = width;
            this.GridDataTitle.ColumnDefinitions[columnNumber].Width = new GridLength(width);
            this.GridDataGrid.ColumnDefinitions[columnNumber].Width = new GridLength(width);
            if (IsFooterDisplay)
                this.GridDataFooter.ColumnDefinitions[columnNumber].Width = new GridLength(width);
        }

        /// <summary>
        /// 表体单元格显示或隐藏（格子与其中的控件一起）
        /// </summary>
        public void SetCellVisibility(string columnNumber, string rowNumber, Visibility visibility)
        {
            Border bd = FindBodyBorder(columnNumber, rowNumber);
            if (bd != null)
                bd.Visibility = visibility;
        }
    }
}
