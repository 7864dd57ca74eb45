/*
 * Lets an operator choose which areas a user belongs to, using a tree of check boxes. On load it
 * reads the user's current area links and the area records and sorts the areas by QYBH. It makes a
 * top-level node for each area with an empty SSDJS, and FindByNode then adds, recursively, each
 * area whose SSDJS equals its parent's ZJ. Every box at any depth goes into listCK. The click
 * handler uses listCK to pass a parent's state to its children, and the save handler uses it to
 * turn enabled, checked boxes into new link rows. Save inserts or updates, depending on whether
 * the load returned null.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace Mibeto.KJPT.InsideUCs
{
    /// <summary>
    /// 用户所属区域修改窗口
    /// </summary>
    public partial class UpdateSSQYWindow : Window
    {
        /// <summary>
        /// The user being edited. Its Guid filters the fetch of existing links and becomes F_YHZJ
        /// on every saved row; the parameterless constructor leaves this as a blank entity.
        /// </summary>
        UserManagementEntity userManager = new UserManagementEntity();

        /// <summary>
        /// The area records, sorted by QYBH in Window_Loaded. FindByNode searches this list for
        /// children, so it must be filled before the tree is built.
        /// </summary>
        List<US_QYGLEntity> listQYGL = new List<US_QYGLEntity>();

        /// <summary>
        /// The user's existing area links, read at load. A box starts checked when some link's
        /// F_QYZJ equals the area's ZJ, and a null list makes save insert instead of update.
        /// </summary>
        List<US_YHQYEntity> listYHQY = new List<US_YHQYEntity>();

        public UpdateSSQYWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Collects every check box created, roots and nested alike. It is the only record of the
        /// boxes that checkbox_Click and btnSave_Click walk.
        /// </summary>
        List<CheckBox> listCK = new List<CheckBox>();

        public UpdateSSQYWindow(UserManagementEntity userManagementEntity)
        {
            InitializeComponent();

            this.treeView_QYMC.IsExpanded = true;

            userManager = userManagementEntity;
            lbYHMC.Content = userManager.DLID;
        }

        /// <summary>
        /// 页面加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                listQYGL.Clear();
                listYHQY.Clear();

                // The result may be null; the checks below and the insert-or-update choice in save
                // rely on that.
                listYHQY = ServerConfigManager.ScreenUS_YHQY(new US_YHQYEntity { F_YHZJ = userManager.Guid });

                listQYGL = ServerConfigManager.ScreenUS_QYGL(new US_QYGLEntity { });

                // This order also sets the order of the children, because FindByNode filters this
                // sorted list with Where, which keeps the order.
                listQYGL = listQYGL.OrderBy(q => q.QYBH).ToList();

                foreach (US_QYGLEntity varQYGL in listQYGL)
                {
                    // Only areas with a null or empty SSDJS become roots. An area whose SSDJS
                    // matches no ZJ in the list is never shown.
                    if (string.IsNullOrEmpty(varQYGL.SSDJS))
                    {
                        var childNodeCK = new CheckBox()
                        {
                            Content = varQYGL.QYMC,
                            Tag = varQYGL
                        };
                        // Only the label changes here; Tag still holds the entity, so save uses ZJ
                        // and not the text.
                        if (varQYGL.ZJ == "SCS00000000000000000000QYFP00000")
                        {
                            childNodeCK.Content = varQYGL.QYMC + "(勾选保存之后，该用户能为其他用户进行区域管理。)";
                        }

                        if (listYHQY != null)
                        {
                            if (listYHQY.Where(q => q.F_QYZJ == varQYGL.ZJ).Count() > 0)
                            {
                                childNodeCK.IsChecked = true;
                            }
                        }

                        var childeNodeTVI = new TreeViewItem();
                        childeNodeTVI.Header = childNodeCK;
                        childeNodeTVI.Tag = varQYGL;
                        childeNodeTVI.IsExpanded = true;

                        // Builds this root's whole subtree before the root is added to the tree.
                        FindByNode(childeNodeTVI);//根据条件查询

                        this.treeView_QYMC.Items.Add(childeNodeTVI);

                        listCK.Add(childNodeCK);
                        // Setting IsChecked in code raises no Click, so pre-checking a box above
                        // does not cascade to its children.
                        childNodeCK.Click += new RoutedEventHandler(checkbox_Click);
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(ex.ToString());
            }
        }

        /// <summary>
        /// Copies the clicked box's new state to its direct children only, meaning boxes whose
        /// SSDJS equals the clicked ZJ. Those changes are made in code and raise no Click, so
        /// grandchildren stay as they were. For example, clicking area A changes B (SSDJS "A") but
        /// not C (SSDJS "B"). Disabled children are changed too.
        /// </summary>
        private void checkbox_Click(object sender, RoutedEventArgs e)
        {

            try
            {
                US_QYGLEntity us_QYGL_S = (e.Source as FrameworkElement).Tag as US_QYGLEntity;
                foreach (CheckBox var in listCK)
                {
                    US_QYGLEntity us_QYGL_T = var.Tag as US_QYGLEntity;
                    if (us_QYGL_S.ZJ == us_QYGL_T.SSDJS)
                    {
                        // A null IsChecked matches neither branch and changes nothing.
                        if (((CheckBox)sender).IsChecked == true)
                        {
                            var.IsChecked = true;
                        }
                        if (((CheckBox)sender).IsChecked == false)
                        {
                            var.IsChecked = false;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(ex.ToString());
            }
        }


        /// <summary>
        /// Adds a node for each area whose SSDJS equals this node's ZJ, then recurses into each new
        /// node. The result is a depth-first build of the subtree, with boxes pre-checked from
        /// listYHQY.
        /// </summary>
        private void FindByNode(TreeViewItem treeViewItem)
        {
            try
            {
                US_QYGLEntity us_QYGL = treeViewItem.Tag as US_QYGLEntity;
                List<US_QYGLEntity> listQYGL2 = listQYGL.Where(q => q.SSDJS == us_QYGL.ZJ).ToList();
                if (listQYGL2.Count != 0)
                {
                    foreach (US_QYGLEntity varQYGL in listQYGL2)
                    {
                        CheckBox childNodeCK2 = new CheckBox()
                        {
                            Content = varQYGL.QYMC,
                            Tag = varQYGL,
                        };
                        if (listYHQY != null)
                        {
                            if (listYHQY.Where(q => q.F_QYZJ == varQYGL.ZJ).Count() > 0)
                            {
                                childNodeCK2.IsChecked = true;
                            }
                        }
                        // A child stays enabled only when its parent's ZJ is this fixed key. Every
                        // other nested box is disabled, so it cannot be clicked and save skips it,
                        // although a parent's click can still change it.
                        if (varQYGL.SSDJS != "SCS000000000000000000000SCS00000")
                        {
                            childNodeCK2.IsEnabled = false;
                        }
                        TreeViewItem childeNodeTVI2 = new TreeViewItem();
                        childeNodeTVI2.Header = childNodeCK2;
                        childeNodeTVI2.Tag = varQYGL;

                        listCK.Add(childNodeCK2);

                        // The child's own subtree is built before the child is attached to its
                        // parent.
                        FindByNode(childeNodeTVI2);//根据条件查询
                        treeViewItem.Items.Add(childeNodeTVI2);

                        childNodeCK2.Click += new RoutedEventHandler(checkbox_Click);
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(ex.ToString());
            }
        }

        /// <summary>
        /// 保存修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The service result; only 1 counts as success below.
                int flg = 0;

                //update
                List<US_YHQYEntity> listUS_YHQY = new List<US_YHQYEntity>();

                // Only enabled, checked boxes produce rows. A disabled box is skipped even when it
                // is checked.
                foreach (CheckBox varCK in listCK)
                {
                    US_QYGLEntity varQYGL = varCK.Tag as US_QYGLEntity;
                    if ((bool)varCK.IsEnabled)
                    {
                        if (varCK.IsChecked == true)
                        {
                            US_YHQYEntity varUS_YHQY = new US_YHQYEntity();
                            // The new key is 32 uppercase hex characters with no hyphens.
                            varUS_YHQY.ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                            varUS_YHQY.F_YHZJ = userManager.Guid;
                            varUS_YHQY.F_QYZJ = varQYGL.ZJ;
                            varUS_YHQY.GXR = App.loginResultEntity.userEntity.Guid;
                            varUS_YHQY.GXSJ = Common.GetServerDataTime().ToString();
                            varUS_YHQY.QYBZ = 1;
                            varUS_YHQY.BZ = App.loginResultEntity.userEntity.DLMC + "导入。";

                            listUS_YHQY.Add(varUS_YHQY);
                        }
                    }
                }

                // The rows are built before the confirmation. If the user declines, nothing is
                // sent and the window stays open.
                if (Common.ShowConfirmMesssgeBoxMibeto("请确认是否要保存？") == MibetoMessageResult.OK)
                {
                    // A null load result sends an insert. Otherwise the new rows and the links
                    // read at load are both passed to the update.
                    if (listYHQY == null)
                    {
                        flg = ServerConfigManager.InsertListUS_YHQY(listUS_YHQY.ToArray());
                    }
                    else
                    {
                        flg = ServerConfigManager.UpdateListUS_YHQY(listUS_YHQY.ToArray(), listYHQY.ToArray());
                    }

                    // Any value other than 1 is reported as a failure, and the window closes in
                    // both cases.
                    if (flg == 1)
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.INFORMATION, "保存成功。");
                        this.Close();
                    }
                    else
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.INFORMATION, "保存失败。");
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(ex.ToString());
            }
        }

        /// <summary>
        /// 取消保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (Common.ShowConfirmMesssgeBoxMibeto("确认关闭？") == MibetoMessageResult.OK)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 窗体拖动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGridUpdate_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // DragMove needs the left button held down, which this handler's event guarantees.
            this.DragMove();
        }


    }
}
