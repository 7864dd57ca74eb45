/*
 * Builds the report's column layout from a list of template header cells. It fills three grids
 * (title, data and footer) with matching column definitions, bordered header and footer cells and
 * optional resize splitters, and registers each element under a name built from its column, row
 * and the control's Name. A running counter, columns, gives the index of each new data column. It
 * starts with a serial-number column, then adds one for every header cell that reaches the bottom
 * header row. A second method turns formula cell names into column/row/control records and hands
 * them to FormulaComputing.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;
using System.Windows.Markup;
using System.Data.SqlTypes;
using System.Windows.Resources;
using Microsoft.Practices.Prism.Logging;



namespace Mibeto.KJPT.Client.Commons
{
    public partial class ReportDataGridNew<T> : UserControl
    {
        #region 方法

        /// <summary>
        /// 添加表头和表尾
        /// </summary>
        /// <param name="ReportHeaderAndFooterList"></param>
        public void AddHeaderAndFooter(List<ReportHeaderAndFooterEntity> ReportHeaderAndFooterList)
        {
            // Any exception is rethrown to the caller. Controls already added and names already
            // registered stay in place, so a failure part-way leaves a partly built header.
            try
            {
                #region Width为空时设定为自适应宽度
                // The first template entry decides the sizing mode for the whole report, so the
                // list must not be empty; an empty list throws here. A null Width means star-sized
                // columns that share the available width.
                if (!ReportHeaderAndFooterList[0].Width.HasValue)
                {
                    // Assumes the first child of MainGrid is the ScrollViewer. Disabling its
                    // horizontal bar makes the star columns fit the viewport instead of growing
                    // sideways.
                    ScrollViewer scrollViewer = MainGrid.Children[0] as ScrollViewer;
                    scrollViewer.HorizontalScrollBarVisibility = ScrollBarVisibility.Disabled;
                    // Subscribes on every call that enters auto-width mode, so the resize handler
                    // follows the control's size from now on.
                    this.SizeChanged += new SizeChangedEventHandler(ReportDataGrid_SizeChanged);
                    IsAutoWidth = true;
                }
                #endregion

                #region 添加序号列

                // The serial column is always added, either 40 wide or 0 wide. That keeps every
                // later column index the same whether or not serial numbers are shown.
                if (IsSerialNumberDisplay)
                {
                    GridDataTitle.ColumnDefinitions.Add(new ColumnDefinition
                    {
                        Width = new GridLength(40.0)
                    });
                    GridDataGrid.ColumnDefinitions.Add(new ColumnDefinition
                    {
                        Width = new GridLength(40.0)
                    });
                }
                else
                {
                    // A zero-width column is invisible but still takes an index in both grids.
                    GridDataTitle.ColumnDefinitions.Add(new ColumnDefinition
                    {
                        Width = new GridLength(0)
                    });
                    GridDataGrid.ColumnDefinitions.Add(new ColumnDefinition
                    {
                        Width = new GridLength(0)
                    });
                }
                #endregion

                #region 添加表头和表尾
                #region 序号
                // The serial header is named with the current counter and row 0, for example
                // "TextBlockHeader_0_0_" plus Name when columns starts at 0. Names must be unique
                // in the name scope, because RegisterName throws on a duplicate.
                TextBlock tblockHeaderIndex = new TextBlock
                {
                    Text = "序号",
                    Name = "TextBlockHeader_" + columns.ToString() + "_0_" + this.Name,
                    Width = 36,
                    TextAlignment = TextAlignment.Center,
                    HorizontalAlignment = HorizontalAlignment.Center,
                    VerticalAlignment = VerticalAlignment.Center,
                    Margin = new Thickness(2, 0, 2, 0)
                };
                // Registering makes the element findable by name through FindName on this control.
                // Appending this.Name keeps two reports in one scope from clashing.
                this.RegisterName(tblockHeaderIndex.Name, tblockHeaderIndex);
                Border borderHeaderIndex = new Border
                {
                    BorderBrush = new SolidColorBrush(Colors.Black),
                    Name = "BorderHeader_" + columns.ToString() + "_0_" + this.Name,
                    Child = tblockHeaderIndex,
                    BorderThickness = new Thickness(BorderWidth, 0, 0, BorderWidth)
                };
                this.RegisterName(borderHeaderIndex.Name, borderHeaderIndex);
                Grid.SetRow(borderHeaderIndex, 0);

                Grid.SetColumn(borderHeaderIndex, columns);
                // The serial header spans every header row, so it lines up with leaf headers of
                // any depth.
                Grid.SetRowSpan(borderHeaderIndex, HeaderRows);
                GridDataTitle.Children.Add(borderHeaderIndex);

                // The footer grid gets its own serial column, 40 or 0 wide like the title grid, so
                // footer cells stay under their data columns.
                if (IsFooterDisplay)
                {
                    #region 表尾第一个文本为“合计”
                    if (IsSerialNumberDisplay)
                    {
                        GridDataFooter.ColumnDefinitions.Add(new ColumnDefinition
                        {
                            Width = new GridLength(40.0)
                        });
                    }
                    else
                    {
                        GridDataFooter.ColumnDefinitions.Add(new ColumnDefinition
                        {
                            Width = new GridLength(0)
                        });
                    }
                    TextBlock tblockFooterIndex = new TextBlock
                    {
                        Text = "合计",
                        Name = "TextBlockFooter_" + columns.ToString() + "_0_" + this.Name,
                        Width = 36,
                        HorizontalAlignment = HorizontalAlignment.Center,
                        VerticalAlignment = VerticalAlignment.Center,
                        TextAlignment = TextAlignment.Center
                    };
                    this.RegisterName(tblockFooterIndex.Name, tblockFooterIndex);
                    Border borderFooterIndex = new Border
                    {
                        BorderBrush = new SolidColorBrush(Colors.Black),
                        Name = "BorderFooter_" + columns.ToString() + "_0_" + this.Name,
                        Child = tblockFooterIndex,
                        BorderThickness = new Thickness(BorderWidth, 0, 0, BorderWidth)
                    };
                    if (ReportIsReadOnly == true)
                    {
                        borderFooterIndex.Background = NotReadOnlyCellBackground;
                    }
                    else
                    {
                        borderFooterIndex.Background = IsReadOnlyCellBackground;
                    }
                    this.RegisterName(borderFooterIndex.Name, borderFooterIndex);
                    Grid.SetColumn(borderFooterIndex, columns);
                    GridDataFooter.Children.Add(borderFooterIndex);
                }
                #endregion

                // Moves the counter past the serial column; the first data column gets the next
                // index.
                columns++;
                #endregion
                #region 从模版表头和表尾查询记录开始
                // Template entries are handled in list order. Leaf headers take consecutive
                // counter positions in that order, so the list must list leaf columns left to
                // right.
                foreach (ReportHeaderAndFooterEntity model in ReportHeaderAndFooterList)
                {
                    #region 添加表格，并将表格与表尾对应
                    // A header cell whose end row is the last header row is a leaf: it owns a real
                    // data column. Cells ending higher up are group headers that only span leaves.
                    if (model.EndPoint.RowPoint == HeaderRows - 1)
                    {
                        ColumnDefinition columnDefinition = new ColumnDefinition
                        {
                            Name = model.ModelName,
                            Tag = model.CellProperties,
                            MinWidth = this.MinColumnWidth
                        };

                        // A fixed Width gives an absolute column; otherwise it gets one star
                        // share. Either way MinColumnWidth sets the lower bound. The
                        // CellProperties tag is read back later for footer alignment.
                        if (model.Width.HasValue)
                        {
                            columnDefinition.Width = new GridLength((double)model.Width.Value);
                        }
                        else
                        {
                            columnDefinition.Width = new GridLength(1, GridUnitType.Star);
                        }

                        GridDataTitle.ColumnDefinitions.Add(columnDefinition);

                        // Stores the width, or null for a star column, keyed by the column's
                        // counter index.
                        dWidths.Add(columns, model.Width);

                        // The data grid column copies the header column's width so cells and
                        // headers start out aligned.
                        ColumnDefinition columnDefinitionContent = new ColumnDefinition();
                        columnDefinitionContent.Width = columnDefinition.Width;

                        GridDataGrid.ColumnDefinitions.Add(columnDefinitionContent);
                        #endregion

                        #region 拖动改变宽度
                        // A splitter is only added to leaf headers, so resizing acts on real data
                        // columns, not group headers.
                        if (IsDragWidth == true)
                        {
                            GridSplitter gridSplitter = new GridSplitter();
                            gridSplitter.BorderBrush = new SolidColorBrush(Colors.White);
                            gridSplitter.Name = "GridSplitter_" + model.StartPoint.ColumnPoint.ToString() + "_" + model.StartPoint.RowPoint.ToString() + "_" + this.Name;
                            gridSplitter.Width = BorderWidth * 2;
                            gridSplitter.HorizontalAlignment = HorizontalAlignment.Right;
                            // The splitter is 2×BorderWidth wide, right aligned, with a negative
                            // right margin of BorderWidth. It therefore sits over the boundary
                            // line between this column and the next.
                            gridSplitter.Margin = new Thickness(0, 0, BorderWidth * -1, 0);
                            this.RegisterName(gridSplitter.Name, gridSplitter);
                            gridSplitter.MouseMove += new MouseEventHandler(GridSplitter_MouseMove);
                            Grid.SetColumn(gridSplitter, columns);
                            Grid.SetRow(gridSplitter, model.StartPoint.RowPoint);
                            // Spans the leaf header's own rows, for example start row 1 and end
                            // row 2 give a span of 2.
                            Grid.SetRowSpan(gridSplitter, model.EndPoint.RowPoint - model.StartPoint.RowPoint + 1);
                            GridDataTitle.Children.Add(gridSplitter);
                        }
                        #endregion

                        #region 如果父表头只占一行，则子表头占两行
                        TextBlock textBlock;
                        Border border = new Border
                        {
                            BorderBrush = new SolidColorBrush(Colors.Black),
                            BorderThickness = new Thickness(BorderWidth, 0, 0, BorderWidth),
                            Name = "BorderHeader_" + model.StartPoint.ColumnPoint.ToString() + "_" + model.StartPoint.RowPoint.ToString() + "_" + this.Name
                        };
                        this.RegisterName(border.Name, border);
                        #region 普通表头与排序表头
                        // With sorting on, the header is a borderless button whose click goes to
                        // btnOrderBy_Click; otherwise it is a wrapped, centred text block.
                        if (IsSort)
                        {
                            Button btn = new Button
                            {
                                Content = model.HeaderName,
                                BorderBrush = null,
                                Background = null,
                                Name = "ButtonSort_" + model.StartPoint.ColumnPoint.ToString() + "_" + model.StartPoint.RowPoint.ToString() + "_" + this.Name,
                                Margin = new Thickness(2, 0, 2, 0)
                            };
                            this.RegisterName(btn.Name, btn);
                            btn.Click += new RoutedEventHandler(btnOrderBy_Click);
                            border.Child = btn;
                        }
                        else
                        {
                            textBlock = new TextBlock
                            {
                                Text = model.HeaderName,
                                HorizontalAlignment = HorizontalAlignment.Center,
                                VerticalAlignment = VerticalAlignment.Center,
                                Background = new SolidColorBrush(Colors.White),
                                Name = "TextBlockHeader_" + model.StartPoint.ColumnPoint.ToString() + "_" + model.StartPoint.RowPoint.ToString() + "_" + this.Name,
                                Margin = new Thickness(2, 0, 2, 0),
                                TextAlignment = TextAlignment.Center,
                                TextWrapping = TextWrapping.Wrap
                            };
                            this.RegisterName(textBlock.Name, textBlock);
                            border.Child = textBlock;
                        }
                        #endregion
                        // Both branches give the same layout, because a leaf ends on the last
                        // header row. For HeaderRows 3 and start row 1, the else branch gives row
                        // 1 and span 3−1=2, which covers rows 1–2.
                        if (model.StartPoint.RowPoint == 0 && model.EndPoint.RowPoint == HeaderRows - 1)
                        {
                            Grid.SetRow(border, 0);
                            Grid.SetRowSpan(border, HeaderRows);
                            Grid.SetColumn(border, columns);
                            GridDataTitle.Children.Add(border);
                        }
                        else
                        {
                            Grid.SetRow(border, model.StartPoint.RowPoint);
                            Grid.SetRowSpan(border, HeaderRows - model.StartPoint.RowPoint);
                            Grid.SetColumn(border, columns);
                            GridDataTitle.Children.Add(border);
                        }
                        #endregion
                    }
                    else
                    {
                        #region 普通表头
                        // A group header is placed by its template ColumnPoint, not by the
                        // counter. The template's column numbers must therefore match the counter
                        // positions, which come after the serial column, for groups to sit over
                        // their leaves.
                        TextBlock textBlock = new TextBlock();
                        textBlock.Text = model.HeaderName;
                        textBlock.HorizontalAlignment = HorizontalAlignment.Center;
                        textBlock.VerticalAlignment = VerticalAlignment.Center;
                        textBlock.Background = new SolidColorBrush(Colors.White);
                        textBlock.Name = "TextBlockHeader_" + model.StartPoint.ColumnPoint.ToString() + "_" + model.StartPoint.RowPoint.ToString() + "_" + this.Name;
                        textBlock.Margin = new Thickness(2, 0, 2, 0);
                        textBlock.TextAlignment = TextAlignment.Center;
                        textBlock.TextWrapping = TextWrapping.Wrap;
                        this.RegisterName(textBlock.Name, textBlock);
                        Border border = new Border();
                        border.BorderBrush = new SolidColorBrush(Colors.Black);
                        border.BorderThickness = new Thickness(BorderWidth, 0, 0, BorderWidth);
                        border.Child = textBlock;
                        border.Name = "BorderHeader_" + model.StartPoint.ColumnPoint.ToString() + "_" + model.StartPoint.RowPoint.ToString() + "_" + this.Name;
                        this.RegisterName(border.Name, border);
                        // Both branches use the same row and span. For example, start (col 1,row
                        // 0) and end (col 3,row 0) give column 1, column span 3 and row span 1.
                        if (model.StartPoint.RowPoint == 0 && model.EndPoint.RowPoint < HeaderRows - 1)
                        {
                            Grid.SetRow(border, 0);
                            Grid.SetRowSpan(border, model.EndPoint.RowPoint - model.StartPoint.RowPoint + 1);
                            Grid.SetColumn(border, model.StartPoint.ColumnPoint);
                            Grid.SetColumnSpan(border, model.EndPoint.ColumnPoint - model.StartPoint.ColumnPoint + 1);
                            GridDataTitle.Children.Add(border);
                        }
                        else
                        {
                            Grid.SetRow(border, model.StartPoint.RowPoint);
                            Grid.SetRowSpan(border, model.EndPoint.RowPoint - model.StartPoint.RowPoint + 1);
                            Grid.SetColumn(border, model.StartPoint.ColumnPoint);
                            Grid.SetColumnSpan(border, model.EndPoint.ColumnPoint - model.StartPoint.ColumnPoint + 1);
                            GridDataTitle.Children.Add(border);
                        }
                        #endregion
                    }

                    #region 是否需要插入表尾的行列定义
                    // Footer cells exist only for leaf columns, so the footer grid gets exactly
                    // one column per data column.
                    if (IsFooterDisplay && model.EndPoint.RowPoint == HeaderRows - 1)
                    {
                        ColumnDefinition fColumnDefinition = new ColumnDefinition
                        {
                            Name = model.ModelName + "_Footer",
                            Tag = model.FooterCategory,
                            MinWidth = this.MinColumnWidth
                        };
                        // The footer column repeats the header column's sizing. Its Tag carries
                        // the footer category, while the cell's Tag carries the footer text.
                        if (model.Width.HasValue)
                        {
                            fColumnDefinition.Width = new GridLength((double)model.Width.Value);
                        }
                        else
                        {
                            fColumnDefinition.Width = new GridLength(1, GridUnitType.Star);
                        }

                        #region 建立该表尾所对应列的文本
                        GridDataFooter.ColumnDefinitions.Add(fColumnDefinition);
                        TextBlock txtBlock = new TextBlock();
                        // The footer text is sized from the header column already added at index
                        // `columns`, so for a fixed-width column it follows that width, less 4.
                        if (GridDataTitle.ColumnDefinitions[columns].Width.IsAbsolute)
                        {
                            txtBlock.Width = GridDataTitle.ColumnDefinitions[columns].Width.Value - 4;
                        }
                        txtBlock.VerticalAlignment = VerticalAlignment.Center;
                        txtBlock.Name = "TextBlockFooter_" + model.StartPoint.ColumnPoint.ToString() + "_0_" + this.Name;
                        txtBlock.Tag = model.FooterText;
                        // Reads the alignment from the leaf header's CellProperties tag. Only
                        // "Left", "Right" and "Center" set TextAlignment; any other value keeps
                        // the text block's default.
                        CellPropertiesEntity tmpCell = GridDataTitle.ColumnDefinitions[columns].Tag as CellPropertiesEntity;
                        if (tmpCell.Alignment != null)
                        {
                            switch (tmpCell.Alignment)
                            {
                                case "Left":
                                    txtBlock.TextAlignment = TextAlignment.Left;
                                    break;
                                case "Right":
                                    txtBlock.TextAlignment = TextAlignment.Right;
                                    break;
                                case "Center":
                                    txtBlock.TextAlignment = TextAlignment.Center;
                                    break;
                            }
                        }
                        this.RegisterName(txtBlock.Name, txtBlock);
                        Border border = new Border();
                        border.BorderBrush = new SolidColorBrush(Colors.Black);
                        border.Child = txtBlock;
                        border.BorderThickness = new Thickness(BorderWidth, 0, 0, BorderWidth);
                        border.Name = "BorderFooter_" + model.StartPoint.ColumnPoint.ToString() + "_0_" + this.Name;
                        if (ReportIsReadOnly == true)
                        {
                            border.Background = NotReadOnlyCellBackground;
                        }
                        else
                        {
                            border.Background = IsReadOnlyCellBackground;
                        }
                        this.RegisterName(border.Name, border);
                        Grid.SetColumn(border, columns);
                        GridDataFooter.Children.Add(border);
                        #endregion
                    }
                    // The counter only advances for leaf columns. Group headers share the leaf
                    // positions they span and do not take one of their own.
                    if (model.EndPoint.RowPoint == HeaderRows - 1)
                    {
                        columns++;
                    }
                    #endregion
                }
                #endregion
                #endregion
                #region 预设值一行记录
                // In fixed-width mode the columns don't fill the width, so an extra column with
                // the default ColumnDefinition width, one star share, takes up the rest of the
                // space.
                if (ReportHeaderAndFooterList[0].Width.HasValue)
                {//非自适应表格
                    // The filler column is added to the title and data grids at the current
                    // counter index, without advancing the counter.
                    GridDataTitle.ColumnDefinitions.Add(new ColumnDefinition());
                    GridDataGrid.ColumnDefinitions.Add(new ColumnDefinition());

                    Border hrBorder = new Border
                    {
                        BorderBrush = new SolidColorBrush(Colors.Black),
                        Name = "BorderHeader_" + columns.ToString() + "_0_" + this.Name,
                        BorderThickness = new Thickness(BorderWidth, 0, 0, BorderWidth)
                    };
                    this.RegisterName(hrBorder.Name, hrBorder);
                    // With the placeholder hidden, the filler keeps only its left border, which
                    // closes the last real column, and loses its bottom line.
                    if (IsPlaceholderDisplay == false)
                    {
                        hrBorder.BorderThickness = new Thickness(BorderWidth, 0, 0, 0);
                    }
                    Grid.SetRow(hrBorder, 0);
                    Grid.SetColumn(hrBorder, columns);
                    Grid.SetRowSpan(hrBorder, HeaderRows);
                    GridDataTitle.Children.Add(hrBorder);

                    if (IsFooterDisplay)
                    {
                        // The footer gets a matching filler cell with its own read-only
                        // background, so the footer row stays as wide as the title row.
                        ColumnDefinition fColumnDefinition = new ColumnDefinition();
                        #region 建立该表尾所对应列的文本
                        GridDataFooter.ColumnDefinitions.Add(fColumnDefinition);
                        Border fBorder = new Border
                        {
                            BorderBrush = new SolidColorBrush(Colors.Black),
                            Name = "BorderFooter_" + columns.ToString() + "_0_" + this.Name,
                            BorderThickness = new Thickness(BorderWidth, 0, 0, BorderWidth),
                            Background = IsReadOnlyCellBackground
                        };
                        this.RegisterName(fBorder.Name, fBorder);
                        if (IsPlaceholderDisplay == false)
                        {
                            fBorder.BorderThickness = new Thickness(BorderWidth, 0, 0, 0);
                        }
                        Grid.SetColumn(fBorder, columns);
                        GridDataFooter.Children.Add(fBorder);
                        #endregion
                    }
                }
                else
                {
                    // No filler column in auto-width mode. Counting from the starting value, the
                    // counter now points at the last data column, as it points at the filler
                    // column in the other branch.
                    columns--;
                }

                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 执行公式
        /// </summary>
        /// <param name="formulaCellNames"></param>
        public void PerformFormula(List<string> formulaCellNames)
        {
            try
            {
                // Each non-null name is split on '_' into its first three parts. For "3_5_Report1"
                // that gives ColumnNumber "3", RowNumber "5" and UserControlName "Report1". A name
                // with fewer than two underscores throws, and parts after the third are dropped.
                List<CellAttributeEntity> cellColNum = new List<CellAttributeEntity>();
                foreach (string name in formulaCellNames)
                {
                    if (name != null)
                    {
                        CellAttributeEntity model = new CellAttributeEntity();
                        model.ColumnNumber = name.Split('_')[0];
                        model.RowNumber = name.Split('_')[1];
                        model.UserControlName = name.Split('_')[2];
                        cellColNum.Add(model);
                    }
                }
                // The flag is cleared before FormulaComputing runs, so any code that reads
                // isUserRecord during the computation sees it as false.
                isUserRecord = false;
                FormulaComputing(cellColNum);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }

}
