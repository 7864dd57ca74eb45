/*
 * Formats report cell values and recalculates the cells that hold formulas. FormulaComputing
 * builds the equations and the cells they use through GetEquationAndCells. ThroughCell then finds
 * each cell's Border: FindReportControl and FindInTab locate the owning report, and FindCellBorder
 * builds the Border's name from the cell's position. GetCellValue reads each value into the shared
 * cells dictionary, and ThroughCell binds each equation's result control and column name. Each
 * equation not yet marked IsCalculate is then computed, and the footer cells collected in
 * listFooterCellAttribute are recomputed by recursion. The fields isUserRecord, isFooterDisplay
 * and listFooterCellAttribute carry state between these calls.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表表格（新版）：公式的取数、显示与格式化
    /// </summary>
    public partial class ReportDataGridNew<T> : UserControl
    {
        #region 格式化

        /// <summary>
        /// 按单元格格式显示值：Numerical/Numerical0/Numerical2 为带千分位的数字，Currency 为货币，其余原样；
        /// 小数位数取 dDecimalDigits[单元格名]，其次列设置，缺省 2 位；非数字原样返回
        /// </summary>
        private string FormatString(string value, string textFormatting, int? decimalDigits, string cellName)
        {
            // A null or empty value, or no format name, returns the input unchanged.
            if (string.IsNullOrEmpty(value) || string.IsNullOrEmpty(textFormatting))
                return value;
            // An entry in dDecimalDigits keyed by the cell name replaces the digit count passed
            // in. Without a cell name, only the argument counts.
            if (!string.IsNullOrEmpty(cellName) && dDecimalDigits.ContainsKey(cellName))
                decimalDigits = dDecimalDigits[cellName];
            // Removes commas and ci's currency symbol, so text that was already formatted can be
            // parsed again. For example, "1,234.50" becomes "1234.50".
            string plain = value.Trim().Replace(",", "").Replace(ci.NumberFormat.CurrencySymbol, "");
            decimal number;
            // Text that does not parse as a number, such as a label, is returned unchanged rather
            // than formatted.
            if (!decimal.TryParse(plain, NumberStyles.Number, ci, out number))
                return value;
            switch (textFormatting)
            {
                case "Numerical0":
                    // AwayFromZero rounds 2.5 to 3, not to 2 as banker's rounding would. N0 then
                    // adds group separators, so 1234.5 becomes "1,235".
                    return Math.Round(number, 0, MidpointRounding.AwayFromZero).ToString("N0", ci);
                case "Numerical2":
                    return Math.Round(number, 2, MidpointRounding.AwayFromZero).ToString("N2", ci);
                case "Numerical":
                    // With 3 digits, 1234.5675 rounds to 1234.568 and is shown as "1,234.568".
                    // With no digit count, 2 is used.
                    int d = decimalDigits ?? 2;
                    return Math.Round(number, d, MidpointRounding.AwayFromZero).ToString("N" + d, ci);
                case "Currency":
                    int dc = decimalDigits ?? 2;
                    // The "C" format takes the currency symbol and pattern from ci, after the same
                    // away-from-zero rounding.
                    return Math.Round(number, dc, MidpointRounding.AwayFromZero).ToString("C" + dc, ci);
                default:
                    // "Text", the default that ChangeReportTextFormatting returns, and any other
                    // unknown format name land here.
                    return value;
            }
        }

        /// <summary>
        /// Passes no cell name, so the dDecimalDigits override is never consulted.
        /// </summary>
        private string FormatString(string value, string textFormatting, int? decimalDigits)
        {
            return FormatString(value, textFormatting, decimalDigits, null);
        }

        /// <summary>
        /// 个别单元格的长度：报表窗口载入的单元格个别设置（ReportInitClass.dicChangeReportControl，SCBM 为单元格名）的 BY3，
        /// 没有时取列设置
        /// </summary>
        private int? ChangeReportMaxLenth(int? maxLength, string cellName)
        {
            Server.MibetoService.US_CSGLEntity cell;
            // A per-cell BY3 wins only when it is not null. Otherwise the column's maxLength is
            // returned, which may itself be null.
            return ReportInitClass.dicChangeReportControl.TryGetValue(cellName, out cell) && cell.BY3 != null ? cell.BY3 : maxLength;
        }

        /// <summary>
        /// 个别单元格的格式：单元格个别设置的 BY1，没有时取列设置，空为 Text
        /// </summary>
        private string ChangeReportTextFormatting(string textFormatting, string cellName)
        {
            Server.MibetoService.US_CSGLEntity cell;
            // An empty BY1 counts as no override, so the column format is used.
            if (ReportInitClass.dicChangeReportControl.TryGetValue(cellName, out cell) && !string.IsNullOrEmpty(cell.BY1))
            {
                return cell.BY1;
            }
            // Maps an empty format to "Text". FormatString's default branch returns such values
            // unchanged.
            return string.IsNullOrEmpty(textFormatting) ? "Text" : textFormatting;
        }

        /// <summary>
        /// 个别单元格的对齐（Left、Right、Center）：单元格个别设置的 BY2，没有时取列设置
        /// </summary>
        private string ChangeReportLocation(string cellName, string alignment)
        {
            Server.MibetoService.US_CSGLEntity cell;
            // An empty BY2 falls back to the alignment passed in.
            return ReportInitClass.dicChangeReportControl.TryGetValue(cellName, out cell) && !string.IsNullOrEmpty(cell.BY2) ? cell.BY2 : alignment;
        }

        /// <summary>
        /// 计算结果在保留位数之后一位的数字（按多保留三位的十进制文本取），为 5 时先进位再舍入，避免浮点误差
        /// </summary>
        private int GetRoundKeyNumber(int? decimalDigits, double computed)
        {
            // Trace with 2 digits and 1.005: the text is "1.00500", the point is at index 1, and
            // index 4 holds '5', so 5 is returned.
            int d = decimalDigits ?? 2;
            // Abs drops the sign, and InvariantCulture guarantees '.' as the separator whatever
            // the current culture is.
            string text = Math.Abs(computed).ToString("F" + (d + 3), CultureInfo.InvariantCulture);
            int point = text.IndexOf('.');
            // Returns 0 when no point is found or the text is too short to hold that digit.
            if (point < 0 || point + d + 1 >= text.Length)
                return 0;
            // Converts the digit character to its value by subtracting '0'.
            return text[point + d + 1] - '0';
        }

        #endregion

        #region 取数与显示

        /// <summary>
        /// Resolution order: an empty name or this control's own name, then a control inside any
        /// tab, then a report registered in ReportHelper.dLoadingReports. Null is returned when
        /// none of these matches.
        /// </summary>
        private UserControl FindReportControl(TabControl tabControl, string userControlName)
        {
            if (string.IsNullOrEmpty(userControlName) || userControlName == this.Name)
                return this;
            if (tabControl != null)
            {
                foreach (object o in tabControl.Items)
                {
                    UserControl uc = FindInTab(o as TabItem, userControlName);
                    if (uc != null)
                        return uc;
                }
            }
            // Reaches a report registered in dLoadingReports that the tab search above did not
            // find.
            if (ReportHelper.dLoadingReports.ContainsKey(userControlName))
                return ReportHelper.dLoadingReports[userControlName];
            return null;
        }

        /// <summary>
        /// Expects the layout TabItem → ScrollViewer → Grid. Only direct children of that Grid are
        /// matched by Name, and any other layout yields null.
        /// </summary>
        private static UserControl FindInTab(TabItem ti, string userControlName)
        {
            ScrollViewer sv = ti == null ? null : ti.Content as ScrollViewer;
            Grid g = sv == null ? null : sv.Content as Grid;
            if (g == null)
                return null;
            foreach (UIElement e in g.Children)
            {
                UserControl uc = e as UserControl;
                if (uc != null && uc.Name == userControlName)
                    return uc;
            }
            return null;
        }

        /// <summary>
        /// Border names follow prefix_column_row_controlName. For example, footer column "3", row
        /// "0" in a control named "R" is looked up as "BorderFooter_3_0_R".
        /// </summary>
        private static Border FindCellBorder(UserControl uc, string columnNumber, string rowNumber, string location)
        {
            if (uc == null)
                return null;
            string prefix = "Border_";
            if (location == "Footer")
                prefix = "BorderFooter_";
            else if (location == "Header")
                prefix = "BorderHeader_";
            // FindName searches the namescope of the report control, so the cells must have been
            // registered there under these names.
            return uc.FindName(prefix + columnNumber + "_" + rowNumber + "_" + uc.Name) as Border;
        }

        /// <summary>
        /// 穿透取数：为每个运算单元格读出值，为每个公式找到结果单元格的控件和属性名
        /// </summary>
        private void ThroughCell(TabControl tabControl, ref Dictionary<string, EquationEntity> dEquation, ref Dictionary<string, CellAttributeEntity> cells)
        {
            // A cell whose Border is not found keeps the Value it already had in the dictionary.
            foreach (CellAttributeEntity cell in cells.Values.ToList())
            {
                Border b = FindCellBorder(FindReportControl(tabControl, cell.UserControlName), cell.ColumnNumber, cell.RowNumber, cell.Location);
                if (b != null)
                    GetCellValue(cell, ref cells, b);
            }
            foreach (EquationEntity equation in dEquation.Values)
            {
                CellAttributeEntity receive = equation.ReceiveCellAttribute;
                UserControl uc = FindReportControl(tabControl, receive.UserControlName);
                Border b = FindCellBorder(uc, receive.ColumnNumber, receive.RowNumber, receive.Location);
                // When the result cell's Border is missing, IsCalculate is set so the loop in
                // FormulaComputing skips this equation.
                if (b == null)
                {
                    equation.IsCalculate = true;
                    continue;
                }
                // The Border's child is the control that the result is later written to.
                equation.ReceiveCellControl = b.Child;
                // The result column indexes the ColumnDefinitions of GridDataTitle, and that
                // definition's Name becomes the equation's AttributeName. Convert.ToInt32 throws
                // if the column number is not numeric.
                Grid title = uc.FindName("GridDataTitle") as Grid;
                int column = Convert.ToInt32(receive.ColumnNumber);
                if (title != null && column < title.ColumnDefinitions.Count)
                    equation.AttributeName = title.ColumnDefinitions[column].Name;
            }
        }

        /// <summary>
        /// Walks up the logical parent, or the visual parent when there is none, to the nearest
        /// UserControl and returns its GridDataTitle. It returns null if no UserControl is found.
        /// </summary>
        private static Grid OwnerTitleGrid(FrameworkElement control)
        {
            DependencyObject p = control;
            while (p != null && !(p is UserControl))
                p = LogicalTreeHelper.GetParent(p) ?? VisualTreeHelper.GetParent(p);
            UserControl uc = p as UserControl;
            return uc == null ? null : uc.FindName("GridDataTitle") as Grid;
        }


        /// <summary>
        /// 结果单元格指定了隐藏属性：结果只写入该行实体的隐藏属性，不改显示
        /// </summary>
        private void ShowResultHiddenAttributeName(string resultValue, ref Dictionary<string, CellAttributeEntity> cells, EquationEntity equation)
        {
            FrameworkElement control = equation.ReceiveCellControl as FrameworkElement;
            // Nothing happens without a result control, a Tag on it, or a result value.
            if (control == null || control.Tag == null || string.IsNullOrEmpty(resultValue))
                return;
            // Looks up the property named by HiddenAttributeName on the Tag object's runtime type
            // through reflection.
            PropertyInfo p = control.Tag.GetType().GetProperty(equation.ReceiveCellAttribute.HiddenAttributeName);
            if (p != null)
            {
                // Strips commas and ci's currency symbol so the text converts. For example,
                // "1,200.00" becomes "1200.00".
                string plain = resultValue.Replace(",", "").Replace(ci.NumberFormat.CurrencySymbol, "");
                // Only string, double and decimal properties and their nullable forms are written.
                // A property of another type keeps its value.
                if (p.PropertyType == typeof(string))
                    p.SetValue(control.Tag, plain, null);
                else if (p.PropertyType == typeof(double) || p.PropertyType == typeof(double?))
                    p.SetValue(control.Tag, Convert.ToDouble(plain), null);
                else if (p.PropertyType == typeof(decimal) || p.PropertyType == typeof(decimal?))
                    p.SetValue(control.Tag, Convert.ToDecimal(plain), null);
                // Runs whenever the property exists, even when its type matched no branch above.
                MarkModified(control.Tag);
            }
            string key = equation.ReceiveCellAttribute.GetCellAttributeName();
            if (cells.ContainsKey(key))
                cells[key].Value = Convert.ToDouble(resultValue.Replace(",", "").Replace(ci.NumberFormat.CurrencySymbol, ""));
        }


        /// <summary>
        /// 行增删之后重算本表的公式
        /// </summary>
        private void LineChangeFormula()
        {
            // Gathers the cells of every formula, skipping index 0 of each CellAttributeList.
            // GetCellAttributeName removes duplicates so each cell is passed once.
            Dictionary<string, CellAttributeEntity> celldictory = new Dictionary<string, CellAttributeEntity>();
            foreach (FormulaEntity fe in FormulaList)
            {
                for (int i = 1; i < fe.CellAttributeList.Count; i++)
                {
                    if (!celldictory.ContainsKey(fe.CellAttributeList[i].GetCellAttributeName()))
                        celldictory.Add(fe.CellAttributeList[i].GetCellAttributeName(), fe.CellAttributeList[i]);
                }
            }
            // Clearing isUserRecord stops FormulaComputing from appending a footer cell for this
            // run.
            isUserRecord = false;
            FormulaComputing(celldictory.Values.ToList());
        }

        #endregion

            #region 与 ReportDataGrid 相同的取数、计算与清空（同一控件的另一版本）

        /// <summary>
        /// 计算值是否为数字
        /// </summary>
        /// <param name="str">要进行判断的值</param>
        /// <returns>合法性</returns>
        private bool IsNumerical(string str)
        {
            // Accepts optional minus, currency symbol, point and commas around digits. Only the
            // first character of ci's currency symbol is checked, and it must appear once and
            // first.
            try
            {
                if (string.IsNullOrEmpty(str))
                {
                    return false;
                }
                else
                {
                    string curre = ci.NumberFormat.CurrencySymbol;
                    //验证类似 ￥…￥ 的情况
                    if (str.IndexOf(curre.ToArray()[0]) != -1)
                    {
                        // A second currency character, as in a value wrapped by the symbol on both
                        // sides, rejects the string.
                        if (str.IndexOf(curre.ToArray()[0], str.IndexOf(curre.ToArray()[0]) + 1) != -1)
                        {
                            return false;
                        }
                        //验证 '￥'的出现位置，如果不是在第一位出错
                        else
                        {
                            if (str.IndexOf(curre.ToArray()[0]) != 0)
                            {
                                return false;
                            }
                        }

                    }
                    if (str.IndexOf('.') != -1)
                    {
                        //验证小数点的合法性
                        if (str.IndexOf('.', str.IndexOf('.') + 1) != -1)
                        {
                            return false;
                        }
                    }
                    // A single minus is allowed only at index 0, or at index 1 right after a
                    // leading currency character. "-12" passes and "1-2" fails.
                    if (str.IndexOf('-') != -1)
                    {
                        //验证‘-’
                        if (str.IndexOf('-', str.IndexOf('-') + 1) != -1)
                        {
                            return false;
                        }
                        else if (str.IndexOf(curre.ToArray()[0]) != -1)
                        {
                            if (str.IndexOf('-') != 1)
                            {
                                return false;
                            }
                        }
                        else if (str.IndexOf('-') != 0)
                        {
                            return false;
                        }
                    }

                    //把千分位符号替换成空进行验证
                    str = str.Replace(",", "").Replace(".", "").Replace(curre, "").Replace("-", "");
                    // A string made only of symbols, such as "-" or ".", leaves nothing and is
                    // rejected.
                    if (string.IsNullOrEmpty(str))
                    {
                        return false;
                    }
                    for (int i = 0; i < str.Length; i++)
                    {
                        if (!char.IsNumber(str, i))
                        {
                            return false;
                        }
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// [转换以if开头的公式中小括号成中括号]
        /// </summary>
        /// <param name="formulate">公式内容</param>
        /// <returns>转换后的公式</returns>
        private string ReplaceBracket(string formulate)
        {
            try
            {
                // Any occurrence of "if" triggers the conversion. Formulas without it are returned
                // unchanged.
                if (formulate.IndexOf("if") != -1)
                {
                    // All parentheses become braces first. Then each "if" turns back the first '{'
                    // and the first '}' found at or after its position.
                    formulate = formulate.Replace("(", "{").Replace(")", "}");
                    char[] charArr = formulate.ToCharArray();

                    int indexLeftBracket = 0;       //left bracket '{'』index
                    int indexRightBracket = 0;      //right bracket  '}'』index
                    // Trace "if(x>0,[a+b],0)": it becomes "if{x>0,[a+b],0}", then
                    // "if(x>0,[a+b],0)", and the square-bracket step gives "if(x>0,(a+b),0)".
                    for (int i = 0; i < charArr.Length; i++)
                    {
                        if (i < charArr.Length - 1 && charArr[i].Equals('i') && charArr[i + 1].Equals('f'))
                        {
                            indexRightBracket = formulate.IndexOf('}', i);
                            indexLeftBracket = formulate.IndexOf('{', i);

                            if (indexLeftBracket != -1 && indexRightBracket != -1)
                            {
                                charArr[indexLeftBracket] = '(';
                                charArr[indexRightBracket] = ')';
                            }
                        }
                    }
                    // Square brackets become parentheses only after the if-pairs are restored, so
                    // they act as grouping inside if arguments.
                    formulate = new string(charArr).Replace("[", "(").Replace("]", ")");
                    return formulate;
                }
                return formulate;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 公式计算
        /// </summary>
        /// <param name="triggerCells">需要进行传导计算的单元格</param>
        private void FormulaComputing(List<CellAttributeEntity> triggerCells)
        {
            try
            {
                // A null or empty trigger list does nothing. This also ends the recursion at the
                // end of the method.
                if (triggerCells == null || triggerCells.Count == 0)
                {
                    return;
                }
                // For a user-entered record with a footer shown, a footer cell is added for the
                // first trigger's column, row "0", on this control. The footer cell is added to
                // the caller's list.
                if (isUserRecord && isFooterDisplay)
                {
                    if (triggerCells.Count != 0)
                    {
                        CellAttributeEntity cell = new CellAttributeEntity();
                        cell.ColumnNumber = triggerCells[0].ColumnNumber;
                        cell.RowNumber = "0";
                        cell.Location = "Footer";
                        cell.UserControlName = this.Name;
                        triggerCells.Add(cell);
                    }
                }
                Dictionary<string, EquationEntity> dEquation = new Dictionary<string, EquationEntity>();   //公式集合
                Dictionary<string, CellAttributeEntity> cells = new Dictionary<string, CellAttributeEntity>();   //所有用到的cell集合
                // The triggers are copied before listFooterCellAttribute is cleared below. This
                // matters because the recursive call at the end passes listFooterCellAttribute
                // itself as triggerCells.
                List<CellAttributeEntity> cellAttribute = new List<CellAttributeEntity>();                      //用于防止指针传递
                foreach (var s in triggerCells)
                {
                    cellAttribute.Add(s);
                }
                listFooterCellAttribute.Clear();
                {
                    //state:用于记录该公式是否需要再次进行计算，最多计算两次
                    Dictionary<string, string> state = new Dictionary<string, string>();
                    #region start

                    // Fills dEquation, cells and state from the trigger cells before any control
                    // lookup.
                    GetEquationAndCells(cellAttribute, ref dEquation, ref cells, ref state);
                    //this.Parent为空说明This不属于任何视图，不需要计算公式
                    if (this.Parent == null)
                    {
                        return;
                    }
                    // Requires the host chain Grid → ScrollViewer → TabItem → TabControl. A
                    // different host makes a cast yield null and throws NullReferenceException.
                    TabControl tabControl = (((this.Parent as Grid).Parent as ScrollViewer).Parent as TabItem).Parent as TabControl;
                    ThroughCell(tabControl, ref dEquation, ref cells);

                    //从左至右检测必须公式，将所有以result为计算结果的公式进行计算
                    foreach (KeyValuePair<string, EquationEntity> pair in dEquation)
                    {
                        // Equations already flagged IsCalculate are skipped, including those whose
                        // result cell ThroughCell could not find.
                        if (!pair.Value.IsCalculate)
                        {
                            FormulaComputing(pair.Value, ref dEquation, ref cells);
                        }
                    }
                    //计算完毕，改变是否新增标志
                    isUserRecord = false;
                    // Recurses on the footer cells collected during this pass. An empty list
                    // returns at once.
                    FormulaComputing(listFooterCellAttribute);//计算所有要求计算的脚注信息
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Sets ReportHelper.IsChangeOn before rethrowing any failure from the calculation.
                ReportHelper.IsChangeOn = true;
                throw ex;
            }
        }

        /// <summary>
        /// 获取单元格值，并填入rep_detail的_value字段
        /// </summary>
        private void GetCellValue(CellAttributeEntity cellAttribute, ref Dictionary<string, CellAttributeEntity> cells, Border b)
        {
            try
            {
                string cellName = cellAttribute.GetCellAttributeName();

                // Only TextBox, TextBlock and ComboBox children are read. Other controls leave the
                // cell's Value unchanged.
                TextBox txt = b.Child as TextBox;
                if (txt != null)
                {
                    if (string.IsNullOrEmpty(cellAttribute.HiddenAttributeName))
                    {
                        // Empty text counts as 0. Text that is not numeric leaves the previous
                        // Value in place.
                        if (!string.IsNullOrEmpty(txt.Text.Trim()))
                        {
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
                            cells[cellName].Value = 0;
                        }
                    }
                    else
                    {
                        // With a hidden attribute, the value comes from the Tag object's property
                        // rather than the shown text. The Tag must not be null.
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
                    if (string.IsNullOrEmpty(cellAttribute.HiddenAttributeName))
                    {
                        // Same rules as the TextBox branch: blank counts as 0 and text that is not
                        // numeric is ignored.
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

                        // Reads the hidden property from the TextBlock's Tag. A missing or empty
                        // property leaves the Value unchanged.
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
                        // A ComboBox uses SelectedValue. No selection counts as 0, unlike the text
                        // branches, which test for blank text.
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
                        // Reads the hidden property from the ComboBox's Tag, with the same null
                        // and empty checks as above.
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
        /// 表格清空
        /// </summary>
        private void ClearGridDataGrid() {
            try {
                // Unregisters each Border and its child from this control's namescope before
                // removing them. Rebuilt cells can then register the same names again, and
                // FindName stops returning removed controls.
                foreach (object s in GridDataGrid.Children) {
                    if (s is Border) {
                        Border t = s as Border;
                        this.UnregisterName(t.Name);
                        if (t.Child is TextBlock) {
                            TextBlock tb = t.Child as TextBlock;
                            this.UnregisterName(tb.Name);
                        } else if (t.Child is CheckBox) {
                            CheckBox cb = t.Child as CheckBox;
                            this.UnregisterName(cb.Name);
                        } else if (t.Child is ComboBox) {
                            ComboBox cb = t.Child as ComboBox;
                            this.UnregisterName(cb.Name);
                        } else if (t.Child is DatePicker) {
                            DatePicker cb = t.Child as DatePicker;
                            this.UnregisterName(cb.Name);
                        } else if (t.Child is TextBox) {
                            TextBox cb = t.Child as TextBox;
                            this.UnregisterName(cb.Name);
                        }
                    }
                }
                // Clears children and row definitions and resets rows, but the column definitions
                // stay in place.
                GridDataGrid.Children.Clear();
                GridDataGrid.RowDefinitions.Clear();
                rows = 0;
            } catch (Exception ex) {
                throw ex;
            }
        }

        #endregion
    }
}
