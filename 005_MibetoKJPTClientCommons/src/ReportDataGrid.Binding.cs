/*
 * Builds a report grid from header descriptors and fills it with records. AddHeaderAndFooter must
 * run first: it makes one title, body and footer column per leaf header, plus a serial column at
 * index 0 and, for fixed widths, a trailing filler. It stores the property name and cell settings
 * on each title column and leaves the shared columns counter at the last column index. DataBinding
 * then walks the records, and AddRowData reads those title columns to bind each cell to the
 * same-named property, advancing the shared rows counter. Every element is registered under a name
 * built from kind, column, row and the control's Name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表表格：表头表尾的生成、数据绑定与行的生成
    /// </summary>
    public partial class ReportDataGrid<T> : UserControl
    {
        /// <summary>
        /// 添加表头和表尾（第 0 列为序号列；末级表头每个生成一列，列名为实体属性名，Tag 为单元格属性）
        /// </summary>
        public void AddHeaderAndFooter(List<ReportHeaderAndFooterEntity> ReportHeaderAndFooterList, bool ReportIsReadOnly)
        {
            this.ReportIsReadOnly = ReportIsReadOnly;
            // The first descriptor alone decides whether the whole table auto-sizes. Without a
            // Width, horizontal scrolling on MainGrid's first child (cast to ScrollViewer) is
            // turned off, columns become star-sized, and IsAutoWidth makes cells follow their
            // column's ActualWidth.
            if (!ReportHeaderAndFooterList[0].Width.HasValue)
            {
                ScrollViewer scrollViewer = MainGrid.Children[0] as ScrollViewer;
                scrollViewer.HorizontalScrollBarVisibility = ScrollBarVisibility.Disabled;
                this.SizeChanged += new SizeChangedEventHandler(ReportDataGrid_SizeChanged);
                IsAutoWidth = true;
            }

            // The serial column always exists so that data columns start at index 1; hiding it
            // only gives it zero width.
            double serialWidth = IsSerialNumberDisplay ? 40.0 : 0;
            GridDataTitle.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(serialWidth) });
            GridDataGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(serialWidth) });
            // dWidths is keyed by column index and keeps the declared width, which is null for
            // star columns.
            dWidths.Add(columns, serialWidth);

            TextBlock tblockHeaderIndex = new TextBlock { Text = "序号", Name = "TextBlockHeader_" + columns + "_0_" + this.Name, Width = 36, TextAlignment = TextAlignment.Center, HorizontalAlignment = HorizontalAlignment.Center, VerticalAlignment = VerticalAlignment.Center, Margin = new Thickness(2, 0, 2, 0) };
            // Names carry the control's Name so that several grids in one name scope do not
            // collide. RegisterName throws if a name is already registered.
            this.RegisterName(tblockHeaderIndex.Name, tblockHeaderIndex);
            Border borderHeaderIndex = new Border { BorderBrush = new SolidColorBrush(Colors.Black), Name = "BorderHeader_" + columns + "_0_" + this.Name, Child = tblockHeaderIndex, BorderThickness = new Thickness(BorderWidth, 0, 0, BorderWidth) };
            this.RegisterName(borderHeaderIndex.Name, borderHeaderIndex);
            Grid.SetRow(borderHeaderIndex, 0);
            Grid.SetColumn(borderHeaderIndex, columns);
            // The serial header spans every header row.
            Grid.SetRowSpan(borderHeaderIndex, HeaderRows);
            GridDataTitle.Children.Add(borderHeaderIndex);

            if (IsFooterDisplay)
            {
                GridDataFooter.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(serialWidth) });
                TextBlock tblockFooterIndex = new TextBlock { Text = "合计", Name = "TextBlockFooter_" + columns + "_0_" + this.Name, Width = 36, HorizontalAlignment = HorizontalAlignment.Center, VerticalAlignment = VerticalAlignment.Center, TextAlignment = TextAlignment.Center };
                this.RegisterName(tblockFooterIndex.Name, tblockFooterIndex);
                Border borderFooterIndex = new Border { BorderBrush = new SolidColorBrush(Colors.Black), Name = "BorderFooter_" + columns + "_0_" + this.Name, Child = tblockFooterIndex, BorderThickness = new Thickness(BorderWidth, 0, 0, BorderWidth), Background = IsReadOnlyCellBackground };
                this.RegisterName(borderFooterIndex.Name, borderFooterIndex);
                Grid.SetColumn(borderFooterIndex, columns);
                GridDataFooter.Children.Add(borderFooterIndex);
            }
            columns++;

            foreach (ReportHeaderAndFooterEntity model in ReportHeaderAndFooterList)
            {
                // A descriptor that ends on the bottom header row is a leaf and gets its own
                // column; any other descriptor is a group label placed over the span it declares.
                bool leaf = model.EndPoint.RowPoint == HeaderRows - 1;
                Border border = new Border
                {
                    BorderBrush = new SolidColorBrush(Colors.Black),
                    BorderThickness = new Thickness(BorderWidth, 0, 0, BorderWidth),
                    Name = "BorderHeader_" + model.StartPoint.ColumnPoint + "_" + model.StartPoint.RowPoint + "_" + this.Name
                };
                this.RegisterName(border.Name, border);
                // Leaf columns take the running columns index, while group labels use
                // StartPoint.ColumnPoint. Leaves must therefore be listed left to right, and group
                // spans must count from 1. Example with two header rows: a group at row 0 spanning
                // columns 1 to 2 sits above the first two leaf entries.
                if (leaf)
                {
                    // The column's Name is the record property AddRowData binds to, and its Tag
                    // carries the cell settings AddRowData and TextBlockShow read.
                    ColumnDefinition columnDefinition = new ColumnDefinition { Name = model.ModelName, Tag = model.CellProperties, MinWidth = this.MinColumnWidth };
                    columnDefinition.Width = model.Width.HasValue ? new GridLength(model.Width.Value) : new GridLength(1, GridUnitType.Star);
                    GridDataTitle.ColumnDefinitions.Add(columnDefinition);
                    dWidths.Add(columns, model.Width);
                    // The body column copies the header's width so that cells line up under their
                    // headers.
                    GridDataGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = columnDefinition.Width, MinWidth = this.MinColumnWidth });

                    if (IsDragWidth)
                    {
                        // The splitter sits on the column's right edge, with its negative margin
                        // pulling it over the border line, and it spans the leaf's own header
                        // rows.
                        GridSplitter gridSplitter = new GridSplitter
                        {
                            BorderBrush = new SolidColorBrush(Colors.White),
                            Name = "GridSplitter_" + model.StartPoint.ColumnPoint + "_" + model.StartPoint.RowPoint + "_" + this.Name,
                            Width = BorderWidth * 2,
                            HorizontalAlignment = HorizontalAlignment.Right,
                            Margin = new Thickness(0, 0, BorderWidth * -1, 0)
                        };
                        this.RegisterName(gridSplitter.Name, gridSplitter);
                        gridSplitter.MouseMove += new MouseEventHandler(GridSplitter_MouseMove);
                        Grid.SetColumn(gridSplitter, columns);
                        Grid.SetRow(gridSplitter, model.StartPoint.RowPoint);
                        Grid.SetRowSpan(gridSplitter, model.EndPoint.RowPoint - model.StartPoint.RowPoint + 1);
                        GridDataTitle.Children.Add(gridSplitter);
                    }

                    if (IsSort)
                    {
                        // With sorting on, the header text is a flat button whose click goes to
                        // btnOrderBy_Click.
                        Button btn = new Button { Content = model.HeaderName, BorderBrush = null, Background = null, Name = "ButtonSort_" + model.StartPoint.ColumnPoint + "_" + model.StartPoint.RowPoint + "_" + this.Name, Margin = new Thickness(2, 0, 2, 0) };
                        this.RegisterName(btn.Name, btn);
                        btn.Click += new RoutedEventHandler(btnOrderBy_Click);
                        border.Child = btn;
                    }
                    else
                    {
                        border.Child = NewHeaderText(model);
                    }
                    Grid.SetRow(border, model.StartPoint.RowPoint);
                    // A leaf stretches from its start row to the bottom header row. Example: with
                    // three header rows, a leaf starting at row 1 spans two rows.
                    Grid.SetRowSpan(border, HeaderRows - model.StartPoint.RowPoint);
                    Grid.SetColumn(border, columns);
                    GridDataTitle.Children.Add(border);

                    if (IsFooterDisplay)
                    {
                        // The footer column's Tag holds FooterCategory and its text block's Tag
                        // holds FooterText. The block is 4 pixels narrower than a fixed-width
                        // column and auto-sized (NaN) otherwise.
                        ColumnDefinition fColumnDefinition = new ColumnDefinition { Name = model.ModelName + "_Footer", Tag = model.FooterCategory, MinWidth = this.MinColumnWidth, Width = columnDefinition.Width };
                        GridDataFooter.ColumnDefinitions.Add(fColumnDefinition);
                        TextBlock txtBlock = new TextBlock
                        {
                            Width = columnDefinition.Width.IsAbsolute ? columnDefinition.Width.Value - 4 : double.NaN,
                            VerticalAlignment = VerticalAlignment.Center,
                            Name = "TextBlockFooter_" + columns + "_0_" + this.Name,
                            Tag = model.FooterText
                        };
                        CellPropertiesEntity tmpCell = model.CellProperties;
                        if (tmpCell != null && tmpCell.Alignment != null)
                        {
                            // Alignment strings other than Left, Right and Center leave the
                            // default.
                            switch (tmpCell.Alignment)
                            {
                                case "Left": txtBlock.TextAlignment = TextAlignment.Left; break;
                                case "Right": txtBlock.TextAlignment = TextAlignment.Right; break;
                                case "Center": txtBlock.TextAlignment = TextAlignment.Center; break;
                            }
                        }
                        this.RegisterName(txtBlock.Name, txtBlock);
                        Border fBorder = new Border
                        {
                            BorderBrush = new SolidColorBrush(Colors.Black),
                            Child = txtBlock,
                            BorderThickness = new Thickness(BorderWidth, 0, 0, BorderWidth),
                            Name = "BorderFooter_" + columns + "_0_" + this.Name,
                            Background = IsReadOnlyCellBackground
                        };
                        this.RegisterName(fBorder.Name, fBorder);
                        Grid.SetColumn(fBorder, columns);
                        GridDataFooter.Children.Add(fBorder);
                    }
                    columns++;
                }
                else
                {
                    border.Child = NewHeaderText(model);
                    Grid.SetRow(border, model.StartPoint.RowPoint);
                    Grid.SetRowSpan(border, model.EndPoint.RowPoint - model.StartPoint.RowPoint + 1);
                    // Group labels are placed by their declared start column and spans, not by the
                    // counter.
                    Grid.SetColumn(border, model.StartPoint.ColumnPoint);
                    Grid.SetColumnSpan(border, model.EndPoint.ColumnPoint - model.StartPoint.ColumnPoint + 1);
                    GridDataTitle.Children.Add(border);
                }
            }

            if (ReportHeaderAndFooterList[0].Width.HasValue)
            {
                // 非自适应表格：最后加一列占据剩余宽度
                GridDataTitle.ColumnDefinitions.Add(new ColumnDefinition());
                GridDataGrid.ColumnDefinitions.Add(new ColumnDefinition());
                // The filler column has no Name, which is how AddRowData recognises it.
                // IsPlaceholderDisplay decides whether it draws a bottom border.
                Border hrBorder = new Border
                {
                    BorderBrush = new SolidColorBrush(Colors.Black),
                    Name = "BorderHeader_" + columns + "_0_" + this.Name,
                    BorderThickness = IsPlaceholderDisplay ? new Thickness(BorderWidth, 0, 0, BorderWidth) : new Thickness(BorderWidth, 0, 0, 0)
                };
                this.RegisterName(hrBorder.Name, hrBorder);
                Grid.SetRow(hrBorder, 0);
                Grid.SetColumn(hrBorder, columns);
                Grid.SetRowSpan(hrBorder, HeaderRows);
                GridDataTitle.Children.Add(hrBorder);
                if (IsFooterDisplay)
                {
                    GridDataFooter.ColumnDefinitions.Add(new ColumnDefinition());
                    Border fBorder = new Border
                    {
                        BorderBrush = new SolidColorBrush(Colors.Black),
                        Name = "BorderFooter_" + columns + "_0_" + this.Name,
                        BorderThickness = IsPlaceholderDisplay ? new Thickness(BorderWidth, 0, 0, BorderWidth) : new Thickness(BorderWidth, 0, 0, 0),
                        Background = IsReadOnlyCellBackground
                    };
                    this.RegisterName(fBorder.Name, fBorder);
                    Grid.SetColumn(fBorder, columns);
                    GridDataFooter.Children.Add(fBorder);
                }
            }
            else
            {
                // Without a filler, the counter is stepped back, so columns always ends as the
                // index of the grid's last column: the filler or the last leaf. Example: two
                // leaves give columns = 2 in auto width, and 3 with fixed widths, where the filler
                // takes index 3.
                columns--;
            }
        }

        private TextBlock NewHeaderText(ReportHeaderAndFooterEntity model)
        {
            // A centred, wrapping header label is named after the descriptor's start cell.
            TextBlock textBlock = new TextBlock
            {
                Text = model.HeaderName,
                HorizontalAlignment = HorizontalAlignment.Center,
                VerticalAlignment = VerticalAlignment.Center,
                Name = "TextBlockHeader_" + model.StartPoint.ColumnPoint + "_" + model.StartPoint.RowPoint + "_" + this.Name,
                Margin = new Thickness(2, 0, 2, 0),
                TextAlignment = TextAlignment.Center,
                TextWrapping = TextWrapping.Wrap
            };
            this.RegisterName(textBlock.Name, textBlock);
            return textBlock;
        }

        /// <summary>
        /// 数据绑定：清空表体，为每条未删除的记录生成一行，再计算表尾
        /// </summary>
        public void DataBinding(List<T> DataList)
        {
            // ReportHelper.IsChangeOn stays off for the whole rebuild, including the footer
            // statistics, and is switched back on before the callback runs.
            ReportHelper.IsChangeOn = false;
            // Selection is cleared because row indices are about to be rebuilt.
            this.SelectedRow = -1;
            this.DataList = DataList;
            ClearGridDataGrid();
            // In AutoByRow mode the control's height is computed in two steps: header rows, footer
            // row and button row first, then one RowHeight per row after the loop. Example:
            // HeaderHeight 30, two header rows, BorderWidth 1, and a footer with RowHeight 25 give
            // 60+1+25; four rows then add 100+1, for 187.
            if (this.DataGridHeight.Equals("AutoByRow"))
            {
                this.Height = this.HeaderHeight.Value * this.HeaderRows + this.BorderWidth;
                if (this.IsFooterDisplay)
                {
                    this.Height += this.RowHeight.Value;
                }
                if (this.isAddAndDeleteButton)
                {
                    RowDefinition rd = this.FindName("ButtonRowDefinition") as RowDefinition;
                    if (rd != null)
                        this.Height = this.Height + rd.Height.Value;
                }
            }
            foreach (T e in DataList)
            {
                // Deletion is detected by reflection, so any record type works. A record with no
                // BES property, or with a null BES value, is shown.
                PropertyInfo bes = e.GetType().GetProperty("BES");
                if (bes != null && IsDeleted(bes.GetValue(e, null)))
                {
                    continue;
                }
                // The body row is added before AddRowData, which places its cells at index rows.
                this.GridDataGrid.RowDefinitions.Add(new RowDefinition() { Height = this.RowHeight });
                AddRowData(e);
            }
            if (this.DataGridHeight.Equals("AutoByRow"))
                this.Height = this.Height + this.rows * this.RowHeight.Value + this.BorderWidth;
            if (this.IsFooterDisplay)
                Statistics();
            ReportHelper.IsChangeOn = true;
            // When clb is set, it is called with this grid once binding has finished.
            if (clb != null)
                clb(this);
        }

        private static bool IsDeleted(object bes)
        {
            // The value is compared with the member named Delete of its own enum type. Enum.Parse
            // throws if that type is not an enum or has no such member.
            return bes != null && bes.Equals(Enum.Parse(bes.GetType(), "Delete"));
        }

        /// <summary>
        /// 生成一行：序号格、各列的单元格（可编辑时按列的 SustainingControl 生成控件，只读时一律为 TextBlock）、行尾占位格
        /// </summary>
        private void AddRowData(T item)
        {
            // With add/delete buttons, each row after the first gets its own copy of the one-row
            // formula templates. Cells in this control's body are moved to the current row, cells
            // elsewhere keep their row, and every value starts at 0.
            if (isAddAndDeleteButton && rows > 0)
            {
                foreach (FormulaEntity o in FormulaOneRowList)
                {
                    FormulaEntity two = new FormulaEntity { Category = o.Category, MathematicalFormula = o.MathematicalFormula, CellAttributeList = new List<CellAttributeEntity>() };
                    foreach (CellAttributeEntity p in o.CellAttributeList)
                    {
                        bool body = string.IsNullOrEmpty(p.Location) || p.Location.Equals("Body");
                        two.CellAttributeList.Add(new CellAttributeEntity
                        {
                            ColumnNumber = p.ColumnNumber,
                            HiddenAttributeName = p.HiddenAttributeName,
                            RowNumber = (p.UserControlName == this.Name && body) ? rows.ToString() : p.RowNumber,
                            UserControlName = p.UserControlName,
                            Location = p.Location,
                            DecimalDigits = p.DecimalDigits,
                            Value = 0
                        });
                    }
                    FormulaList.Add(two);
                    // For formulas other than Count, each cell from the second one on is indexed
                    // in dCells. Each list there gathers all formulas naming that cell.
                    if (!two.Category.Equals("Count"))
                    {
                        for (int i = 1; i < two.CellAttributeList.Count; i++)
                        {
                            string key = two.CellAttributeList[i].GetCellAttributeName();
                            if (!dCells.ContainsKey(key))
                                dCells.Add(key, new List<FormulaEntity>());
                            dCells[key].Add(two);
                        }
                    }
                }
                foreach (KeyValuePair<string, string> pair in dToolTipOneRow)
                {
                    // Tooltip keys keep their first two '_' parts and take the current row as the
                    // third part. Example: a template key A_3_0 becomes A_3_5 for row 5. Keys
                    // already present are not replaced.
                    string key = pair.Key.Split('_')[0] + "_" + pair.Key.Split('_')[1] + "_" + rows.ToString();
                    if (!dToolTip.ContainsKey(key))
                        dToolTip.Add(key, pair.Value);
                }
            }

            TextBlock textBlockOne = new TextBlock()
            {
                HorizontalAlignment = HorizontalAlignment.Center,
                VerticalAlignment = VerticalAlignment.Center,
                Name = "TextBlock_0_" + rows + "_" + this.Name,
                TextAlignment = TextAlignment.Center,
                Tag = item
            };
            // The serial text is rows+1, so numbering starts at 1 and counts only the records
            // shown.
            if (IsSerialNumberDisplay)
                textBlockOne.Text = (rows + 1).ToString();
            // FindName guards each RegisterName because names from an earlier binding may still be
            // registered, and registering a name twice throws.
            if (this.FindName(textBlockOne.Name) == null)
                this.RegisterName(textBlockOne.Name, textBlockOne);
            Border borderOne = new Border()
            {
                BorderBrush = new SolidColorBrush(Colors.Black),
                Name = "Border_0_" + rows + "_" + this.Name,
                Child = textBlockOne,
                Tag = item,
                BorderThickness = new Thickness(BorderWidth, 0, 0, BorderWidth)
            };
            // The row index is copied into a local because the lambda would otherwise read the
            // rows field after later rows had been added.
            int rowIndex = rows;
            borderOne.MouseLeftButtonUp += (s, e) => { SelectedRow = rowIndex; };
            if (this.FindName(borderOne.Name) == null)
                this.RegisterName(borderOne.Name, borderOne);
            Grid.SetRow(borderOne, rows);
            Grid.SetColumn(borderOne, 0);
            this.GridDataGrid.Children.Add(borderOne);

            // Column 0 is the serial column, and unnamed columns (the filler) are skipped.
            for (int i = 1; i <= columns && i < GridDataTitle.ColumnDefinitions.Count; i++)
            {
                string columnName = this.GridDataTitle.ColumnDefinitions[i].Name;
                if (string.IsNullOrEmpty(columnName))
                    continue;
                CellPropertiesEntity cp = this.GridDataTitle.ColumnDefinitions[i].Tag as CellPropertiesEntity;
                // Each named column must match a public property of T; otherwise proInfo is null
                // and building the binding throws.
                PropertyInfo proInfo = item.GetType().GetProperty(columnName);
                Binding binding = new Binding()
                {
                    Source = item,
                    Path = new PropertyPath(proInfo.Name),
                    Mode = BindingMode.TwoWay,
                    UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged
                };
                string dicKey = this.Name + "_" + i + "_" + rows;
                // Read-only reports render every cell as a TextBlock. Otherwise the column's
                // SustainingControl picks the editor, and unknown values also fall back to
                // TextBlock, so cp must be non-null.
                string control = ReportIsReadOnly ? "TextBlock" : cp.SustainingControl;
                switch (control)
                {
                    case "CheckBox":
                        CheckBoxShow(item, i, binding, cp, proInfo);
                        break;
                    case "DatePicker":
                        DatePickerShow(item, i, binding);
                        break;
                    case "ComboBox":
                        ComboBoxShow(item, i, binding);
                        break;
                    case "TextBox":
                        TextBoxShow(item, i, binding, cp, proInfo, dicKey);
                        break;
                    default:
                        TextBlockShow(item, i, cp, proInfo, dicKey);
                        break;
                }
            }

            // 非自适应表格的行尾占位格（最后一列无列名）
            if (columns < GridDataTitle.ColumnDefinitions.Count && string.IsNullOrEmpty(GridDataTitle.ColumnDefinitions[columns].Name))
            {
                // Index columns names the filler only in fixed-width layouts, so only then is this
                // empty, childless cell added.
                Border border = new Border()
                {
                    BorderBrush = new SolidColorBrush(Colors.Black),
                    Name = "Border_" + columns + "_" + rows + "_" + this.Name,
                    Tag = item,
                    BorderThickness = IsPlaceholderDisplay ? new Thickness(BorderWidth, 0, 0, BorderWidth) : new Thickness(BorderWidth, 0, 0, 0)
                };
                if (this.FindName(border.Name) == null)
                    this.RegisterName(border.Name, border);
                Grid.SetRow(border, rows);
                Grid.SetColumn(border, columns);
                GridDataGrid.Children.Add(border);
            }
            // rows always advances, so it equals the number of rows built so far.
            rows = rows + 1;
        }

        /// <summary>
        /// 只读格子（TextBlock）：显示按列格式化后的值；复选框显示“是/否”，下拉框显示其 Value 属性
        /// </summary>
        private void TextBlockShow(T item, int i, CellPropertiesEntity cp, PropertyInfo proInfo, string dicKey)
        {
            // Width starts at the column's declared width. For a star column that value is the
            // star factor, and in auto-width mode it is replaced further down by ActualWidth.
            TextBlock tb = new TextBlock()
            {
                HorizontalAlignment = HorizontalAlignment.Center,
                VerticalAlignment = VerticalAlignment.Center,
                Name = "TextBlock_" + i + "_" + rows + "_" + this.Name,
                Tag = item,
                Width = this.GridDataTitle.ColumnDefinitions[i].Width.Value,
                Margin = new Thickness(2, 0, 2, 0),
                TextWrapping = TextWrapping.Wrap
            };
            if (this.FindName(tb.Name) == null)
                this.RegisterName(tb.Name, tb);
            object value = proInfo.GetValue(item, null);
            string cellName = DecimalKey(i.ToString(), rows.ToString());
            switch (cp.SustainingControl)
            {
                case "CheckBox":
                    if (value != null)
                        tb.Text = value.ToString().Equals("True") ? "是" : (value.ToString().Equals("False") ? "否" : value.ToString());
                    break;
                case "ComboBox":
                    string columnName = this.GridDataTitle.ColumnDefinitions[i].Name;
                    // The displayed text comes from a companion property. A column name containing
                    // List or LIST loses its last four characters, then Value is appended, so
                    // AbcList reads AbcValue and Abc also reads AbcValue.
                    string property = (columnName.Contains("List") || columnName.Contains("LIST") ? columnName.Substring(0, columnName.Length - 4) : columnName) + "Value";
                    PropertyInfo pv = item.GetType().GetProperty(property);
                    if (pv != null && pv.GetValue(item, null) != null)
                        tb.Text = pv.GetValue(item, null).ToString();
                    break;
                case "DatePicker":
                    if (value != null)
                        tb.Text = value.ToString();
                    break;
                default:
                    if (value != null)
                    {
                        // The formatted text is written back into writable string properties, so
                        // the record holds what the cell shows; other property types are left
                        // unchanged.
                        tb.Text = FormatString(value.ToString(), cp.TextFormatting, cp.DecimalDigits, cellName);
                        if (proInfo.PropertyType == typeof(string) && proInfo.CanWrite)
                            proInfo.SetValue(item, tb.Text, null);
                    }
                    break;
            }
            // Alignment comes from ChangeReportLocation, given this cell's key and the column
            // default. Any result other than the three names leaves the default.
            switch (ChangeReportLocation(dicKey, cp.Alignment))
            {
                case "Right": tb.TextAlignment = TextAlignment.Right; break;
                case "Left": tb.TextAlignment = TextAlignment.Left; break;
                case "Center": tb.TextAlignment = TextAlignment.Center; break;
            }
            if (IsAutoWidth)
                tb.Width = this.GridDataTitle.ColumnDefinitions[i].ActualWidth;
            // Four pixels are taken off to match the 2-pixel margin on each side.
            if (tb.Width > 4)
                tb.Width = tb.Width - 4;
            tb.PreviewMouseLeftButtonUp += TextBlock_PreviewMouseLeftButtonUp;

            Border bd = new Border()
            {
                BorderBrush = new SolidColorBrush(Colors.Black),
                BorderThickness = new Thickness(BorderWidth, 0, 0, BorderWidth),
                Child = tb,
                Tag = item,
                Name = "Border_" + i + "_" + rows + "_" + this.Name
            };
            // A tooltip registered under this cell's key is attached to the border, passing 300.
            if (dToolTip != null && dToolTip.ContainsKey(dicKey))
                ReportHelper.SetControlToolTip(bd, dToolTip[dicKey], 300);
            if (this.FindName(bd.Name) == null)
                this.RegisterName(bd.Name, bd);
            // Columns after ProjectColumns get the read-only background. Example: with
            // ProjectColumns 2, columns 1 and 2 stay plain.
            if (i > ProjectColumns)
                bd.Background = IsReadOnlyCellBackground;
            Grid.SetRow(bd, rows);
            Grid.SetColumn(bd, i);
            this.GridDataGrid.Children.Add(bd);
        }
    }
}
