/*
 * A WPF user control that lists customer suggestions and complaints, filtered by asker name,
 * category and date range, and lets the logged-in user reply to a single record. Refresh builds a
 * filter entity from the inputs and fetches flat rows from the service. GetWTList then regroups
 * those rows into question objects, each carrying its own record list, and binds them to
 * lbContent. A Reply click stores a record key in YHWTJLJL_ZJ and opens the reply row. Submit
 * sends that key with the reply text and server time, so it depends on the most recent Reply
 * click; on success it collapses the row and refreshes.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Mibeto.KJPT.InsideUCs.YHXXManager
{
    /// <summary>
    /// UCComplaintsAndSuggestions.xaml 的交互逻辑
    /// </summary>
    public partial class UCComplaintsAndSuggestions : UserControl
    {
        //客服问题记录主键
        private string YHWTJLJL_ZJ;

        //诉求类型
        private Dictionary<string, string> listCategory = new Dictionary<string, string>() { { "-1", "所有" }, { "0", "意见" }, { "1", "投诉" } };

        /// <summary>
        /// The query results are bound from here; Refresh replaces this collection with a new
        /// instance each time instead of filling it in place, which is why it reassigns
        /// lbContent.ItemsSource.
        /// </summary>
        private ObservableCollection<YHWTGL> listWT = new ObservableCollection<YHWTGL>();

        public UCComplaintsAndSuggestions()
        {
            try
            {
                InitializeComponent();
                //加载诉求类型
                this.cbCategory.ItemsSource = listCategory;
                // The combo box shows each dictionary Value and selects by Key, so index 0 yields
                // the key "-1", which Refresh treats as no category filter.
                this.cbCategory.DisplayMemberPath = "Value";
                this.cbCategory.SelectedValuePath = "Key";
                this.cbCategory.SelectedIndex = 0;

                //查询文本框
                this.TheSearchTextBox.SearchWidth = 300;

                //开始时间，结束时间
                this.dpBeginTime.SelectedDate = DateTime.Now.AddDays(-1);
                // The default range runs from yesterday to today; Refresh widens both ends to
                // whole days, so these time-of-day parts are ignored.
                this.dpEndTime.SelectedDate = DateTime.Now;

                //客户回复区域
                this.rdHFQY.Height = new GridLength(0);
            }
            catch (Exception exc) { Common.ShowSystemErrorMesssgeBoxMibeto(exc); }
        }

        /// <summary>
        /// 回复按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReply_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Button btn = sender as Button;
                // The button's Tag must hold a non-empty record key; otherwise the click does
                // nothing and the reply area keeps its current height.
                if (btn != null && btn.Tag != null && !string.IsNullOrEmpty(btn.Tag.ToString()))
                {
                    YHWTJLJL_ZJ = btn.Tag.ToString();

                    // Expands the reply row to a fixed 235 units and clears the editor so no
                    // earlier draft is carried into the new reply.
                    this.rdHFQY.Height = new GridLength(235);

                    this.txtEditContent.Text = null;
                }
            }
            catch (Exception exc) { Common.ShowSystemErrorMesssgeBoxMibeto(exc); }
        }

        /// <summary>
        /// 提交
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSubmit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                US_YHWTJLJLEntity entity = new US_YHWTJLJLEntity();
                // The key comes from the last Reply click; the replier is the logged-in user's
                // Guid, and the reply time is taken from the server rather than the local clock.
                entity.ZJ = YHWTJLJL_ZJ;
                entity.HDR = App.loginResultEntity.userEntity.Guid;
                entity.HDNR = txtEditContent.Text;
                entity.HDSJ = Common.GetServerDataTime();

                // A service result of 0 counts as failure; any other value, including a negative
                // one, is treated as success.
                if (UpdateUS_YHWTJLJL(entity) != 0)
                {
                    this.rdHFQY.Height = new GridLength(0);

                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "回复成功！");

                    // Reloads the list so the new reply appears; an exception thrown by Refresh is
                    // caught by this handler's catch block.
                    Refresh();
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "回复失败！");
                }
            }
            catch (Exception exc) { Common.ShowSystemErrorMesssgeBoxMibeto(exc); }
        }

        /// <summary>
        /// 撤销
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRevocation_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Cancelling only collapses the reply row; the stored key and the text stay as
                // they are until the next Reply click clears the text.
                this.rdHFQY.Height = new GridLength(0);
            }
            catch (Exception exc) { Common.ShowSystemErrorMesssgeBoxMibeto(exc); }
        }

        /// <summary>
        /// 查询诉求
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Refresh();
            }
            catch (Exception exc) { Common.ShowSystemErrorMesssgeBoxMibeto(exc); }
        }

        /// <summary>
        /// 回复内容区
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbContent_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            try
            {
                // Accepts any ItemsControl and scrolls the first ScrollViewer found in its visual
                // tree, moving 5 units per wheel event whatever the size of Delta; e.Handled is
                // never set.
                ItemsControl comboBox = sender as ItemsControl;
                if (comboBox != null)
                {
                    ScrollViewer scrolllviewer = FindVisualChild<ScrollViewer>(comboBox);
                    if (scrolllviewer != null)
                    {
                        // Scrolling happens only while the vertical scrollbar is visible;
                        // otherwise the wheel event is left alone.
                        if (scrolllviewer.ComputedVerticalScrollBarVisibility == Visibility.Visible)
                        {
                            // A positive Delta means the wheel turned away from the user, so the
                            // offset moves up by 5; for example, offset 40 becomes 35.
                            if (e.Delta > 0)
                            {
                                scrolllviewer.ScrollToVerticalOffset(scrolllviewer.ContentVerticalOffset - 5.0);
                            }
                            else
                            {
                                scrolllviewer.ScrollToVerticalOffset(scrolllviewer.ContentVerticalOffset + 5.0);
                            }
                        }
                    }
                }
            }
            catch (Exception exc) { Common.ShowSystemErrorMesssgeBoxMibeto(exc); }
        }

        /// <summary>
        /// 字数统计
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtEditContent_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                // Shows the live length in green below 1000 and a fixed "1000/1000" in red at 1000
                // or more; for example, 1200 characters still reads 1000/1000.
                if (txtEditContent.Text.Length < 1000)
                {
                    lbWordCount.Content = "字数：" + txtEditContent.Text.Length + "/1000";
                    lbWordCount.Foreground = new SolidColorBrush(Colors.Green);
                }
                else
                {
                    lbWordCount.Content = "字数：1000/1000";
                    lbWordCount.Foreground = new SolidColorBrush(Colors.Red);
                }
            }
            catch (Exception exc) { Common.ShowSystemErrorMesssgeBoxMibeto(exc); }
        }

        /// <summary>
        /// 取消滚轮滚动后选中项发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                ListBox datagrid = sender as ListBox;
                if (datagrid != null)
                {
                    // Clears the selection at once, so no item in the list stays selected.
                    datagrid.SelectedIndex = -1;
                }

            }
            catch (Exception exc) { Common.ShowSystemErrorMesssgeBoxMibeto(exc); }
        }

        /// <summary>
        /// 刷新
        /// </summary>
        private void Refresh()
        {
            try
            {
                US_YHWTGLEntity findEntity = new US_YHWTGLEntity();
                // The name filter is set only when the search box has text, and the category only
                // when the key is not "-1"; key "0" or "1" is converted to a short.
                if (!string.IsNullOrEmpty(this.TheSearchTextBox.textValue))
                {
                    findEntity.TWRMC = this.TheSearchTextBox.textValue;
                }

                if (!this.cbCategory.SelectedValue.ToString().Equals("-1"))
                {
                    findEntity.TWZL = Convert.ToInt16(this.cbCategory.SelectedValue);
                }

                // The start is set to 00:00:00 and the end to 23:59:59, so picking the 5th for
                // both covers that whole day; a cleared picker makes SelectedDate.Value throw, and
                // the exception reaches the calling handler.
                findEntity.YHWTJLJL_TWSJ_KS = new DateTime(this.dpBeginTime.SelectedDate.Value.Year,
                                                           this.dpBeginTime.SelectedDate.Value.Month,
                                                           this.dpBeginTime.SelectedDate.Value.Day,
                                                           0, 0, 0);

                findEntity.YHWTJLJL_TWSJ_JS = new DateTime(this.dpEndTime.SelectedDate.Value.Year,
                                                          this.dpEndTime.SelectedDate.Value.Month,
                                                          this.dpEndTime.SelectedDate.Value.Day,
                                                          23, 59, 59);

                // Each returned row joins one record with the fields of the question it belongs
                // to, so one question can appear in many rows.
                List<US_YHWTGLEntity> listUS_YHWTGL = ScreenUS_YHWTGLandUS_YHWTJLJL(findEntity);

                // The old collection is emptied before it is replaced; if the service returns
                // null, this emptied collection is rebound and the list shows nothing.
                listWT.Clear();
                if (listUS_YHWTGL != null)
                {
                    listWT = new ObservableCollection<YHWTGL>(GetWTList(listUS_YHWTGL));
                }
                this.lbContent.ItemsSource = listWT;
            }
            catch (Exception exc) { throw exc; }
        }

        /// <summary>
        /// 解析问题
        /// </summary>
        /// <param name="listUS_YHWTGL"></param>
        /// <returns></returns>
        private List<YHWTGL> GetWTList(List<US_YHWTGLEntity> listUS_YHWTGL)
        {
            try
            {
                List<YHWTGL> listYHWTGL = new List<YHWTGL>();
                // The first pass makes one question per distinct ZJ, and the first row seen
                // supplies its fields; IsZJExist scans linearly, so the cost grows with the square
                // of the row count.
                foreach (US_YHWTGLEntity entity in listUS_YHWTGL)
                {
                    if (!IsZJExist(listYHWTGL, entity.ZJ))
                    {
                        YHWTGL yhwt = new YHWTGL();
                        yhwt.ZJ = entity.ZJ;
                        yhwt.F_YHGL_ZJ = entity.F_YHGL_ZJ;
                        yhwt.TWR = entity.TWRMC;
                        yhwt.TWSJ = Convert.ToDateTime(entity.TWSJ).ToString("yyyy年MM月dd日");
                        yhwt.YHPF = Convert.ToInt32(entity.YHPF);
                        yhwt.TWZL = Convert.ToInt32(entity.TWZL);
                        yhwt.SSHYBM = entity.SSHYBM;
                        yhwt.WTBT = entity.WTBT;
                        yhwt.WTGJZ = entity.WTGJZ;
                        yhwt.YHFK = entity.YHFK;
                        listYHWTGL.Add(yhwt);
                    }
                }

                // The second pass attaches to each question every row whose YHWTGL_ZJ equals that
                // question's ZJ, building its record list.
                foreach (YHWTGL entity in listYHWTGL)
                {
                    entity.listCustomerServer = new ObservableCollection<YHWTJLJL>();
                    foreach (US_YHWTGLEntity listentity in listUS_YHWTGL)
                    {
                        if (entity.ZJ.Equals(listentity.YHWTGL_ZJ))
                        {
                            YHWTJLJL item = new YHWTJLJL();
                            item.F_YHWTGL_ZJ = listentity.ZJ;
                            // The item's ZJ is the record key, kept apart from the question key
                            // stored in F_YHWTGL_ZJ.
                            item.ZJ = listentity.US_YHWTJLJL_ZJ;
                            item.TWNR = listentity.TWNR;
                            item.TWSJ = listentity.YHWTJLJL_TWSJ.ToString("yyyy年MM月dd日");
                            item.HDR = listentity.HDRMC;
                            item.HDNR = listentity.HDNR;
                            // The reply time is formatted only when it is present and not
                            // DateTime(0); otherwise item.HDSJ stays unset.
                            if (listentity.HDSJ != null && listentity.HDSJ != new DateTime(0))
                            {
                                item.HDSJ = Convert.ToDateTime(listentity.HDSJ).ToString("yyyy年MM月dd日");
                            }
                            // HFVisibility becomes "Auto" when a replier name exists and "0" when
                            // it does not.
                            if (!string.IsNullOrEmpty(item.HDR))
                            {
                                item.HFVisibility = "Auto";
                            }
                            else
                            {
                                item.HFVisibility = "0";
                            }

                            // Categories other than 0 and 1 leave the item's label unset.
                            switch (listentity.TWZL)
                            {
                                case 0:
                                    item.TWZL = "意见：";
                                    break;
                                case 1:
                                    item.TWZL = "投诉：";
                                    break;
                            }
                            entity.listCustomerServer.Add(item);
                        }
                    }
                }

                return listYHWTGL;
            }
            catch (Exception exc) { throw exc; }
        }

        /// <summary>
        /// 判断用户问题是否包含ZJ
        /// </summary>
        /// <param name="listYHWTGL"></param>
        /// <param name="ZJ"></param>
        /// <returns></returns>
        private bool IsZJExist(List<YHWTGL> listYHWTGL, string ZJ)
        {
            try
            {
                foreach (YHWTGL entity in listYHWTGL)
                {
                    // String.Equals performs an ordinal comparison; a null ZJ on a question
                    // already in the list would throw here.
                    if (entity.ZJ.Equals(ZJ))
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception exc) { throw exc; }
        }

        private T FindVisualChild<T>(DependencyObject depObj) where T : DependencyObject
        {
            try
            {
                if (depObj != null)
                {
                    // Searches depth-first, checking each child before descending into it, and
                    // returns the first match; null means no descendant is of type T.
                    for (int i = 0; i < VisualTreeHelper.GetChildrenCount(depObj); i++)
                    {
                        DependencyObject child = VisualTreeHelper.GetChild(depObj, i);
                        if (child != null && child is T)
                            return (T)child;

                        T childOfChild = FindVisualChild<T>(child);
                        if (childOfChild != null)
                            return childOfChild;
                    }
                }
                return null;
            }
            catch (Exception exc) { throw exc; }
        }

        /// <summary>
        /// 获取用户问题和记录
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<US_YHWTGLEntity> ScreenUS_YHWTGLandUS_YHWTJLJL(US_YHWTGLEntity entity)
        {
            try
            {
                // A fresh client is created for each call and disposed by the using block; the
                // argument 0 is passed through unchanged.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    var result = client.ScreenUS_YHWTGLandUS_YHWTJLJL(App.loginResultEntity.userEntity, entity, 0);
                    // A null service result is passed on as null, and Refresh then shows an empty
                    // list.
                    return result == null ? null : result.ToList();
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// 修改用户问题和记录
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUS_YHWTJLJL(US_YHWTJLJLEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The service's integer is returned unchanged; btnSubmit_Click decides success
                    // by comparing it with 0.
                    return client.UpdateUS_YHWTJLJL(App.loginResultEntity.userEntity, entity);
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
    }
}
