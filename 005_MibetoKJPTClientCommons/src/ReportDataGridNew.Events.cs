using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表表格（新版）：单元格控件的事件、焦点移动与排序
    /// </summary>
    public partial class ReportDataGridNew<T> : UserControl
    {
        private CellAttributeEntity CellOf(FrameworkElement control)
        {
            return new CellAttributeEntity { ColumnNumber = control.Name.Split('_')[1], RowNumber = control.Name.Split('_')[2], UserControlName = this.Name };
        }

        /// <summary>
        /// 值改变后：标记记录已修改，以该格为起点重算公式，通知 CellValueChange
        /// </summary>
        private void AfterCellChanged(FrameworkElement control, EventArgs e)
        {
            if (!ReportHelper.IsChangeOn)
                return;
            MarkModified(control.Tag);
            isUserRecord = true;
            FormulaComputing(new List<CellAttributeEntity> { CellOf(control) });
            if (ckv != null)
                ckv(control, e);
        }

        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                TextBox tb = sender as TextBox;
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
                CellPropertiesEntity cp = GridDataTitle.ColumnDefinitions[Convert.ToInt32(tb.Name.Split('_')[1])].Tag as CellPropertiesEntity;
                if (cp != null && !tb.IsReadOnly && !string.IsNullOrEmpty(tb.Text))
                {
                    string formatted = FormatString(tb.Text, cp.TextFormatting, cp.DecimalDigits, DecimalKey(tb.Name.Split('_')[1], tb.Name.Split('_')[2]));
                    if (formatted != tb.Text)
                    {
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
                string columnName = GridDataTitle.ColumnDefinitions[Convert.ToInt32(cb.Name.Split('_')[1])].Name;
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
                    if (pKey != null) pKey.SetValue(cb.Tag, null, null);
                    if (pValue != null) pValue.SetValue(cb.Tag, null, null);
                    cb.ToolTip = null;
                }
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
            int column = Convert.ToInt32(b.Name.Split('_')[1]);
            int row = Convert.ToInt32(b.Name.Split('_')[2]);
            int lastColumn = GridDataTitle.ColumnDefinitions.Count - 1;
            for (int step = 0; step < (lastColumn + 1) * (rows + 1); step++)
            {
                switch (direction)
                {
                    case "Down": row++; break;
                    case "Up": row--; break;
                    case "Left":
                        column--;
                        if (column < 1) { if (!IsWrap) return; column = lastColumn; row--; }
                        break;
                    default:
                        column++;
                        if (column > lastColumn) { if (!IsWrap && direction == "Right") return; column = 1; row++; }
                        break;
                }
                if (row < 0 || row >= rows)
                    return;
                Border next = FindBodyBorder(column.ToString(), row.ToString());
                if (next == null || GridDataGrid.RowDefinitions[row].Height.Value == 0)
                    continue;
                Control c = next.Child as Control;
                TextBox tb = c as TextBox;
                if (c == null || !c.IsEnabled || (tb != null && tb.IsReadOnly))
                    continue;
                c.Focus();
                if (tb != null)
                    tb.SelectAll();
                return;
            }
        }


        private void ReportDataGrid_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            try
            {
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
                if (e.LeftButton != MouseButtonState.Pressed)
                    return;
                for (int i = 0; i < GridDataTitle.ColumnDefinitions.Count; i++)
                {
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

        private bool sortDesc = false;

        /// <summary>
        /// 点击排序表头：按该列排序（再次点击反向）后重新绑定
        /// </summary>
        private void btnOrderBy_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Button btn = sender as Button;
                int column = Convert.ToInt32(btn.Name.Split('_')[1]);
                string name = GridDataTitle.ColumnDefinitions[column].Name;
                if (string.IsNullOrEmpty(name))
                    return;
                sortDesc = !sortDesc;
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
            /// <summary>
        /// 点击序号格：选中该行（删除行按钮删除选中行）
        /// </summary>
        private void GridDataGrid_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Border b = sender as Border;
            if (b != null)
                SelectedRow = Convert.ToInt32(b.Name.Split('_')[2]);
        }

        private Border FindBodyBorder(string columnNumber, string rowNumber)
        {
            return this.FindName("Border_" + columnNumber + "_" + rowNumber + "_" + this.Name) as Border;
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

        /// <summary>
        /// 表单生成行数按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbAddRow_Executed(object sender, ExecutedRoutedEventArgs e) {
            try {
                // Rows are added only when isAddAndDeleteButton is set.
                if (IsAddAndDeleteButton)
                    AddRow();
            } catch (Exception ex) {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #region 与 ReportDataGrid 相同的单元格按键、鼠标处理与排序（同一控件的另一版本）

        /// <summary>
        /// ComboBox动态检索事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComboBox_PreviewKeyDown(object sender, KeyEventArgs e) {
            try {
                ComboBox cb = sender as ComboBox;
                if (cb != null) {
                    //19/02/19 添加KeyDown回车完成TAB键功能  Tab
                    if (e.Key == Key.Tab || e.Key == Key.Enter) {
                        // Each cell control sits directly in a Border, which SetFocus uses to find
                        // the next cell. Marking the key handled stops the default Tab move.
                        SetFocus("TabOrEnter", cb.Parent as Border);
                        e.Handled = true;
                        return;
                    }
                }
            } catch (Exception ex) {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// ComboBox动态检索按键事件（只检索）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComboBox_PreviewKeyUp(object sender, KeyEventArgs e) {
            try {
                ComboBox cb = sender as ComboBox;
                if (cb != null) {
                    //19/02/19 添加KeyDown回车完成TAB键功能 
                    if (e.Key == Key.Tab || e.Key == Key.Enter) {
                        SetFocus("TabOrEnter", cb.Parent as Border);
                        e.Handled = true;
                        return;
                    }
                    // The selection is cleared while typing, so LostFocus empties text that ends
                    // up matching no item.
                    cb.SelectedIndex = -1;
                    // An item matches when its key contains the trimmed, lower-cased text or its
                    // value contains the trimmed text as typed. Keys in ComboxDic therefore need
                    // lower case to match by key.
                    if (ComboxDic.ContainsKey(cb.Name) && ComboxDic[cb.Name] != null) {  //添加键盘Key事件检索后下拉列表数据

                        /*解决问题 问题出在ComboBox的ItemsSource实现模糊查询时，ComboBox.Items.Refresh() 方法出现的问题
                         *问题描述:在使用Forms工具生成的窗口或ReportDataGrid控件时，ComboBox 输入错误值检索不到后，
                         *直接清空文本框内容后在键盘输入任意英文字符，或者通过下拉框选择数据源的数据时都会异常。
                         * 
                         * 原因:使用ComboBox.Items.Refresh() 刷新数据时，若连续刷新两次，不管同一时间刷新的是不是同一组数据，刷新的数据是
                         *      Clear()会后再Add()，在刷新第二次是Clear()方法往往会在数据Add完之前执行，所以会出现异常
                         *  
                         * 改进:此问题是ComboBox.Items.Refresh() 时间过长或线程允许慢时导致，所以不做其他处理
                         * 因此我暂时改成刷新Items.Sourse数据的方法，尽量避免ComboBox.Items进行Add/Clear操作和使用Items.Hepler==null 判断操作
                        */

                        if (!string.IsNullOrWhiteSpace(cb.Text)) {     //添加KeyDown中关于非空的检索
                            //筛选出key包含输入字符对应的数据
                            cb.ItemsSource = ComboxDic[cb.Name].Where(p => p.Key.Contains(cb.Text.Trim().ToLower())||p.Value.Contains(cb.Text.Trim())).ToDictionary(p => p.Key, p => p.Value);
                        }
                        else {
                            // Blank text restores the full list from ComboxDic.
                            cb.ItemsSource = ComboxDic[cb.Name];
                        }
                        // The drop-down is opened so the filtered list shows while typing.
                        cb.IsDropDownOpen = true;
                    }
                }
            } catch (Exception ex) {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 鼠标焦点离开ComboBox时候执行的事件（还原其初始状态）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComboBox_LostFocus(object sender, RoutedEventArgs e) {
            try {
                ComboBox cb = sender as ComboBox;
                if (cb != null && cb.SelectedIndex == -1) {
                    // Text that matches no item is cleared on leaving, so free text never stays in
                    // the ComboBox.
                    cb.Text = "";
                }
             } catch (Exception ex) {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// CheckBox事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckBox_PreviewKeyDown(object sender, KeyEventArgs e) {
            try {
                System.Windows.Controls.CheckBox cb = sender as System.Windows.Controls.CheckBox;
                if (cb != null) {
                    //19/02/19 添加KeyDown回车完成TAB键功能
                    if (e.Key == Key.Tab || e.Key == Key.Enter) {
                        SetFocus("TabOrEnter", cb.Parent as Border);
                        e.Handled = true;
                        return;
                    }
                }
            } catch (Exception ex) {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// DatePicker事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DatePicker_PreviewKeyDown(object sender, KeyEventArgs e) {
            try {
                DatePicker dp = sender as DatePicker;
                if (dp != null) {
                    //19/02/19 添加KeyDown回车完成TAB键功能
                    if (e.Key == Key.Tab || e.Key == Key.Enter) {
                        SetFocus("TabOrEnter", dp.Parent as Border);
                        e.Handled = true;
                        return;
                    }
                }
            } catch (Exception ex) {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// DatePicker获得焦点时发生的事件（添加显示颜色）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DatePicker_GotFocus(object sender, RoutedEventArgs e) {
            try {
                DatePicker dp = sender as DatePicker;
                if (dp != null) {
                    //添加显示颜色
                    dp.Foreground = Brushes.Black;
                }
            } catch (Exception ex) {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

        }

        /// <summary>
        /// TextBox按钮右键鼠标右键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_MouseRightButtonUp(object sender, MouseButtonEventArgs e) {
            // Marking the right-button release handled keeps the default context menu, with its
            // Cut/Copy/Paste, from opening.
            try {
                e.Handled = true;
            } catch (Exception ex) {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// TextBox鼠标左键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
            try {
                if (!FormTheInitialization)  //表单输出中返回 不执行
                {
                    if (cks != null) {
                        cks(sender, e);
                    }
                }
                // Each click raises the count and starts its own 300 ms timer that resets it. A
                // second click inside that window makes the count even and counts as a double
                // click.
                IntervalTime++;
                DispatcherTimer timer = new DispatcherTimer();
                timer.Interval = new TimeSpan(0, 0, 0, 0, 300);
                timer.Tick += (s, e1) => {
                    timer.IsEnabled = false;
                    IntervalTime = 0;
                };
                timer.IsEnabled = true;
                // On a double click, ckt fires and the text is selected. cks fires on every click
                // unless FormTheInitialization is set.
                if (IntervalTime % 2 == 0) {
                    timer.IsEnabled = false;
                    IntervalTime = 0;
                    if (ckt != null)
                        ckt(sender, e);
                    (sender as TextBox).SelectAll();
                }
            } catch (Exception ex) {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// TextBlock鼠标左键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBlock_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
            try {
                if (!FormTheInitialization)  //表单输出中返回 不执行
                {
                    if (cks != null) {
                        cks(sender, e);
                    }
                }

                IntervalTime++;
                DispatcherTimer timer = new DispatcherTimer();
                timer.Interval = new TimeSpan(0, 0, 0, 0, 300);
                timer.Tick += (s, e1) => {
                    timer.IsEnabled = false;
                    IntervalTime = 0;
                };
                timer.IsEnabled = true;
                // This works like the TextBox handler, but with no text selection.
                if (IntervalTime % 2 == 0) {
                    timer.IsEnabled = false;
                    IntervalTime = 0;
                    if (ckt != null)
                        ckt(sender, e);

                }
            } catch (Exception ex) {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// TextBox输入框输入非法字符后重算两项的逻辑
        /// </summary>
        /// <param name="tb">文本框</param>
        private void AfterdDeleteCheckLength(ref TextBox tb) {
            try {
                int columnIndex = Convert.ToInt32(tb.Name.Split('_')[1]);

                CellPropertiesEntity cp = GridDataTitle.ColumnDefinitions[columnIndex].Tag as CellPropertiesEntity;
                // Here the limit is MaxLength nines, because the text already holds the final
                // value after a delete. MaxLength 3 gives 999 and -999.
                decimal MaxValue = cp.MaxLength > 0 ? Convert.ToDecimal(new String(new char[0]).PadLeft(Convert.ToInt32(cp.MaxLength), '9')) : decimal.MaxValue;
                decimal MinValue = MaxValue * (-1);
                String CurrencySymbol = ci.NumberFormat.CurrencySymbol;  //货币符号

                //判断输入框长度是否超20 超过只会整数部分数据20位
                if (tb.Text.Length > 20 && tb.Text.IndexOf('.') == -1)
                    tb.Text = tb.Text.Substring(0, 20);

                //删除文本框中数据后 判断输入框中的数据是否在符合最大值
                if (!string.IsNullOrEmpty(tb.Text.Trim()) && IsNumerical(tb.Text.Trim())) {

                    //超过最大值 最小值向文本框中的数据删除一位 同时在判断是否符合最大值
                    if (Convert.ToDecimal(tb.Text.Trim().Replace(",", "").Replace(CurrencySymbol, "")) < MinValue || Convert.ToDecimal(tb.Text.Trim().Replace(",", "").Replace(CurrencySymbol, "")) > MaxValue) {
                        // This drops the last character until the value fits. With MaxLength 3,
                        // deleting the point in "99.95" gives "9995", which is cut to "999". Each
                        // pass removes one character, so the recursion ends.
                        tb.Text = tb.Text.Remove(tb.Text.Length - 1, 1);
                        tb.SelectionStart = tb.Text.Length;
                        AfterdDeleteCheckLength(ref tb);

                    }
                }
            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// 验证输入框中输入的值是否符合要求
        /// </summary>
        /// <param name="tb">文本框</param>
        /// <param name="e">键盘事件</param>
        /// <returns></returns>
        private bool IsInputDigit(TextBox tb, KeyEventArgs e) {
            try {
                //负号只能输入在首位置
                if (e.Key == Key.OemMinus || e.Key == Key.Subtract) {
                    // A minus may be typed only at position 0.
                    if (tb.SelectionStart != 0) {
                        return false;
                    }
                }

                //判断文本框中的数据 输入负号 判断文本框中是否负号数据位
                if (tb.Text.IndexOf('-') != -1) {

                    //判断文本框中输入的是负号 但是选中的值不是负号
                    if (e.Key == Key.OemMinus || e.Key == Key.Subtract) {
                        // With a minus already present, another is accepted only when the
                        // selection replaces the existing one.
                        if (tb.SelectedText.IndexOf('-') == -1) {
                            return false;
                        }
                    }

                    //文本框中选中数据后 判断是否存在负号
                    if (tb.SelectedText.IndexOf('-') == -1 && tb.SelectionStart < 1) {

                        //光标在负号前面时 不允许输入数值
                        if (((int)e.Key >= (int)Key.D0 && (int)e.Key <= (int)Key.D9) || ((int)e.Key >= (int)Key.NumPad0 && (int)e.Key <= (int)Key.NumPad9)) {
                            // With the caret at 0 and the minus not selected, a digit would land
                            // before the minus, so it is refused.
                            return false;
                        }
                    }
                }

                //判断文本框中的数据 输入小数点 判断文本框中是否小数点数据位
                if (tb.Text.IndexOf('.') != -1) {
                    if (e.Key == Key.OemPeriod || e.Key == Key.Decimal) {  //只能输入/.
                        // Only one decimal point is allowed, unless the selection covers the
                        // existing one.
                        if (tb.Text.IndexOf('.') != -1 && tb.SelectedText.IndexOf('.') == -1) {
                            return false;
                        }
                    }
                }

                //判断首数据为零 首位数据位0时 第一个输入位置前面不允许在输入数值数据
                string CurrencySymbol = ci.NumberFormat.CurrencySymbol;  //货币符号
                string InputValuedigit = null;
                if (tb.Text.IndexOf(".") != -1) {   //判断小数点
                    // This is the integer part with minus, commas and the currency symbol removed;
                    // it decides the leading-zero rules below.
                    InputValuedigit = tb.Text.Split('.')[0].Replace("-", "").Replace(",", "").Replace(CurrencySymbol, "");
                } else {
                    InputValuedigit = tb.Text.Replace("-", "").Replace(",", "").Replace(CurrencySymbol, "");
                }


                if (!string.IsNullOrEmpty(InputValuedigit)) {
                    string firstdigit = InputValuedigit.Substring(0, 1);  //截取首数据位输入判断

                    if (tb.Text.IndexOf("-") != -1) {  //判断负号
                        if (tb.Text.IndexOf(".") != -1) {  //判断小数点

                            //首数据为0 除首位置外 输入了指定的数值
                            if (firstdigit.Equals("0") && tb.SelectionStart > 1 && tb.SelectionStart < tb.Text.IndexOf(".") + 1 && (((int)e.Key >= (int)Key.D0 && (int)e.Key <= (int)Key.D9) || ((int)e.Key >= (int)Key.NumPad0 && (int)e.Key <= (int)Key.NumPad9))) {
                                // In "-0.5" with the caret at 2, before the point, a digit is
                                // refused, so "-05.5" cannot be formed. Digits after the point are
                                // unaffected.
                                return false;
                            }
                        } else {
                            //首数据为0 除首位置外 输入了指定的数值
                            if (firstdigit.Equals("0") && tb.SelectionStart > 1) {
                                if (((int)e.Key >= (int)Key.D0 && (int)e.Key <= (int)Key.D9) || ((int)e.Key >= (int)Key.NumPad0 && (int)e.Key <= (int)Key.NumPad9)) {
                                    // In "-0" with the caret at 2 or later, digits are refused.
                                    return false;
                                }
                            }
                        }

                        // A 0 right after the minus is refused once the integer part has digits,
                        // so "-5" cannot become "-05".
                        if (tb.SelectionStart == 1 && (e.Key == Key.D0 || e.Key == Key.NumPad0)) {
                            return false;
                        }
                    } else {
                        if (tb.Text.IndexOf(".") != -1) {  //判断小数点

                            //首数据为0 除首位置外 输入了指定的数值
                            if (firstdigit.Equals("0") && tb.SelectionStart > 0 && tb.SelectionStart < tb.Text.IndexOf(".") + 1 && (((int)e.Key >= (int)Key.D0 && (int)e.Key <= (int)Key.D9) || ((int)e.Key >= (int)Key.NumPad0 && (int)e.Key <= (int)Key.NumPad9))) {
                                // In "0.5" with the caret at 1, a digit is refused, so "05.5"
                                // cannot be formed.
                                return false;
                            }
                        } else {
                            //首数据为0 除首位置外 输入了指定的数值
                            if (firstdigit.Equals("0") && tb.SelectionStart > 0) {
                                if (((int)e.Key >= (int)Key.D0 && (int)e.Key <= (int)Key.D9) || ((int)e.Key >= (int)Key.NumPad0 && (int)e.Key <= (int)Key.NumPad9)) {
                                    return false;
                                }
                            }
                        }

                        if (tb.SelectionStart == 0) {
                            // A 0 at position 0 is refused unless the whole text is selected, so
                            // typing 0 over a full selection still works.
                            if (tb.SelectionLength != tb.Text.Length) {
                                //首位置不允许输入0
                                if (e.Key == Key.D0 || e.Key == Key.NumPad0) {
                                    return false;
                                }
                            }
                        }
                    }
                }

                //判断对应输入框中是否是指定的数值符号
                if (((int)e.Key >= (int)Key.D0 && (int)e.Key <= (int)Key.D9) || ((int)e.Key >= (int)Key.NumPad0 && (int)e.Key <= (int)Key.NumPad9) || e.Key == Key.Left || e.Key == Key.Right || e.Key == Key.Back || e.Key == Key.Delete || e.Key == Key.OemMinus || e.Key == Key.OemPeriod || e.Key == Key.Subtract || e.Key == Key.Decimal) {
                    // Only digits, arrows, Back, Delete, minus and the decimal point pass; letters
                    // and all other keys return false.
                    return true;
                }
                return false;
            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// 验证输入框中输入的值是否符合要求
        /// </summary>
        /// <param name="tb">文本框</param>
        /// <param name="clipBoardValue">剪切板数据</param>
        /// <param name="SelectedText">选中数据</param>
        /// <returns></returns>
        private bool IsInputDigit(TextBox tb, string clipBoardValue, string SelectedText) {
            try {
                //判断输入框文本数据中存在负号   而且 插入的数据存在负号
                if (tb.Text.IndexOf('-') != -1 && SelectedText.IndexOf('-') == -1 && clipBoardValue.IndexOf('-') != -1) {
                    return false;
                }

                //判断负号只能输入在数据的首位置
                if ((clipBoardValue.IndexOf('-') != -1 && clipBoardValue.IndexOf('-') != 0) || (clipBoardValue.IndexOf('-') != -1 && tb.SelectionStart != 0)) {
                    return false;
                }

                //判断输入框文本数据中存在小数点   而且 插入的数据存在小数点
                if (tb.Text.IndexOf('.') != -1 && SelectedText.IndexOf('.') == -1 && clipBoardValue.IndexOf('.') != -1) {
                    return false;
                }

                // Once separators and signs are stripped, every remaining character must be
                // numeric. An empty remainder passes, but the caller rejects empty pastes first.
                clipBoardValue = clipBoardValue.Replace(",", "").Replace(".", "").Replace("-", "");

                //判断数值中是否存在数值类型的字符
                for (int i = 0; i < clipBoardValue.Length; i++) {
                    if (char.IsNumber(clipBoardValue, i) == false) {
                        return false;
                    }
                }
                return true;
            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// TextBox接收特殊键盘事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_PreviewKeyDown(object sender, KeyEventArgs e) {
            try {
                TextBox tb = sender as TextBox;

                if (tb != null) {
                    // Copy is handled before the read-only check so it still works in read-only
                    // cells. Only the selected text goes to the clipboard.
                    if (e.KeyboardDevice.Modifiers == ModifierKeys.Control && e.Key == Key.C) {
                        Clipboard.SetDataObject(tb.SelectedText);
                        e.Handled = true;
                        return;
                    }
                    // Read-only cells swallow every other key, Tab and Enter included.
                    if (tb.IsReadOnly) {
                        e.Handled = true;
                        return;
                    }
                    // The column index is part 1 of the name split on '_'. The column's
                    // CellPropertiesEntity sits in that column definition's Tag.
                    int columnIndex = Convert.ToInt32(tb.Name.Split('_')[1]);
                    //得到当前列属性
                    CellPropertiesEntity cp = GridDataTitle.ColumnDefinitions[columnIndex].Tag as CellPropertiesEntity;

                    if (e.Key == Key.Tab || e.Key == Key.Return) {
                        // The key is marked handled so WPF's own Tab navigation does not move
                        // focus a second time.
                        SetFocus("TabOrEnter", tb.Parent as Border);
                        e.Handled = true;
                        return;
                    }//Delete删除事件
                    else if (e.Key == Key.Delete) {
                        //文本框中没有选中数据，光标不是定位在数据结尾 或者文本框选中数据后
                        if ((string.IsNullOrEmpty(tb.SelectedText) && tb.SelectionStart < tb.Text.Length) || (!string.IsNullOrEmpty(tb.SelectedText))) {
                            // Delete is done by hand so numeric cells can be re-checked
                            // afterwards. Rewriting Text resets the caret, so its position is
                            // restored. Delete at the end with nothing selected falls through
                            // unhandled.
                            int selectionStart = tb.SelectionStart;
                            if (string.IsNullOrEmpty(tb.SelectedText)) {
                                tb.Text = tb.Text.Remove(tb.SelectionStart, 1);
                                tb.SelectionStart = selectionStart;
                            } else {
                                tb.Text = tb.Text.Remove(tb.SelectionStart, tb.SelectedText.Length);
                                tb.SelectionStart = selectionStart;
                            }

                            // Deleting can push a value over the limit, e.g. by removing the
                            // decimal point, so numeric and currency columns are trimmed back into
                            // range.
                            if (cp.TextFormatting.Equals("Numerical") || cp.TextFormatting.Equals("Numerical0") || cp.TextFormatting.Equals("Numerical2") || cp.TextFormatting.Equals("Currency")) {
                                //删除文本框中数据后 判断输入框中的数据是否在符合最大值
                                AfterdDeleteCheckLength(ref tb);
                            }
                            e.Handled = true;
                            return;
                        }

                    } else if (e.Key == Key.Back) { //Back退格事件

                        //文本框中没有选中数据，光标不是定位在数据开头 或者文本框选中数据后
                        if ((string.IsNullOrEmpty(tb.SelectedText) && tb.SelectionStart > 0) || (!string.IsNullOrEmpty(tb.SelectedText))) {
                            int selectionStart = tb.SelectionStart;

                            if (string.IsNullOrEmpty(tb.SelectedText)) {
                                // With no selection, Back removes the character left of the caret
                                // and moves the caret back one place. Back at the start with
                                // nothing selected falls through.
                                tb.Text = tb.Text.Remove(tb.SelectionStart - 1, 1);
                                tb.SelectionStart = selectionStart - 1;
                            } else {
                                tb.Text = tb.Text.Remove(tb.SelectionStart, tb.SelectedText.Length);
                                tb.SelectionStart = selectionStart;
                            }

                            if (cp.TextFormatting.Equals("Numerical") || cp.TextFormatting.Equals("Numerical0") || cp.TextFormatting.Equals("Numerical2") || cp.TextFormatting.Equals("Currency")) {
                                //删除文本框中数据后 判断输入框中的数据是否在符合最大值
                                AfterdDeleteCheckLength(ref tb);
                            }
                            e.Handled = true;
                            return;
                        }
                    } else if (e.Key == Key.Down) {
                        SetFocus("Down", tb.Parent as Border, false);
                        e.Handled = true;
                        return;
                    } else if (e.Key == Key.Up) {
                        SetFocus("Up", tb.Parent as Border, false);
                        e.Handled = true;
                        return;
                    } else if (e.Key == Key.Left) {
                        // The caret leaves the cell only from position 0 with no selection.
                        // Otherwise it moves one left and any selection collapses.
                        if (tb.SelectionStart == 0 && tb.SelectionLength == 0) {
                            SetFocus("Left", tb.Parent as Border, false);
                            e.Handled = true;
                            return;
                        }
                        tb.SelectionStart = tb.SelectionStart == 0 ? tb.SelectionStart : tb.SelectionStart - 1;
                        tb.SelectionLength = 0;
                        e.Handled = true;
                        return;
                    } else if (e.Key == Key.Right) {
                        if (tb.SelectionStart == tb.Text.Length) {
                            SetFocus("Right", tb.Parent as Border, false);
                            e.Handled = true;
                            return;
                        }
                        // The caret moves one place past the end of the selection, e.g. start 1
                        // and length 3 gives 5. From the end of the text, focus moves to the next
                        // cell on the right.
                        tb.SelectionStart = tb.SelectionStart + tb.SelectionLength + 1;
                        tb.SelectionLength = 0;
                        e.Handled = true;
                        return;
                    }

                    // 剪切 功能键
                    if (e.KeyboardDevice.Modifiers == ModifierKeys.Control && e.Key == Key.X) {
                        // Cut copies the selection to the clipboard and removes it from the text.
                        Clipboard.SetDataObject(tb.SelectedText);
                        tb.Text = tb.Text.Remove(tb.SelectionStart, tb.SelectedText.Length);
                        e.Handled = true;
                        return;
                    }

                    // Cell names split on '_' must have at least four parts. Part 1 is the column
                    // index, and "part3_part1_part2" is the key with which
                    // ChangeReportTextFormatting and ChangeReportMaxLenth may override the
                    // column's format and length for this one cell.
                    string textFormatting = ChangeReportTextFormatting(cp.TextFormatting, tb.Name.Split('_')[3] + "_" + tb.Name.Split('_')[1] + "_" + tb.Name.Split('_')[2]);

                    if (textFormatting.IndexOf("Numerical") != -1 || textFormatting.IndexOf("Currency") != -1) {

                        //判断如果ctrl X V事件 控制符 只能是这两种输入 保证输入值在设定的数据类型范围之内
                        if (IsUserControlHotKey(e) == false) {
                            // When IsUserControlHotKey reports a hot key, all numeric checks are
                            // skipped.
                            decimal MaxValue = 0;
                            int? MaxLength = ChangeReportMaxLenth(cp.MaxLength, tb.Name.Split('_')[3] + "_" + tb.Name.Split('_')[1] + "_" + tb.Name.Split('_')[2]);
                            if (MaxLength - 1 > 0) {
                                // The limit is MaxLength - 1 nines, e.g. MaxLength 4 gives 999 and
                                // -999. The checks below test the text before the typed key is
                                // inserted, so "999" still takes a fourth digit and only a fifth
                                // is refused. The integer part therefore ends at MaxLength digits.
                                // A MaxLength of 1, 0 or null leaves the range at 0..0.
                                MaxValue = Convert.ToDecimal(new String(new char[0]).PadLeft(Convert.ToInt32(MaxLength - 1), '9'));
                            }
                            decimal MinValue = MaxValue * (-1);

                            //判断shift键是不是加数值也是负号
                            if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift) {
                                // Any Shift combination is swallowed in numeric cells, since Shift
                                // with the digit row gives symbols, not digits.
                                e.Handled = true;
                                return;
                            }

                            //判断输入框中的数据类型输入小数点 判断文本框中是否小数点数据位 只能按照指定数据类型输入
                            if (e.Key == Key.OemPeriod || e.Key == Key.Decimal) {
                                if (tb.Text.IndexOf('.') != -1) {
                                    // A second decimal point is not inserted. The key moves the
                                    // caret just past the existing point instead, e.g. "12|.5"
                                    // becomes "12.|5".
                                    tb.SelectionStart = tb.Text.IndexOf('.') + 1;
                                    e.Handled = true;
                                    return;
                                }
                            }

                            String CurrencySymbol = ci.NumberFormat.CurrencySymbol;  //货币符号

                            //判断如果ctrl X V事件 限制输入的数据格式
                            if (e.KeyboardDevice.Modifiers == ModifierKeys.Control && e.Key == Key.V) {

                                //判断输入值是否符合要求
                                if (cp.MaxLength != null) {

                                    //判断输入框是否存在输入值
                                    if (!string.IsNullOrEmpty(tb.Text.Trim())) {
                                        // If the value already present is outside the range, the
                                        // paste is refused before the clipboard is read.
                                        if (Convert.ToDecimal(tb.Text.Trim().Replace(",", "").Replace(CurrencySymbol, "")) < MinValue || Convert.ToDecimal(tb.Text.Trim().Replace(",", "").Replace(CurrencySymbol, "")) > MaxValue) {
                                            e.Handled = true;
                                            return;
                                        }
                                    }

                                    IDataObject iDataObject = Clipboard.GetDataObject();

                                    if (iDataObject.GetDataPresent(DataFormats.Text)) {
                                        // Only text clipboard data is used. It is trimmed, commas
                                        // are dropped and ToDBC is applied before validation, so
                                        // "1,234" pastes as "1234".
                                        string clipBoardValue = ToDBC(iDataObject.GetData(DataFormats.Text).ToString().Trim().Replace(",", ""));

                                        if (!string.IsNullOrEmpty(clipBoardValue) && IsInputDigit(tb, clipBoardValue, tb.SelectedText)) {
                                            int selectionStart = 0;

                                            //剪切板数据和文本框数据长度大于20 只能插入20位整数数据
                                            if (tb.Text.Trim().Replace(",", "").Length + clipBoardValue.Length > 20 + tb.SelectedText.Length) {
                                                // The whole text is capped at 20 characters plus
                                                // what the paste replaces. With 18 characters, no
                                                // selection and paste "12345", only "12" is kept.
                                                clipBoardValue = clipBoardValue.Substring(0, 20 + tb.SelectedText.Length - tb.Text.Trim().Length);
                                            }

                                            //将选中的数据删除掉 并插入剪切板的数据
                                            selectionStart = tb.SelectionStart;
                                            // Setting Text moves the caret, so the insert point is
                                            // saved and restored after the selection is removed.
                                            tb.Text = tb.Text.Remove(tb.SelectionStart, tb.SelectedText.Length);
                                            tb.SelectionStart = selectionStart;

                                            // This tries the longest prefix of the pasted text
                                            // first and shortens it by one character until the
                                            // value fits. With MaxLength 4 (limit 999), text "1",
                                            // caret 1 and paste "2345", it tries 12345 and 1234,
                                            // then accepts 123. Commas and the currency symbol are
                                            // stripped from the result.
                                            for (int i = clipBoardValue.Length; i > 0; i--) {
                                                string NewText = tb.Text.Insert(tb.SelectionStart, clipBoardValue.Substring(0, i)).Replace(",", "").Replace(CurrencySymbol, "");

                                                //判断剪切板插入数据类型是否合格
                                                if (Convert.ToDecimal(NewText) >= MinValue && Convert.ToDecimal(NewText) <= MaxValue) {
                                                    tb.Text = NewText;
                                                    e.Handled = true;
                                                    break;
                                                }
                                            }
                                            // The paste is always marked handled, so the TextBox
                                            // never inserts the raw clipboard text itself. If no
                                            // prefix fits, only the removal of the selection
                                            // remains.
                                            e.Handled = true;
                                            return;
                                        } else {
                                            e.Handled = true;
                                            return;
                                        }
                                    }
                                }
                            } else {  //判断设定的数值类型是否符合要求

                                // This refuses keys that break the sign, decimal point or
                                // leading-zero rules, and any key outside the digit, arrow and
                                // edit keys.
                                if (!IsInputDigit(tb, e)) {

                                    e.Handled = true;
                                    return;
                                }

                                //根据输入值的长度以及刷选 判断是否符合设定的数据类型验证
                                if (cp.MaxLength != null && IsNumerical(tb.Text)) {
                                    int selectionStart = 0;

                                    //删除文本框中选中的数据
                                    selectionStart = tb.SelectionStart;
                                    // The selection is removed now so the range check below sees
                                    // the text the key will be added to. The key itself stays
                                    // unhandled, and the TextBox then inserts it.
                                    tb.Text = tb.Text.Remove(tb.SelectionStart, tb.SelectedText.Length);
                                    tb.SelectionStart = selectionStart;

                                    //判断文本框中的数据 输入其他数据 判断文本框中是否存在小数点数据位
                                    if (tb.Text.IndexOf('.') != -1) {
                                        //判断光标位置是否在小数点之前
                                        if (((tb.Text.IndexOf('.')) + 1) > tb.SelectionStart) {
                                            // This is reached only with the caret at or before the
                                            // decimal point; digits typed after the point are not
                                            // range-checked here. With MaxLength 1, any key except
                                            // minus is refused once the integer part has a digit,
                                            // so it holds a single digit.
                                            if (cp.MaxLength == 1) {
                                                if (e.Key != Key.OemMinus && !string.IsNullOrEmpty(tb.Text.Trim()) && !string.IsNullOrEmpty(tb.Text.Split('.')[0])) {
                                                    e.Handled = true;
                                                    return;
                                                }
                                            } else {
                                                //判断输入框值不能为空 而且输入框中的数值不是负号
                                                if (e.Key != Key.OemMinus && !string.IsNullOrEmpty(tb.Text.Trim()) && (Convert.ToDecimal(tb.Text.Trim().Replace(",", "").Replace(CurrencySymbol, "")) < MinValue || Convert.ToDecimal(tb.Text.Trim().Replace(",", "").Replace(CurrencySymbol, "")) > MaxValue)) {
                                                    e.Handled = true;
                                                    return;
                                                }
                                            }
                                        }
                                    } else {
                                        // Without a decimal point, MaxLength 1 still lets a point
                                        // or a minus through after the one integer digit, e.g. "5"
                                        // then "." is allowed.
                                        if (cp.MaxLength == 1) {
                                            //判断输入框值不能为空 而且输入框中的数值不是负号
                                            if (e.Key != Key.OemPeriod && e.Key != Key.Decimal && e.Key != Key.OemMinus && !string.IsNullOrEmpty(tb.Text.Trim()) && !string.IsNullOrEmpty(tb.Text.Split('.')[0])) {
                                                e.Handled = true;
                                                return;
                                            }
                                        } else {
                                            //判断输入框值不能为空 而且输入框中的数值不是负号
                                            if (e.Key != Key.OemPeriod && e.Key != Key.Decimal && e.Key != Key.OemMinus && !string.IsNullOrEmpty(tb.Text.Trim()) && IsNumerical(tb.Text.Trim())) {
                                                // The value is checked before the new key is added.
                                                // A value already past the limit refuses further
                                                // keys, but minus and the point are still accepted.
                                                if (Convert.ToDecimal(tb.Text.Trim().Replace(",", "").Replace(CurrencySymbol, "")) < MinValue || Convert.ToDecimal(tb.Text.Trim().Replace(",", "").Replace(CurrencySymbol, "")) > MaxValue) {
                                                    e.Handled = true;
                                                    return;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

            } catch (Exception ex) {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 二路归并排序
        /// </summary>
        /// <param name="MergeSortList">List集合</param>
        /// <param name="Name">排序字段</param>
        /// <param name="Isdesc">是否降序</param>
        /// <returns></returns>
        private List<T> MergeSort(List<T> MergeSortList, string Name, bool Isdesc) {
            try {
                // A null list or one with fewer than two items is returned as given. Otherwise a
                // new list is built and the input is left unchanged.
                if (MergeSortList == null || MergeSortList.Count <= 1) {
                    return MergeSortList;
                }

                List<T> array = new List<T>();

                // The split is at Count / 2, so five items become 2 and 3.
                int middle = MergeSortList.Count / 2;
                List<T> alaw = MergeSortList.GetRange(0, middle);
                List<T> amedieval = MergeSortList.GetRange(middle, MergeSortList.Count - middle);

                alaw = MergeSort(alaw, Name, Isdesc);
                amedieval = MergeSort(amedieval, Name, Isdesc);

                int indexOne = 0;
                int indexTwo = 0;

                for (int j = 0; j < alaw.Count + amedieval.Count; j++) {
                    if (indexOne == alaw.Count) {
                        array.Add(amedieval[indexTwo]);
                        indexTwo = indexTwo + 1;
                    } else if (indexTwo == amedieval.Count) {
                        array.Add(alaw[indexOne]);
                        indexOne = indexOne + 1;
                    } else {
                        string itemOne = "";
                        string itemTwo = "";
                        // For a Dictionary<string,string> property, the sort key is the property
                        // named by Name without its last four characters plus "Value". Name must
                        // be at least four characters long. Null values compare as "".
                        if (amedieval[indexTwo].GetType().GetProperty(Name).GetValue(alaw[indexOne], null) != null && amedieval[indexTwo].GetType().GetProperty(Name).GetValue(alaw[indexOne], null).GetType() == typeof(Dictionary<string, string>)) {
                            if (alaw[indexOne].GetType().GetProperty(Name.Substring(0, Name.Length - 4) + "Value").GetValue(alaw[indexOne], null) != null) {
                                itemOne = alaw[indexOne].GetType().GetProperty(Name.Substring(0, Name.Length - 4) + "Value").GetValue(alaw[indexOne], null).ToString();
                            }
                            if (amedieval[indexTwo].GetType().GetProperty(Name.Substring(0, Name.Length - 4) + "Value").GetValue(amedieval[indexTwo], null) != null) {
                                itemTwo = amedieval[indexTwo].GetType().GetProperty(Name.Substring(0, Name.Length - 4) + "Value").GetValue(amedieval[indexTwo], null).ToString();
                            }
                        } else {
                            if (amedieval[indexTwo].GetType().GetProperty(Name).GetValue(amedieval[indexTwo], null) != null) {
                                itemTwo = amedieval[indexTwo].GetType().GetProperty(Name).GetValue(amedieval[indexTwo], null).ToString();//GetValue()取值
                            }

                            if (alaw[indexOne].GetType().GetProperty(Name).GetValue(alaw[indexOne], null) != null) {
                                itemOne = alaw[indexOne].GetType().GetProperty(Name).GetValue(alaw[indexOne], null).ToString();//GetValue()取值
                            }
                        }

                        // With Isdesc false the larger value is taken first, so the result runs
                        // from largest to smallest. On a tie the left element wins, which keeps
                        // the sort stable.
                        if (Isdesc == false) {

                            if (IsNumerical(itemOne) && IsNumerical(itemTwo)) {
                                if (!char.IsNumber(itemOne, 0) && itemOne[0] != '-') {
                                    itemOne = itemOne.Substring(1, itemOne.Length - 1);
                                }

                                if (!char.IsNumber(itemTwo, 0) && itemTwo[0] != '-') {
                                    itemTwo = itemTwo.Substring(1, itemTwo.Length - 1);
                                }

                                if (Convert.ToDouble(itemOne) >= Convert.ToDouble(itemTwo)) {
                                    array.Add(alaw[indexOne]);
                                    indexOne = indexOne + 1;
                                } else {
                                    array.Add(amedieval[indexTwo]);
                                    indexTwo = indexTwo + 1;
                                }
                            } else {
                                // If either value is not numeric, both are compared by their
                                // pinyin strings using string.CompareTo, which follows the current
                                // culture.
                                itemOne = GetPinyin(itemOne);
                                itemTwo = GetPinyin(itemTwo);

                                if (itemOne.CompareTo(itemTwo) >= 0) {  //判断字符拼音大小
                                    array.Add(alaw[indexOne]);
                                    indexOne = indexOne + 1;
                                } else {
                                    array.Add(amedieval[indexTwo]);
                                    indexTwo = indexTwo + 1;
                                }
                            }
                        } else {
                            //判断字符串是否是数值形式 进行数值比较
                            if (IsNumerical(itemOne) && IsNumerical(itemTwo)) {
                                if (!char.IsNumber(itemOne, 0) && itemOne[0] != '-') {
                                    itemOne = itemOne.Substring(1, itemOne.Length - 1);
                                }

                                if (!char.IsNumber(itemTwo, 0) && itemTwo[0] != '-') {
                                    itemTwo = itemTwo.Substring(1, itemTwo.Length - 1);
                                }

                                // With Isdesc true the smaller value is taken first, so the result
                                // runs from smallest to largest. On a tie the left element still
                                // wins.
                                if (Convert.ToDouble(itemOne) <= Convert.ToDouble(itemTwo)) {
                                    array.Add(alaw[indexOne]);
                                    indexOne = indexOne + 1;
                                } else {
                                    array.Add(amedieval[indexTwo]);
                                    indexTwo = indexTwo + 1;
                                }
                            } else {
                                itemOne = GetPinyin(itemOne);
                                itemTwo = GetPinyin(itemTwo);

                                if (itemOne.CompareTo(itemTwo) <= 0) {  //判断字符拼音大小
                                    array.Add(alaw[indexOne]);
                                    indexOne = indexOne + 1;
                                } else {
                                    array.Add(amedieval[indexTwo]);
                                    indexTwo = indexTwo + 1;
                                }
                            }
                        }
                    }
                }

                return array;
            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// 得到字符串的拼音（不含声调）拼成的子串
        /// </summary>
        /// <param name="str">字符串</param>
        /// <returns>拼音字符串</returns>
        private string GetPinyin(string str) {
            try {
                if (!string.IsNullOrEmpty(str)) {
                    string r = "";

                    foreach (char obj in str) {
                        try {
                            // Characters above 127 are replaced by their first pinyin reading
                            // without the trailing tone digit. Characters ChineseChar cannot
                            // convert throw, and they are kept unchanged by the catch below.
                            if (obj > 127) {
                                Microsoft.International.Converters.PinYinConverter.ChineseChar chineseChar = new Microsoft.International.Converters.PinYinConverter.ChineseChar(obj);
                                string t = chineseChar.Pinyins[0].ToString();
                                r += t.Substring(0, t.Length - 1);
                            } else {
                                r += obj.ToString();
                            }
                        } catch {
                            r += obj.ToString();
                        }
                    }

                    return r;
                }

                // Null or empty input gives "", so null property values sort as empty strings.
                return "";
            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// 设置表格中各个控件的宽度
        /// </summary>
        private void SetControlWidth()
        {
            try
            {
                for (int i = 0; i < GridDataGrid.Children.Count; i++)
                {
                    Border b = GridDataGrid.Children[i] as Border;
                    if (b != null)
                    {
                        // Cell borders are named "Border_column_row_gridName", so index 1 after
                        // splitting on '_' is the column used to look up its width.
                        b.Width = GridDataTitle.ColumnDefinitions[Convert.ToInt32(b.Name.Split('_')[1])].ActualWidth;

                        TextBlock tb = b.Child as TextBlock;
                        if (tb != null)
                        {
                            // The child is 4 narrower than the column, the same allowance the cell
                            // builders use for their 2-pixel side margins.
                            tb.Width = GridDataTitle.ColumnDefinitions[Convert.ToInt32(b.Name.Split('_')[1])].ActualWidth - 4;
                        }
                        TextBox txt = b.Child as TextBox;
                        if (txt != null)
                        {
                            txt.Width = GridDataTitle.ColumnDefinitions[Convert.ToInt32(b.Name.Split('_')[1])].ActualWidth - 4;
                        }
                        ComboBox com = b.Child as ComboBox;
                        if (com != null)
                        {
                            com.Width = GridDataTitle.ColumnDefinitions[Convert.ToInt32(b.Name.Split('_')[1])].ActualWidth - 4;
                        }
                        DatePicker dtp = b.Child as DatePicker;
                        if (dtp != null)
                        {
                            dtp.Width = GridDataTitle.ColumnDefinitions[Convert.ToInt32(b.Name.Split('_')[1])].ActualWidth - 4;
                        }
                    }
                }

                for (int i = 0; i < GridDataFooter.Children.Count; i++)
                {
                    Border b = GridDataFooter.Children[i] as Border;
                    if (b != null)
                    {
                        Label label = b.Child as Label;
                        if (label != null)
                        {   //解决页脚内容和列宽不对齐的问题
                            // Footer labels take the full column width so totals line up with the
                            // data columns; their Border names use the same column-at-index-1
                            // scheme.
                            label.Width = GridDataTitle.ColumnDefinitions[Convert.ToInt32(b.Name.Split('_')[1])].ActualWidth;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
