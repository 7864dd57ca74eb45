/*
 * Collects a new role from the user and sends it to the server as an insert. When the window
 * loads, three combo boxes are filled from Common.BindingDictionary lists; each shows an entry's
 * Value and stores its Key. The save handler reads those keys and the trimmed text boxes into a
 * fresh US_JSGLEntity with a new key. It stamps creator and updater from App.loginResultEntity
 * with server time, asks for confirmation, and then calls ServerConfigManager.InsertUS_JSGL.
 * MyEvent is raised only after a successful insert, so an owner can subscribe to it to reload its
 * list.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;

namespace Mibeto.KJPT.InsideUCs.RoleManagerWindows
{
    /// <summary>
    /// InsertRoleManagerWindow.xaml 的交互逻辑
    /// </summary>
    public partial class InsertRoleManagerWindow : Window
    {
        public InsertRoleManagerWindow()
        {
            InitializeComponent();          
        }

        #region//数据更新刷新
        /// <summary>
        /// Raised with a null sender and null arguments, and only after the server reports a
        /// successful insert, so a subscriber must not rely on either argument.
        /// </summary>
        public event System.EventHandler MyEvent;
        #endregion

        #region//窗体加载时绑定事件
        /// <summary>
        /// 前置方法加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            //角色类型绑定
            this.cmbJSLX.ItemsSource = Common.BindingDictionary("RoleType");
            this.cmbJSLX.DisplayMemberPath = "Value";
            this.cmbJSLX.SelectedValuePath = "Key";
            // Preselecting the first entry gives SelectedValue a value before any save; the two
            // combos below repeat the same Key/Value pattern.
            this.cmbJSLX.SelectedIndex = 0;

            //使用标志类型绑定
            this.cmbQYBZ.ItemsSource = Common.BindingDictionary("UsableMarkType");
            this.cmbQYBZ.DisplayMemberPath = "Value";
            this.cmbQYBZ.SelectedValuePath = "Key";
            this.cmbQYBZ.SelectedIndex=0;

            //功能名称
            this.cmbCSMC.ItemsSource = Common.BindingDictionary("RegesiterFunctionType");
            this.cmbCSMC.DisplayMemberPath = "Value";
            this.cmbCSMC.SelectedValuePath = "Key";
            this.cmbCSMC.SelectedIndex= 0;
        }
        #endregion

        #region//保存角色管理
        /// <summary>
        /// 保存角色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                US_JSGLEntity US_JSGLEntity = new US_JSGLEntity();
                // The key is a new GUID in "N" format: 32 hex digits without hyphens, uppercased
                // here.
                US_JSGLEntity.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                // Convert.ToInt16 turns the selected key into a short; a null SelectedValue
                // becomes 0, and a non-numeric key throws FormatException, which the catch below
                // reports.
                US_JSGLEntity.JXLX = Convert.ToInt16(this.cmbJSLX.SelectedValue);//角色类型
                US_JSGLEntity.JSMC = this.txtJSMC.Text.Trim();                   //角色名   
                US_JSGLEntity.JSMS = this.txtJSMS.Text.Trim();                   //描述
                US_JSGLEntity.QYBZ = Convert.ToInt16(this.cmbQYBZ.SelectedValue);//使用标志
                // The entity is built before the confirmation, so answering No simply discards it.
                US_JSGLEntity.GXR = App.loginResultEntity.userEntity.Guid;
                US_JSGLEntity.CJR = App.loginResultEntity.userEntity.Guid;
                // Each timestamp comes from a separate server call, so CJSJ and GXSJ may differ
                // slightly.
                US_JSGLEntity.CJSJ = Common.GetServerDataTime();
                US_JSGLEntity.GXSJ = Common.GetServerDataTime();
                // SelectedValue is dereferenced directly, so with no selection this throws and the
                // catch below reports it.
                US_JSGLEntity.ZJ_CSGL = cmbCSMC.SelectedValue.ToString();    //关键字关联注册信息表中功能功能主键

                // Nothing is sent unless the user answers Yes; on No the window stays open with
                // its inputs intact.
                if (Common.ShowConfirmMesssgeBoxMibeto("请确认是否要保存该条数据？") == MibetoMessageResult.Yes)
                {
                    int res = ServerConfigManager.InsertUS_JSGL(App.loginResultEntity.userEntity, US_JSGLEntity);
                    // Only a return of exactly 1 counts as success; any other value shows the
                    // failure message.
                    if (res == 1)
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "保存成功。");
                        // The window closes before MyEvent fires, so subscribers refresh after
                        // this dialog is gone.
                        this.Close();
                        if (MyEvent != null)
                            MyEvent(null, null);
                    }
                    else
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "保存失败。");
                        // A failed insert also closes the window, so the entered values are not
                        // kept for another attempt.
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {

                // Exceptions from building the entity, the confirmation or the service call all
                // end here, and the window is left open.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region//取消角色管理
        /// <summary>
        /// 关闭当前窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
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

        #region//关闭窗体
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Unlike btnCancel_Click, this close path asks for confirmation first.
                if (Common.ShowConfirmMesssgeBoxMibeto("确认关闭？") == MibetoMessageResult.Yes)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region//运行时编写规则
        /// <summary>
        /// 角色名称 Textbox文本输入字段长度上限验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtJSMC_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Length is measured in bytes of Encoding.Default, not in characters, so a character
            // that encodes to several bytes counts several times toward the limit of 50.
            int bytelen = System.Text.Encoding.Default.GetByteCount(txtJSMC.Text);
            // Only a message is shown: the text is neither truncated nor blocked, and the warning
            // appears again on each further change while the text is over the limit.
            if (bytelen > 50) { Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "输入内容过长，请重新输入！"); }
        }
        /// <summary>
        /// 角色说明 Textbox文本输入字段长度上限验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtJSMS_TextChanged(object sender, TextChangedEventArgs e)
        {
            int bytelen = System.Text.Encoding.Default.GetByteCount(txtJSMS.Text);
            // Same byte-based check as for the name, with a limit of 200 bytes for the
            // description.
            if (bytelen > 200) { Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "输入内容过长，请重新输入！"); }
        }
        #endregion

        #region//窗体拖动
        private void Grid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {           
            // DragMove requires the left mouse button to be held down, which is why it is called
            // only from a MouseLeftButtonDown handler.
            this.DragMove();
        }
        #endregion

    }
}
