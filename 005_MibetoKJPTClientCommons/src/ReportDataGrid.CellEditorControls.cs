/*
 * Builds and reads back the editor controls of a report grid. CheckBoxShow, DatePickerShow,
 * ComboBoxShow and TextBoxShow each wrap a new editor for column i and row rows in a Border and
 * add it to GridDataGrid, registering both under names of the form 'Type_column_row_gridName' and
 * storing the row item in Tag. SetControlWidth later resizes those Borders, their editors and the
 * footer labels to the laid-out widths of the GridDataTitle columns. GetVerificationFormCellValue
 * and GetCellValue read a Border's child back into a shared dictionary of CellAttributeEntity,
 * taking either the displayed text or a named property of the row item. ToColor turns hex text
 * into a WPF Color.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Commons
{
    public partial class ReportDataGrid<T> : UserControl
    {
        /// <summary>
        /// 获取验表控件单元格的值,并且通过读取值来修正此单元格的值
        /// </summary>
        /// <param name="cellAttribute">单元格属性</param>
        /// <param name="cells">单元格的值得集合</param>
        /// <param name="b"></param>
        private void GetVerificationFormCellValue(CellAttributeEntity cellAttribute, ref Dictionary<string, CellAttributeEntity> cells, Border b)
        {
            // Fills this cell's entry in cells with the kind of control, a text form
            // (VerificationValue) and a numeric form (Value) of what the Border's child holds. The
            // four type tests below check one Child object against unrelated control types, so at
            // most one branch runs, and any other child leaves the entry untouched. cells must
            // already hold an entry under the cell's name, because every write indexes it
            // directly.
            try
            {
                double dDigit = 0;
                // cellName is the key used for every write into cells in this method.
                string cellName = cellAttribute.GetCellAttributeName();


                TextBox txt = b.Child as TextBox;
                if (txt != null)
                {
                    cells[cellName].controltype = ControlType.TextBox;
                    // With no HiddenAttributeName the displayed text is used. Otherwise the value
                    // comes from the row object in Tag, and the text on screen is ignored.
                    if (string.IsNullOrEmpty(cellAttribute.HiddenAttributeName))
                    {
                        if (!string.IsNullOrEmpty(txt.Text.Trim()))
                        {
                            // Thousands separators and the currency symbol from ci.NumberFormat
                            // are removed before parsing. With '$' as that symbol, ' $1,234.50 '
                            // becomes '1234.50', which gives Value 1234.5.
                            string nsya = ci.NumberFormat.CurrencySymbol;
                            string ns = txt.Text.Trim().Replace(",", "").Replace(nsya, "");

                            if (double.TryParse(ns, out dDigit))
                            {
                                // VerificationValue keeps the cleaned string, not the parsed
                                // number.
                                cells[cellName].VerificationValue = ns;
                                cells[cellName].Value = double.Parse(ns);
                            }
                            else
                            {
                                cells[cellName].VerificationValue = ns;
                                // Text that is not a number is kept as-is in VerificationValue.
                                // The placeholders '——' and '*' count as 0, and any other text
                                // counts as 1, so a cell holding words reads as non-zero.
                                if (cells[cellName].VerificationValue == "——" || cells[cellName].VerificationValue == "*")
                                {
                                    cells[cellName].Value = 0;
                                }
                                else
                                {
                                    //默认情况是非数字串
                                    cells[cellName].Value = 1;
                                }
                            }
                        }
                        else
                        {
                            // Blank or whitespace-only text clears both forms.
                            cells[cellName].VerificationValue = "";
                            cells[cellName].Value = 0;
                        }
                    }
                    else
                    {
                        PropertyInfo PI = txt.Tag.GetType().GetProperty(cellAttribute.HiddenAttributeName);
                        if (PI != null && PI.GetValue(txt.Tag, null) != null && !string.IsNullOrEmpty(PI.GetValue(txt.Tag, null).ToString()))
                        {
                            cells[cellName].Value = Convert.ToDouble(PI.GetValue(txt.Tag, null));
                        }
                    }
                }

                TextBlock tb = b.Child as TextBlock;
                if (tb != null)
                {
                    // A TextBlock cell follows the same rules as the TextBox branch above,
                    // including the placeholder values 0 and 1.
                    cells[cellName].controltype = ControlType.TextBlock;
                    if (string.IsNullOrEmpty(cellAttribute.HiddenAttributeName))
                    {
                        if (!string.IsNullOrEmpty(tb.Text.Trim()))
                        {
                            string nsya = ci.NumberFormat.CurrencySymbol;
                            string ns = tb.Text.Trim().Replace(",", "").Replace(nsya, "");

                            if (double.TryParse(ns, out dDigit))
                            {
                                cells[cellName].VerificationValue = ns;
                                cells[cellName].Value = double.Parse(ns);
                            }
                            else
                            {
                                cells[cellName].VerificationValue = ns;
                                if (cells[cellName].VerificationValue == "——" || cells[cellName].VerificationValue == "*")
                                {
                                    cells[cellName].Value = 0;
                                }
                                else
                                {
                                    //默认情况是非数字串
                                    cells[cellName].Value = 1;
                                }
                            }
                        }
                        else
                        {
                            cells[cellName].VerificationValue = "";
                            cells[cellName].Value = 0;
                        }
                    }
                    else
                    {
                        PropertyInfo PI = tb.Tag.GetType().GetProperty(cellAttribute.HiddenAttributeName);
                        if (PI != null && PI.GetValue(tb.Tag, null) != null && !string.IsNullOrEmpty(PI.GetValue(tb.Tag, null).ToString()))
                        {
                            cells[cellName].Value = Convert.ToDouble(PI.GetValue(tb.Tag, null));
                        }
                    }
                }

                ComboBox com = b.Child as ComboBox;
                if (com != null)
                {
                    // SelectedValue is the selected entry's Key, because ComboBoxShow sets
                    // SelectedValuePath to 'Key'. No selection or a blank key gives an empty
                    // VerificationValue and Value 0.
                    cells[cellName].controltype = ControlType.ComboBox;
                    if (string.IsNullOrEmpty(cellAttribute.HiddenAttributeName))
                    {
                        if (com.SelectedValue != null && !string.IsNullOrWhiteSpace(com.SelectedValue.ToString()))
                        {   //如果返回结果是公式验表设置不为0
                            //去除前后空格，防止“ 0.0 ”重大错误
                            string sgs = com.SelectedValue.ToString().Trim();
                            // A key containing 'NULL' is treated like no selection. A numeric key
                            // such as ' 3 ' gives Value 3 after trimming; any other key gives 1.
                            if (!string.IsNullOrEmpty(sgs) && !sgs.Contains("NULL"))
                            {
                                cells[cellName].VerificationValue = sgs;
                                if (double.TryParse(cells[cellName].VerificationValue, out dDigit))
                                {
                                    cells[cellName].Value = dDigit;
                                }
                                else
                                {
                                    cells[cellName].Value = 1;
                                }
                            }
                            else
                            {
                                cells[cellName].VerificationValue = "";
                                cells[cellName].Value = 0;
                            }
                        }
                        else
                        {
                            cells[cellName].VerificationValue = "";
                            cells[cellName].Value = 0;
                        }
                    }
                    else
                    {
                        PropertyInfo PI = com.Tag.GetType().GetProperty(cellAttribute.HiddenAttributeName);
                        if (PI != null && PI.GetValue(com.Tag, null) != null && !string.IsNullOrEmpty(PI.GetValue(com.Tag, null).ToString()))
                        {
                            cells[cellName].Value = Convert.ToDouble(PI.GetValue(com.Tag, null));
                        }
                    }
                }

                DatePicker dtp = b.Child as DatePicker;
                if (dtp != null)
                {
                    // Date cells set only Value, and VerificationValue keeps what it held. Without
                    // a selected date, Value is 0.
                    cells[cellName].controltype = ControlType.DataPicker;
                    if (string.IsNullOrEmpty(cellAttribute.HiddenAttributeName))
                    {
                        if (dtp.SelectedDate.HasValue)
                            if (!dtp.Text.Contains("-") && !dtp.Text.Contains("/"))
                            {   //格式：YYYYMMDD
                                cells[cellName].Value = double.Parse(dtp.Text + "0101");
                            }
                            else
                            {
                                // Otherwise the text is parsed as a date and printed again as
                                // yyyyMMdd. Value is then an eight-digit number that sorts in the
                                // same order as the dates.
                                cells[cellName].Value = double.Parse(DateTime.Parse(dtp.Text).ToString("yyyyMMdd"));
                            }
                        else
                        {
                            cells[cellName].Value = 0;
                        }
                    }
                    else
                    {
                        // As in the other branches, a usable property of the row item replaces
                        // Value, and a missing or empty one leaves Value unchanged.
                        PropertyInfo PI = dtp.Tag.GetType().GetProperty(cellAttribute.HiddenAttributeName);
                        if (PI != null && PI.GetValue(dtp.Tag, null) != null && !string.IsNullOrEmpty(PI.GetValue(dtp.Tag, null).ToString()))
                        {
                            cells[cellName].Value = Convert.ToDouble(PI.GetValue(dtp.Tag, null));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a missing entry in cells, keeps the writes made so far
                // and passes the exception to the caller.
                throw ex;
            }
        }
        /// <summary>
        /// 获取单元格值，并填入rep_detail的_value字段
        /// </summary>
        private void GetCellValue(CellAttributeEntity cellAttribute, ref Dictionary<string, CellAttributeEntity> cells, Border b)
        {
            // A lighter read-back than GetVerificationFormCellValue. Only Value is written;
            // controltype and VerificationValue are not, and DatePicker children are not read at
            // all. Text that IsNumerical rejects leaves Value unchanged instead of setting it to
            // 1.
            try
            {
                string cellName = cellAttribute.GetCellAttributeName();

                TextBox txt = b.Child as TextBox;
                if (txt != null)
                {
                    if (string.IsNullOrEmpty(cellAttribute.HiddenAttributeName))
                    {
                        if (!string.IsNullOrEmpty(txt.Text.Trim()))
                        {
                            // Commas and the currency symbol are stripped as in
                            // GetVerificationFormCellValue before IsNumerical decides whether the
                            // text is converted.
                            string nsya = ci.NumberFormat.CurrencySymbol;
                            string ns = txt.Text.Trim().Replace(",", "").Replace(nsya, "");
                            if (IsNumerical(ns))
                            {   //正则判断为数字 
                                if (!string.IsNullOrEmpty(ns))
                                {   //不为空串
                                    cells[cellName].Value = Convert.ToDouble(ns);
                                }
                            }
                        }
                        else
                        {
                            // Blank text resets Value to 0.
                            cells[cellName].Value = 0;
                        }
                    }
                    else
                    {
                        // A property of the row item named by HiddenAttributeName wins over the
                        // text. If it is missing or empty, Value is left as it was.
                        PropertyInfo PI = txt.Tag.GetType().GetProperty(cellAttribute.HiddenAttributeName);//报表计算控件
                        if (PI != null && PI.GetValue(txt.Tag, null) != null && !string.IsNullOrEmpty(PI.GetValue(txt.Tag, null).ToString()))
                        {
                            cells[cellName].Value = Convert.ToDouble(PI.GetValue(txt.Tag, null));
                        }
                    }
                }

                TextBlock tb = b.Child as TextBlock;
                if (tb != null)
                {
                    // The TextBlock branch follows the same rules as the TextBox branch.
                    if (string.IsNullOrEmpty(cellAttribute.HiddenAttributeName))
                    {
                        if (!string.IsNullOrEmpty(tb.Text.Trim()))
                        {
                            string nsya = ci.NumberFormat.CurrencySymbol;
                            string ns = tb.Text.Trim().Replace(",", "").Replace(nsya, "");
                            if (IsNumerical(ns))
                            {   //正则判断为数字
                                if (!string.IsNullOrEmpty(ns))
                                {   //不为空串
                                    cells[cellName].Value = Convert.ToDouble(ns);
                                }
                            }
                        }
                        else
                        {
                            cells[cellName].Value = 0;
                        }
                    }
                    else
                    {  //把值赋值到实体类

                        PropertyInfo PI = tb.Tag.GetType().GetProperty(cellAttribute.HiddenAttributeName);
                        if (PI != null && PI.GetValue(tb.Tag, null) != null && !string.IsNullOrEmpty(PI.GetValue(tb.Tag, null).ToString()))
                        {
                            cells[cellName].Value = Convert.ToDouble(PI.GetValue(tb.Tag, null));
                        }
                    }
                }

                ComboBox com = b.Child as ComboBox;
                if (com != null)
                {
                    if (string.IsNullOrEmpty(cellAttribute.HiddenAttributeName))
                    {
                        // A null SelectedValue resets Value to 0. A non-numeric key leaves the
                        // previous Value, and keys are not stripped of commas or currency symbols
                        // here.
                        if (com.SelectedValue != null)
                        {   //如果返回结果是公式验表设置不为0
                            string sgs = com.SelectedValue.ToString().Trim();
                            if (IsNumerical(sgs))
                            {   //正则判断为数字
                                if (!string.IsNullOrEmpty(sgs))
                                {   //不为空串
                                    cells[cellName].Value = Convert.ToDouble(sgs);
                                }
                            }
                        }
                        else
                        {
                            cells[cellName].Value = 0;
                        }
                    }
                    else
                    {  //把值赋值到实体类
                        // The row item's named property overrides the selection when present and
                        // non-empty.
                        PropertyInfo PI = com.Tag.GetType().GetProperty(cellAttribute.HiddenAttributeName);
                        if (PI != null && PI.GetValue(com.Tag, null) != null && !string.IsNullOrEmpty(PI.GetValue(com.Tag, null).ToString()))
                        {
                            cells[cellName].Value = Convert.ToDouble(PI.GetValue(com.Tag, null));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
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
                // Resizes every Border in GridDataGrid, and its editor, to the current width of
                // the matching GridDataTitle column. ActualWidth stays 0 until layout has run, so
                // useful widths come only from a call made after layout.
                for (int i = 0; i < GridDataGrid.Children.Count; i++)
                {
                    Border b = GridDataGrid.Children[i] as Border;
                    if (b != null)
                    {
                        // Border names follow 'Type_column_row_gridName', so the second '_'
                        // segment is the column index: 'Border_3_5_report' maps to column 3. A
                        // name without that numeric segment throws here.
                        b.Width = GridDataTitle.ColumnDefinitions[Convert.ToInt32(b.Name.Split('_')[1])].ActualWidth;

                        TextBlock tb = b.Child as TextBlock;
                        if (tb != null)
                        {
                            // Editors are made 4 units narrower than their Border, matching the
                            // 2-unit left and right margins given at creation. A 100-wide column
                            // gives a 96-wide editor. CheckBoxes are not resized.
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

                // Footer labels take the full column width with no 4-unit reduction. Footer
                // Borders must also carry the column index as their second '_' segment.
                for (int i = 0; i < GridDataFooter.Children.Count; i++)
                {
                    Border b = GridDataFooter.Children[i] as Border;
                    if (b != null)
                    {
                        Label label = b.Child as Label;
                        if (label != null)
                        {   //解决页脚内容和列宽不对齐的问题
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

        /// <summary>
        /// 把文本转换成颜色  如：#00ffff
        /// </summary>
        /// <param name="ColorName"></param>
        /// <returns></returns>
        private System.Windows.Media.Color ToColor(string ColorName)
        {
            try
            {
                // The text is read as up to eight hex digits in AARRGGBB order. "#FF00FFFF" gives
                // A 255, R 0, G 255, B 255. Six digits such as "00ffff" are read as RRGGBB with A
                // at 255. More than eight digits overflow int and throw.
                if (ColorName.StartsWith("#"))
                    ColorName = ColorName.Replace("#", string.Empty);
                int v = int.Parse(ColorName, System.Globalization.NumberStyles.HexNumber);
                // Only a six-digit value is forced to full opacity. Shorter text keeps the alpha
                // held in the top byte, so 'ff00' gives A 0, R 0, G 255, B 0, which is fully
                // transparent.
                if (ColorName.Length == 6)
                    v |= unchecked((int)0xFF000000);
                // Each channel is one byte taken by shifting and masking with 255. The mask also
                // keeps the sign of a negative int, from eight digits starting with 8 to F, out of
                // the result.
                return new System.Windows.Media.Color()
                {
                    A = Convert.ToByte((v >> 24) & 255),
                    R = Convert.ToByte((v >> 16) & 255),
                    G = Convert.ToByte((v >> 8) & 255),
                    B = Convert.ToByte((v >> 0) & 255)
                };
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// CheckBox
        /// </summary>
        /// <param name="ProInfo"></param>
        private void CheckBoxShow(T item, int i, Binding bDataSource, CellPropertiesEntity cp, PropertyInfo ProInfo)
        {
            try
            {
                object objValue = ProInfo.GetValue(item, null);

                // The editor is named from the column index i, the row counter rows and this
                // control's Name. The Border gets the same pattern, which is what SetControlWidth
                // splits on.
                CheckBox chk = new CheckBox()
                     {
                         HorizontalAlignment = HorizontalAlignment.Center,
                         VerticalAlignment = VerticalAlignment.Center,
                         Name = "CheckBox_" + i.ToString() + "_" + rows.ToString() + "_" + this.Name,
                         Tag = item,
                         Background = new SolidColorBrush(Colors.Transparent)
                     };

                // RegisterName throws when the name is already registered in this scope. An
                // existing registration for the same cell is therefore kept, and the new control
                // stays unregistered.
                if (this.FindName(chk.Name) == null)
                    this.RegisterName(chk.Name, chk);

                if (ProInfo.GetValue(item, null) != null)
                {
                    // A stored value such as 'TrueYes' is split. Everything after the first four
                    // characters becomes the box's label, and the property is rewritten to plain
                    // 'True', so the IsChecked binding set below reads a bare boolean string.
                    string CheckBoxIsChecked = ProInfo.GetValue(item, null).ToString();
                    if (!CheckBoxIsChecked.Equals("True") && CheckBoxIsChecked.Contains("True"))
                    {
                        chk.Content = CheckBoxIsChecked.Substring(4);
                        ProInfo.SetValue(item, "True", null);
                    }
                    else if (!CheckBoxIsChecked.Equals("False") && CheckBoxIsChecked.Contains("False"))
                    {
                        // 'False' followed by a label works the same way, cutting five characters
                        // and rewriting the property to 'False'.
                        chk.Content = CheckBoxIsChecked.Substring(5);
                        ProInfo.SetValue(item, "False", null);
                    }
                    else if (!CheckBoxIsChecked.Equals("True") && !CheckBoxIsChecked.Equals("False"))
                    {
                        // Any other text, neither exactly 'True' nor 'False', is shown unchanged
                        // as the label and left in the property.
                        chk.Content = CheckBoxIsChecked;
                    }
                }

                // The binding is attached only after the property has been normalised. Checked and
                // Unchecked share one handler, so every toggle reaches CheckBox_CheckedChange.
                BindingOperations.SetBinding(chk, CheckBox.IsCheckedProperty, bDataSource as BindingBase);
                chk.Unchecked += new RoutedEventHandler(CheckBox_CheckedChange);
                chk.Checked += new RoutedEventHandler(CheckBox_CheckedChange);
                chk.PreviewKeyDown += new KeyEventHandler(CheckBox_PreviewKeyDown);//回车跳出代码块
                // Only the left and bottom edges of each cell border are drawn, at BorderWidth.
                // The Border and the CheckBox both carry the row item in Tag.
                Border bd = new Border()  //边框样式设置
                     {
                         BorderBrush = new SolidColorBrush(Colors.Black),
                         BorderThickness = new Thickness(BorderWidth, 0, 0, BorderWidth), //左上右下
                         Child = chk,
                         Tag = item,
                         Name = "Border_" + i.ToString() + "_" + rows.ToString() + "_" + this.Name
                     };
                if (this.FindName(bd.Name) == null)
                    this.RegisterName(bd.Name, bd);

                // cp.Alignment overrides the centred alignment set at creation. An unknown or null
                // value keeps the box centred.
                if (cp.Alignment == "Left") //居左
                {   //解决checkbox不居中问题
                    chk.HorizontalAlignment = HorizontalAlignment.Left;
                }
                else if (cp.Alignment == "Right") //居右
                {
                    chk.HorizontalAlignment = HorizontalAlignment.Right;
                }
                else if (cp.Alignment == "Center")  //居中
                {
                    chk.HorizontalAlignment = HorizontalAlignment.Center;
                }
                else  //默认
                {
                    chk.HorizontalAlignment = HorizontalAlignment.Center;
                }

                // The cell goes at grid row rows and column i. rows is read here, not advanced.
                Grid.SetRow(bd, rows);
                Grid.SetColumn(bd, i);
                GridDataGrid.Children.Add(bd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// DataPicker
        /// </summary>
        /// <param name="item"></param>
        /// <param name="i"></param>
        /// <param name="bDataSource"></param>
        private void DatePickerShow(T item, int i, Binding bDataSource)
        {
            try
            {
                // The starting width is the column's declared Width.Value, which for a star or
                // auto column is a factor rather than pixels. With IsAutoWidth, the laid-out
                // ActualWidth replaces it.
                DatePicker dtpNowCell = new DatePicker()
                     {
                         HorizontalAlignment = HorizontalAlignment.Center,
                         VerticalAlignment = VerticalAlignment.Center,
                         Name = "DatePicker_" + i.ToString() + "_" + rows.ToString() + "_" + this.Name,
                         Tag = item,
                         Width = GridDataTitle.ColumnDefinitions[i].Width.Value,
                         Background = new SolidColorBrush(Colors.Transparent),
                         Margin = new Thickness(2, 0, 2, 0),
                     };
                if (this.FindName(dtpNowCell.Name) == null)
                    this.RegisterName(dtpNowCell.Name, dtpNowCell);

                // SelectedDate is bound through the caller's Binding.
                BindingOperations.SetBinding(dtpNowCell, DatePicker.SelectedDateProperty, bDataSource as BindingBase);
                if (IsAutoWidth)
                {
                    dtpNowCell.Width = GridDataTitle.ColumnDefinitions[i].ActualWidth;
                }
                // Subtracts 4 for the 2-unit margin on each side. Widths of 4 or less are kept as
                // they are, so the result never drops to zero or below.
                if (dtpNowCell.Width > 4)
                {
                    dtpNowCell.Width = dtpNowCell.Width - 4;
                }
                dtpNowCell.SelectedDateChanged += new EventHandler<SelectionChangedEventArgs>(DatePicker_SelectedDateChanged);
                dtpNowCell.PreviewKeyDown += new KeyEventHandler(DatePicker_PreviewKeyDown);


                // The cell border matches the other cells: left and bottom edges only, with the
                // row item in Tag.
                Border bd = new Border()
                     {
                         BorderBrush = new SolidColorBrush(Colors.Black),
                         BorderThickness = new Thickness(BorderWidth, 0, 0, BorderWidth),
                         Child = dtpNowCell,
                         Tag = item,
                         Name = "Border_" + i.ToString() + "_" + rows.ToString() + "_" + this.Name
                     };
                if (this.FindName(bd.Name) == null)
                    this.RegisterName(bd.Name, bd);

                // The Border is placed at row rows and column i before it joins GridDataGrid.
                Grid.SetRow(bd, rows);//加入Border到GRID中
                Grid.SetColumn(bd, i);

                GridDataGrid.Children.Add(bd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ComboBox
        /// </summary>
        private void ComboBoxShow(T item, int i, Binding bDataSource)
        {
            try
            {
                // Items are key/value pairs: the Value is displayed, and SelectedValue yields the
                // Key, which GetCellValue and GetVerificationFormCellValue later read.
                ComboBox cbo = new ComboBox()
                     {
                         HorizontalAlignment = HorizontalAlignment.Center,
                         VerticalAlignment = VerticalAlignment.Center,
                         DisplayMemberPath = "Value",
                         SelectedValuePath = "Key",
                         Name = "ComboBox_" + i.ToString() + "_" + rows.ToString() + "_" + this.Name,
                         Tag = item,
                         Width = GridDataTitle.ColumnDefinitions[i].Width.Value,
                         Background = null,
                         Margin = new Thickness(2, 0, 2, 0),
                     };
                if (this.FindName(cbo.Name) == null)
                    this.RegisterName(cbo.Name, cbo);

                // The caller's Binding is changed in place. Unless its path already contains
                // 'List' or 'LIST', 'List' is appended, so a path 'City' binds ItemsSource to
                // 'CityList'.
                if (!((Binding)(bDataSource)).Path.Path.Contains("List") && !((Binding)(bDataSource)).Path.Path.Contains("LIST"))
                {
                    ((Binding)(bDataSource)).Path.Path += "List";
                }
                BindingOperations.SetBinding(cbo, ComboBox.ItemsSourceProperty, bDataSource as BindingBase);

                if (IsAutoWidth)
                {
                    cbo.Width = GridDataTitle.ColumnDefinitions[i].ActualWidth;
                }
                // This subtracts 6 rather than 4. SetControlWidth later resizes the box to the
                // column width minus 4.
                if (cbo.Width > 6)
                {
                    cbo.Width = cbo.Width - 6;
                }

                cbo.SelectionChanged += new SelectionChangedEventHandler(ComboBox_SelectionChanged);
                cbo.PreviewKeyDown += new KeyEventHandler(ComboBox_PreviewKeyDown);
                // The key passed to ComboxSerach is 'gridName_column_row', which is the editor
                // name pattern without its type prefix.
                ComboxSerach(this.Name + "_" + i.ToString() + "_" + rows.ToString(), cbo);


                int CBoxIndex = -1;
                string isKey = GridDataTitle.ColumnDefinitions[i].Name;
                string vis = "", key = "";
                // Three item property names are derived from the column name. A name containing
                // 'List' has its last four characters cut, so 'CityList' gives 'CityValue' and
                // 'CityKey', and the dictionary is read from 'CityList' itself. A plain name
                // 'City' gives 'CityValue', 'CityKey' and 'CityList'.
                if (GridDataTitle.ColumnDefinitions[i].Name.Contains("List") || GridDataTitle.ColumnDefinitions[i].Name.Contains("LIST"))
                {
                    vis = GridDataTitle.ColumnDefinitions[i].Name.Substring(0, GridDataTitle.ColumnDefinitions[i].Name.Length - 4) + "Value";
                    key = GridDataTitle.ColumnDefinitions[i].Name.Substring(0, GridDataTitle.ColumnDefinitions[i].Name.Length - 4) + "Key";
                }
                else
                {
                    vis = GridDataTitle.ColumnDefinitions[i].Name + "Value";
                    key = GridDataTitle.ColumnDefinitions[i].Name + "Key";

                    isKey += "List";
                }
                // The item needs properties with these names. GetProperty returns null for a
                // missing one, and the GetValue call on it then throws. A list property holding
                // any other type than a string dictionary reads as null.
                Dictionary<string, string> dCbo = item.GetType().GetProperty(isKey).GetValue(item, null) as Dictionary<string, string>;
                var tmpStr = item.GetType().GetProperty(vis).GetValue(item, null);
                // The selection is found by matching the item's display value against the
                // dictionary values in enumeration order. The position of the first match becomes
                // SelectedIndex, so ItemsSource must list the same entries in the same order. The
                // match's key is written back to the Key property. With no match, nothing is
                // selected and the Key property is untouched.
                if (tmpStr != null && dCbo != null)
                    foreach (KeyValuePair<string, string> p in dCbo)
                    {
                        CBoxIndex++;
                        if (p.Value.Equals(tmpStr.ToString()))
                        {
                            cbo.SelectedIndex = CBoxIndex;
                            cbo.ToolTip = ((KeyValuePair<string, string>)(cbo.SelectedItem)).Value;
                            item.GetType().GetProperty(key).SetValue(item, p.Key, null);
                            break;
                        }
                    }

                // ComboxDic keeps one dictionary per editor name and replaces any earlier entry
                // for the same cell. A null dictionary is stored as null.
                if (ComboxDic.ContainsKey(cbo.Name))
                {
                    ComboxDic[cbo.Name] = dCbo;
                }
                else
                {
                    ComboxDic.Add(cbo.Name, dCbo);
                }

                Border bd = new Border()
                     {
                         BorderBrush = new SolidColorBrush(Colors.Black),
                         BorderThickness = new Thickness(BorderWidth, 0, 0, BorderWidth),
                         Child = cbo,
                         Tag = item,
                         Name = "Border_" + i.ToString() + "_" + rows.ToString() + "_" + this.Name
                     };
                if (this.FindName(bd.Name) == null)
                    this.RegisterName(bd.Name, bd);

                Grid.SetRow(bd, rows);
                Grid.SetColumn(bd, i);

                GridDataGrid.Children.Add(bd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// TextBox
        /// </summary>
        /// <param name="item"></param>
        /// <param name="i"></param>
        /// <param name="bDataSource"></param>
        /// <param name="cp"></param>
        /// <param name="ProInfo"></param>
        /// <param name="strNowCell">单元格名称</param>
        private void TextBoxShow(T item, int i, Binding bDataSource, CellPropertiesEntity cp, PropertyInfo ProInfo, string strNowCell)
        {
            try
            {
                // The height leaves room for the border above and below. With RowHeight 30 and
                // BorderWidth 1, the box is 28 high, matching the vertical margins of BorderWidth.
                TextBox txtNowCell = new TextBox()
                     {
                         Height = RowHeight.Value - (BorderWidth * 2),
                         Margin = new Thickness(2, BorderWidth, 2, BorderWidth),
                         HorizontalAlignment = HorizontalAlignment.Center,
                         VerticalAlignment = VerticalAlignment.Center,
                         VerticalContentAlignment = VerticalAlignment.Center,
                         BorderBrush = new SolidColorBrush(Colors.Transparent),//边框色
                         Background = new SolidColorBrush(Colors.Transparent),//背景色
                         BorderThickness = new Thickness(0),
                         Name = "TextBox_" + i.ToString() + "_" + rows.ToString() + "_" + this.Name,
                         Tag = item,
                         Width = GridDataTitle.ColumnDefinitions[i].Width.Value,
                         TextWrapping = TextWrapping.Wrap //自动换行
                     };
                if (this.FindName(txtNowCell.Name) == null)
                    this.RegisterName(txtNowCell.Name, txtNowCell);

                #region 对文本内容进行处理
                BindingOperations.SetBinding(txtNowCell, TextBox.TextProperty, bDataSource as BindingBase);
                //设置textbox控件内容触发方法改变value值

                txtNowCell.PreviewKeyDown += new KeyEventHandler(TextBox_PreviewKeyDown);
                // All handlers are attached before the text is filled in further down, so writing
                // Text there raises TextChanged.
                txtNowCell.MouseRightButtonUp += new MouseButtonEventHandler(TextBox_MouseRightButtonUp);
                txtNowCell.TextChanged += new TextChangedEventHandler(TextBox_TextChanged);
                txtNowCell.LostFocus += new RoutedEventHandler(TextBox_LostFocus);
                txtNowCell.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(TextBox_PreviewMouseLeftButtonUp);

                // The template's MaxLength and TextFormatting for this cell pass through these
                // helpers, keyed by the cell name, before they are used.
                int? iTextBoxMaxLength = ChangeReportMaxLenth(cp.MaxLength, strNowCell);
                string strTextFormatting = ChangeReportTextFormatting(cp.TextFormatting, strNowCell);

                // A length limit applies only to cells formatted as 'Text'; numeric and currency
                // cells get no MaxLength. strTextFormatting must not be null here, or Equals
                // throws.
                if (iTextBoxMaxLength != null && strTextFormatting.Equals("Text"))//长度不为空并且格式为文字
                {
                    txtNowCell.MaxLength = Convert.ToInt32(iTextBoxMaxLength);
                }

                //如果是金额等数字格式
                if (strTextFormatting.Equals("Numerical") || strTextFormatting.Equals("Numerical0") || strTextFormatting.Equals("Numerical2") || strTextFormatting.Equals("Currency"))
                {   //设置halfshape强制只允许键盘输入半角状态
                    InputMethod.SetIsInputMethodEnabled(txtNowCell, false);
                }

                /* 设置控件的值居左还是居中 */
                string strAlignment = cp.Alignment;

                //如果根据“Style附表”来载入模板的话，需要对单元格格式进行二次更改，从文本栏取得的格式有误，需要自行匹配
                strAlignment = ChangeReportLocation(strNowCell, strAlignment);

                // Alignment comes from ChangeReportLocation. Anything other than Left, Right or
                // Center leaves the TextBox's default text alignment.
                switch (strAlignment)
                {
                    case "Left":   //居左
                        txtNowCell.TextAlignment = TextAlignment.Left;
                        break;
                    case "Right":  //居右
                        txtNowCell.TextAlignment = TextAlignment.Right;
                        break;
                    case "Center": //居中
                        txtNowCell.TextAlignment = TextAlignment.Center;
                        break;
                    default:       //缺省值
                        break;
                }

                if (IsAutoWidth)
                {
                    txtNowCell.Width = GridDataTitle.ColumnDefinitions[i].ActualWidth;
                }
                // As for the other editors, 4 units are taken off for the side margins, and only
                // when the width exceeds 4.
                if (txtNowCell.Width > 4)
                {
                    txtNowCell.Width = txtNowCell.Width - 4;
                }
                if (ProInfo.GetValue(item, null) != null)
                {
                    // PosCell reorders the name parts to 'gridName_column_row', so
                    // 'TextBox_2_7_report' gives 'report_2_7'. FormatString receives it along with
                    // the template's format and decimal digits.
                    string PosCell = (txtNowCell.Name.Split('_')[3]) + "_" + (txtNowCell.Name.Split('_')[1]) + "_" + (txtNowCell.Name.Split('_')[2]);
                    string PosValue = FormatString(ProInfo.GetValue(item, null).ToString(), cp.TextFormatting, cp.DecimalDigits, PosCell);

                    // The formatted text is written back into the item property. It is copied into
                    // the box only when the binding left the box empty, so text already shown is
                    // not overwritten.
                    ProInfo.SetValue(item, PosValue, null);
                    if (string.IsNullOrEmpty(txtNowCell.Text))//避免使用者回车重置文本
                        txtNowCell.Text = PosValue;
                }


                Border bd = new Border()
                     {
                         BorderBrush = new SolidColorBrush(Colors.Black),
                         BorderThickness = new Thickness(BorderWidth, 0, 0, BorderWidth),
                         Child = txtNowCell,
                         Tag = item,
                         Name = "Border_" + i.ToString() + "_" + rows.ToString() + "_" + this.Name
                     };

                // The tooltip is attached to the Border rather than the TextBox, and only when
                // dToolTip has an entry for this cell name.
                if (dToolTip != null && dToolTip.ContainsKey(strNowCell))
                {
                    ReportHelper.SetControlToolTip(bd, dToolTip[strNowCell], 300);
                }

                if (this.FindName(bd.Name) == null)
                    this.RegisterName(bd.Name, bd);

                Grid.SetRow(bd, rows);
                Grid.SetColumn(bd, i);

                GridDataGrid.Children.Add(bd);

                // ReadOnlyCell entries are 'column,row' strings, so '2,7' locks column 2 of row 7.
                // A locked cell gets an arrow cursor and IsReadOnlyCellBackground on its Border,
                // and the scan stops at the first match.
                foreach (string s in ReadOnlyCell)
                {
                    if (s.Equals(i + "," + rows))
                    {
                        txtNowCell.IsReadOnly = true;
                        txtNowCell.Cursor = Cursors.Arrow;
                        bd.Background = IsReadOnlyCellBackground;
                        break;
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
