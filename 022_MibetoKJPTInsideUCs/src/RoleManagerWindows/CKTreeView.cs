/*
 * A TreeView that builds a checkbox tree of US_GNGL records beneath one given root entity.
 * AddRootNode stores the record list, the link list and a caller-supplied list of TreeViewItems,
 * then LoadTreeForSpecifiedNode recursively adds each descendant and registers it in that shared
 * list. A node is checked when a US_JSGNGX link points to its ID or, for non-root nodes, when its
 * record's GNBZ is 2. Clicking a box looks up the registered items with the same ID, collects
 * their descendants through FindTreeView, and gives them the clicked box's state.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.InsideUCs.JCXXManager;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Imaging;

namespace Mibeto.KJPT.InsideUCs.RoleManagerWindows
{
    public class CKTreeView : TreeView
    {
        /// <summary>
        /// The root's ID, set by AddRootNode and compared with each child's ParentID.
        /// </summary>
        private string _StId;
        private List<US_GNGLEntity> _listGNGL = new List<US_GNGLEntity>();
        private List<US_JSGNGXEntity> _listJSGNGX = new List<US_JSGNGXEntity>();
        /// <summary>
        /// The caller's list object itself is stored here, not a copy, so items registered by other
        /// trees or by earlier calls that share it are also searched on a click.
        /// </summary>
        private List<TreeViewItem> _listTVI = new List<TreeViewItem>();

        public void AddRootNode(TreeEntity treeEntity, List<US_GNGLEntity> listGNGL, List<US_JSGNGXEntity> listJSGNGX, List<TreeViewItem> listTVI)
        {
            _StId = treeEntity.ID;
            _listGNGL = listGNGL;
            _listJSGNGX = listJSGNGX;
            _listTVI = listTVI;
            StackPanel stackPanel = new StackPanel() { Orientation = Orientation.Horizontal };
            TextBlock tBlock = new TextBlock();
            Image img = new Image() { Source = new BitmapImage(new Uri(treeEntity.TreeNodeImagePath, UriKind.RelativeOrAbsolute)) };
            tBlock.Text = treeEntity.NodeName;

            // A null link list is accepted; then no node is checked from links.
            if (_listJSGNGX != null)
            {
                foreach (var item in _listJSGNGX)
                {
                    if (item.F_GNGL_ZJ == treeEntity.ID)
                    {
                        treeEntity.TreeNodeCheckBox.IsChecked = true;
                    }
                }
            }

            treeEntity.TreeNodeCheckBox.Tag = treeEntity;
            stackPanel.Children.Add(treeEntity.TreeNodeCheckBox);
            stackPanel.Children.Add(img);
            stackPanel.Children.Add(tBlock);
            treeEntity.TreeNodeCheckBox.Click += new RoutedEventHandler(TreeNodeCheckBox_Click);
            TreeViewItem tviNode = new TreeViewItem();
            tviNode.Header = stackPanel;
            tviNode.Tag = treeEntity;
            tviNode.IsExpanded = true;
            // Descendants are loaded and registered before the root, so the root is added to
            // listTVI last.
            LoadTreeForSpecifiedNode(tviNode, listTVI);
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
            this.Items.Add(tviNode);
            listTVI.Add(tviNode);
        }

        private void TreeNodeCheckBox_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                List<TreeEntity> listTree = new List<TreeEntity>();
                // Click is raised on the checkbox, so e.Source is the checkbox and its Tag is the
                // TreeEntity set at build time.
                TreeEntity treeEntity = ((FrameworkElement)e.Source).Tag as TreeEntity;
                foreach (TreeViewItem tvi in _listTVI)
                {
                    TreeEntity te = tvi.Tag as TreeEntity;
                    // Matching is by ID, so every registered item with that ID contributes its
                    // descendants.
                    if (te.ID == treeEntity.ID)
                    {
                        FindTreeView(tvi, listTree);
                    }

                }

                // A null (indeterminate) IsChecked matches neither branch and changes nothing.
                if (treeEntity.TreeNodeCheckBox.IsChecked == true)
                {
                    foreach (TreeEntity te in listTree)
                    {
                        te.TreeNodeCheckBox.IsChecked = true;
                    }
                }

                if (treeEntity.TreeNodeCheckBox.IsChecked == false)
                {
                    foreach (TreeEntity te in listTree)
                    {
                        te.TreeNodeCheckBox.IsChecked = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Adds each child, and for a child that has children also adds each grandchild and
        /// recurses from it. Each descendant is added once: for R→A→B→C, calling this on R yields
        /// A, B, C.
        /// </summary>
        private void FindTreeView(TreeViewItem Node, List<TreeEntity> listTree)
        {
            foreach (TreeViewItem item in Node.Items)
            {
                TreeEntity treeEntity = item.Tag as TreeEntity;
                listTree.Add(treeEntity);
                if (item.Items.Count == 0)
                {
                    FindTreeView(item, listTree);
                }
                else
                {
                    foreach (TreeViewItem item1 in item.Items)
                    {
                        TreeEntity treeEntity1 = item1.Tag as TreeEntity;
                        listTree.Add(treeEntity1);
                        FindTreeView(item1, listTree);
                    }
                }
            }
        }

        private void LoadTreeForSpecifiedNode(TreeViewItem tviNode, List<TreeViewItem> listTVI)
        {
            // Direct children are the records whose F_FJDZJ equals this item's ID.
            List<US_GNGLEntity> listGNGL = new List<US_GNGLEntity>();
            for (int i = 0; i < _listGNGL.Count; i++)
            {
                if (_listGNGL[i].F_FJDZJ == ((TreeEntity)tviNode.Tag).ID)
                {
                    listGNGL.Add(_listGNGL[i]);
                }
            }
            foreach (var item in listGNGL)
            {
                TreeEntity treeEntity = new TreeEntity();
                treeEntity.ID = item.ZJ;
                treeEntity.NodeName = item.JDMC;
                treeEntity.ParentID = item.F_FJDZJ;
                // GNBZ == 2 pre-checks the box whether or not any link exists.
                if (item.GNBZ == 2)
                {
                    treeEntity.TreeNodeCheckBox.IsChecked = true;
                }
                // Stops at the first record whose parent is this one; any such child selects the
                // closed-folder icon.
                for (int i = 0; i < _listGNGL.Count; i++)
                {
                    if (_listGNGL[i].F_FJDZJ == item.ZJ)
                    {
                        treeEntity.TreeNodeImagePath = "/Mibeto.KJPT.Client;component/Images/MainWindow/tree_closetb.gif";
                        break;
                    }
                }
                // If the loop above found no child, the path is still null and the leaf icon is
                // used.
                if (treeEntity.TreeNodeImagePath == null)
                {
                    treeEntity.TreeNodeImagePath = "/Mibeto.KJPT.Client;component/Images/MainWindow/tree_two_tb.gif";
                }

                if (_listJSGNGX != null)
                {
                    foreach (var itemCheck in _listJSGNGX)
                    {
                        if (itemCheck.F_GNGL_ZJ == treeEntity.ID)
                        {
                            treeEntity.TreeNodeCheckBox.IsChecked = true;
                        }
                    }
                }

                StackPanel stackPanel = new StackPanel() { Orientation = Orientation.Horizontal };
                Image img = new Image() { Source = new BitmapImage(new Uri(treeEntity.TreeNodeImagePath, UriKind.RelativeOrAbsolute)) };

                TextBlock tBlock = new TextBlock();
                tBlock.Text = treeEntity.NodeName;

                treeEntity.TreeNodeCheckBox.Tag = treeEntity;

                stackPanel.Children.Add(treeEntity.TreeNodeCheckBox);
                stackPanel.Children.Add(img);
                stackPanel.Children.Add(tBlock);

                treeEntity.TreeNodeCheckBox.Click += new RoutedEventHandler(TreeNodeCheckBox_Click);
                TreeViewItem treeTVI = new TreeViewItem();
                treeTVI.Header = stackPanel;
                treeTVI.Tag = treeEntity;
                treeTVI.IsExpanded = true;
                if (treeEntity.ParentID == _StId)
                {
                    treeTVI.IsExpanded = true;
                }
                treeTVI.Expanded += (ss, ee) =>
                {
                    // Leaves neither swap icons nor handle the event, so it bubbles to the parent
                    // item's handler.
                    if (treeTVI.HasItems)
                    {
                        img.Source = new BitmapImage(new Uri("/Mibeto.KJPT.Client;component/Images/MainWindow/tree_opentb.gif", UriKind.RelativeOrAbsolute));
                        ee.Handled = true;
                    }
                };
                treeTVI.Collapsed += (ss, ee) =>
                {
                    if (treeTVI.HasItems)
                    {

                        img.Source = new BitmapImage(new Uri("/Mibeto.KJPT.Client;component/Images/MainWindow/tree_closetb.gif", UriKind.RelativeOrAbsolute));
                        ee.Handled = true;
                    }
                };
                // Each item is attached to its parent and registered before its own children are
                // loaded, so in listTVI every item comes before its descendants.
                tviNode.Items.Add(treeTVI);
                listTVI.Add(treeTVI);
                LoadTreeForSpecifiedNode(treeTVI, listTVI);
            }
        }

    }
}
