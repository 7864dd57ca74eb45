/*
 * Computes footer summaries for a generic grid bound to a list of entities, recomputes cross-cell
 * formulas, and adds or deletes rows, keeping the visual grid, the entity list and the footer in
 * step. Row entities are read and written by reflection through properties named BES, ID and ZJ,
 * and a row whose BES is Delete is left out of the Count, Total and Average footers. AddRow
 * appends an entity, refreshes the footer through Statistics and reruns LineChangeFormula.
 * DeleteRow blanks the row's cells, marks it deleted, reruns formulas for the touched cells and
 * the footer, and rebinds the whole list. The three RepeatComputationalFormula variants collect
 * the distinct cells from each formula's cell list and pass them to FormulaComputing with
 * isUserRecord cleared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.ClientEntity;
using System.Windows.Interop;
using System.Reflection;
using System.IO;
using Mibeto.KJPT.Exceptions;
using Mibeto.KJPT.Client.Server;
using CSharpDevelopmentTool;
using FabTab.Control;
using System.Data.SqlClient;
using System.Data;
using MSScriptControl;
using System.Runtime.InteropServices;
using System.Web.Script.Serialization;
using FabTab.Tools;
using NPOI.HSSF.Util;
using System.Windows.Documents;
using System.Windows.Controls.Primitives;
namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// ReportDataGrid.xaml 的交互逻辑
    /// </summary>
    public partial class ReportDataGrid<T> : UserControl
    {
        /// <summary>
        /// 汇总数据
        /// </summary>
        public void Statistics()
        {
            try
            {
                // Column 0 of the footer is never summarised; each later column's
                // ColumnDefinition.Tag holds the summary kind ("Text", "Count", "Total" or
                // "Average"), and any other tag falls to the default branch and leaves the cell
                // untouched.
                for (int j = 1; j < GridDataFooter.ColumnDefinitions.Count; j++)
                {
                    // Columns without a tag have no footer summary, so no footer border is looked
                    // up for them.
                    if (GridDataFooter.ColumnDefinitions[j].Tag != null)
                    {
                        // The footer cell is located by its registered name, built from the column
                        // index, footer row 0 and this control's Name, so two grids on one window
                        // do not collide.
                        Border border = this.FindName("BorderFooter_" + j + "_0_" + this.Name) as Border;
                        // Declared dynamic because it later holds whatever the script engine's
                        // Eval returns; it starts as the integer 0 so a Total with no numeric rows
                        // still formats as zero.
                        dynamic zhzd = 0;
                        // Stays 0 when no numeric value was found, which keeps the Average branch
                        // from dividing by the row count in that case.
                        double zctzs = 0;

                        switch (GridDataFooter.ColumnDefinitions[j].Tag.ToString())
                        {
                            // A plain label footer: the text stored in the TextBlock's Tag is
                            // copied into its Text.
                            case "Text":
                                if (border == null)
                                {
                                    // Inside the switch, continue moves straight to the next
                                    // footer column rather than leaving the switch.
                                    continue;
                                }
                                TextBlock tex = border.Child as TextBlock;
                                tex.Text = tex.Tag.ToString();
                                break;
                            // Counts rows, not values: every entity whose BES is not Delete adds
                            // one, whatever its cells hold.
                            case "Count":
                                int count = 0;
                                if (border == null)
                                {
                                    continue;
                                }
                                TextBlock tbk = border.Child as TextBlock;
                                #region 表格统计功能
                                foreach (T t in DataList)
                                {
                                    //do not count delete row
                                    if ((BaseEntity.BaseEntityState)t.GetType().GetProperty("BES").GetValue(t, null) != BaseEntity.BaseEntityState.Delete)
                                    {
                                        count++;
                                    }
                                }
                                #endregion
                                // The footer TextBlock's name carries a column index as its second
                                // underscore-separated segment; that index picks the title column
                                // whose CellPropertiesEntity supplies the formatting, so a name
                                // whose second segment is 3 formats with title column 3's
                                // settings.
                                int tbkindex = Convert.ToInt32(tbk.Name.Split('_')[1]);
                                CellPropertiesEntity cellCountEntity = GridDataTitle.ColumnDefinitions[tbkindex].Tag as CellPropertiesEntity;

                                // A non-null Tag on the footer TextBlock is used as a text prefix
                                // placed before the formatted figure.
                                if (tbk.Tag != null)
                                {
                                    string sCount = FormatString(count.ToString(), cellCountEntity.TextFormatting, cellCountEntity.DecimalDigits);
                                    tbk.Text = tbk.Tag.ToString() + sCount;
                                }
                                else
                                {
                                    string sCount = FormatString(count.ToString(), cellCountEntity.TextFormatting, cellCountEntity.DecimalDigits);
                                    tbk.Text = sCount;
                                }
                                break;
                            // Sums the column by building a JavaScript addition expression from
                            // the cell texts and evaluating it, rather than adding numbers in C#.
                            case "Total":
                                if (border == null)
                                {
                                    continue;
                                }
                                string tz = null;
                                // The currency symbol taken from ci's NumberFormat is stripped
                                // from each cell text, together with commas, before the text is
                                // put into the expression.
                                string currencySymbolTotal = ci.NumberFormat.CurrencySymbol;

                                TextBlock txbTotal = border.Child as TextBlock;


                                // Rows whose BES is Delete are skipped; rows whose BES is null
                                // pass this first check.
                                foreach (T t in DataList)
                                {
                                    //if row delete do not statistics
                                    if (t.GetType().GetProperty("BES").GetValue(t, null) != null)
                                    {
                                        if ((BaseEntity.BaseEntityState)t.GetType().GetProperty("BES").GetValue(t, null) == BaseEntity.BaseEntityState.Delete)
                                        {
                                            continue;
                                        }
                                    }
                                    // The title column's Name must match a property name on T,
                                    // because the cell value is read by reflection through that
                                    // name.
                                    PropertyInfo propertyInfo = t.GetType().GetProperty(GridDataTitle.ColumnDefinitions[j].Name);
                                    string column = "";
                                    if (propertyInfo.GetValue(t, null) != null)
                                    {
                                        column = propertyInfo.GetValue(t, null).ToString();
                                    }
                                    // Only non-empty, numeric, non-zero values are added; zeros
                                    // are dropped because they do not change the sum.
                                    if (!string.IsNullOrEmpty(column) && (BaseEntity.BaseEntityState)t.GetType().GetProperty("BES").GetValue(t, null) != BaseEntity.BaseEntityState.Delete && IsNumerical(column) && Convert.ToDouble(column.Replace(currencySymbolTotal, "").Replace(",", "")) != 0)
                                    {
                                        // Builds text such as "1200.50 + 300 + "; a cell shown as
                                        // "1,200.50" with the currency symbol becomes "1200.50"
                                        // first.
                                        tz += (column.Replace(currencySymbolTotal, "").Replace(",", "") + " + ");
                                    }
                                }
                                // A new MSScriptControl instance with the JavaScript language is
                                // created each time a Total column is processed.
                                MSScriptControl.ScriptControl sc = new MSScriptControl.ScriptControlClass();
                                sc.Language = "JavaScript";
                                if (!string.IsNullOrEmpty(tz))
                                {
                                    // Cuts the trailing " + " (three characters) before
                                    // evaluating, so "1200.50 + 300 + " is evaluated as "1200.50 +
                                    // 300", giving 1500.5.
                                    zhzd = sc.Eval(tz.Substring(0, tz.Length - 3));
                                }
                                // Same index-from-name lookup as in the Count branch, this time
                                // for the Total footer.
                                int zzindex = Convert.ToInt32(txbTotal.Name.Split('_')[1]);
                                CellPropertiesEntity cellZZEntity = GridDataTitle.ColumnDefinitions[zzindex].Tag as CellPropertiesEntity;
                                string zzd = null;
                                // The sum is formatted with one more decimal place than
                                // DecimalDigits, so DecimalDigits 2 gives "N3" and 1500.5 becomes
                                // "1,500.500" in a culture that groups with commas; without
                                // DecimalDigits, three places are used. The result then goes to
                                // FormatString together with DecimalDigits.
                                if (cellZZEntity.DecimalDigits != null)
                                {
                                    zzd = zhzd.ToString("N" + (cellZZEntity.DecimalDigits + 1));
                                }
                                else
                                {
                                    zzd = zhzd.ToString("N3");
                                }

                                if (txbTotal.Tag != null)
                                {
                                    string sZZD = FormatString(zzd, cellZZEntity.TextFormatting, cellZZEntity.DecimalDigits);
                                    txbTotal.Text = txbTotal.Tag.ToString() + sZZD;
                                }
                                else
                                {
                                    string sZZD = FormatString(zzd, cellZZEntity.TextFormatting, cellZZEntity.DecimalDigits);
                                    txbTotal.Text = sZZD;
                                }
                                break;
                            // Average is the evaluated sum divided by zs, the number of rows
                            // counted in the loop below.
                            case "Average":
                                if (border == null)
                                {
                                    continue;
                                }
                                string pj = null;
                                string currencySymbolAverage = ci.NumberFormat.CurrencySymbol;
                                double zs = 0;
                                TextBlock tblkAverage = border.Child as TextBlock;
                                #region
                                foreach (T t in DataList)
                                {
                                    if (t.GetType().GetProperty("BES").GetValue(t, null) != null)
                                    {
                                        if ((BaseEntity.BaseEntityState)t.GetType().GetProperty("BES").GetValue(t, null) == BaseEntity.BaseEntityState.Delete)
                                        {
                                            continue;
                                        }
                                    }
                                    // zs is incremented for every non-deleted row before its value
                                    // is checked, so the divisor also counts rows whose cell is
                                    // empty or non-numeric.
                                    zs++;
                                    PropertyInfo propertyInfo = t.GetType().GetProperty(GridDataTitle.ColumnDefinitions[j].Name);
                                    string column = "";
                                    if (propertyInfo.GetValue(t, null) != null)
                                    {
                                        column = propertyInfo.GetValue(t, null).ToString();
                                    }
                                    // Unlike Total, zero values are added here; rows with an empty
                                    // or non-numeric cell only add to zs.
                                    if (!string.IsNullOrEmpty(column) && (BaseEntity.BaseEntityState)t.GetType().GetProperty("BES").GetValue(t, null) != BaseEntity.BaseEntityState.Delete && IsNumerical(column))
                                    {
                                        // Joins values with a bare "+", so the trailing separator
                                        // is one character long, not three.
                                        pj += (column.Replace(currencySymbolAverage, "").Replace(",", "") + "+");
                                    }
                                }
                                #endregion
                                MSScriptControl.ScriptControl sc1 = new MSScriptControl.ScriptControlClass();
                                sc1.Language = "JavaScript";
                                if (!string.IsNullOrEmpty(pj))
                                {
                                    // With values 10 and 20 over three counted rows, "10+20+" is
                                    // trimmed to "10+20", evaluates to 30, and 30 / 3 gives 10.
                                    zhzd = sc1.Eval(pj.Substring(0, pj.Length - 1));
                                    zctzs = zhzd / zs;
                                }
                                // As with Total, the footer name's second segment selects the
                                // title column that formats the average.
                                int pjindex = Convert.ToInt32(tblkAverage.Name.Split('_')[1]);
                                CellPropertiesEntity cellPJEntity = GridDataTitle.ColumnDefinitions[pjindex].Tag as CellPropertiesEntity;
                                string pjd = null;
                                // Same rule as Total: one more decimal place than DecimalDigits,
                                // or three places when it is not set.
                                if (cellPJEntity.DecimalDigits != null)
                                {
                                    pjd = zctzs.ToString("N" + (cellPJEntity.DecimalDigits + 1));
                                }
                                else
                                {
                                    pjd = zctzs.ToString("N3");
                                }
                                if (tblkAverage.Tag != null)
                                {
                                    string sPJ = FormatString(pjd, cellPJEntity.TextFormatting, cellPJEntity.DecimalDigits);
                                    tblkAverage.Text = tblkAverage.Tag.ToString() + sPJ;
                                }
                                else
                                {
                                    string sPJ = FormatString(pjd, cellPJEntity.TextFormatting, cellPJEntity.DecimalDigits);
                                    tblkAverage.Text = sPJ;
                                }
                                break;
                            default:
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
        /// 计算固定行列中转换的公式（或者根据添加行列及删除的对应列的公式）
        /// </summary>
        public void RepeatComputationalFormula()
        {
            try
            {
                // A topmost loading window is shown for the whole recomputation; it is closed on
                // both the success path and the exception path.
                ldwindow = new LoadlingWindow("正在计算报表数据，请稍候……");
                ldwindow.Topmost = true;
                ldwindow.Show();
                Dictionary<string, CellAttributeEntity> celldictory = new Dictionary<string, CellAttributeEntity>();
                // Every formula contributes the cells at positions 1 onward of its
                // CellAttributeList; the first entry of each list is not collected, and formulas
                // with a single entry add nothing.
                foreach (FormulaEntity fe in FormulaList)
                {

                    if (fe.CellAttributeList.Count > 1)
                    {
                        for (int i = 1; i < fe.CellAttributeList.Count; i++)
                        {
                            // Cells are keyed by GetCellAttributeName, so a cell used by several
                            // formulas is passed to FormulaComputing only once, and the first
                            // occurrence is the one kept.
                            if (!celldictory.ContainsKey(fe.CellAttributeList[i].GetCellAttributeName()))
                            {
                                celldictory.Add(fe.CellAttributeList[i].GetCellAttributeName(), fe.CellAttributeList[i]);
                            }
                        }
                    }
                }
                // isUserRecord is cleared before FormulaComputing runs.
                isUserRecord = false;
                FormulaComputing(celldictory.Values.ToList());
                ldwindow.Close();
            }
            catch (Exception ex)
            {
                // Closes the loading window before rethrowing, so a failed calculation does not
                // leave it open on top of the window.
                ldwindow.Close();
                throw ex;
            }
        }
        /// <summary>
        /// 计算固定行列中转换的公式(个人所得税专用)
        /// </summary>
        public void RepeatComputationalFormulaGLBB()
        {
            try
            {
                // Same collection as RepeatComputationalFormula, but without the loading window.
                Dictionary<string, CellAttributeEntity> celldictory = new Dictionary<string, CellAttributeEntity>();
                foreach (FormulaEntity fe in FormulaList)
                {

                    if (fe.CellAttributeList.Count > 1)
                    {
                        for (int i = 1; i < fe.CellAttributeList.Count; i++)
                        {
                            if (!celldictory.ContainsKey(fe.CellAttributeList[i].GetCellAttributeName()))
                            {
                                celldictory.Add(fe.CellAttributeList[i].GetCellAttributeName(), fe.CellAttributeList[i]);
                            }
                        }
                    }
                }
                isUserRecord = false;
                FormulaComputing(celldictory.Values.ToList());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 计算固定行列中转换的公式（或者根据添加行列及删除的对应列的公式）
        /// </summary>
        public void RepeatComputationalFormulaAll()
        {
            try
            {
                // Identical collection and call to RepeatComputationalFormulaGLBB, again without a
                // loading window.
                Dictionary<string, CellAttributeEntity> celldictory = new Dictionary<string, CellAttributeEntity>();
                foreach (FormulaEntity fe in FormulaList)
                {

                    if (fe.CellAttributeList.Count > 1)
                    {
                        for (int i = 1; i < fe.CellAttributeList.Count; i++)
                        {
                            if (!celldictory.ContainsKey(fe.CellAttributeList[i].GetCellAttributeName()))
                            {
                                celldictory.Add(fe.CellAttributeList[i].GetCellAttributeName(), fe.CellAttributeList[i]);
                            }
                        }
                    }
                }
                isUserRecord = false;
                FormulaComputing(celldictory.Values.ToList());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 行插入操作
        /// </summary>
        public void AddRow()
        {
            try
            {
                // A new grid row with the standard RowHeight is added before the entity is
                // created; AddRowData then fills it for the new entity.
                RowDefinition rd = new RowDefinition() { Height = RowHeight };
                GridDataGrid.RowDefinitions.Add(rd);

                // Activator is called with nonPublic true, so T may have a non-public
                // parameterless constructor.
                T tAdd = (T)Activator.CreateInstance(typeof(T), true);
                // BES is set to Create for the new row.
                tAdd.GetType().GetProperty("BES").SetValue(tAdd, BaseEntity.BaseEntityState.Create, null);
                // ZJ gets a fresh GUID in "N" format (32 hex digits, no hyphens), upper-cased.
                tAdd.GetType().GetProperty("ZJ").SetValue(tAdd, Guid.NewGuid().ToString("N").ToUpper(), null);
                // ID becomes one more than the largest existing ID, with null IDs ignored: IDs 3,
                // null and 7 give 8, and an empty list gives 1.
                int maxID = 0;
                foreach (T t in DataList)
                {
                    object tId = t.GetType().GetProperty("ID").GetValue(t, null);
                    if (tId != null)
                        if (Convert.ToInt32(tId) > maxID)
                            maxID = Convert.ToInt32(tId);
                }
                tAdd.GetType().GetProperty("ID").SetValue(tAdd, maxID + 1, null);
                DataList.Add(tAdd);
                AddRowData(tAdd);

                // The footer is only recalculated when it is displayed; Statistics counts the new
                // row immediately because its BES is Create.
                if (IsFooterDisplay)
                {
                    Statistics();
                }

                // When the grid height mode is "AutoByRow", the control grows by one row height so
                // the new row stays visible without scrolling.
                if (DataGridHeight.Equals("AutoByRow"))
                {
                    this.Height += RowHeight.Value;
                }

                // LineChangeFormula runs last, after the entity is in DataList and its row is in
                // the grid.
                LineChangeFormula();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// 行删除操作
        /// </summary>
        /// <param name="rowNumber">行号</param>
        public void DeleteRow(int rowNumber)
        {
            try
            {
                List<string> lscn = new List<string>();

                // Visits columns 1 up to columns - 1 of the given row and resets each cell
                // according to the type of control the border holds.
                for (int i = 1; i < columns; i++)
                {
                    Border border = this.FindName("Border_" + i.ToString() + "_" + rowNumber.ToString() + "_" + this.Name) as Border;
                    if (border != null)
                    {
                        // These two named borders belong to row 0 of particular grids and are
                        // protected; because they sit in column 1, the check happens on the first
                        // pass, before any cell has been reset. The first message quotes rowNumber
                        // and the second quotes rowNumber + 1.
                        if (border.Name.Equals("Border_1_0_VATDerateExemptionItem"))
                        {
                            Common.ShowMesssgeBoxMibeto("对不起，该" + rowNumber + "行不能被删除！");
                            return;
                        }
                        else if (border.Name.Equals("Border_1_0_MSMALLZZSJMMXBMSXM"))
                        {
                            Common.ShowMesssgeBoxMibeto("对不起，该表" + (rowNumber + 1) + "行不能被删除！");
                            return;
                        }
                        // Text boxes and text blocks are reset to "0". Each SetCellValue call
                        // returns a string that is gathered so dependent formulas can be rerun
                        // later.
                        TextBox tbx = border.Child as TextBox;
                        if (tbx != null)
                        {
                            lscn.Add(SetCellValue("0", i.ToString(), rowNumber.ToString(), false, true));
                        }

                        TextBlock tblk = border.Child as TextBlock;
                        if (tblk != null)
                        {
                            lscn.Add(SetCellValue("0", i.ToString(), rowNumber.ToString(), false, true));
                        }

                        CheckBox cbx = border.Child as CheckBox;
                        if (cbx != null)
                        {
                            // Check boxes and date pickers are cleared with null, while combo
                            // boxes below are reset with "-1".
                            lscn.Add(SetCellValue(null, i.ToString(), rowNumber.ToString(), false, true));
                        }

                        ComboBox cbBox = border.Child as ComboBox;
                        if (cbBox != null)
                        {
                            lscn.Add(SetCellValue("-1", i.ToString(), rowNumber.ToString(), false, true));
                        }

                        DatePicker dpk = border.Child as DatePicker;
                        if (dpk != null)
                        {
                            lscn.Add(SetCellValue(null, i.ToString(), rowNumber.ToString(), false, true));
                        }

                        // The object held in the border's Tag gets its BES set to Delete by
                        // reflection; this is how the row drops out of the footer figures without
                        // being removed from the list.
                        if (border.Tag != null)
                        {
                            PropertyInfo piTag = border.Tag.GetType().GetProperty("BES");
                            piTag.SetValue(border.Tag, BaseEntity.BaseEntityState.Delete, null);

                        }
                    }
                }
                // Builds one footer cell reference per column (row "0", Location "Footer") so
                // every footer value is recomputed after the deletion.
                List<CellAttributeEntity> lscea = new List<CellAttributeEntity>();
                for (int i = 1; i < columns; i++)
                {
                    CellAttributeEntity cea = new CellAttributeEntity();
                    cea.ColumnNumber = i.ToString();
                    cea.RowNumber = "0";
                    cea.UserControlName = this.Name;
                    cea.Location = "Footer";
                    lscea.Add(cea);
                }

                // Passing the names through a HashSet removes duplicates, so each affected cell's
                // formulas run only once.
                lscn = new HashSet<string>(lscn).ToList();

                // The order matters: LineChangeFormula runs first, then formulas for the reset
                // cells, then the footer cells.
                LineChangeFormula();

                PerformFormula(lscn);
                FormulaComputing(lscea);

                // DataList is rebound in full, so the grid is rebuilt from the list.
                DataBinding(DataList);

                // If the cku callback is set, it is told that this control had a row deleted,
                // through the control's Name and the string "Delete".
                if (cku != null)
                {
                    cku(this.Name, "Delete");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 单元格失去焦点
        /// </summary>
        public delegate bool? CellLostFocusHandler(object sender, EventArgs e);
        /// <summary>
        /// 单元格双击
        /// </summary>
        public delegate bool? CellMouseDoubleClickHandler(object sender, EventArgs e);
        /// <summary>
        /// 单元格鼠标左键弹起
        /// </summary>
        public delegate bool? CellMouseLeftButtonUpHandler(object sender, EventArgs e);
        /// <summary>
        /// 单元格值改变
        /// </summary>
        public delegate bool? CellValueChangeHandler(object sender, EventArgs e);
        /// <summary>
        /// 数据绑定完成
        /// </summary>
        public delegate bool? DataBindingFinishHandler(UserControl uc);
        /// <summary>
        /// 删除或添加行
        /// </summary>
        public delegate bool? DeleteOrAddRowHandler(string reportname, string deleteoradd);
        /// <summary>
        /// 取消选中
        /// </summary>
        public delegate void OnUncheckedHandler(object sender, RoutedEventArgs e);
    }
}
