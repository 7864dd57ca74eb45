/*
 * Creates a link between a user and a role and sends it to the server. When opened with a
 * UserManagementEntity, the window shows that user's login id and name. On load, the flag and
 * relation-type combos come from Common.BindingDictionary, and the role combo is built from the
 * roles returned by ServerConfigManager.ScreenUS_JSGL, keyed by role key. Saving builds a
 * US_YHGNGLEntity from the user's Guid and the selected keys, asks for confirmation, calls
 * ServerConfigManager.InsertUS_YHGNGL, and raises MyEvent only on success.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace Mibeto.KJPT.InsideUCs.UserManagementWindows
{
    /// <summary>
    /// InsertAdminWindow.xaml 的交互逻辑
    /// </summary>
    public partial class InsertAdminWindow : Window
    {
        #region//数据刷新
        /// <summary>
        /// Raised with a null sender and null arguments, only after a successful insert.
        /// </summary>
        public event System.EventHandler MyEvent;
        #endregion

        public InsertAdminWindow()
        {
            // userManager keeps its blank initial value on this path, so a save uses that entity's
            // Guid.
            InitializeComponent();
        }

        /// <summary>
        /// The field initializer runs before either constructor body; the overload below replaces
        /// it with the caller's entity.
        /// </summary>
        UserManagementEntity userManager = new UserManagementEntity();
        public InsertAdminWindow(UserManagementEntity userManagementEntity)
        {
            InitializeComponent();
            userManager = userManagementEntity;
            // These boxes are for display only; the save handler reads the user's Guid from the
            // entity, not from these text boxes.
            txtDLID.Text = userManager.DLID;
            txtYHMC.Text = userManager.DLMC;
        }

        #region//保存用户关系
        /// <summary>
        /// 保存用户关系
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                US_YHGNGLEntity US_YHGNGLEntity = new US_YHGNGLEntity();
                US_YHGNGLEntity.ZJ = Guid.NewGuid().ToString("N").ToUpper();  //主键
                US_YHGNGLEntity.F_YHZJ = userManager.Guid;
                // SelectedValue is a role key (ZJ) from the dictionary built in Window_Loaded;
                // with no selection, ToString throws and the catch reports it.
                US_YHGNGLEntity.F_QYJSGXZJ = cmbJSMC.SelectedValue.ToString(); //权益角色关系主键
                US_YHGNGLEntity.GXLB = Convert.ToInt16(cmbGXLB.SelectedValue);//关系类别
                US_YHGNGLEntity.QYBZ = Convert.ToInt16(cmbQYBZ.SelectedValue);//使用标志
                US_YHGNGLEntity.BZ = txtBZ.Text.Trim();//备注信息
                US_YHGNGLEntity.GXR = App.loginResultEntity.userEntity.Guid;
                // Only the updater and the update time are stamped on the new relation.
                US_YHGNGLEntity.GXSJ = Common.GetServerDataTime();


                if (Common.ShowConfirmMesssgeBoxMibeto("请确认是否要保存该条数据？") == MibetoMessageResult.Yes)
                {

                    int res = ServerConfigManager.InsertUS_YHGNGL(US_YHGNGLEntity);
                    if (res == 1)
                    {
                        // Here the window closes before the success message, and MyEvent fires
                        // after that.
                        this.Close();
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "保存成功。");
                        if (MyEvent != null)
                            MyEvent(null, null);
                    }
                    else
                    {
                        // A failed insert also closes the window, so the chosen values are lost.
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "保存失败。");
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

        #region//取消保存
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

        #region//窗体加载时绑定事件
        /// <summary>
        /// 窗体前置方法加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            cmbQYBZ.ItemsSource = Common.BindingDictionary("UsingMarkType");//绑定使用标志类型
            cmbQYBZ.DisplayMemberPath = "Value";
            cmbQYBZ.SelectedValuePath = "Key";
            // The defaults are positional: the second UsingMarkType entry, and below it the third
            // PublicRelationType entry. Reordering those lists changes the defaults.
            cmbQYBZ.SelectedIndex = 1;
            cmbGXLB.ItemsSource = Common.BindingDictionary("PublicRelationType");//绑定关系表中关系类型
            cmbGXLB.DisplayMemberPath = "Value";
            cmbGXLB.SelectedValuePath = "Key";
            cmbGXLB.SelectedIndex = 2;
            var lis = new Dictionary<string, string>();
            // A new, unfilled entity is passed as the screening filter, and the roles it returns
            // fill the role combo.
            US_JSGLEntity US_JSGLEntity = new US_JSGLEntity();
            //绑定角色管理表中数据
            List<US_JSGLEntity> BindingJSMC = ServerConfigManager.ScreenUS_JSGL(US_JSGLEntity);
            foreach (var item in BindingJSMC)
            {
                // Dictionary.Add throws ArgumentException on a repeated ZJ, and this handler has
                // no try/catch.
                lis.Add(item.ZJ, item.JSMC);
            }
            // A Dictionary enumerates KeyValuePair items, so Value and Key work as the display and
            // value paths.
            cmbJSMC.ItemsSource = lis;
            cmbJSMC.DisplayMemberPath = "Value";
            cmbJSMC.SelectedValuePath = "Key";
            cmbJSMC.SelectedIndex = 0;
        }
        #endregion

        #region//窗体拖动
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove requires the left mouse button to be held down, so it is called only from a
            // MouseLeftButtonDown handler.
            this.DragMove();
        }
        #endregion
    }
}
