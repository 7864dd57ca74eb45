/*
 * Adds, edits or shows one user account, with the mode chosen by the string passed to the
 * constructor: Insert, Update or Query. Both constructors fill the three combo boxes from
 * Common.BindingDictionary; the second also binds the given entity to the grid and picks each
 * combo's index from the entity's stored code. Window_Loaded then hides rows and locks fields to
 * suit the mode. btnSave_Click either writes changed fields back into the passed entity and calls
 * UpdateUserManagement, or builds a new entity, rejects an existing login ID and calls
 * InsertUserManagement. After a result of 1 it closes the window and raises MyEvent.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Mibeto.KJPT.Client.Commons;

namespace Mibeto.KJPT.InsideUCs
{
    public partial class UserManagementWindow : Window
    {
        #region « 变量声明 »

        /// <summary>
        /// The mode string is compared exactly against Insert, Update and Query. Any other value
        /// leaves every row visible and the title unchanged, and Save takes the insert path.
        /// </summary>
        private string stZXXM;

        /// <summary>
        /// Raised only after a save returns 1, with a null sender and null arguments, once the
        /// window has already closed.
        /// </summary>
        public event EventHandler MyEvent;

        /// <summary>
        /// Starts as an empty entity for the insert constructor. The edit constructor replaces it
        /// with the caller's object, so updates change that same instance.
        /// </summary>
        private Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userYHGL = new Client.Server.MibetoService.UserManagementEntity();

        #endregion « 变量声明 »

        #region « 载入 »

        public UserManagementWindow(string stXMMC)
        {
            InitializeComponent();

            stZXXM = stXMMC;

            cmbYHLX.ItemsSource = Common.BindingDictionary("UserType");
            cmbYHLX.DisplayMemberPath = "Value";
            cmbYHLX.SelectedValuePath = "Key";
            cmbYHLX.SelectedIndex = 0;

            cmbUSERFLAG.ItemsSource = Common.BindingDictionary("UserTypeMark");
            cmbUSERFLAG.DisplayMemberPath = "Value";
            cmbUSERFLAG.SelectedValuePath = "Key";
            cmbUSERFLAG.SelectedIndex = 0;

            cmbQYBZ.ItemsSource = Common.BindingDictionary("UsableMarkType");
            cmbQYBZ.DisplayMemberPath = "Value";
            cmbQYBZ.SelectedValuePath = "Key";
            // Unlike the other two combos, the enable flag defaults to its second entry, index 1.
            cmbQYBZ.SelectedIndex = 1;

        }

        public UserManagementWindow(Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity userYHGL, string stXMMC)
        {
            InitializeComponent();

            this.userYHGL = userYHGL;
            stZXXM = stXMMC;
            // The grid's bindings take the passed entity as their source; the new-user constructor
            // sets no DataContext.
            gridUserManagement.DataContext = userYHGL;

            cmbYHLX.ItemsSource = Common.BindingDictionary("UserType");
            cmbYHLX.DisplayMemberPath = "Value";
            cmbYHLX.SelectedValuePath = "Key";
            // The stored code is used as a list position, so codes must equal list indices: a YHLX
            // of 2 selects the third entry.
            cmbYHLX.SelectedIndex = Convert.ToInt32(userYHGL.YHLX);

            cmbUSERFLAG.ItemsSource = Common.BindingDictionary("UserTypeMark");
            cmbUSERFLAG.DisplayMemberPath = "Value";
            cmbUSERFLAG.SelectedValuePath = "Key";
            cmbUSERFLAG.SelectedIndex = Convert.ToInt32(userYHGL.USERFLAG);

            cmbQYBZ.ItemsSource = Common.BindingDictionary("UsableMarkType");
            cmbQYBZ.DisplayMemberPath = "Value";
            cmbQYBZ.SelectedValuePath = "Key";
            cmbQYBZ.SelectedIndex = Convert.ToInt32(userYHGL.QYBZ);



        }
        #endregion « 载入 »

        #region « 函数 »

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                //表示添加新的用户
                if (stZXXM == "Insert")
                {
                    gridDLCS.Visibility = Visibility.Hidden;
                    gridGXRMC.Visibility = Visibility.Hidden;
                    gridGXSJ.Visibility = Visibility.Hidden;
                    gridCJRMC.Visibility = Visibility.Hidden;
                    gridCJSJ.Visibility = Visibility.Hidden;

                    // Insert hides five row grids and Update hides four. Each shrinks the window
                    // by 40 per hidden grid, 200 here and 160 below.
                    this.Height = this.Height - 200;

                    lbZXXMMC.Content = "添加新用户";
                }

                //表示修改用户信息
                if (stZXXM == "Update")
                {
                    gridGXRMC.Visibility = Visibility.Hidden;
                    gridGXSJ.Visibility = Visibility.Hidden;
                    gridCJRMC.Visibility = Visibility.Hidden;
                    gridCJSJ.Visibility = Visibility.Hidden;

                    this.Height = this.Height - 160;
                    lbZXXMMC.Content = "修改用户信息";
                }

                //用户信息详细
                if (stZXXM == "Query")
                {
                    // Query mode keeps every row visible but hides Save, makes each text box
                    // read-only and disables each combo, so the window only displays the entity.
                    btnSave.Visibility = Visibility.Hidden;
                    txtDLID.IsReadOnly = true;
                    txtDLMC.IsReadOnly = true;
                    txtDH.IsReadOnly = true;
                    txtDLCS.IsReadOnly = true;
                    txtDZYX.IsReadOnly = true;
                    txtBZ.IsReadOnly = true;
                    cmbYHLX.IsEnabled = false;
                    cmbQYBZ.IsEnabled = false;
                    cmbUSERFLAG.IsEnabled = false;
                    txtGXRMC.IsReadOnly = true;
                    txtGXSJ.IsReadOnly = true;
                    txtCJRMC.IsReadOnly = true;
                    txtCJSJ.IsReadOnly = true;

                    lbZXXMMC.Content = "用户信息详细";
                }

            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #endregion « 函数 »

        #region « 私有 »

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //修改操作
                if (stZXXM == "Update")
                {
                    // Each edited field is written into the caller's entity before the
                    // confirmation prompt, so declining the prompt still leaves these changes on
                    // that object.
                    if (userYHGL.DLMC != txtDLMC.Text.Trim())
                    {
                        userYHGL.DLMC = txtDLMC.Text.Trim();
                    }
                    if (Convert.ToString(userYHGL.DLCS) != txtDLCS.Text.Trim())
                    {
                        // int.Parse throws on empty or non-numeric text; the catch reports it, and
                        // fields assigned above stay changed.
                        userYHGL.DLCS = int.Parse(txtDLCS.Text.Trim());
                    }
                    if (userYHGL.DH != txtDH.Text.Trim())
                    {
                        userYHGL.DH = txtDH.Text.Trim();
                    }
                    if (userYHGL.DZYX != txtDZYX.Text.Trim())
                    {
                        userYHGL.DZYX = txtDZYX.Text.Trim();
                    }
                    if (userYHGL.BZ != txtBZ.Text.Trim())
                    {
                        userYHGL.BZ = txtBZ.Text.Trim();
                    }

                    // Updater and update time are refreshed on every save, even when no field
                    // changed; the time comes from Common.GetServerDataTime.
                    userYHGL.GXR = App.loginResultEntity.userEntity.Guid;
                    userYHGL.GXSJ = Common.GetServerDataTime();

                    if (userYHGL.QYBZ != Convert.ToInt16(cmbQYBZ.SelectedValue))
                    {
                        userYHGL.QYBZ = Convert.ToInt16(cmbQYBZ.SelectedValue);
                    }
                    if (userYHGL.YHLX != Convert.ToInt16(cmbYHLX.SelectedValue))
                    {
                        userYHGL.YHLX = Convert.ToInt16(cmbYHLX.SelectedValue);
                    }
                    if (userYHGL.USERFLAG != Convert.ToInt16(cmbUSERFLAG.SelectedValue))
                    {
                        userYHGL.USERFLAG = Convert.ToInt16(cmbUSERFLAG.SelectedValue);
                    }
                    
                    if (Common.ShowConfirmMesssgeBoxMibeto("请确认是否要保存修改该条用户信息？") == MibetoMessageResult.OK)
                    {
                        // Only a return of exactly 1 counts as success. Any other count shows the
                        // failure message and still closes the window, without raising MyEvent.
                        int i = ServerConfigManager.UpdateUserManagement(App.loginResultEntity.userEntity, userYHGL);
                        if (i == 1)
                        {
                            Common.ShowMesssgeBoxMibeto("保存成功。");
                            this.Close();
                            if (MyEvent != null)
                            {
                                MyEvent(null, null);
                            }
                        }
                        else
                        {
                            Common.ShowMesssgeBoxMibeto("保存失败。");
                            this.Close();
                        }
                    }
                    // Ends the update path so it never falls into the insert code; every mode
                    // other than Update continues below.
                    return;
                }

                //新增操作
                Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity entity = new Client.Server.MibetoService.UserManagementEntity();

                // Guid format N gives 32 hex digits, upper-cased here for the new user's key.
                entity.Guid = Guid.NewGuid().ToString("N").ToUpper();
                entity.GXR = App.loginResultEntity.userEntity.Guid;
                entity.CJR = App.loginResultEntity.userEntity.Guid;
                // A new account starts with a login count of 0.
                entity.DLCS = Convert.ToInt32("0");
                entity.DLID = txtDLID.Text.Trim();
                entity.DLMC = txtDLMC.Text.Trim();
                entity.DZYX = txtDZYX.Text.Trim();
                entity.DH = txtDH.Text.Trim();
                entity.BZ = txtBZ.Text.Trim();
                entity.CJSJ = Common.GetServerDataTime();
                entity.GXSJ = Common.GetServerDataTime();
                // The combo SelectedValue is the dictionary key; Convert.ToInt16 throws if it is
                // not numeric text, and the catch reports it.
                entity.YHLX = Convert.ToInt16(cmbYHLX.SelectedValue);
                entity.QYBZ = Convert.ToInt16(cmbQYBZ.SelectedValue);
                entity.USERFLAG = Convert.ToInt16(cmbUSERFLAG.SelectedValue);

                // The duplicate check filters by the entered login ID, with USERFLAG set to 100.
                List<Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity> deecisionList = ServerConfigManager.ScreenUserManagement(new Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity { DLID = entity.DLID, USERFLAG = 100 });
                // Only a null result lets the insert proceed; any returned list, whatever its
                // length, is reported as an existing account.
                if(deecisionList != null)
                {
                    Common.ShowMesssgeBoxMibeto("对不起，该登陆账号已存在！");
                    return;
                }
                else
                {
                    if (Common.ShowConfirmMesssgeBoxMibeto("请确认是否要新增该条用户信息？") == MibetoMessageResult.OK)
                    {
                        // Insert follows the same result rule as update: 1 closes the window and
                        // raises MyEvent, while any other value shows failure and closes.
                        int i = ServerConfigManager.InsertUserManagement(App.loginResultEntity.userEntity, entity);
                        if (i == 1)
                        {
                            Common.ShowMesssgeBoxMibeto("保存成功。");
                            this.Close();
                            if (MyEvent != null)
                            {
                                MyEvent(null, null);
                            }
                        }
                        else
                        {
                            Common.ShowMesssgeBoxMibeto("保存失败。");
                            this.Close();
                        }
                    }
                }              
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Cancel closes at once, while btnClose below asks for confirmation first.
                this.Close();
            }
            catch (Exception ex)
            { Common.ShowSystemErrorMesssgeBoxMibeto(ex); }
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (Common.ShowConfirmMesssgeBoxMibeto("确认关闭？") == MibetoMessageResult.OK)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            { Common.ShowSystemErrorMesssgeBoxMibeto(ex); }
        }

        #endregion « 私有 »

        private void txtDH_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Length is measured in bytes of the system's default encoding, so one character may
            // count as more than one byte. With two bytes per Chinese character, 16 of them give
            // 32 and exceed the limit of 30.
            int i = System.Text.Encoding.Default.GetByteCount(txtDH.Text);
            if (i > 30)
            {
                Common.ShowMesssgeBoxMibeto("输入内容过长，请重新输入！");
                // Clearing the text raises TextChanged again, but the empty string counts as 0
                // bytes, so the handler stops there.
                txtDH.Text = "";
            }
        }

        private void txtDLID_TextChanged(object sender, TextChangedEventArgs e)
        {
            int i = System.Text.Encoding.Default.GetByteCount(txtDLID.Text);
            // Same byte rule as txtDH, with a limit of 20 bytes for the login ID.
            if (i > 20)
            {
                Common.ShowMesssgeBoxMibeto("输入内容过长，请重新输入！");
                txtDLID.Text = "";
            }
        }

        private void Grid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
           // DragMove needs the left button held, which this handler's event ensures, so the
           // window can be dragged by the grid.
           this.DragMove();
        }
    }
}
