/*
 * Looks up the function bindings of one login account and shows them in a grid, with codes turned
 * into display names and rows sorted newest first. When an account has no bindings, it checks that
 * the account exists and offers either to bind a company role (InsertYHGNGL) or to open
 * InsertAdminWindow, depending on USERFLAG. Update, delete and allot all act on the selected grid
 * row. Each refreshes by calling btnQuery_Click with null arguments, which reads txtDLID again, so
 * the text box must still hold the account. Child windows trigger the same refresh through their
 * MyEvent. listYHGN holds the rows being shown and is passed to InsertUserFunctionWindow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.Client.MibetoService;
using Mibeto.KJPT.Client.GeneralWindow;
using Mibeto.KJPT.Client.GeneralWindow.FirmRoleRelationalWindows;
using Mibeto.KJPT.Client.GeneralWindow.UserManagementWindows;
using Mibeto.KJPT.ClientBLL.BLLUtilities;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.Client.UserControls.UserManagementUCs
{
    /// <summary>
    /// 角色分配
    /// </summary>
    public partial class UCUserFunction : UserControl
    {
        /// <summary>
        /// Key chosen in InsertQYJSGXWindow; null means no relation was chosen and nothing is
        /// inserted.
        /// </summary>
        string stZJ_QYJSGX;
        /// <summary>
        /// Sorted rows currently bound to the grid; replaced on each successful query.
        /// </summary>
        List<US_YHGNGLEntity> listYHGN = new List<US_YHGNGLEntity>();
        public UCUserFunction()
        {
            InitializeComponent();
        }
        private void btnQuery_Click(object sender, RoutedEventArgs e)
        {
            ShowQueryWindow windowQueue = new ShowQueryWindow();
            try
            {
                // The account is trimmed here and on every later use, so surrounding spaces never
                // affect the lookup.
                if (txtDLID.Text.Trim() != "")
                {
                    listYHGN.Clear();
                    windowQueue.Show();

                    List<US_YHGNGLEntity> listUSYHGN = ServerConfigManager.ScreenUS_YHZHGL(new US_YHGNGLEntity() { DLZH = txtDLID.Text.Trim() });
                    if (listUSYHGN.Count != 0)
                    {
                        foreach (US_YHGNGLEntity yhgn in listUSYHGN)
                        {

                            if (yhgn.YHLB != null)
                            {
                                // Each code is translated through a named dictionary from
                                // Common.BindingDictionary; a null code leaves its display field
                                // unset.
                                yhgn.YH_QYBZ = Common.BindingDictionary("UserTypeMark")[yhgn.YHLB];//用户类型对应名称
                            }
                            //管理角色类别：
                            if (yhgn.GXLB != null)
                            {
                                yhgn.QYJSGXLB = Common.BindingDictionary("ErrorPublicRelationType")[yhgn.GXLB.ToString()];//角色类别对应名称
                            }
                            
                            //企业标志
                            if (yhgn.QYBZ != null)
                            {
                                yhgn.QY_QYBZ = Common.BindingDictionary("UsingMarkType")[yhgn.QYBZ.ToString()];//企业标志对应名称
                            }
                            //启用时间
                            if (yhgn.GXSJ != null)
                            {
                                // A nullable date, so .Value is safe only inside this null check.
                                yhgn.QYKTSJZ = yhgn.GXSJ.Value.ToString("yyyy年MM月dd日");
                            }
                            //启用人
                            if (yhgn.GXR != null)
                            {
                                UserManagementEntity usermanagementEntity = new UserManagementEntity();
                                // GXR is overwritten in place, from the binding user's GUID to
                                // that user's DLMC. Grid rows and the entities passed to the child
                                // windows therefore carry the name; if the lookup returns null,
                                // the GUID stays.
                                usermanagementEntity = ServerConfigManager.QueryUserManagementByGUID(yhgn.GXR);
                                if (usermanagementEntity != null)
                                {
                                    yhgn.GXR = usermanagementEntity.DLMC;
                                }
                            }
                        }
                        //LinQ排序（按启用时间）
                        var linqList = from lq in listUSYHGN
                                       orderby lq.GXSJ descending
                                       select lq;
                        listYHGN = linqList.ToList();

                        dataGridUCUserFunction.ItemsSource = null;
                        dataGridUCUserFunction.ItemsSource = listYHGN;
                    }
                    else
                    {
                        // With no bindings, the account table decides what to offer; only the
                        // first matching account is used.
                        List<UserManagementEntity> list = ServerConfigManager.QueryUserManagementByDLID(txtDLID.Text.Trim());
                        if (list.Count != 0)
                        {
                            dataGridUCUserFunction.ItemsSource = null;
                            UserManagementEntity userManagementEntity = list.First();
                            // Any USERFLAG other than 1 is offered a company binding; 1 is offered
                            // role assignment in InsertAdminWindow.
                            if (userManagementEntity.USERFLAG != 1)
                            {
                                if (Common.ShowConfirmMesssgeBoxMibeto("该账号<" + txtDLID.Text.Trim() + ">存在，但尚未绑定企业信息，是否需要为此绑定企业信息？") == MibetoMessageResult.YES)
                                {
                                    InsertYHGNGL(userManagementEntity);
                                }
                            }
                            else
                            {
                                if (Common.ShowConfirmMesssgeBoxMibeto("该账号<" + txtDLID.Text.Trim() + ">存在，但尚未分配角色功能，是否需要为此分配角色功能？") == MibetoMessageResult.YES)
                                {
                                    InsertAdminWindow insertAdminWindow = new InsertAdminWindow(userManagementEntity);
                                    // Subscribed before the modal ShowDialog so the window can
                                    // trigger a refresh while it is open; windowQueue stays open
                                    // until the dialog closes.
                                    insertAdminWindow.MyEvent += Refresh_YHGNGL;
                                    insertAdminWindow.ShowDialog();
                                }
                            }
                        }
                        else
                        {
                            dataGridUCUserFunction.ItemsSource = null;
                            Common.ShowMesssgeBoxMibeto("对不起，该账号不存在，请先添加该用户！");
                        }
                    }

                    windowQueue.Close();
                }
                else
                {
                    dataGridUCUserFunction.ItemsSource = null;
                    Common.ShowMesssgeBoxMibeto("对不起，查询条件不能为空，请完整输入需要查询的登录账号！");
                }
            }
            catch (Exception ex)
            {
                // Closed here as well, so the progress window does not stay open after a failed
                // query.
                windowQueue.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 为已存在的用户绑定企业角色
        /// </summary>
        /// <param name="userManagementEntity"></param>
        private void InsertYHGNGL(UserManagementEntity userManagementEntity)
        {
            try
            {
                string tableName = "用户功能管理";
                InsertQYJSGXWindow insertQYJSGXWindow = new InsertQYJSGXWindow(tableName);
                // Modal, so the chosen key is read only after the dialog closes.
                insertQYJSGXWindow.ShowDialog();
                stZJ_QYJSGX = insertQYJSGXWindow.stQYJSGX_ZJ;
                if (stZJ_QYJSGX != null)
                {
                    // The new row gets an upper-case 32-character GUID key, the enabled flag 1,
                    // the server time and the current user's GUID as GXR. A result of 1 means one
                    // row was inserted; any other value shows nothing.
                    int iRst = ServerConfigManager.InsertUS_YHGNGL(new US_YHGNGLEntity()
                    {
                        ZJ = Guid.NewGuid().ToString("N").ToUpper(),
                        F_YHZJ = userManagementEntity.Guid,
                        F_QYJSGXZJ = stZJ_QYJSGX,
                        GXLB = 0,//0：基本角色
                        BZ = App.loginResultEntity.userEntity.DLMC + "导入！",
                        QYBZ = 1,
                        GXSJ = Common.GetServerDataTime(),
                        GXR = App.loginResultEntity.userEntity.Guid
                    });
                    if (iRst == 1)
                    {
                        Common.ShowMesssgeBoxMibeto("保存成功。");
                        // Re-running the query now finds the new binding and fills the grid
                        // instead of asking again.
                        btnQuery_Click(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// Handler for MyEvent from the child windows; refreshes by running the query again with
        /// the account in txtDLID.
        /// </summary>
        private void Refresh_YHGNGL(object sender, EventArgs e)
        {
            btnQuery_Click(null, null);
        }

        private void btnUpdate_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                US_YHGNGLEntity usyhgnEntity = new US_YHGNGLEntity();
                usyhgnEntity = dataGridUCUserFunction.SelectedItem as US_YHGNGLEntity;
                if (usyhgnEntity != null)
                {
                    UpdateUserFunctionWindow windows = new UpdateUserFunctionWindow(usyhgnEntity);
                    windows.MyEvent += Refresh_YHGNGL;
                    windows.ShowDialog();
                    // Clears the selection after the dialog closes so a later action needs a fresh
                    // choice.
                    dataGridUCUserFunction.SelectedItems.Clear();
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "对不起，未获取到选中项！");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                US_YHGNGLEntity usyhgn = dataGridUCUserFunction.SelectedItem as US_YHGNGLEntity;
                if (usyhgn != null)
                {
                    if (Common.ShowConfirmMesssgeBoxMibeto("请确认是否要删除该条数据？") == MibetoMessageResult.YES)
                    {
                        int isRst = 0;
                        // For YHLB "1", the relation key is cleared on the row object before the
                        // call, so the delete receives null as F_QYJSGXZJ; other rows send their
                        // own key.
                        if (usyhgn.YHLB == "1")
                        {
                            usyhgn.F_QYJSGXZJ = null;
                            isRst = ServerConfigManager.DeleteUS_YHGNGL(usyhgn.ZJ, usyhgn.F_QYJSGXZJ);
                        }
                        else
                        {
                            isRst = ServerConfigManager.DeleteUS_YHGNGL(usyhgn.ZJ, usyhgn.F_QYJSGXZJ);
                        }

                        // Only a result of exactly 1 counts as success; the grid is queried again
                        // in both cases so it matches the server.
                        if (isRst == 1)
                        {
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "删除成功。");
                            btnQuery_Click(null, null);
                        }
                        else
                        {
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, "删除失败。");
                            btnQuery_Click(null, null);
                        }
                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "对不起，未获取到选中项！");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void btnAllot_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                US_YHGNGLEntity usyhgnEntity = dataGridUCUserFunction.SelectedItem as US_YHGNGLEntity;
                if (usyhgnEntity != null)
                {
                    // The window receives the full current list along with the selected row.
                    InsertUserFunctionWindow windows = new InsertUserFunctionWindow(usyhgnEntity, listYHGN);
                    windows.MyEvent += Refresh_YHGNGL;
                    windows.ShowDialog();
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "对不起，未获取到选中项！");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
    }
}
