/*
 * Evaluates the formulas of a report grid, starting from the cells that changed. The list overload
 * collects equations and the cells they use through GetEquationAndCells and ThroughCell. It then
 * evaluates each equation, first evaluating, depth-first, any uncalculated equation that feeds it.
 * Each result is rounded, formatted and passed to a display method. Whatever
 * listFooterCellAttribute holds after a pass is recomputed by a second call of the list overload.
 * IsNumerical separately checks that text is a plainly written number with an optional currency
 * symbol and minus sign.
 */
using System;
using Mibeto.KJPT.ClientEntity;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Windows.Media.Effects;
using System.Runtime;
using Microsoft.Win32;
using Xceed.Wpf.Toolkit;
using MSScriptControl;
using System.Printing;
using System.Windows.Threading;
using System.Windows.Controls.Primitives;
using Microsoft.Expression.Drawing.Core;
using Microsoft.Win32.SafeHandles;
using System.Security;
using System.Security.AccessControl;
using Mibeto.KJPT.Client.Server;

namespace Mibeto.KJPT.Client.Commons
{
    public partial class ReportDataGrid<T> : UserControl
    {

        #region 公式计算

        /// <summary>
        /// 计算值是否为数字
        /// </summary>
        /// <param name="str">要进行判断的值</param>
        /// <returns>合法性</returns>
        private bool IsNumerical(string str)
        {
            try
            {
                // Null or empty text is never numeric.
                if (string.IsNullOrEmpty(str))
                {
                    return false;
                }
                else
                {
                    // Only the first character of ci's currency symbol is counted and placed: it
                    // may appear once and only at index 0, so with "$" as the symbol "$12" passes
                    // while "1$2" and "$1$" fail.
                    string curre = ci.NumberFormat.CurrencySymbol;
                    //验证类似 ￥…￥ 的情况
                    if (str.IndexOf(curre.ToArray()[0]) != -1)
                    {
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
                    // At most one '.' is allowed; where '.' and ',' sit is not checked, so
                    // "1,2,3.4" passes.
                    if (str.IndexOf('.') != -1)
                    {
                        //验证小数点的合法性
                        if (str.IndexOf('.', str.IndexOf('.') + 1) != -1)
                        {
                            return false;
                        }
                    }
                    // A single '-' must be at index 1 when a currency character is present ("$-5")
                    // and at index 0 otherwise ("-5"), so "5-" fails.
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
                    // Stripping can leave nothing, as for "$-.", which is rejected here.
                    if (string.IsNullOrEmpty(str))
                    {
                        return false;
                    }
                    // What remains must be characters char.IsNumber accepts, which includes
                    // non-ASCII Unicode numerals. "-1,234.5" reduces to "12345" and passes, while
                    // "1e5" fails on 'e'.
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
                // Without "if" in the text the formula comes back unchanged, square brackets
                // included.
                if (formulate.IndexOf("if") != -1)
                {
                    formulate = formulate.Replace("(", "{").Replace(")", "}");
                    char[] charArr = formulate.ToCharArray();

                    int indexLeftBracket = 0;       //left bracket '{'』index
                    int indexRightBracket = 0;      //right bracket  '}'』index
                    for (int i = 0; i < charArr.Length; i++)
                    {
                        // For each "if", the first '{' and the first '}' at or after it are turned
                        // back into round brackets; every other round bracket stays a brace in the
                        // returned string.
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
                    // Trace: "if(1>0)*[2+3]" becomes "if{1>0}*[2+3]", then "if(1>0)*[2+3]", and
                    // here "if(1>0)*(2+3)".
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
                // Null or empty input ends the call without touching any state, which also ends
                // the recursion at the bottom once no footer cells remain.
                if (triggerCells == null || triggerCells.Count == 0)
                {
                    return;
                }
                // For a user-entered record with a footer shown, a footer cell is added to the
                // caller's own list, so the caller sees the extra entry. It has the first trigger
                // cell's column and row "0". The inner Count check always holds here.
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
                List<CellAttributeEntity> cellAttribute = new List<CellAttributeEntity>();                      //用于防止指针传递
                // The copy must be taken before listFooterCellAttribute is cleared, because the
                // recursive call at the end passes that very list as triggerCells.
                foreach (var s in triggerCells)
                {
                    cellAttribute.Add(s);
                }
                listFooterCellAttribute.Clear();
                {
                    //state:用于记录该公式是否需要再次进行计算，最多计算两次
                    Dictionary<string, string> state = new Dictionary<string, string>();
                    #region start

                    // This runs before the Parent check, so dEquation, cells and state are filled
                    // even for a control outside any view.
                    GetEquationAndCells(cellAttribute, ref dEquation, ref cells, ref state);
                    //this.Parent为空说明This不属于任何视图，不需要计算公式
                    if (this.Parent == null)
                    {
                        return;
                    }
                    // This needs the parent chain Grid, ScrollViewer, TabItem, TabControl. If any
                    // level has another type, an as-cast yields null and the next Parent access
                    // throws NullReferenceException.
                    TabControl tabControl = (((this.Parent as Grid).Parent as ScrollViewer).Parent as TabItem).Parent as TabControl;
                    ThroughCell(tabControl, ref dEquation, ref cells);

                    //从左至右检测必须公式，将所有以result为计算结果的公式进行计算
                    foreach (KeyValuePair<string, EquationEntity> pair in dEquation)
                    {
                        // Equations already marked IsCalculate by the recursive overload, as
                        // inputs of an earlier one, are skipped, so each is evaluated once per
                        // pass.
                        if (!pair.Value.IsCalculate)
                        {
                            FormulaComputing(pair.Value, ref dEquation, ref cells);
                        }
                    }
                    //计算完毕，改变是否新增标志
                    isUserRecord = false;
                    // isUserRecord is cleared first, so this call adds no further footer cell.
                    FormulaComputing(listFooterCellAttribute);//计算所有要求计算的脚注信息
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // The flag is set on every failure before the exception is rethrown.
                ReportHelper.IsChangeOn = true;
                throw ex;
            }
        }
        /// <summary>
        /// 通过间接递归得到以该公式为结果的公式能够被计算出
        /// </summary>
        /// <param name="equation">当前的公式</param>
        /// <param name="dEquation">已知公式</param>
        /// <param name="cells">已知的CAIdnetify集合</param>
        /// <returns>当前公式的执行结果</returns>
        private void FormulaComputing(EquationEntity equation, ref Dictionary<string, EquationEntity> dEquation, ref Dictionary<string, CellAttributeEntity> cells)
        {
            try
            {
                // Because marking happens before inputs are visited, in a cycle the inner equation
                // reads the outer one's cell value as it stood before this pass.
                equation.IsCalculate = true;
                //判断公式中是否该公式的代入值需要recompute
                foreach (CellAttributeEntity cell in equation.CellAttributes)
                {
                    // Inputs that are themselves results of uncalculated equations are evaluated
                    // first, depth-first. IsCalculate is set before this, so formulas that refer
                    // to each other in a cycle do not recurse without end.
                    if (dEquation.ContainsKey(cell.GetCellAttributeName()) && !dEquation[cell.GetCellAttributeName()].IsCalculate)
                    {
                        FormulaComputing(dEquation[cell.GetCellAttributeName()], ref dEquation, ref cells);
                    }
                }
                //进行值的代入
                object[] values = new object[equation.CellAttributes.Count];
                string result = "";     //初始化结果为空
                for (int i = 0; i < equation.CellAttributes.Count; i++)
                {
                    // Every input key must exist in cells, or the indexer throws
                    // KeyNotFoundException. NaN or infinite values are replaced by 0.
                    string key = equation.CellAttributes[i].GetCellAttributeName();
                    if (!double.IsNaN(cells[key].Value) && !double.IsInfinity(cells[key].Value))
                    {
                        values[i] = cells[key].Value;
                    }
                    else
                    {
                        values[i] = 0;
                    }
                }

                // Formula is a composite format string whose {0}, {1} and so on take the values in
                // CellAttributes order, so "{0}*{1}" with 3 and 0.5 gives "3*0.5". ReplaceBracket
                // runs only after formatting, so the braces it leaves never reach string.Format.
                string formulaFormatResult = string.Format(equation.Formula, values);
                // Every comma is removed, whether it came from a value or from the formula text
                // itself.
                formulaFormatResult = formulaFormatResult.Replace(",", "");
                formulaFormatResult = ReplaceBracket(formulaFormatResult);
                // A null evaluation skips rounding and display entirely.
                dynamic temp = msScriptControl.Eval(formulaFormatResult);
                if (temp != null)
                {
                    #region 小数位数设置的地方加载

                    double computed = 0;
                    // The evaluated text must parse as a double and be neither NaN nor infinite;
                    // otherwise "0" is displayed.
                    if (double.TryParse(temp + "", out computed) && !double.IsNaN(temp) && !double.IsInfinity(temp))
                    {
                        computed = Convert.ToDouble(temp);
                        //Excel 四舍五入 2.345 取小数点后2位
                        //此管理类方法 小数点后2位取整
                        int roundKeyNumber = GetRoundKeyNumber(equation.DecimalDigits, computed);
                        // Results always carry one more decimal than they are rounded to, with
                        // group separators from the current culture. With no DecimalDigits, 2.3456
                        // rounds to 2.35 and shows "2.350", and 1234.5 shows "1,234.500" where the
                        // culture groups with commas.
                        if (equation.DecimalDigits == null)//如果报表没有进行设置，则按照两位数进行保留
                        {
                            if (roundKeyNumber == 5)
                            {
                                // When GetRoundKeyNumber returns 5, 0.005 is added away from zero
                                // before rounding: 2.345 becomes 2.35 and shows "2.350", and
                                // -2.345 becomes -2.35.
                                result = Math.Round(computed + Math.Sign(computed) * 0.005, (2), MidpointRounding.AwayFromZero).ToString("N3");
                            }
                            else
                            {
                                result = Math.Round(computed, (2), MidpointRounding.AwayFromZero).ToString("N3");
                            }

                        }
                        else
                        {
                            if (roundKeyNumber == 5)
                            {
                                // The offset is a 5 in the place after the last kept digit.
                                // DecimalDigits 2 gives "5".PadLeft(3,'0') = "005", so 0.005, and
                                // the format "N3". DecimalDigits 0 gives 0.5 and "N1".
                                double rounded = Math.Round(computed + Math.Sign(computed) * Convert.ToDouble("0." + "5".PadLeft(Convert.ToInt32(equation.DecimalDigits) + 1, '0')), Convert.ToInt32(equation.DecimalDigits), MidpointRounding.AwayFromZero);
                                result = rounded.ToString("N" + (equation.DecimalDigits + 1));
                            }
                            else
                            {
                                double rounded = Math.Round(computed, Convert.ToInt32(equation.DecimalDigits), MidpointRounding.AwayFromZero);
                                result = rounded.ToString("N" + (equation.DecimalDigits + 1));
                            }
                        }
                    }
                    else
                    {
                        result = "0";
                    }

                    #endregion

                    // A non-empty HiddenAttributeName sends the formatted text to
                    // ShowResultHiddenAttributeName instead of ShowResult; both receive cells by
                    // ref.
                    if (!string.IsNullOrEmpty(equation.ReceiveCellAttribute.HiddenAttributeName))
                    {
                        ShowResultHiddenAttributeName(result, ref cells, equation);
                    }
                    else
                    {
                        ShowResult(result, ref cells, equation);
                    }
                }
                else
                {
                    // Neither display method is called for a null evaluation.
                    result = null;
                }
                equation.IsCalculate = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

    }
}
