/*
 * Shows a message window whose content and title, passed to the constructors, are copied into
 * tbContent and txtTitle when the window loads. Loading also starts a one-second DispatcherTimer
 * that counts autoSkip down and closes the window at zero, unless the close button is used first.
 * Double-clicking the content looks up a link through Common and opens it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// wdMessage.xaml 的交互逻辑
    /// </summary>
    public partial class wdMessage : BaseWindow
    {
        private string strContent;
        private string Title;
        private string strWebLink;
        private DispatcherTimer autoSkipTimer;
        /// <summary>
        /// Seconds left before the window closes by itself; each timer tick takes one off, so 30
        /// means about 30 seconds.
        /// </summary>
        private int autoSkip = 30;

        public wdMessage()
        {
            InitializeComponent();
        }

        public wdMessage(string _strContent)
        {
            InitializeComponent();
            strContent = _strContent;
        }

        public wdMessage(string _strContent, string _Title)
        {
            InitializeComponent();
            strContent = _strContent;
            Title = _Title;
        }

        public wdMessage(string _strContent, string _Title, string _strWebLink)
        {
            InitializeComponent();
            strContent = _strContent;
            Title = _Title;
            strWebLink = _strWebLink;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                tbContent.Text = strContent;
                // Title is the private field declared above, which hides the inherited
                // Window.Title, so this sets only txtTitle and not the window caption.
                txtTitle.Text = Title;

                AutoClose();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        void AutoClose()
        {
            autoSkipTimer = new DispatcherTimer();
            autoSkipTimer.Interval = new TimeSpan(0, 0, 0, 1);
            autoSkipTimer.Tick += (s, e1) =>
            {
                autoSkip--;
                // Starting from 30, the thirtieth tick reaches zero; disabling the timer first
                // stops further ticks after the close.
                if (autoSkip == 0)
                {
                    autoSkipTimer.IsEnabled = false;
                    this.Close();
                }
            };
            autoSkipTimer.IsEnabled = true;
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void tbContent_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void tbContent_MouseLeave(object sender, MouseEventArgs e)
        {
        }

        private void tbContent_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The link comes from the "quickZzkt" lookup rather than from strWebLink; nothing
                // opens when the lookup returns null or empty.
                string strUrl = Common.GetLoginUrl("quickZzkt");
                if (!string.IsNullOrEmpty(strUrl))
                {
                    Common.OpenUrlbyexplorerPath(strUrl);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
