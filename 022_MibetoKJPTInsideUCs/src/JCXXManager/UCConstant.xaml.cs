/*
 * Lets the user filter constant records by code, name and constant type, list the matches in a
 * grid, and add, edit or delete one through ServerConfigManager. The constructor fills the type
 * combo box before any search can run, and every query reads its selected key, so the filter state
 * lives in the controls. Add, edit and a successful delete all end in Refresh_CSGL, which reruns
 * the same query as the search button, so the grid is reloaded from the server rather than patched
 * in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.Client.Commons;
using Microsoft.Win32;
using System.Windows.Media.Effects;


using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.POIFS.FileSystem;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
namespace Mibeto.KJPT.InsideUCs.JCXXManager
{
    /// <summary>
    /// UCConstant.xaml 的交互逻辑
    /// </summary>
    public partial class UCConstant : UserControl
    {
        public UCConstant()
        {
            InitializeComponent();
            // Clears any items declared in XAML, because WPF refuses to set ItemsSource while the
            // Items collection still holds entries, so this must run before the binding below.
            cboCSTYPE.Items.Clear();
            List<US_CSLXGLEntity> lists = ServerConfigManager.QueryUS_CSLXGLAll();
            // A "全部" entry with key "0" is put first and selected by default, so a search without
            // choosing a type sends "0" as ZJ_CSLJGL.
            lists.Insert(0, new US_CSLXGLEntity()
            {
                LXMC = "全部", ZJ = "0"
            });
            cboCSTYPE.ItemsSource = lists;
            cboCSTYPE.DisplayMemberPath = "LXMC";
            // The combo box shows LXMC, while SelectedValue yields ZJ, which btnSELECT_Click reads
            // as the type filter.
            cboCSTYPE.SelectedValuePath = "ZJ";
            cboCSTYPE.SelectedIndex = 0;
        }

        /// <summary>
        /// 刷新常数管理数据数据源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Refresh_CSGL(object sender, EventArgs e)
        {
            //遮罩层
            ShowQueryWindow queryWindow = new ShowQueryWindow();
            // The search handler opens and closes its own mask window as well; passing null sender
            // and args works because it never reads them.
            queryWindow.Show();
            btnSELECT_Click(null, null);
            queryWindow.Close();
        }

        private void btnSELECT_Click(object sender, RoutedEventArgs e)
        {
            ShowQueryWindow queryWindow = new ShowQueryWindow();
            try
            {
                //遮罩层
                queryWindow.Show();
                // Inputs are trimmed so that leading or trailing spaces are not sent as part of
                // the filter values.
                string scbm = txtNum.Text.Trim();
                string scmc = txtName.Text.Trim();
                string cslxbm = cboCSTYPE.SelectedValue.ToString();

                US_CSGLEntity csparameters = new US_CSGLEntity();
                csparameters.SCBM = scbm;
                csparameters.SCMC = scmc;
                csparameters.ZJ_CSLJGL = cslxbm;
                //查询数据
                List<US_CSGLEntity> queryList1 = ServerConfigManager.ScreenUS_CSGL(csparameters);
               
                // A null result leaves the previous rows in the grid and shows "没有相关数据"; an empty
                // list is bound normally and simply shows no rows.
                if (queryList1 != null)
                {
                    // Setting ItemsSource to null first drops the old binding, and ToList binds a
                    // new list built from the result.
                    dataGridCSMangerment.ItemsSource = null;
                    dataGridCSMangerment.ItemsSource = queryList1.ToList();
                }
                else
                {
                    Common.ShowErrorMesssgeBoxMibeto("没有相关数据");
                }
                //取消遮罩层
                queryWindow.Close();

            }
            catch (Exception ex)
            {
                // Any failure, including a service error, shows the full exception text and still
                // closes the mask so the screen is not left covered.
                Common.ShowErrorMesssgeBoxMibeto(ex.ToString());
                queryWindow.Close();
            }
          
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Mode 0 with no entity opens the window for a new record; subscribing
                // Refresh_CSGL to MyEvent reloads the grid whenever the window raises that event.
                InsertCSWindow insert = new InsertCSWindow(0, null);
                insert.MyEvent += Refresh_CSGL;
                insert.Show();
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.ToString());
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                US_CSGLEntity csEntity= dataGridCSMangerment.SelectedItem as US_CSGLEntity;
                if (csEntity==null)
                {
                      Common.ShowMesssgeBoxMibeto("未获取到选中项");
                      return;
                }

                // Mode 1 passes the selected row so the window edits that record instead of
                // creating one.
                InsertCSWindow insert = new InsertCSWindow(1, csEntity);
                insert.MyEvent += Refresh_CSGL;
                insert.Show();
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.ToString());
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                US_CSGLEntity csEntity = dataGridCSMangerment.SelectedItem as US_CSGLEntity;
                if (csEntity == null)
                {
                    Common.ShowMesssgeBoxMibeto("未获取到选中项");
                    return;
                }
               
                // Only records whose QYBZ equals 1 go on to the confirmation; any other value
                // shows "该常数未启用标志" and nothing is sent to the server.
                if (csEntity.QYBZ == 1)
                {
                    if ( Common.ShowConfirmMesssgeBoxMibeto("请确认是否要删除该信息")==MibetoMessageResult.OK)
                    {
                        int result = ServerConfigManager.DeleteUS_CSGL(csEntity.ZJ);
                        // Only a return value of exactly 1 counts as deleted and reloads the grid;
                        // any other value shows "删除失败".
                        if (result == 1)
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
                    Common.ShowErrorMesssgeBoxMibeto("该常数未启用标志");
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.ToString());
            }
        }
    }
}
