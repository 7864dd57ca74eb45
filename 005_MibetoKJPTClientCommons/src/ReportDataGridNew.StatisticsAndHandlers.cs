/*
 * Computes the footer statistics and handles row additions and deletions for this report grid,
 * whose rows are entities of type T held in DataList and read by reflection through properties
 * such as BES, ID, ZJ and the per-column property named after each title column. Statistics reads
 * each footer column's Tag to choose text, count, total or average, and writes the result into the
 * TextBlock inside a border found by name in this control's name scope. AddRow and DeleteRow
 * change DataList, marking rows with a BES state of Add or Delete rather than removing them. Both
 * then re-run the formula and statistics steps so the footer and dependent cells follow the
 * change. RepeatComputationalFormula collects formula input cells and recomputes them while a
 * loading window is shown.
 */
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Microsoft.CSharp.RuntimeBinder;
using MSScriptControl;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Data;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// ReportDataGridNew.xaml 的交互逻辑
    /// </summary>
    public partial class ReportDataGridNew<T> : UserControl
    {
        /// <summary>
        /// 单元格失去焦点 事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        /// <returns>是否成功</returns>
        public delegate bool? CellLostFocusHandler(object sender, EventArgs e);
        /// <summary>
        /// 单元格鼠标左键抬起 事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        /// <returns>是否成功</returns>
        public delegate bool? CellMouseLeftButtonUpHandler(object sender, EventArgs e);


        /// <summary>
        /// 单元格鼠标双击 事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        /// <returns>是否成功</returns>
        public delegate bool? CellMouseDoubleClickHandler(object sender, EventArgs e);
        /// <summary>
        /// 增加或删除行  事件
        /// </summary>
        /// <param name="reportname">报表名称</param>
        /// <param name="deleteoradd">增加或删除一行</param>
        /// <returns></returns>

        public delegate bool? DeleteOrAddRowHandler(string reportname, string deleteoradd);

        /// <summary>
        /// 单元格的值发生变化 事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        /// <returns>是否成功</returns>
        public delegate bool? CellValueChangeHandler(object sender, EventArgs e);

        /// <summary>
        /// 数据绑定完成 事件
        /// </summary>
        /// <param name="uc">报表控件</param>
        /// <returns>是否成功</returns>
        public delegate bool? DataBindingFinishHandler(UserControl uc);

        /// <summary>
        /// Recomputes every footer cell from the current DataList. Rows whose BES is Delete are
        /// left out, so call it again after rows are added, deleted or edited.
        /// </summary>
        public void Statistics()
        {
            try
            {
                // Column 0 is skipped, so footer statistics only ever cover columns 1 and up.
                for (int bc = 1; bc < GridDataFooter.ColumnDefinitions.Count; bc++)
                {
                    // Only footer columns with a Tag are computed. The Tag text picks the
                    // statistic, and any value other than Text, Count, Total or Average falls to
                    // the default branch and leaves the cell unchanged.
                    if (GridDataFooter.ColumnDefinitions[bc].Tag != null)
                    {
                        // Footer borders are looked up by the name pattern
                        // BorderFooter_{column}_0_{control name}. Inside the cases, continue
                        // applies to the for loop, so a missing border skips the whole column.
                        Border temp = this.FindName("BorderFooter_" + bc + "_0_" + this.Name) as Border;
                        // temp2 starts at 0, so a column with no summable values is shown as zero.
                        // It is dynamic because it takes whatever the script Eval returns.
                        dynamic temp2 = 0;
                        double temp6 = 0;
                        switch (GridDataFooter.ColumnDefinitions[bc].Tag.ToString())
                        {
                            case "Text":
                                {
                                    if (temp == null)
                                        continue;
                                    TextBlock tb = temp.Child as TextBlock;
                                    // A Text footer just shows the label kept in the TextBlock's
                                    // Tag.
                                    tb.Text = tb.Tag.ToString();
                                }
                                break;
                            case "Count":
                                {

                                    int temp1 = 0;
                                    if (temp == null)
                                        continue;
                                    TextBlock tb1 = temp.Child as TextBlock;
                                    // Counts every row whose BES is not Delete, including rows
                                    // with empty cells. The BES value is cast straight to the enum
                                    // here, unlike the null check used by Total and Average.
                                    foreach (T item in DataList)
                                    {
                                        if (((BaseEntity.BaseEntityState)item.GetType().GetProperty("BES").GetValue(item, null) != BaseEntity.BaseEntityState.Delete))
                                            temp1++;
                                    }
                                    // The column number is the second underscore-separated part of
                                    // the TextBlock's name, so a name of the form X_3_... reads
                                    // formatting from title column 3.
                                    int num = Convert.ToInt32(tb1.Name.Split('_')[1]);
                                    var cpe = GridDataTitle.ColumnDefinitions[num].Tag as CellPropertiesEntity;
                                    // When the TextBlock has a Tag, it is used as a label prefix
                                    // in front of the formatted value. The same pattern repeats
                                    // for Total and Average.
                                    if (tb1.Tag != null)
                                    {
                                        string str = FormatString(temp1.ToString(), cpe.TextFormatting, cpe.DecimalDigits);
                                        tb1.Text = tb1.Tag.ToString() + str;

                                    }
                                    else
                                    {
                                        string str = FormatString(temp1.ToString(), cpe.TextFormatting, cpe.DecimalDigits);
                                        tb1.Text = str;
                                    }
                                }
                                break;
                            case "Total":
                                {
                                    if (temp == null)
                                        continue;
                                    string temp1 = null;
                                    TextBlock tb1 = temp.Child as TextBlock;

                                    foreach (T item in DataList)
                                    {
                                        // A row with a null BES is treated as live here. Deleted
                                        // rows are excluded.
                                        if (item.GetType().GetProperty("BES").GetValue(item, null) == null || (BaseEntity.BaseEntityState)item.GetType().GetProperty("BES").GetValue(item, null) != BaseEntity.BaseEntityState.Delete)
                                        {
                                            // The value is read from the entity property whose
                                            // name equals the matching title column's Name.
                                            PropertyInfo pro = item.GetType().GetProperty(GridDataTitle.ColumnDefinitions[bc].Name);
                                            string value = "";
                                            if (pro.GetValue(item, null) != null)
                                            {
                                                value = pro.GetValue(item, null).ToString();
                                            }
                                            if (!string.IsNullOrEmpty(value) && (BaseEntity.BaseEntityState)item.GetType().GetProperty("BES").GetValue(item, null) != BaseEntity.BaseEntityState.Delete)
                                            {
                                                if (IsNumerical(value))
                                                {
                                                    // The currency symbol from ci's NumberFormat and the
                                                    // thousands commas are stripped before parsing, and
                                                    // zero values are left out of the expression. For
                                                    // example, values "1,200.50", "0" and "3" build
                                                    // "1200.50 + 3 + ".
                                                    if (Convert.ToDouble(value.Replace(ci.NumberFormat.CurrencySymbol, "").Replace(",", "")) != 0)
                                                    {
                                                        temp1 += value.Replace(ci.NumberFormat.CurrencySymbol, "").Replace(",", "") + " + ";
                                                    }
                                                }
                                            }
                                        }

                                    }
                                    // The sum is evaluated as JavaScript through the
                                    // MSScriptControl engine rather than added up in C#.
                                    ScriptControl scc = new ScriptControlClass();
                                    scc.Language = "JavaScript";
                                    if (!string.IsNullOrEmpty(temp1))
                                    {
                                        // The last three characters, the trailing " + ", are cut
                                        // off before Eval. For example, "1200.50 + 3 + " evaluates
                                        // to 1203.5.
                                        temp2 = scc.Eval(temp1.Substring(0, temp1.Length - 3));
                                    }

                                    int num = Convert.ToInt32(tb1.Name.Split('_')[1]);
                                    var cpe = GridDataTitle.ColumnDefinitions[num].Tag as CellPropertiesEntity;
                                    string Tbstr = null;
                                    if (cpe.DecimalDigits != null)
                                    {
                                        // The N format uses one digit more than DecimalDigits.
                                        // With DecimalDigits 2, 1203.5 becomes "1,203.500" before
                                        // FormatString applies the column's own formatting.
                                        // Without DecimalDigits, three digits are used.
                                        Tbstr = temp2.ToString("N" + (cpe.DecimalDigits + 1));
                                    }
                                    else
                                    {
                                        Tbstr = temp2.ToString("N3");
                                    }
                                    if (tb1.Tag != null)
                                    {
                                        string str = FormatString(Tbstr, cpe.TextFormatting, cpe.DecimalDigits);
                                        tb1.Text = tb1.Tag.ToString() + str;

                                    }
                                    else
                                    {
                                        string str = FormatString(Tbstr, cpe.TextFormatting, cpe.DecimalDigits);
                                        tb1.Text = str;
                                    }
                                }
                                break;
                            case "Average":
                                {
                                    if (temp == null)
                                        continue;
                                    string temp3 = null;
                                    NumberFormatInfo info = ci.NumberFormat;
                                    string currencySymbol = info.CurrencySymbol;
                                    // tempAve is the divisor. It counts every live row, even rows
                                    // whose value is empty, non-numeric or zero, so those rows
                                    // pull the average down.
                                    double tempAve = 0;
                                    TextBlock tb1 = temp.Child as TextBlock;

                                    foreach (T item in DataList)
                                    {
                                        if (item.GetType().GetProperty("BES").GetValue(item, null) == null || (BaseEntity.BaseEntityState)item.GetType().GetProperty("BES").GetValue(item, null) != BaseEntity.BaseEntityState.Delete)
                                        {
                                            tempAve++;
                                            PropertyInfo pro = item.GetType().GetProperty(GridDataTitle.ColumnDefinitions[bc].Name);
                                            string value = "";
                                            if (pro.GetValue(item, null) != null)
                                            {
                                                value = pro.GetValue(item, null).ToString();
                                            }
                                            if (!string.IsNullOrEmpty(value) && (BaseEntity.BaseEntityState)item.GetType().GetProperty("BES").GetValue(item, null) != BaseEntity.BaseEntityState.Delete)
                                            {
                                                if (IsNumerical(value))
                                                {
                                                    // Unlike Total, zeros are kept, and the separator is
                                                    // a bare "+", so only one trailing character is
                                                    // trimmed below.
                                                    temp3 += value.Replace(currencySymbol, "").Replace(",", "") + "+";
                                                }
                                            }
                                        }

                                    }
                                    ScriptControl scc = new ScriptControlClass();
                                    scc.Language = "JavaScript";
                                    if (!string.IsNullOrEmpty(temp3))
                                    {
                                        // Example: live rows "10", "" and "20" give tempAve 3 and
                                        // the expression "10+20", so temp6 is 30 / 3 = 10. With no
                                        // numeric values temp6 stays 0, and the division by
                                        // tempAve never runs.
                                        temp2 = scc.Eval(temp3.Substring(0, temp3.Length - 1));
                                        temp6 = temp2 / tempAve;
                                    }

                                    int num = Convert.ToInt32(tb1.Name.Split('_')[1]);
                                    var cpe = GridDataTitle.ColumnDefinitions[num].Tag as CellPropertiesEntity;
                                    //添加对小数进行处理
                                    string Tbstr = null;
                                    if (cpe.DecimalDigits != null)
                                    {
                                        // The average is formatted with one more digit than
                                        // DecimalDigits, or with N3 when none is set, just as
                                        // Total is.
                                        Tbstr = temp6.ToString("N" + (cpe.DecimalDigits + 1));
                                    }
                                    else
                                    {
                                        Tbstr = temp6.ToString("N3");
                                    }
                                    if (tb1.Tag != null)
                                    {
                                        string str = FormatString(Tbstr, cpe.TextFormatting, cpe.DecimalDigits);
                                        tb1.Text = tb1.Tag.ToString() + str;

                                    }
                                    else
                                    {
                                        string str = FormatString(Tbstr, cpe.TextFormatting, cpe.DecimalDigits);
                                        tb1.Text = str;
                                    }


                                }
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            catch (Exception ex2)
            {
                throw ex2;
            }
        }
        /// <summary>
        /// 公式计算之前弹出的加载窗体
        /// </summary>
        public void RepeatComputationalFormula()
        {
            try
            {
                // The loading window is kept in a field so that both the success path and the
                // catch block can close it.
                ldwindow = new LoadlingWindow("正在计算报表数据，请稍候……");
                ldwindow.Topmost = true;
                ldwindow.Show();
                Dictionary<string, CellAttributeEntity> list = new Dictionary<string, CellAttributeEntity>();
                // From each formula, entries from index 1 onward of CellAttributeList are
                // gathered. Index 0 is skipped, and formulas with a single entry add nothing.
                foreach (var item in FormulaList)
                {
                    if (item.CellAttributeList.Count > 1)
                    {
                        for (int i = 1; i < item.CellAttributeList.Count; i++)
                        {
                            // Cells are de-duplicated by GetCellAttributeName, so a cell used by
                            // several formulas is computed once. The first entry seen for a name
                            // is kept.
                            if (!list.ContainsKey(item.CellAttributeList[i].GetCellAttributeName()))
                            {
                                list.Add(item.CellAttributeList[i].GetCellAttributeName(), item.CellAttributeList[i]);
                            }
                        }
                    }
                }
                // isUserRecord is cleared before computing, so FormulaComputing runs with that
                // flag off for this recomputation.
                isUserRecord = false;
                FormulaComputing(list.Values.ToList<CellAttributeEntity>());

                ldwindow.Close();
            }
            catch (Exception ex)
            {
                // The window is closed on failure as well, and the exception is then passed on to
                // the caller.
                ldwindow.Close();
                throw ex;
            }
        }

        /// <summary>
        /// 增加一行
        /// </summary>
        public void AddRow()
        {
            try
            {
                //添加行
                RowDefinition temprow = new RowDefinition()
                {
                    Height = RowHeight
                };
                // The grid row definition is added before the row's UI is built by AddRowData,
                // using the same RowHeight that AutoByRow sizing adds below.
                GridDataGrid.RowDefinitions.Add(temprow);
                //给addrows赋值
                T addrows = (T)Activator.CreateInstance(typeof(T), true);
                //给addrow赋值
                addrows.GetType().GetProperty("BES").SetValue(addrows, BaseEntity.BaseEntityState.Add, null);
                // ZJ gets a new GUID in "N" format, which is 32 hex digits with no hyphens,
                // upper-cased.
                addrows.GetType().GetProperty("ZJ").SetValue(addrows, System.Guid.NewGuid().ToString("N").ToUpper(), null);
                //找最大ID
                int maxId = 0;
                // IDs of every row, including rows marked Delete, are scanned. This means a new ID
                // never repeats one already in DataList. Null IDs are ignored.
                foreach (var item in DataList)
                {
                    object idobject = item.GetType().GetProperty("ID").GetValue(item, null);
                    if (idobject != null && Convert.ToInt32(idobject) > maxId)
                    {
                        maxId = Convert.ToInt32(idobject);
                    }
                }
                // Example: existing IDs 3, null and 7 give the new row ID 8. An empty DataList
                // gives ID 1.
                addrows.GetType().GetProperty("ID").SetValue(addrows, maxId + 1, null);
                // The entity must be in DataList before Statistics and LineChangeFormula run, so
                // that the new row is counted.
                DataList.Add(addrows);
                //添加一行UI
                AddRowData(addrows);
                //更新footer区域统计
                if (IsFooterDisplay)
                {
                    Statistics();
                }
                // With the AutoByRow setting, the control grows by exactly one row height per
                // added row.
                if (DataGridHeight.Equals("AutoByRow"))
                {
                    this.Height = this.Height + RowHeight.Value;
                }
                // Formulas that depend on the number of rows are recomputed last, after the row
                // exists in both the data and the UI.
                LineChangeFormula();
            }
            catch (Exception ex1)
            {
                throw ex1;
            }
        }

        /// <summary>
        /// 删除逻辑行。
        /// 把该行的值设为为空，取与该行有关公式重新计算，重新绑定
        /// </summary>
        /// <param name="rowNumber">要删除的逻辑行号</param>
        public void DeleteRow(int rowNumber)
        {
            try
            {
                //收集公式关联单元格
                List<string> containlist = new List<string>();
                //遍历该行有的列，收集公式关联单元格
                for (int i = 1; i < columns; i++)
                {
                    //先判断列存在不存在（列只会逐渐减少，不会对列进行管理，所以以列定义数量为准，此所判断列存在不存在）
                    Border bpl = this.FindName("Border_" + i + "_" + rowNumber + "_" + this.Name) as Border;
                    // These two name checks only match column 1 of row 0 in controls with those
                    // exact names. Column 1 is the first one visited, so the refusal returns
                    // before any cell is reset or marked deleted.
                    if (bpl != null && bpl.Name.Equals("Border_1_0_VATDerateExemptionItem"))
                    {
                        Common.ShowMesssgeBoxMibeto("对不起，该" + rowNumber + "行不能被删除！");
                        return;
                    }
                    if (bpl != null && bpl.Name.Equals("Border_1_0_MSMALLZZSJMMXBMSXM"))
                    {
                        // This message shows the row as rowNumber + 1, while the previous one
                        // shows rowNumber unchanged.
                        Common.ShowMesssgeBoxMibeto("对不起，该表" + (rowNumber + 1) + "行不能被删除！");
                        return;
                    }
                    if (bpl != null)
                    {

                        TextBox tb = bpl.Child as TextBox;
                        if (tb != null)
                        {
                            // Each editor type is reset to its empty value: "0" for TextBox and
                            // TextBlock, null for CheckBox and DatePicker, and "-1" for ComboBox.
                            // The returned names from SetCellValue are collected as cells whose
                            // formulas must be recomputed.
                            containlist.Add(SetCellValue("0", i.ToString(), rowNumber.ToString(), false, true));
                        }
                        TextBlock tbl = bpl.Child as TextBlock;
                        if (tbl != null)
                        {
                            containlist.Add(SetCellValue("0", i.ToString(), rowNumber.ToString(), false, true));
                        }
                        CheckBox c = bpl.Child as CheckBox;
                        if (c != null)
                        {
                            containlist.Add(SetCellValue(null, i.ToString(), rowNumber.ToString(), false, true));
                        }
                        ComboBox cb = bpl.Child as ComboBox;
                        if (cb != null)
                        {
                            containlist.Add(SetCellValue("-1", i.ToString(), rowNumber.ToString(), false, true));
                        }
                        DatePicker dp = bpl.Child as DatePicker;
                        if (dp != null)
                        {
                            containlist.Add(SetCellValue(null, i.ToString(), rowNumber.ToString(), false, true));
                        }
                        //修改实体数据
                        if (bpl.Tag != null)
                        {
                            // The row entity bound to the border's Tag gets BES set to Delete. The
                            // row stays in DataList, and Statistics and the Count, Total and
                            // Average loops then skip it.
                            var bes = bpl.Tag.GetType().GetProperty("BES");

                            bes.SetValue(bpl.Tag, BaseEntity.BaseEntityState.Delete, null);
                        }
                    }
                }

                // One Footer cell entry in row 0 is built for every column, so that all footer
                // formulas are recomputed after the deletion.
                List<CellAttributeEntity> FootGSList = new List<CellAttributeEntity>();
                for (int i = 1; i < columns; i++)
                {
                    CellAttributeEntity cat = new CellAttributeEntity();
                    cat.ColumnNumber = i.ToString();
                    cat.RowNumber = "0";
                    cat.UserControlName = this.Name;
                    cat.Location = "Footer";
                    FootGSList.Add(cat);
                }
                //去重
                containlist = new HashSet<string>(containlist).ToList<string>();
                //行改变->公式重新计算
                LineChangeFormula();
                //需要重新计算的单元格的值带入公式后计算
                PerformFormula(containlist);
                //计算统计行的公式
                FormulaComputing(FootGSList);
                //重新绑定
                DataBinding(DataList);
                // If set, cle is invoked after rebinding with this control's name and "Delete".
                if (cle != null)
                {
                    cle(this.Name, "Delete");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 初始化界面布局
        /// </summary>
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            NameScope.SetNameScope(this, new NameScope());
            MainGrid = new Grid();
            this.RegisterName("MainGrid", MainGrid);
            this.Content = MainGrid;
        }
    }
}
