/*
 * Shows a filterable grid of released messages and opens the windows that add, bulk-import or edit
 * them. The constructor fills lookup dictionaries: message types and validity states are written
 * in the code, while event places and updating users come from ServerConfigManager. Three of these
 * dictionaries are bound to combo boxes. The query, insert, bulk-import and double-click handlers
 * all end in UpdateUIMessageList. That method builds a filter entity from the controls, fetches
 * matching rows and replaces code fields with display names taken from the same dictionaries, so
 * the constructor must fill them before any query runs.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Commons;

namespace Mibeto.KJPT.InsideUCs.ReleaseMessageManager
{
    /// <summary>
    /// UCReleaseMessage.xaml 的交互逻辑
    /// </summary>
    public partial class UCReleaseMessage : UserControl
    {
        /// <summary>
        /// Maps type code strings to names; it is both the type combo's source and the table that
        /// turns each row's XXLX into XXLXMC.
        /// </summary>
        Dictionary<string, string> dicXXLX;
        /// <summary>
        /// Key 2 ("all") is added first, so SelectedIndex 0 means no validity filter and only keys
        /// 0 and 1 are ever sent to the server.
        /// </summary>
        Dictionary<short, string> dicYXBZ;
        Dictionary<string, string> dicUser;
        /// <summary>
        /// Not bound to any control; it only translates each row's XXXYWZ place code into a name,
        /// and its "" entry is the fallback for rows with no place.
        /// </summary>
        Dictionary<string, string> dicXYWZ;

        /// <summary>
        /// Replaced as a whole by every query and used as the grid's ItemsSource.
        /// </summary>
        List<US_XXFBGLEntity> ListUS_XXFBGL = new List<US_XXFBGLEntity>();

        public UCReleaseMessage()
        {
            InitializeComponent();
            // Calls the server while the control is being built, and its catch rethrows, so a
            // failed lookup makes construction itself fail.
            dicXYWZ = ReleaseMessageEnventPlace();

            // Start of the range is the first day of the current month one year back: on the 15th,
            // AddDays(1 - 15) moves to the 1st, then AddYears(-1). The time of day is kept.
            StartTime.Text = DateTime.Now.AddDays(1 - DateTime.Now.Day).AddYears(-1).ToString();
            // End of the range is the last day of the current month: the first day of next month
            // minus one day, so in February the result is the 28th or the 29th.
            EndTime.Text = new DateTime(DateTime.Now.AddMonths(1).Year, DateTime.Now.AddMonths(1).Month, 1).AddDays(-1).ToString();

            //消息类型;
            dicXXLX = new System.Collections.Generic.Dictionary<string, string>();
            // The empty key means "all types" and sets no type filter, so it must stay first to
            // match SelectedIndex = 0.
            dicXXLX.Add("", "全部");
            dicXXLX.Add("0", "普通消息");
            dicXXLX.Add("1", "网页消息");
            dicXXLX.Add("3", "冒泡消息");
            dicXXLX.Add("4", "首页消息");
            cbXXLX.ItemsSource = dicXXLX;
            cbXXLX.DisplayMemberPath = "Value";
            cbXXLX.SelectedValuePath = "Key";
            cbXXLX.SelectedIndex = 0;
            //有效状态
            dicYXBZ = new System.Collections.Generic.Dictionary<short, string>();
            dicYXBZ.Add(2, "全部");
            dicYXBZ.Add(0, "无效");
            dicYXBZ.Add(1, "有效");
            CbYXBZ.ItemsSource = dicYXBZ;
            CbYXBZ.DisplayMemberPath = "Value";
            CbYXBZ.SelectedValuePath = "Key";
            CbYXBZ.SelectedIndex = 0;
            //更新人
            dicUser = ReleaseUser();
            CbGXR.ItemsSource = dicUser;
            CbGXR.DisplayMemberPath = "Value";
            CbGXR.SelectedValuePath = "Key";
            CbGXR.SelectedIndex = 0;
        }

        /// <summary>
        /// 放在字典维护表中没有实现发布地，在画面上写死。
        /// </summary>
        /// <returns></returns>
        Dictionary<string, string> ReleaseMessageEnventPlace()
        {
            try
            {
                Dictionary<string, string> dicXYWZ = new System.Collections.Generic.Dictionary<string, string>();
                // The empty key names the login place and is also used for rows whose place is
                // empty.
                dicXYWZ.Add("", "登录");
                dicXYWZ.Add("Festival", "节日消息");
                dicXYWZ.Add("MyMessage", "我的消息");
                //功能管理节点信息
                List<US_GNGLEntity> listGNGL = ServerConfigManager.ScreenReleaseMessageFuntion("F71AFE80700F1D68E040007F01003021");

                if (listGNGL != null && listGNGL.Count > 0)
				{
                    foreach (US_GNGLEntity item in listGNGL)
                    {
                        dicXYWZ.Add(item.ZJ, item.JDMC);
                    }
                }

                return dicXYWZ;

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 更新人列表
        /// </summary>
        /// <returns></returns>
        Dictionary<string, string> ReleaseUser()
        {
            try
            {
                Dictionary<string, string> dicUser = new System.Collections.Generic.Dictionary<string, string>();
                dicUser.Add("", "全部");
                List<UserManagementEntity> listUM = ServerConfigManager.ScreenReleaseMessageUser("F71AFE80700F1D68E040007F01003030");

                if (listUM != null && listUM.Count > 0)
                {
                    foreach (UserManagementEntity item in listUM)
                    {
                        // Users without a DLMC are skipped; a repeated Guid would make Add throw.
                        if (!string.IsNullOrEmpty(item.DLMC))
                        {
                            dicUser.Add(item.Guid, item.DLMC);
                        }

                    }
                }

                return dicUser;

            }
            catch (Exception)
            {
                throw;
            }
        }

        private void ButtonQuery_Click(object sender, RoutedEventArgs e)
        {
            // The button is disabled while the query runs synchronously on the UI thread. Both the
            // success path and the catch re-enable it and close the progress window.
            ButtonQuery.IsEnabled = false;
            LoadlingWindow Progress = new LoadlingWindow("数据查询中...");
            try
            {
                Progress.Show();
                UpdateUIMessageList();
                ButtonQuery.IsEnabled = true;
                Progress.Close();
            }
            catch (Exception ex)
            {
                Progress.Close();
                ButtonQuery.IsEnabled = true;
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);

            }
        }

        private void UpdateUIMessageList()
        {
            try
            {
                US_XXFBGLEntity USparm = new US_XXFBGLEntity();
                // SelectedItem is cast to KeyValuePair because ItemsSource is the dictionary
                // itself. Type index 0 ("all") leaves XXLX unset; an empty user key selects every
                // user.
                if (cbXXLX.SelectedIndex > 0)
                {
                    // The keys are "0", "1", "3" and "4", so the parse succeeds for every entry
                    // past index 0.
                    USparm.XXLX = short.Parse(((KeyValuePair<string, string>)cbXXLX.SelectedItem).Key);
                }
                if (CbGXR.SelectedIndex != -1)
                {
                    USparm.GXR = ((KeyValuePair<string, string>)CbGXR.SelectedItem).Key;
                }
                if (CbYXBZ.SelectedIndex > 0)
                {
                    USparm.QYBZ = ((KeyValuePair<short, string>)CbYXBZ.SelectedItem).Key;
                }
                
                // SelectedDate is null when the picker holds no valid date, and that null goes
                // into the filter as is.
                USparm.XXFBKSSJ = StartTime.SelectedDate;
                USparm.XXFBJSSJ = EndTime.SelectedDate;
                ListUS_XXFBGL = ServerConfigManager.ScreenUS_XXFBGL(USparm);
                if (ListUS_XXFBGL != null && ListUS_XXFBGL.Count > 0)
                {

                    foreach (US_XXFBGLEntity item in ListUS_XXFBGL)
                    {
                        // Codes that are missing from dicXYLX-style lookups leave XXLXMC as the
                        // server returned it.
                        if (item.XXLX != null && dicXXLX.ContainsKey(item.XXLX.ToString()))
                        {
                            item.XXLXMC = dicXXLX[item.XXLX.ToString()];
                        }
                        // QYBZ goes through a string to a short so it matches the short keys, e.g.
                        // 1 gives "有效".
                        if (item.QYBZ != null && dicYXBZ.ContainsKey(short.Parse(item.QYBZ.ToString())))
                        {
                            item.YXBZMC = dicYXBZ[short.Parse(item.QYBZ.ToString())];
                        }
                        // XXXYWZ is overwritten in place with the place name; unknown codes stay
                        // as raw codes.
                        if (!string.IsNullOrEmpty(item.XXXYWZ))
                        {
                            if (dicXYWZ.ContainsKey(item.XXXYWZ))
                            {
                                item.XXXYWZ = dicXYWZ[item.XXXYWZ];
                            }
                        }
                        else
                        {
                            item.XXXYWZ = dicXYWZ[""];
                        }
                        // Only 0 is shown as all users; any other value is shown as some users.
                        if (item.SFQBXS == 0)
                        {
                            item.Column_16 = "全部用户";
                        }
                        else
                        {
                            item.Column_16 = "部分用户";
                        }
                    }
                    DataGrid.ItemsSource = ListUS_XXFBGL;
                }
                else
                {
                    // Clears the grid when the query returns nothing, so rows from an earlier
                    // query don't remain.
                    DataGrid.ItemsSource = null;
                }
            }
            catch (Exception)
            {
                throw;
            }

        }

        private void btInsert_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ReleaseMessageWindow releasemessage = new ReleaseMessageWindow();
                // ShowDialog blocks until the window closes; the list is then reloaded even if
                // nothing was saved.
                releasemessage.ShowDialog();
                UpdateUIMessageList();
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        private void btBulkImport_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                BulkImportMessageWindow bulkimport = new BulkImportMessageWindow();
                bulkimport.ShowDialog();
                UpdateUIMessageList();
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        private void DataGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // A double-click with no selected row does nothing.
                if (DataGrid.SelectedIndex != -1)
                {
                    // The as-cast gives null if the selection is not an entity, and that null is
                    // passed on to the edit window.
                    US_XXFBGLEntity item = DataGrid.SelectedItem as US_XXFBGLEntity;

                    ReleaseMessageWindow releasemessage = new ReleaseMessageWindow(item);
                    releasemessage.ShowDialog();
                    UpdateUIMessageList();
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }

        }
    }
}
