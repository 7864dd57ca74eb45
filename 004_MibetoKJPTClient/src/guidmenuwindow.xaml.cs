/*
 * Shows a floating guide menu over the main window that lists the report sections whose tabs are
 * visible in the given TabControl, and clicking an entry selects that tab. The constructor asks
 * the service for the section records of one report category and builds the menu from their
 * concatenated codes. It then starts a 1 ms DispatcherTimer that keeps moving the menu with the
 * main window. Dragging the menu stores an offset from the default corner in static fields, and
 * each tick adds that offset. Closing the window stops the timer and resets both offsets to zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Runtime.InteropServices;
using System.Collections.ObjectModel;
using Mibeto.KJPT.ClientEntity;
using System.ComponentModel;
namespace Mibeto.KJPT.Client
{
    public partial class GuidMenuWindow : Window
    {
        /// <summary>
        /// 鼠标位置坐标
        /// </summary>
        public struct POINT
        {
            /// <summary>
            /// Two 32-bit ints in this order give the layout GetCursorPos fills, in screen pixels.
            /// </summary>
            public int X;
            public int Y;
            public POINT(int x, int y)
            {
                this.X = x;
                this.Y = y;
            }
        }

        /// <summary>  
        /// 获取鼠标位置  
        /// </summary>  
        [DllImport("user32.dll")]
        public static extern bool GetCursorPos(out POINT pt);

        private double maxHeight = Double.MaxValue;
        /// <summary>
        /// 横向偏移量
        /// </summary>
        public static double lateralDisplacement = 0.0;
        /// <summary>
        /// 纵向偏移量
        /// </summary>
        public static double verticalDisplacement = 0.0;
        /// <summary>
        /// 导航菜单的左上角坐标
        /// </summary>
        public static  Point startPoint = new Point();
        /// <summary>
        /// 鼠标在窗体上的坐标
        /// </summary>
        Point mouseInGuideWindowPoint = new Point();

        TabControl tc;

        public GuidMenuWindow(string SB_BBLB, TabControl tc)
        {
            try
            {
                this.tc = tc;
                InitializeComponent();
                // Owning the menu to the main window keeps it above that window, and with
                // ShowInTaskbar off it gets no taskbar button of its own.
                this.Owner = wcMainWindow.mainWindow;
                this.ShowInTaskbar = false;
                List<MibetoService.SB_BBTXXDEntity> lstTableItemName = ScreenSB_BBTXXD(new MibetoService.SB_BBTXXDEntity()
                {
                    SB_BBLB = SB_BBLB
                });
                if (lstTableItemName != null && lstTableItemName.Count > 0)
                {
                    string sb_xdtm = null;
                    foreach (MibetoService.SB_BBTXXDEntity entity in lstTableItemName)
                    {
                        // Starting from null, the string concatenation yields just the codes
                        // joined in service order, with no separator.
                        sb_xdtm += entity.SB_XDTM;
                    }
                    listGuideMenuEntity = ReportHelper.GetGuideMenu(sb_xdtm);
                    // Entries whose tab is missing or not visible are removed, and i is
                    // decremented after each RemoveAt so the entry that moves into slot i is not
                    // skipped.
                    for (int i = 0; i < listGuideMenuEntity.Count; i++)
                    {
                        TabItem ti = tc.FindName(listGuideMenuEntity[i].tableItemName) as TabItem;
                        if (ti != null)
                        {
                            if (ti.Visibility != Visibility.Visible)
                            {
                                listGuideMenuEntity.RemoveAt(i);
                                i--;
                            }
                        }
                        else
                        {
                            listGuideMenuEntity.RemoveAt(i);
                            i--;
                        }
                    }
                    lbGuideMenu.ItemsSource = listGuideMenuEntity;
                }
                foreach (GuideMenuEntity entity in this.lbGuideMenu.Items)
                {
                    // One title longer than 18 characters is enough to mark the horizontal scroll
                    // bar as needed, so the loop stops at the first such title.
                    if (entity.titleName.Length > 18)
                    {
                        IsHorizontalScrollBarVisibility = true;//显示水平滚动条
                        break;
                    }
                }

                timer = new System.Windows.Threading.DispatcherTimer();
                // A 1 ms interval makes the timer fire as often as the dispatcher allows, so the
                // menu follows the main window closely.
                timer.Interval = new TimeSpan(0, 0, 0, 0, 1);
                timer.Tick += new EventHandler(timer_Tick);
                timer.IsEnabled = true;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // When the main window is maximized the menu is placed at absolute screen point
                // (8, 120) and not relative to the main window's Left and Top.
                if (wcMainWindow.mainWindow.WindowState == System.Windows.WindowState.Maximized)
                {
                    wcMainWindow.guideMenuWindow.Left = 8;
                    wcMainWindow.guideMenuWindow.Top = 120;
                    startPoint = new Point(8, 120);
                }
                else
                {
                    wcMainWindow.guideMenuWindow.Left = wcMainWindow.mainWindow.Left + 8;
                    wcMainWindow.guideMenuWindow.Top = wcMainWindow.mainWindow.Top + 120;
                    startPoint = new Point(wcMainWindow.mainWindow.Left + 8, wcMainWindow.mainWindow.Top + 120);
                }

                if (listGuideMenuEntity != null)
                {
                    // Each entry takes 39.5 units plus 32 for the frame, so 4 entries give 4 ×
                    // 39.5 + 32 = 190.
                    this.height = listGuideMenuEntity.Count * 39.5 + 32;
                    this.Height = height;
                }
                else
                {
                    this.height = 30.0;
                    this.Height = height;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // While the main window is minimized the menu is not moved.
                if (wcMainWindow.mainWindow.WindowState != System.Windows.WindowState.Minimized)
                {
                    if (wcMainWindow.mainWindow.WindowState == System.Windows.WindowState.Maximized)
                    {
                        startPoint = new Point(8, 120);
                    }
                    else
                    {
                        startPoint = new Point(wcMainWindow.mainWindow.Left + 8, wcMainWindow.mainWindow.Top + 120);
                    }
                    if (wcMainWindow.mainWindow.WindowState == System.Windows.WindowState.Maximized)
                    {
                        wcMainWindow.guideMenuWindow.Left = 8 + lateralDisplacement;
                        wcMainWindow.guideMenuWindow.Top = 120 + verticalDisplacement;
                    }
                    else if (lateralDisplacement != 0.0)
                    {
                        wcMainWindow.guideMenuWindow.Left = wcMainWindow.mainWindow.Left + 8 + lateralDisplacement;
                        wcMainWindow.guideMenuWindow.Top = wcMainWindow.mainWindow.Top + 120 + verticalDisplacement;
                    }
                    else
                    {
                        wcMainWindow.guideMenuWindow.Left = wcMainWindow.mainWindow.Left + 8;
                        wcMainWindow.guideMenuWindow.Top = wcMainWindow.mainWindow.Top + 120;
                    }
                }
            }
            catch (Exception ex)
            {
                // The timer is stopped before the error is shown so the same failure is not
                // reported again on every 1 ms tick.
                timer.IsEnabled = false;
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 查询报表段落信息
        /// </summary>
        /// <param name="entity"></param>
        public List<MibetoService.SB_BBTXXDEntity> ScreenSB_BBTXXD(MibetoService.SB_BBTXXDEntity entity)
        {
            try
            {
                using (MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The query runs as the logged-in user; a null result from the service becomes
                    // a null list, which the constructor treats like an empty one.
                    MibetoService.SB_BBTXXDEntity[] lstSB_BBTXXDEntity = client.ScreenSB_BBTXXD(App.loginResultEntity.userEntity, entity);
                    if (lstSB_BBTXXDEntity != null)
                    {
                        return lstSB_BBTXXDEntity.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Errors are passed on to the caller, so a failed query is reported by the
                // constructor's catch.
                throw ex;
            }
        }

        double height;
        System.Windows.Threading.DispatcherTimer timer;

        ObservableCollection<GuideMenuEntity> listGuideMenuEntity;
        bool IsHorizontalScrollBarVisibility = false;   //是否显示水平滚动条

        private void GuideMenu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Button menu = sender as Button;
                if (menu != null)
                {
                    // The button's Tag holds the tab's name, which is looked up in the
                    // TabControl's name scope.
                    TabItem searchTi = tc.FindName(menu.Tag.ToString()) as TabItem; //取出菜单项并进行选中
                    if (searchTi != null)
                    {
                        searchTi.IsSelected = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void CloseGuideMenu_Click(object sender, RoutedEventArgs e)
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

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                //窗体关闭时，关闭定时器和将窗体移动的偏移量改为0
                timer.IsEnabled = false;
                // Clearing the shared offsets makes the next menu that opens start at the default
                // corner.
                GuidMenuWindow.lateralDisplacement = 0.0;
                GuidMenuWindow.verticalDisplacement = 0.0;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void GuideMenu_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The timer is paused because DragMove does not return until the mouse is
                // released, and a tick during the drag would pull the window back to its stored
                // position.
                timer.IsEnabled = false;
                mouseInGuideWindowPoint = e.GetPosition(this); //鼠标在窗体上的坐标
                this.DragMove();
                timer.IsEnabled = true;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void GuideMenu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                POINT pt = new POINT();
                GetCursorPos(out pt);
                // The offset is the window's new corner minus the default corner. With the cursor
                // at (300, 400), startPoint (8, 120) and a grab point of (20, 10), the offsets are
                // 272 and 270.
                lateralDisplacement = pt.X - startPoint.X - mouseInGuideWindowPoint.X; //横向偏移量
                verticalDisplacement = pt.Y - startPoint.Y - mouseInGuideWindowPoint.Y; //纵向偏移量
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

    }
}
