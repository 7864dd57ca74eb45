using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表表格：按列号、行号（字符串，同单元格名）读写单元格及其样式
    /// </summary>
    public partial class ReportDataGrid<T> : UserControl
    {
        private Border FindBodyBorder(string columnNumber, string rowNumber)
        {
            return this.FindName("Border_" + columnNumber + "_" + rowNumber + "_" + this.Name) as Border;
        }

        /// <summary>
        /// 写表体单元格，返回单元格名；数值且两个标志都为 true 时以该格为起点重算公式
        /// </summary>
        public string SetCellValue(string value, string columnNumber, string rowNumber, bool IsFormula, bool IsValueZeroTriggerFormula)
        {
            return SetCellValue(value, columnNumber, rowNumber, IsFormula, IsValueZeroTriggerFormula, ReportHelper.Location.Body);
        }

        public string SetCellValue(string value, string columnNumber, string rowNumber, bool IsFormula)
        {
            return SetCellValue(value, columnNumber, rowNumber, IsFormula, true);
        }

        public string SetCellValue(string value, string columnNumber, string rowNumber)
        {
            return SetCellValue(value, columnNumber, rowNumber, true, true);
        }

        /// <summary>
        /// 按位置（表头、表体、表尾）写单元格
        /// </summary>
        public string SetCellValue(string value, string columnNumber, string rowNumber, bool IsFormula, bool IsValueZeroTriggerFormula, ReportHelper.Location loc)
        {
            ReportHelper.IsChangeOn = false;
            try
            {
                string result = null;
                Border bd = null;
                switch (loc)
                {
                    case ReportHelper.Location.Body:
                        bd = FindBodyBorder(columnNumber, rowNumber);
                        break;
                    case ReportHelper.Location.Header:
                        bd = this.FindName("BorderHeader_" + columnNumber + "_" + rowNumber + "_" + this.Name) as Border;
                        break;
                    case ReportHelper.Location.Footer:
                        bd = this.FindName("BorderFooter_" + columnNumber + "_" + rowNumber + "_" + this.Name) as Border;
                        break;
                }
                if (bd == null)
                {
                    return null;
                }
                CellPropertiesEntity cpe = Convert.ToInt32(columnNumber) < GridDataTitle.ColumnDefinitions.Count ? GridDataTitle.ColumnDefinitions[Convert.ToInt32(columnNumber)].Tag as CellPropertiesEntity : null;
                CellAttributeEntity entity = new CellAttributeEntity { ColumnNumber = columnNumber, RowNumber = rowNumber, UserControlName = this.Name };
                if (loc == ReportHelper.Location.Footer)
                {
                    entity.Location = "Footer";
                }
                TextBox tbx = bd.Child as TextBox;
                TextBlock tbl = bd.Child as TextBlock;
                if (tbx != null || tbl != null)
                {
                    result = entity.GetCellAttributeName();
                    string text = value;
                    if (!string.IsNullOrEmpty(value) && cpe != null)
                    {
                        text = FormatString(value, cpe.TextFormatting, cpe.DecimalDigits, DecimalKey(columnNumber, rowNumber));
                    }
                    if (tbx != null)
                        tbx.Text = text;
                    else
                        tbl.Text = text;
                    if (IsNumerical(value) && IsFormula && IsValueZeroTriggerFormula)
                    {
                        isUserRecord = true;
                        FormulaComputing(new List<CellAttributeEntity> { entity });
                    }
                }
                CheckBox cbx = bd.Child as CheckBox;
                if (cbx != null)
                {
                    if (!string.IsNullOrEmpty(value))
                        cbx.IsChecked = value.Equals("True");
                    else
                        cbx.IsChecked = null;
                }
                ComboBox cmbx = bd.Child as ComboBox;
                if (cmbx != null)
                {
                    cmbx.SelectedIndex = Convert.ToInt32(value);
                }
                DatePicker dp = bd.Child as DatePicker;
                if (dp != null)
                {
                    dp.Text = value;
                }
                MarkModified(bd.Tag);
                return result;
            }
            finally
            {
                ReportHelper.IsChangeOn = true;
            }
        }

        /// <summary>
        /// 写单元格：下拉框按键（Key）选中，其它控件同 SetCellValue
        /// </summary>
        public string SetCellValueNew(string value, string columnNumber, string rowNumber)
        {
            Border bd = FindBodyBorder(columnNumber, rowNumber);
            ComboBox cmbx = bd == null ? null : bd.Child as ComboBox;
            if (cmbx != null)
            {
                cmbx.SelectedValue = value;
                MarkModified(bd.Tag);
                return null;
            }
            return SetCellValue(value, columnNumber, rowNumber, true, true);
        }

        /// <summary>
        /// 记录有 BES 属性且不是新增（New）、不是已删除（Delete，删除行之后的公式计算仍写到该行）时标记为已修改（Modified）；按状态值比较（同义的写法同值），客户端实体和服务代理实体都适用
        /// </summary>
        private static void MarkModified(object tag)
        {
            if (tag == null)
                return;
            System.Reflection.PropertyInfo p = tag.GetType().GetProperty("BES");
            if (p == null || !p.PropertyType.IsEnum || !Enum.IsDefined(p.PropertyType, "Modified"))
                return;
            object bes = p.GetValue(tag, null);
            if (bes == null || !(bes.Equals(Enum.Parse(p.PropertyType, "New")) || bes.Equals(Enum.Parse(p.PropertyType, "Delete"))))
            {
                p.SetValue(tag, Enum.Parse(p.PropertyType, "Modified"), null);
            }
        }

        /// <summary>
        /// 小数位设置（dDecimalDigits）的键：表名第一段_列_行
        /// </summary>
        private string DecimalKey(string columnNumber, string rowNumber)
        {
            return this.Name.Split('_')[0] + "_" + columnNumber + "_" + rowNumber;
        }

        public void SetCellIsReadOnly(string columnNumber, string rowNumber, bool IsReadOnly)
        {
            Border bd = FindBodyBorder(columnNumber, rowNumber);
            if (bd == null)
                return;
            ComboBox cmbx = bd.Child as ComboBox;
            if (cmbx != null)
                cmbx.IsEnabled = !IsReadOnly;
            CheckBox cbx = bd.Child as CheckBox;
            if (cbx != null)
                cbx.IsEnabled = !IsReadOnly;
            TextBox tbx = bd.Child as TextBox;
            if (tbx != null)
            {
                tbx.IsReadOnly = IsReadOnly;
                tbx.Cursor = IsReadOnly ? System.Windows.Input.Cursors.Arrow : System.Windows.Input.Cursors.IBeam;
            }
            DatePicker dp = bd.Child as DatePicker;
            if (dp != null)
                dp.IsEnabled = !IsReadOnly;
            if (!IsReadOnly)
                bd.Background = this.NotReadOnlyCellBackground;
            else if (!string.IsNullOrEmpty(columnNumber) && Convert.ToDouble(columnNumber) > this.ProjectColumns)
                bd.Background = this.IsReadOnlyCellBackground;
        }

        /// <summary>
        /// Cells 为以“:”分隔的“列,行”，如“2,1:3,1”
        /// </summary>
        public void SetCellIsReadOnly(string Cells, bool IsReadOnly)
        {
            if (string.IsNullOrEmpty(Cells))
                return;
            foreach (string gp in Cells.Split(':'))
            {
                SetCellIsReadOnly(gp.Split(',')[0], gp.Split(',')[1], IsReadOnly);
            }
        }

        public void SetCellIsReadOnly(GridPointEntity UpLeftPoint, GridPointEntity BottomRightPoint, bool IsReadOnly)
        {
            for (int r = UpLeftPoint.RowPoint; r <= BottomRightPoint.RowPoint; r++)
                for (int c = UpLeftPoint.ColumnPoint; c <= BottomRightPoint.ColumnPoint; c++)
                    SetCellIsReadOnly(c.ToString(), r.ToString(), IsReadOnly);
        }

        /// <summary>
        /// 单元格是否只读：只有文本框按自身状态，其余（含不存在的格子）视为只读
        /// </summary>
        public bool CellIsReadOnly(string columnNumber, string rowNumber)
        {
            Border bd = FindBodyBorder(columnNumber, rowNumber);
            TextBox tbx = bd == null ? null : bd.Child as TextBox;
            return tbx == null || tbx.IsReadOnly;
        }

        /// <summary>
        /// 单元格是否不可编辑：文本框看 IsReadOnly，其它控件看 IsEnabled；不存在的格子为 true
        /// </summary>
        public bool GetCellIsReadOnly(string columnNumber, string rowNumber)
        {
            Border bd = FindBodyBorder(columnNumber, rowNumber);
            if (bd == null || bd.Child == null)
                return true;
            TextBox tbx = bd.Child as TextBox;
            if (tbx != null)
                return tbx.IsReadOnly;
            if (bd.Child is TextBlock)
                return true;
            return !bd.Child.IsEnabled;
        }

        public CheckBox GetCheckBox(string columnNumber, string rowNumber)
        {
            Border bd = FindBodyBorder(columnNumber, rowNumber);
            return bd == null ? null : bd.Child as CheckBox;
        }

        public ComboBox GetCombox(string columnNumber, string rowNumber)
        {
            Border bd = FindBodyBorder(columnNumber, rowNumber);
            return bd == null ? null : bd.Child as ComboBox;
        }

        public void SetCellBackground(string columnNumber, string rowNumber, Color color)
        {
            Border bd = FindBodyBorder(columnNumber, rowNumber);
            if (bd != null)
                bd.Background = new SolidColorBrush(color);
        }

        public void SetCellTooltip(string columnNumber, string rowNumber, string tooltip)
        {
            Border bd = FindBodyBorder(columnNumber, rowNumber);
            if (bd != null)
                ReportHelper.SetControlToolTip(bd, tooltip, 300);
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

        public void SetCellFontWeight(string columnNumber, string rowNumber, FontWeight fontWeight)
        {
            Border bd = FindBodyBorder(columnNumber, rowNumber);
            Control c = bd == null ? null : bd.Child as Control;
            if (c != null)
                c.FontWeight = fontWeight;
            TextBlock tbl = bd == null ? null : bd.Child as TextBlock;
            if (tbl != null)
                tbl.FontWeight = fontWeight;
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

        public void SetHeadCellFontWeight(string columnNumber, string rowNumber, FontWeight fontWeight)
        {
            Border bd = this.FindName("BorderHeader_" + columnNumber + "_" + rowNumber + "_" + this.Name) as Border;
            TextBlock tbl = bd == null ? null : bd.Child as TextBlock;
            if (tbl != null)
                tbl.FontWeight = fontWeight;
            Button btn = bd == null ? null : bd.Child as Button;
            if (btn != null)
                btn.FontWeight = fontWeight;
        }

        /// <summary>
        /// 隐藏第 rowNumber1 行到第 rowNumber2 行之间、第 columnNumber1 到 columnNumber2 列的横线，使这些格子看起来是一格
        /// </summary>
        public void SetCellBorder(int rowNumber1, int columnNumber1, int rowNumber2, int columnNumber2)
        {
            for (int r = rowNumber1; r < rowNumber2; r++)
                for (int c = columnNumber1; c <= columnNumber2; c++)
                    SetCellBottomBorderHidden(c, r);
        }

        public void SetCellBottomBorderHidden(int columnNumber, int rowNumber)
        {
            Border bd = FindBodyBorder(columnNumber.ToString(), rowNumber.ToString());
            if (bd != null)
                bd.BorderThickness = new Thickness(bd.BorderThickness.Left, bd.BorderThickness.Top, bd.BorderThickness.Right, 0);
        }

        /// <summary>
        /// 隐藏某一行第 0 列到第 columnNumber 列格子的底边
        /// </summary>
        public void SetCellBottomRowBorderHidden(int rowNumber, int columnNumber)
        {
            for (int c = 0; c <= columnNumber; c++)
                SetCellBottomBorderHidden(c, rowNumber);
        }

        public string GetTitleValue(int columnNumber, int rowNumber, bool isNotNull)
        {
            Border bd = this.FindName("BorderHeader_" + columnNumber + "_" + rowNumber + "_" + this.Name) as Border;
            TextBlock tbl = bd == null ? null : bd.Child as TextBlock;
            if (tbl == null)
                return null;
            if (isNotNull)
                return tbl.Text.Trim();
            if (string.IsNullOrEmpty(tbl.Text) || tbl.Text.Equals("— —"))
                return "0";
            return tbl.Text;
        }

        public string GetTitleValue(int columnNumber, int rowNumber)
        {
            return GetTitleValue(columnNumber, rowNumber, true);
        }

        public void SetTitleValue(string value, int columnNumber, int rowNumber)
        {
            Border bd = this.FindName("BorderHeader_" + columnNumber + "_" + rowNumber + "_" + this.Name) as Border;
            TextBlock tbl = bd == null ? null : bd.Child as TextBlock;
            if (tbl != null)
                tbl.Text = value;
            Button btn = bd == null ? null : bd.Child as Button;
            if (btn != null)
                btn.Content = value;
        }

        public void SetTitleValue(string value, int columnNumber)
        {
            SetTitleValue(value, columnNumber, 0);
        }

        /// <summary>
        /// 合并单元格：左上格跨行跨列，其余格子移除
        /// </summary>
        public void MergeCells(GridPointEntity UpLeftPoint, GridPointEntity BottomRightPoint, bool IsTbody = true)
        {
            MergeCells(UpLeftPoint, BottomRightPoint, IsTbody ? "Border_" : "BorderHeader_", IsTbody ? GridDataGrid : GridDataTitle);
        }

        /// <summary>
        /// 合并表尾单元格
        /// </summary>
        public void MergeFootCells(GridPointEntity UpLeftPoint, GridPointEntity BottomRightPoint)
        {
            MergeCells(UpLeftPoint, BottomRightPoint, "BorderFooter_", GridDataFooter);
        }

        private void MergeCells(GridPointEntity UpLeftPoint, GridPointEntity BottomRightPoint, string prefix, Grid grid)
        {
            double width = 0;
            for (int i = UpLeftPoint.ColumnPoint; i <= BottomRightPoint.ColumnPoint && i < GridDataTitle.ColumnDefinitions.Count; i++)
                width += GridDataTitle.ColumnDefinitions[i].Width.IsAbsolute ? GridDataTitle.ColumnDefinitions[i].Width.Value : GridDataTitle.ColumnDefinitions[i].ActualWidth;
            if (width > 4)
                width -= 4;
            string keep = prefix + UpLeftPoint.ColumnPoint + "_" + UpLeftPoint.RowPoint + "_" + this.Name;
            Border bd = this.FindName(keep) as Border;
            if (bd != null)
            {
                Grid.SetRowSpan(bd, BottomRightPoint.RowPoint - UpLeftPoint.RowPoint + 1);
                Grid.SetColumnSpan(bd, BottomRightPoint.ColumnPoint - UpLeftPoint.ColumnPoint + 1);
                FrameworkElement child = bd.Child as FrameworkElement;
                if (child != null && !(child is CheckBox))
                    child.Width = width;
            }
            for (int c = UpLeftPoint.ColumnPoint; c <= BottomRightPoint.ColumnPoint; c++)
                for (int r = UpLeftPoint.RowPoint; r <= BottomRightPoint.RowPoint; r++)
                {
                    string name = prefix + c + "_" + r + "_" + this.Name;
                    Border border = this.FindName(name) as Border;
                    if (border != null && !name.Equals(keep))
                    {
                        this.UnregisterName(border.Name);
                        grid.Children.Remove(border);
                    }
                }
        }

        /// <summary>
        /// 按键（Key）选中下拉框的项
        /// </summary>
        public void SetComboxSelectKey(string columnNumber, string rowNumber, string key)
        {
            ComboBox cb = GetCombox(columnNumber, rowNumber);
            if (cb != null)
                cb.SelectedValue = key;
        }

        /// <summary>
        /// 按显示值（Value）选中下拉框的项，找不到时不选
        /// </summary>
        public void SetComboxSelectValue(string columnNumber, string rowNumber, string value)
        {
            ComboBox cb = GetCombox(columnNumber, rowNumber);
            if (cb == null)
                return;
            cb.SelectedIndex = -1;
            int index = 0;
            foreach (object o in cb.Items)
            {
                if (o is KeyValuePair<string, string> && ((KeyValuePair<string, string>)o).Value == value)
                {
                    cb.SelectedIndex = index;
                    break;
                }
                index++;
            }
        }

        /// <summary>
        /// 更换下拉框的数据源（同时更新检索用字典）；null 为清空
        /// </summary>
        public void SetComboxSelectDictionaryChange(string columnNumber, string rowNumber, Dictionary<string, string> dic)
        {
            ComboBox cb = GetCombox(columnNumber, rowNumber);
            if (cb == null)
                return;
            cb.ItemsSource = dic;
            ComboxDic[cb.Name] = dic;
            if (dic == null)
                cb.SelectedIndex = -1;
        }

        public void SetRowOrColumnVisibility(int[] rowOrcolumnNumbers, bool isVisible, bool isRowOrColumn)
        {
            if (isRowOrColumn)
                SetRowVisibility(rowOrcolumnNumbers, isVisible);
            else
                SetColumnVisibility(rowOrcolumnNumbers, isVisible);
        }

        public void SetRowVisibility(int[] rowNumber, bool isVisible)
        {
            foreach (int r in rowNumber)
            {
                if (r < 0 || r >= GridDataGrid.RowDefinitions.Count)
                    continue;
                RowDefinition rd = GridDataGrid.RowDefinitions[r];
                if (isVisible)
                {
                    if (DataGridHeight.Equals("AutoByRow") && rd.Height != RowHeight)
                        this.Height += RowHeight.Value;
                    rd.Height = RowHeight;
                }
                else
                {
                    if (DataGridHeight.Equals("AutoByRow") && rd.Height.Value != 0)
                        this.Height -= RowHeight.Value;
                    rd.Height = new GridLength(0);
                }
            }
        }

        /// <summary>
        /// 行是否可见（行高不为 0）
        /// </summary>
        public bool IsRowVisibility(int rowNumber)
        {
            return rowNumber >= 0 && rowNumber < GridDataGrid.RowDefinitions.Count && GridDataGrid.RowDefinitions[rowNumber].Height.Value != 0;
        }

        public void SetAddButtonIsVisible(bool isVisible)
        {
            Button btn = this.FindName("btnAddRow") as Button;
            if (btn != null)
                btn.Visibility = isVisible ? Visibility.Visible : Visibility.Collapsed;
        }

        public void SetDeleteButtonIsVisible(bool isVisible)
        {
            Button btn = this.FindName("btnDeleteRow") as Button;
            if (btn != null)
                btn.Visibility = isVisible ? Visibility.Visible : Visibility.Collapsed;
        }

        public void SetReportFooterVisible(bool isVisible)
        {
            GridDataFooter.Visibility = isVisible ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// 执行公式：单元格名为“列_行_表名”
        /// </summary>
        public void PerformFormula(List<string> formulaCellNames)
        {
            List<CellAttributeEntity> cellColNum = new List<CellAttributeEntity>();
            foreach (string name in formulaCellNames)
            {
                if (name != null)
                {
                    cellColNum.Add(new CellAttributeEntity { ColumnNumber = name.Split('_')[0], RowNumber = name.Split('_')[1], UserControlName = name.Split('_')[2] });
                }
            }
            isUserRecord = false;
            FormulaComputing(cellColNum);
        }
    }
}
