/*
 * Manages tax-type records, stored as US_CSGL rows under the fixed category key strSZGLZJ. Query
 * lists the enabled records of that category, filtered by the code typed in tbszdm. Insert
 * validates the code and name, rejects a code that already exists, inserts the record, then
 * switches tab and refreshes. Delete removes the selected grid row and refreshes. Every server
 * call goes through ServerConfigManager, and errors are shown as message boxes.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using MibetoService = Mibeto.KJPT.Client.Server.MibetoService;
using Xceed.Wpf.Toolkit;


namespace Mibeto.KJPT.InsideUCs.TableControl
{
    public partial class TableContolAddTax : UserControl
    {
        /// <summary>
        /// Category key attached to every query and insert in this control, so all records shown
        /// and created here share it.
        /// </summary>
        String strSZGLZJ = "CSLX0000000000000000000SBBDSZGL0";
        public TableContolAddTax()
        {
            InitializeComponent();
        }

        private void query_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ScreenSZ();
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(ex.Message);
            }
        }

        private void insert_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Code and name are both required. IsNullOrEmpty lets whitespace-only text
                // through, although the values are trimmed when inserted.
                if (string.IsNullOrEmpty(tbInsertSZDM.Text))
                {
                    Common.ShowMesssgeBoxMibeto("税种代码必填！");
                    return;
                }
                if (string.IsNullOrEmpty(tbInsertSZMC.Text))
                {
                    Common.ShowMesssgeBoxMibeto("税种名称必填！");
                    return;
                }
               
                // Screens by category and typed code. The loop then treats only an exact SCBM
                // match of the untrimmed text as a duplicate; any other returned rows do not block
                // the insert.
                List<US_CSGLEntity> list = ServerConfigManager.ScreenUS_CSGL(new MibetoService.US_CSGLEntity()
                    {
                        ZJ_CSLJGL = strSZGLZJ,
                        SCBM = tbInsertSZDM.Text
                    
                    });
                if (list != null && list.Count>0)
                {
                    foreach (var item in list)
                    {
                        if (tbInsertSZDM.Text == item.SCBM)
                        {
                            Common.ShowMesssgeBoxMibeto("税种已存在！");
                            return;
                        }
                    }
                }
                // Key is an uppercase 32-hex GUID. SCBYSJ holds the server time as a string, BY1
                // holds the current login name, and QYBZ = 1 marks the record enabled, which
                // ScreenSZ filters on.
                ServerConfigManager.InsertUS_CSGL(new MibetoService.US_CSGLEntity
                {
                    ZJ = Guid.NewGuid().ToString("N").ToUpper(),
                    ZJ_CSLJGL = strSZGLZJ,
                    SCBM = tbInsertSZDM.Text.Trim(),
                    SCMC = tbInsertSZMC.Text.Trim(),
                    SCBYSJ = Common.GetServerDataTime().ToString(),
                    BY1 = App.loginResultEntity.userEntity.DLMC,
                    QYBZ = 1
                });
                Common.ShowMesssgeBoxMibeto("添加成功！");
                // Moves to tab index 1 and reloads the grid, so the new record appears if it
                // matches the current code filter.
                tab.SelectedIndex = 1;
                ScreenSZ();
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(ex.Message);
            }
        }
        private void btdete_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // With no row selected there is nothing to delete.
                if (ReportDataGrid.SelectedIndex == -1) return;
              
                US_CSGLEntity stu = ReportDataGrid.SelectedItem as US_CSGLEntity;

                // Deletes by the row's key ZJ. The list is refreshed before the success message is
                // shown.
                ServerConfigManager.DeleteUS_CSGL(stu.ZJ);
                ScreenSZ();
                Common.ShowMesssgeBoxMibeto("删除成功！");
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// Reloads the grid with the enabled records of the category, filtered by tbszdm. A null or
        /// empty result sets ItemsSource to null, which clears any old rows. Errors are caught
        /// here, so a caller such as insert_Click carries on after a failed refresh.
        /// </summary>
        void ScreenSZ()
        {
            try
            {
                List<US_CSGLEntity> result = ServerConfigManager.ScreenUS_CSGL(new MibetoService.US_CSGLEntity
                {
                    ZJ_CSLJGL = strSZGLZJ,
                    QYBZ = 1,
                    SCBM = tbszdm.Text
                });
                if (result != null && result.Count > 0)
                {
                    ReportDataGrid.ItemsSource = result;
                }
                else
                {
                    ReportDataGrid.ItemsSource = null;
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(ex.Message);
            }
        }
    }
}
