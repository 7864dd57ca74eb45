/*
 * Shows role records in a grid filtered by the typed name, and opens dialogs to add, edit,
 * allocate functions for or view a role. btnQuery_Click loads records through
 * ServerConfigManager.ScreenUS_JSGL, replaces stored codes with dictionary display text, cuts
 * dates to the day, sorts by update time and binds the result. The add and edit dialogs raise
 * MyEvent, which reruns that query through Refresh_JSGL, and a successful delete calls
 * Refresh_JSGL directly. The grid's selected item is the shared state that the edit, delete,
 * allocate and double-click handlers read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.InsideUCs.RoleManagerWindows;
using System.Windows.Input;

namespace Mibeto.KJPT.InsideUCs.JCXXManager
{
    /// <summary>
    /// UCRoleManager.xaml 的交互逻辑
    /// </summary>
    public partial class UCRoleManager : UserControl
    {
        public UCRoleManager()
        {
            InitializeComponent();
        }

        #region 事件
        //查询按钮事件
        private void btnQuery_Click(object sender, RoutedEventArgs e)
        {
            // The wait window is created outside the try so that both the success path and the
            // catch block can close it.
            ShowQueryWindow _ShowWindow = new ShowQueryWindow();
            try
            {
                _ShowWindow.Show();
                List<US_JSGLEntity> dataSOURCE = new List<US_JSGLEntity>();
                List<US_JSGLEntity> _US_JSGLList = ServerConfigManager.ScreenUS_JSGL(new  US_JSGLEntity { JSMC=txtName.Text.Trim() });
                if (_US_JSGLList != null)
                {
                    foreach (US_JSGLEntity _item in _US_JSGLList)
                    {
                        // The dictionary indexer throws if a code has no entry; the catch below
                        // then closes the wait window and shows the error, so one unknown code
                        // leaves the grid unchanged.
                        _item.QYBZZ = Common.BindingDictionary("UsableMarkType")[_item.QYBZ.ToString()];
                        _item.JSLX = Common.BindingDictionary("RoleType")[_item.JXLX.ToString()];
                        // Formatting to a day-only string and parsing it back drops the time of
                        // day, so a value at 15:30 becomes midnight of the same day.
                        string strTempCJSJ = Convert.ToDateTime(_item.CJSJ).ToString("yyyy年MM月dd日");
                        string strTempGXSJ = Convert.ToDateTime(_item.GXSJ).ToString("yyyy年MM月dd日");
                        _item.CJSJ = Convert.ToDateTime(strTempCJSJ);
                        _item.GXSJ = Convert.ToDateTime(strTempGXSJ);
                    }
                    // Because times were cut to midnight above, rows updated on the same day tie
                    // here, and the stable LINQ sort keeps them in the order the server returned.
                    dataSOURCE = (_US_JSGLList.OrderByDescending(q => q.GXSJ)).ToList();
                    dataGrid_JSGL.ItemsSource = null;
                    dataGrid_JSGL.ItemsSource = dataSOURCE;
                }
                else
                {
                    // This branch runs only when the server returns null; a non-null empty list
                    // takes the path above and shows an empty grid with no alert.
                    dataGrid_JSGL.ItemsSource = null;
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Alert, "对不起，无相关数据记录！");
                }
                _ShowWindow.Close();
            }
            catch (Exception ex)
            {
                // The wait window is closed here as well, so it does not stay open after an error.
                _ShowWindow.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        //修改按钮事件
        private void btnUpdate_Click(object sender, RoutedEventArgs e)
        {
            US_JSGLEntity selectEntity = dataGrid_JSGL.SelectedItem as US_JSGLEntity;
            if (selectEntity != null)
            {
                UpdateRoleManagerWindow _w = new UpdateRoleManagerWindow(selectEntity);
                // The handler is attached before ShowDialog, because ShowDialog blocks until the
                // dialog closes and an event raised while it is open must already have a listener.
                _w.MyEvent += Refresh_JSGL;
                _w.ShowDialog();
            }
            else
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Alert, "对不起，未获取到选中项！");
            }
        }

        //添加按钮事件
        private void btnInsert_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                InsertRoleManagerWindow _w = new InsertRoleManagerWindow();
                _w.MyEvent += Refresh_JSGL;
                _w.ShowDialog();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        //刷新列表
        public void Refresh_JSGL(object sender, EventArgs e)
        {
            ShowQueryWindow _w = new ShowQueryWindow();
            _w.Show();
            // The query handler ignores its arguments, so nulls are passed; it also opens its own
            // wait window, so two are shown while it runs.
            btnQuery_Click(null, null);
            _w.Close();
        }
        #endregion

        #region button
        //删除按钮事件
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                US_JSGLEntity selectEntity = dataGrid_JSGL.SelectedItem as US_JSGLEntity;
                if(selectEntity !=null)
                {
                    if (Common.ShowConfirmMesssgeBoxMibeto("请确认是否要删除该条数据？") == MibetoMessageResult.OK)
                    {
                        // The delete call receives the logged-in user entity and the record's ZJ
                        // key; only a return of exactly 1 counts as success, and any other value
                        // shows the failure warning.
                        int result = ServerConfigManager.DeleteUS_JSGL(App.loginResultEntity.userEntity, selectEntity.ZJ);
                        if (result == 1)
                        {
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Alert, "删除成功。");
                            Refresh_JSGL(null, null);
                        }
                        else
                        {
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "删除失败。");
                        }
                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Alert, "对不起，未获取到选中项！");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        //角色功能分配按钮事件
        private void btnJSGNFP_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                US_JSGLEntity selectEntity = dataGrid_JSGL.SelectedItem as US_JSGLEntity;
                if (selectEntity !=null)
                {
                    // The button opens the allocation window with "Update", while a double-click
                    // on the grid opens the same window with "Query".
                    AllocateFunctionWindows _w = new AllocateFunctionWindows(selectEntity, "Update");
                    _w.ShowDialog();
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Alert, "对不起，未获取到选中项！");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        private void dataGrid_JSGL_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            US_JSGLEntity selectEntity = dataGrid_JSGL.SelectedItem as US_JSGLEntity;
            if (selectEntity != null)
            {
                AllocateFunctionWindows _w = new AllocateFunctionWindows(selectEntity, "Query");
                _w.ShowDialog();
            }
            else
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Alert, "对不起，未获取到选中项！");
            }
            // The selection is cleared after the dialog closes, and also when nothing was
            // selected, so the next edit or delete needs a fresh selection.
            dataGrid_JSGL.SelectedItems.Clear();
        }

    }
}
