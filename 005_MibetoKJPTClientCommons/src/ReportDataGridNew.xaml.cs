/*
 * Evaluates formulas for the report grid when cells change, then writes each result back into its
 * cell control and the row object behind it. GetEquationAndCells starts from the changed cells and
 * walks the dCells map outward. It collects one EquationEntity per receiving cell into dEquation
 * and one zero-valued operand entry per input cell into cells, and follows chains where a result
 * feeds further formulas. FormulaComputing evaluates one equation, first computing any pending
 * equation that produces one of its operands, then substitutes the operand values, runs the text
 * through msScriptControl and rounds the result. ShowResult formats and stores that result, and
 * CalculationAndGetFooterValue then refreshes the owning grid's footer statistics for that column.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Reflection;

using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;


namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表数据控件
    /// </summary>
    public partial class ReportDataGridNew<T> : UserControl
    {
        #region 事件
        #region FormulaComputing 公式计算返回结果
        /// <summary>
        /// 公式计算返回结果
        /// </summary>
        /// <param name="equation">计算对象</param>
        /// <param name="dEquation">存储所有计算对象字典</param>
        /// <param name="cells">所有参与计算的单元格字典</param>
        private void FormulaComputing(EquationEntity equation, ref Dictionary<string, EquationEntity> dEquation, ref Dictionary<string, CellAttributeEntity> cells)
        {
            try
            {
                // Set before the dependency loop so that equations referring to each other in a
                // cycle stop here: if A needs B and B needs A, computing B finds A already flagged
                // and does not recurse back into it.
                equation.IsCalculate = true;
                foreach (CellAttributeEntity atts in equation.CellAttributes)
                {

                    // Only operands that are themselves the receiving cell of a collected equation
                    // are computed first; plain input cells are read from cells as they are.
                    if (dEquation.ContainsKey(atts.GetCellAttributeName()) && (dEquation[atts.GetCellAttributeName()].IsCalculate == false))
                    {
                        //递归计算
                        FormulaComputing(dEquation[atts.GetCellAttributeName()], ref dEquation, ref cells);
                    }
                }
                // One slot per operand in CellAttributes order, so slot i fills placeholder {i} in
                // Formula.
                Object[] obj = new Object[equation.CellAttributes.Count];
                for (var i = 0; i < equation.CellAttributes.Count; i++)
                {
                    string key = equation.CellAttributes[i].GetCellAttributeName();
                    // Each operand key must be present in cells, and a missing key throws
                    // KeyNotFoundException; GetEquationAndCells adds every operand of the
                    // equations it builds. NaN and infinite values are replaced by 0 so they never
                    // reach the expression.
                    if (!((double.IsNaN(cells[key].Value) || double.IsInfinity(cells[key].Value))))
                    {
                        obj[i] = cells[key].Value;//代入计算值
                    }
                    else
                    {
                        obj[i] = 0;
                    }
                }
                string returnString = "";
                // Example: Formula "{0}*{1}" with operand values 2.5 and 4 gives the expression
                // "2.5*4".
                string exprErr = string.Format(equation.Formula, obj);
                // Every comma is stripped from the substituted expression before it is passed on
                // for evaluation.
                exprErr = exprErr.Replace(",", "");
                exprErr = ReplaceBracket(exprErr);
                // A null result skips display entirely, so the receiving cell keeps its previous
                // value and cells is not updated.
                dynamic o = msScriptControl.Eval(exprErr);
                if (o != null)
                {
                    // o is dynamic, so these calls are bound at run time and need a numeric
                    // result; a non-numeric result fails binding and the error propagates through
                    // the catch below.
                    if (!double.IsNaN(o) && !double.IsInfinity(o))
                    {
                        double dd = Convert.ToDouble(o);//formula计算值
                        //判断传入进来的计算保留小数位是否为null
                        int iDouble = GetRoundKeyNumber(equation.DecimalDigits, dd);
                        // A null DecimalDigits means two decimals are kept here, and ShowResult
                        // later reformats the value with the column's own settings.
                        if (equation.DecimalDigits == null)
                        {
                            if (iDouble == 5)
                            {
                                // When GetRoundKeyNumber returns 5, 0.005 is added away from zero before rounding
                                // to two places. For example, 1.234 becomes 1.239, which rounds to
                                // 1.24 and is shown with "N3" as "1.240".
                                returnString = Math.Round((dd + Math.Sign(dd) * 0.005), 2, MidpointRounding.AwayFromZero).ToString("N3");
                            }
                            else
                            {
                                // Example: 3.14159 rounds to 3.14 and displays as "3.140"; in
                                // cultures that use group separators, "N" also inserts them, as in
                                // "1,234.500".
                                returnString = Math.Round(dd, 2, MidpointRounding.AwayFromZero).ToString("N3");
                            }
                        }
                        else
                        {
                            if (iDouble == 5)
                            {
                                // The offset is half a unit one place past the kept digits. For
                                // example, DecimalDigits 2 gives "5".PadLeft(3,'0') = "005", so
                                // 0.005 is added away from zero, and DecimalDigits 0 gives 0.5. The result is
                                // shown with one more decimal than it was rounded to.
                                returnString = Math.Round(dd + Math.Sign(dd) * Convert.ToDouble("0." + "5".PadLeft(Convert.ToInt32(equation.DecimalDigits) + 1, '0')), Convert.ToInt32(equation.DecimalDigits), MidpointRounding.AwayFromZero).ToString("N" + (equation.DecimalDigits + 1));
                            }
                            else
                            {
                                // Example: DecimalDigits 1 and a result of 2.36 give 2.4, shown as
                                // "2.40".
                                returnString = Math.Round(dd, Convert.ToInt32(equation.DecimalDigits), MidpointRounding.AwayFromZero).ToString("N" + (equation.DecimalDigits + 1));
                            }
                        }
                    }
                    else
                    {
                        // A NaN or infinite result is displayed as "0" rather than dropped.
                        returnString = "0";
                    }

                    //计算结果显示
                    ShowResult(returnString, ref cells, equation);
                }
                equation.IsCalculate = true;
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing cell key or an evaluation error, goes back to the
                // caller, and the equation stays flagged as calculated.
                throw ex;
            }
        }
        #endregion
        #region ShowResult 计算结果显示
        /// <summary>
        /// 计算结果显示
        /// </summary>
        /// <param name="resultValue">计算结果</param>
        /// <param name="cells">所有参与计算的单元格字典</param>
        /// <param name="equation">计算对象</param>
        private void ShowResult(string resultValue, ref Dictionary<string, CellAttributeEntity> cells, EquationEntity equation)
        {
            try
            {
                // An empty result changes nothing, and a receiving control that is neither a
                // TextBox nor a TextBlock is also left untouched.
                if (!string.IsNullOrEmpty(resultValue))
                {
                    string key = equation.ReceiveCellAttribute.GetCellAttributeName();
                    TextBox tb = equation.ReceiveCellControl as TextBox;
                    if (tb != null)
                    {
                        // IsChangeOn is false only while this TextBox's text and Tag property are
                        // being written, and it is set back to true before the cells update.
                        ReportHelper.IsChangeOn = false;
                        //赋给TextBox的Tag里面的属性值
                        PropertyInfo pro = tb.Tag.GetType().GetProperty("BES");
                        // Records in state ADD or ADDWAIT keep their state, as does a row that DeleteRow
                        // marked Delete before these formulas ran; any other record becomes MODIFY. The
                        // Tag must expose a BES property of type BaseEntityState.
                        if ((BaseEntity.BaseEntityState)pro.GetValue(tb.Tag, null) != BaseEntity.BaseEntityState.ADD && (BaseEntity.BaseEntityState)pro.GetValue(tb.Tag, null) != BaseEntity.BaseEntityState.ADDWAIT && (BaseEntity.BaseEntityState)pro.GetValue(tb.Tag, null) != BaseEntity.BaseEntityState.Delete)
                        {
                            pro.SetValue(tb.Tag, BaseEntity.BaseEntityState.MODIFY, null);
                        }
                        // Climbs five ancestors (Border, Grid, ScrollViewer, Border, Grid) to
                        // reach the container that names GridDataTitle; if that nesting changes, a
                        // cast yields null and this line throws NullReferenceException.
                        Grid GridDataTitle = (((((tb.Parent as Border).Parent as Grid).Parent as ScrollViewer).Parent as Border).Parent as Grid).FindName("GridDataTitle") as Grid;
                        // The column index is the second '_'-separated part of the control name,
                        // so a name such as "X_3_0" gives column 3. That index selects the header
                        // column whose Tag carries the column's CellPropertiesEntity.
                        int index = Convert.ToInt32((tb.Name.Split('_'))[1]);
                        CellPropertiesEntity cellProperties = GridDataTitle.ColumnDefinitions[index].Tag as CellPropertiesEntity;

                        #region 小数位精确设置
                        // The column's own text formatting and decimal places apply only when the
                        // equation has none; otherwise the equation's digits are applied as a
                        // plain number.
                        if (equation.DecimalDigits == null)
                        {//根据单元格小数位处理的
                            resultValue = FormatString(resultValue, cellProperties.TextFormatting, cellProperties.DecimalDigits, "");
                        }
                        else
                        {//传入的小数位
                            resultValue = FormatString(resultValue, "Numerical", equation.DecimalDigits, "");
                        }
                        #endregion
                        // The same formatted string goes both to the control and to the Tag
                        // property named by AttributeName, so that property must accept a string.
                        tb.Text = resultValue;
                        //赋给TextBox的Tag里面的属性值
                        PropertyInfo textProperty = tb.Tag.GetType().GetProperty(equation.AttributeName);
                        textProperty.SetValue(tb.Tag, resultValue, null);
                        ReportHelper.IsChangeOn = true;
                        //更新计算值
                        if (cells.ContainsKey(key))
                        {
                            // The value is parsed back from the formatted text in the current
                            // culture, so equations computed later in this pass use the rounded
                            // figure. The update happens only when this receiving cell is itself
                            // an operand of a collected equation.
                            cells[key].Value = Convert.ToDouble(resultValue);
                        }
                        // Footer statistics are refreshed once for each result written.
                        CalculationAndGetFooterValue(tb, ref cells, equation);
                    }
                    // This branch repeats the TextBox steps for a TextBlock receiver but never
                    // changes ReportHelper.IsChangeOn.
                    TextBlock tbkNumName = equation.ReceiveCellControl as TextBlock;
                    //赋值
                    if (tbkNumName != null)
                    {
                        //赋给TextBlock的Tag里面的属性值
                        PropertyInfo pro = tbkNumName.Tag.GetType().GetProperty("BES");
                        // Same rule as for the TextBox: only records not in ADD, ADDWAIT or Delete
                        // state become MODIFY.
                        if ((BaseEntity.BaseEntityState)pro.GetValue(tbkNumName.Tag, null) != BaseEntity.BaseEntityState.ADD && (BaseEntity.BaseEntityState)pro.GetValue(tbkNumName.Tag, null) != BaseEntity.BaseEntityState.ADDWAIT && (BaseEntity.BaseEntityState)pro.GetValue(tbkNumName.Tag, null) != BaseEntity.BaseEntityState.Delete)
                        {
                            pro.SetValue(tbkNumName.Tag, BaseEntity.BaseEntityState.MODIFY, null);
                        }
                        int index = Convert.ToInt32((tbkNumName.Name.Split('_'))[1]);
                        // Same five-ancestor climb as in the TextBox branch, with the same
                        // dependence on the layout nesting.
                        Grid GridDataTitle = (((((tbkNumName.Parent as Border).Parent as Grid).Parent as ScrollViewer).Parent as Border).Parent as Grid).FindName("GridDataTitle") as Grid;
                        CellPropertiesEntity cellProperties = GridDataTitle.ColumnDefinitions[index].Tag as CellPropertiesEntity;

                        #region 小数位精确设置
                        if (equation.DecimalDigits == null)
                        {//根据单元格小数位处理的
                            resultValue = FormatString(resultValue, cellProperties.TextFormatting, cellProperties.DecimalDigits, "");
                        }
                        else
                        {//传入的小数位
                            resultValue = FormatString(resultValue, "Numerical", equation.DecimalDigits, "");
                        }
                        #endregion
                        //赋值
                        tbkNumName.Text = resultValue;
                        //赋给主对象的行属性值
                        PropertyInfo lblProperty = tbkNumName.Tag.GetType().GetProperty(equation.AttributeName);
                        lblProperty.SetValue(tbkNumName.Tag, resultValue, null);

                        //更新计算值
                        if (cells.ContainsKey(key))
                        {
                            // Keeps the operand value in step with the displayed text, parsed in
                            // the current culture.
                            cells[key].Value = Convert.ToDouble(resultValue);
                        }
                        CalculationAndGetFooterValue(tbkNumName, ref cells, equation);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region CalculationAndGetFooterValue 计算表格尾项的值
        /// <summary>
        /// 计算表格尾项的值
        /// </summary>
        /// <param name="control">TextBox或TextBlock</param>
        private void CalculationAndGetFooterValue(Object control, ref Dictionary<string, CellAttributeEntity> cells, EquationEntity equation)
        {
            try
            {
                Object objReportDataGridNew = null;
                // The owning report control sits eight levels up: the five ancestors ShowResult
                // climbs, then a ScrollViewer and a Grid, then that Grid's parent. A control of
                // any other type leaves the owner null, and nothing happens.
                if (control is TextBox)
                {
                    objReportDataGridNew =
                        ((((((((control as TextBox).Parent as Border).Parent as Grid).Parent as ScrollViewer).Parent as Border).Parent as Grid).Parent as ScrollViewer).Parent as Grid).Parent;

                }
                if (control is TextBlock)
                {
                    objReportDataGridNew =
                        ((((((((control as TextBlock).Parent as Border).Parent as Grid).Parent as ScrollViewer).Parent as Border).Parent as Grid).Parent as ScrollViewer).Parent as Grid).Parent;

                }
                if (objReportDataGridNew != null)
                {
                    // The owner is held as object, so isFooterDisplay is read by reflection; an
                    // owner with no public property of that name makes GetProperty return null and
                    // this line throw.
                    bool isFooterDisplayBool = Convert.ToBoolean(objReportDataGridNew.GetType().GetProperty("isFooterDisplay").GetValue(objReportDataGridNew, null));
                    //判断是否显示表格尾项
                    if (isFooterDisplayBool)
                    {
                        Grid GridDataFooter = (objReportDataGridNew as UserControl).FindName("GridDataFooter") as Grid;
                        // The footer column is the receiving cell's ColumnNumber, which must parse
                        // as an integer within the footer's column count.
                        int intColumn = Convert.ToInt32(equation.ReceiveCellAttribute.ColumnNumber);
                        //找到相应的列
                        if (GridDataFooter.ColumnDefinitions[intColumn].Tag != null && !GridDataFooter.ColumnDefinitions[intColumn].Tag.ToString().Equals("Text"))
                        {
                            // Only a footer column whose Tag is set and is not "Text" is
                            // recomputed. Statistics must be a public parameterless method of the
                            // owner, because lookup by name alone finds only public methods and
                            // Invoke passes no arguments.
                            MethodInfo method = objReportDataGridNew.GetType().GetMethod("Statistics");
                            method.Invoke(objReportDataGridNew, null);//表格尾项结算结果

                            // Describes this column's footer cell (row 0, location Footer) so it
                            // gets a key in the same form as any other cell.
                            CellAttributeEntity cellAttributeEntity = new CellAttributeEntity();
                            cellAttributeEntity.ColumnNumber = intColumn.ToString();
                            cellAttributeEntity.RowNumber = "0";
                            cellAttributeEntity.Location = "Footer";
                            cellAttributeEntity.UserControlName = equation.ReceiveCellAttribute.UserControlName;
                            //加入到表格尾项的单元格属性列表(有可能有重复)
                            listFooterCellAttribute.Add(cellAttributeEntity);//表格尾项计算结算显示
                            // Only when the footer cell is itself an operand of a collected
                            // equation is its border looked up by name and handed to GetCellValue.
                            // For example, column 2 and control "Rpt" give "BorderFooter_2_0_Rpt".
                            string key = cellAttributeEntity.GetCellAttributeName();
                            //从所有参与计算的单元格字典中查询
                            if (cells.ContainsKey(key))
                            {
                                //从xaml页面查询
                                Border GridPatientReportFooterCellBorder = (objReportDataGridNew as UserControl).FindName("BorderFooter_" + cellAttributeEntity.ColumnNumber + "_" + cellAttributeEntity.RowNumber + "_" + cellAttributeEntity.UserControlName) as Border;
                                if (GridPatientReportFooterCellBorder != null)
                                {
                                    GetCellValue(cellAttributeEntity, ref cells, GridPatientReportFooterCellBorder);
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
        #endregion
        #region GetEquationAndCells 获取计算对象列表和计算的单元格字典
        /// <summary>
        /// 获取计算对象列表和计算的单元格字典
        /// </summary>
        /// <param name="triggerControlAttributes">相关联的该计算值的所有触发计算的单元格属性列表</param>
        /// <param name="dEquation">存储计算对象字典</param>
        /// <param name="cells">需要的单元格字典</param>
        private void GetEquationAndCells(List<CellAttributeEntity> triggerControlAttributes, ref Dictionary<string, EquationEntity> dEquation, ref Dictionary<string, CellAttributeEntity> cells, ref Dictionary<string, string> dTriggerCellNames)
        {
            try
            {
                // Nothing is collected when dCells is null or empty; dCells maps a triggering
                // cell's key to the formulas that cell takes part in.
                if (dCells != null)
                {
                    if (dCells.Count != 0 && dCells != null)
                    {
                        // Receiving cells that trigger further formulas are queued here and
                        // handled together in one recursive call after this level.
                        List<CellAttributeEntity> recursiveQuery = new List<CellAttributeEntity>();
                        foreach (CellAttributeEntity triggerControlAttribute in triggerControlAttributes)
                        {
                            string key = triggerControlAttribute.GetCellAttributeName();

                            //查看字典是否有触发计算的key
                            if (dCells.ContainsKey(key))
                            {
                                //循环触发计算的字典内的数据
                                foreach (FormulaEntity formula in dCells[key])
                                {
                                    // Example: if dCells["A"] holds a formula whose list is [C, A,
                                    // B], this builds an equation for C with operands A and B,
                                    // stores it as dEquation["C"], and adds zero-valued entries
                                    // for A and B to cells.
                                    EquationEntity equation = new EquationEntity();

                                    // The first entry of CellAttributeList is the receiving cell
                                    // and supplies the decimal places; the rest are operands in
                                    // placeholder order. An empty list throws
                                    // ArgumentOutOfRangeException.
                                    equation.DecimalDigits = formula.CellAttributeList[0].DecimalDigits;
                                    equation.Formula = formula.MathematicalFormula;
                                    equation.ReceiveCellAttribute = formula.CellAttributeList[0];
                                    equation.CellAttributes = new List<CellAttributeEntity>();
                                    for (int i = 1; i < formula.CellAttributeList.Count; i++)
                                    {
                                        equation.CellAttributes.Add(formula.CellAttributeList[i]);
                                    }

                                    //存储计算对象字典
                                    if (!dEquation.ContainsKey(equation.ReceiveCellAttribute.GetCellAttributeName()))
                                    {
                                        // The first equation built for a receiving cell wins; a
                                        // later formula with the same receiver is dropped.
                                        dEquation.Add(equation.ReceiveCellAttribute.GetCellAttributeName(), equation);
                                    }
                                    //判断所计算formula其中一个计算实体是否作为参数，如果是则需要递归查询
                                    string receiveKey = equation.ReceiveCellAttribute.GetCellAttributeName();
                                    // dTriggerCellNames records every receiver already queued, so
                                    // a loop such as C feeding D feeding C queues C only once and
                                    // the recursion ends.
                                    if (dCells.ContainsKey(receiveKey) && !dTriggerCellNames.ContainsKey(receiveKey))
                                    {
                                        recursiveQuery.Add(equation.ReceiveCellAttribute);
                                        dTriggerCellNames.Add(receiveKey, null);
                                    }
                                    for (int i = 1; i < formula.CellAttributeList.Count; i++)
                                    {
                                        string formulaKey = formula.CellAttributeList[i].GetCellAttributeName();
                                        // Each operand gets its own copy in cells, added once per
                                        // key. Values start at 0, so an operand whose value is not
                                        // loaded before FormulaComputing runs is substituted as 0.
                                        if (!cells.ContainsKey(formulaKey))
                                        {
                                            CellAttributeEntity cellAtt = new CellAttributeEntity();
                                            cellAtt.ColumnNumber = formula.CellAttributeList[i].ColumnNumber;
                                            cellAtt.DecimalDigits = formula.CellAttributeList[i].DecimalDigits;
                                            cellAtt.HiddenAttributeName = formula.CellAttributeList[i].HiddenAttributeName;
                                            cellAtt.Location = formula.CellAttributeList[i].Location;
                                            cellAtt.RowNumber = formula.CellAttributeList[i].RowNumber;
                                            cellAtt.UserControlName = formula.CellAttributeList[i].UserControlName;

                                            cellAtt.Value = 0;
                                            cells.Add(formulaKey, cellAtt);
                                        }
                                    }
                                }
                            }
                        }
                        //递归查询
                        if (recursiveQuery.Count > 0)
                        {
                            // The same dictionaries are passed by reference, so every level adds
                            // to one shared result.
                            GetEquationAndCells(recursiveQuery, ref dEquation, ref cells, ref dTriggerCellNames);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #endregion
    }
}
