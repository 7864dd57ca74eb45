/*
 * Shows a plain text message in a window with a close button, and lets text blocks act as
 * hyperlinks. Clicking one takes the URL from its Tag and reads the default http open command from
 * the registry. It pulls the first quoted executable path out of that command and starts that
 * program with the URL. Hover handlers underline the text and turn it red, and leaving restores
 * black text with no underline. Any failure while opening the link goes to
 * Common.ShowSystemErrorMesssgeBoxMibeto.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// wdMessageShowBox.xaml 的交互逻辑
    /// </summary>
    public partial class wdMessageShowBox : Window
    {
        /// <summary>
        /// The message is copied into txtContent once, here. Changing strMessage later does not
        /// update the display.
        /// </summary>
        public wdMessageShowBox(string strMessage)
        {
            InitializeComponent();

            this.strMessage = strMessage;
            this.txtContent.Text = this.strMessage;
        }

        private string strMessage;

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 超链接的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBlock_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                TextBlock text = sender as TextBlock;
                if (text != null)
                {
                    // Text that is empty or only whitespace is skipped, so a blank link block does
                    // nothing when clicked.
                    if (!string.IsNullOrEmpty(text.Text.Trim()))//判断Textblock的Text属性是否为空
                    {
                        // If Tag is null, ToString throws. The catch block below then reports the
                        // error instead of crashing the window.
                        string Strhttp = text.Tag.ToString();//获取Tag的地址
                                                             //Microsoft.Win32.Registry.ClassesRoot 当前的使用者HKEY_CLASSES_ROOT项的读取
                        if (!string.IsNullOrEmpty(Strhttp))
                        {
                            // Reads the command that opens http links under HKEY_CLASSES_ROOT. A
                            // missing key leaves registryKey null, and the next line then throws
                            // into the catch.
                            Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"http\shell\open\command\");
                            string _strkey = registryKey.GetValue("").ToString();
                            // Captures the text between the first pair of double quotes. For a
                            // command value like "C:\Apps\b.exe" -- "%1", the captured text is
                            // C:\Apps\b.exe.
                            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("\"([^\"]+)\"");
                            System.Text.RegularExpressions.MatchCollection _matchkey = regex.Matches(_strkey);
                            // If the command has no quoted part, the match collection is empty.
                            // Indexing it then throws, which ends in the catch.
                            _strkey = _matchkey[0].Groups[1].Value;
                            // Starts the browser executable directly, passing the URL as its only
                            // argument.
                            System.Diagnostics.Process.Start(_strkey, Strhttp);//默认浏览器打开Tag里的网址
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Every exception from the lookup or the launch is shown to the user through the
                // shared error dialog.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        //鼠标经过时设置Textblock内容加下划线和改变显示颜色
        private void TextBlock_MouseEnter(object sender, MouseEventArgs e)
        {
            ((TextBlock)sender).TextDecorations = TextDecorations.Underline;
            ((TextBlock)sender).Foreground = new SolidColorBrush(Colors.Red);

        }
        //鼠标离开时去掉Textblock内容的下划线并恢复显示颜色
        private void TextBlock_MouseLeave(object sender, MouseEventArgs e)
        {
            ((TextBlock)sender).TextDecorations = null;
            ((TextBlock)sender).Foreground = new SolidColorBrush(Colors.Black);

        }
    }
}
