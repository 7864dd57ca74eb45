/*
 * Lists constant types in a data grid, filtered by code, name, description and two flag combos,
 * and opens the add, edit and delete actions for them. The constructor binds both combos to
 * dictionaries from Common; each shows an entry's Value, yields its Key and starts on the first
 * entry. A search converts both keys to short, sends them with the text filters to
 * ServerConfigManager.ScreenUS_CSGLLXS and binds the result. The add and edit windows raise
 * MyEvent, which is wired to Refresh_CSGL to rerun the search with the current filters. A
 * successful delete calls that refresh directly.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.MibetoService;
using Mibeto.KJPT.Client.GeneralWindow;
using Mibeto.KJPT.Client.GeneralWindow.CSManagementWindows;
using System.Collections.Generic;

namespace Mibeto.KJPT.Client.UserControls
{
    /// <summary>
    /// UCConstantType.xaml 的交互逻辑
    /// </summary>
    public partial class UCConstantType : UserControl
    {
        public UCConstantType()
        {
            InitializeComponent();
            cmbSFLB.ItemsSource = Common.dicSFLE;
            cmbSFLB.DisplayMemberPath = "Value";
            cmbSFLB.SelectedValuePath = "Key";
            // Preselecting the first entries means a search made before the user touches either
            // combo still sends those entries' keys.
            cmbSFLB.SelectedIndex = 0;
            cmbSFYXSC.ItemsSource = Common.dicSFYXSC;
            cmbSFYXSC.DisplayMemberPath = "Value";
            cmbSFYXSC.SelectedValuePath = "Key";
            cmbSFYXSC.SelectedIndex = 0;
        }

        /// <summary>
        /// 常数界面刷新
        /// </summary>
        private void Refresh_CSGL(object sender, EventArgs e)
        {
            ShowQueryWindow sw = new ShowQueryWindow();
            sw.Show();
            // Null arguments are fine because the search handler reads only the on-screen filters.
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
                string strNum = txtNum.Text.Trim();
                string strName = txtName.Text.Trim();
                string strLXMS = txtLXMS.Text.Trim();
                // Convert.ToInt16 turns a null SelectedValue into 0 and throws on a key that is
                // not a number in short range; the catch reports that error.
                short sfsc = Convert.ToInt16(cmbSFYXSC.SelectedValue);
                short sflb = Convert.ToInt16(cmbSFLB.SelectedValue);
                // The entity only carries filters: LXBM, LXMC and LXMS come from the code, name
                // and description boxes, and SFLB and SFYXSC come from the two combos.
                List<US_CSLXGLEntity> csgllxs = ServerConfigManager.ScreenUS_CSGLLXS(new US_CSLXGLEntity()
                {
                    LXMS = strLXMS,
                    LXMC = strName,
                    LXBM = strNum,
                    SFLB = sflb,
                    SFYXSC = sfsc
                });
                // A null result shows the no-data message; an empty list is bound and just leaves
                // the grid empty.
                if (csgllxs != null)
                {
                    dataGridCSMangerment.ItemsSource = null;
                    // Setting the source to null first makes the grid rebind even if the service
                    // hands back the same list instance.
                    dataGridCSMangerment.ItemsSource = csgllxs;
                }
                else
                {
                    Common.ShowErrorMesssgeBoxMibeto("没有相关数据");
                }
                sw.Close();
            }
            catch (Exception ex)
            {
                // The wait window is closed before the error is shown, so it does not stay up
                // behind the message box.
                sw.Close();
                Common.ShowErrorMesssgeBoxMibeto(ex.ToString());
            }
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Mode 0 with no entity opens the window for a new type; hooking MyEvent lets that
                // window trigger a grid reload.
                InsertCSLXGLWindow CSLX = new InsertCSLXGLWindow(0, null);
                CSLX.MyEvent += new EventHandler(Refresh_CSGL);//常数管理界面刷新
                CSLX.Show();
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
                US_CSLXGLEntity EntityCSGLLX = dataGridCSMangerment.SelectedItem as US_CSLXGLEntity;
                if (EntityCSGLLX == null)
                {
                    Common.ShowMesssgeBoxMibeto("未获取到选中项");
                    return;
                }
                else
                {
                    // Mode 1 hands the selected row to the window, and the same refresh hook
                    // applies.
                    InsertCSLXGLWindow CSLX = new InsertCSLXGLWindow(1, EntityCSGLLX);
                    CSLX.MyEvent += new EventHandler(Refresh_CSGL);
                    CSLX.Show();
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
                US_CSLXGLEntity EntityCSGLLX = dataGridCSMangerment.SelectedItem as US_CSLXGLEntity;
                if (EntityCSGLLX == null)
                {
                    Common.ShowMesssgeBoxMibeto("未获取到选中项");
                    return;
                }
                else
                {
                    //判断常数类型是否启用
                    if (EntityCSGLLX.QYBZ == "1")
                    {
                        //是否确定删除
                        if (Common.ShowConfirmMesssgeBoxMibeto("请确认是否要删除该信息") == MibetoMessageResult.YES)
                        {
                            // Reached only when QYBZ, a string on type entities, equals "1" and
                            // the user confirms; the row's ZJ key identifies what to delete.
                            int i = ServerConfigManager.DeleteUS_CSGLLX(EntityCSGLLX.ZJ);
                            // Exactly one affected row counts as success; any other return is
                            // reported as a failure and the refresh is skipped.
                            if (i == 1)
                            {
                                Common.ShowErrorMesssgeBoxMibeto("删除成功");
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
                        // Any QYBZ other than "1", including null, is refused without a
                        // confirmation prompt.
                        Common.ShowErrorMesssgeBoxMibeto("该常数数据类型未启用标志");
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
