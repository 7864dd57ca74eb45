/*
 * Creates, edits or shows one message record, with the mode chosen by the string "insert",
 * "update" or "query" passed to the constructor. Initialization fills the three code drop-downs
 * from named dictionaries, then sets size, read-only states and selections for the mode. Saving
 * checks two required fields, builds or amends the record, asks for confirmation and calls the
 * insert or update service method. A result of exactly 1 counts as success, sets isUpdated and
 * closes the window. Any other mode string leaves the controls at their defaults, and Save then
 * does nothing once the checks pass.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Data.SqlClient;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.InsideUCs.GeneralWindow.BasisManageWindows
{
    /// <summary>
    /// MessageMaintainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MessageMaintainWindow : Window
    {
        #region 构造函数事件
        /// <summary>
        /// Mode string; Initialization and btnSave_Click compare it with exact, case-sensitive
        /// values.
        /// </summary>
        private string strZXXM;
        /// <summary>
        /// Without a record, sb_XXGL stays the new empty entity from its field initializer and the
        /// form gets no DataContext, which fits the "insert" mode.
        /// </summary>
        public MessageMaintainWindow(string strZXXM)
        {
            InitializeComponent();
            this.strZXXM = strZXXM;
            Initialization();
        }

        private SB_XXGLEntity sb_XXGL = new SB_XXGLEntity();
        /// <summary>
        /// Sets the given record as gdMessageMaintain's DataContext so bindings in the form can
        /// show its values; Initialization then sets the drop-downs.
        /// </summary>
        public MessageMaintainWindow(SB_XXGLEntity sb_XXGL, string strZXXM)
        {
            InitializeComponent();
            this.sb_XXGL = sb_XXGL;
            this.strZXXM = strZXXM;
            gdMessageMaintain.DataContext = this.sb_XXGL;
            Initialization();
        }
        #endregion

        #region 页面初始化
        private void Initialization()
        {
            try
            {
                #region 绑定下拉列表
                //启用标志
                cmbQYBZ.ItemsSource = Common.BindingDictionary("UsingMarkType");
                // Each dictionary is shown by Value and selected by Key; SelectedValue is the
                // value that Save converts to Int16.
                cmbQYBZ.DisplayMemberPath = "Value";
                cmbQYBZ.SelectedValuePath = "Key";
                //消息类型
                cmbXXLX.ItemsSource = Common.BindingDictionary("XXGL_XXLX");
                cmbXXLX.DisplayMemberPath = "Value";
                cmbXXLX.SelectedValuePath = "Key";
                //消息等级
                cmbXXDJ.ItemsSource = Common.BindingDictionary("XXGL_XXDJ");
                cmbXXDJ.DisplayMemberPath = "Value";
                cmbXXDJ.SelectedValuePath = "Key";
                #endregion
                if (strZXXM.Equals("insert"))
                {
                    // Insert and update shrink the window to 425 and collapse gdUpdate; query
                    // keeps the XAML height with gdUpdate visible.
                    this.Height = 425;
                    gdUpdate.Visibility = Visibility.Collapsed;
                    // New records start on the second entry of the enable list and the first
                    // entries of type and level.
                    cmbQYBZ.SelectedIndex = 1;
                    cmbXXLX.SelectedIndex = 0;
                    cmbXXDJ.SelectedIndex = 0; 
                }
                if (strZXXM.Equals("update"))
                {
                    this.Height = 425;
                    gdUpdate.Visibility = Visibility.Collapsed;
                    // The stored code is used as a list position and not looked up by Key: a QYBZ
                    // of 1 selects the second dictionary entry, which equals Key 1 only when keys
                    // run 0, 1, 2 in list order.
                    cmbQYBZ.SelectedIndex = Convert.ToInt32(sb_XXGL.QYBZ);
                    cmbXXLX.SelectedIndex = Convert.ToInt32(sb_XXGL.XXLX);
                    cmbXXDJ.SelectedIndex = Convert.ToInt32(sb_XXGL.XXDJ);
                }
                if (strZXXM.Equals("query"))
                {
                    // Query mode makes every text box read-only, disables the drop-downs and hides
                    // Save, so the window can only be closed.
                    txtXXNR.IsReadOnly = true;
                    txtXXSM.IsReadOnly = true;
                    txtSSSZ.IsReadOnly = true;
                    txtSSBB.IsReadOnly = true;
                    txtXXBM.IsReadOnly = true;
                    txtGXR.IsReadOnly = true;
                    txtGXSJ.IsReadOnly = true;
                    btnSave.Visibility = Visibility.Hidden;
                    cmbQYBZ.IsEnabled = false;
                    cmbXXDJ.IsEnabled = false;
                    cmbXXLX.IsEnabled = false;
                    cmbQYBZ.SelectedIndex = Convert.ToInt32(sb_XXGL.QYBZ);
                    cmbXXLX.SelectedIndex = Convert.ToInt32(sb_XXGL.XXLX);
                    cmbXXDJ.SelectedIndex = Convert.ToInt32(sb_XXGL.XXDJ);
                }
            }
            catch (Exception ee)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ee);
            }
        }
        #endregion

        #region 窗体拖动事件函数
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DragMove();//这个是用来指定整个窗口拖动
        }
        #endregion

        #region 保存按钮事件函数
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                    // Both fields are required in every mode; input of only whitespace counts as
                    // empty and stops the save before any record is built.
                    if (txtSSSZ.Text.Trim() == "")
                    {
                        Common.ShowMesssgeBoxMibeto("对不起，“所属报表”不能为空。");
                        return;
                    }
                    if(txtSSBB.Text.Trim() == "")
                    {
                        Common.ShowMesssgeBoxMibeto("对不起，“所属表表单”不能为空。");
                        return;
                    }
                    if (strZXXM.Equals("insert"))
                    {
                        SB_XXGLEntity sbxxgl=new SB_XXGLEntity();
                        // The key is a new GUID in "N" format, upper-cased: 32 hex digits with no
                        // hyphens or braces.
                        sbxxgl.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                        sbxxgl.XXLX = Convert.ToInt16(cmbXXLX.SelectedValue);
                        sbxxgl.XXDJ = Convert.ToInt16(cmbXXDJ.SelectedValue);
                        // Insert stores the text as typed, while the update branch below stores
                        // trimmed text.
                        sbxxgl.SSGN = txtSSSZ.Text.ToString();
                        sbxxgl.SSBB = txtSSBB.Text.ToString();
                        sbxxgl.ZSXX = txtXXNR.Text.ToString();
                        sbxxgl.XXSM = txtXXSM.Text.ToString();
                        sbxxgl.XXBM = txtXXBM.Text.ToString();
                        // The updater is the logged-in user's Guid, and the time comes from
                        // Common.GetServerDataTime.
                        sbxxgl.GXR = App.loginResultEntity.userEntity.Guid;
                        sbxxgl.GXSJ = Common.GetServerDataTime();
                        sbxxgl.QYBZ = Convert.ToInt16(cmbQYBZ.SelectedValue);
                        //插入
                        if (Common.ShowConfirmMesssgeBoxMibeto("请确认是否要新增该条数据？") == MibetoMessageResult.Yes)
                        {
                            // Only a return of exactly 1 counts as saved; any other value shows
                            // the failure message and leaves the window open for another try.
                            int rResult = ServerConfigManager.InsertSB_XXGL(sbxxgl);
                            if (rResult == 1)
                            {
                                Common.ShowMesssgeBoxMibeto("保存成功。");
                                // isUpdated is set before Close so that the caller can read it
                                // after the window has closed.
                                isUpdated = true;
                                Close();
                            }
                            else
                            {
                                Common.ShowMesssgeBoxMibeto("保存失败。");
                            }
                        }
                    }

                    // Update changes sb_XXGL, the record given to the constructor, field by field,
                    // overwriting a value only when it differs from the control; updater and time
                    // are always replaced.
                    if (strZXXM.Equals("update"))
                    {
                        //消息类型
                        if (sb_XXGL.XXLX != Convert.ToInt16(cmbXXLX.SelectedValue))
                        {
                            sb_XXGL.XXLX = Convert.ToInt16(cmbXXLX.SelectedValue);
                        }
                        //消息等级
                        if (sb_XXGL.XXDJ != Convert.ToInt16(cmbXXDJ.SelectedValue))
                        {
                            sb_XXGL.XXDJ = Convert.ToInt16(cmbXXDJ.SelectedValue);
                        }
                        //启用标志
                        if (sb_XXGL.QYBZ != Convert.ToInt16(cmbQYBZ.SelectedValue))
                        {
                            sb_XXGL.QYBZ = Convert.ToInt16(cmbQYBZ.SelectedValue);
                        }
                        //正式消息
                        if (sb_XXGL.ZSXX != txtXXNR.Text.Trim())
                        {
                            sb_XXGL.ZSXX = txtXXNR.Text.Trim();
                        }
                        //消息说明
                        if (sb_XXGL.XXSM != txtXXSM.Text.Trim())
                        {
                            sb_XXGL.XXSM = txtXXSM.Text.Trim();
                        }
                        //所属功能
                        if (sb_XXGL.SSGN !=txtSSSZ.Text.Trim())
                        {
                            sb_XXGL.SSGN = txtSSSZ.Text.Trim();
                        }
                        //所属表表
                        if (sb_XXGL.SSBB != txtSSBB.Text.Trim())
                        {
                            sb_XXGL.SSBB = txtSSBB.Text.Trim();
                        }
                        //消息编码
                        if (sb_XXGL.XXBM != txtXXBM.Text.Trim())
                        {
                            sb_XXGL.XXBM = txtXXBM.Text.Trim();
                        }
                        //更新记录
                        sb_XXGL.GXR = App.loginResultEntity.userEntity.Guid;
                        // These changes are made before the confirmation, so answering No leaves
                        // sb_XXGL holding the edited values.
                        sb_XXGL.GXSJ = Common.GetServerDataTime();                                      
                        //修改
                        if (Common.ShowConfirmMesssgeBoxMibeto("请确认是否要保存修改记录？") == MibetoMessageResult.Yes)
                        {
                            // Same success rule as insert: a return of exactly 1 means saved.
                            int rResult = ServerConfigManager.UpdateSB_XXGLByZJ(sb_XXGL);
                            if (rResult == 1)
                            {
                                Common.ShowMesssgeBoxMibeto("保存成功。");
                                isUpdated = true;
                                Close();
                            }
                            else
                            {
                                Common.ShowMesssgeBoxMibeto("保存失败。");
                            }
                        }
                    }
            }
            catch (Exception ee)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ee);
            }
        }
        #endregion

        #region 关闭按钮事件
        /// <summary>
        /// Closes without asking and without setting isUpdated.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
                try
                {
                    Close();
                
                }
                catch (Exception ee)
                {
                    Common.ShowSystemErrorMesssgeBoxMibeto(ee);
                }
            
        }

        /// <summary>
        /// Public result flag; it stays false unless an insert or update returned 1.
        /// </summary>
        public bool isUpdated;
        #endregion

        #region 退出按钮事件
        /// <summary>
        /// Asks first; only Yes closes the window, and isUpdated is left as it is.
        /// </summary>
        private void btnExit_Click(object sender, RoutedEventArgs e)
        {
                try
                {
                    if (Common.ShowConfirmMesssgeBoxMibeto("确认关闭？") == MibetoMessageResult.Yes)
                    {
                        Close();
                    }
                   
                }
                catch (Exception ee)
                {
                    Common.ShowSystemErrorMesssgeBoxMibeto(ee);
                }          
        }

        #endregion 

        #region 文本框点击事件，限制长度
        /// <summary>
        /// Shared LostFocus check for length-limited text boxes; Common.returnString gets the
        /// trimmed text and the box's MaxLength, and a non-empty reply is shown as a message.
        /// </summary>
        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                TextBox txtCheck = sender as TextBox;
                string stMsg=  Common.returnString(txtCheck.Text.Trim(), txtCheck.MaxLength);
                if (!string.IsNullOrEmpty(stMsg))
                {
                    Common.ShowMesssgeBoxMibeto(stMsg);
                    txtCheck.Text =txtCheck.Text.Trim().Remove(txtCheck.MaxLength/2);
                }
            }
            catch (Exception ee)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ee);
            }
        }
        #endregion
    }
}
