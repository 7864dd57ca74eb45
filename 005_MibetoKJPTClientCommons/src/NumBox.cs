/*
 * A TextBox that undoes any edit leaving a non-digit in its text. It checks on every TextChanged
 * event and turns off the input method so that keystrokes arrive directly.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;

namespace Mibeto.KJPT.Client.Commons
{
    //wpf 数字文本框 只允许输入数字
    public class NumBox : TextBox
    {
        public NumBox()
        {
            TextChanged += NumBox_TextChanged;
        }

        private void NumBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                var tb = sender as TextBox;
                InputMethod.SetIsInputMethodEnabled(tb, false);
                TextChange[] change = new TextChange[e.Changes.Count];
                e.Changes.CopyTo(change, 0);
                // 输入或粘贴了非数字时，去掉这次加入的内容
                int offset = change[0].Offset;
                // Only the first change is examined, and the test covers the whole text, so
                // deletions never trigger removal. char.IsDigit also admits non-ASCII Unicode
                // digits. Setting Text re-raises TextChanged, and that pass finds only digits and
                // stops.
                if (change[0].AddedLength > 0 && !tb.Text.All(char.IsDigit))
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
