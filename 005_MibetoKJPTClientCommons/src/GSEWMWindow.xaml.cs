/*
 * Shows a popup with the image GSEWM.png in the iewm control and counts down five one-second ticks
 * of a DispatcherTimer before closing itself. The button is the only path here that sets IsOpen to
 * false, so callers can tell a user dismissal from a timed close. Left-button drags move the
 * window.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// GSEWMWindow.xaml 的交互逻辑
    /// </summary>
    public partial class GSEWMWindow : Window
    {
        private DispatcherTimer autoSkipTimer;//定义时钟
        /// <summary>
        /// Seconds left before the automatic close. Each one-second tick subtracts 1, so 5 gives a
        /// close after about 5 seconds.
        /// </summary>
        private int autoSkip = 5;
        public bool IsOpen = true;
        /// <summary>
        /// 构造函数
        /// </summary>
        public GSEWMWindow()
        {
            InitializeComponent();
            Common.ImageSourceBing(iewm, "GSEWM.png");
            AutoClose();
        }
        /// <summary>
        /// 自动关闭
        /// </summary>
        private void AutoClose()
        {
            autoSkipTimer = new DispatcherTimer();
            // TimeSpan arguments are days, hours, minutes, seconds and milliseconds, so this is
            // one second.
            autoSkipTimer.Interval = new TimeSpan(0, 0, 0, 1, 0);
            autoSkipTimer.Tick += new EventHandler(delegate(object s, EventArgs e1)
            {
                autoSkip--;
                if (autoSkip == 0)
                {
                    // The timer is stopped before Close so it does not keep ticking after the
                    // window is gone.
                    autoSkipTimer.IsEnabled = false;
                    Close();
                }
            });
            autoSkipTimer.IsEnabled = true;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                IsOpen = false;
                this.Close();
            }
            catch (Exception ex)
            {

                throw;
            }
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // DragMove requires the left mouse button to be held down, which is true inside
                // this left-button-down handler.
                this.DragMove();
            }
            catch (Exception ex)
            {

                throw;
            }
        }
    }
}
