/*
 * A WPF TreeView that builds its items from configuration. AddRootNode creates a header for the
 * given root entry, then LoadTreeForSpecifiedNode walks the children depth first. For each node it
 * asks AppConfigManager for the children by ID, orders them by JDPX and turns each into a
 * TreeViewItem carrying its entity in Tag. During the walk, each node's Action is also registered
 * with its StorageLocation in the shared App.dStorageLocation dictionary. Expand and collapse
 * handlers swap a node's icon between the open and closed images, and the whole subtree is built
 * eagerly when the root is added.
 */
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace Mibeto.KJPT.Client.Commons
{
    public class MIBETOTreeView : TreeView
    {
        public List<TreeNodeConfigEntity> TreeNodes { get; set; }

        /// <summary>
        /// Prefix put before every node's text as a gap after its icon.
        /// </summary>
        string defualBlack = "  ";//定义"·"和文字之间的间距
        public MIBETOTreeView()
        {
        }

        public void AddRootNode(TreeNodeConfigEntity TNC)
        {
            StackPanel sp = new StackPanel();
            sp.Orientation = System.Windows.Controls.Orientation.Horizontal;
            TextBlock tb =  new TextBlock();
            Image imageRoot = new Image();
            // The root icon joins the header only when an image path is set; otherwise the Image
            // still receives the open and closed pictures but is never shown.
            if (TNC.TreeNodeImagePath != null && TNC.TreeNodeImagePath != "")
            {
                imageRoot.Source = new BitmapImage(new Uri(TNC.TreeNodeImagePath, UriKind.RelativeOrAbsolute));
                sp.Children.Add(imageRoot);
            }
            tb.Text = defualBlack + (TNC as TreeNodeConfigEntity).TreeNodeText;
            sp.Children.Add(tb);

            TreeViewItem TVI = new TreeViewItem();
            TVI.Header = sp;
            // The config entity rides in Tag; LoadTreeForSpecifiedNode reads its TreeNodeID to
            // find the children.
            TVI.Tag = TNC;
            TVI.IsExpanded = false;

            // Children are loaded before the root joins Items, so the root appears already
            // complete.
            LoadTreeForSpecifiedNode(TVI);

            TVI.Expanded += ((ss, ee) =>
            {
                    imageRoot.Source = new BitmapImage(new Uri("/Mibeto.KJPT.Client;component/Images/MainWindow/tree_opentb.gif", UriKind.RelativeOrAbsolute));
                    ee.Handled = true;
            });
            TVI.Collapsed += ((ss, ee) =>
            {
                imageRoot.Source = new BitmapImage(new Uri("/Mibeto.KJPT.Client;component/Images/MainWindow/tree_closetb.gif", UriKind.RelativeOrAbsolute));
                ee.Handled = true;
            });
            this.Items.Add(TVI);
        }


        /// <summary>
        /// 【加载指定节电的树（递归）】
        /// </summary>
        /// <param name="TVI">TVI 作为查询的条件，即根据其节点ID查询所有子项；</param>
        private void LoadTreeForSpecifiedNode(TreeViewItem TVI)
        {

            //加载树上的子项
            List<MainConfigEntity> MCfg = AppConfigManager.GetChildrenByID(((TreeNodeConfigEntity)TVI.Tag).TreeNodeID);
            // Sorting by JDPX makes sibling order follow that configured value rather than the
            // order the lookup returned.
            List<MainConfigEntity> ListItemResult = MCfg.OrderBy(c => c.JDPX).ToList();
            foreach (var item in ListItemResult)
            {
                TreeNodeConfigEntity myTNCE = new TreeNodeConfigEntity();
                myTNCE.TreeNodeID = item.ID;
                myTNCE.TreeNodeParentID = item.FJDZJ;
                myTNCE.TreeNodeText = item.JDMC;
                myTNCE.JDPX = item.JDPX;
                myTNCE.MRGN = item.MRGN;
                myTNCE.StorageLocation = item.StorageLocation;
                myTNCE.PZZLDM = item.PZZLDM;
                // ResolveString splits JDSX into name/value pairs; only ImagePath, Action,
                // ActionType, Title and ActionFile are kept, other names are ignored, and a
                // repeated name keeps its last value.
                var resultList = AppConfigManager.ResolveString(item.JDSX);
                foreach (var itemresult in resultList)
                {
                    switch (itemresult.Name)
                    {
                        case "ImagePath":
                            myTNCE.TreeNodeImagePath = itemresult.Value;
                            break;
                        case "Action":
                            myTNCE.TreeNodeAction = itemresult.Value;
                            break;
                        case "ActionType":
                            myTNCE.ActionType = itemresult.Value;
                            break;
                        case "Title":
                            myTNCE.ActionTitle = itemresult.Value;
                            break;
                        case "ActionFile":
                            myTNCE.ActionFile = itemresult.Value;
                            break;
                        default:
                            break;
                    }


                }
                // Actions that are empty or spelled NULL in any letter case are skipped, and the
                // first StorageLocation seen for an action wins because later duplicates are not
                // added.
                if (!string.IsNullOrEmpty(myTNCE.TreeNodeAction) && !myTNCE.TreeNodeAction.ToUpper().Equals("NULL") && !App.dStorageLocation.ContainsKey(myTNCE.TreeNodeAction))
                {
                    App.dStorageLocation.Add(myTNCE.TreeNodeAction, myTNCE.StorageLocation);
                }
                StackPanel sp = new StackPanel();
                sp.Orientation = System.Windows.Controls.Orientation.Horizontal;
                Image imagePath = new Image();
                // Unlike the root, a child's Image is always placed in its header, left without a
                // source when no path is set, so the expand and collapse swaps can show an icon
                // even then.
                if (!string.IsNullOrEmpty(myTNCE.TreeNodeImagePath))
                {
                    imagePath.Source = new BitmapImage(new Uri((myTNCE as TreeNodeConfigEntity).TreeNodeImagePath, UriKind.RelativeOrAbsolute));
                }
                TextBlock tb = new TextBlock();
                tb.Text = defualBlack + (myTNCE as TreeNodeConfigEntity).TreeNodeText;
                sp.Children.Add(imagePath);
                sp.Children.Add(tb);
                TreeViewItem NewTVI = new TreeViewItem();
                NewTVI.Header = sp;
                NewTVI.Tag = myTNCE;
                NewTVI.IsExpanded = false;

                // These handlers act only on nodes with children. Expanded and Collapsed bubble,
                // so marking them handled stops a child's event from reaching its ancestors'
                // handlers and swapping their icons too.
                NewTVI.Expanded += ((ss, ee) =>
                {
                    if (NewTVI.HasItems)
                    {
                        imagePath.Source = new BitmapImage(new Uri("/Mibeto.KJPT.Client;component/Images/MainWindow/tree_opentb.gif", UriKind.RelativeOrAbsolute));
                        ee.Handled = true;
                    }
                });
                NewTVI.Collapsed += ((ss, ee) =>
                {
                    if (NewTVI.HasItems)
                    {
                        imagePath.Source = new BitmapImage(new Uri("/Mibeto.KJPT.Client;component/Images/MainWindow/tree_closetb.gif", UriKind.RelativeOrAbsolute));
                        ee.Handled = true;
                    }
                });
                TVI.Items.Add(NewTVI);
                // Recursion descends into each child right after it is added, so a node that
                // appears among its own descendants in the configuration would never stop loading.
                LoadTreeForSpecifiedNode(NewTVI);
            }
        }
    }
}
