/*
 * A WPF window lets the logged-in user submit a suggestion (type 0) or a complaint (type 1) and
 * lists that user's earlier entries of the same type with any replies. Submitting builds a header
 * record and a first detail record that share a generated key, sends both through the service,
 * clears the form and calls Refresh. Refresh asks the service for a flat list of rows filtered by
 * the user's login name and the type. GetWTList then turns those rows into one header per distinct
 * key, each holding its matching detail rows. Every service call opens its own client inside a
 * using block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Collections.ObjectModel;
using Mibeto.KJPT.Client.Commons;

namespace Mibeto.KJPT.Client.GeneralWindow
{
    /// <summary>
    /// SuggestWindow.xaml 的交互逻辑
    /// </summary>
    public partial class SuggestWindow : BaseWindow
    {
        /// <summary>
        /// Stored exactly as passed, so a value other than 0 or 1 gets the suggestion title but is
        /// still used as TWZL when filtering and saving.
        /// </summary>
        private int _suggestType;
        /// <summary>
        /// Bound to lbContent as ItemsSource; Refresh swaps in a new instance each time, so it must
        /// reassign ItemsSource afterwards.
        /// </summary>
        ObservableCollection<ClientEntity.YHWTGL> listWT = new ObservableCollection<ClientEntity.YHWTGL>();
        /// <summary>
        /// Holds the key read from the Tag of the last question button clicked.
        /// </summary>
        private string YHWTGL_ZJ;
        public SuggestWindow(int suggestType)
        {
            try
            {
                InitializeComponent();
                _suggestType = suggestType;
                switch (suggestType)
                {
                    case 0:
                        this.txtWindowTitle.Text = "意见";
                        break;
                    case 1:
                        this.txtWindowTitle.Text = "投诉";
                        break;
                    default:
                        this.txtWindowTitle.Text = "意见";
                        break;
                }
                // Refresh rethrows whatever fails, so a failed first load is reported here as an
                // error box and the window still opens with an empty list.
                Refresh();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void RegCompany_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // IsNullOrEmpty lets through a title made only of spaces; only a truly empty box
                // is rejected.
                if (string.IsNullOrEmpty(txtTitle.Text))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "请输入标题");
                    return;
                }
                if (string.IsNullOrEmpty(txtContent.Text))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "请输入内容");
                    return;
                }
                Server.MibetoService.US_YHWTGLEntity entity = new Server.MibetoService.US_YHWTGLEntity();
                // The "N" format gives 32 hex digits without hyphens, and ToUpper makes them upper
                // case.
                entity.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                entity.F_YHGL_ZJ = Commons.App.loginResultEntity.userEntity.Guid;
                entity.TWLX = null;
                // The detail record below copies this same timestamp, so the header and its first
                // entry always carry the same submit time.
                entity.TWSJ = Common.GetServerDataTime();
                entity.YHPF = 100;
                // Convert.ToInt16 throws OverflowException when the value is outside the short
                // range, and that exception ends in the catch below.
                entity.TWZL = Convert.ToInt16(_suggestType);
                entity.SSHYBM = Commons.App.SelectedQYXX.HYLXBM;
                entity.WTBT = txtTitle.Text;
                entity.WTGJZ = null;
                entity.YHFK = null;

                Server.MibetoService.US_YHWTJLJLEntity entityJL = new Server.MibetoService.US_YHWTJLJLEntity();
                entityJL.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                // This foreign key is what ties the detail to its header when the rows come back
                // and GetWTList regroups them.
                entityJL.F_YHWTGL_ZJ = entity.ZJ;
                entityJL.TWNR = txtContent.Text;
                entityJL.TWSJ = Convert.ToDateTime(entity.TWSJ);
                entityJL.HDNR = null;
                entityJL.HDSJ = null;
                entityJL.HDR = null;
                // If the save throws, control jumps to the catch, so the form is not cleared and
                // no success message appears.
                SaveYHWTGLInfo(entity, entityJL);

                this.txtTitle.Text = null;
                this.txtContent.Text = null;
                this.txtTitle.IsEnabled = true;
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "提交成功！");
                // Reloads from the service so the new entry shows in the list.
                Refresh();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void Cancle_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Close();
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
                Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Scrolls by a fixed 5 units per wheel event whatever the size of Delta: a Delta of 120
        /// moves the offset up 5, and -120 moves it down 5.
        /// </summary>
        private void lbContent_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            try
            {
                var listbox = sender as ItemsControl;
                if (listbox != null)
                {
                    var scrollViewer = FindVisualChild<ScrollViewer>(listbox);

                    // Only scrolls when the vertical scroll bar is shown, that is when the content
                    // is taller than the view.
                    if (scrollViewer != null && scrollViewer.ComputedVerticalScrollBarVisibility == Visibility.Visible)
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

        private void txtContent_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                // Below 1000 the real length shows in green, for example "字数：350/1000". At 1000 or
                // more the label is fixed at "1000/1000" in red even for 1200 characters, and the
                // text itself is not cut.
                if (this.txtContent.Text.Length < 1000)
                {
                    this.lbWordCount.Content = "字数：" + this.txtContent.Text.Length + "/1000";
                    this.lbWordCount.Foreground = new SolidColorBrush(Colors.Green);
                }
                else
                {
                    this.lbWordCount.Content = "字数：1000/1000";
                    this.lbWordCount.Foreground = new SolidColorBrush(Colors.Red);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void ListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                var listBox = sender as ListBox;
                if (null != listBox)
                {
                    // Resetting to -1 clears every selection at once, so rows never stay
                    // highlighted. The event this raises in turn finds -1 already set and changes
                    // nothing.
                    listBox.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void Question_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var button = sender as Button;
                // Only a button whose Tag turns into a non-empty string is used; a missing or
                // empty Tag leaves the stored key and the content box as they are.
                if (button != null && button.Tag != null && !string.IsNullOrEmpty(button.Tag.ToString()))
                {
                    YHWTGL_ZJ = button.Tag.ToString();
                    this.txtContent.Text = null;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void Refresh()
        {
            try
            {
                // These two fields form the query: the user's login name and the suggestion or
                // complaint type.
                Server.MibetoService.US_YHWTGLEntity entity = new Server.MibetoService.US_YHWTGLEntity();
                entity.TWRMC = Commons.App.loginResultEntity.userEntity.DLMC;
                entity.TWZL = Convert.ToInt16(_suggestType);
                List<Server.MibetoService.US_YHWTGLEntity> listUS_YHWTGL = ScreenUS_YHWTGLandUS_YHWTJLJL(entity);
                listWT.Clear();
                if (listUS_YHWTGL != null)
                {
                    // A null result from the service leaves the list empty after the Clear above.
                    listWT = new ObservableCollection<ClientEntity.YHWTGL>(GetWTList(listUS_YHWTGL));
                }
                this.lbContent.ItemsSource = listWT;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Makes two passes over the flat rows. The first keeps one header per distinct ZJ, taking
        /// its fields from the first row with that key. The second gives each header every row
        /// whose YHWTGL_ZJ equals that key. For example, rows keyed A, A, B give two headers, and
        /// A's children are all the rows pointing to A.
        /// </summary>
        private List<ClientEntity.YHWTGL> GetWTList(List<Server.MibetoService.US_YHWTGLEntity> listUS_YHWTGL)
        {
            try
            {
                List<ClientEntity.YHWTGL> listYHWTGL = new List<ClientEntity.YHWTGL>();
                foreach (Server.MibetoService.US_YHWTGLEntity yHWTGLEntity in listUS_YHWTGL)
                {
                    if (!IsZJExist(listYHWTGL, yHWTGLEntity.ZJ))
                    {
                        ClientEntity.YHWTGL YHWTGL = new ClientEntity.YHWTGL();
                        YHWTGL.ZJ = yHWTGLEntity.ZJ;
                        YHWTGL.F_YHGL_ZJ = yHWTGLEntity.F_YHGL_ZJ;
                        YHWTGL.TWR = yHWTGLEntity.TWRMC;
                        // Dates are shown as text in the form yyyy年MM月dd日.
                        YHWTGL.TWSJ = Convert.ToDateTime(yHWTGLEntity.TWSJ).ToString("yyyy年MM月dd日");
                        YHWTGL.YHPF = Convert.ToInt32(yHWTGLEntity.YHPF);
                        YHWTGL.TWZL = Convert.ToInt32(yHWTGLEntity.TWZL);
                        YHWTGL.SSHYBM = yHWTGLEntity.SSHYBM;
                        YHWTGL.WTBT = yHWTGLEntity.WTBT;
                        YHWTGL.WTGJZ = yHWTGLEntity.WTGJZ;
                        YHWTGL.YHFK = yHWTGLEntity.YHFK;
                        listYHWTGL.Add(YHWTGL);
                    }
                }
                foreach (ClientEntity.YHWTGL yHWTGL in listYHWTGL)
                {
                    yHWTGL.listCustomerServer = new ObservableCollection<ClientEntity.YHWTJLJL>();
                    foreach (Server.MibetoService.US_YHWTGLEntity yHWTGLEntity in listUS_YHWTGL)
                    {
                        // The match is string equality, so it is case-sensitive.
                        if (yHWTGL.ZJ.Equals(yHWTGLEntity.YHWTGL_ZJ))
                        {
                            ClientEntity.YHWTJLJL YHWTJLJL = new ClientEntity.YHWTJLJL();
                            YHWTJLJL.F_YHWTGL_ZJ = yHWTGLEntity.ZJ;
                            YHWTJLJL.ZJ = yHWTGLEntity.US_YHWTJLJL_ZJ;
                            YHWTJLJL.TWNR = yHWTGLEntity.TWNR;
                            YHWTJLJL.TWSJ = yHWTGLEntity.YHWTJLJL_TWSJ.ToString("yyyy年MM月dd日");
                            YHWTJLJL.HDR = yHWTGLEntity.HDRMC;
                            YHWTJLJL.HDNR = yHWTGLEntity.HDNR;
                            // A null date or ticks 0 (DateTime.MinValue) counts as no reply yet,
                            // and HDSJ is then left unset.
                            if (yHWTGLEntity.HDSJ != null && (yHWTGLEntity.HDSJ != new DateTime(0)))
                            {
                                YHWTJLJL.HDSJ = Convert.ToDateTime(yHWTGLEntity.HDSJ).ToString("yyyy年MM月dd日");
                            }
                            // The reply area's visibility is passed on as a string: "Auto" when
                            // there is a replier's name, otherwise "0".
                            if (!string.IsNullOrEmpty(YHWTJLJL.HDR))
                            {
                                YHWTJLJL.HFVisibility = "Auto";
                            }
                            else
                            {
                                YHWTJLJL.HFVisibility = "0";
                            }
                            // Any TWZL other than 0 or 1 leaves the label unset.
                            switch (yHWTGLEntity.TWZL)
                            {
                                case 0:
                                    YHWTJLJL.TWZL = "意见：";
                                    break;
                                case 1:
                                    YHWTJLJL.TWZL = "投诉：";
                                    break;
                            }
                            yHWTGL.listCustomerServer.Add(YHWTJLJL);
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
        /// Linear scan, so grouping costs about n squared comparisons for n rows. A header whose ZJ
        /// is null makes Equals throw NullReferenceException.
        /// </summary>
        private bool IsZJExist(List<ClientEntity.YHWTGL> listYHWTGL, string ZJ)
        {
            try
            {
                foreach (ClientEntity.YHWTGL entity in listYHWTGL)
                {
                    if (entity.ZJ.Equals(ZJ))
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
        /// Depth-first search that tests each child before going into it and returns the first
        /// match, or null when none is found.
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
                        if (child != null && child is T)
                        {
                            return (T)child;
                        }

                        T childItem = FindVisualChild<T>(child);
                        if (childItem != null) return childItem;
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选US_YHWTGL和US_YHWTJLJL列表
        /// </summary>
        /// <param name="entity">用户留言(不处理状态)</param>
        public List<Server.MibetoService.US_YHWTGLEntity> ScreenUS_YHWTGLandUS_YHWTJLJL(Server.MibetoService.US_YHWTGLEntity entity)
        {
            try
            {
                using (Server.MibetoService.MibetoServiceClient cscClient = Common.GenerateMibetoServiceClient())
                {
                    // The current user entity goes with every query; the trailing 1 is passed as
                    // given.
                    Server.MibetoService.US_YHWTGLEntity[] resultArr = cscClient.ScreenUS_YHWTGLandUS_YHWTJLJL(Commons.App.loginResultEntity.userEntity, entity, 1);
                    if (resultArr != null)
                    {
                        return resultArr.ToList();
                    }
                    // Returns null rather than an empty list when the service gives back no array,
                    // and callers check for that.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 保存用户留言信息
        /// </summary>
        public void SaveYHWTGLInfo(Server.MibetoService.US_YHWTGLEntity entity, Server.MibetoService.US_YHWTJLJLEntity entityJL)
        {
            try
            {
                using (Server.MibetoService.MibetoServiceClient cscClient = Common.GenerateMibetoServiceClient())
                {
                    // The user entity, header and detail are sent in a single call, and any
                    // failure is rethrown to RegCompany_Click.
                    cscClient.SaveYHWTGLInfo(Commons.App.loginResultEntity.userEntity, entity, entityJL);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
