/*
 * Lets the user search, add, view, edit and delete user accounts through a data grid. Setup fills
 * the user-category combo, presets the date filter from the server's current date to the last day
 * of that month, and decides whether the enterprise button is shown. btnQuery_Click builds a
 * UserManagementEntity filter, fetches rows from ServerConfigManager, adds display text and binds
 * them newest first. Insert and edit open UserManagementWindow and requery through Refresh_YHGL
 * when it raises MyEvent; a successful delete requeries directly.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace Mibeto.KJPT.InsideUCs.YHXXManager
{
    /// <summary>
    /// UCUserManagement.xaml 的交互逻辑
    /// </summary>
    public partial class UCUserManagement : UserControl
    {
        public UCUserManagement()
        {
            InitializeComponent();
            Construction();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        private void Construction()
        {
            try
            {
                // The combo shows each dictionary Value and yields its Key, which btnQuery_Click
                // converts into the USERFLAG filter; index 0 preselects the first category.
                cmbYHLX.ItemsSource = Common.BindingDictionary("UserCategory");
                cmbYHLX.DisplayMemberPath = "Value";
                cmbYHLX.SelectedValuePath = "Key";
                cmbYHLX.SelectedIndex = 0;

                // Dates come from the server clock. Example: server date 15 March gives end = 1
                // April, and stepping back one day gives endmon = 31 March, the last day of the
                // current month whatever its length.
                DateTime dtimenow = Common.GetServerDataTime();
                DateTime end = new DateTime(dtimenow.Year, dtimenow.Month, 1).AddMonths(1);
                DateTime endmon = end.AddDays(-1);

                dpkCJSJQ.Text = dtimenow.ToShortDateString();
                dpkCJSJZ.Text = endmon.ToShortDateString();

                //点击管理员切换企业
                List<US_YHQYEntity> entityList = ServerConfigManager.ScreenUS_YHQY(new US_YHQYEntity() { F_YHZJ = App.loginResultEntity.userEntity.Guid });
                // The enterprise-management button stays hidden unless at least one of the
                // logged-in user's US_YHQY records has exactly this F_QYZJ value; a null or empty
                // result also leaves it hidden.
                if (entityList!= null && entityList.Count != 0)
                {
                    int num = entityList.Count(q => q.F_QYZJ == "SCS00000000000000000000QYFP00000");
                    if (num != 0)
                    {
                        btnQYGL.Visibility = Visibility.Visible;
                    }                    
                }

                // The double-click handler is attached in code, so double-clicking a row opens it
                // in Query mode.
                dataGridUserManagement.MouseDoubleClick += new MouseButtonEventHandler(dataGridUserManagement_MouseDoubleClick);
            }
            catch (Exception ex)
            {
                // A failure at any step is shown in a message box, and the steps after it are
                // skipped, so the control can be left partly set up.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        private void btnQuery_Click(object sender, RoutedEventArgs e)
        {
            UserManagementEntity selectEntity = new UserManagementEntity();
            List<UserManagementEntity> listQuery = new List<UserManagementEntity>();
            ShowQueryWindow sw = new ShowQueryWindow();

            try
            {
                // An empty box leaves its filter field unset; other text is trimmed, so text of
                // only spaces is sent as an empty string rather than left unset.
                if (txtDLID.Text != "")
                {
                    selectEntity.DLID = txtDLID.Text.Trim();
                }
                if (txtDLMC.Text != "")
                {
                    selectEntity.DLMC = txtDLMC.Text.Trim();
                }
                // The progress window opens before the dates are parsed, so it is up whenever an
                // exception reaches the catch, which closes it.
                sw.Show();

                // Each bound is widened by one day before sending: choosing 10 March to 31 March
                // sends CJSJQ as 9 March and CJSJZ as 1 April, in the current culture's short date
                // format. Unparseable text makes Convert.ToDateTime throw into the catch.
                if (dpkCJSJQ.Text.Trim() != "")
                {
                    DateTime starttime = Convert.ToDateTime(dpkCJSJQ.Text.Trim());
                    DateTime a = starttime.AddDays(-1);
                    selectEntity.CJSJQ = a.ToShortDateString();
                }

                if (dpkCJSJZ.Text.Trim() != "")
                {
                    DateTime endtime = Convert.ToDateTime(dpkCJSJZ.Text.Trim());
                    DateTime b = endtime.AddDays(1);
                    selectEntity.CJSJZ = b.ToShortDateString();
                }
                // A null SelectedValue converts to 0.
                selectEntity.USERFLAG = Convert.ToInt16(cmbYHLX.SelectedValue);

                List<UserManagementEntity> list = ServerConfigManager.ScreenUserManagement(selectEntity);
                // Only a null result counts as no data; an empty list binds an empty grid without
                // a message.
                if (list != null)
                {
                    foreach (UserManagementEntity Item in list)
                    {
                        // Each row's codes are turned into display text by lookups in the named
                        // dictionaries.
                        Item.YHLXX = Common.BindingDictionary("UserType")[Item.YHLX.ToString()];
                        Item.UUSERFLAG = Common.BindingDictionary("UserTypeMark")[Item.USERFLAG.ToString()];
                        Item.QYBZZ = Common.BindingDictionary("UsableMarkType")[Item.QYBZ.ToString()];

                        // On result rows, CJSJQ and CJSJZ, the date filters of the request, hold
                        // the formatted GXSJ and CJSJ dates instead; .Value throws if either date
                        // is missing.
                        Item.CJSJQ = Item.GXSJ.Value.ToString("yyyy年MM月dd日");
                        Item.CJSJZ = Item.CJSJ.Value.ToString("yyyy年MM月dd日");
                    }
                    // Clearing ItemsSource before assigning makes the grid rebind to the new list.
                    listQuery = list.OrderByDescending(q => q.GXSJ).ToList();
                    dataGridUserManagement.ItemsSource = null;
                    dataGridUserManagement.ItemsSource = listQuery;
                }
                else
                {
                    dataGridUserManagement.ItemsSource = null;
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Infomation, "对不起，无相关数据记录！");
                }
                sw.Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                sw.Close();
            }
        }

        /// <summary>
        /// 修改用户信息
        /// </summary>
        private void btnUpdate_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                UserManagementEntity entity = dataGridUserManagement.SelectedItem as UserManagementEntity;
                if (entity != null)
                {
                    // Refresh_YHGL is subscribed before the modal ShowDialog so the window can
                    // trigger a requery by raising MyEvent.
                    string op = "Update";
                    UserManagementWindow win = new UserManagementWindow(entity, op);
                    win.MyEvent += new EventHandler(Refresh_YHGL);
                    win.ShowDialog();
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Infomation, "对不起，未获取到选中项！");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 新增用户信息
        /// </summary>
        private void btnInsert_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string op = "Insert";
                // The constructor without an entity opens an empty window; the same MyEvent
                // subscription refreshes the grid.
                UserManagementWindow win = new UserManagementWindow(op);
                win.MyEvent += new EventHandler(Refresh_YHGL);
                win.ShowDialog();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 刷新查询方法
        /// </summary>
        private void Refresh_YHGL(object sender, EventArgs e)
        {
            // Reruns btnQuery_Click with the filters now on screen; the null arguments do no harm
            // because that handler reads neither. It also opens and closes its own progress
            // window.
            ShowQueryWindow sw = new ShowQueryWindow();
            sw.Show();

            btnQuery_Click(null, null);

            sw.Close();
        }

        /// <summary>
        /// 删除用户信息
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            try
            {
            UserManagementEntity entity = dataGridUserManagement.SelectedItem as UserManagementEntity;
            if (entity != null)
            {
                if (Common.ShowConfirmMesssgeBoxMibeto("请确认是否要删除该条数据？") == MibetoMessageResult.Yes)
                {
                    // 执行删除操作
                    int result = ServerConfigManager.DeleteUserManagement(App.loginResultEntity.userEntity, entity.Guid);
                    // Only a return value of exactly 1 counts as success and triggers a refresh;
                    // any other value reports failure and leaves the grid as it was.
                    if (result == 1)
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Infomation, "删除成功。");
                        Refresh_YHGL(null, null);
                    }
                    else
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "删除失败。");
                    }
                }
            }
            else
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Infomation, "对不起，未获取到选中项！");
            }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 用户DoubleClick事件：点击对应行查看详细信息
        /// </summary>
        private void dataGridUserManagement_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                UserManagementEntity entity = dataGridUserManagement.SelectedItem as UserManagementEntity;
                if (entity != null)
                {
                    // No MyEvent handler is attached here, so the grid is not requeried after this
                    // window closes.
                    string op = "Query";
                    UserManagementWindow win = new UserManagementWindow(entity, op);
                    win.ShowDialog();
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Infomation, "对不起，未获取到选中项！");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);

            }
        }
        /// <summary>
        /// 企业管理
        /// </summary>
        private void btnQYGL_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                UserManagementEntity entity = dataGridUserManagement.SelectedItem as UserManagementEntity;
                if (entity != null)
                {
                    // The grid is not requeried when this window closes.
                    UpdateSSQYWindow win = new UpdateSSQYWindow(entity);
                    win.ShowDialog();
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Infomation, "对不起，未获取到选中项！");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }


    }
}
