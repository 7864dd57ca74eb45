/*
 * Manages constant-type records: the user filters by code, name, description and two coded flags,
 * sees the matching types in a grid, and can add, edit or delete one through ServerConfigManager.
 * The constructor fills the two flag combo boxes from Common dictionaries and selects their first
 * entry, and each search reads their keys as short values. Add, edit and a successful delete all
 * call Refresh_CSGL, which reruns the search with whatever filter inputs are currently on screen.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.InsideUCs.JCXXManager
{
    /// <summary>
    /// UCConstantType.xaml 的交互逻辑
    /// </summary>
    public partial class UCConstantType : UserControl
    {
        public UCConstantType()
        {
            InitializeComponent();

            // Both combo boxes bind to Key/Value pairs: the Value text is shown and the Key is
            // what SelectedValue returns for the query, with the first entry of each dictionary as
            // the default filter.
            cmbSFLB.ItemsSource = Common.dicSFLE;
            cmbSFLB.DisplayMemberPath = "Value";
            cmbSFLB.SelectedValuePath = "Key";
            cmbSFLB.SelectedIndex = 0;

            cmbSFYXSC.ItemsSource = Common.dicSFYXSC;
            cmbSFYXSC.DisplayMemberPath = "Value";
            cmbSFYXSC.SelectedValuePath = "Key";
            cmbSFYXSC.SelectedIndex = 0;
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
            queryWindow.Show();
            // Calls the search handler directly with null arguments, which it never reads; that
            // handler also shows its own mask window.
            btnSELECT_Click(null, null);
            queryWindow.Close();
        }


        private void btnSELECT_Click(object sender,RoutedEventArgs e)
        {
            ShowQueryWindow queryWindow = new ShowQueryWindow();
           try
           {
                //遮罩层
               queryWindow.Show();
               string scbm = txtNum.Text.Trim();
               string scmc = txtName.Text.Trim();
               string lxms = txtLXMS.Text.Trim();
               // Convert.ToInt16 turns the selected Key into the short that SFYXSC and SFLB take;
               // a null selection converts to 0, and a key that cannot be converted throws into
               // the catch below.
               short sfyxsc = Convert.ToInt16(this.cmbSFYXSC.SelectedValue);
               short sflb = Convert.ToInt16(this.cmbSFLB.SelectedValue);
               // txtNum maps to LXBM, txtName to LXMC and txtLXMS to LXMS on the filter entity.
               US_CSLXGLEntity csparameters = new US_CSLXGLEntity()
               {
                   LXMS=lxms,
                   LXMC=scmc,
                   LXBM=scbm,
                   SFLB=sflb,
                   SFYXSC=sfyxsc
               };
               //查询数据
               List<US_CSLXGLEntity> queryList = ServerConfigManager.ScreenUS_CSGLLXS(csparameters);
               
               // The result list is bound as returned, without a copy; a null result keeps the old
               // rows and shows "没有相关数据".
               if (queryList!=null)
               {
                   dataGridCSMangerment.ItemsSource = null;
                   dataGridCSMangerment.ItemsSource = queryList;
               }else{
                   Common.ShowErrorMesssgeBoxMibeto("没有相关数据");
               }
               //取消遮罩层
               queryWindow.Close();

           }
           catch (Exception ex)
           {
               // Here the mask is closed first, and then the full exception text is shown.
               queryWindow.Close();
               Common.ShowErrorMesssgeBoxMibeto(ex.ToString());
           }
          
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Mode 0 without an entity opens InsertCSLXGLWindow for a new type; its MyEvent is
                // wired to Refresh_CSGL so the grid reloads when the window raises it.
                InsertCSLXGLWindow insert = new InsertCSLXGLWindow(0, null);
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
                US_CSLXGLEntity csEntity= dataGridCSMangerment.SelectedItem as US_CSLXGLEntity;
                if (csEntity==null)
                {
                      Common.ShowMesssgeBoxMibeto("未获取到选中项");
                      return;
                }

                // Mode 1 passes the selected type to the window for editing.
                InsertCSLXGLWindow insert = new InsertCSLXGLWindow(1, csEntity);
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
                US_CSLXGLEntity cslxEntity = dataGridCSMangerment.SelectedItem as US_CSLXGLEntity;
                if (cslxEntity == null)
                {
                    Common.ShowMesssgeBoxMibeto("未获取到选中项");
                    return;
                }

                // QYBZ is a string on this entity, so the check compares it with "1"; any other
                // value blocks the delete with "该常数数据类型未启用标志".
                if (cslxEntity.QYBZ == "1")
                {
                    if ( Common.ShowConfirmMesssgeBoxMibeto("请确认是否要删除该信息")==MibetoMessageResult.OK)
                    {
                        int result = ServerConfigManager.DeleteUS_CSGLLX(cslxEntity.ZJ);
                        // Only a return value of exactly 1 counts as deleted and triggers a
                        // reload; anything else shows "删除失败".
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
                    Common.ShowErrorMesssgeBoxMibeto("该常数数据类型未启用标志");
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.ToString());
            }
        }
    }
}
