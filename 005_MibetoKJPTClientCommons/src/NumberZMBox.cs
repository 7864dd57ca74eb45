/*
 * A TextBox that undoes any edit leaving a character other than an ASCII letter or digit in its
 * text. It checks on every TextChanged event and turns off the input method so that composed input
 * is not offered.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;

namespace Mibeto.KJPT.Client.Commons
{
    //wpf 数字字母文本框 只允许输入数字和字母（如纳税人识别号）
    public class NumberZMBox : TextBox
    {
        public NumberZMBox()
        {
            TextChanged += NumberZMBox_TextChanged;
        }

        private void NumberZMBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                var tb = sender as TextBox;
                InputMethod.SetIsInputMethodEnabled(tb, false);
                TextChange[] change = new TextChange[e.Changes.Count];
                e.Changes.CopyTo(change, 0);
                // 输入或粘贴了数字、字母以外的字符时，去掉这次加入的内容
                int offset = change[0].Offset;
                // The explicit ranges admit only 0-9, a-z and A-Z, where char.IsLetterOrDigit
                // would also pass Chinese and full-width characters. For example, pasting "AB-12"
                // at offset 3 removes those five added characters and leaves the caret at 3.
                if (change[0].AddedLength > 0 && !tb.Text.All(c => (c >= '0' && c <= '9') || (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z')))
                {
                    tb.Text = tb.Text.Remove(offset, change[0].AddedLength);
                    tb.Select(offset, 0);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
    }
}
