/*
 * Handles edits, focus movement, column resizing and sorting for the cells of a report grid, where
 * each cell control is named with its column and row as the second and third underscore-separated
 * parts. The text box, combo box, date picker and check box handlers funnel into AfterCellChanged,
 * which marks the row entity modified and recalculates formulas starting from the edited cell.
 * While ReportHelper.IsChangeOn is false, edits are ignored, so code that writes into cells turns
 * it off first and back on afterwards. SetFocus walks cells by index to the next enabled, writable
 * control, and the splitter and size handlers copy header column widths to the body and footer.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表表格：单元格控件的事件、焦点移动与排序
    /// </summary>
    public partial class ReportDataGrid<T> : UserControl
    {
        /// <summary>
        /// Reads the position from the control name: "X_3_7" gives column "3" and row "7", tagged
        /// with this grid's name so formulas can tell which report the cell belongs to.
        /// </summary>
        private CellAttributeEntity CellOf(FrameworkElement control)
        {
            return new CellAttributeEntity { ColumnNumber = control.Name.Split('_')[1], RowNumber = control.Name.Split('_')[2], UserControlName = this.Name };
        }

        /// <summary>
        /// 值改变后：标记记录已修改，以该格为起点重算公式，通知 CellValueChange
        /// </summary>
        private void AfterCellChanged(FrameworkElement control, EventArgs e)
        {
            // Writes made by code with the switch off return here, so they neither mark the record
            // nor start a recalculation.
            if (!ReportHelper.IsChangeOn)
                return;
            // The control's Tag holds the row entity the cell edits; it is flagged so it counts as
            // changed.
            MarkModified(control.Tag);
            isUserRecord = true;
            // The edited cell is the only trigger; GetEquationAndCells follows chained formulas
            // from it.
            FormulaComputing(new List<CellAttributeEntity> { CellOf(control) });
            if (ckv != null)
                ckv(control, e);
        }

        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                TextBox tb = sender as TextBox;
                // Requiring focus means text set by code while the box is not focused is not
                // treated as a user edit.
                if (tb != null && ReportHelper.IsChangeOn && (tb.IsFocused || tb.IsKeyboardFocusWithin))
                    AfterCellChanged(tb, e);
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 离开文本框时按列格式重排显示（如补足小数位），通知 CellLostFocus
        /// </summary>
        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                TextBox tb = sender as TextBox;
                if (tb == null)
                    return;
                // The column's CellPropertiesEntity is kept in the Tag of the header column
                // definition with the same index.
                CellPropertiesEntity cp = GridDataTitle.ColumnDefinitions[Convert.ToInt32(tb.Name.Split('_')[1])].Tag as CellPropertiesEntity;
                if (cp != null && !tb.IsReadOnly && !string.IsNullOrEmpty(tb.Text))
                {
                    // The column and row from the name form the key for a per-cell decimal
                    // override. For example, "1234.5" in a Numerical column with 2 digits becomes
                    // "1,234.50".
                    string formatted = FormatString(tb.Text, cp.TextFormatting, cp.DecimalDigits, DecimalKey(tb.Name.Split('_')[1], tb.Name.Split('_')[2]));
                    if (formatted != tb.Text)
                    {
                        // The reformat is written with the switch off so it does not count as an
                        // edit, and the previous state is restored rather than forced on.
                        bool on = ReportHelper.IsChangeOn;
                        ReportHelper.IsChangeOn = false;
                        tb.Text = formatted;
                        ReportHelper.IsChangeOn = on;
                    }
                }
                if (ckl != null)
                    ckl(sender, e);
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 下拉框选中后把键、值写回实体的 xxKey / xxValue 属性
        /// </summary>
        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                ComboBox cb = sender as ComboBox;
                if (cb == null || cb.Tag == null)
                    return;
                // The header column name decides which entity properties receive the pair.
                string columnName = GridDataTitle.ColumnDefinitions[Convert.ToInt32(cb.Name.Split('_')[1])].Name;
                // A name containing "List" or "LIST" has its last four characters dropped, so
                // "ProjectList" writes ProjectKey and ProjectValue. A property that does not exist
                // is skipped.
                string baseName = columnName.Contains("List") || columnName.Contains("LIST") ? columnName.Substring(0, columnName.Length - 4) : columnName;
                PropertyInfo pKey = cb.Tag.GetType().GetProperty(baseName + "Key");
                PropertyInfo pValue = cb.Tag.GetType().GetProperty(baseName + "Value");
                if (cb.SelectedItem is KeyValuePair<string, string>)
                {
                    KeyValuePair<string, string> pair = (KeyValuePair<string, string>)cb.SelectedItem;
                    if (pKey != null) pKey.SetValue(cb.Tag, pair.Key, null);
                    if (pValue != null) pValue.SetValue(cb.Tag, pair.Value, null);
                    cb.ToolTip = pair.Value;
                }
                else if (cb.SelectedIndex == -1)
                {
                    // With nothing selected (index -1), both properties and the tooltip are
                    // cleared.
                    if (pKey != null) pKey.SetValue(cb.Tag, null, null);
                    if (pValue != null) pValue.SetValue(cb.Tag, null, null);
                    cb.ToolTip = null;
                }
                // This runs for every selection change, including a cleared one, and still honours
                // IsChangeOn inside AfterCellChanged.
                AfterCellChanged(cb, e);
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void DatePicker_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                DatePicker dp = sender as DatePicker;
                if (dp != null)
                    AfterCellChanged(dp, e);
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void CheckBox_CheckedChange(object sender, RoutedEventArgs e)
        {
            try
            {
                CheckBox ck = sender as CheckBox;
                if (ck != null)
                    AfterCellChanged(ck, e);
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 下拉框可输入检索：按键时按输入筛选下拉项（见 ComboBox_PreviewKeyUp），离开时清除未匹配的文字
        /// </summary>
        private void ComboxSerach(string key, ComboBox cbo)
        {
            // Turning off built-in text search lets the PreviewKeyUp handler do the filtering;
            // each call adds the two handlers once more.
            cbo.IsEditable = true;
            cbo.IsTextSearchEnabled = false;
            cbo.PreviewKeyUp += new KeyEventHandler(ComboBox_PreviewKeyUp);
            cbo.LostFocus += new RoutedEventHandler(ComboBox_LostFocus);
        }

        /// <summary>
        /// 功能键与 Ctrl 组合键（粘贴除外）不做数字输入校验
        /// </summary>
        private bool IsUserControlHotKey(KeyEventArgs e)
        {
            if (e.Key >= Key.F1 && e.Key <= Key.F24)
                return true;
            if (e.Key == Key.Escape || e.Key == Key.Home || e.Key == Key.End)
                return true;
            // Only plain Ctrl counts, so Ctrl+V and combinations such as Ctrl+Shift still go
            // through validation.
            return e.KeyboardDevice.Modifiers == ModifierKeys.Control && e.Key != Key.V;
        }

        /// <summary>
        /// 全角转半角
        /// </summary>
        private static string ToDBC(string input)
        {
            char[] c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                // 12288 maps to a plain space (32), and codes 65281 to 65374 move down by 65248,
                // so 65297 becomes 49.
                if (c[i] == 12288)
                    c[i] = (char)32;
                else if (c[i] > 65280 && c[i] < 65375)
                    c[i] = (char)(c[i] - 65248);
            }
            return new string(c);
        }

        /// <summary>
        /// 焦点移到下一个可编辑的格子：TabOrEnter、Right 向右（行末转下一行），Left 向左，Down、Up 同列上下；
        /// IsWrap 为 false 时左右移动不换行
        /// </summary>
        private void SetFocus(string direction, Border b, bool IsWrap = true)
        {
            if (b == null)
                return;
            // The start position comes from the Border name, in the same column and row layout as
            // the cell controls.
            int column = Convert.ToInt32(b.Name.Split('_')[1]);
            int row = Convert.ToInt32(b.Name.Split('_')[2]);
            int lastColumn = GridDataTitle.ColumnDefinitions.Count - 1;
            // The step cap equals the number of columns times one more than rows, so a grid with
            // no editable cell ends the loop instead of cycling.
            for (int step = 0; step < (lastColumn + 1) * (rows + 1); step++)
            {
                switch (direction)
                {
                    case "Down": row++; break;
                    case "Up": row--; break;
                    case "Left":
                        column--;
                        // Column 0 is never a target: moving left past column 1 jumps to the last
                        // column of the previous row, unless wrapping is off.
                        if (column < 1) { if (!IsWrap) return; column = lastColumn; row--; }
                        break;
                    default:
                        column++;
                        // Only "Right" respects IsWrap; TabOrEnter and any other value still wrap
                        // to column 1 of the next row.
                        if (column > lastColumn) { if (!IsWrap && direction == "Right") return; column = 1; row++; }
                        break;
                }
                // Leaving the first or last row (rows is the exclusive bound) ends the search
                // without moving focus.
                if (row < 0 || row >= rows)
                    return;
                Border next = FindBodyBorder(column.ToString(), row.ToString());
                // Missing cells and hidden rows are skipped and the walk continues in the same
                // direction.
                if (next == null || !IsRowVisibility(row))
                    continue;
                Control c = next.Child as Control;
                TextBox tb = c as TextBox;
                // Disabled controls, read-only text boxes and non-Control children are passed
                // over.
                if (c == null || !c.IsEnabled || (tb != null && tb.IsReadOnly))
                    continue;
                c.Focus();
                if (tb != null)
                    tb.SelectAll();
                return;
            }
        }

        /// <summary>
        /// 验表定位：聚焦单元格并以错误色显示
        /// </summary>
        public bool SetCellFocus(Border b)
        {
            // Passes the value 1 on to the two-argument overload.
            return SetCellFocus(b, 1);
        }

        private void ReportDataGrid_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            try
            {
                // Widths are copied only up to the shorter of the two column collections, and
                // SetControlWidth then resizes the cell controls.
                for (int i = 0; i < GridDataTitle.ColumnDefinitions.Count && i < GridDataGrid.ColumnDefinitions.Count; i++)
                {
                    GridDataGrid.ColumnDefinitions[i].Width = GridDataTitle.ColumnDefinitions[i].Width;
                }
                SetControlWidth();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 拖动表头分隔线：表体、表尾的列宽跟随表头
        /// </summary>
        private void GridSplitter_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Widths are synchronised only while dragging with the left button down.
                if (e.LeftButton != MouseButtonState.Pressed)
                    return;
                for (int i = 0; i < GridDataTitle.ColumnDefinitions.Count; i++)
                {
                    // ActualWidth gives fixed pixel widths, so body and footer match the header on
                    // screen even when header columns are star or auto sized.
                    GridLength w = new GridLength(GridDataTitle.ColumnDefinitions[i].ActualWidth);
                    if (i < GridDataGrid.ColumnDefinitions.Count)
                        GridDataGrid.ColumnDefinitions[i].Width = w;
                    if (IsFooterDisplay && i < GridDataFooter.ColumnDefinitions.Count)
                        GridDataFooter.ColumnDefinitions[i].Width = w;
                }
                SetControlWidth();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// One flag is shared by all columns, so every click reverses the direction, even when the
        /// click is on a different column.
        /// </summary>
        private bool sortDesc = false;

        /// <summary>
        /// 点击排序表头：按该列排序（再次点击反向）后重新绑定
        /// </summary>
        private void btnOrderBy_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Button btn = sender as Button;
                // The sort button carries the column index in its name; columns without a header
                // name are not sortable.
                int column = Convert.ToInt32(btn.Name.Split('_')[1]);
                string name = GridDataTitle.ColumnDefinitions[column].Name;
                if (string.IsNullOrEmpty(name))
                    return;
                // The flag flips before sorting, so the first click passes true.
                sortDesc = !sortDesc;
                // The sorted items are held in a separate list before DataList is cleared and
                // refilled in place, and then the grid is rebound.
                List<T> sorted = new List<T>(MergeSort(DataList, name, sortDesc));
                DataList.Clear();
                DataList.AddRange(sorted);
                DataBinding(DataList);
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
    }
}
