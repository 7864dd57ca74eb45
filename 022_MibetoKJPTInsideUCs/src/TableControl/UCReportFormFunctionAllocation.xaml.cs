/*
 * Screens report templates and function-link rows through ServerConfigManager into two grids,
 * filtered by a code chosen in two combo boxes, and opens modal dialogs to assign or edit the
 * selected template. The constructor fills both combos from one settings query before any button
 * can run, and each handler re-reads the combo and grid selection on every click rather than
 * keeping state of its own. Each handler catches any exception and shows its message, so a service
 * failure ends up in a message box instead of escaping the event.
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

namespace Mibeto.KJPT.InsideUCs.TableControl
{
    /// <summary>
    /// UCReportFormFunctionAllocation.xaml 的交互逻辑
    /// </summary>
    public partial class UCReportFormFunctionAllocation : UserControl
    {
        /// <summary>
        /// Code-to-name map built from the same settings query but without the leading "全部" entry;
        /// it is handed to the edit dialog as it stands.
        /// </summary>
        Dictionary<string, string> _resultList = new Dictionary<string, string>();
        public UCReportFormFunctionAllocation()
        {
            InitializeComponent();
            this.dgDataGrid.ItemsSource = null;
            // Loads the enabled (QYBZ=1) settings entries under one fixed ZJ_CSLJGL key; their
            // SCBM/SCMC pairs supply the filter codes and labels.
            var lstAllUS_CSGLEntity = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity { 
                ZJ_CSLJGL="CSLX0000000000000000000SBBDSZGL0",
                QYBZ=1
            });
            Dictionary<string, string> resultList = new Dictionary<string, string>();
            // The empty key goes in first so that index 0 is the "全部" choice; the handlers test
            // SelectedIndex == 0 and then query with an empty filter. An entry whose SCBM is empty
            // therefore never reaches the combos, though it still lands in _resultList.
            resultList.Add("", "全部");
            foreach (var item in lstAllUS_CSGLEntity)
            {
                // A duplicate SCBM keeps the first name seen; later ones are skipped, so Add never
                // throws on a repeated key.
                if (!resultList.ContainsKey(item.SCBM))
                {
                    resultList.Add(item.SCBM, item.SCMC);
                }
                if (!this._resultList.ContainsKey(item.SCBM))
                {
                    this._resultList.Add(item.SCBM, item.SCMC);
                }
            }
            this.cbZLMC.ItemsSource = resultList;
            this.cbZLMC.DisplayMemberPath = "Value";
            this.cbZLMC.SelectedValuePath = "Key";
            this.cbZLMC.SelectedIndex = 0;

            // Both combos share one dictionary instance, so they list the same codes in the same
            // order.
            this.cbGNMC.ItemsSource = resultList;
            this.cbGNMC.DisplayMemberPath = "Value";
            this.cbGNMC.SelectedValuePath = "Key";
            this.cbGNMC.SelectedIndex = 0;
        }

        /// <summary>
        /// Opens the assignment dialog for the selected template and blocks until it closes; the
        /// success message appears only when the dialog's IsCloseWindow is false afterwards, and
        /// the template grid is not reloaded.
        /// </summary>
        private void btBBFP_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var selectItem = this.dgDataGrid.SelectedItem as SB_BBMBEntity;
                if (selectItem != null)
                {
                    ReportFromFunCtionAlloctionWindow window = new ReportFromFunCtionAlloctionWindow(selectItem);
                    window.ShowDialog();
                    if (!window.IsCloseWindow)
                    {
                        Common.ShowMesssgeBoxMibeto("分配成功！");
                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto("无选中项！");
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        private void btScreenTable_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                List<SB_SBGNGLEntity> lstAllSB_SBGNGLEntity = new List<SB_SBGNGLEntity>();
                this.dgSBGNBB.ItemsSource = null;
                // Any index other than 0 passes the selected SCBM key as the PZZLDM filter; index
                // 0 sends an entity with no fields set.
                if (this.cbGNMC.SelectedIndex == 0)
                {
                    lstAllSB_SBGNGLEntity = ServerConfigManager.ScreenSB_SBGNGL(new SB_SBGNGLEntity { });
                }
                else
                {
                    lstAllSB_SBGNGLEntity = ServerConfigManager.ScreenSB_SBGNGL(new SB_SBGNGLEntity { PZZLDM = cbGNMC.SelectedValue.ToString() });
                }
                // The grid gets a source only when rows came back; a null or empty result leaves
                // it null and shows a message instead.
                if (lstAllSB_SBGNGLEntity != null && lstAllSB_SBGNGLEntity.Count > 0)
                {
                    lstAllSB_SBGNGLEntity = lstAllSB_SBGNGLEntity.OrderBy(p => p.F_GNZJ).ToList();
                    this.dgSBGNBB.ItemsSource = lstAllSB_SBGNGLEntity;
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto("未查询到有效数据！");
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        private void btdel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var selectItem = this.dgSBGNBB.SelectedItem as SB_SBGNGLEntity;
                if (selectItem != null)
                {
                    // Deletes the selected link row by its ZJ, then repeats the same filtered
                    // query as btScreenTable_Click so the grid reflects the deletion; if no rows
                    // remain, the grid stays empty and no message is shown. With no row selected,
                    // the click does nothing.
                    ServerConfigManager.DeleteSB_SBGNGL(selectItem.ZJ);
                    Common.ShowMesssgeBoxMibeto("删除成功");
                    this.dgSBGNBB.ItemsSource = null;
                    List<SB_SBGNGLEntity> lstAllSB_SBGNGLEntity = new List<SB_SBGNGLEntity>();
                    if (this.cbGNMC.SelectedIndex == 0)
                    {
                        lstAllSB_SBGNGLEntity = ServerConfigManager.ScreenSB_SBGNGL(new SB_SBGNGLEntity { });
                    }
                    else
                    {
                        lstAllSB_SBGNGLEntity = ServerConfigManager.ScreenSB_SBGNGL(new SB_SBGNGLEntity { PZZLDM = cbGNMC.SelectedValue.ToString() });
                    }
                    if (lstAllSB_SBGNGLEntity != null && lstAllSB_SBGNGLEntity.Count > 0)
                    {
                        lstAllSB_SBGNGLEntity = lstAllSB_SBGNGLEntity.OrderBy(p => p.F_GNZJ).ToList();
                        this.dgSBGNBB.ItemsSource = lstAllSB_SBGNGLEntity;
                    }

                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        private void btZLCX_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.dgDataGrid.ItemsSource = null;
                List<SB_BBMBEntity> lstAllSB_BBMBEntity = new List<SB_BBMBEntity>();
                if (this.cbZLMC.SelectedIndex == 0)
                {
                    lstAllSB_BBMBEntity = ServerConfigManager.ScreenSB_BBMB(new SB_BBMBEntity { });
                }
                else
                {
                    lstAllSB_BBMBEntity = ServerConfigManager.ScreenSB_BBMB(new SB_BBMBEntity { PZZLDM = cbZLMC.SelectedValue.ToString() });
                }
                if (lstAllSB_BBMBEntity != null && lstAllSB_BBMBEntity.Count > 0)
                {
                    // Templates are ordered by PZZLDM, which groups them by the same code the
                    // combo filters on.
                    lstAllSB_BBMBEntity = lstAllSB_BBMBEntity.OrderBy(p => p.PZZLDM).ToList();
                    this.dgDataGrid.ItemsSource = lstAllSB_BBMBEntity;
                }
                else
                {
                    Common.ShowErrorMesssgeBoxMibeto("未查询到有效数据！");
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
        private void btUpdate_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var selectItem = this.dgDataGrid.SelectedItem as SB_BBMBEntity;
                if (selectItem != null)
                {
                    // Passes the map without "全部" so the edit dialog sees only real codes; as with
                    // assignment, success is reported only when IsCloseWindow is false, and the
                    // grid is not refreshed.
                    ReportUpdateWindow window = new ReportUpdateWindow(selectItem, _resultList);
                    window.ShowDialog();
                    if (!window.IsCloseWindow)
                    {
                        Common.ShowMesssgeBoxMibeto("编辑成功！");
                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto("无选中项！");
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
    }
}
