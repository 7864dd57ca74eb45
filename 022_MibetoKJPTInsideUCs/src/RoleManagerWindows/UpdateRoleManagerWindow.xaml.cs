/*
 * Edits an existing role and sends the changes to the server as an update. The window works
 * directly on the entity the caller passes in, so the caller's object carries the edits. On load,
 * the combos are filled from Common.BindingDictionary and positioned to the entity's current
 * values. The save handler copies the changed inputs onto that entity and stamps the updater and
 * the server time. It then asks for confirmation, calls ServerConfigManager.UpdateUS_JSGL, and
 * raises MyEvent only when the update succeeds.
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
    /// UpdateRoleManagerWindow.xaml 的交互逻辑
    /// </summary>
    public partial class UpdateRoleManagerWindow : Window
    {
        /// <summary>
        /// The constructor replaces this initial entity with its argument, so the new instance here
        /// is never saved.
        /// </summary>
        US_JSGLEntity us_JSGL = new US_JSGLEntity();
        string originalJSMC;
        string originalJSMS;
        /// <summary>
        /// Set only after the server confirms the update; the Closed handler reads it.
        /// </summary>
        bool isSaved = false;
        /// <summary>
        /// Edits the passed entity in place; the text boxes are bound to it through the grid's
        /// DataContext, and the name and description are put back if the window closes without a
        /// successful save.
        /// </summary>
        public UpdateRoleManagerWindow(US_JSGLEntity us_JSGLEntity)
        {
            InitializeComponent();
            us_JSGL = us_JSGLEntity;
            originalJSMC = us_JSGLEntity.JSMC;
            originalJSMS = us_JSGLEntity.JSMS;
            // The handler is attached before any editing happens, so every close path goes through
            // it: Cancel, the close button and a failed save.
            this.Closed += (s, e) => { if (!isSaved) { us_JSGL.JSMC = originalJSMC; us_JSGL.JSMS = originalJSMS; } };
            this.dataGridUpdata.DataContext = us_JSGLEntity;
        }

        #region//数据刷新
        /// <summary>
        /// Raised with a null sender and null arguments, only after a successful update.
        /// </summary>
        public event System.EventHandler MyEvent;
        #endregion

        #region//窗体加载绑定事件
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
            // The stored type value is used as a position. For example, JXLX 2 selects the third
            // RoleType entry, so this depends on the list's order matching its keys.
            this.cmbJSLX.SelectedIndex = Convert.ToInt32(us_JSGL.JXLX);

            //使用标志类型绑定
            this.cmbQYBZ.ItemsSource = Common.BindingDictionary("UsableMarkType");
            this.cmbQYBZ.DisplayMemberPath = "Value";
            this.cmbQYBZ.SelectedValuePath = "Key";
            // The usage flag is selected by position in the same way.
            this.cmbQYBZ.SelectedIndex = Convert.ToInt32(us_JSGL.QYBZ);

            //功能名称
            cmbCSMC.ItemsSource = Common.BindingDictionary("RegesiterFunctionType");
            cmbCSMC.DisplayMemberPath = "Value";
            cmbCSMC.SelectedValuePath = "Key";
            // The function combo is positioned by key instead: each entry whose Key equals ZJ_CSGL
            // is selected, so with duplicate keys the last match wins, and with no match the combo
            // has no selection.
            foreach (var item in Common.BindingDictionary("RegesiterFunctionType"))
            {
                if (item.Key == us_JSGL.ZJ_CSGL)
                {
                    cmbCSMC.SelectedItem = item;
                }
                
            }
        }
        #endregion

        #region//保存修改的角色
        /// <summary>
        /// 保存角色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                #region//修改角色管理信息
                // The entity is changed here, before the confirmation, so answering No leaves
                // these edits on it while the window stays open.
                if (this.txtJSMC.Text.Trim() != us_JSGL.JSMC)
                {
                    us_JSGL.JSMC = txtJSMC.Text.Trim();             //名称
                }
                if (txtJSMS.Text.Trim() != us_JSGL.JSMS)
                {
                    us_JSGL.JSMS = txtJSMS.Text.Trim();             //描述
                }
                // The combos are compared by their displayed text against the entity's display
                // fields (CSZJMC, JSLX, QYBZZ), but the value written back is the key from
                // SelectedValue.
                if (cmbCSMC.Text.Trim() != us_JSGL.CSZJMC)
                {
                     // With no selection, SelectedValue is null, the ToString call throws, and the
                     // catch below reports it.
                     us_JSGL.ZJ_CSGL = cmbCSMC.SelectedValue.ToString();           //功能名称
                }
                if (cmbJSLX.Text.Trim() != us_JSGL.JSLX)
                {
                    us_JSGL.JXLX =Convert.ToInt16(cmbJSLX.SelectedValue);              //角色类型
                }
                if (cmbQYBZ.Text.Trim() != us_JSGL.QYBZZ)
                {
                    us_JSGL.QYBZ = Convert.ToInt16(cmbQYBZ.SelectedValue);;           //使用标志
                }
                us_JSGL.GXR = App.loginResultEntity.userEntity.Guid;
                // Only the updater and the update time are stamped; creator fields keep their
                // loaded values.
                us_JSGL.GXSJ = Common.GetServerDataTime();
                #endregion

                if (Common.ShowConfirmMesssgeBoxMibeto("请确认是否要保存修改记录？") == MibetoMessageResult.Yes)
                {
                    int res = ServerConfigManager.UpdateUS_JSGL(App.loginResultEntity.userEntity, us_JSGL);
                    // Only a return of exactly 1 counts as success.
                    if (res == 1)
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "保存成功。");
                        // isSaved must be set before Close, because the Closed handler runs during
                        // Close and would otherwise put back the old name and description.
                        isSaved = true;
                        this.Close();
                        if (MyEvent != null)
                            MyEvent(null, null);
                    }
                    else
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "保存失败。");
                        // isSaved stays false here, so closing rolls back the name and
                        // description.
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region//取消修改角色数据
        /// <summary>
        /// 取消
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

        #region//关闭窗口
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            try
            {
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
        /// 角色说明 Textbox文本输入字段长度上限验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtJSMS_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Same byte count in Encoding.Default as the insert window: the limit is 200 bytes,
            // and the check only warns without blocking input.
            int bytelen = System.Text.Encoding.Default.GetByteCount(txtJSMS.Text);
            if (bytelen > 200) { Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "输入内容过长，请重新输入！"); }
        }
        /// <summary>
        /// 角色名称 Textbox文本输入字段长度上限验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtJSMC_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The name limit is 50 bytes, counted in Encoding.Default.
            int bytelen = System.Text.Encoding.Default.GetByteCount(txtJSMC.Text);
            if (bytelen > 50) { Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "输入内容过长，请重新输入！"); }
        }
        #endregion

        #region//窗口拖动
        private void dataGridUpdata_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove requires the left mouse button to be held down, so it is called only from
            // this MouseLeftButtonDown handler.
            this.DragMove();
        }
        #endregion
    }
}
