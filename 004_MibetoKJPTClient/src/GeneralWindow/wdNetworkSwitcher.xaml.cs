/*
 * Loads the configured networks when the window opens and preselects the one in use. On
 * confirmation it asks Common to switch the connection to the chosen entry, and the window closes
 * only when that switch reports success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// 网络切换：列出本地配置的网络（UC_CSLXGL），把选中的一个设为当前连接
    /// </summary>
    public partial class wdNetworkSwitcher : Window
    {
        /// <summary>
        /// Filled in Window_Loaded and passed whole to SetNetworkConnection, so the OK handler
        /// relies on loading having succeeded.
        /// </summary>
        private List<UC_CSLXGLEntity> listNetwork;

        public wdNetworkSwitcher()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                listNetwork = Common.GetNetworkList();
                // Items are bound before the selection is set, so the preselected entry is one of
                // the list's items. If no entry matches, FirstOrDefault gives null and nothing is
                // selected.
                lbNetwork.ItemsSource = listNetwork;
                // QYBZ "1" marks the network in use.
                lbNetwork.SelectedItem = listNetwork.FirstOrDefault(p => p.QYBZ == "1");
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                UC_CSLXGLEntity selected = lbNetwork.SelectedItem as UC_CSLXGLEntity;
                if (selected == null)
                {
                    // With nothing selected, OK does nothing and the window stays open.
                    return;
                }
                // Passes the chosen entry's ZJ_CSLJGL together with the full list, and the boolean
                // result decides whether the window closes.
                if (Common.SetNetworkConnection(selected.ZJ_CSLJGL, listNetwork))
                {
                    Common.ShowMesssgeBoxMibeto("网络切换成功！");
                    this.Close();
                }
                else
                {
                    // On failure the window stays open so the user can choose another network.
                    Common.ShowMesssgeBoxMibeto("网络切换失败，请选择其他网络。");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
    }
}
