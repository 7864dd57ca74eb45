/*
 * Supports the report grid's formulas and display. It formats numbers by column or per-cell
 * settings, with cell overrides read from ReportInitClass.dicChangeReportControl. It also finds
 * cells across reports through Border names and writes formula results back into controls and row
 * entities. GetEquationAndCells gathers, from the edited cells, every equation to run and every
 * operand cell. ThroughCell then reads the operand values and attaches each equation's result
 * control and property name. After that, ShowResult or ShowResultHiddenAttributeName writes the
 * results, so ThroughCell must run first. Verification rules use the same cell lookup and evaluate
 * their formula text through msScriptControl.Eval after substituting the operand values.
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
    /// 报表表格：公式的取数、显示与格式化
    /// </summary>
    public partial class ReportDataGrid<T> : UserControl
    {
        #region 格式化

        /// <summary>
        /// 按单元格格式显示值：Numerical/Numerical0/Numerical2 为带千分位的数字，Currency 为货币，其余原样；
        /// 小数位数取 dDecimalDigits[单元格名]，其次列设置，缺省 2 位；非数字原样返回
        /// </summary>
        private string FormatString(string value, string textFormatting, int? decimalDigits, string cellName)
        {
            // An empty value or an empty format leaves the text untouched, so plain text columns
            // are never parsed.
            if (string.IsNullOrEmpty(value) || string.IsNullOrEmpty(textFormatting))
                return value;
            // A per-cell entry in dDecimalDigits overrides the column's digit count. An empty
            // cellName skips this lookup.
            if (!string.IsNullOrEmpty(cellName) && dDecimalDigits.ContainsKey(cellName))
                decimalDigits = dDecimalDigits[cellName];
            // Grouping commas and the currency symbol of ci are stripped so that text already
            // formatted can be parsed again. For example, "¥1,234.50" becomes "1234.50" when ci's
            // symbol is "¥".
            string plain = value.Trim().Replace(",", "").Replace(ci.NumberFormat.CurrencySymbol, "");
            decimal number;
            // Text that is not a number is returned as it came.
            if (!decimal.TryParse(plain, NumberStyles.Number, ci, out number))
                return value;
            switch (textFormatting)
            {
                case "Numerical0":
                    // Rounding is away from zero rather than banker's rounding, so 2.5 shows as
                    // "3" and not "2".
                    return Math.Round(number, 0, MidpointRounding.AwayFromZero).ToString("N0", ci);
                case "Numerical2":
                    return Math.Round(number, 2, MidpointRounding.AwayFromZero).ToString("N2", ci);
                case "Numerical":
                    // With no digit count, 2 is used: 1234.567 becomes "1,234.57".
                    int d = decimalDigits ?? 2;
                    return Math.Round(number, d, MidpointRounding.AwayFromZero).ToString("N" + d, ci);
                case "Currency":
                    int dc = decimalDigits ?? 2;
                    return Math.Round(number, dc, MidpointRounding.AwayFromZero).ToString("C" + dc, ci);
                default:
                    return value;
            }
        }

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
            // BY3 overrides only when it is set; otherwise the column's maximum length stands,
            // which may itself be null.
            return ReportInitClass.dicChangeReportControl.TryGetValue(cellName, out cell) && cell.BY3 != null ? cell.BY3 : maxLength;
        }

        /// <summary>
        /// 个别单元格的格式：单元格个别设置的 BY1，没有时取列设置，空为 Text
        /// </summary>
        private string ChangeReportTextFormatting(string textFormatting, string cellName)
        {
            Server.MibetoService.US_CSGLEntity cell;
            if (ReportInitClass.dicChangeReportControl.TryGetValue(cellName, out cell) && !string.IsNullOrEmpty(cell.BY1))
            {
                return cell.BY1;
            }
            // The per-cell format wins. A column without a format falls back to "Text", which
            // FormatString leaves unchanged.
            return string.IsNullOrEmpty(textFormatting) ? "Text" : textFormatting;
        }

        /// <summary>
        /// 个别单元格的对齐（Left、Right、Center）：单元格个别设置的 BY2，没有时取列设置
        /// </summary>
        private string ChangeReportLocation(string cellName, string alignment)
        {
            Server.MibetoService.US_CSGLEntity cell;
            return ReportInitClass.dicChangeReportControl.TryGetValue(cellName, out cell) && !string.IsNullOrEmpty(cell.BY2) ? cell.BY2 : alignment;
        }

        /// <summary>
        /// 计算结果在保留位数之后一位的数字（按多保留三位的十进制文本取），为 5 时先进位再舍入，避免浮点误差
        /// </summary>
        private int GetRoundKeyNumber(int? decimalDigits, double computed)
        {
            int d = decimalDigits ?? 2;
            // The absolute value is printed with three extra decimals, so the sign and binary
            // error do not shift the digit. For example, with d = 2, 1.005 prints as "1.00500",
            // and the digit at position point + 3 is 5.
            string text = Math.Abs(computed).ToString("F" + (d + 3), CultureInfo.InvariantCulture);
            int point = text.IndexOf('.');
            // Without a decimal point or enough characters, 0 is returned.
            if (point < 0 || point + d + 1 >= text.Length)
                return 0;
            return text[point + d + 1] - '0';
        }

        #endregion

        #region 取数与显示

        private UserControl FindReportControl(TabControl tabControl, string userControlName)
        {
            // A missing name or this grid's own name resolves to this control. Other names are
            // searched on the tab pages first, then among the reports in
            // ReportHelper.dLoadingReports.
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
            if (ReportHelper.dLoadingReports.ContainsKey(userControlName))
                return ReportHelper.dLoadingReports[userControlName];
            return null;
        }

        private static UserControl FindInTab(TabItem ti, string userControlName)
        {
            // Only the layout of TabItem, then ScrollViewer, then Grid is searched, and only the
            // grid's direct children; reports nested deeper are not found.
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

        private static Border FindCellBorder(UserControl uc, string columnNumber, string rowNumber, string location)
        {
            if (uc == null)
                return null;
            // Body cells are named "Border_{column}_{row}_{report}", so column 3, row 5 of report
            // "A" is "Border_3_5_A". A Location of "Footer" or "Header" switches the prefix, and
            // any other Location means the body.
            string prefix = "Border_";
            if (location == "Footer")
                prefix = "BorderFooter_";
            else if (location == "Header")
                prefix = "BorderHeader_";
            // FindName returns null for an unknown name, which callers treat as a missing cell.
            return uc.FindName(prefix + columnNumber + "_" + rowNumber + "_" + uc.Name) as Border;
        }

        /// <summary>
        /// 穿透取数：为每个运算单元格读出值，为每个公式找到结果单元格的控件和属性名
        /// </summary>
        private void ThroughCell(TabControl tabControl, ref Dictionary<string, EquationEntity> dEquation, ref Dictionary<string, CellAttributeEntity> cells)
        {
            // The loop runs over a snapshot because GetCellValue receives cells by reference and
            // may change the dictionary while it runs.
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
                // A result cell that cannot be found gets IsCalculate set to true and no target
                // control.
                if (b == null)
                {
                    equation.IsCalculate = true;
                    continue;
                }
                equation.ReceiveCellControl = b.Child;
                Grid title = uc.FindName("GridDataTitle") as Grid;
                int column = Convert.ToInt32(receive.ColumnNumber);
                // The header column name is the entity property that receives the result. It stays
                // unset when the report has no header grid or the column is out of range.
                if (title != null && column < title.ColumnDefinitions.Count)
                    equation.AttributeName = title.ColumnDefinitions[column].Name;
            }
        }

        private static Grid OwnerTitleGrid(FrameworkElement control)
        {
            DependencyObject p = control;
            // The walk goes up through logical parents, or visual parents where there is no
            // logical one, to the owning report. A result may sit in another report whose column
            // settings must be used.
            while (p != null && !(p is UserControl))
                p = LogicalTreeHelper.GetParent(p) ?? VisualTreeHelper.GetParent(p);
            UserControl uc = p as UserControl;
            return uc == null ? null : uc.FindName("GridDataTitle") as Grid;
        }

        /// <summary>
        /// 把计算结果写入结果单元格及其实体属性，并刷新该格的取数值
        /// </summary>
        private void ShowResult(string resultValue, ref Dictionary<string, CellAttributeEntity> cells, EquationEntity equation)
        {
            if (string.IsNullOrEmpty(resultValue))
                return;
            FrameworkElement control = equation.ReceiveCellControl as FrameworkElement;
            // Only text controls can show a result; combo boxes, date pickers and check boxes are
            // left alone.
            if (!(control is TextBox) && !(control is TextBlock))
                return;
            string key = equation.ReceiveCellAttribute.GetCellAttributeName();
            // Suppressing changes keeps the write from counting as a user edit and starting
            // another recalculation. The finally block switches it back on whatever its earlier
            // state was.
            ReportHelper.IsChangeOn = false;
            try
            {
                MarkModified(control.Tag);
                Grid title = OwnerTitleGrid(control);
                int index = Convert.ToInt32(control.Name.Split('_')[1]);
                CellPropertiesEntity cellProperties = title == null ? null : title.ColumnDefinitions[index].Tag as CellPropertiesEntity;
                // An equation's own digit count forces Numerical formatting. Otherwise the result
                // column's format applies, and the empty cell name skips per-cell digit overrides.
                if (equation.DecimalDigits == null)
                    resultValue = cellProperties == null ? resultValue : FormatString(resultValue, cellProperties.TextFormatting, cellProperties.DecimalDigits, "");
                else
                    resultValue = FormatString(resultValue, "Numerical", equation.DecimalDigits, "");
                if (control is TextBox)
                    (control as TextBox).Text = resultValue;
                else
                    (control as TextBlock).Text = resultValue;
                if (control.Tag != null && !string.IsNullOrEmpty(equation.AttributeName))
                {
                    PropertyInfo p = control.Tag.GetType().GetProperty(equation.AttributeName);
                    // Only string properties receive the formatted text; properties of other types
                    // keep their value.
                    if (p != null && p.PropertyType == typeof(string))
                        p.SetValue(control.Tag, resultValue, null);
                }
            }
            finally
            {
                ReportHelper.IsChangeOn = true;
            }
            // The numeric value is stored back in cells so that equations using this result as an
            // operand see the new number.
            if (cells.ContainsKey(key))
                cells[key].Value = Convert.ToDouble(resultValue.Replace(",", "").Replace(ci.NumberFormat.CurrencySymbol, ""));
            // When the result lands in this grid's body, the footer totals are recalculated and
            // the footer cell of that column (row "0") is queued in listFooterCellAttribute.
            if (IsFooterDisplay && equation.ReceiveCellAttribute.UserControlName == this.Name && string.IsNullOrEmpty(equation.ReceiveCellAttribute.Location))
            {
                Statistics();
                listFooterCellAttribute.Add(new CellAttributeEntity { ColumnNumber = equation.ReceiveCellAttribute.ColumnNumber, RowNumber = "0", Location = "Footer", UserControlName = this.Name });
            }
        }

        /// <summary>
        /// 结果单元格指定了隐藏属性：结果只写入该行实体的隐藏属性，不改显示
        /// </summary>
        private void ShowResultHiddenAttributeName(string resultValue, ref Dictionary<string, CellAttributeEntity> cells, EquationEntity equation)
        {
            FrameworkElement control = equation.ReceiveCellControl as FrameworkElement;
            if (control == null || control.Tag == null || string.IsNullOrEmpty(resultValue))
                return;
            // The row entity's property named by HiddenAttributeName receives the value, and the
            // cell's display is not touched.
            PropertyInfo p = control.Tag.GetType().GetProperty(equation.ReceiveCellAttribute.HiddenAttributeName);
            if (p != null)
            {
                // Separators are removed before conversion. Strings take the plain text, and
                // double or decimal properties, including nullable ones, get the parsed number.
                string plain = resultValue.Replace(",", "").Replace(ci.NumberFormat.CurrencySymbol, "");
                if (p.PropertyType == typeof(string))
                    p.SetValue(control.Tag, plain, null);
                else if (p.PropertyType == typeof(double) || p.PropertyType == typeof(double?))
                    p.SetValue(control.Tag, Convert.ToDouble(plain), null);
                else if (p.PropertyType == typeof(decimal) || p.PropertyType == typeof(decimal?))
                    p.SetValue(control.Tag, Convert.ToDecimal(plain), null);
                // The entity is marked modified whenever the property exists, even for types that
                // received no value.
                MarkModified(control.Tag);
            }
            string key = equation.ReceiveCellAttribute.GetCellAttributeName();
            // As in ShowResult, the stored operand value is refreshed even if the property could
            // not be found.
            if (cells.ContainsKey(key))
                cells[key].Value = Convert.ToDouble(resultValue.Replace(",", "").Replace(ci.NumberFormat.CurrencySymbol, ""));
        }

        /// <summary>
        /// 以触发单元格为起点收集要计算的公式和用到的单元格（结果单元格又是运算项时递归）
        /// </summary>
        private void GetEquationAndCells(List<CellAttributeEntity> triggerControlAttributes, ref Dictionary<string, EquationEntity> dEquation, ref Dictionary<string, CellAttributeEntity> cells, ref Dictionary<string, string> dTriggerCellNames)
        {
            // dCells maps a cell key to the formulas that must run when that cell changes. With no
            // formulas defined, nothing is collected.
            if (dCells == null || dCells.Count == 0)
                return;
            List<CellAttributeEntity> recursiveQuery = new List<CellAttributeEntity>();
            foreach (CellAttributeEntity trigger in triggerControlAttributes)
            {
                string key = trigger.GetCellAttributeName();
                if (!dCells.ContainsKey(key))
                    continue;
                foreach (FormulaEntity formula in dCells[key])
                {
                    // The first entry of CellAttributeList is the result cell, and the remaining
                    // entries, in order, are the operands numbered {0}, {1} and so on.
                    EquationEntity equation = new EquationEntity
                    {
                        DecimalDigits = formula.CellAttributeList[0].DecimalDigits,
                        Formula = formula.MathematicalFormula,
                        ReceiveCellAttribute = formula.CellAttributeList[0],
                        CellAttributes = formula.CellAttributeList.Skip(1).ToList()
                    };
                    string receiveKey = equation.ReceiveCellAttribute.GetCellAttributeName();
                    // Equations are keyed by result cell, and the first one found for a result is
                    // kept.
                    if (!dEquation.ContainsKey(receiveKey))
                        dEquation.Add(receiveKey, equation);
                    // A result that is itself an operand is queued for the next round only once.
                    // dTriggerCellNames records it, so cyclic formulas end instead of recursing
                    // forever.
                    if (dCells.ContainsKey(receiveKey) && !dTriggerCellNames.ContainsKey(receiveKey))
                    {
                        recursiveQuery.Add(equation.ReceiveCellAttribute);
                        dTriggerCellNames.Add(receiveKey, null);
                    }
                    foreach (CellAttributeEntity c in equation.CellAttributes)
                    {
                        string formulaKey = c.GetCellAttributeName();
                        if (!cells.ContainsKey(formulaKey))
                        {
                            // Each operand is copied into cells once, with Value 0 until
                            // ThroughCell reads the real value.
                            cells.Add(formulaKey, new CellAttributeEntity
                            {
                                ColumnNumber = c.ColumnNumber,
                                DecimalDigits = c.DecimalDigits,
                                HiddenAttributeName = c.HiddenAttributeName,
                                Location = c.Location,
                                RowNumber = c.RowNumber,
                                UserControlName = c.UserControlName,
                                Value = 0
                            });
                        }
                    }
                }
            }
            // Each recursive call handles one level of dependent results, until no new result
            // cells remain.
            if (recursiveQuery.Count > 0)
                GetEquationAndCells(recursiveQuery, ref dEquation, ref cells, ref dTriggerCellNames);
        }

        /// <summary>
        /// 行增删之后重算本表的公式
        /// </summary>
        private void LineChangeFormula()
        {
            RepeatComputationalFormulaGLBB();
        }

        #endregion

        #region 验表取数

        /// <summary>
        /// 在 TabControl 中找到放着该表单的页
        /// </summary>
        private TabItem VerificationForm(TabControl tb, string UserControlName)
        {
            if (tb == null)
                return null;
            foreach (object o in tb.Items)
            {
                TabItem ti = o as TabItem;
                // Returns the first tab page whose grid directly holds a report with that name, or
                // null when there is none.
                if (FindInTab(ti, UserControlName) != null)
                    return ti;
            }
            return null;
        }

        private Border VerificationFindBorder(TabItem ti, string UserControlName, string ColumnNumber, string RowNumber, string Location = null)
        {
            // This grid's own name resolves to this control; any other report is searched only on
            // the given tab page.
            UserControl uc = UserControlName == this.Name ? this : FindInTab(ti, UserControlName);
            return FindCellBorder(uc, ColumnNumber, RowNumber, Location);
        }

        /// <summary>
        /// 读出验表规则用到的各单元格的值
        /// </summary>
        private void ThroughVerificationFormCell(ref Dictionary<string, CellAttributeEntity> cells)
        {
            // Again a snapshot, since GetVerificationFormCellValue receives cells by reference.
            foreach (CellAttributeEntity cell in cells.Values.ToList())
            {
                Border b = VerificationFindBorder(cell.ColumnNumber, cell.RowNumber, cell.UserControlName, cell.Location);
                if (b != null)
                    GetVerificationFormCellValue(cell, ref cells, b);
            }
        }

        /// <summary>
        /// 单元格显示的值（提示信息用）
        /// </summary>
        private string GetVerificationCellValue(CellAttributeEntity cell)
        {
            Border b = VerificationFindBorder(cell.ColumnNumber, cell.RowNumber, cell.UserControlName, cell.Location);
            // A missing cell or an unknown control type yields "", and an unset check box reads as
            // "False".
            if (b == null)
                return "";
            if (b.Child is TextBox)
                return (b.Child as TextBox).Text;
            if (b.Child is TextBlock)
                return (b.Child as TextBlock).Text;
            if (b.Child is ComboBox)
                return (b.Child as ComboBox).Text;
            if (b.Child is DatePicker)
                return (b.Child as DatePicker).Text;
            if (b.Child is CheckBox)
                return ((b.Child as CheckBox).IsChecked ?? false).ToString();
            return "";
        }

        /// <summary>
        /// 验表公式计算：{i} 代入第 i 个单元格的值，按公式的小数位（缺省 2 位）四舍五入
        /// </summary>
        private string FormulaVerificationFormComputing(EquationEntity equation, ref Dictionary<string, CellAttributeEntity> cells)
        {
            object[] values = new object[equation.CellAttributes.Count];
            for (int i = 0; i < equation.CellAttributes.Count; i++)
            {
                double v = cells[equation.CellAttributes[i].GetCellAttributeName()].Value;
                // NaN and infinite operands become 0 so they do not spoil the expression text.
                values[i] = double.IsNaN(v) || double.IsInfinity(v) ? 0 : v;
            }
            // Values are formatted with the invariant culture, so decimals use "." whatever the
            // user's culture is, and commas are then removed. For example, "{0}+{1}" with 1.5 and
            // 2 becomes "1.5+2".
            string formula = ReplaceBracket(string.Format(CultureInfo.InvariantCulture, equation.Formula, values).Replace(",", ""));
            object temp = msScriptControl.Eval(formula);
            double computed;
            // A null, non-numeric, NaN or infinite result counts as "0".
            if (temp == null || !double.TryParse(Convert.ToString(temp, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out computed) || double.IsNaN(computed) || double.IsInfinity(computed))
                return "0";
            // Rounds away from zero to the equation's digit count, 2 by default, and prints the
            // result in the current culture. For example, 3.456 becomes "3.46".
            return Math.Round(computed, equation.DecimalDigits ?? 2, MidpointRounding.AwayFromZero).ToString(CultureInfo.CurrentCulture);
        }

        #endregion
    }
}
