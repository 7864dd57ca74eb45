/*
 * Builds one data row of a report grid from the entity item and appends it at grid row index rows.
 * When rows can be added and deleted and this is not the first row, the one-row formula and
 * tooltip templates are first cloned with their body cells moved to the new row; new formulas go
 * into FormulaList and the dCells index, which are then handed to a sibling control on each tab by
 * reflection. After that it creates a serial-number cell in column 0, one bordered control per
 * titled column bound two-way to the item's property named by that column, and a trailing border
 * in column columns. Each element is named Kind_column_row_controlName and registered with
 * RegisterName so it can be found by name later. The row counter rows supplies both the grid row
 * and the names, and it is incremented only at the very end, so it must point to the next free row
 * when the method is entered.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Animation;
namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// ReportDataGridNew.xaml 的交互逻辑
    /// </summary>
    public partial class ReportDataGridNew<T> : UserControl
    {
        /// <summary>
        /// Each call consumes one row index. RegisterName throws when a name is already registered,
        /// so calling this twice with the same rows value fails on the first duplicate element
        /// name.
        /// </summary>
        private void AddRowData(T item)
        {
            //如果是可加可减行
            if (IsAddAndDeleteButton && rows > 0)
            {
                #region
                // FormulaOneRowList holds the formula templates for one row. Each template is
                // deep-copied, so the template and its CellAttributeList are never modified here.
                if (FormulaOneRowList != null)
                {
                    foreach (Mibeto.KJPT.ClientEntity.FormulaEntity o in FormulaOneRowList)
                    {
                        // The copy gets a fresh CellAttributeList. Row numbers can then be
                        // rewritten for the new row without touching the template's attributes.
                        Mibeto.KJPT.ClientEntity.FormulaEntity two = new Mibeto.KJPT.ClientEntity.FormulaEntity();
                        two.Category = o.Category;
                        two.MathematicalFormula = o.MathematicalFormula;
                        two.CellAttributeList = new List<Mibeto.KJPT.ClientEntity.CellAttributeEntity>();
                        foreach (Mibeto.KJPT.ClientEntity.CellAttributeEntity p in o.CellAttributeList)
                        {
                            Mibeto.KJPT.ClientEntity.CellAttributeEntity newP = new Mibeto.KJPT.ClientEntity.CellAttributeEntity();
                            newP.ColumnNumber = p.ColumnNumber;
                            newP.HiddenAttributeName = p.HiddenAttributeName;
                            // For cells in this control, a Body cell follows the new row and any
                            // other Location keeps the template row. For example, a template Body
                            // cell with RowNumber "0" and rows equal to 4 becomes RowNumber "4". A
                            // null or empty Location counts as Body.
                            if (p.UserControlName.Equals(this.Name))
                            {
                                if (String.IsNullOrEmpty(p.Location) || p.Location.Equals("Body"))
                                {
                                    newP.RowNumber = rows.ToString();
                                }
                                else
                                {
                                    newP.RowNumber = p.RowNumber;
                                }
                            }
                            else
                            {
                                // The referenced cell belongs to another report control, so that
                                // control is located first to learn whether its rows also grow.
                                UserControl grid = null;
                                // When IsChangeOn is false, the control comes from the
                                // ReportHelper.dLoadingReports cache by name. Otherwise it is
                                // found with FindName on the UserControl reached by walking Grid,
                                // ScrollViewer, TabItem, TabControl, Grid and UserControl upward
                                // from this control.
                                if(!ReportHelper.IsChangeOn)
                                {
                                    if(ReportHelper.dLoadingReports.ContainsKey(p.UserControlName))
                                    {
                                        grid = ReportHelper.dLoadingReports[p.UserControlName];
                                    }
                                }
                                else
                                {
                                    grid = ((
                                           (
                                            (
                                             (
                                              (this.Parent as Grid).Parent as ScrollViewer).Parent as TabItem).Parent as TabControl).Parent as Grid).Parent as UserControl).FindName(p.UserControlName) as UserControl;
                                }
                                
                                // If the other control is not found, RowNumber is not assigned
                                // here and keeps whatever the new CellAttributeEntity starts with.
                                if (grid != null)
                                {
                                    // The other control must expose a public
                                    // IsAddOrDeleteButtonShow property. If it does not,
                                    // GetProperty returns null and this call fails.
                                    bool hasAddOrDeleteTools = Convert.ToBoolean(grid.GetType().GetProperty("IsAddOrDeleteButtonShow").GetValue(grid, null));

                                    // Only a cell in another growable grid moves to the new row.
                                    // In that case the same Body-versus-other Location rule as for
                                    // this control's own cells applies.
                                    if (hasAddOrDeleteTools)
                                    {
                                        if (String.IsNullOrEmpty(p.Location) || p.Location.Equals("Body"))
                                        {
                                            newP.RowNumber = rows.ToString();
                                        }
                                        else
                                        {
                                            newP.RowNumber = p.RowNumber;
                                        }
                                    }
                                    else
                                    {
                                        // The other control has a fixed row set, so the referenced
                                        // cell keeps its template row whatever its Location.
                                        newP.RowNumber = p.RowNumber;
                                    }
                                }
                            }
                            newP.UserControlName = p.UserControlName;
                            // The value starts at 0 for the new row; it is not copied from the
                            // template.
                            newP.Value = 0;
                            newP.Location = p.Location;
                            newP.DecimalDigits = p.DecimalDigits;
                            two.CellAttributeList.Add(newP);
                        }
                        // Every added row appends one new formula per template. FormulaList
                        // therefore grows by the template count on each call.
                        FormulaList.Add(two);

                        #region
                        // dCells is a reverse index from a referenced cell's attribute name to the
                        // formulas that use it. Formulas of Category "Count" are not indexed.
                        // Index 0 is skipped, so the formula's own result cell is never listed as
                        // one of its inputs.
                        if (!two.Category.Equals("Count"))
                        {
                            //单元格属性
                            //第一个属性必须是本行的，后面的属性不一定
                            for (int i = 1; i < two.CellAttributeList.Count; i++)
                            {
                                // When a key is seen for the first time, a new list is created.
                                // Otherwise the formula is appended, so one cell can point to
                                // several formulas.
                                string key = two.CellAttributeList[i].GetCellAttributeName();
                                if (!dCells.ContainsKey(key))
                                {
                                    List<Mibeto.KJPT.ClientEntity.FormulaEntity> formulaList = new List<Mibeto.KJPT.ClientEntity.FormulaEntity>();
                                    formulaList.Add(two);
                                    dCells.Add(key, formulaList);
                                }
                                else
                                {
                                    dCells[key].Add(two);
                                }
                            }
                        }
                        #endregion

                        //加行从新为这个行的模板里所有Grid里的UserControl赋值（可加减行（字典公式里）类型）
                        //关系到可加可减行求行汇总时的加载
                        if (this.Parent is Grid)
                        {
                            // This walks the chain Grid, ScrollViewer, TabItem, TabControl, as the view lays
                            // its sheets out. Every tab of the TabControl must hold a ScrollViewer holding a
                            // Grid, or the casts fail.
                            TabControl tabControl = (((this.Parent as Grid).Parent as ScrollViewer).Parent as TabItem).Parent as TabControl;
                            // On each tab, only the first UserControl child whose Name differs
                            // from this control's receives the objects, because of the break. Tabs
                            // with no such child receive nothing.
                            foreach (TabItem outPanel in tabControl.Items)
                            {
                                // Each tab's content must be a ScrollViewer whose content is a
                                // Grid; otherwise the cast yields null and the loop fails.
                                Grid panel = ((outPanel.Content as ScrollViewer).Content as Grid);
                                for (int i = 0; i < panel.Children.Count; i++)
                                {
                                    if (panel.Children[i] is UserControl && !(panel.Children[i] as UserControl).Name.Equals(this.Name))
                                    {
                                        // The child must have public settable FormulaList and
                                        // dCells properties of compatible types. It is given this
                                        // control's own FormulaList and dCells objects.
                                        System.Reflection.PropertyInfo proInfoFormulaListTwo = panel.Children[i].GetType().GetProperty("FormulaList");
                                        proInfoFormulaListTwo.SetValue(panel.Children[i], FormulaList, null);
                                        proInfoFormulaListTwo = panel.Children[i].GetType().GetProperty("dCells");
                                        proInfoFormulaListTwo.SetValue(panel.Children[i], dCells, null);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                #endregion

                #region
                // Tooltip templates for one row are re-keyed to the new row. Entries that already
                // exist under the new key are left unchanged.
                if (dToolTipOneRow != null)
                {
                    foreach (KeyValuePair<string, string> pair in dToolTipOneRow)
                    {
                        // The key is cut at underscores: the first two parts are kept and the row
                        // part is replaced. For example, "GridA_3_0" with rows equal to 5 gives
                        // "GridA_3_5". A key with fewer than two parts throws here.
                        string key = pair.Key.Split('_')[0] + "_" + pair.Key.Split('_')[1] + "_" + rows.ToString();
                        string value = pair.Value;
                        if (!dToolTip.ContainsKey(key))
                        {
                            dToolTip.Add(key, value);
                        }
                    }
                }
                #endregion
            }
            #region//添加行序号
            // The serial-number cell sits in column 0 with the same width as column 0 of the data
            // grid. Its Tag is the row's item, so click handlers can reach the entity.
            TextBlock textBlockOne = new TextBlock()
            {
                HorizontalAlignment = HorizontalAlignment.Center,
                VerticalAlignment = VerticalAlignment.Center,
                Name = "TextBlock_0_" + rows.ToString() + "_" + this.Name,
                Width = this.GridDataGrid.ColumnDefinitions[0].Width.Value,
                TextAlignment = TextAlignment.Center,
                Tag = item,
                Cursor = System.Windows.Input.Cursors.ScrollE
            };
            // Registration uses the TextBlock_0_row_controlName scheme that the data cells also
            // follow, so column 0 can be looked up like any other cell.
            this.RegisterName(textBlockOne.Name, textBlockOne);

            // Only the left and bottom edges are drawn. Each cell's left edge and the trailing
            // border's left edge together close the row, and the bottom edges separate the rows.
            Border borderOne = new Border()
            {
                BorderBrush = new SolidColorBrush(Colors.Black),
                Name = "Border_0_" + rows.ToString() + "_" + this.Name,
                Child = textBlockOne,
                BorderThickness = new Thickness(Convert.ToDouble(this.BorderWidth), 0, 0, Convert.ToDouble(this.BorderWidth)),
                Cursor = System.Windows.Input.Cursors.ScrollE
            };
            //添加行前面的序号
            if (IsSerialNumberDisplay)
            {
                // The displayed number is 1-based, so row index 0 shows "1". The click handler is
                // attached only when numbers are shown.
                textBlockOne.Text = (rows + 1).ToString();//添加行序号
                borderOne.MouseLeftButtonUp += GridDataGrid_MouseLeftButtonUp;
            }

            this.RegisterName(borderOne.Name, borderOne);

            // The border is placed at grid row rows. GridDataGrid needs a row definition at that
            // index for it to get its own row.
            Grid.SetRow(borderOne, rows);
            Grid.SetColumn(borderOne, 0);
            this.GridDataGrid.Children.Add(borderOne);
            #endregion
            #region
            // Data columns run from 1 to columns inclusive, so GridDataTitle must have at least
            // columns + 1 column definitions. A title column with an empty Name produces no cell
            // in this row.
            for (int i = 1; i <= columns; i++)
            {
                if (!String.IsNullOrEmpty(this.GridDataTitle.ColumnDefinitions[i].Name))
                {
                    // The title column's Name must be a public property of the item. If it is not,
                    // proInfo is null and building the binding path throws.
                    System.Reflection.PropertyInfo proInfo = item.GetType().GetProperty(this.GridDataTitle.ColumnDefinitions[i].Name);
                    // The two-way binding with PropertyChanged writes edits back to the item on
                    // every change rather than on focus loss. The same binding object is reused
                    // for whichever control is built below.
                    Binding binding = new Binding()
                    {
                        Source = item,
                        Path = new PropertyPath(proInfo.Name),
                        Mode = BindingMode.TwoWay,
                        UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged
                    };

                    // dicKey uses the same controlName_column_row layout that the tooltip keys are
                    // re-keyed to above. A tooltip cloned for this row is therefore found here.
                    string dicKey = this.Name + "_" + i.ToString() + "_" + rows.ToString();

                    // An editable report builds the control named by the column's
                    // SustainingControl. A read-only report renders every kind as a plain
                    // TextBlock in the else branch.
                    if (!ReportIsReadOnly)
                    {
                        // The column's Tag must be a CellPropertiesEntity. A SustainingControl
                        // value outside the five cases produces no cell for that column.
                        switch ((this.GridDataTitle.ColumnDefinitions[i].Tag as Mibeto.KJPT.ClientEntity.CellPropertiesEntity).SustainingControl)
                        {
                            case "TextBlock":
                                try
                                {
                                    TextBlock textBlockTwo = new TextBlock()
                                    {
                                        HorizontalAlignment = HorizontalAlignment.Center,
                                        VerticalAlignment = VerticalAlignment.Center,
                                        Name = "TextBlock_" + i.ToString() + "_" + rows.ToString() + "_" + this.Name,
                                        Tag = item,
                                        Width = this.GridDataTitle.ColumnDefinitions[i].Width.Value,
                                        Margin = new Thickness(2, 0, 2, 0),
                                        TextWrapping = TextWrapping.Wrap
                                    };
                                    this.RegisterName(textBlockTwo.Name, textBlockTwo);
                                    //绑定实体类
                                    BindingOperations.SetBinding(textBlockTwo, TextBlock.TextProperty, binding);
                                    //设置文本对齐方式
                                    switch ((this.GridDataTitle.ColumnDefinitions[i].Tag as Mibeto.KJPT.ClientEntity.CellPropertiesEntity).Alignment)
                                    {
                                        case "Right":
                                            textBlockTwo.TextAlignment = TextAlignment.Right;
                                            break;
                                        case "Left":
                                            textBlockTwo.TextAlignment = TextAlignment.Left;
                                            break;
                                        case "Center":
                                            textBlockTwo.TextAlignment = TextAlignment.Center;
                                            break;
                                    }

                                    //自动调整宽度
                                    if (this.IsAutoWidth)
                                    {
                                        textBlockTwo.Width = this.GridDataTitle.ColumnDefinitions[i].ActualWidth;
                                    }
                                    //防止TextBlock溢出
                                    if (textBlockTwo.Width > 4)
                                    {
                                        textBlockTwo.Width = textBlockTwo.Width - 4;
                                    }

                                    textBlockTwo.PreviewMouseLeftButtonUp += TextBlock_PreviewMouseLeftButtonUp;
                                    // A non-null value is reformatted and written back to the
                                    // item, so the entity itself holds the formatted string. The
                                    // property must accept a string.
                                    if (proInfo.GetValue(item, null) != null)
                                    {
                                        // The element name is reordered from
                                        // Kind_column_row_controlName to controlName_column_row.
                                        // For example, "TextBlock_2_5_GridA" becomes "GridA_2_5".
                                        // This works only if the control name contains no
                                        // underscore.
                                        string cellName = textBlockTwo.Name.Split('_')[3] + "_" + textBlockTwo.Name.Split('_')[1] + "_" + textBlockTwo.Name.Split('_')[2];
                                        string textTwo = FormatString(proInfo.GetValue(item, null).ToString(), (this.GridDataTitle.ColumnDefinitions[i].Tag as Mibeto.KJPT.ClientEntity.CellPropertiesEntity).TextFormatting, (this.GridDataTitle.ColumnDefinitions[i].Tag as Mibeto.KJPT.ClientEntity.CellPropertiesEntity).DecimalDigits, cellName);
                                        proInfo.SetValue(item, textTwo, null);
                                    }
                                    Border borderTwo = new Border()
                                    {
                                        BorderBrush = new SolidColorBrush(Colors.Black),
                                        BorderThickness = new Thickness(Convert.ToDouble(this.BorderWidth), 0, 0, Convert.ToDouble(this.BorderWidth)),
                                        Child = textBlockTwo,
                                        Tag = item,
                                        Name = "Border_" + i.ToString() + "_" + rows.ToString() + "_" + this.Name
                                    };

                                    // The tooltip is attached to the border rather than the
                                    // TextBlock, so it covers the whole cell area.
                                    if (dToolTip != null && dToolTip.ContainsKey(dicKey))
                                    {
                                        ReportHelper.SetControlToolTip(borderTwo, dToolTip[dicKey], 300);
                                    }

                                    this.RegisterName(borderTwo.Name, borderTwo);
                                    //设置“非预设权限”单元格背景色
                                    if (i > ProjectColumns)
                                    {
                                        borderTwo.Background = IsReadOnlyCellBackground;
                                    }

                                    Grid.SetRow(borderTwo, rows);
                                    Grid.SetColumn(borderTwo, i);
                                    this.GridDataGrid.Children.Add(borderTwo);

                                }
                                catch (Exception ex)
                                {
                                    throw ex;
                                }
                                break;
                            case "CheckBox":
                                try
                                {
                                    // The value is read here, but the CheckBox's state comes from
                                    // the IsChecked binding set below.
                                    proInfo.GetValue(item, null);
                                    CheckBox check = new CheckBox()
                                    {
                                        HorizontalAlignment = HorizontalAlignment.Center,
                                        VerticalAlignment = VerticalAlignment.Center,
                                        Tag = item,
                                        Name = "CheckBox_" + i.ToString() + "_" + rows.ToString() + "_" + this.Name,
                                        Background = new SolidColorBrush(Colors.Transparent)
                                    };
                                    this.RegisterName(check.Name, check);
                                    //绑定实体类
                                    BindingOperations.SetBinding(check, CheckBox.IsCheckedProperty, binding);
                                    // Checking and unchecking raise the same handler, so that one
                                    // method sees every state change.
                                    check.Unchecked += CheckBox_CheckedChange;
                                    check.Checked += CheckBox_CheckedChange;
                                    check.PreviewKeyDown += CheckBox_PreviewKeyDown;
                                    Border borderThree = new Border()
                                    {
                                        Name = "Border_" + i.ToString() + "_" + rows.ToString() + "_" + this.Name,
                                        BorderBrush = new SolidColorBrush(Colors.Black),
                                        Tag = item,
                                        BorderThickness = new Thickness(Convert.ToDouble(this.BorderWidth), 0, 0, Convert.ToDouble(this.BorderWidth)),
                                        Child = check
                                    };
                                    this.RegisterName(borderThree.Name, borderThree);
                                    Grid.SetRow(borderThree, rows);
                                    Grid.SetColumn(borderThree, i);
                                    this.GridDataGrid.Children.Add(borderThree);
                                }
                                catch (Exception ex)
                                {
                                    throw ex;
                                }
                                break;
                            case "ComboBox":
                                try
                                {
                                    // The items are shown by their Value and selected by their
                                    // Key, which matches the KeyValuePair entries of the
                                    // dictionary the column property holds.
                                    ComboBox comboBox = new ComboBox()
                                    {
                                        HorizontalAlignment = HorizontalAlignment.Center,
                                        VerticalAlignment = VerticalAlignment.Center,
                                        DisplayMemberPath = "Value",
                                        SelectedValuePath = "Key",
                                        Name = "ComboBox_" + i.ToString() + "_" + rows.ToString() + "_" + this.Name,
                                        Tag = item,
                                        Width = this.GridDataTitle.ColumnDefinitions[i].Width.Value,
                                        Background = null,
                                        Margin = new Thickness(2, 0, 2, 0)
                                    };
                                    this.RegisterName(comboBox.Name, comboBox);
                                    // ItemsSource is bound to the column's property itself. That
                                    // property is therefore the option dictionary, not the
                                    // selected value.
                                    BindingOperations.SetBinding(comboBox, ComboBox.ItemsSourceProperty, binding);

                                    //自动调整宽度
                                    if (this.IsAutoWidth)
                                    {
                                        comboBox.Width = this.GridDataTitle.ColumnDefinitions[i].ActualWidth;
                                    }
                                    //防止ComboBox溢出
                                    if (comboBox.Width > 6)
                                    {
                                        comboBox.Width = comboBox.Width - 6;
                                    }

                                    // The SelectionChanged handler is attached before
                                    // SelectedIndex is set below. Setting the initial selection
                                    // can therefore already raise it.
                                    comboBox.SelectionChanged += new SelectionChangedEventHandler(ComboBox_SelectionChanged);
                                    comboBox.PreviewKeyDown += new KeyEventHandler(ComboBox_PreviewKeyDown);
                                    // The counter tracks the position of each dictionary entry
                                    // during the scan below. -1 means nothing has been passed yet.
                                    int index = -1;
                                    //根据返回值显示内容
                                    string property = this.GridDataTitle.ColumnDefinitions[i].Name.Substring(0, this.GridDataTitle.ColumnDefinitions[i].Name.Length - 4) + "Value";
                                    string propertyKey = this.GridDataTitle.ColumnDefinitions[i].Name.Substring(0, this.GridDataTitle.ColumnDefinitions[i].Name.Length - 4) + "Key";
                                    //根据实体类的属性名构造字典名字
                                    string comboBoxDictName = this.GridDataTitle.ColumnDefinitions[i].Name;
                                    //根据属性名获取实体类中此实体类的下拉列表    
                                    Dictionary<string, string> property2Dict = item.GetType().GetProperty(comboBoxDictName).GetValue(item, null) as Dictionary<string, string>;
                                    //根据属性名获取实体类中此实体类的值    
                                    object propertyValue = item.GetType().GetProperty(property).GetValue(item, null);
                                    // The first entry whose Value equals the item's current text
                                    // is selected, and its Key is written to the key property.
                                    // When nothing matches, or the value is null, no selection is
                                    // made and the key is left as it was.
                                    if (propertyValue != null)
                                    {
                                        // The position counted here is used as SelectedIndex. This
                                        // relies on the ComboBox listing the same dictionary in
                                        // the same enumeration order, which holds because
                                        // ItemsSource is bound to this very property.
                                        foreach (KeyValuePair<string, string> pair in property2Dict)
                                        {
                                            index++;
                                            if (pair.Value.Equals(propertyValue.ToString()))
                                            {
                                                comboBox.SelectedIndex = index;
                                                item.GetType().GetProperty(propertyKey).SetValue(item, pair.Key, null);
                                                break;
                                            }
                                        }
                                    }
                                    Border borderFour = new Border()
                                    {
                                        Name = "Border_" + i.ToString() + "_" + rows.ToString() + "_" + this.Name,
                                        BorderBrush = new SolidColorBrush(Colors.Black),
                                        BorderThickness = new Thickness(Convert.ToDouble(this.BorderWidth), 0, 0, Convert.ToDouble(this.BorderWidth)),
                                        Child = comboBox,
                                        Tag = item
                                    };
                                    this.RegisterName(borderFour.Name, borderFour);
                                    Grid.SetRow(borderFour, rows);
                                    Grid.SetColumn(borderFour, i);
                                    this.GridDataGrid.Children.Add(borderFour);
                                }
                                catch (Exception ex)
                                {
                                    throw ex;
                                }
                                break;
                            case "DatePicker":
                                try
                                {
                                    DatePicker datePicker = new DatePicker()
                                    {
                                        HorizontalAlignment = HorizontalAlignment.Center,
                                        VerticalAlignment = VerticalAlignment.Center,
                                        Name = "DatePicker_" + i.ToString() + "_" + rows.ToString() + "_" + this.Name,
                                        Tag = item,
                                        Width = this.GridDataTitle.ColumnDefinitions[i].Width.Value,
                                        Background = new SolidColorBrush(Colors.Transparent),
                                        Margin = new Thickness(2, 0, 2, 0)
                                    };
                                    this.RegisterName(datePicker.Name, datePicker);
                                    // The date is bound through SelectedDate. The column property
                                    // must therefore hold a value the binding can convert to a
                                    // nullable DateTime.
                                    BindingOperations.SetBinding(datePicker, DatePicker.SelectedDateProperty, binding);

                                    //自动调整宽度
                                    if (this.IsAutoWidth)
                                    {
                                        datePicker.Width = this.GridDataTitle.ColumnDefinitions[i].ActualWidth;
                                    }
                                    //防止DatePicker溢出
                                    if (datePicker.Width > 4)
                                    {
                                        datePicker.Width = datePicker.Width - 4;
                                    }

                                    datePicker.SelectedDateChanged += DatePicker_SelectedDateChanged;
                                    datePicker.PreviewKeyDown += DatePicker_PreviewKeyDown;
                                    Border borderFive = new Border()
                                    {
                                        Name = "Border_" + i.ToString() + "_" + rows.ToString() + "_" + this.Name,
                                        BorderBrush = new SolidColorBrush(Colors.Black),
                                        Tag = item,
                                        BorderThickness = new Thickness(Convert.ToDouble(this.BorderWidth), 0, 0, Convert.ToDouble(this.BorderWidth)),
                                        Child = datePicker
                                    };
                                    this.RegisterName(borderFive.Name, borderFive);
                                    Grid.SetRow(borderFive, rows);
                                    Grid.SetColumn(borderFive, i);
                                    this.GridDataGrid.Children.Add(borderFive);
                                }
                                catch (Exception ex)
                                {
                                    throw ex;
                                }
                                break;

                            case "TextBox":
                                try
                                {
                                    // The height leaves room for the top and bottom border widths.
                                    // RowHeight 30 with BorderWidth 1 gives 28, and the vertical
                                    // margins of BorderWidth keep the box centred in the row.
                                    TextBox textBoxOne = new TextBox()
                                    {
                                        Height = RowHeight.Value - BorderWidth * 2,
                                        Margin = new Thickness(2, BorderWidth, 2, BorderWidth),
                                        HorizontalAlignment = HorizontalAlignment.Center,
                                        VerticalAlignment = VerticalAlignment.Center,
                                        VerticalContentAlignment = VerticalAlignment.Center,
                                        BorderBrush = new SolidColorBrush(Colors.Transparent),
                                        Name = "TextBox_" + i.ToString() + "_" + rows.ToString() + "_" + this.Name,
                                        Background = new SolidColorBrush(Colors.Transparent),
                                        BorderThickness = new Thickness(0),
                                        Tag = item,
                                        Width = this.GridDataTitle.ColumnDefinitions[i].Width.Value,
                                        TextWrapping = TextWrapping.Wrap
                                    };

                                    this.RegisterName(textBoxOne.Name, textBoxOne);
                                    //绑定实体类
                                    BindingOperations.SetBinding(textBoxOne, TextBox.TextProperty, binding);

                                    // These handlers cover key navigation, the context action on
                                    // right click, live text changes, leaving the cell and
                                    // clicking into it. Each handler reaches the entity through
                                    // Tag.
                                    textBoxOne.PreviewKeyDown += TextBox_PreviewKeyDown;
                                    textBoxOne.MouseRightButtonUp += TextBox_MouseRightButtonUp;
                                    textBoxOne.TextChanged += TextBox_TextChanged;
                                    textBoxOne.LostFocus += TextBox_LostFocus;
                                    textBoxOne.PreviewMouseLeftButtonUp += TextBox_PreviewMouseLeftButtonUp;

                                    // MaxLength applies only to columns formatted as "Text" that
                                    // set MaxLength. It is converted with Convert.ToInt32, so a
                                    // non-numeric value throws.
                                    if ((this.GridDataTitle.ColumnDefinitions[i].Tag as Mibeto.KJPT.ClientEntity.CellPropertiesEntity).MaxLength != null && (this.GridDataTitle.ColumnDefinitions[i].Tag as Mibeto.KJPT.ClientEntity.CellPropertiesEntity).TextFormatting.Equals("Text"))
                                    {
                                        textBoxOne.MaxLength = Convert.ToInt32(((this.GridDataTitle.ColumnDefinitions[i].Tag as Mibeto.KJPT.ClientEntity.CellPropertiesEntity).MaxLength));
                                    }

                                    //数值类型禁用输入法
                                    if ((this.GridDataTitle.ColumnDefinitions[i].Tag as Mibeto.KJPT.ClientEntity.CellPropertiesEntity).TextFormatting.Equals("Numerical") ||
                                        (this.GridDataTitle.ColumnDefinitions[i].Tag as Mibeto.KJPT.ClientEntity.CellPropertiesEntity).TextFormatting.Equals("Numerical0") ||
                                        (this.GridDataTitle.ColumnDefinitions[i].Tag as Mibeto.KJPT.ClientEntity.CellPropertiesEntity).TextFormatting.Equals("Numerical2") ||
                                        (this.GridDataTitle.ColumnDefinitions[i].Tag as Mibeto.KJPT.ClientEntity.CellPropertiesEntity).TextFormatting.Equals("Currency"))
                                    {
                                        // The four numeric formats turn off the input method for
                                        // this box so typed characters reach it directly. Other
                                        // formats keep the default input method.
                                        InputMethod.SetIsInputMethodEnabled(textBoxOne, false);
                                    }

                                    //设置文本对齐方式
                                    switch ((this.GridDataTitle.ColumnDefinitions[i].Tag as Mibeto.KJPT.ClientEntity.CellPropertiesEntity).Alignment)
                                    {
                                        case "Right":
                                            textBoxOne.TextAlignment = TextAlignment.Right;
                                            break;
                                        case "Left":
                                            textBoxOne.TextAlignment = TextAlignment.Left;
                                            break;
                                        case "Center":
                                            textBoxOne.TextAlignment = TextAlignment.Center;
                                            break;
                                    }

                                    //自动调整宽度
                                    if (this.IsAutoWidth)
                                    {
                                        textBoxOne.Width = this.GridDataTitle.ColumnDefinitions[i].ActualWidth;
                                    }
                                    //防止TextBox溢出
                                    if (textBoxOne.Width > 4)
                                    {
                                        textBoxOne.Width = textBoxOne.Width - 4;
                                    }

                                    //根据字段类型格式化字段
                                    //自动生成单元格的名字：布局名-列号-行号
                                    if (proInfo.GetValue(item, null) != null)
                                    {
                                        // The same reordering as for TextBlocks turns
                                        // "TextBox_3_2_GridA" into "GridA_3_2" for FormatString.
                                        string cellName = textBoxOne.Name.Split('_')[3] + "_" + textBoxOne.Name.Split('_')[1] + "_" + textBoxOne.Name.Split('_')[2];
                                        string text = FormatString(proInfo.GetValue(item, null).ToString(), (this.GridDataTitle.ColumnDefinitions[i].Tag as Mibeto.KJPT.ClientEntity.CellPropertiesEntity).TextFormatting, (this.GridDataTitle.ColumnDefinitions[i].Tag as Mibeto.KJPT.ClientEntity.CellPropertiesEntity).DecimalDigits, cellName);
                                        // Writing the formatted text back goes through the two-way
                                        // binding source, so the box and the item agree from the
                                        // start.
                                        proInfo.SetValue(item, text, null);
                                    }

                                    Border borderTwo = new Border()
                                    {
                                        Name = "Border_" + i.ToString() + "_" + rows.ToString() + "_" + this.Name,
                                        BorderBrush = new SolidColorBrush(Colors.Black),
                                        Child = textBoxOne,
                                        BorderThickness = new Thickness(Convert.ToDouble(this.BorderWidth), 0, 0, Convert.ToDouble(this.BorderWidth)),
                                        Tag = item
                                    };

                                    if (dToolTip != null && dToolTip.ContainsKey(dicKey))
                                    {
                                        ReportHelper.SetControlToolTip(borderTwo, dToolTip[dicKey], 300);
                                    }

                                    this.RegisterName(borderTwo.Name, borderTwo);
                                    Grid.SetRow(borderTwo, rows);
                                    Grid.SetColumn(borderTwo, i);
                                    this.GridDataGrid.Children.Add(borderTwo);

                                    // ReadOnlyCell entries are "column,row" strings; "3,0" locks
                                    // column 3 of the first row. The check runs after the border
                                    // exists so that its background can be set. Only the first
                                    // match matters.
                                    foreach (string cell in ReadOnlyCell)
                                    {
                                        if (cell.Equals(i.ToString() + "," + rows.ToString()))
                                        {
                                            textBoxOne.IsReadOnly = true;
                                            textBoxOne.Cursor = System.Windows.Input.Cursors.Arrow;
                                            borderTwo.Background = IsReadOnlyCellBackground;
                                            break;
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    throw ex;
                                }
                                break;
                        }
                    }
                    else
                    {
                        try
                        {
                            // In read-only mode, cpe must be a CellPropertiesEntity just as in
                            // editable mode, and each cell becomes an unbound TextBlock filled
                            // once from the item's current values.
                            Mibeto.KJPT.ClientEntity.CellPropertiesEntity cpe = this.GridDataTitle.ColumnDefinitions[i].Tag as Mibeto.KJPT.ClientEntity.CellPropertiesEntity;
                            string text = "";

                            TextBlock textTwo = new TextBlock()
                            {
                                HorizontalAlignment = HorizontalAlignment.Center,
                                VerticalAlignment = VerticalAlignment.Center,
                                Name = "TextBlock_" + i.ToString() + "_" + rows.ToString() + "_" + this.Name,
                                Tag = item,
                                Width = this.GridDataTitle.ColumnDefinitions[i].Width.Value,
                                Margin = new Thickness(2, 0, 2, 0),
                                TextWrapping = TextWrapping.Wrap
                            };
                            this.RegisterName(textTwo.Name, textTwo);
                            // The text is chosen by the column's SustainingControl. An unknown
                            // value leaves the TextBlock empty but still places it in the grid.
                            switch (cpe.SustainingControl)
                            {
                                case "TextBlock":
                                    if (proInfo.GetValue(item, null) != null)
                                    {
                                        text = proInfo.GetValue(item, null).ToString();
                                        string cellName = textTwo.Name.Split('_')[3] + "_" + textTwo.Name.Split('_')[1] + "_" + textTwo.Name.Split('_')[2];
                                        textTwo.Text = FormatString(text, cpe.TextFormatting, cpe.DecimalDigits, cellName);
                                        // As in editable mode, the formatted text is stored back
                                        // on the item. A later read gets the formatted form.
                                        proInfo.SetValue(item, textTwo.Text, null);
                                    }
                                    break;
                                case "CheckBox":
                                    // A CheckBox column expects a non-null bool and shows it as
                                    // one of two fixed words.
                                    textTwo.Text = (bool)proInfo.GetValue(item, null) ? "是" : "否";
                                    break;
                                case "ComboBox":
                                    //根据返回值显示内容
                                    string property = this.GridDataTitle.ColumnDefinitions[i].Name.Substring(0, this.GridDataTitle.ColumnDefinitions[i].Name.Length - 4) + "Value";
                                    if (item.GetType().GetProperty(property).GetValue(item, null) != null)
                                    {
                                        textTwo.Text = item.GetType().GetProperty(property).GetValue(item, null).ToString();
                                    }
                                    break;
                                case "DatePicker":
                                    if (proInfo.GetValue(item, null) != null)
                                    {
                                        // Dates are shown with plain ToString, so their appearance
                                        // follows the current culture and FormatString is not
                                        // applied.
                                        textTwo.Text = proInfo.GetValue(item, null).ToString();
                                    }
                                    break;
                                case "TextBox":
                                    if (proInfo.GetValue(item, null) != null)
                                    {
                                        text = proInfo.GetValue(item, null).ToString();
                                        string cellName = textTwo.Name.Split('_')[3] + "_" + textTwo.Name.Split('_')[1] + "_" + textTwo.Name.Split('_')[2];
                                        textTwo.Text = FormatString(text, cpe.TextFormatting, cpe.DecimalDigits, cellName);
                                        proInfo.SetValue(item, textTwo.Text, null);
                                    }
                                    break;
                            }

                            //设置文本对齐方式
                            switch (cpe.Alignment)
                            {
                                case "Right":
                                    textTwo.TextAlignment = TextAlignment.Right;
                                    break;
                                case "Left":
                                    textTwo.TextAlignment = TextAlignment.Left;
                                    break;
                                case "Center":
                                    textTwo.TextAlignment = TextAlignment.Center;
                                    break;
                            }
                            // Here the tooltip is attached to the TextBlock itself, because the
                            // read-only cell has no interactive child.
                            if (dToolTip != null && dToolTip.ContainsKey(dicKey))
                            {
                                ReportHelper.SetControlToolTip(textTwo, dToolTip[dicKey], 300);
                            }
                            //自动调整宽度
                            if (IsAutoWidth)
                            {
                                textTwo.Width = this.GridDataTitle.ColumnDefinitions[i].ActualWidth;
                            }
                            //防止TextBlock溢出
                            if (textTwo.Width > 4)
                            {
                                textTwo.Width = textTwo.Width - 4;
                            }

                            Border borderTwo = new Border()
                            {
                                BorderBrush = new SolidColorBrush(Colors.Black),
                                BorderThickness = new Thickness(Convert.ToDouble(this.BorderWidth), 0, 0, Convert.ToDouble(this.BorderWidth)),
                                Child = textTwo,
                                Tag = item,
                                Name = "Border_" + i.ToString() + "_" + rows.ToString() + "_" + this.Name
                            };
                            this.RegisterName(borderTwo.Name, borderTwo);
                            Grid.SetRow(borderTwo, rows);
                            Grid.SetColumn(borderTwo, i);
                            this.GridDataGrid.Children.Add(borderTwo);
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    }
                }
            }
            #endregion

            #region
            // A trailing border is placed at column columns in this row, named with the same
            // Border_column_row_controlName scheme as the data cells.
            Border border = new Border()
            {
                BorderBrush = new SolidColorBrush(Colors.Black),
                Name = "Border_" + columns.ToString() + "_" + rows.ToString() + "_" + this.Name,
                Tag = item,
                BorderThickness = new Thickness(Convert.ToDouble(this.BorderWidth), 0, 0, Convert.ToDouble(this.BorderWidth)),
            };

            this.RegisterName(border.Name, border);
            //设置不显示边框
            if (!IsPlaceholderDisplay)
            {
                // Without placeholder display, the bottom edge is dropped and only the left line
                // is kept.
                border.BorderThickness = new Thickness(Convert.ToDouble(this.BorderWidth), 0, 0, 0);
            }
            Grid.SetRow(border, rows);
            Grid.SetColumn(border, columns);
            GridDataGrid.Children.Add(border);

            // The counter advances only after every element of the row has been added and
            // registered. If any step above throws, rows stays the same and the next call reuses
            // this index.
            rows = rows + 1;
            #endregion
        }
    }
}
