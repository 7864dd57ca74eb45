/*
 * Dialog that edits one SB_TABLEITEMEntity: its content BTNR, row value HC and column value LH.
 * One constructor edits an existing item and fills the text boxes from it; the other takes a
 * table-body key and creates a new item on save. Save_Click requires both numeric fields to parse
 * as integers, copies the box values into the entity, then inserts or updates it depending on
 * whether a body key was supplied.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Linq.Expressions;
using Mibeto.KJPT.Client.Server;
using System.Windows.Threading;
using System.Windows.Media.Animation;
using Xceed.Wpf.Toolkit;
using Microsoft.Practices.Prism.Regions;

namespace Mibeto.KJPT.InsideUCs.TableControl
{
    public partial class TableItemWindow : BaseWindow
    {
        public bool IsCloseWindow = false;
        /// <summary>
        /// Null when the window is opened with a body key, until Save_Click creates the item.
        /// </summary>
        private SB_TABLEITEMEntity _tableItem;
        /// <summary>
        /// Set only by the string constructor; a non-empty value makes Save_Click insert instead of
        /// update.
        /// </summary>
        private string F_TBODY_ZJ;
        public TableItemWindow(SB_TABLEITEMEntity tableItem)
        {
            InitializeComponent();
            // Edit mode: saving writes back into this same instance, not a copy.
            tbNR.Text = tableItem.BTNR;
            tbHH.Text = tableItem.HC;
            tbLH.Text = tableItem.LH;
            _tableItem = tableItem;
        }
        public TableItemWindow(string _F_TBODY_ZJ)
        {
            InitializeComponent();
            F_TBODY_ZJ = _F_TBODY_ZJ;   
        }
        private void Close_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                IsCloseWindow = true;
                this.Close();
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        private void Save_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // val is used only to validate; both fields are stored as the original strings.
                // For example, "12" passes, while "" or "1a" shows a message and stops the save.
                int val = 0;
                if (!int.TryParse(tbHH.Text, out val))
                {
                    Common.ShowMesssgeBoxMibeto("行号不得为空，且必须为数字！");
                    return;
                }
                if (!int.TryParse(tbLH.Text, out val))
                {
                    Common.ShowMesssgeBoxMibeto("列号不得为空，且必须为数字！");
                    return;
                }



                // Create mode builds the entity with a 32-hex GUID key and the parent body key.
                if (_tableItem == null)
                {
                    _tableItem = new SB_TABLEITEMEntity();
                    _tableItem.ZJ = System.Guid.NewGuid().ToString("N");
                    _tableItem.F_TBODY_ZJ = F_TBODY_ZJ;
                }
                _tableItem.BTNR = tbNR.Text;
                _tableItem.LH = tbLH.Text;
                _tableItem.HC = tbHH.Text;
                if (!string.IsNullOrEmpty(F_TBODY_ZJ))
                {
                    ServerConfigManager.InsertSB_TABLEITEM(_tableItem);
                }
                else

                    ServerConfigManager.UpdateSB_TABLEITEM(_tableItem);

                // Closes after the save call returns, leaving IsCloseWindow false.
                this.Close();
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
    }
}
