/*
 * Lists parameter records in a checkbox grid and reports the key of the ticked record in
 * ReturnValue. The constructor stores the source list and the preselected key. It then copies each
 * US_CSGLEntity into a UC_CSGLEntity row in listBindCS, pre-checking the row that matches, and
 * sets ReturnValue to that key. cbCheck_Click replaces ReturnValue with the ticked row's key or
 * "", and tb_CXNR_TextChanged filters the grid over listBindCS. Escape, CloseWindow_Click and
 * Cancle_Click put ReturnValue back to ChoiceValue, while RegCompany_Click keeps it.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 应税项目代码窗体 UCIncomeTaxA
    /// </summary>
    public partial class JionTheYSXMCodeAndNameWindow : BaseWindow
    {
        /// <summary>
        /// 选择值 (用于判断特殊场景)
        /// </summary>
        public string ChoiceValue;
        /// <summary>
        /// 选择数据
        /// </summary>
        public string ReturnValue;
        private string GridName;
        private string KeyName;
        private string ValueName;
        private string CodeName;
        private string ZZSSLName;
        private string YYSSLName;
        private string strKey;
        private string strValue;
        private string strZXMK;

        /// <summary>
        /// Caller's source list; only IncomeYSXMInitiation reads it.
        /// </summary>
        List<US_CSGLEntity> _listCSGLYS = new List<US_CSGLEntity>();
        /// <summary>
        /// Rows bound to the grid, rebuilt from _listCSGLYS.
        /// </summary>
        List<UC_CSGLEntity> listBindCS = new List<UC_CSGLEntity>();
        /// <summary>
        /// 构造函数
        /// </summary>
        public JionTheYSXMCodeAndNameWindow()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 选择窗口 应税项目代码
        /// </summary>
        /// <param name="listCSGLYS"></param>
        /// <param name="selKey"></param>
        public JionTheYSXMCodeAndNameWindow(List<US_CSGLEntity> listCSGLYS, string selKey)
        {
            InitializeComponent();
            _listCSGLYS = listCSGLYS;
            this.ChoiceValue = selKey;
            this.Width = 900;
            IncomeYSXMInitiation();
            // ReturnValue starts as the preselected key, so closing without a tick returns that
            // key.
            ReturnValue = ChoiceValue;

        }

        private void IncomeYSXMInitiation()
        {
            txtWindowName.Text = "增值税应税项目代码及名称";
            // Clear stops a repeated call from adding duplicate rows.
            listBindCS.Clear();
            foreach (US_CSGLEntity kv in _listCSGLYS)
            {
                UC_CSGLEntity entity = new UC_CSGLEntity();
                entity.BZ = kv.BZ;
                entity.SCBM = kv.SCBM;
                entity.SCMC = kv.SCMC;
                entity.SCSJ = kv.SCSJ;
                entity.SCBYSJ = kv.SCBYSJ;
                // ZJ becomes ZJ_CSGL, the key that both preselection and cbCheck_Click compare and
                // return.
                entity.ZJ_CSGL = kv.ZJ;
                if (ChoiceValue == kv.ZJ)
                {
                    entity.IsChecked = true;
                }
                listBindCS.Add(entity);
            }
            dgChoiceValue.ItemsSource = null;
            dgChoiceValue.ItemsSource = listBindCS;
        }
        #region 通用方法

        private void CommandBinding_Decrease_ESC(object sender, ExecutedRoutedEventArgs e)
        {
            Close();
            // ReturnValue is reset to ChoiceValue after Close, which discards any tick.
            ReturnValue = ChoiceValue;
        }
        private void cbCheck_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var varSelected = (sender as CheckBox).DataContext as UC_CSGLEntity;
                if (varSelected != null)
                {
                    CheckBox cb = sender as CheckBox;
                    varSelected.IsChecked = (bool)(cb.IsChecked);
                    if (varSelected.IsChecked)
                    {
                        // Loops over all of listBindCS, whether filtered or not. Rows sharing the
                        // ticked key stay checked and set ReturnValue to that key.
                        foreach (UC_CSGLEntity item in listBindCS)
                        {
                            if (item.ZJ_CSGL != varSelected.ZJ_CSGL)
                            {
                                item.IsChecked = false;
                            }
                            else
                            {
                                ReturnValue = item.ZJ_CSGL;
                            }
                        }
                    }
                    else
                    {
                        ReturnValue = "";
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        private void CloseWindow_Click(object sender, RoutedEventArgs e)
        {
            Close();
            ReturnValue = ChoiceValue;
        }

        #endregion
        #region 输入框输入事件
        private void tb_CXNR_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                var variable = sender as Xceed.Wpf.Toolkit.WatermarkTextBox;
                string strValue = variable.Text.Trim();
                List<UC_CSGLEntity> entity = new List<UC_CSGLEntity>();
                if ((!String.IsNullOrEmpty(strValue)) && (strValue != ""))
                {
                    // Case-sensitive substring match on SCBM or SCMC. A null in either field
                    // throws, and the catch below shows the error in a message box.
                    entity = listBindCS.FindAll(varValue => varValue.SCBM.Contains(strValue) || varValue.SCMC.Contains(strValue)).ToList();
                    dgChoiceValue.ItemsSource = null;
                    dgChoiceValue.ItemsSource = entity;
                }
                else
                {
                    dgChoiceValue.ItemsSource = null;
                    dgChoiceValue.ItemsSource = listBindCS;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        /// <summary>
        /// Closes and keeps the current ReturnValue, unlike the other close handlers.
        /// </summary>
        private void RegCompany_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Like × and Escape, restores ChoiceValue rather than keeping the clicked value.
        /// </summary>
        private void Cancle_Click(object sender, RoutedEventArgs e)
        {
            ReturnValue = ChoiceValue;
            Close();
        }
    }
}
