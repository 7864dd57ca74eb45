using System.Windows.Controls;

namespace Mibeto.KJPT.Client.Commons
{
    public partial class ReportDataGrid<T> : UserControl
    {
        /// <summary>
        /// 清空表体单元格：Cells 为以“|”分隔的“行:列”，如“8:2|8:3”；不触发公式
        /// </summary>
        public void SetCellValueNull(string Cells)
        {
            if (string.IsNullOrEmpty(Cells))
                return;
            foreach (string cell in Cells.Split('|'))
            {
                string[] point = cell.Split(':');
                SetCellValue(null, point[1], point[0], false);
            }
        }
    }
}
