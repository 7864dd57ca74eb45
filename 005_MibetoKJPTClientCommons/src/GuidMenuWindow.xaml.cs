/*
 * Shows a small floating guide window that lists report sections and jumps to the matching tab
 * when one is clicked. The constructor fetches guide rows for the given report category from the
 * service, wraps their XML fragments in one root, parses them into menu entries and drops any
 * entry whose tab is missing or hidden. When the window loads it is placed at a shared screen
 * point and sized from the entry count. Dragging the window records its offset from that start
 * point in static fields, which are reset to zero when the window closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Collections.ObjectModel;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// GuidMenuWindow.xaml 的交互逻辑
    /// </summary>
    public partial class GuidMenuWindow : Window
    {
        /// <summary>
        /// Tab control whose named TabItems the menu entries refer to; the menu only selects tabs
        /// in it and never adds or removes them.
        /// </summary>
        private TabControl tc;
        private double height;
        /// <summary>
        /// One-millisecond timer; it is turned off while the window is being dragged and when the
        /// window closes.
        /// </summary>
        private System.Windows.Threading.DispatcherTimer timer;
        private ObservableCollection<GuideMenuEntity> listGuideMenuEntity;

        private bool IsHorizontalScrollBarVisibility = false;
        private double maxHeight = double.MaxValue;
        /// <summary>
        /// Static, so the displacement values are shared by every instance and outlive the window
        /// until closing resets them.
        /// </summary>
        public static double lateralDisplacement = 0; //横向位移
        public static double verticalDisplacement = 0; //纵向位移
        public static Point startPoint = new Point(); //起始点
        /// <summary>
        /// Offset of the mouse-down point from the window's top-left corner, used to turn the
        /// cursor position back into a window position.
        /// </summary>
        private Point mouseInGuideWindowPoint = new Point();  //鼠标点击位置位于引导窗体中的位置
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern bool GetCursorPos(out POINT pt);
        public GuidMenuWindow(string SB_BBLB, TabControl tc)
        {
            try
            {
                this.tc = tc;
                InitializeComponent();
                //隐藏此窗体在任务栏中的图标
                this.ShowInTaskbar = false;              

                // Asks the service only for rows whose SB_BBLB equals the given category; a null
                // or empty result leaves the list unbound and the menu empty.
                List<SB_BBTXXDEntity> listSB_BBTXXDEntity = ScreenSB_BBTXXD(new SB_BBTXXDEntity { SB_BBLB = SB_BBLB });
                if (listSB_BBTXXDEntity != null && listSB_BBTXXDEntity.Count > 0)
                {
                    // Each row's SB_XDTM holds an XML fragment, so the fragments are joined in
                    // order inside a single Guide root to make one parseable document.
                    string entityListStr = "<Guide>";
                    foreach (SB_BBTXXDEntity entity in listSB_BBTXXDEntity)
                    {
                        entityListStr += entity.SB_XDTM;
                    }
                    entityListStr += "</Guide>";
                    listGuideMenuEntity = ReportHelper.GetGuideMenu(entityListStr);
                    // Removing at i and then decrementing i keeps the next entry from being
                    // skipped: with entries A, B, C and B hidden, B is removed at i = 1, i drops
                    // to 0, and the loop goes on with C at i = 1.
                    for (int i = 0; i < listGuideMenuEntity.Count; i++)
                    {
                        TabItem tab = tc.FindName(listGuideMenuEntity[i].tableItemName) as TabItem;
                        if (tab != null)
                        {
                            if (tab.Visibility != System.Windows.Visibility.Visible)
                            {
                                //移除所有模块不可见的 Item
                                listGuideMenuEntity.RemoveAt(i);
                                i--;
                            }
                        }
                        else
                        {
                            //移除所有模块不可见的 Item
                            listGuideMenuEntity.RemoveAt(i);
                            i--;
                        }

                    }
                    lbGuideMenu.ItemsSource = listGuideMenuEntity;
                }

                foreach (GuideMenuEntity info in lbGuideMenu.Items)
                {
                    // Any title longer than 18 characters sets the horizontal scroll flag, and the
                    // loop stops at the first such title.
                    if (info.titleName.Length > 18)
                    {
                        IsHorizontalScrollBarVisibility = true;
                        break;
                    }
                }

                timer = new System.Windows.Threading.DispatcherTimer();
                timer.Interval = new TimeSpan(0, 0, 0, 0, 1);
                timer.Tick += new EventHandler(timer_Tick);
                timer.IsEnabled = true;
            }
            catch (Exception ex)
            {
                // Any failure, including a service error passed up from ScreenSB_BBTXXD, ends
                // construction early and is shown in the shared error box.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // The window is placed at the shared show point, and that point becomes
                // startPoint, which the mouse-up handler measures the drag displacement from.
                Common.guideMenuWindow.Left = Common.GuidMenuWindowShowPointX;
                Common.guideMenuWindow.Top = Common.GuidMenuWindowShowPointY;
                startPoint = new System.Windows.Point(Common.GuidMenuWindowShowPointX, Common.GuidMenuWindowShowPointY);

                if (listGuideMenuEntity != null)
                {
                    // Each entry adds 39.5 to a base of 32, so 4 entries give 4 × 39.5 + 32 = 190;
                    // with no list bound at all the height is 30.
                    height = listGuideMenuEntity.Count * 39.5 + 32;
                    this.Height = height;
                }
                else
                {
                    height = 30;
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
        }

        /// <summary>
        /// 根据传入的实体对象筛选,获取报表填写引导对象列表
        /// </summary>
        /// <returns>报表填写引导对象列表</returns>
        public List<SB_BBTXXDEntity> ScreenSB_BBTXXD(SB_BBTXXDEntity entity)
        {
            try
            {
                // The client is created per call and disposed by the using block; the logged-in
                // user entity travels with the filter entity.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_BBTXXDEntity[] entities = client.ScreenSB_BBTXXD(App.loginResultEntity.userEntity, entity);
                    if (entities != null)
                    {
                        List<SB_BBTXXDEntity> list = entities.ToList();
                        return list;
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are passed to the caller rather than shown here; the constructor's
                // catch is where they are displayed.
                throw ex;
            }
        }

        /// <summary>
        /// 引导窗体主表名称点击时执行的方法，定位到所点击的主表对应的选项卡
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">事件参数</param>
        private void GuideMenu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Button btn = sender as Button;

                if (btn != null)
                {
                    // The button's Tag carries the TabItem name; a null Tag makes ToString throw,
                    // and that error is shown by the catch below.
                    TabItem tab = tc.FindName(btn.Tag.ToString()) as TabItem;
                    if (tab != null)
                    {
                        tab.IsSelected = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

        }

        /// <summary>
        /// 引导窗体关闭按钮点击时执行的方法，关闭窗体
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">事件参数</param>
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

        /// <summary>
        /// 当引导窗体关闭时停止计时器并设置引导窗体位置变量复位为0
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">事件参数</param>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Stopping the timer and zeroing both static displacements here means the next
                // window starts with no stored offset.
                timer.IsEnabled = false;
                lateralDisplacement = 0;
                verticalDisplacement = 0;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

        }

        /// <summary>
        /// 当在引导界面鼠标左键点击时
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">鼠标左键按下事件参数</param>
        private void GuideMenu_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                timer.IsEnabled = false;

                mouseInGuideWindowPoint = e.GetPosition((IInputElement)this);
                // DragMove returns only once the left button is released, so the timer stays off
                // for the whole drag.
                this.DragMove();
                timer.IsEnabled = true;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

        }

        /// <summary>
        /// 在 Grid 的鼠标左键 Up 事件中计算并设置两个位移方向;
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">鼠标左键抬起事件参数</param>
        private void GuideMenu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                POINT point = new POINT();
                GetCursorPos(out point);
                // Cursor screen position minus the start point minus the grab offset gives how far
                // the window's corner moved: start (100, 200), grab offset (10, 5) and cursor
                // (310, 405) give a lateral and vertical displacement of 200 each.
                lateralDisplacement = point.X - startPoint.X - mouseInGuideWindowPoint.X;
                verticalDisplacement = point.Y - startPoint.Y - mouseInGuideWindowPoint.Y;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

        }

        /// <summary>
        /// Two consecutive ints, matching the layout GetCursorPos writes screen coordinates into.
        /// </summary>
        public struct POINT
        {
            public int X;
            public int Y;
            public POINT(int x, int y)
            {
                this.X = x;
                this.Y = y;
            }
        }
    }
}
