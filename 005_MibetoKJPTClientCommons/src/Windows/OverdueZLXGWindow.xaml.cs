/*
 * Shows a read-only notice window filled from one WSSBZLXGNodeEntity, with title-bar buttons to
 * close, minimize and maximize or restore. The constructor stores the entity in a field, and
 * Window_Loaded reads it once, joining its fields with fixed wording to build the heading,
 * addressee line, body, issuer and date. Both the maximize button and a double click on the title
 * area toggle the window state. Both also swap the button's style between two resources so it
 * matches the new state. Every handler sends exceptions to Common.ShowSystemErrorMesssgeBoxMibeto.
 */
namespace Mibeto.KJPT.Client.Commons.Windows
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Threading;

    public partial class OverdueZLXGWindow : Window
    {
        /// <summary>
        /// Counts presses on the title area; an even count means a second press came before a 300
        /// ms timer reset the count to zero.
        /// </summary>
        int IntervalTime = 0;//记录双击时间
        /// <summary>
        /// Starts as an empty entity, so the parameterless constructor still gives Window_Loaded a
        /// non-null node; the other constructor may replace it with null.
        /// </summary>
        Common.WSSBZLXGNodeEntity WSSBZLXGNode = new Common.WSSBZLXGNodeEntity();

        public OverdueZLXGWindow()
        {
            InitializeComponent();
        }
        public OverdueZLXGWindow(Common.WSSBZLXGNodeEntity _WSSBZLXGNode)
        {
            InitializeComponent();

            WSSBZLXGNode = _WSSBZLXGNode;
        }


        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // With a null node nothing is assigned.
                if (WSSBZLXGNode != null)
                {
                    //标题
                    string lbbtStr = WSSBZLXGNode.swjgjg + "  " + WSSBZLXGNode.zg + "   (" + WSSBZLXGNode.nh + ")   " + WSSBZLXGNode.wh + "   号";                    
                    string txtValue1Str = " " + WSSBZLXGNode.nsrmc + "：（纳税人识别号：" + WSSBZLXGNode.nsrsbh + ")";                    
                    // wfxwlx is trimmed, so a null value throws here, before any control is
                    // assigned, and the catch shows the error instead.
                    string txtValue2Str = "        你(单位)" + WSSBZLXGNode.wfxwlx.Trim() + "。根据" + WSSBZLXGNode.flyj + ",限你（单位）于" + WSSBZLXGNode.zlxqgzqx + "前" + WSSBZLXGNode.zlxqgznr + "。\r\n        如对本通知不服，可自收到本通知之日起，六十日内依法向" + WSSBZLXGNode.fyjgmc + "申请行政复议，或者自收到本通知之日起六个月内依法向人民法院提起诉讼。";
                    string txtValue4Str = WSSBZLXGNode.xgjgMc + "  ";
                    string txtValue5Str = WSSBZLXGNode.lrrq + "  ";
                    lbbt.Content = lbbtStr;
                    txtValue1.Text = txtValue1Str;
                    txtValue2.Text = txtValue2Str;
                    txtValue4.Content = txtValue4Str;
                    txtValue5.Content = txtValue5Str;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void CloseWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void MinWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.WindowState = System.Windows.WindowState.Minimized;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void MaxOrNormalWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.WindowState != System.Windows.WindowState.Maximized)
                {
                    this.WindowState = System.Windows.WindowState.Maximized;
                    // A missing resource key throws, and the catch reports it after the window
                    // state has already changed.
                    this.btnMaxNormalWindow.Style = this.FindResource("MaxWindowButtonStyle") as Style;
                }
                else
                {
                    this.WindowState = System.Windows.WindowState.Normal;
                    this.btnMaxNormalWindow.Style = this.FindResource("NomarlWindowButtonStyle") as Style;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 双击标题栏最大化
        /// </summary>
        private void gTitle_MouseDoubleDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Example: the first press makes the count 1 (odd) and starts a timer; a second
                // press within 300 ms makes it 2, toggles the window and resets the count to 0.
                // After a longer pause, the first timer has already reset the count, so the second
                // press counts as 1 again.
                IntervalTime++;
                // Each press gets its own timer; its Tick disables that timer and clears the
                // count, which cancels a pending first press.
                DispatcherTimer timer = new DispatcherTimer();

                timer.Interval = new TimeSpan(0, 0, 0, 0, 300);
                timer.Tick += (s, e1) =>
                {
                    timer.IsEnabled = false;
                    IntervalTime = 0;
                };
                timer.IsEnabled = true;

                if (IntervalTime % 2 == 0)
                {
                    // Stops only this press's timer; the earlier press's timer may still tick
                    // later and set the count to 0 again.
                    timer.IsEnabled = false;
                    IntervalTime = 0;

                    if (this.WindowState != System.Windows.WindowState.Maximized)
                    {
                        this.WindowState = System.Windows.WindowState.Maximized;
                        this.btnMaxNormalWindow.Style = this.FindResource("MaxWindowButtonStyle") as Style;
                    }
                    else
                    {
                        this.WindowState = System.Windows.WindowState.Normal;
                        this.btnMaxNormalWindow.Style = this.FindResource("NomarlWindowButtonStyle") as Style;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

   }
}
