/*
 * Lets staff filter user messages by name, category and a day range, loads them from the service,
 * and shows them as headers that each carry their own list of message records, with a reply panel
 * for one record. Refresh builds the filter entity, ScreenUS_YHWTGLandUS_YHWTJLJL fetches flat
 * rows, and GetWTList groups those rows into the listWT collection bound to lbContent. To reply,
 * btnReply_Click must run first: it stores the record key in YHWTJLJL_ZJ and opens the panel, and
 * btnSubmit_Click then sends that key with the current user and the text. Event handlers show any
 * exception in a message box, while the helpers rethrow so the calling handler reports it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using Mibeto.KJPT.Client.MibetoService;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Mibeto.KJPT.Client;
using System.Collections.ObjectModel;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// UCComplaintsAndSuggestions.xaml 的交互逻辑
    /// </summary>
    public partial class UCComplaintsAndSuggestions : UserControl
    {
        public UCComplaintsAndSuggestions()
        {
            try
            {
                InitializeComponent();

                // A Dictionary enumerates KeyValuePair items, so Value is the shown text and Key
                // becomes SelectedValue, which Refresh compares with "-1".
                cbCategory.ItemsSource = listCategory;
                cbCategory.DisplayMemberPath = "Value";
                cbCategory.SelectedValuePath = "Key";
                // Selecting an item here makes sure Refresh never reads a null SelectedValue when
                // it calls ToString on it.
                cbCategory.SelectedIndex = 0;
                TheSearchTextBox.SearchWidth = 300;
                // The defaults cover yesterday and today; Refresh widens them to 00:00:00 on the
                // first day and 23:59:59 on the last, so both whole days are searched.
                dpBeginTime.SelectedDate = System.DateTime.Now.AddDays(-1);
                dpEndTime.SelectedDate = System.DateTime.Now;
                // A zero row height hides the reply panel until a reply button opens it.
                rdHFQY.Height = new GridLength(0);
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Key of the record being replied to. Only btnReply_Click sets it and btnSubmit_Click
        /// reads it, and it keeps its value after a submit or a cancel.
        /// </summary>
        private string YHWTJLJL_ZJ;
        /// <summary>
        /// The "-1" key means no category filter. Refresh sends the other keys as Int16 values.
        /// </summary>
        Dictionary<string, string> listCategory = new Dictionary<string, string>() { { "-1", "所有" }, { "0", "意见" }, { "1", "投诉" } };
        /// <summary>
        /// The button's Tag carries the record key. A null or empty Tag is ignored, so the panel
        /// stays as it was.
        /// </summary>
        private void btnReply_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Button btn = sender as Button;
                if (btn != null)
                {
                    if (btn.Tag != null && !string.IsNullOrEmpty(btn.Tag.ToString()))
                    {
                        YHWTJLJL_ZJ = btn.Tag.ToString();
                        // Opening the panel also clears any earlier text, so each reply starts
                        // empty.
                        rdHFQY.Height = new GridLength(235);
                        txtEditContent.Text = null;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 提交回复
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSubmit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // ZJ comes from the last reply button clicked. The replier is the logged-in user's
                // Guid.
                US_YHWTJLJLEntity entity=new US_YHWTJLJLEntity();
                entity.ZJ = YHWTJLJL_ZJ;
                entity.HDR = App.loginResultEntity.userEntity.Guid;
                entity.HDNR = txtEditContent.Text;
                // The reply time is taken from Common.GetServerDataTime, not from the local clock.
                entity.HDSJ=Common.GetServerDataTime();
                int result = UpdateUS_YHWTJLJL(entity);
                // Zero counts as failure and the panel stays open with its text. Any other value
                // closes the panel and reloads the list so the new reply shows.
                if (result != 0)
                {
                    rdHFQY.Height = new GridLength(0);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "回复成功！");
                    Refresh();
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "回复失败！");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 撤销回复
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRevocation_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Cancelling only hides the panel. The text stays until the next reply click
                // clears it.
                rdHFQY.Height = new GridLength(0);
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 查询按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Refresh rethrows its errors, so they are reported here.
                Refresh();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 内容列表鼠标滚轮滚动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbContent_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            try
            {
                // Each wheel notch moves the offset by a fixed 5 units, whatever the Delta size,
                // and only while the vertical scrollbar is visible. For example, Delta 120 at
                // offset 40 goes to 35, and Delta -120 goes to 45.
                ItemsControl listBox = sender as ItemsControl;

                if (listBox != null)
                {
                    // FindVisualChild returns the first ScrollViewer found depth-first inside the
                    // list's template, or null.
                    ScrollViewer scrollViewer = FindVisualChild<ScrollViewer>(listBox) as ScrollViewer;
                    if (scrollViewer != null && scrollViewer.ComputedVerticalScrollBarVisibility == System.Windows.Visibility.Visible)
                    {
                        if (e.Delta > 0)
                        {
                            scrollViewer.ScrollToVerticalOffset(scrollViewer.ContentVerticalOffset - 5);
                        }
                        else
                        {
                            scrollViewer.ScrollToVerticalOffset(scrollViewer.ContentVerticalOffset + 5);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        
        /// <summary>
        /// 输入字数统计
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtEditContent_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                // For example, 37 characters shows "字数：37/1000" in green. At 1000 or more the
                // label is fixed at 1000/1000 in red. The text itself is not cut.
                if (txtEditContent.Text.Length < 1000)
                {
                    lbWordCount.Content = "字数：" + txtEditContent.Text.Length+"/1000";
                    lbWordCount.Foreground = new SolidColorBrush(Colors.Green);
                }
                else
                {
                    lbWordCount.Content = "字数：1000/1000";
                    lbWordCount.Foreground = new SolidColorBrush(Colors.Red); 
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Bound to lbContent. Refresh replaces this instance, so the binding has to be set again
        /// after each load.
        /// </summary>
        private ObservableCollection<YHWTGL> listWT = new ObservableCollection<YHWTGL>();

        /// <summary>
        /// 用户留言刷新
        /// </summary>
        private void Refresh()
        {
            try
            {
                // The name filter is set only when the search text is non-empty, and the category
                // filter only when the selected key is not "-1".
                US_YHWTGLEntity entity = new US_YHWTGLEntity();
                if (!string.IsNullOrEmpty(TheSearchTextBox.textValue))
                {
                    entity.TWRMC = TheSearchTextBox.textValue;
                }
                if (!cbCategory.SelectedValue.ToString().Equals("-1"))
                {
                    entity.TWZL = Convert.ToInt16(cbCategory.SelectedValue);
                }
                // SelectedDate.Value throws if a picker is empty. The exception reaches the
                // calling handler's message box.
                entity.YHWTJLJL_TWSJ_KS = new DateTime(dpBeginTime.SelectedDate.Value.Year, dpBeginTime.SelectedDate.Value.Month, dpBeginTime.SelectedDate.Value.Day, 0, 0, 0);
                entity.YHWTJLJL_TWSJ_JS = new DateTime(dpEndTime.SelectedDate.Value.Year, dpEndTime.SelectedDate.Value.Month, dpEndTime.SelectedDate.Value.Day, 23, 59, 59);
                List<US_YHWTGLEntity> listUS_YHWTGL = ScreenUS_YHWTGLandUS_YHWTJLJL(entity);
                // If the service returns null, the cleared collection is bound, so the list shows
                // empty.
                listWT.Clear(); 
                if (listUS_YHWTGL != null)
                {
                    listWT = new ObservableCollection<YHWTGL>(GetWTList(listUS_YHWTGL));
                }
                // Rebinding is needed because a new collection was created above, not filled in
                // place.
                lbContent.ItemsSource = listWT;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
         /// 数据转换
         /// </summary>
         /// <param name="listUS_YHWTGL"></param>
         /// <returns></returns>
        private List<YHWTGL> GetWTList(List<US_YHWTGLEntity> listUS_YHWTGL)
        {
            try
            {
                // First pass: one header per distinct ZJ among the flat rows, taking its header
                // fields from the first row with that ZJ. Rows with ZJ A, A, B give headers A and
                // B.
                List<YHWTGL> listYHWTGL = new List<YHWTGL>();
                foreach (US_YHWTGLEntity item in listUS_YHWTGL)
                {
                    if (!IsZJExist(listYHWTGL,item.ZJ))
                    {
                        YHWTGL entity = new YHWTGL();
                        entity.ZJ = item.ZJ;
                        entity.F_YHGL_ZJ = item.F_YHGL_ZJ;
                        entity.TWR = item.TWRMC;
                        // The date is shown in the "yyyy年MM月dd日" pattern, the same pattern used
                        // for the record dates below.
                        entity.TWSJ = Convert.ToDateTime(item.TWSJ).ToString("yyyy年MM月dd日");
                        entity.YHPF = Convert.ToInt32(item.YHPF);
                        entity.TWZL = Convert.ToInt32(item.TWZL);
                        entity.SSHYBM = item.SSHYBM;
                        entity.WTBT = item.WTBT;
                        entity.WTGJZ = item.WTGJZ;
                        entity.YHFK = item.YHFK;
                        listYHWTGL.Add(entity);
                    }
                }
                // Second pass: each header gets every row whose YHWTGL_ZJ equals the header's ZJ.
                // This compares every row with every header.
                foreach (YHWTGL item in listYHWTGL)
                {
                    item.listCustomerServer=new ObservableCollection<YHWTJLJL>();                    
                    foreach (US_YHWTGLEntity yhwt in listUS_YHWTGL)
                    {

                        if (item.ZJ.Equals(yhwt.YHWTGL_ZJ))
                        {
                            YHWTJLJL entity = new YHWTJLJL();
                            entity.F_YHWTGL_ZJ = yhwt.ZJ;
                            entity.ZJ = yhwt.US_YHWTJLJL_ZJ;
                            entity.TWNR = yhwt.TWNR;
                            entity.TWSJ = yhwt.YHWTJLJL_TWSJ.ToString("yyyy年MM月dd日");
                            entity.HDR = yhwt.HDRMC;
                            entity.HDNR = yhwt.HDNR;
                            // A null HDSJ or one equal to DateTime ticks 0 leaves the record's
                            // HDSJ unset.
                            if (yhwt.HDSJ != null && yhwt.HDSJ != new DateTime(0))
                            {
                                entity.HDSJ = Convert.ToDateTime(yhwt.HDSJ).ToString("yyyy年MM月dd日");
                            }

                            // HFVisibility holds the string "Auto" when a replier name exists and
                            // "0" otherwise, for the XAML to bind.
                            if (!string.IsNullOrEmpty(entity.HDR))
                            {
                                entity.HFVisibility = "Auto";
                            }
                            else
                            {
                                entity.HFVisibility = "0";
                            }

                            // Only TWZL 0 and 1 get a label. Any other value leaves the record's
                            // TWZL unset.
                            switch (yhwt.TWZL)
                            {
                                case 0:
                                    entity.TWZL = "意见：";
                                    break;
                                case 1:
                                    entity.TWZL = "投诉：";
                                    break;
                                default:
                                    break;
                            }
                            item.listCustomerServer.Add(entity);
                        }
                    }
                }
                return listYHWTGL;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 判断此ZJ是否已经存在
        /// </summary>
        /// <param name="listYHWTGL"></param>
        /// <param name="ZJ"></param>
        /// <returns></returns>
        private bool IsZJExist(List<YHWTGL> listYHWTGL, string ZJ)
        {
            try
            {
                // A linear scan that returns on the first header whose ZJ equals the given key.
                foreach (YHWTGL item in listYHWTGL)
                {
                    if (item.ZJ.Equals(ZJ))
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A pre-order depth-first search: each child is tested before its own children are
        /// searched, and the first match at any depth wins.
        /// </summary>
        private T FindVisualChild<T>(DependencyObject depObj) where T : DependencyObject
        {
            try
            {
                if (depObj != null)
                {
                    for (int i = 0; i < VisualTreeHelper.GetChildrenCount(depObj); i++)
                    {
                        DependencyObject child = VisualTreeHelper.GetChild(depObj, i);
                        // A null child also fails the "is T" test, so it goes to the recursive
                        // call, which returns null for it.
                        if (child != null && child is T)
                        {
                            return (T)child;
                        }
                        else
                        {
                            T childOfChild = FindVisualChild<T>(child);
                            if (childOfChild != null)
                                return childOfChild;
                        }
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #region WebReference

        /// <summary>
        /// 根据投诉人名称查询用户留言及留言记录
        /// </summary>
        /// <param name="entity"></param>
        public List<US_YHWTGLEntity> ScreenUS_YHWTGLandUS_YHWTJLJL(US_YHWTGLEntity entity)
        {
            try
            {
                // A new client is created for each call and disposed by the using block. The
                // logged-in user entity goes with the filter.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    US_YHWTGLEntity[] list = client.ScreenUS_YHWTGLandUS_YHWTJLJL(App.loginResultEntity.userEntity, entity, 0);
                    if (list != null)
                    {
                        // A null array from the service comes back as null, which Refresh treats
                        // as an empty result.
                        return list.ToList<US_YHWTGLEntity>();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 保存留言回复
        /// </summary>
        /// <param name="entity">需要更新的数据实体</param>
        public int UpdateUS_YHWTJLJL(US_YHWTJLJLEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The service result is passed back unchanged, and btnSubmit_Click treats zero
                    // as failure.
                    return client.UpdateUS_YHWTJLJL(App.loginResultEntity.userEntity, entity);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        private void ListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                ListBox listbox = sender as ListBox;
                if (listbox != null)
                {
                    // Resetting to -1 clears any selection at once, so items never stay
                    // highlighted. The SelectionChanged raised by this reset sets -1 again, which
                    // changes nothing and raises no further event.
                    listbox.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
    }
}
