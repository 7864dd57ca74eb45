/*
 * A WPF user control that looks up one account's function-assignment records by login ID, shows
 * them in a grid, and opens dialogs to edit, delete or allot them. The query reads the trimmed
 * login ID, fetches records through ServerConfigManager, fills display-only fields from lookup
 * dictionaries and from a second lookup of the updater, and sorts the rows newest first. If no
 * records come back, it checks whether the account exists and offers either to bind enterprise
 * information or to assign role functions. Each dialog's MyEvent is wired to Refresh_YHGNGL, which
 * reruns the query, and delete and a successful insert rerun it directly. listYHGN keeps the last
 * query result and is passed to the allot dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.InsideUCs.UserManagementWindows;

namespace Mibeto.KJPT.InsideUCs.YHXXManager
{
    /// <summary>
    /// 协议用户功能分配
    /// </summary>
    public partial class UCUserFunction : UserControl
    {
        #region 变量

        /// <summary>
        /// 权益角色
        /// </summary>
        private string stZJ_QYJSGX;

        /// <summary>
        /// 用户功能列表
        /// </summary>
        private List<US_YHGNGLEntity> listYHGN = new List<US_YHGNGLEntity>();

        #endregion

        #region 构造

        /// <summary>
        /// 构造
        /// </summary>
        public UCUserFunction()
        {
            InitializeComponent();
        }

        #endregion

        #region 方法
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, RoutedEventArgs e)
        {
            // The wait window is created outside the try so the catch block can close it if a
            // server call throws. It is only shown when the login ID is not blank.
            ShowQueryWindow sqw = new ShowQueryWindow();
            try
            {
                if (txtDLID.Text.Trim() != "")
                {
                    // Clearing first means that when the account has no records, listYHGN stays
                    // empty rather than holding the previous account's rows.
                    listYHGN.Clear();
                    sqw.Show();
                    #region 查询功能列表
                    // Only the login ID (DLZH) is set on the filter entity.
                    List<US_YHGNGLEntity> myYHGN = ServerConfigManager.ScreenUS_YHZHGL(new US_YHGNGLEntity() { DLZH = txtDLID.Text.Trim() });

                    if (myYHGN.Count != 0)
                    {
                        foreach (US_YHGNGLEntity yhGNEntity in myYHGN)
                        {
                            if (yhGNEntity.YHLB != null)
                            {
                                // This and the next three blocks only fill display text. The raw
                                // code fields YHLB, GXLB and QYBZ are left as they are, and GXLB
                                // and QYBZ are turned into strings to serve as dictionary keys.
                                yhGNEntity.YH_QYBZ = Common.BindingDictionary("UserTypeMark")[yhGNEntity.YHLB];
                            }
                            if ((int?)yhGNEntity.GXLB != null)
                            {
                                yhGNEntity.QYJSGXLB = Common.BindingDictionary("ErrorPublicRelationType")[yhGNEntity.GXLB.ToString()];
                            }
                            if ((int?)yhGNEntity.QYBZ != null)
                            {
                                yhGNEntity.QY_QYBZ = Common.BindingDictionary("UsingMarkType")[yhGNEntity.QYBZ.ToString()];
                            }
                            if (yhGNEntity.GXSJ != null)
                            {
                                // Formats as a four-digit year, then two-digit month and day, each
                                // followed by its Chinese unit character.
                                yhGNEntity.QYKTSJZ = yhGNEntity.GXSJ.Value.ToString("yyyy年MM月dd日");
                            }
                            if (yhGNEntity.GXR != null)
                            {
                                UserManagementEntity myUserManagementEntity = new UserManagementEntity();
                                // This makes one extra server call per row that has an updater.
                                myUserManagementEntity = ServerConfigManager.QueryUserManagementByGUID(yhGNEntity.GXR);
                                if (myUserManagementEntity != null)
                                {
                                    // The updater GUID in GXR is overwritten with the login name,
                                    // so entities later handed to the dialogs carry the name. If
                                    // the lookup returns null, the GUID stays.
                                    yhGNEntity.GXR = myUserManagementEntity.DLMC;
                                }
                            }
                        }
                        // Rows without GXSJ sort as the smallest values, so descending order puts
                        // them last.
                        listYHGN = myYHGN.OrderByDescending(q => q.GXSJ).ToList();
                        // Setting ItemsSource to null first makes the grid drop its old rows
                        // before it binds the new list.
                        dataGridUCUserFunction.ItemsSource = null;
                        dataGridUCUserFunction.ItemsSource = listYHGN;
                    }
                    else
                    {
                        // No assignment records were found, so the code checks whether the account
                        // itself exists.
                        List<UserManagementEntity> listUM = ServerConfigManager.QueryUserManagementByDLID(txtDLID.Text.Trim());
                        if (listUM.Count != 0)
                        {
                            dataGridUCUserFunction.ItemsSource = null;
                            UserManagementEntity MyUserManagementEntity = listUM.First();
                            // An account whose USERFLAG is not 1 goes to enterprise binding
                            // through InsertYHGNGL. An account with USERFLAG equal to 1 goes to
                            // InsertAdminWindow, which refreshes the grid through MyEvent.
                            if (MyUserManagementEntity.USERFLAG != 1)
                            {
                                if (Common.ShowConfirmMesssgeBoxMibeto("该账号<" + txtDLID.Text.Trim() + ">存在，但尚未绑定企业信息，是否需要为此绑定企业信息？") == MibetoMessageResult.Yes)
                                {
                                    InsertYHGNGL(MyUserManagementEntity);
                                }
                            }
                            else
                            {
                                if (Common.ShowConfirmMesssgeBoxMibeto("该账号<" + txtDLID.Text.Trim() + ">存在，但尚未分配角色功能，是否需要为此分配角色功能？") == MibetoMessageResult.Yes)
                                {
                                    InsertAdminWindow iaw = new InsertAdminWindow(MyUserManagementEntity);
                                    iaw.MyEvent += Refresh_YHGNGL;
                                    iaw.ShowDialog();
                                }
                            }
                        }
                        else 
                        {
                            dataGridUCUserFunction.ItemsSource = null;
                            Common.ShowMesssgeBoxMibeto("对不起，该账号不存在，请先添加该用户！");
                        }
                    }
                    #endregion
                    // This is reached on every non-blank path that does not throw. If a call
                    // throws, the catch closes the window instead.
                    sqw.Close();
                }
                else
                {
                    // A blank login ID clears the grid without calling the server.
                    dataGridUCUserFunction.ItemsSource = null;
                    Common.ShowMesssgeBoxMibeto("对不起，查询条件不能为空，请完整输入需要查询的登录账号！");
                }
            }
            catch (Exception ex)
            {
                sqw.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 修改用户功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                US_YHGNGLEntity yhgnEntity = new US_YHGNGLEntity();
                // The new entity is discarded at once. The `as` cast gives null when nothing is
                // selected or the item is not a US_YHGNGLEntity.
                yhgnEntity = dataGridUCUserFunction.SelectedItem as US_YHGNGLEntity;
                if (yhgnEntity != null)
                {
                    UpdateUserFunctionWindow uufw = new UpdateUserFunctionWindow(yhgnEntity);
                    uufw.MyEvent += Refresh_YHGNGL;
                    uufw.ShowDialog();
                    // The selection is cleared after the dialog closes, so the next action needs a
                    // fresh pick.
                    dataGridUCUserFunction.SelectedItems.Clear();
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "对不起，未获取到选中项！");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 删除用户功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                US_YHGNGLEntity yhgnEntity = dataGridUCUserFunction.SelectedItem as US_YHGNGLEntity;
                if (yhgnEntity != null)
                {
                    if (Common.ShowConfirmMesssgeBoxMibeto("请确认是否要删除该条数据？") == MibetoMessageResult.Yes)
                    {
                        int i = 0;
                        // For rows with YHLB "1", the relation key is cleared on the selected
                        // entity itself, so the delete call gets null. All other rows pass their
                        // stored key.
                        if (yhgnEntity.YHLB == "1")
                        {
                            yhgnEntity.F_QYJSGXZJ = null;
                            i = ServerConfigManager.DeleteUS_YHGNGL(yhgnEntity.ZJ, yhgnEntity.F_QYJSGXZJ);
                        }
                        else
                        {
                            i = ServerConfigManager.DeleteUS_YHGNGL(yhgnEntity.ZJ, yhgnEntity.F_QYJSGXZJ);
                        }
                        // The service returns an int, which is compared with Result.OK. Any other
                        // value counts as failure.
                        if (i == (int)Result.OK)
                        {
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "删除成功。");
                            // The query is rerun after both success and failure. Null arguments
                            // are enough because btnQuery_Click never reads sender or e.
                            btnQuery_Click(null, null);
                        }
                        else
                        {
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "删除失败。");
                            btnQuery_Click(null, null);
                        }
                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "对不起，未获取到选中项！");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 分配用户功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAllot_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                US_YHGNGLEntity yhgnEntity = dataGridUCUserFunction.SelectedItem as US_YHGNGLEntity;

                if (yhgnEntity != null)
                {
                    // The whole current list is passed along with the selected row, so the dialog
                    // can see the account's existing assignments.
                    InsertUserFunctionWindow iufw = new InsertUserFunctionWindow(yhgnEntity, listYHGN);
                    iufw.MyEvent += Refresh_YHGNGL;
                    iufw.ShowDialog();
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "对不起，未获取到选中项！");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 添加用户功能
        /// </summary>
        /// <param name="userManagementEntity"></param>
        private void InsertYHGNGL(UserManagementEntity userManagementEntity)
        {
            try
            {
                // This fixed label is the only input the relation-picking dialog receives here.
                string stBZ_QYJSGX = "用户功能管理";
                InsertQYJSGXWindow iqyw = new InsertQYJSGXWindow(stBZ_QYJSGX);
                iqyw.ShowDialog();
                // The class field is overwritten on every call. If the dialog gives no key, it is
                // null and nothing is inserted.
                stZJ_QYJSGX = iqyw.stQYJSGX_ZJ;
                if (stZJ_QYJSGX != null)
                {
                    // The key is a new GUID written as 32 uppercase hex digits with no hyphens.
                    // The code sets GXLB to 0 and QYBZ to 1, builds the note from the current
                    // user's login name plus a fixed suffix, takes the time from the server, and
                    // sets the current user's GUID as updater.
                    int i = ServerConfigManager.InsertUS_YHGNGL(new US_YHGNGLEntity()
                    {
                        ZJ = System.Guid.NewGuid().ToString("N").ToUpper(),
                        F_YHZJ = userManagementEntity.Guid,
                        F_QYJSGXZJ = stZJ_QYJSGX,
                        GXLB = 0,
                        BZ = App.loginResultEntity.userEntity.DLMC + "导入！",
                        QYBZ = 1,
                        GXSJ = Common.GetServerDataTime(),
                        GXR = App.loginResultEntity.userEntity.Guid,
                    });
                    // Only success shows a message and refreshes. Any other result ends without a
                    // message.
                    if (i == (int)Result.OK)
                    {
                        Common.ShowMesssgeBoxMibeto("保存成功。");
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
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Refresh_YHGNGL(object sender, EventArgs e)
        {
            // This is the handler for the dialogs' MyEvent. It rereads the login ID from the text
            // box, so the grid reloads for whatever ID is currently typed there.
            btnQuery_Click(null, null);
        }
        #endregion
    }
}
