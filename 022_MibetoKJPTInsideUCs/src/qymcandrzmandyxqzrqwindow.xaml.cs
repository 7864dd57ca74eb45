/*
 * Shows a list of QYMCANDRZMANDQZRQ rows in a grid, inside a BaseWindow that only offers a close
 * button. The constructor keeps the list and binds it after InitializeComponent, and reportload
 * can be called later to bind a different list.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Mibeto.KJPT.InsideUCs
{
    /// <summary>
    /// QymcAndRzmAndYxqzrqWindow.xaml 的交互逻辑
    /// </summary>
    public partial class QymcAndRzmAndYxqzrqWindow : BaseWindow
    {
        private List<QYMCANDRZMANDQZRQ> _QYMCANDRZMANDQZRQ = new List<QYMCANDRZMANDQZRQ>();

        public QymcAndRzmAndYxqzrqWindow(List<QYMCANDRZMANDQZRQ> QYMCANDRZMANDQZRQ)
        { 
            // The list is stored before the controls exist. reportload must wait for
            // InitializeComponent, because DeductionDataGrid is created there.
            _QYMCANDRZMANDQZRQ = QYMCANDRZMANDQZRQ;
            InitializeComponent(); 
            reportload(_QYMCANDRZMANDQZRQ);
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        public void reportload(List<QYMCANDRZMANDQZRQ> QYMCANDRZMANDQZRQ)
        {
            try
            {
                // The grid reads the list itself, so items added to it later are not shown unless
                // the list is bound again.
                DeductionDataGrid.ItemsSource = QYMCANDRZMANDQZRQ;
            }
            catch (Exception ex)
            {
                // Any exception goes up to the caller, which is the constructor when the window is
                // first built.
                throw ex;
            }
        }
        #region 关闭窗口  
        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
              
                this.Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion
    }
}
