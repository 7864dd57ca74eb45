/*
 * Shows a message text in a window and makes the TextBlocks that carry a URL in their Tag act as
 * hyperlinks. A left click reads the http open command from the registry, takes the first
 * double-quoted part as the browser's executable and starts it with the URL as its argument.
 * Hovering turns the text red and underlines it, and leaving sets it back to black with no
 * decoration.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Win32;
using System.Diagnostics;
using System.Text.RegularExpressions;
namespace Mibeto.KJPT.Client.GeneralWindow.MessageWindows
{
    public partial class wdMessageShowBox : Window
    {
        /// <summary>
        /// 信息消息内容
        /// </summary>
        private string strMessage;

        public wdMessageShowBox(string strMessage)
        {
            InitializeComponent();
            this.strMessage = strMessage;
            // The stored message is copied straight into the content TextBlock, so the window
            // shows the text exactly as passed in.
            txtContent.Text = this.strMessage;
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void TextBlock_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                TextBlock obj = sender as TextBlock;
                // Blank or whitespace-only link text is ignored even when the Tag holds a URL.
                if (obj != null && !string.IsNullOrEmpty(obj.Text.Trim()))
                {
                    string url = obj.Tag.ToString();
                    if (!string.IsNullOrEmpty(url))
                    {
                        RegistryKey Key = Registry.ClassesRoot.OpenSubKey(@"http\shell\open\command\");//取到http文件打开方式　　
                        string browserPathStr = Key.GetValue("").ToString(); //浏览器打开默认值　　　　　　　　 //浏览器打开值格式为"*.exe" "%1"
                        // The registry value looks like "path.exe" "%1", so the first quoted match
                        // gives the executable path without quotes.
                        Regex reg = new Regex("\"([^\"]+)\"");
                        MatchCollection mc = reg.Matches(browserPathStr);//分组匹配
                        browserPathStr = mc[0].Groups[1].Value;
                        Process.Start(browserPathStr, url);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing key or no quoted match, is shown as a system
                // error message instead of escaping the handler.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void TextBlock_MouseEnter(object sender, MouseEventArgs e)
        {
            ((TextBlock)sender).TextDecorations = TextDecorations.Underline;
            ((TextBlock)sender).Foreground = new SolidColorBrush(Colors.Red);
        }

        private void TextBlock_MouseLeave(object sender, MouseEventArgs e)
        {
            ((TextBlock)sender).TextDecorations = null;
            ((TextBlock)sender).Foreground = new SolidColorBrush(Colors.Black);
        }
    }
}
