/*
 * Shows every US_GNGL record as a tree of checkboxes, pre-checks those linked to the given US_JSGL
 * record by existing US_JSGNGX rows, and saves the checked set as new link rows. The constructor
 * stores the record and the mode string, then calls Initialization, which reloads both lists from
 * ServerConfigManager and builds each root through BindingNode; that method builds the children
 * recursively through BindingChildNode. Every TreeEntity created is also kept in listTree, the
 * flat list that CheckBox_Click (via FindTreeView) and btnSave_Click read. When stZXXM is "Query",
 * the checkboxes are disabled and the save button is hidden.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.InsideUCs.JCXXManager;
using System.Windows.Controls.Primitives;

namespace Mibeto.KJPT.InsideUCs.RoleManagerWindows
{
    /// <summary>
    /// AllocateFunctionWindows.xaml 的交互逻辑
    /// </summary>
    public partial class AllocateFunctionWindows : Window
    {
        /// <summary>
        /// Replaced by the constructor argument. Its ZJ key filters the existing links and is
        /// written into every new link.
        /// </summary>
        private US_JSGLEntity us_JSGL = new US_JSGLEntity();
        private List<US_GNGLEntity> listGNGL = new List<US_GNGLEntity>();
        /// <summary>
        /// Existing links for this record. It marks boxes as checked and is passed to the server as
        /// the old set when saving.
        /// </summary>
        private List<US_JSGNGXEntity> listJSGNGX = new List<US_JSGNGXEntity>();
        /// <summary>
        /// Flat registry of every node built, in build order (each parent before its children). It
        /// must be cleared before a rebuild, or stale nodes would be counted again on save.
        /// </summary>
        private List<TreeEntity> listTree = new List<TreeEntity>();
        /// <summary>
        /// "Query" makes the window read-only; any other value leaves it editable.
        /// </summary>
        string stZXXM;
        public AllocateFunctionWindows(US_JSGLEntity us_JSGLEntity, string stZXXM)
        {
            InitializeComponent();
            us_JSGL = us_JSGLEntity;
            this.stZXXM = stZXXM;
            // Must run after InitializeComponent, because it uses treeView_GNGL and btnSave, which
            // that call creates.
            Initialization();
        }

        private void Initialization()
        {
            try
            {
                // Clearing everything lets Initialization run again after a save, so it rebuilds
                // the tree from fresh server data instead of appending to the old one.
                listTree.Clear();
                listGNGL.Clear();
                listJSGNGX.Clear();
                treeView_GNGL.Items.Clear();
                // Only links whose F_JSGL_ZJ equals the current record's ZJ are fetched.
                listJSGNGX = ServerConfigManager.ScreenUS_JSGNGX(new US_JSGNGXEntity() { F_JSGL_ZJ =us_JSGL.ZJ});
                // The filter entity is passed with no fields set.
                listGNGL = ServerConfigManager.ScreenUS_GNGL(new US_GNGLEntity() { });
                foreach (var item in listGNGL)
                {
                    // Records with a null parent key become roots. A record whose parent key
                    // matches no record's ZJ is never reached and does not appear in the tree.
                    if (item.F_FJDZJ == null)
                    {
                        TreeEntity treeEntity = new TreeEntity();
                        treeEntity.ID = item.ZJ;
                        treeEntity.ParentID = item.F_FJDZJ;
                        treeEntity.NodeName = item.JDMC;                        
                        treeEntity.TreeNodeImagePath = "/Mibeto.KJPT.Client;component/Images/MainWindow/tree_opentb.gif";                        
                        BindingNode(treeEntity);
                    }
                }
                // Hidden, unlike Collapsed, keeps the button's layout space.
                if (stZXXM == "Query")
                {
                    btnSave.Visibility = System.Windows.Visibility.Hidden;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 绑定根节点
        /// </summary>
        /// <param name="treeEntity"></param>
        public void BindingNode(TreeEntity treeEntity)
        {
            StackPanel stackPanel = new StackPanel() { Orientation = Orientation.Horizontal };
            Image img = new Image() { Source = new BitmapImage(new Uri(treeEntity.TreeNodeImagePath, UriKind.RelativeOrAbsolute)) };
            treeEntity.TreeNodeCheckBox.Content = treeEntity.NodeName;
            treeEntity.TreeNodeCheckBox.Tag = treeEntity;
            // The box is checked if at least one existing link points to this node's ID.
            if (listJSGNGX.Where(q => q.F_GNGL_ZJ == treeEntity.ID).Count() > 0)
            {
                treeEntity.TreeNodeCheckBox.IsChecked = true;
            }
            if (stZXXM == "Query")
            {
                treeEntity.TreeNodeCheckBox.IsEnabled = false;
            }
            treeEntity.TreeNodeCheckBox.Click += new RoutedEventHandler(CheckBox_Click);
            stackPanel.Children.Add(img);
            stackPanel.Children.Add(treeEntity.TreeNodeCheckBox);
            // The root enters listTree before BindingChildNode adds its descendants.
            listTree.Add(treeEntity);
            TreeViewItem tviNode = new TreeViewItem();
            tviNode.Header = stackPanel;
            tviNode.Tag = treeEntity;
            tviNode.IsExpanded = true;
            // The whole subtree is built before the root item is added to treeView_GNGL.
            BindingChildNode(tviNode);
            // Marking the routed Expanded/Collapsed event handled stops it from bubbling further
            // up the visual tree.
            tviNode.Expanded += (ss, ee) =>
            {
                img.Source = new BitmapImage(new Uri("/Mibeto.KJPT.Client;component/Images/MainWindow/tree_opentb.gif", UriKind.RelativeOrAbsolute));
                ee.Handled = true;
            };
            tviNode.Collapsed += (ss, ee) =>
            {
                img.Source = new BitmapImage(new Uri("/Mibeto.KJPT.Client;component/Images/MainWindow/tree_closetb.gif", UriKind.RelativeOrAbsolute));
                ee.Handled = true;
            };
            treeView_GNGL.Items.Add(tviNode);
        }

        private void BindingChildNode(TreeViewItem treeViewItem)
        {
            // Children are the records whose F_FJDZJ equals this item's ID. The recursion assumes
            // the parent keys contain no cycle.
            List<US_GNGLEntity> ChildGNGL = listGNGL.Where(q => q.F_FJDZJ == ((TreeEntity)treeViewItem.Tag).ID).ToList();
            foreach (US_GNGLEntity varGNGL in ChildGNGL)
            {
                TreeEntity treeEntity = new TreeEntity();
                treeEntity.ID = varGNGL.ZJ;
                treeEntity.NodeName = varGNGL.JDMC;
                treeEntity.ParentID = varGNGL.F_FJDZJ;
                // A record that is the parent of at least one other record gets the tree_closetb
                // icon; a leaf gets tree_two_tb.
                if (listGNGL.Count(q => q.F_FJDZJ == varGNGL.ZJ) > 0)
                {
                    treeEntity.TreeNodeImagePath = "/Mibeto.KJPT.Client;component/Images/MainWindow/tree_closetb.gif";
                }
                else
                {
                    treeEntity.TreeNodeImagePath = "/Mibeto.KJPT.Client;component/Images/MainWindow/tree_two_tb.gif";
                }
                StackPanel stackPanel = new StackPanel() { Orientation = Orientation.Horizontal };
                Image img = new Image() { Source = new BitmapImage(new Uri(treeEntity.TreeNodeImagePath, UriKind.RelativeOrAbsolute)) };
                treeEntity.TreeNodeCheckBox.Content = treeEntity.NodeName;
                treeEntity.TreeNodeCheckBox.Tag = treeEntity;
                if (listJSGNGX.Where(q => q.F_GNGL_ZJ == treeEntity.ID).Count() > 0)
                {
                    treeEntity.TreeNodeCheckBox.IsChecked = true;
                }
                if (stZXXM == "Query")
                {
                    treeEntity.TreeNodeCheckBox.IsEnabled = false;
                }
                treeEntity.TreeNodeCheckBox.Click += new RoutedEventHandler(CheckBox_Click);
                stackPanel.Children.Add(img);
                stackPanel.Children.Add(treeEntity.TreeNodeCheckBox);
                listTree.Add(treeEntity);
                TreeViewItem newTVI = new TreeViewItem();
                newTVI.Header = stackPanel;
                newTVI.Tag = treeEntity;
                newTVI.IsExpanded = true;
                // Only items with children swap icons and mark the event handled. For a leaf the
                // event is left unhandled and keeps bubbling to its parent item, whose handler
                // then runs.
                newTVI.Expanded += (ss, ee) =>
                {
                    if (newTVI.HasItems)
                    {
                        img.Source = new BitmapImage(new Uri("/Mibeto.KJPT.Client;component/Images/MainWindow/tree_opentb.gif", UriKind.RelativeOrAbsolute));
                        ee.Handled = true;
                    }
                };
                newTVI.Collapsed += (ss, ee) =>
                {
                    if (newTVI.HasItems)
                    {

                        img.Source = new BitmapImage(new Uri("/Mibeto.KJPT.Client;component/Images/MainWindow/tree_closetb.gif", UriKind.RelativeOrAbsolute));
                        ee.Handled = true;
                    }
                };
                // The child is attached to its parent before its own subtree is built, which is
                // the reverse of the root's order.
                treeViewItem.Items.Add(newTVI);
                BindingChildNode(newTVI);
            }

        }

        /// <summary>
        /// A WPF CheckBox toggles IsChecked before raising Click, so the new state is read here.
        /// The cascade goes only downward: for a node A with child B, and B with child D, checking
        /// A also checks B and D, but checking D leaves A and B unchanged.
        /// </summary>
        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                CheckBox checkBox = sender as CheckBox;
                TreeEntity treeEntity = checkBox.Tag as TreeEntity;
                List<TreeEntity> listData = new List<TreeEntity>();
                FindTreeView(treeEntity, listData);
                if (checkBox.IsChecked == true)
                {
                    foreach (var item in listData)
                    {
                        item.TreeNodeCheckBox.IsChecked = true;
                    }
                }
                else
                {
                    foreach (var item in listData)
                    {
                        item.TreeNodeCheckBox.IsChecked = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Scans the whole of listTree for entries whose ParentID equals this node's ID, adds each
        /// one, and recurses into it. The result is every descendant in depth-first order. Each
        /// level rescans the full list.
        /// </summary>
        private void FindTreeView(TreeEntity treeEntity, List<TreeEntity> listData)
        {
            try
            {
                foreach (var item in listTree)
                {
                    if (treeEntity.ID == item.ParentID)
                    {
                        listData.Add(item);
                        FindTreeView(item, listData);
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// For each checked node, builds a new link with a fresh key. The new list and the
        /// previously loaded links are then sent to the server together.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
            List<US_JSGNGXEntity> listJSGNGXNew = new List<US_JSGNGXEntity>();
            // Each checkbox is taken on its own, so a checked child whose parent is unchecked is
            // still saved.
            List<TreeEntity> listData = listTree.Where(q => q.TreeNodeCheckBox.IsChecked == true).ToList();
            foreach (var item in listData)
            {
                US_JSGNGXEntity us_JSGNGX = new US_JSGNGXEntity();
                // The "N" format gives 32 hex digits with no hyphens, here upper-cased.
                us_JSGNGX.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                us_JSGNGX.F_GNGL_ZJ = item.ID;
                us_JSGNGX.F_JSGL_ZJ = us_JSGL.ZJ;
                listJSGNGXNew.Add(us_JSGNGX);
            }
            int resultRows = ServerConfigManager.InsertUS_JSGNGX(listJSGNGXNew.ToArray(), listJSGNGX.ToArray(), App.loginResultEntity.userEntity);
            // Only a return value of exactly 1 counts as success. Both branches rebuild the tree
            // so that it reflects what the server now holds.
            if (resultRows == 1)
            {
                Common.ShowMesssgeBoxMibeto("保存成功。");
                Initialization();
            }
            else
            {
                Common.ShowMesssgeBoxMibeto("保存失败。");
                Initialization();
            }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Closes at once, with no confirmation, unlike btnClose_Click.
        /// </summary>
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

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The window closes only if the confirmation dialog returns YES.
                if (Common.ShowConfirmMesssgeBoxMibeto("确认关闭？") == MibetoMessageResult.YES)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
                this.DragMove();
        }
    }
}
