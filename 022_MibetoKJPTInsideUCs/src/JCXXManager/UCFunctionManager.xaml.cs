/*
 * Runs a function-management screen. Initialization loads every record from
 * ServerConfigManager.ScreenUS_GNGL into listGNGL and rebuilds the TreeView from it: records with
 * a null F_FJDZJ become roots, and each child's F_FJDZJ equals its parent's ZJ. Selecting a node
 * lists that record and all its descendants in the data grid. Insert, update and the grid
 * double-click open FunctionTreeWindow modally with the record, the whole list and a mode string.
 * Delete sends the node and all its descendants to the server. Every lookup assumes listGNGL still
 * matches the tree, so each successful change ends by calling Initialization to rebuild both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media.Imaging;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.InsideUCs.JCXXManager
{
    /// <summary>
    /// UCFunctionManager.xaml 的交互逻辑
    /// </summary>
    public partial class UCFunctionManager : UserControl, IComponentConnector
    {
        /// <summary>
        /// Tree column width saved when the splitter collapses it and restored when it reopens. It
        /// stays 0 until the first collapse, so a restore before any collapse sets the width to 0.
        /// </summary>
        private double _defaultWidth;
        /// <summary>
        /// Flat list of every record from the last load. It is the source for building the tree,
        /// for finding records by ZJ and for the dialogs, and Initialization replaces it with a new
        /// list.
        /// </summary>
        private List<US_GNGLEntity> listGNGL = new List<US_GNGLEntity>();
        #region 构造函数
        public UCFunctionManager()
        {
            InitializeComponent();

            Initialization();

            // Starts wider than the 15-pixel threshold that GridSplitter_MouseDoubleClick uses to
            // tell an open column from a collapsed one.
            cdTreeView.Width = new GridLength(200);
        }
        #endregion

        #region 事件
        /// <summary>
        /// 刷新函数信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            Initialization();
        }

        /// <summary>
        /// 添加子节点按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInsert_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                TreeViewItem tvi = this.treeView_GNGL.SelectedItem as TreeViewItem;//获得选中项
                US_GNGLEntity gnglEntity = new US_GNGLEntity();
                if (tvi != null)
                {
                    TreeEntity treeNode = tvi.Tag as TreeEntity;
                    // First throws if no record in listGNGL has the node's ID; the catch below
                    // then reports it as a system error.
                    gnglEntity = listGNGL.Where(q => q.ZJ == treeNode.ID).First();
                    FunctionTreeWindow functionTreeWingow = new FunctionTreeWindow(gnglEntity, listGNGL, "Insert");
                    functionTreeWingow.ShowDialog();
                    // isUpData is read after the modal dialog closes, so the tree is reloaded
                    // only when the dialog saved a node.
                    if (functionTreeWingow.isUpData == true)
                    {
                        Initialization();
                    }
                } 
                else 
                {
                    Common.ShowMesssgeBoxMibeto("对不起，未获取到选中项！");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 修改子节点按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_Click(object sender, RoutedEventArgs e)
        { 
               try
            {
                TreeViewItem selectedTVI = this.treeView_GNGL.SelectedItem as TreeViewItem;//获得选中项
                US_GNGLEntity gnglEntity = new US_GNGLEntity();
                if (selectedTVI != null)
                {
                    TreeEntity treeNode = selectedTVI.Tag as TreeEntity;
                    gnglEntity = listGNGL.Where(q => q.ZJ == treeNode.ID).First();
                    // Passes the same shared list and the selected record, with "Update" selecting
                    // the dialog's mode.
                    FunctionTreeWindow functionTreeWindow = new FunctionTreeWindow(gnglEntity, listGNGL, "Update");
                    functionTreeWindow.ShowDialog();
                    if (functionTreeWindow.isUpData == true)
                    {
                        // Checked after the dialog closes, as in insert.
                        Initialization();
                    }
                } else {
                    Common.ShowMesssgeBoxMibeto("对不起，未获取到选中项！");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 删除节点按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                List<US_GNGLEntity> gnglEntityList = new List<US_GNGLEntity>();
                TreeViewItem tvi = this.treeView_GNGL.SelectedItem as TreeViewItem;//获得选中项
                if (tvi != null)
                {
                    TreeEntity te = tvi.Tag as TreeEntity;//获取树节点对象
                    // The selected node is added first, and FindListGNGL then appends its
                    // descendants depth-first. For A with children B (whose child is C) and D, the
                    // list is A, B, C, D.
                    gnglEntityList.Add(listGNGL.Where(q => q.ZJ == te.ID).First());
                    FindListGNGL(te, gnglEntityList);

                    // Everything is collected before the user is asked; choosing anything other
                    // than OK leaves the server and the tree untouched.
                    MibetoMessageResult result = Common.ShowConfirmMesssgeBoxMibeto("是否要删除该节点及其以下的所有子节点？");
                    if (result == MibetoMessageResult.OK)
                    {
                        // Only a return value of exactly 1 counts as success; any other number
                        // shows the failure message and skips the reload.
                        int resultNum = ServerConfigManager.DeleteUS_GNGL(App.loginResultEntity.userEntity, gnglEntityList.ToArray());
                        if (resultNum == 1)
                        {
                            Common.ShowMesssgeBoxMibeto("删除成功。");
                            Initialization();
                        }
                        else
                        {
                            Common.ShowMesssgeBoxMibeto("删除失败。");
                        }
                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto("对不起，未获取到选中项！");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 树状菜单属性值变化单击菜单时触发函数列表值显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeView_GNGL_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            try
            {
                List<US_GNGLEntity> gnglEntityList = new List<US_GNGLEntity>();
                TreeViewItem tvi = this.treeView_GNGL.SelectedItem as TreeViewItem;//获得选中项
                // SelectedItem is null when nothing is selected, for example after Initialization
                // clears the tree; the grid is then left as it is.
                if (tvi != null)
                {
                    TreeEntity te = tvi.Tag as TreeEntity;//获取树节点对象
                    gnglEntityList.Add(listGNGL.Where(q => q.ZJ == te.ID).First());
                    FindListGNGL(te, gnglEntityList);
                    foreach (var varGNGLEntity in gnglEntityList)
                    {
                        // The display texts are written onto the objects held in listGNGL, because
                        // the entity is a reference type. They therefore persist on those records
                        // until the next reload.
                        varGNGLEntity.GGNBZ = Common.BindingDictionary("FunctionMarkType")[varGNGLEntity.GNBZ.ToString()];
                        varGNGLEntity.QQYBZ = Common.BindingDictionary("UsingMarkType")[varGNGLEntity.QYBZ.ToString()];
                        // When JDLX is null, JJDLX keeps whatever value it already had.
                        if (varGNGLEntity.JDLX != null)
                        {
                            varGNGLEntity.JJDLX = Common.BindingDictionary("TreeNodeType")[varGNGLEntity.JDLX.ToString()];
                        }
                    }
                    dataGrid_GNGL.ItemsSource = null;//清空列表绑定
                    dataGrid_GNGL.ItemsSource = gnglEntityList;//赋值
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 窗体伸缩效果函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridSplitter_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                ControlTemplate ct = gsMain.Template;
                // The arrow image is looked up by name inside the splitter's template. If the
                // template has no such element, img is null and the error dialog is shown.
                Image img = ct.FindName("imgTest", gsMain) as Image;
                // 15 separates the collapsed width of 10 from an open column. At 200, the column
                // collapses to 10 and 200 is saved; the next double-click sees 10 and restores
                // 200.
                if (cdTreeView.ActualWidth > 15)
                {
                    img.Source = new BitmapImage(new Uri(@"/Images/MainWindow/arrowRight.png", System.UriKind.Relative));
                    _defaultWidth = cdTreeView.ActualWidth;
                    cdTreeView.Width = new GridLength(10);
                }
                else
                {
                    img.Source = new BitmapImage(new Uri(@"/Images/MainWindow/arrowLeft.png", System.UriKind.Relative));
                    cdTreeView.Width = new GridLength(_defaultWidth);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 双击查看信息，打开FunctionTreeWindow窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGrid_GNGL_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // SelectedItem is null when no row is selected, which triggers the message below.
                US_GNGLEntity gnglEntity = this.dataGrid_GNGL.SelectedItem as US_GNGLEntity;
                if (gnglEntity != null)
                {
                    // "Query" mode opens the record for viewing, and nothing is reloaded
                    // afterwards.
                    FunctionTreeWindow functionTreeWindow = new FunctionTreeWindow(gnglEntity, listGNGL, "Query");
                    functionTreeWindow.ShowDialog();
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto("对不起，未获取到选中项！");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region 函数
        /// <summary>
        /// 函数屏幕初始化
        /// </summary>
        public void Initialization()
        {
            // The progress window is closed on both the success path and the error path.
            ShowQueryWindow sqw = new ShowQueryWindow();
            try
            {
                sqw.Show();
                listGNGL.Clear();
                // The list and the tree are both emptied before the server call, so a failed load
                // leaves the screen blank rather than half old and half new.
                treeView_GNGL.Items.Clear();
                this.dataGrid_GNGL.ItemsSource = null;

                US_GNGLEntity gnglEntity = new US_GNGLEntity();
                listGNGL = ServerConfigManager.ScreenUS_GNGL(gnglEntity);//获取所需数据

                //树的绑定
                foreach (US_GNGLEntity varGNGLEntity in listGNGL)
                {
                    // Only records whose F_FJDZJ is null become roots. A record whose F_FJDZJ
                    // matches no ZJ is never reached and never appears in the tree, and an empty
                    // string is not treated as null.
                    if (varGNGLEntity.F_FJDZJ == null)//通过父节点找
                    {
                        TreeEntity tn = new TreeEntity();
                        tn.ID = varGNGLEntity.ZJ;
                        tn.ParentID = varGNGLEntity.F_FJDZJ;
                        tn.NodeName = varGNGLEntity.JDMC;
                        tn.TreeNodeImagePath = "/Mibeto.KJPT.Client;component/Images/MainWindow/tree_opentb.gif";
                        BindingNode(tn);
                    }
                }
                sqw.Close();
            }
            catch (Exception ex)
            {
                sqw.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Builds a top-level item with an icon and name, fills its whole subtree, and then adds it
        /// to the TreeView expanded. The root always starts with the open icon.
        /// </summary>
        public void BindingNode(TreeEntity treeEntity)
        {   
            //StackPanel
            StackPanel sp = new StackPanel();
            sp.Orientation = Orientation.Horizontal;

            //Content
            Image img = new Image();
            img.Source = new BitmapImage(new Uri(treeEntity.TreeNodeImagePath, System.UriKind.RelativeOrAbsolute));
            TextBlock tb = new TextBlock();
            tb.Text = treeEntity.NodeName;
            sp.Children.Add(img);
            sp.Children.Add(tb);

            //TreeViewItem
            TreeViewItem tvi = new TreeViewItem();
            tvi.Header = sp;
            tvi.Tag = treeEntity;
            tvi.IsExpanded = true;
            // The whole subtree is attached before the item is added to the tree.
            BindingChildNode(tvi);
            //事件
            tvi.Expanded += delegate(object ss, RoutedEventArgs ee)
            {
                img.Source = new BitmapImage(new Uri("/Mibeto.KJPT.Client;component/Images/MainWindow/tree_opentb.gif", UriKind.RelativeOrAbsolute));
                // Expanded and Collapsed bubble up from descendants. A child that does not mark
                // the event handled would reach this handler and switch the root's icon.
                ee.Handled = true;
            };
            tvi.Collapsed += delegate(object ss, RoutedEventArgs ee)
            {
                img.Source = new BitmapImage(new Uri("/Mibeto.KJPT.Client;component/Images/MainWindow/tree_closetb.gif", UriKind.RelativeOrAbsolute));
                ee.Handled = true;
            };
            treeView_GNGL.Items.Add(tvi);
        }
        /// <summary>
        /// 查找子节点添加数据绑定
        /// </summary>
        /// <param name="treeViewItem"></param>
        private void BindingChildNode(TreeViewItem treeViewItem)
        {
            #region 查询
            // Each call scans the whole list for direct children, and a node's ID equals its
            // children's F_FJDZJ. The tree therefore costs one full scan per node.
            List<US_GNGLEntity> linqForeachUS_GNGLEntity = listGNGL.Where(q => q.F_FJDZJ == ((TreeEntity)treeViewItem.Tag).ID).ToList();
            #endregion
            #region 遍历
            foreach (US_GNGLEntity varGNGL in linqForeachUS_GNGLEntity)
            {
                TreeEntity tn = new TreeEntity();//当前的树节点

                tn.ID = varGNGL.ZJ;
                tn.NodeName = varGNGL.JDMC;
                tn.ParentID = varGNGL.F_FJDZJ;
                // Nodes with children get the closed icon, matching IsExpanded = false below;
                // leaves get a separate icon that the handlers never change.
                if (listGNGL.Count(q => q.F_FJDZJ == varGNGL.ZJ) > 0)//通过子节点找
                {
                    tn.TreeNodeImagePath = "/Mibeto.KJPT.Client;component/Images/MainWindow/tree_closetb.gif";
                }
                else
                {
                    tn.TreeNodeImagePath = "/Mibeto.KJPT.Client;component/Images/MainWindow/tree_two_tb.gif";
                }
                //StackPanel
                StackPanel sp = new StackPanel();
                sp.Orientation = Orientation.Horizontal;

                //Content
                Image img = new Image();
                img.Source = new BitmapImage(new Uri(tn.TreeNodeImagePath, System.UriKind.RelativeOrAbsolute));
                TextBlock tb = new TextBlock();
                tb.Text = tn.NodeName;
                sp.Children.Add(img);
                sp.Children.Add(tb);

                TreeViewItem newTVI = new TreeViewItem();
                newTVI.Header = sp;
                newTVI.Tag = tn;
                newTVI.IsExpanded = false;
                //事件
                newTVI.Expanded += delegate(object ss, RoutedEventArgs ee)
                {
                    // Leaves skip the icon change and leave the event unhandled, so it bubbles to
                    // the nearest ancestor handler, which then sets that ancestor's open icon.
                    if (newTVI.HasItems)
                    {
                        img.Source = new BitmapImage(new Uri("/Mibeto.KJPT.Client;component/Images/MainWindow/tree_opentb.gif", UriKind.RelativeOrAbsolute));
                        ee.Handled = true;
                    }
                };
                newTVI.Collapsed += delegate(object ss, RoutedEventArgs ee)
                {
                    if (newTVI.HasItems)
                    {
                        img.Source = new BitmapImage(new Uri("/Mibeto.KJPT.Client;component/Images/MainWindow/tree_closetb.gif", UriKind.RelativeOrAbsolute));
                        ee.Handled = true;
                    }
                };
                // The child is attached before recursing, so the items end up in depth-first order
                // under each parent.
                treeViewItem.Items.Add(newTVI);
                //递归查找
                BindingChildNode(newTVI);
            }
            #endregion
        }

        /// <summary>
        /// Appends every descendant of treeEntity to listData in depth-first order, but not
        /// treeEntity itself, which callers add first. Each level creates a throwaway TreeEntity
        /// that carries only the ID, because ID is the only field the recursion reads.
        /// </summary>
        private void FindListGNGL(TreeEntity treeEntity, List<US_GNGLEntity> listData)
        {
            List<US_GNGLEntity> gnglEntityList = new List<US_GNGLEntity>();
            gnglEntityList = listGNGL.Where(q => q.F_FJDZJ == treeEntity.ID).ToList();
            foreach (US_GNGLEntity varGNGLEntity in gnglEntityList)
            {
                TreeEntity te = new TreeEntity();//当前的树节点
                te.ID = varGNGLEntity.ZJ;
                listData.Add(varGNGLEntity);
                FindListGNGL(te, listData);
            }
        }
        #endregion
    }
}
