/*
 * Shows a waiting window, optionally with a message in tbMessage, that closes itself after five
 * minutes through the shared timer t. Each constructor runs InitializeComponent and then
 * AutoCloseWindow. Failures are shown through Common.ShowSystemErrorMesssgeBoxMibeto instead of
 * being thrown to the caller. Window_Closing stops t, so the timer stays off however the window
 * was closed.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// LoadlingWindow.xaml 的交互逻辑
    /// </summary>

    public partial class LoadlingWindow : Window
    {
        /// <summary>
        /// This one timer is started in AutoCloseWindow and stopped by both timer_Tick and
        /// Window_Closing.
        /// </summary>
        DispatcherTimer t = new DispatcherTimer();
        /// <summary>
        /// 工作提示窗口默认构造函数
        /// </summary>
        /// 
        public LoadlingWindow()
        {
            try
            {
                InitializeComponent();
                AutoCloseWindow();
            }
            catch (Exception ex)
            {

                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 工作提示窗口构造函数
        /// </summary>
        ///<param name="message">需要在控件中显示提示的文字</param>
        public LoadlingWindow(string message)
        {
            try
            {
                InitializeComponent();
                tbMessage.Text = message;
                AutoCloseWindow();
            }
            catch (Exception ex)
            {

                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }



        /// <summary>
        /// 工作提示窗口构造函数
        /// </summary>
        /// <param name="message">需要在控件中显示提示的文字</param>
        /// <param name="isRun">控制是否执行提示窗口</param>
        public LoadlingWindow(string message, bool isRun)
        {
            try
            {
                InitializeComponent();
                tbMessage.Text = message;
                AutoCloseWindow();
            }
            catch (Exception ex)
            {

                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 窗口关闭时的处理事件
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                // Stopping t here also covers closes that do not come from timer_Tick.
                t.IsEnabled = false;
            }
            catch (Exception ex)
            {

                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

        }

        private void AutoCloseWindow()
        {
            try
            {
                // TimeSpan arguments are days, hours, minutes, seconds and milliseconds, so this
                // is five minutes.
                t.Interval = new TimeSpan(0, 0, 5, 0, 0);
                t.IsEnabled = true;
                // The handler is attached after enabling the timer. This still works because
                // DispatcherTimer ticks are queued on this same UI thread and cannot run until the
                // constructor returns.
                t.Tick += new EventHandler(timer_Tick);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 用于计时关闭窗口的定时器Tick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // The timer is turned off before closing so the close happens only once.
                t.IsEnabled = false;
                this.Close();
            }
            catch (Exception ex)
            {

                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
    }
}
