/*
 * Lists constants in a data grid, filtered by code, name and constant type, and opens the add,
 * edit and delete actions for them. The constructor fills the type combo once from the server and
 * puts an extra "全部" entry keyed "0" at the top. A search reads the three filters, asks
 * ServerConfigManager for matching rows and rebinds the grid. The add and edit windows raise
 * MyEvent, which is wired to Refresh_CSGL so the grid reloads with the current filters. A
 * successful delete calls the same refresh directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.MibetoService;
using Mibeto.KJPT.Client.GeneralWindow;
using Mibeto.KJPT.Client.GeneralWindow.CSManagementWindows;

namespace Mibeto.KJPT.Client.UserControls
{
    /// <summary>
    /// UCConstant.xaml 的交互逻辑
    /// </summary>
    public partial class UCConstant : UserControl
    {
        public UCConstant()
        {
            InitializeComponent();
            // Items must be empty before ItemsSource is set, because WPF throws when ItemsSource
            // is assigned while Items still holds entries added directly.
            cboCSTYPE.Items.Clear();
            List<US_CSLXGLEntity> listCSLX = ServerConfigManager.QueryUS_CSLXGLAll();
            // Inserted at index 0 so that SelectedIndex 0 below picks it; its ZJ "0" is what the
            // search sends as the type filter until the user picks a specific type.
            listCSLX.Insert(0, new US_CSLXGLEntity() { LXMC = "全部", ZJ = "0" });
            cboCSTYPE.ItemsSource = listCSLX;
            cboCSTYPE.DisplayMemberPath = "LXMC";
            // SelectedValue therefore yields the ZJ key string, which btnSELECT_Click passes on as
            // ZJ_CSLJGL.
            cboCSTYPE.SelectedValuePath = "ZJ";
            cboCSTYPE.SelectedIndex = 0;
        }

        /// <summary>
        /// 常数管理界面刷新事件
        /// </summary>
        private void Refresh_CSGL(object sender, EventArgs e)
        {
            ShowQueryWindow sw = new ShowQueryWindow();
            sw.Show();
            // Nulls are passed because the search handler ignores sender and args; it reruns the
            // query with whatever filters are on screen now.
            btnSELECT_Click(null, null);
            sw.Close();
        }

        /// <summary>
        /// 搜索
        /// </summary>
        private void btnSELECT_Click(object sender, RoutedEventArgs e)
        {
            ShowQueryWindow sw = new ShowQueryWindow();
            try
            {
                sw.Show();
                // Throws if no type is selected; the catch below then shows the exception text and
                // still closes the wait window.
                String cslx = cboCSTYPE.SelectedValue.ToString();
                string strNum = txtNum.Text.Trim();
                string strName = txtName.Text.Trim();
                US_CSGLEntity csEntity = new US_CSGLEntity();
                List<US_CSGLEntity> listCSGL = new List<US_CSGLEntity>();
                csEntity.SCBM = strNum;
                csEntity.SCMC = strName;
                csEntity.ZJ_CSLJGL = cslx;
                // The entity only carries filters: SCBM, SCMC and ZJ_CSLJGL hold the typed code,
                // the typed name and the chosen type key.
                listCSGL = ServerConfigManager.ScreenUS_CSGL(csEntity);
                // Only a null result counts as no data; an empty list is bound and just leaves the
                // grid empty.
                if (listCSGL != null)
                {
                    // Clearing the source and then assigning a new list from ToList makes the grid
                    // rebind even if the same rows come back.
                    dataGridCSMangerment.ItemsSource = null;
                    dataGridCSMangerment.ItemsSource = listCSGL.ToList();
                }
                else
                {
                    Common.ShowErrorMesssgeBoxMibeto("没有相关数据");
                }
                // The wait window is closed on both the success path and the exception path;
                // otherwise it would stay open.
                sw.Close();
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.ToString());
                sw.Close();
            }
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Mode 0 with no entity opens the window for a new constant; hooking MyEvent lets
                // that window trigger a grid reload.
                InsertCSWindow CSMANAGE = new InsertCSWindow(0, null);
                CSMANAGE.MyEvent += new EventHandler(Refresh_CSGL);//常数管理界面刷新
                CSMANAGE.Show();
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.ToString());
            }
        }

        /// <summary>
        /// 编辑
        /// </summary>
        private void btnUpdate_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                US_CSGLEntity EntityCSGL = dataGridCSMangerment.SelectedItem as US_CSGLEntity;
                if (EntityCSGL == null)
                {
                    Common.ShowMesssgeBoxMibeto("未获取到选中项");
                    return;
                }
                else
                {
                    // Mode 1 hands the selected row to the window, and the same refresh hook
                    // applies.
                    InsertCSWindow CSMANAGE = new InsertCSWindow(1, EntityCSGL);
                    CSMANAGE.MyEvent += new EventHandler(Refresh_CSGL);
                    CSMANAGE.Show();
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.ToString());
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                US_CSGLEntity EntityCSGL = dataGridCSMangerment.SelectedItem as US_CSGLEntity;
                if (EntityCSGL == null)
                {
                    Common.ShowMesssgeBoxMibeto("未获取到选中项");
                    return;
                }
                else
                {
                    //判断常数是否启用
                    if (EntityCSGL.QYBZ == 1)
                    {
                        //是否确定删除
                        if (Common.ShowConfirmMesssgeBoxMibeto("请确认是否要删除该信息") == MibetoMessageResult.YES)
                        {
                            // Reached only for rows whose QYBZ is 1, and only after the user
                            // confirms; the row's ZJ key identifies the row to delete.
                            int i = ServerConfigManager.DeleteUS_CSGL(EntityCSGL.ZJ);
                            // Only a return of exactly 1 counts as success; 0 or any other count
                            // is reported as a failure and the grid is not refreshed.
                            if (i == 1)
                            {
                                Common.ShowErrorMesssgeBoxMibeto("删除成功");
                                // The refresh is called directly here, since no child window
                                // exists to raise MyEvent.
                                Refresh_CSGL(null, null);
                            }
                            else
                            {
                                Common.ShowErrorMesssgeBoxMibeto("删除失败");
                            }
                        }
                    }
                    else
                    {
                        // Any QYBZ other than 1 is refused without a confirmation prompt.
                        Common.ShowErrorMesssgeBoxMibeto("该常数未启用标志");
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.ToString());
            }
        }
    }
}
