using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表表格（新）：增值税九表一报用的单元格读写与样式，同 ReportDataGrid 的同名成员
    /// </summary>
    public partial class ReportDataGridNew<T> : UserControl
    {
        public string SetCellValue(string value, string columnNumber, string rowNumber, bool IsFormula)
        {
            return SetCellValue(value, columnNumber, rowNumber, IsFormula, true);
        }

        public string SetCellValue(string value, string columnNumber, string rowNumber)
        {
            return SetCellValue(value, columnNumber, rowNumber, true, true);
        }

        public string GetCellValue(string columnNumber, string rowNumber)
        {
            return GetCellValue(columnNumber, rowNumber, false);
        }

        public void SetCellBackground(string columnNumber, string rowNumber, System.Windows.Media.Color color)
        {
            Border bd = FindBodyBorder(columnNumber, rowNumber);
            if (bd != null)
                bd.Background = new System.Windows.Media.SolidColorBrush(color);
        }

        public void SetCellTooltip(string columnNumber, string rowNumber, string tooltip)
        {
            Border bd = FindBodyBorder(columnNumber, rowNumber);
            if (bd != null)
                ReportHelper.SetControlToolTip(bd, tooltip, 300d);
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

        public void SetCellAlignment(string columnNumber, string rowNumber, TextAlignment textAlignment)
        {
            Border bd = FindBodyBorder(columnNumber, rowNumber);
            if (bd == null)
                return;
            TextBox tbx = bd.Child as TextBox;
            if (tbx != null)
                tbx.TextAlignment = textAlignment;
            TextBlock tbl = bd.Child as TextBlock;
            if (tbl != null)
                tbl.TextAlignment = textAlignment;
        }

        public void SetCellFontSize(string columnNumber, string rowNumber, double fontSize)
        {
            Border bd = FindBodyBorder(columnNumber, rowNumber);
            Control c = bd == null ? null : bd.Child as Control;
            if (c != null)
                c.FontSize = fontSize;
            TextBlock tbl = bd == null ? null : bd.Child as TextBlock;
            if (tbl != null)
                tbl.FontSize = fontSize;
        }
    }
}
