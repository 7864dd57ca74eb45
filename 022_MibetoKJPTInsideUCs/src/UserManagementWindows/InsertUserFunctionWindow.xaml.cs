/*
 * Lets an operator grant or revoke a user's roles and preview the functions each role carries. On
 * load, every role becomes a checkbox and button pair; a box starts ticked when the user's
 * existing relations reference that role, and that starting state is kept in dicChecked. Clicking
 * a role's button redraws the tree with that role's functions, and the tree's checkboxes are
 * disabled so it is view only. Saving compares each box with its remembered state: newly ticked
 * roles are inserted, newly cleared ones deleted, failures put the box back, and the remembered
 * state is then replaced so the next save only sees later changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.InsideUCs.JCXXManager;
using System.Windows.Input;

namespace Mibeto.KJPT.InsideUCs.UserManagementWindows
{
    /// <summary>
    /// InsertUserFunctionWindow.xaml 的交互逻辑
    /// </summary>
    public partial class InsertUserFunctionWindow : Window
    {
        /// <summary>
        /// 窗体关闭时触发
        /// </summary>
        public event EventHandler MyEvent;

        /// <summary>
        /// 用户功能关系实体
        /// </summary>
        private US_YHGNGLEntity us_YHGNHL = new US_YHGNGLEntity();
        /// <summary>
        /// The user's current relation rows; a role's box starts ticked when any row's JSZJ equals
        /// that role's ZJ, and saving looks up the rows to delete here.
        /// </summary>
        private List<US_YHGNGLEntity> listYHGN = new List<US_YHGNGLEntity>();  
      
        /// <summary>
        /// 功能管理集合
        /// </summary>
        private List<US_GNGLEntity> listGNGL = new List<US_GNGLEntity>();
        /// <summary>
        /// 创建Treeviewitem
        /// </summary>
        private List<TreeViewItem> listTVI = new List<TreeViewItem>();
        /// <summary>
        /// 角色功能关联结合
        /// </summary>
        private List<US_JSGNGXEntity> listJSGNGX = new List<US_JSGNGXEntity>();
        /// <summary>
        /// 保存初始绑定情况
        /// </summary>
        private Dictionary<string, bool?> dicChecked = new Dictionary<string, bool?>();
        /// <summary>
        /// userManage is not read anywhere in this window.
        /// </summary>
        private UserManagementEntity userManage = new UserManagementEntity();
        /// <summary>
        /// One checkbox per role in creation order; saving finds boxes here by the names that key
        /// dicChecked.
        /// </summary>
        private List<CheckBox> listCheck = new List<CheckBox>();


       /// <summary>
        /// InsertUserFunctionWindow构造函数
        /// </summary>
        public InsertUserFunctionWindow()
        {
            InitializeComponent();
        }
        /// <summary>
        /// InsertUserFunctionWindow构造函数
        /// </summary>
        /// <param name="us_YHGNGLEntity"></param>
        public InsertUserFunctionWindow(US_YHGNGLEntity us_YHGNGLEntity,
            List<US_YHGNGLEntity> listUS_YHGNGLEntity)
        {
            InitializeComponent();
            // The base relation supplies the login name, role, user key, user type and flags for
            // every insert and delete made by this window.
            us_YHGNHL = us_YHGNGLEntity;
            // This keeps the caller's list object rather than a copy, so the Clear at the start of
            // saving also empties the list the caller holds.
            listYHGN = listUS_YHGNGLEntity;
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                if (us_YHGNHL.DLMC != null)
                {
                    lbYHMC.Content = "当前用户<" + us_YHGNHL.DLMC + ">的功能关系：";
                }
                if (us_YHGNHL.QYMC != null)
                {
                    lbQYMC.Content = "<" + us_YHGNHL.QYMC + ">所含角色关系";
                }
                else
                {
                    lbQYMC.Content = "<" + us_YHGNHL.DLMC + ">所含角色关系";
                }

                // Cleared first so the Add calls below cannot meet keys left from an earlier load.
                dicChecked.Clear();
                //根据角色类型信息职能列表
                US_JSGLEntity us_JSGL = new US_JSGLEntity();
                List<US_JSGLEntity> listJSGL = ServerConfigManager.ScreenUS_JSGL(us_JSGL);
                for (int i = 0; i < listJSGL.Count; i++)
                {
                    Button button = new Button();
                    button.Width = 150;
                    CheckBox check = new CheckBox();
                    check.Margin = new Thickness(5, 12, 0, 10);
                    button.Name = "button" + (i + 1);
                    check.Name = "check" + (i + 1);
                    button.Content = listJSGL[i].JSMC;
                    button.Style = btnMB.Style;
                    button.Tag = listJSGL[i];
                    check.Tag = listJSGL[i];

                    // Any relation row pointing at this role ticks its box; with none the box
                    // keeps the CheckBox default of false.
                    int count = listYHGN.Where(q => q.JSZJ == listJSGL[i].ZJ).Count();
                    if (count > 0)
                    {
                        check.IsChecked = true;
                    }
                    // Focus goes to the button whose caption matches the base relation's role
                    // name.
                    if(us_YHGNHL.JSMC == button.Content.ToString())
                    {
                        button.Focus();
                    }

                    // Names are "check1", "check2", and so on by position, so each key is unique;
                    // the stored value is what saving later compares against.
                    dicChecked.Add(check.Name, check.IsChecked);
                    listCheck.Add(check);

                    button.Click += new RoutedEventHandler(btnJSMC_Click);
                   
                    // Both controls share the grid's single cell, and the checkbox's margin places
                    // it over the left edge of the button.
                    Grid gridAction = new Grid();
                    gridAction.Children.Add(check);
                    gridAction.Children.Add(button);
                    spJSMC.Children.Add(gridAction);
                }

                US_GNGLEntity us_GNGL = new US_GNGLEntity();
                List<US_GNGLEntity> listGNGL = ServerConfigManager.ScreenUS_GNGL(us_GNGL);
                // The fetched list is also stored in the field because ShowTreeView reads the
                // field to build the tree.
                this.listGNGL = listGNGL;

                if (us_YHGNHL.JSZJ != null)
                {
                    ShowTreeView(us_YHGNHL.JSZJ);
                }
                else
                {
                    // With no role on the base relation the first role is shown; if the role list
                    // is empty, First throws and the catch shows the error.
                    ShowTreeView(listJSGL.First().ZJ);
                }
                

            }
            catch (Exception error)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(error);
            }   
        }

        /// <summary>
        /// Rebuilds the tree for one role key: clears the old items, fetches that role's function
        /// relations, then adds a root node for each function with no parent key.
        /// </summary>
        private void ShowTreeView(string JSZJ)
        {
            treeView.Items.Clear();
            if (listTVI.Count != 0)
            {
                listTVI.Clear();
            }
            if (listJSGNGX != null)
            {
                listJSGNGX.Clear();
            }
            // The role's function relations are fetched for every redraw and handed to the tree
            // along with the full function list.
            listJSGNGX = ServerConfigManager.ScreenUS_JSGNGX(new US_JSGNGXEntity()
            {
                F_JSGL_ZJ = JSZJ
            });
           
            foreach (US_GNGLEntity us_GNGL in listGNGL)
            {
                if (us_GNGL.F_FJDZJ == null)
                {
                    TreeEntity tf = new TreeEntity();
                    tf.ID = us_GNGL.ZJ;
                    tf.ParentID = us_GNGL.F_FJDZJ;
                    tf.NodeName = us_GNGL.JDMC;
                    tf.TreeNodeImagePath = "/Mibeto.KJPT.Client;component/Images/MainWindow/tree_opentb.gif";
                    
                    // A top-level function whose GNBZ is 2 is added with its box already ticked.
                    if (us_GNGL.GNBZ == 2 && us_GNGL.GNBZ != null)
                    {
                        tf.TreeNodeCheckBox.IsChecked = true;
                    }
                    treeView.AddRootNode(tf, listGNGL, listJSGNGX, listTVI);
                }

            }
            // Each TreeViewItem collected in listTVI gets its checkbox disabled, so the tree shows
            // a role's functions without letting them be edited here.
            foreach (TreeViewItem tvi in listTVI)
            {
                TreeEntity tree = tvi.Tag as TreeEntity;
                tree.TreeNodeCheckBox.IsEnabled = false;
            }
        }

        /// <summary>
        /// 点击角色功能关系
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnJSMC_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                US_JSGLEntity us_JSGL = new US_JSGLEntity();
                // The Tag was set to the role entity when the button was created, which gives the
                // key of the role to display.
                us_JSGL = (sender as FrameworkElement).Tag as US_JSGLEntity;
                ShowTreeView(us_JSGL.ZJ);
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }   
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveTree_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                int countNumber = 0;
                listYHGN.Clear();
                US_YHGNGLEntity us_YHGN = new US_YHGNGLEntity();
                us_YHGN.DLZH = us_YHGNHL.DLZH;
                // The user's relations are fetched again by login name, so each delete uses the
                // row keys now stored on the server.
                listYHGN = ServerConfigManager.ScreenUS_YHZHGL(us_YHGN);
                Dictionary<string, bool?> dicChoose = new Dictionary<string, bool?>();
                foreach (var varDic in dicChecked)
                {
                    CheckBox check = new CheckBox();
                    // First throws if no box has this name; the catch then shows the error and the
                    // save stops.
                    check = listCheck.Where(q => q.Name == varDic.Key).First();
                    US_JSGLEntity us_JSGL = check.Tag as US_JSGLEntity;
                    // Only boxes whose state differs from the remembered one are sent to the
                    // server.
                    if (varDic.Value != check.IsChecked)
                    {
                        if (check.IsChecked == true)
                        {
                            // A user type of "1" inserts straight away with the role key; any
                            // other type first asks for a relation in InsertQYJSGXWindow.
                            if (us_YHGNHL.YHLB == "1")
                            {
                                AdminInsertYHGNGL(us_JSGL);
                            }
                            else
                            {
                                //确定一个前台功能对应多个后台功能时的权限关系授权
                                InsertQYJSGXWindow insertQYJSGXWindow = new InsertQYJSGXWindow(us_YHGNHL, us_JSGL);
                                insertQYJSGXWindow.ShowDialog();
                                // A null key means no relation was chosen, so the box goes back to
                                // its remembered state.
                                if (insertQYJSGXWindow.stQYJSGX_ZJ != null)
                                {
                                    InsertYHGNGL(insertQYJSGXWindow.stQYJSGX_ZJ, us_JSGL);
                                }
                                else
                                {
                                    check.IsChecked = varDic.Value;
                                }
                            }
                        }
                        else
                        {
                            int count = 0;
                            if (us_YHGNHL.YHLB == "1")
                            {
                                // First picks the relation that points at this role; if none
                                // exists it throws and the catch reports the error.
                                string ZJ = listYHGN.Where(q => q.JSZJ == us_JSGL.ZJ).First().ZJ;
                                string F_QYJSGXZJ = null;
                                // The admin path deletes with a null second key, while the other
                                // path passes the row's F_QYJSGXZJ.
                                count = ServerConfigManager.DeleteUS_YHGNGL(ZJ, F_QYJSGXZJ);
                                if (count != 1) 
                                {
                                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "保存失败。");
                                    check.IsChecked = varDic.Value;
                                }
                                countNumber++;
                            }
                            else
                            {
                                string ZJ = listYHGN.Where(q => q.JSZJ == us_JSGL.ZJ).First().ZJ;
                                string F_QYJSGXZJ = listYHGN.Where(q => q.JSZJ == us_JSGL.ZJ).First().F_QYJSGXZJ;
                                count = ServerConfigManager.DeleteUS_YHGNGL(ZJ, F_QYJSGXZJ);
                                if (count != 1) 
                                {
                                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "保存失败。");
                                    check.IsChecked = varDic.Value;
                                }
                               
                                countNumber++;
                            }
                        }
                    }
                    // The box's final state is recorded, reverts included. For example, a box
                    // ticked whose insert returns 0 is unticked by AdminInsertYHGNGL, recorded as
                    // false, and so is not retried on the next save.
                    dicChoose.Add(check.Name, check.IsChecked);
                }
                // The snapshot is replaced only after every box is handled, so an exception
                // partway leaves the old snapshot in place.
                dicChecked = dicChoose;

                if (countNumber != 0)
                {
                    // countNumber grows once per delete the loop attempts, so this message only
                    // appears when a save ran at least one delete.
                    Common.ShowMesssgeBoxMibeto("用户功能关系绑定取消成功！");
                }
               
                 
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
            
        }

        private void AdminInsertYHGNGL(US_JSGLEntity us_JSGL)
        {
            // The new key is a GUID in "N" format, which is 32 hex digits with no hyphens,
            // upper-cased here; the role's own key is stored as F_QYJSGXZJ and QYBZ is copied from
            // the base relation.
            int count = ServerConfigManager.InsertUS_YHGNGL(
                    new US_YHGNGLEntity()
                    {
                        ZJ = Guid.NewGuid().ToString("N").ToUpper(),
                        F_YHZJ = us_YHGNHL.F_YHZJ,
                        F_QYJSGXZJ = us_JSGL.ZJ,
                        GXLB = us_YHGNHL.GXLB,
                        BZ = App.loginResultEntity.userEntity.DLMC + "导入！",
                        QYBZ = us_YHGNHL.QYBZ,
                        GXSJ = Common.GetServerDataTime(),
                        GXR = App.loginResultEntity.userEntity.Guid
                    });
            // A count other than 1 is reported and the role's box is unticked again.
            if (count == 1)
            {
                Common.ShowMesssgeBoxMibeto("用户功能关系绑定成功！");
            }
            else
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "保存失败。");
                listCheck.First(q => q.Tag == us_JSGL).IsChecked = false;
            }
        }

        private void InsertYHGNGL(string ZJ_QYJSGX, US_JSGLEntity us_JSGL)
        {
            // Same insert as the admin path, except the key chosen in InsertQYJSGXWindow is stored
            // as F_QYJSGXZJ and QYBZ is fixed at 1.
            int count = ServerConfigManager.InsertUS_YHGNGL(
                new US_YHGNGLEntity()
                {
                    ZJ = Guid.NewGuid().ToString("N").ToUpper(),
                    F_YHZJ = us_YHGNHL.F_YHZJ,
                    F_QYJSGXZJ = ZJ_QYJSGX,
                    GXLB = us_YHGNHL.GXLB,
                    BZ = App.loginResultEntity.userEntity.DLMC + "导入！",
                    QYBZ = (short)1,
                    GXSJ = Common.GetServerDataTime(),
                    GXR = App.loginResultEntity.userEntity.Guid
                });
            if (count == 1)
            {
                Common.ShowMesssgeBoxMibeto("用户功能关系绑定成功！");
            }
            else
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "保存失败。");
                // Unticking here makes the save loop record false for this role.
                listCheck.First(q => q.Tag == us_JSGL).IsChecked = false;
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The window is closed before MyEvent is raised, so a handler runs after it has
                // gone; the handler receives null for both arguments.
                this.Close();
                if (MyEvent != null)
                {
                    MyEvent(null, null);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

           
        }

        /// <summary>
        /// 拖动窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove needs the left button held down, which is the case inside this
            // MouseLeftButtonDown handler.
            this.DragMove();
        }
    }
}
