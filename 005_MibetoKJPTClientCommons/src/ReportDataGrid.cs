/*
 * Validates report cells against rule records and reads or writes individual grid cells.
 * VerificationForm collects optional message values and asks RetVerificationForm to check one rule
 * (an SB_GY_JYEntity) against a list of cells. It returns "100" when the rule passes, or the
 * rule's message text XXNR formatted with the collected values when it fails. RetVerificationForm
 * puts the cells into a dictionary and chooses a comparison by the rule code GZ. The numbers it
 * compares come from RetFormualValue and VerificationFormula, and RetFormualValue also appends the
 * formatted left and right values to the caller's parameter list. The remaining methods find a
 * cell's Border by the name "Border_{column}_{row}_{control name}" (or "BorderFooter_..." for
 * footers), then read, write, tooltip or focus its single child control; the tab lookups depend on
 * ReportVerificationClass.SDSANB2017_GetTabControl and on this control sitting in a Grid inside a
 * ScrollViewer inside a TabItem of a TabControl.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Mibeto.KJPT.ClientEntity;

using Mibeto.KJPT.Client.Server.MibetoService;
using FabTab;


namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表布局编辑器表格类
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public partial class ReportDataGrid<T> : UserControl
    {
        #region 通口 - 验证通口

        /// <summary>
        /// 验证窗口 - 指标验证
        /// </summary>
        public string VerificationForm(List<CellAttributeEntity> ListCell, SB_GY_JYEntity sbgyjy, VerificationOthersEntity Others, int value1 = -1, int value2 = -1)
        {
            // -1 means "not supplied", so a real value of -1 cannot be passed; supplied values are
            // kept in order. For example, value1 = -1 and value2 = 5 give param [5], and XXNR's
            // {0} then refers to 5.
            var param = new List<object>();
            if (value1 != -1)
            {
                param.Add(value1);
            }
            if (value2 != -1)
            {
                param.Add(value2);
            }

            // The same list is passed in and RetFormualValue may append formatted left and right
            // formula values to it, so after this call param can hold, for example, [value1, left,
            // right].
            bool flag = RetVerificationForm(ListCell, sbgyjy, param, Others);

            // A message is built only for a failed rule; a pass returns the fixed marker "100",
            // which callers can tell apart from any message text.
            if (!flag)
            {
                List<object> listParam;
                // VerType "102" handles the rule's own message text; every other type formats the
                // whole parameter list into XXNR.
                switch (Others.VerType)
                {
                    //自定义提示信息
                    case "102":
                        // Only the last collected value goes to string.Format, so a custom text
                        // should refer to it as {0}. With param [3, "1,200.00"] and XXNR "exceeds
                        // {0}", the result is "exceeds 1,200.00".
                        if (sbgyjy.XXNR.Contains("{") && param.Count > 0)
                        {
                            listParam = new List<object>();
                            listParam.Add(param[param.Count - 1]);
                            return string.Format(sbgyjy.XXNR, listParam.ToArray());
                        }
                        // Without a brace in the text, or with no values collected, the text is
                        // returned as it stands.
                        return sbgyjy.XXNR;
                    default:
                        //根据行次编码获取单元格值( 主表第一行第一列单元格 )
                        if (!string.IsNullOrEmpty(Others.RowNamebyColumn))
                        {
                            ListCell[0].ColumnNumber = Others.RowNamebyColumn;
                            // Index 0 is replaced when param already holds an entry (value1,
                            // value2 or a formula value); otherwise the cell value is added.
                            // It also changes the caller's first cell in place: its ColumnNumber
                            // becomes RowNamebyColumn.
                            if (param.Count > 0)
                            {
                                param[0] = GetVerificationCellValue(ListCell[0]);
                            }
                            else
                            {
                                param.Add(GetVerificationCellValue(ListCell[0]));
                            }
                        }

                        // param is created at the start of the method and so is never null here.
                        // Formatting happens only when it holds at least one value, and
                        // placeholder {n} maps to param[n].
                        if (param != null && param.Count() > 0)
                        {
                            return string.Format(sbgyjy.XXNR, param.ToArray());
                        }
                        // With no values the message is returned unformatted, so any braces in it
                        // are shown literally.
                        return sbgyjy.XXNR;
                }
            }
            return "100";
        }


        /// <summary>
        /// 执行公式运算
        /// </summary>
        public void RetFormualValue(SB_GY_JYEntity sbgyjy, List<object> Listparam, VerificationOthersEntity Others, Dictionary<string, CellAttributeEntity> cells, out string jsjg, out decimal jsjgLeft, out decimal jsjgRight, out bool IsNumerical)
        {
            // jsjg is the main formula JSGZ evaluated over the cells and returned as text; every
            // caller parses it with decimal.Parse, so a non-numeric result throws there.
            jsjg = VerificationFormula(sbgyjy.JSGZ, cells);
            // A JSGZL that parses as a number is used as it is and adds nothing to the message
            // list. A non-numeric JSGZL is treated as a formula, evaluated, and its formatted
            // value is appended. A null JSGZL leaves jsjgLeft at 0.
            if (!decimal.TryParse(sbgyjy.JSGZL, out jsjgLeft) && sbgyjy.JSGZL != null)
            {
                jsjgLeft = decimal.Parse(VerificationFormula(sbgyjy.JSGZL, cells));
                //获取公式左值填充提示信息
                if (string.IsNullOrWhiteSpace(Others.DecimalDigitsLeft))
                {
                    // With no configured precision, "N2" gives two decimals with group separators
                    // under the current culture, e.g. 1234.5 becomes "1,234.50".
                    Listparam.Add(jsjgLeft.ToString("N2"));
                }
                else
                {
                    // DecimalDigitsLeft supplies the precision, so "4" gives "N4" and 1234.5
                    // becomes "1,234.5000".
                    Listparam.Add(jsjgLeft.ToString("N" + Others.DecimalDigitsLeft));
                }
            }
            //公式计算右值
            IsNumerical = decimal.TryParse(sbgyjy.JSGZR, out jsjgRight);
            // IsNumerical reports whether JSGZR was a literal number. When true, the callers
            // compare jsjg minus jsjgRight. When false, they compare jsjg with zero on its own,
            // and a formula right side only adds its value to the message. A null JSGZR leaves
            // IsNumerical false and jsjgRight at 0.
            if (!IsNumerical && sbgyjy.JSGZR != null)
            {
                // The right-hand formula is evaluated the same way as the left, and its value is
                // appended after the left one, so it lands at the next parameter index.
                jsjgRight = decimal.Parse(VerificationFormula(sbgyjy.JSGZR, cells));
                if (string.IsNullOrWhiteSpace(Others.DecimalDigitsRight))
                {
                    Listparam.Add(jsjgRight.ToString("N2"));
                }
                else
                {
                    Listparam.Add(jsjgRight.ToString("N" + Others.DecimalDigitsRight));
                }
            }
        }


        /// <summary>
        /// 验证窗口 - 指标验证
        /// </summary>
        public bool RetVerificationForm(List<CellAttributeEntity> ListCell, SB_GY_JYEntity sbgyjy, List<object> Listparam, VerificationOthersEntity Others)
        {
            try
            {
                // Keys come from GetCellAttributeName; two cells with the same key make Add throw
                // ArgumentException, which the catch below rethrows.
                var cells = new Dictionary<string, CellAttributeEntity>();

                foreach (CellAttributeEntity cell in ListCell)
                {

                    // The tab is resolved for every cell, so one cell on a missing or hidden tab
                    // is enough to skip the whole rule.
                    TabItem ti = VerificationSelectTabItem(cell.UserControlName);

                    if (ti == null)
                    {
                        // A cell whose tab cannot be found makes the rule count as passed without
                        // evaluating anything.
                        return true;
                    }

                    // A collapsed tab also skips the rule, except for the two header values named
                    // here, which are checked even when their tab is collapsed.
                    if (ti.Visibility == Visibility.Collapsed && !ti.Header.Equals("企业所得税年度纳税申报表填报表单")
                        && !ti.Header.Equals("A000000"))
                    {
                        return true;
                    }

                    cells.Add(cell.GetCellAttributeName(), cell);
                }

                //穿透验证公式是否计算正确
                ThroughVerificationFormCell(ref cells);
                // flag starts as true (pass) and each case only ever sets it to false. The out
                // values are filled by RetFormualValue in cases "0" to "5".
                string jsjg = "";
                decimal jsjgLeft = 0;
                decimal jsjgRight = 0;
                bool IsNumerical = false;
                var flag = true;

                //验证公式逻辑请查看场景编码：A02
                switch (sbgyjy.GZ)
                {
                    #region 验证逻辑计算

                    //左大于等于右
                    case "0":
                        // Rule "0" fails when the difference, rounded to 2 places, is zero or
                        // below, so only a strictly positive difference passes. For example, jsjg
                        // 10.004 with right 10 gives 0.004, which rounds to 0.00 and fails.
                        RetFormualValue(sbgyjy, Listparam, Others, cells, out jsjg, out jsjgLeft, out jsjgRight, out IsNumerical);
                        if (IsNumerical)
                        {
                            //提示误差小于0.00元不提示
                            if (Math.Round(decimal.Parse(jsjg) - jsjgRight, 2, MidpointRounding.AwayFromZero) <= 0)
                            {
                                flag = false;
                            }
                        }
                        else if (Math.Round(decimal.Parse(jsjg), 2, MidpointRounding.AwayFromZero) <= 0)
                        {
                            flag = false;
                        }

                        break;
                    //左小于等于右
                    case "1":
                        // Rule "1" fails when the rounded difference is zero or above, so only a
                        // strictly negative difference passes. For example, jsjg 5 with right 7
                        // gives -2, which passes.
                        RetFormualValue(sbgyjy, Listparam, Others, cells, out jsjg, out jsjgLeft, out jsjgRight, out IsNumerical);
                        if (IsNumerical)
                        {
                            //提示误差小于0.00元不提示
                            if (Math.Round(decimal.Parse(jsjg) - jsjgRight, 2, MidpointRounding.AwayFromZero) >= 0)
                            {
                                flag = false;
                            }
                        }
                        else if (Math.Round(decimal.Parse(jsjg), 2, MidpointRounding.AwayFromZero) >= 0)
                        {
                            flag = false;
                        }
                        break;
                    //等于
                    case "2":
                        // Rule "2" takes its rounding precision from the first dictionary entry's
                        // DecimalDigits when that renders as non-empty text, and otherwise uses 2.
                        // With DecimalDigits 0, jsjg 100.4 against 100 rounds 0.4 to 0 and passes;
                        // at 2 places the same values would fail.
                        RetFormualValue(sbgyjy, Listparam, Others, cells, out jsjg, out jsjgLeft, out jsjgRight, out IsNumerical);
                        //提示误差
                        if (IsNumerical)
                        {
                            if (cells.First().Value.DecimalDigits.ToString() != "")
                            {
                                if (Math.Round(decimal.Parse(jsjg) - jsjgRight, Convert.ToInt32(cells.First().Value.DecimalDigits.ToString()), MidpointRounding.AwayFromZero) != 0)
                                {
                                    flag = false;
                                }
                            }
                            else if (Math.Round(decimal.Parse(jsjg) - jsjgRight, 2, MidpointRounding.AwayFromZero) != 0)
                            {
                                flag = false;
                            }
                        }
                        else if (Math.Round(decimal.Parse(jsjg), 2, MidpointRounding.AwayFromZero) != 0)
                        {
                            flag = false;
                        }

                        break;
                    //大于
                    case "3":
                        // Rule "3" fails only when the rounded difference is negative, so a zero
                        // difference passes.
                        RetFormualValue(sbgyjy, Listparam, Others, cells, out jsjg, out jsjgLeft, out jsjgRight, out IsNumerical);
                        if (IsNumerical)
                        {
                            //提示误差
                            if (Math.Round(decimal.Parse(jsjg) - jsjgRight, 2, MidpointRounding.AwayFromZero) < 0)
                            {
                                flag = false;
                            }
                        }
                        else if (Math.Round(decimal.Parse(jsjg), 2, MidpointRounding.AwayFromZero) < 0)
                        {
                            flag = false;
                        }
                        break;
                    //小于
                    case "4":
                        // Rule "4" uses the same precision choice as rule "2" and fails only when
                        // the rounded difference is positive, so a zero difference passes.
                        RetFormualValue(sbgyjy, Listparam, Others, cells, out jsjg, out jsjgLeft, out jsjgRight, out IsNumerical);
                        //提示误差
                        if (IsNumerical)
                        {
                            if (cells.First().Value.DecimalDigits.ToString() != "")
                            {
                                if (Math.Round(decimal.Parse(jsjg) - jsjgRight, Convert.ToInt32(cells.First().Value.DecimalDigits.ToString()), MidpointRounding.AwayFromZero) > 0)
                                {
                                    flag = false;
                                }
                            }
                            else if (Math.Round(decimal.Parse(jsjg) - jsjgRight, 2, MidpointRounding.AwayFromZero) > 0)
                            {
                                flag = false;
                            }
                        }
                        else if (Math.Round(decimal.Parse(jsjg), 2, MidpointRounding.AwayFromZero) > 0)
                        {
                            flag = false;
                        }

                        break;
                    //不等于
                    case "5":
                        // Rule "5" fails when the difference rounds to zero at 2 places. For
                        // example, 3.001 against 3 gives 0.00 and fails, while 3.01 against 3
                        // passes.
                        RetFormualValue(sbgyjy, Listparam, Others, cells, out jsjg, out jsjgLeft, out jsjgRight, out IsNumerical);
                        if (IsNumerical)
                        {
                            if (Math.Round(decimal.Parse(jsjg) - jsjgRight, 2, MidpointRounding.AwayFromZero) == 0)
                            {
                                flag = false;
                            }
                        }
                        else if (Math.Round(decimal.Parse(jsjg), 2, MidpointRounding.AwayFromZero) == 0)
                        {
                            flag = false;
                        }

                        break;

                    //非公式计算值 需自行验证
                    case "6":
                        // Rule "6" does not call RetFormualValue, so no values are appended to the
                        // message list. With a single cell it fails only when VerificationValue is
                        // blank and Value is 0. With several cells, JSGZ is evaluated and the rule
                        // fails when the result rounds to zero.
                        if (cells.Count == 1)
                        {
                            if (string.IsNullOrWhiteSpace(cells.First().Value.VerificationValue) && cells.First().Value.Value == 0)
                            {
                                flag = false;
                            }
                        }
                        else
                        {
                            jsjg = VerificationFormula(sbgyjy.JSGZ, cells);
                            if (cells.First().Value.DecimalDigits.ToString() != "")
                            {
                                if (Math.Round(decimal.Parse(jsjg), Convert.ToInt32(cells.First().Value.DecimalDigits.ToString()), MidpointRounding.AwayFromZero) == 0)
                                {
                                    flag = false;
                                }
                            }
                            else if (Math.Round(decimal.Parse(jsjg), 2, MidpointRounding.AwayFromZero) == 0)
                            {
                                flag = false;
                            }
                        }
                        break;

                    // An unrecognised GZ leaves flag true, so the rule passes.
                    default:
                        break;


                        #endregion
                }

                return flag;
            }
            catch (Exception)
            {
                // Exceptions are rethrown unchanged, including parse failures of formula results,
                // so they reach VerificationForm's caller.
                throw;
            }
        }



        /// <summary>
        /// Chooses the TabControl from the dictionary returned by SDSANB2017_GetTabControl. Key
        /// "200" takes precedence and uses this control's own parent chain; otherwise the control
        /// stored under "100" is used. With neither key present, tb stays null and is still passed
        /// on. A missing or collapsed tab yields null; otherwise the five-argument overload is
        /// called with the tab item first and the arguments reordered.
        /// </summary>
        private Border VerificationFindBorder(string ColumnNumber, string RowNumber, string UserControlName, string Location)
        {
            try
            {
                TabControl tb = null;
                var dir = ReportVerificationClass.SDSANB2017_GetTabControl();
                if (dir.ContainsKey("200"))
                {
                    // Each `as` cast returns null if the parent is not of the expected type, and
                    // the next .Parent access then throws, so the Grid > ScrollViewer > TabItem >
                    // TabControl nesting is a precondition.
                    tb = (((this.Parent as Grid).Parent as ScrollViewer).Parent as TabItem).Parent as TabControl;
                }
                else if (dir.ContainsKey("100"))
                {
                    tb = dir["100"];
                }
                TabItem ti = VerificationForm(tb, UserControlName);

                if (ti == null || ti.Visibility == Visibility.Collapsed)
                {
                    return null;
                }

                return VerificationFindBorder(ti, UserControlName, ColumnNumber, RowNumber, Location);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Scans only tabs whose Visibility is Visible. Each tab's content is expected to be a
        /// ScrollViewer holding a Grid, and the method returns the first direct UserControl child
        /// with the given Name, or null when none matches.
        /// </summary>
        private UserControl FindUserControl(string UserControlName)
        {
            try
            {
                TabControl tb = (((this.Parent as Grid).Parent as ScrollViewer).Parent as TabItem).Parent as TabControl;

                foreach (TabItem ti in tb.Items)
                {
                    if (ti.Visibility == Visibility.Visible)
                    {
                        var g = (ti.Content as ScrollViewer).Content as Grid;
                        for (int i = 0; i < g.Children.Count; i++)
                        {
                            if ((g.Children[i] is UserControl) && (g.Children[i] as UserControl).Name.Equals(UserControlName))
                            {
                                return g.Children[i] as UserControl;
                            }
                        }
                    }
                }

                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }



        /// <summary>
        /// Wraps the lookup below and, when IsSelect is true and a tab is found, makes it the
        /// selected tab of its TabControl; a null result is returned untouched.
        /// </summary>
        private TabItem VerificationSelectTabItem(string UserControlName, bool IsSelect)
        {
            try
            {
                TabItem ti = VerificationSelectTabItem(UserControlName);
                if (IsSelect && ti != null)
                {
                    ti.IsSelected = true;
                }
                return ti;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Uses the same "200"-then-"100" order as VerificationFindBorder, but returns null
        /// outright when neither key exists, so callers such as RetVerificationForm treat that as
        /// "tab not found".
        /// </summary>
        private TabItem VerificationSelectTabItem(string UserControlName)
        {
            try
            {
                TabControl tb = null;
                var dir = ReportVerificationClass.SDSANB2017_GetTabControl();
                if (dir.ContainsKey("200"))
                {
                    tb = (((this.Parent as Grid).Parent as ScrollViewer).Parent as TabItem).Parent as TabControl;
                }
                else if (dir.ContainsKey("100"))
                {
                    tb = dir["100"];
                }
                else
                {
                    return null;
                }
                return VerificationForm(tb, UserControlName);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds an EquationEntity that holds the formula, all cells as attributes, and the
        /// precision of the first cell, so an empty dictionary makes First() throw
        /// InvalidOperationException. cells is passed by ref, so FormulaVerificationFormComputing
        /// may replace the caller's dictionary.
        /// </summary>
        private string VerificationFormula(string Formula, Dictionary<string, CellAttributeEntity> cells)
        {
            try
            {
                EquationEntity Equation = new EquationEntity();
                Equation.CellAttributes = new List<CellAttributeEntity>();
                Equation.Formula = Formula;
                Equation.DecimalDigits = cells.First().Value.DecimalDigits;
                foreach (KeyValuePair<string, CellAttributeEntity> cell in cells)
                {
                    Equation.CellAttributes.Add(cell.Value);
                }
                string Value = FormulaVerificationFormComputing(Equation, ref cells);

                return Value;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 验证窗口 - 格子 聚焦
        /// </summary>
        /// <param name="b"></param>
        /// <param name="ErrorType">1：错误提示2：特别提示3：正常</param>
        public bool SetCellFocus(Border b, int ErrorType)
        {
            // The Border holds a single child, so at most one branch applies and Boolean is that
            // control's Focus result; a null border returns false. Focus is requested even on
            // read-only controls, but the colour changes only on editable ComboBox/TextBox or
            // enabled DatePicker: 1 gives red, 2 gives yellow, and any other value resets to
            // black.
            bool Boolean = false;
            try
            {
                if (b != null)
                {
                    ComboBox cbox = b.Child as ComboBox;
                    if (cbox != null)
                    {

                        Boolean = cbox.Focus();
                        if (cbox.IsReadOnly == false)
                        {
                            switch (ErrorType)
                            {
                                case 1: cbox.Foreground = Brushes.Red; break;
                                case 2: cbox.Foreground = Brushes.Yellow; break;
                                default: cbox.Foreground = Brushes.Black; break;
                            }
                        }
                    }
                    TextBox tbox = b.Child as TextBox;
                    if (tbox != null)
                    {

                        Boolean = tbox.Focus();
                        if (tbox.IsReadOnly == false)
                        {
                            switch (ErrorType)
                            {
                                case 1: tbox.Foreground = Brushes.Red; break;
                                case 2: tbox.Foreground = Brushes.Yellow; break;
                                default: tbox.Foreground = Brushes.Black; break;
                            }
                        }
                    }
                    DatePicker dp = b.Child as DatePicker;
                    if (dp != null)
                    {

                        Boolean = dp.Focus();
                        if (dp.IsEnabled == true)
                        {
                            switch (ErrorType)
                            {
                                case 1: dp.Foreground = Brushes.Red; break;
                                case 2: dp.Foreground = Brushes.Yellow; break;
                                default: dp.Foreground = Brushes.Black; break;
                            }
                        }
                    }

                }
                return Boolean;
            }
            catch (Exception)
            {
                throw;
            }
        }

        //根据报表编码,行次编码和列编码获取这个单元格对应的文本值
        public string GetCellValue(string columnNumber, string rowNumber, bool isNotNull = false)
        {
            try
            {
                // The Border name joins column, row and this control's Name; column "C", row "5"
                // and control "R1" look up "Border_C_5_R1". Child types are tried in a fixed order
                // and the first match returns.
                Border b = this.FindName("Border_" + columnNumber + "_" + rowNumber + "_" + this.Name) as Border;
                if (b != null)
                {
                    //获取是只读格子
                    TextBlock tb = b.Child as TextBlock;
                    if (tb != null)
                    {
                        //不是数值类型需要去掉头尾的所有空格
                        if (isNotNull)
                        {
                            // With isNotNull the trimmed text is returned as it is, so empty text,
                            // "— —" and "*" come back literally.
                            return tb.Text.Trim();
                        }
                        else
                        {
                            // For numeric reads, empty text, the dash placeholder "— —" and "*"
                            // become "0.00" here, while a TextBox below gives "0"; both parse as
                            // zero.
                            if (string.IsNullOrEmpty(tb.Text) || tb.Text.Equals("— —") || tb.Text.Equals("*"))
                            {
                                return "0.00";
                            }
                            else
                            {
                                return tb.Text;
                            }
                        }
                    }
                    ComboBox cb = b.Child as ComboBox;
                    if (cb != null)
                    {

                        // An unselected ComboBox, or one whose SelectedValue is null, gives null
                        // rather than an empty string, so callers must handle null.
                        if (cb.SelectedIndex == -1)
                        {
                            return null;
                        }
                        else if (cb.SelectedValue != null)
                        {
                            return cb.SelectedValue.ToString();
                        }
                        return null;
                    }
                    CheckBox ck = b.Child as CheckBox;
                    if (ck != null)
                    {
                        //在检查xbrl验证文件报表状态为状态未知时，ck的ischecked为null
                        if ((ck.IsChecked ?? false) == false)
                        {
                            return false.ToString();
                        }
                        else
                        {
                            return true.ToString();
                        }
                    }
                    TextBox tbox = b.Child as TextBox;
                    if (tbox != null)
                    {
                        //不是数值类型需要去掉头尾的所有空格
                        if (isNotNull)
                        {
                            return tbox.Text.Trim();
                        }
                        else
                        {
                            //此处是处理txtbox是数值类型,当没有值时默认赋值0
                            if (string.IsNullOrEmpty(tbox.Text) || tbox.Text.Equals("— —") || tbox.Text.Equals("*"))
                            {
                                return "0";
                            }
                            else
                            {
                                return tbox.Text;
                            }
                        }
                    }
                    DatePicker dp = b.Child as DatePicker;
                    if (dp != null)
                    {
                        if (dp.SelectedDate == null)
                        {
                            return null;
                        }
                        else
                        {
                            // Dates come back as text in the "yyyy-MM-dd HH:mm:ss" pattern; an
                            // empty DatePicker gives null.
                            return dp.SelectedDate.Value.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }

                }
                // A missing Border, or a child of any other type, gives null.
                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sets the same ToolTip on whichever supported child the cell holds. The return value is
        /// always null and carries no result.
        /// </summary>
        public string SetReportSummaryCellToolTip(string columnNumber, string rowNumber, string ToolTip)
        {
            try
            {
                Border b = this.FindName("Border_" + columnNumber + "_" + rowNumber + "_" + this.Name) as Border;
                if (b != null)
                {
                    //获取是只读格子
                    TextBlock tb = b.Child as TextBlock;
                    if (tb != null)
                    {
                        tb.ToolTip = ToolTip;
                    }
                    ComboBox cb = b.Child as ComboBox;
                    if (cb != null)
                    {
                        cb.ToolTip = ToolTip;
                    }
                    CheckBox ck = b.Child as CheckBox;
                    if (ck != null)
                    {
                        ck.ToolTip = ToolTip;
                    }
                    TextBox tbox = b.Child as TextBox;
                    if (tbox != null)
                    {
                        tbox.ToolTip = ToolTip;
                    }
                    DatePicker dp = b.Child as DatePicker;
                    if (dp != null)
                    {
                        dp.ToolTip = ToolTip;
                    }
                }
                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 获取单元格值，是否是“— —”
        /// </summary>
        /// <param name="columnNumber">列</param>
        /// <param name="rowNumber">行</param>
        /// <param name="isNotNull">是否转换</param>
        /// <param name="isCheckDashed">是否校验“— —”</param>
        /// <returns></returns>
        public string GetCellValue(string columnNumber, string rowNumber, bool isNotNull, int isCheckDashed)
        {
            // Behaves like the three-argument overload except that, when isCheckDashed is 0 and
            // the text is exactly "— —", the placeholder itself is returned instead of zero. Empty
            // text and "*" still become zero, and any other isCheckDashed value gives the plain
            // zero mapping.
            try
            {
                Border b = this.FindName("Border_" + columnNumber + "_" + rowNumber + "_" + this.Name) as Border;
                if (b != null)
                {
                    //获取是只读格子
                    TextBlock tb = b.Child as TextBlock;
                    if (tb != null)
                    {
                        //不是数值类型需要去掉头尾的所有空格
                        if (isNotNull)
                        {
                            return tb.Text.Trim();
                        }
                        else
                        {
                            if (string.IsNullOrEmpty(tb.Text) || tb.Text.Equals("— —") || tb.Text.Equals("*"))
                            {
                                if (isCheckDashed == 0 && tb.Text.Equals("— —"))
                                {
                                    // Lets a caller tell a cell marked not-applicable apart from
                                    // one that is empty or zero.
                                    return "— —";
                                }
                                return "0.00";
                            }
                            else
                            {
                                return tb.Text;
                            }
                        }
                    }
                    ComboBox cb = b.Child as ComboBox;
                    if (cb != null)
                    {

                        if (cb.SelectedIndex == -1)
                        {
                            return null;
                        }
                        else if (cb.SelectedValue != null)
                        {
                            return cb.SelectedValue.ToString();
                        }
                        return null;
                    }
                    CheckBox ck = b.Child as CheckBox;
                    if (ck != null)
                    {
                        //在检查xbrl验证文件报表状态为状态未知时，ck的ischecked为null
                        if ((ck.IsChecked ?? false) == false)
                        {
                            return false.ToString();
                        }
                        else
                        {
                            return true.ToString();
                        }
                    }
                    TextBox tbox = b.Child as TextBox;
                    if (tbox != null)
                    {
                        //不是数值类型需要去掉头尾的所有空格
                        if (isNotNull)
                        {
                            return tbox.Text.Trim();
                        }
                        else
                        {
                            //此处是处理txtbox是数值类型,当没有值时默认赋值0
                            if (string.IsNullOrEmpty(tbox.Text) || tbox.Text.Equals("— —") || tbox.Text.Equals("*"))
                            {
                                if (isCheckDashed == 0 && tbox.Text.Equals("— —"))
                                {
                                    return "— —";
                                }
                                return "0";
                            }
                            else
                            {
                                return tbox.Text;
                            }
                        }
                    }
                    DatePicker dp = b.Child as DatePicker;
                    if (dp != null)
                    {
                        if (dp.SelectedDate == null)
                        {
                            return null;
                        }
                        else
                        {
                            return dp.SelectedDate.Value.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }

                }
                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// 获取单元格中的日期控件
        /// </summary>
        /// <param name="columnNumber"></param>
        /// <param name="rowNumber"></param>
        /// <returns></returns>
        public DatePicker GetDatePicker(string columnNumber, string rowNumber)
        {
            try
            {
                // Returns the cell's DatePicker for direct manipulation, or null when the Border
                // is missing or holds another control type.
                Border b = this.FindName("Border_" + columnNumber + "_" + rowNumber + "_" + this.Name) as Border;
                if (b != null)
                {
                    DatePicker dp = b.Child as DatePicker;
                    if (dp != null)
                    {
                        return dp;
                    }
                }
                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Another numeric mapping for read-only and text cells: empty text becomes "0" for both
        /// TextBlock and TextBox, "— —" becomes an empty string, and "*" is returned literally.
        /// ComboBox, CheckBox and DatePicker follow the same rules as the other overloads.
        /// </summary>
        public string GetCellValue(string columnNumber, string rowNumber, bool isNotNull, bool IsNull)
        {
            try
            {
                Border b = this.FindName("Border_" + columnNumber + "_" + rowNumber + "_" + this.Name) as Border;
                if (b != null)
                {
                    //获取是只读格子
                    TextBlock tb = b.Child as TextBlock;
                    if (tb != null)
                    {
                        //不是数值类型需要去掉头尾的所有空格
                        if (isNotNull)
                        {
                            return tb.Text.Trim();
                        }
                        else
                        {
                            if (string.IsNullOrEmpty(tb.Text))
                            {
                                return "0";
                            }
                            else
                            {
                                if (tb.Text.Equals("— —"))
                                {
                                    // Returning "" instead of a number lets callers detect the
                                    // placeholder; decimal.Parse on this value would throw.
                                    return "";
                                }
                                else
                                {
                                    return tb.Text;
                                }

                            }
                        }
                    }
                    ComboBox cb = b.Child as ComboBox;
                    if (cb != null)
                    {

                        if (cb.SelectedIndex == -1)
                        {
                            return null;
                        }
                        else if (cb.SelectedValue != null)
                        {
                            return cb.SelectedValue.ToString();
                        }
                        return null;
                    }
                    CheckBox ck = b.Child as CheckBox;
                    if (ck != null)
                    {
                        return (ck.IsChecked ?? false).ToString();
                    }
                    TextBox tbox = b.Child as TextBox;
                    if (tbox != null)
                    {
                        //不是数值类型需要去掉头尾的所有空格
                        if (isNotNull)
                        {
                            return tbox.Text.Trim();
                        }
                        else
                        {
                            //此处是处理txtbox是数值类型,当没有值时默认赋值0
                            if (string.IsNullOrEmpty(tbox.Text))
                            {
                                return "0";
                            }
                            else
                            {
                                if (tbox.Text.Equals("— —"))
                                {
                                    return "";
                                }
                                else
                                {
                                    return tbox.Text;
                                }
                            }
                        }
                    }
                    DatePicker dp = b.Child as DatePicker;
                    if (dp != null)
                    {
                        if (dp.SelectedDate == null)
                        {
                            return null;
                        }
                        else
                        {
                            return dp.SelectedDate.Value.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }

                }
                return null;
            }
            catch (Exception)
            {

                throw;
            }
        }

        //根据报表编码,行次编码和列编码获取这个单元格对应的文本值
        public string GetFooterCellValue(string columnNumber, string rowNumber, bool isNotNull = false)
        {
            try
            {
                // Footer cells use the "BorderFooter_" prefix and only TextBlock children are
                // read; empty or "— —" gives "0", "*" is returned as is, and any other child type
                // gives null.
                Border b = this.FindName("BorderFooter_" + columnNumber + "_" + rowNumber + "_" + this.Name) as Border;
                if (b != null)
                {
                    //获取是只读格子
                    TextBlock tb = b.Child as TextBlock;
                    if (tb != null)
                    {
                        //不是数值类型需要去掉头尾的所有空格
                        if (isNotNull)
                        {
                            return tb.Text.Trim();
                        }
                        else
                        {
                            if (string.IsNullOrEmpty(tb.Text) || tb.Text.Equals("— —"))
                            {
                                return "0";
                            }
                            else
                            {
                                return tb.Text;
                            }
                        }
                    }

                }
                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// 设置表页合计内的格子提示内容
        /// </summary>
        /// <param name="columnNumber"></param>
        /// <param name="rowNumber"></param>
        /// <param name="tooltip"></param>
        public void SetFooterCellTooltip(string columnNumber, string rowNumber, string tooltip)
        {
            try
            {
                Border b = this.FindName("BorderFooter_" + columnNumber + "_" + rowNumber + "_" + this.Name) as Border;
                if (b != null)
                {
                    // Unlike SetReportSummaryCellToolTip, the tooltip is attached through
                    // ReportHelper.SetControlToolTip on the Border itself rather than on its
                    // child.
                    ReportHelper.SetControlToolTip(b, tooltip, 300);
                }
            }
            catch (Exception)
            {

                throw;
            }
        }



        public void SetFooterCellValue(string columnNumber, string rowNumber, string value)
        {
            try
            {
                // Null or empty values are ignored, so this method cannot clear a footer cell; the
                // old text stays.
                if (string.IsNullOrEmpty(value))
                {
                    return;
                }
                Border b = this.FindName("BorderFooter_" + columnNumber + "_" + rowNumber + "_" + this.Name) as Border;
                if (b != null)
                {
                    //获取是只读格子
                    TextBlock tb = b.Child as TextBlock;
                    if (tb != null)
                    {

                        // The value is trimmed before display, and only a TextBlock child is
                        // updated; footer cells holding other controls are left unchanged.
                        tb.Text = value.Trim();

                    }

                }

            }
            catch (Exception)
            {

                throw;
            }
        }

        #endregion
    }

}
