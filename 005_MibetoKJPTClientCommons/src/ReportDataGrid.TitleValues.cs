using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表表格：表头单元格的文本，打印时作为报表参数
    /// </summary>
    public partial class ReportDataGrid<T> : UserControl
    {
        /// <summary>
        /// 表头各单元格（不含序号列）的文本，按行、再按列排列；按钮表头取其内容
        /// </summary>
        public List<string> GetTitleValues()
        {
            if (GridDataTitle == null)
                return new List<string>();
            return GridDataTitle.Children.OfType<Border>()
                .Where(bd => Grid.GetColumn(bd) > 0 && (bd.Child is TextBlock || bd.Child is Button))
                .OrderBy(bd => Grid.GetRow(bd)).ThenBy(bd => Grid.GetColumn(bd))
                .Select(bd => bd.Child is TextBlock ? ((TextBlock)bd.Child).Text.Trim() : (((Button)bd.Child).Content ?? "").ToString().Trim())
                .ToList();
        }
    }
}
