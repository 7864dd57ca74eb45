/*
 * A WPF TextBox that keeps its text a decimal number. KeyDown filters keystrokes down to digits,
 * one decimal point and Tab. TextChanged undoes any insertion, such as a paste, that leaves the
 * text unparseable. LostFocus rewrites the value in "N" format with DecimalDigits places. The
 * constructor wires all three handlers, and each works on the sender's Text, so the first two
 * guard editing while LostFocus produces the grouped display form that later edits start from.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Mibeto.KJPT.Client.Commons
{
    //wpf 数字文本框 只允许输入数字以及小数点
    public class DecimalBox : TextBox
    {
        /// <summary>
        /// Digit count appended to "N" when the box loses focus; null or empty means two places,
        /// and "3" turns 5 into "5.000".
        /// </summary>
        public string DecimalDigits { get; set; }
        public DecimalBox()
        {
            TextChanged += DecimalBox_TextChanged;
            KeyDown += DecimalBox_KeyDown;
            LostFocus += DecimalBox_LostFocus;
            TextAlignment = TextAlignment.Right;
            VerticalContentAlignment = VerticalAlignment.Center;
            this.BorderThickness = new Thickness(0);
        }
        private void DecimalBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                var tb = sender as TextBox;
                // The input method editor is switched off on each key press so input arrives as
                // plain key events rather than IME composition.
                InputMethod.SetIsInputMethodEnabled(tb, false);
                // Keypad digits, the keypad decimal point and Tab are accepted; a second decimal
                // point is rejected once the text already holds one.
                if ((e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9) || e.Key == Key.Decimal || e.Key.ToString() == "Tab")
                {
                    if (tb.Text.Contains(".") && e.Key == Key.Decimal)//有.的时候不允许是
                    {
                        e.Handled = true;
                        return;
                    }
                    else
                    {
                        e.Handled = false;
                    }
                }
                else
                {
                    // Top-row digits and the period key pass only when the modifier state is not
                    // exactly Shift, so Shift+8 and similar symbols are blocked; every other key
                    // is marked handled and dropped.
                    if ((e.Key >= Key.D0 && e.Key <= Key.D9) || e.Key == Key.OemPeriod)
                    {
                        if (e.KeyboardDevice.Modifiers != ModifierKeys.Shift)
                        {
                            if (tb.Text.Contains(".") && e.Key == Key.OemPeriod)//有.的时候不允许是
                            {
                                e.Handled = true;
                                return;
                            }
                            else
                            {
                                e.Handled = false;
                            }

                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
                // Leading-zero rule applied after the key filter: when the text parses to zero and
                // has no point, another 0 is swallowed, so "0" cannot become "00", while "0."
                // still accepts a 0 to give "0.0".
                if (!string.IsNullOrEmpty(tb.Text))
                {
                    if (decimal.Parse(tb.Text) == 0 && !tb.Text.Contains("."))
                    {
                        if (e.Key == Key.NumPad0 || e.Key == Key.D0)
                        {
                            e.Handled = true;
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void DecimalBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                var tb = sender as TextBox;
                InputMethod.SetIsInputMethodEnabled(tb, false);
                // Only the first recorded change is examined; its offset and added length locate
                // the text just inserted.
                TextChange[] change = new TextChange[e.Changes.Count];
                e.Changes.CopyTo(change, 0);
                int offset = change[0].Offset;
                if (change[0].AddedLength > 0)
                {
                    decimal num = 0;
                    // The check accepts whatever decimal.TryParse accepts under the current
                    // culture, such as a leading sign or group separators. Example: pasting "ab"
                    // into "12" at offset 2 gives "12ab", which fails, so two characters at offset
                    // 2 are removed and the caret goes back to offset 2.
                    if (!decimal.TryParse(tb.Text, out num))
                    {
                        // Assigning Text raises TextChanged again; when the restored text parses,
                        // that second pass changes nothing.
                        tb.Text = tb.Text.Remove(offset, change[0].AddedLength);
                        tb.Select(offset, 0);
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void DecimalBox_LostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                var tb = sender as TextBox;
                // Commas are stripped before conversion so a value already formatted by an earlier
                // focus loss converts again; with DecimalDigits empty, "1234.5" becomes "1,234.50"
                // under a culture that groups with commas.
                if (!string.IsNullOrEmpty(tb.Text))
                {
                    if (string.IsNullOrEmpty(this.DecimalDigits))
                    {
                        if (tb.Text.Contains(","))
                        {
                            tb.Text = tb.Text.Replace(",", "");
                        }
                        tb.Text = Convert.ToDecimal(tb.Text).ToString("N2");
                    }
                    else
                    {
                        string cqws = "N" + this.DecimalDigits;
                        if (tb.Text.Contains(","))
                        {
                            tb.Text = tb.Text.Replace(",", "");
                        }
                        tb.Text = Convert.ToDecimal(tb.Text).ToString(cqws);
                    }
                }
                else
                {
                    // Empty text is filled with zero in the same format, "0.00" by default.
                    if (string.IsNullOrEmpty(this.DecimalDigits))
                    {
                        tb.Text = Convert.ToDecimal("0").ToString("N2");
                    }
                    else
                    {
                        string cqws = "N" + this.DecimalDigits;
                        tb.Text = Convert.ToDecimal("0").ToString(cqws);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
