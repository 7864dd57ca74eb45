/*
 * Reads, writes and reshapes the cells of a generic report grid control. Each cell is addressed by
 * name: a Border called "Border_", "BorderHeader_" or "BorderFooter_" followed by column, row and
 * the control's own Name, joined by underscores. FindName looks the Border up, and the Border's
 * single child (TextBox, TextBlock, CheckBox, ComboBox or DatePicker) holds the value. Writes and
 * DataBinding clear the shared ReportHelper.IsChangeOn flag and set it back to true both on return
 * and when an exception is rethrown. The "BES" state property is marked through reflection on a
 * cell's Tag and on each bound entity. When DataGridHeight is "AutoByRow", the control's Height is
 * kept in step with the visible rows.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// ReportDataGridNew.xaml 的交互逻辑
    /// </summary>
    public partial class ReportDataGridNew<T> : UserControl
    {
        #region 方法

        /// <summary>
        /// Writes a value into a body cell and returns the name that
        /// CellAttributeEntity.GetCellAttributeName builds for it. That name is produced only for
        /// TextBox and TextBlock children, so the method returns null for other child types and for
        /// a missing Border. Example: column "3", row "5" on a control named G looks up
        /// "Border_3_5_G".
        /// </summary>
        public string SetCellValue(string value, string columnNumber, string rowNumber, bool IsFormula, bool IsValueZeroTriggerFormula)
        {
            try
            {
                // The flag stays false while the child is written and the Tag state is marked.
                // Both exits below set it back to true.
                ReportHelper.IsChangeOn = false;
                string result = null;
                Border bd = this.FindName("Border_" + columnNumber + "_" + rowNumber + "_" + this.Name) as Border;
                if (bd != null)
                {
                    TextBox tbx = bd.Child as TextBox;
                    if (tbx != null)
                    {
                        CellAttributeEntity entity = new CellAttributeEntity();
                        // Column and row are taken from parts 1 and 2 of the child's own Name
                        // split on '_', not from the arguments. The child's name must therefore
                        // carry at least three underscore-separated parts.
                        entity.ColumnNumber = tbx.Name.Split('_')[1];
                        entity.RowNumber = tbx.Name.Split('_')[2];
                        entity.UserControlName = this.Name;
                        result = entity.GetCellAttributeName();

                        if (!string.IsNullOrEmpty(value))
                        {
                            // Per-column formatting lives on the Tag of the matching header column
                            // definition. columnNumber must parse as an int within that
                            // collection, or Convert or the indexer throws. Empty or null values
                            // skip this lookup and are written unformatted.
                            CellPropertiesEntity cpe = this.GridDataTitle.ColumnDefinitions[Convert.ToInt32(columnNumber)].Tag as CellPropertiesEntity;
                            if (cpe != null)
                                tbx.Text = FormatString(value, cpe.TextFormatting, cpe.DecimalDigits, result);
                            else
                                tbx.Text = value;
                        }
                        else
                        {
                            tbx.Text = value;
                        }

                        // The formula pass runs only when all three conditions hold: the value is
                        // numeric, IsFormula is set and IsValueZeroTriggerFormula is set.
                        // isUserRecord is raised before FormulaComputing is handed a list holding
                        // just this cell.
                        if (IsNumerical(value))
                        {
                            if (IsFormula)
                            {
                                if (IsValueZeroTriggerFormula)
                                {
                                    isUserRecord = true;
                                    List<CellAttributeEntity> changedCell = new List<CellAttributeEntity>();
                                    changedCell.Add(entity);
                                    FormulaComputing(changedCell);
                                }
                            }
                        }
                    }
                    // Same sequence as the TextBox branch, applied to a read-only TextBlock child.
                    // The two branches are independent type tests, and at most one can match a
                    // given child.
                    TextBlock tbl = bd.Child as TextBlock;
                    if (tbl != null)
                    {
                        CellAttributeEntity entity = new CellAttributeEntity();
                        entity.ColumnNumber = tbl.Name.Split('_')[1];
                        entity.RowNumber = tbl.Name.Split('_')[2];
                        entity.UserControlName = this.Name;
                        result = entity.GetCellAttributeName();

                        if (!string.IsNullOrEmpty(value))
                        {
                            CellPropertiesEntity cpe = this.GridDataTitle.ColumnDefinitions[Convert.ToInt32(columnNumber)].Tag as CellPropertiesEntity;
                            if (cpe != null)
                                tbl.Text = FormatString(value, cpe.TextFormatting, cpe.DecimalDigits, result);
                            else
                                tbl.Text = value;
                        }
                        else
                            tbl.Text = value;
                        if (IsNumerical(value))
                        {
                            if (IsFormula)
                            {
                                if (IsValueZeroTriggerFormula)
                                {
                                    isUserRecord = true;
                                    List<CellAttributeEntity> changedCell = new List<CellAttributeEntity>();
                                    changedCell.Add(entity);
                                    FormulaComputing(changedCell);
                                }
                            }
                        }
                    }
                    CheckBox cbx = bd.Child as CheckBox;
                    if (cbx != null)
                    {
                        if (!string.IsNullOrEmpty(value))
                        {
                            // The comparison is exact and case-sensitive: only "True" checks the
                            // box, and "true" or "1" clear it. An empty or null value puts the box
                            // into the indeterminate (null) state.
                            if (value.Equals("True"))
                                cbx.IsChecked = true;
                            else
                                cbx.IsChecked = false;
                        }
                        else
                            cbx.IsChecked = null;
                    }

                    ComboBox cmbx = bd.Child as ComboBox;
                    if (cmbx != null)
                    {
                        // The value is taken as an item index. Convert.ToInt32 returns 0 for a
                        // null string and throws FormatException for non-numeric text, which the
                        // catch rethrows.
                        cmbx.SelectedIndex = Convert.ToInt32(value);
                    }

                    DatePicker dp = bd.Child as DatePicker;
                    if (dp != null)
                    {
                        dp.Text = value;
                    }

                    // The Border's Tag may carry a row entity with a BES property. Rows already in
                    // the New state keep it, and any other state is overwritten with Modified.
                    // This marking happens whenever the Border exists, whatever its child type.
                    if (bd.Tag != null)
                    {
                        System.Reflection.PropertyInfo p = bd.Tag.GetType().GetProperty("BES");
                        if ((p != null) && ((BaseEntity.BaseEntityState)p.GetValue(bd.Tag, null) != BaseEntity.BaseEntityState.New))
                        {
                            p.SetValue(bd.Tag, BaseEntity.BaseEntityState.Modified, null);
                        }
                    }
                }
                ReportHelper.IsChangeOn = true;
                return result;
            }
            catch (Exception ex)
            {
                ReportHelper.IsChangeOn = true;
                throw ex;
            }
        }

        /// <summary>
        /// Same write as the overload above, but loc chooses which part of the grid the Border is
        /// looked up in. Unlike that overload, the column format is read before the empty check,
        /// and a CheckBox child calls value.Equals directly.
        /// </summary>
        public string SetCellValue(string value, string columnNumber, string rowNumber, bool IsFormula, bool IsValueZeroTriggerFormula, ReportHelper.Location loc)
        {
            try
            {
                ReportHelper.IsChangeOn = false;
                string result = null;
                Border bd=null;
                // Body, Header and Footer map to the "Border_", "BorderHeader_" and
                // "BorderFooter_" prefixes. Any other Location leaves bd null, so nothing is
                // written and null is returned.
                switch (loc)
                {
                    case ReportHelper.Location.Body:
                        bd = this.FindName("Border_" + columnNumber + "_" + rowNumber + "_" + this.Name) as Border;
                        break;
                    case ReportHelper.Location.Header:
                        bd = this.FindName("BorderHeader_" + columnNumber + "_" + rowNumber + "_" + this.Name) as Border;
                        break;
                    case ReportHelper.Location.Footer:
                        bd = this.FindName("BorderFooter_" + columnNumber + "_" + rowNumber + "_" + this.Name) as Border;
                        break;
                    default:
                        break;
                }
                if (bd != null)
                {
                    TextBox tbx = bd.Child as TextBox;
                    if (tbx != null)
                    {
                        CellAttributeEntity entity = new CellAttributeEntity();
                        entity.ColumnNumber = tbx.Name.Split('_')[1];
                        entity.RowNumber = tbx.Name.Split('_')[2];
                        entity.UserControlName = this.Name;
                        result = entity.GetCellAttributeName();
                        // Even for a header or footer cell, formatting comes from the title grid's
                        // column definition at this index. An empty value still requires a valid
                        // column index here.
                        CellPropertiesEntity cpe = this.GridDataTitle.ColumnDefinitions[Convert.ToInt32(columnNumber)].Tag as CellPropertiesEntity;
                        if (cpe != null)
                        {
                            if (!string.IsNullOrEmpty(value))
                            {
                                tbx.Text = FormatString(value, cpe.TextFormatting, cpe.DecimalDigits, result);
                            }
                            else
                            {
                                tbx.Text = value;
                            }
                        }
                        else
                        {
                            tbx.Text = value;
                        }

                        if (IsNumerical(value))
                        {
                            if (IsFormula)
                            {
                                if (IsValueZeroTriggerFormula)
                                {
                                    isUserRecord = true;
                                    List<CellAttributeEntity> changedCell = new List<CellAttributeEntity>();
                                    changedCell.Add(entity);
                                    FormulaComputing(changedCell);
                                }
                            }
                        }
                    }
                    TextBlock tbl = bd.Child as TextBlock;
                    if (tbl != null)
                    {
                        CellAttributeEntity entity = new CellAttributeEntity();
                        entity.ColumnNumber = tbl.Name.Split('_')[1];
                        entity.RowNumber = tbl.Name.Split('_')[2];
                        entity.UserControlName = this.Name;
                        result = entity.GetCellAttributeName();
                        CellPropertiesEntity cpe = this.GridDataTitle.ColumnDefinitions[Convert.ToInt32(columnNumber)].Tag as CellPropertiesEntity;
                        if (cpe != null)
                        {
                            if (!string.IsNullOrEmpty(value))
                            {
                                tbl.Text = FormatString(value, cpe.TextFormatting, cpe.DecimalDigits, result);
                            }
                            else
                            {
                                tbl.Text = value;
                            }
                        }
                        else
                        {
                            tbl.Text = value;
                        }
                        if (IsNumerical(value))
                        {
                            if (IsFormula)
                            {
                                if (IsValueZeroTriggerFormula)
                                {
                                    isUserRecord = true;
                                    List<CellAttributeEntity> changedCell = new List<CellAttributeEntity>();
                                    changedCell.Add(entity);
                                    FormulaComputing(changedCell);
                                }
                            }
                        }
                    }
                    CheckBox cbx = bd.Child as CheckBox;
                    if (cbx != null)
                    {
                        // A null value throws NullReferenceException at this call, and the catch
                        // rethrows it after restoring the flag.
                        if (value.Equals("True"))
                            cbx.IsChecked = true;
                        else
                            cbx.IsChecked = false;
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

                    // The row entity state is marked the same way as in the other overload: every
                    // state except New becomes Modified.
                    if (bd.Tag != null)
                    {
                        System.Reflection.PropertyInfo p = bd.Tag.GetType().GetProperty("BES");
                        if ((p != null) && ((BaseEntity.BaseEntityState)p.GetValue(bd.Tag, null) != BaseEntity.BaseEntityState.New))
                        {
                            p.SetValue(bd.Tag, BaseEntity.BaseEntityState.Modified, null);
                        }
                    }
                }
                ReportHelper.IsChangeOn = true;
                return result;
            }
            catch (Exception ex)
            {
                ReportHelper.IsChangeOn = true;
                throw ex;
            }
        }
        
        /// <summary>
        /// Locks or unlocks one body cell. ComboBox, CheckBox and DatePicker children are disabled.
        /// A TextBox stays focusable but becomes read-only, with an arrow cursor instead of the
        /// text I-beam.
        /// </summary>
        public void SetCellIsReadOnly(string columnNumber, string rowNumber, bool IsReadOnly)
        {
            try
            {
                Border bd = this.FindName("Border_" + columnNumber + "_" + rowNumber + "_" + this.Name) as Border;
                if (bd != null)
                {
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
                        if (IsReadOnly)
                            tbx.Cursor = System.Windows.Input.Cursors.Arrow;
                        else
                            tbx.Cursor = System.Windows.Input.Cursors.IBeam;
                    }
                    DatePicker dp = bd.Child as DatePicker;
                    if (dp != null)
                        dp.IsEnabled = !IsReadOnly;
                    // Unlocking always applies NotReadOnlyCellBackground. Locking paints
                    // IsReadOnlyCellBackground only when the column number is greater than
                    // ProjectColumns; other columns keep whatever background they already had.
                    // Example: with ProjectColumns 2, column "3" is repainted and column "2" is
                    // not.
                    if (!IsReadOnly)
                        bd.Background = this.NotReadOnlyCellBackground;
                    else
                        if (!string.IsNullOrEmpty(columnNumber) && Convert.ToDouble(columnNumber) > this.ProjectColumns)
                            bd.Background = this.IsReadOnlyCellBackground;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Cells lists coordinates as "column,row" pairs joined by ':'. Example: "1,2:3,4" locks
        /// column 1 row 2 and column 3 row 4. A pair without a comma makes the [1] index throw, and
        /// an empty or null string does nothing.
        /// </summary>
        public void SetCellIsReadOnly(string Cells, bool IsReadOnly)
        {
            try
            {
                if (!string.IsNullOrEmpty(Cells))
                {
                    List<string> gridPoints = Cells.Split(':').ToList();
                    foreach (string gp in gridPoints)
                    {
                        string ColumnNumber = gp.Split(',')[0];
                        SetCellIsReadOnly(ColumnNumber, gp.Split(',')[1], IsReadOnly);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Expands an inclusive rectangle into the pair string, row by row. Example: upper-left
        /// column 1 row 0 and bottom-right column 2 row 1 give "1,0:2,0:1,1:2,1".
        /// </summary>
        public void SetCellIsReadOnly(GridPointEntity UpLeftPoint, GridPointEntity BottomRightPoint, bool IsReadOnly)
        {
            try
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                for (int r = UpLeftPoint.RowPoint; r <= BottomRightPoint.RowPoint; r++)
                    for (int c = UpLeftPoint.ColumnPoint; c <= BottomRightPoint.ColumnPoint; c++)
                        sb.Append(c.ToString() + "," + r.ToString() + ":");
                string Cells = sb.ToString();
                // The trailing ':' is trimmed only when something was appended. If the upper-left
                // point lies beyond the bottom-right, the string stays empty and the string
                // overload does nothing.
                if (!string.IsNullOrEmpty(Cells))
                    Cells = Cells.Substring(0, Cells.Length - 1);
                SetCellIsReadOnly(Cells, IsReadOnly);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Aligns the text of one header cell. The TextBlock's own HorizontalAlignment is set to
        /// match so the block itself moves, not just its text. Center and Justify both map to
        /// Center. Header cells whose child is not a TextBlock are left untouched.
        /// </summary>
        public void SetTitleCellAlignment(string columnNumber, string rowNumber, System.Windows.TextAlignment textAlignment)
        {
            try
            {
                Border lR = this.FindName("BorderHeader_" + columnNumber + "_" + rowNumber + "_" + this.Name) as Border;
                if (lR != null)
                {
                    TextBlock text = lR.Child as TextBlock;
                    if (text != null)
                    {
                        text.TextAlignment = textAlignment;
                        switch (textAlignment)
                        {
                            case System.Windows.TextAlignment.Left:
                                text.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                                break;
                            case System.Windows.TextAlignment.Right:
                                text.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;
                                break;
                            default:
                                text.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
                                break;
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
        /// When isRowOrColumn is true the numbers are treated as row indexes; otherwise they are
        /// column indexes.
        /// </summary>
        public void SetRowOrColumnVisibility(int[] rowOrcolumnNumbers, bool isVisible, bool isRowOrColumn)
        {
            try
            {
                if (isRowOrColumn)
                    SetRowVisibility(rowOrcolumnNumbers, isVisible);
                else
                    SetColumnVisibility(rowOrcolumnNumbers, isVisible);
            } catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Shows or hides body rows by setting their height to RowHeight or 0. Numbers outside the
        /// row range are ignored.
        /// </summary>
        public void SetRowVisibility(int[] rowNumber, bool isVisible)
        {
            try
            {
                for (int r = 0; r < this.GridDataGrid.RowDefinitions.Count; r++)
                {
                    foreach (int number in rowNumber)
                    {
                        if (r == number)
                        {
                            if (isVisible)
                            {
                                // In "AutoByRow" mode the control's Height follows the rows. It
                                // grows only when the row's height was not already RowHeight, and
                                // shrinks only when the row was not already 0. Repeated or
                                // duplicate requests therefore do not shift it twice. Example:
                                // with RowHeight 30, hiding a visible row takes 30 off Height, and
                                // hiding it again changes nothing.
                                if (this.DataGridHeight.Equals("AutoByRow") && this.GridDataGrid.RowDefinitions[r].Height != this.RowHeight)
                                    this.Height += this.RowHeight.Value;
                                // A shown row always gets RowHeight, whatever height it had before
                                // it was hidden.
                                this.GridDataGrid.RowDefinitions[r].Height = this.RowHeight;
                            }
                            else
                            {
                                if (this.DataGridHeight.Equals("AutoByRow"))
                                {
                                    if (this.GridDataGrid.RowDefinitions[r].Height.Value != 0)
                                        this.Height -= this.RowHeight.Value;
                                }
                                this.GridDataGrid.RowDefinitions[r].Height = new GridLength(0);
                            }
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
        /// Shows or hides a column in the title grid, the data grid and, when IsFooterDisplay is
        /// set, the footer grid together so that their columns stay aligned. The loop is bounded by
        /// the data grid's column count, and the same index is used in the other two grids and in
        /// dWidths.
        /// </summary>
        public void SetColumnVisibility(int[] columnNumber, bool isVisible)
        {
            try
            {
                for (int c = 0; c < this.GridDataGrid.ColumnDefinitions.Count; c++)
                {
                    foreach (int number in columnNumber)
                    {
                        if (c == number)
                        {
                            if (isVisible)
                            {
                                // A stored width in dWidths restores a fixed pixel width. A column
                                // without one is restored as a single star share of the remaining
                                // space.
                                if (this.dWidths[c].HasValue)
                                {
                                    this.GridDataTitle.ColumnDefinitions[c].MinWidth = MinColumnWidth;
                                    this.GridDataTitle.ColumnDefinitions[c].Width = new GridLength(Convert.ToDouble(dWidths[c]));

                                    this.GridDataGrid.ColumnDefinitions[c].Width = new GridLength(Convert.ToDouble(dWidths[c]));
                                    this.GridDataGrid.ColumnDefinitions[c].MinWidth = MinColumnWidth;

                                    if (IsFooterDisplay)
                                    {
                                        this.GridDataFooter.ColumnDefinitions[c].MinWidth = MinColumnWidth;
                                        this.GridDataFooter.ColumnDefinitions[c].Width = new GridLength(Convert.ToDouble(dWidths[c]));
                                    }
                                }
                                else
                                {
                                    this.GridDataTitle.ColumnDefinitions[c].MinWidth = MinColumnWidth;
                                    this.GridDataTitle.ColumnDefinitions[c].Width = new GridLength(1, GridUnitType.Star);

                                    this.GridDataGrid.ColumnDefinitions[c].Width = new GridLength(1, GridUnitType.Star);
                                    this.GridDataGrid.ColumnDefinitions[c].MinWidth = MinColumnWidth;

                                    if (IsFooterDisplay)
                                    {
                                        this.GridDataFooter.ColumnDefinitions[c].MinWidth = MinColumnWidth;
                                        this.GridDataFooter.ColumnDefinitions[c].Width = new GridLength(1, GridUnitType.Star);
                                    }
                                }
                            }
                            else
                            {
                                // MinWidth is dropped to 0 before the width is set to 0. A WPF
                                // column is never narrower than its MinWidth, so the column would
                                // otherwise stay visible at MinColumnWidth.
                                this.GridDataTitle.ColumnDefinitions[c].MinWidth = 0;
                                this.GridDataTitle.ColumnDefinitions[c].Width = new GridLength(0);

                                this.GridDataGrid.ColumnDefinitions[c].MinWidth = 0;
                                this.GridDataGrid.ColumnDefinitions[c].Width = new GridLength(0);

                                if (IsFooterDisplay)
                                {
                                    this.GridDataFooter.ColumnDefinitions[c].MinWidth = 0;
                                    this.GridDataFooter.ColumnDefinitions[c].Width = new GridLength(0);
                                }
                            }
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
        /// Rebuilds every row from the current DataSource through DataBinding.
        /// </summary>
        public void Refresh()
        {
            try
            {
                DataBinding(DataSource);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads a body cell as a string. With isNotNull set, text children return their text
        /// trimmed. Otherwise empty text and the placeholders "— —" and "*" read as "0", and other
        /// text is returned untrimmed. A missing Border or an unrecognised child yields null.
        /// </summary>
        public string GetCellValue(string columnNumber, string rowNumber, bool isNotNull)
        {
            try
            {
                Border bd = this.FindName("Border_" + columnNumber + "_" + rowNumber + "_" + this.Name) as Border;
                if (bd != null)
                {
                    TextBlock tbl = bd.Child as TextBlock;
                    if (tbl != null)
                    {
                        if (isNotNull)
                            return tbl.Text.Trim();
                        else
                        {
                            if (string.IsNullOrEmpty(tbl.Text) || tbl.Text.Equals("— —") || tbl.Text.Equals("*"))
                                return "0";
                            else
                                return tbl.Text;
                        }
                    }
                    ComboBox cmbx = bd.Child as ComboBox;
                    if (cmbx != null)
                    {
                        // No selection reads as null. A selection whose SelectedValue is null also
                        // reads as null.
                        if (cmbx.SelectedIndex == -1)
                            return null;
                        else if (cmbx.SelectedValue != null)
                            return cmbx.SelectedValue.ToString();
                        else return null;
                    }
                    CheckBox cbx = bd.Child as CheckBox;
                    if (cbx != null)
                    {
                        // An indeterminate box reads as "False", the same as an unchecked one.
                        if (cbx.IsChecked.GetValueOrDefault() && cbx.IsChecked.HasValue)
                            return "True";
                        return "False";
                    }
                    TextBox tbx = bd.Child as TextBox;
                    if (tbx != null)
                    {
                        if (isNotNull)
                            return tbx.Text.Trim();
                        else
                        {
                            if (string.IsNullOrEmpty(tbx.Text) || tbx.Text.Equals("— —") || tbx.Text.Equals("*"))
                                return "0";
                            else
                                return tbx.Text;
                        }
                    }
                    DatePicker dp = bd.Child as DatePicker;
                    if (dp != null)
                    {
                        // A chosen date is returned in the "yyyy-MM-dd HH:mm:ss" pattern, with a
                        // 24-hour clock. No date reads as null.
                        if (!dp.SelectedDate.HasValue)
                            return null;
                        else
                            return dp.SelectedDate.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads a footer cell, and only a TextBlock child is recognised. Unlike body cells, only
        /// empty text and "— —" read as "0"; "*" is returned as it is.
        /// </summary>
        public string GetFooterCellValue(string columnNumber, string rowNumber, bool isNotNull)
        {
            try
            {
                Border bd = this.FindName("BorderFooter_" + columnNumber + "_" + rowNumber + "_" + this.Name) as Border;
                if (bd != null)
                {
                    TextBlock tbl = bd.Child as TextBlock;
                    if (tbl != null)
                    {
                        if (isNotNull)
                            return tbl.Text.Trim();
                        else
                        {
                            if (string.IsNullOrEmpty(tbl.Text) || tbl.Text.Equals("— —"))
                                return "0";
                            else
                                return tbl.Text;
                        }
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sets the tooltip on the footer cell's Border, passing 300 as the third argument. A
        /// missing cell is ignored.
        /// </summary>
        public void SetFooterCellTooltip(string columnNumber, string rowNumber, string tooltip)
        {
            try
            {
                Border bd = this.FindName("BorderFooter_" + columnNumber + "_" + rowNumber + "_" + this.Name) as Border;
                if (bd != null)
                {
                    ReportHelper.SetControlToolTip(bd, tooltip, 300d);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Only a TextBox child reports its own read-only flag. A missing Border or any other child
        /// type counts as read-only, even a ComboBox that SetCellIsReadOnly left enabled.
        /// </summary>
        public bool CellIsReadOnly(string columnNumber, string rowNumber)
        {
            try
            {
                Border bd = this.FindName("Border_" + columnNumber + "_" + rowNumber + "_" + this.Name) as Border;
                if (bd != null)
                {
                    TextBox tbx = bd.Child as TextBox;
                    if (tbx != null)
                        return tbx.IsReadOnly;
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads a header cell, with integer coordinates and "BorderHeader_" names. It uses the
        /// same placeholder rule as GetFooterCellValue.
        /// </summary>
        public string GetTitleValue(int columnNumber, int rowNumber, bool isNotNull)
        {
            try
            {
                Border bd = this.FindName("BorderHeader_" + columnNumber + "_" + rowNumber + "_" + this.Name) as Border;
                if (bd == null)
                    return null;
                TextBlock tbl = bd.Child as TextBlock;
                if (tbl != null)
                {
                    if (isNotNull)
                        return tbl.Text.Trim();
                    else
                    {
                        if (string.IsNullOrEmpty(tbl.Text) || tbl.Text.Equals("— —"))
                            return "0";
                        else
                            return tbl.Text;
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 合并单元格
        /// </summary>
        /// <param name="UpLeftPoint">左上坐标点</param>
        /// <param name="BottomRightPoint">右下坐标点</param>
        public void MergeCells(GridPointEntity UpLeftPoint, GridPointEntity BottomRightPoint,bool IsTbody)
        {
            // The merged child's width is the sum of the title grid's column widths over the
            // inclusive column range. GridLength.Value is in pixels only for fixed-width columns.
            try
            {
                double width = 0;
                for (int i = 0; i < this.columns; i++)
                    if (i >= UpLeftPoint.ColumnPoint && i <= BottomRightPoint.ColumnPoint)
                        width += this.GridDataTitle.ColumnDefinitions[i].Width.Value;
                // Four units are taken off any sum above 4. Example: columns of 80 and 100 give
                // 180, so the child is set to 176.
                if (width > 4)
                    width -= 4;
                if (IsTbody)
                {
                    //首先处理单元格左上坐标点
                    Border bd = this.FindName("Border_" + UpLeftPoint.ColumnPoint.ToString() + "_" + UpLeftPoint.RowPoint.ToString() + "_" + this.Name) as Border;
                    if (bd != null)
                    {
                        // The spans count both ends of the range inclusively. Example: upper-left
                        // column 1 row 0 and bottom-right column 2 row 1 give RowSpan 2 and
                        // ColumnSpan 2 on the anchor Border.
                        Grid.SetRowSpan(bd, BottomRightPoint.RowPoint - UpLeftPoint.RowPoint + 1);
                        Grid.SetColumnSpan(bd, BottomRightPoint.ColumnPoint - UpLeftPoint.ColumnPoint + 1);
                        TextBlock tbl = bd.Child as TextBlock;
                        if (tbl != null)
                            tbl.Width = width;
                        TextBox tbx = bd.Child as TextBox;
                        if (tbx != null)
                            tbx.Width = width;
                        DatePicker dp = bd.Child as DatePicker;
                        if (dp != null)
                            dp.Width = width;
                        Label lab = bd.Child as Label;
                        if (lab != null)
                            lab.Width = width;
                        ComboBox cob = bd.Child as ComboBox;
                        if (cob != null)
                            cob.Width = width;
                    }
                    //非左上坐标点进行删除
                    for (int c = UpLeftPoint.ColumnPoint; c <= BottomRightPoint.ColumnPoint; c++)
                        for (int r = UpLeftPoint.RowPoint; r <= BottomRightPoint.RowPoint; r++)
                        {
                            // Every other Border in the rectangle is removed from the data grid
                            // and its name is unregistered. Later FindName calls then miss it, and
                            // the name can be registered again. Cells already removed by an
                            // earlier merge are simply skipped.
                            Border border = this.FindName("Border_" + c.ToString() + "_" + r.ToString() + "_" + this.Name) as Border;
                            if (border != null)
                            {
                                if (!border.Name.Equals("Border_" + UpLeftPoint.ColumnPoint.ToString() + "_" + UpLeftPoint.RowPoint.ToString() + "_" + this.Name))
                                {
                                    this.UnregisterName(border.Name);
                                    this.GridDataGrid.Children.Remove(border);
                                }
                            }
                        }
                }
                else
                {
                    //首先处理单元格左上坐标点
                    Border lR = this.FindName("BorderHeader_" + UpLeftPoint.ColumnPoint.ToString() + "_" + UpLeftPoint.RowPoint.ToString() + "_" + this.Name) as Border;
                    if (lR != null)
                    {
                        Grid.SetRowSpan(lR, BottomRightPoint.RowPoint - UpLeftPoint.RowPoint + 1);
                        Grid.SetColumnSpan(lR, BottomRightPoint.ColumnPoint - UpLeftPoint.ColumnPoint + 1);
                        TextBlock text = lR.Child as TextBlock;
                        if (text != null)
                            text.Width = width;

                        Label lab = lR.Child as Label;
                        if (lab != null)
                            lab.Width = width;

                        Button lb = lR.Child as Button;
                        if (lb != null)
                            lb.Width = width;
                    }
                    //非左上坐标点进行删除
                    for (int c = UpLeftPoint.ColumnPoint; c <= BottomRightPoint.ColumnPoint; c++)
                        for (int r = UpLeftPoint.RowPoint; r <= BottomRightPoint.RowPoint; r++)
                        {
                            // The header branch removes covered header Borders from the title grid
                            // in the same way as the body branch.
                            Border rc = this.FindName("BorderHeader_" + c.ToString() + "_" + r.ToString() + "_" + this.Name) as Border;
                            if (rc != null)
                            {
                                if (!rc.Name.Equals("BorderHeader_" + UpLeftPoint.ColumnPoint.ToString() + "_" + UpLeftPoint.RowPoint.ToString() + "_" + this.Name))
                                {
                                    this.UnregisterName(rc.Name);
                                    this.GridDataTitle.Children.Remove(rc);
                                }
                            }
                            // Header grid splitters in the rectangle are removed as well. The one
                            // named with the bottom-right coordinates is kept, so a splitter still
                            // sits in the merged block's last column.
                            GridSplitter gs = this.FindName("GridSplitter_" + c.ToString() + "_" + r.ToString() + "_" + this.Name) as GridSplitter;
                            if (gs != null)
                                if (!gs.Name.Equals("GridSplitter_" + BottomRightPoint.ColumnPoint.ToString() + "_" + BottomRightPoint.RowPoint.ToString() + "_" + this.Name))
                                {
                                    this.UnregisterName(gs.Name);
                                    this.GridDataTitle.Children.Remove(gs);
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
        /// 数据绑定
        /// </summary>
        /// <param name="DataList">数据集合</param>
        public void DataBinding(List<T> DataList)//绑定数据源
        {
            // Replaces the rows with DataList. Each entity must expose the "BES" and "ZJ"
            // properties, or the reflection calls below throw. The IsChangeOn flag is restored
            // before that exception is rethrown.
            try
            {
                ReportHelper.IsChangeOn = false;
                // The selection is reset and the grid is cleared before any row is added, so a
                // second call starts from an empty data grid.
                this.SelectedRow = -1;
                this.DataList = DataList;
                ClearGridDataGrid();
                if (this.DataGridHeight.Equals("AutoByRow"))
                {
                    // In "AutoByRow" mode Height starts from the header block and border. It then
                    // gains one RowHeight for a displayed footer and the button row's height when
                    // add and delete buttons are shown. Example: header height 30 over 2 rows with
                    // border width 1 gives 61, and a 25-high footer row brings it to 86.
                    this.Height = this.HeaderHeight.Value * this.HeaderRows + this.BorderWidth;
                    if (this.IsFooterDisplay)
                    {
                        this.Height += this.RowHeight.Value;
                    }
                    if (this.IsAddAndDeleteButton)
                    {
                        RowDefinition rd = this.FindName("ButtonRowDefinition") as RowDefinition;
                        if (rd != null)
                            this.Height = this.Height + rd.Height.Value;
                    }
                }
                foreach (T e in DataList)
                {
                    // Entities in the Delete state get no row.
                    if ((BaseEntity.BaseEntityState)e.GetType().GetProperty("BES").GetValue(e, null) != BaseEntity.BaseEntityState.Delete)
                    {
                        if ((BaseEntity.BaseEntityState)e.GetType().GetProperty("BES").GetValue(e, null) == BaseEntity.BaseEntityState.Unchanged)
                        {
                            // Unchanged entities are switched to New and given a fresh key. The
                            // key is a Guid in "N" form (32 hex digits, no hyphens) in upper case.
                            e.GetType().GetProperty("BES").SetValue(e, BaseEntity.BaseEntityState.New, null);
                            e.GetType().GetProperty("ZJ").SetValue(e, System.Guid.NewGuid().ToString("N").ToUpper(), null);
                        }
                        // Each kept entity gets a row definition of RowHeight before AddRowData
                        // fills it, so rows follow the list order.
                        RowDefinition rd = new RowDefinition() { Height = this.RowHeight };
                        this.GridDataGrid.RowDefinitions.Add(rd);
                        AddRowData(e);
                    }
                }
                if (this.DataGridHeight.Equals("AutoByRow"))
                    this.Height = this.Height + this.rows * this.RowHeight.Value + this.BorderWidth;
                if (this.IsFooterDisplay)
                    Statistics();
                ReportHelper.IsChangeOn = true;
                // Once footer statistics are computed and the flag is restored, the clb callback,
                // when set, is invoked with this control.
                if (clb != null)
                    clb(this);
            }
            catch (Exception ex)
            {
                ReportHelper.IsChangeOn = true;
                throw ex;
            }
        }

        #endregion
    }
}
