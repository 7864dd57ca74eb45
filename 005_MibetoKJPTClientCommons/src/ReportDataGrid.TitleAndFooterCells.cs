using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表表格：表头单元格的对齐（同 ReportDataGridNew.SetTitleCellAlignment）、底色、提示，表尾单元格的写入、单元格小数位、单元格只读、行实体隐藏属性的赋值，所得税年报、季报用
    /// </summary>
    public partial class ReportDataGrid<T> : UserControl
    {
        public void SetTitleCellAlignment(string columnNumber, string rowNumber, TextAlignment textAlignment)
        {
            Border bd = this.FindName("BorderHeader_" + columnNumber + "_" + rowNumber + "_" + this.Name) as Border;
            TextBlock text = bd == null ? null : bd.Child as TextBlock;
            if (text == null)
                return;
            text.TextAlignment = textAlignment;
            switch (textAlignment)
            {
                case TextAlignment.Left:
                    text.HorizontalAlignment = HorizontalAlignment.Left;
                    break;
                case TextAlignment.Right:
                    text.HorizontalAlignment = HorizontalAlignment.Right;
                    break;
                default:
                    text.HorizontalAlignment = HorizontalAlignment.Center;
                    break;
            }
        }

        /// <summary>
        /// 表头单元格的底色
        /// </summary>
        public void SetTitleCellBackground(string columnNumber, string rowNumber, Color color)
        {
            Border bd = this.FindName("BorderHeader_" + columnNumber + "_" + rowNumber + "_" + this.Name) as Border;
            if (bd != null)
                bd.Background = new SolidColorBrush(color);
        }

        /// <summary>
        /// 表头单元格的提示文字
        /// </summary>
        public void SetTitleCellTooltip(string columnNumber, string rowNumber, string tooltip)
        {
            Border bd = this.FindName("BorderHeader_" + columnNumber + "_" + rowNumber + "_" + this.Name) as Border;
            if (bd != null)
                bd.ToolTip = tooltip;
        }

        /// <summary>
        /// 写表尾单元格（同 SetCellValue 按位置 Footer）
        /// </summary>
        public string SetFooterCellValue(string value, string columnNumber, string rowNumber, bool IsFormula, bool IsValueZeroTriggerFormula)
        {
            return SetCellValue(value, columnNumber, rowNumber, IsFormula, IsValueZeroTriggerFormula, ReportHelper.Location.Footer);
        }

        /// <summary>
        /// 写表体单元格并给该格定小数位，format 为数字格式串（如 "N6"、"N10"），其位数记入 dDecimalDigits
        /// </summary>
        public string SetCellValue(string value, string columnNumber, string rowNumber, bool IsFormula, bool IsValueZeroTriggerFormula, string format)
        {
            dDecimalDigits[DecimalKey(columnNumber, rowNumber)] = int.Parse(format.Substring(1));
            return SetCellValue(value, columnNumber, rowNumber, IsFormula, IsValueZeroTriggerFormula);
        }

        /// <summary>
        /// 把表体单元格设为只读
        /// </summary>
        public void SetCellIsReadOnly(string columnNumber, string rowNumber)
        {
            SetCellIsReadOnly(columnNumber, rowNumber, true);
        }

        /// <summary>
        /// 给第 rowNumber 行绑定的实体的隐藏属性（不显示在格子里，如代码、字典）赋值，行号即 DataSource 下标
        /// </summary>
        public void SetHiddenAttributeValue(object value, string rowNumber, string attributeName)
        {
            T row = DataSource[int.Parse(rowNumber)];
            System.Reflection.PropertyInfo p = row.GetType().GetProperty(attributeName);
            if (p == null)
                return;
            p.SetValue(row, value, null);
            MarkModified(row);
        }
    }
}
