using System.Windows.Controls;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class Common
    {
        /// <summary>
        /// Shows a filing status on the guide tree's node with the given ID: the node's text keeps
        /// its name and its "(…)" status part becomes "(status)", as the tree reads it back
        /// ("(未申报)", "(逾期未申报)"); the selected enterprise's status for the form's PZZLDM is set
        /// to the same status name.
        /// </summary>
        public static void SetTreeNodeTextByID(TreeView treeView, string treeNodeID, string statusText, string PZZLDM)
        {
            if (treeView == null) return;
            foreach (object item in treeView.Items)
            {
                if (SetTreeNodeText(item as TreeViewItem, treeNodeID, statusText)) break;
            }
            if (App.EnterpriseReportStatusList != null && App.SelectedQYXX != null && PZZLDM != null
                && App.EnterpriseReportStatusList.ContainsKey(App.SelectedQYXX.QYSH)
                && App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH].ContainsKey(PZZLDM))
            {
                App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBZT_MC = statusText;
            }
        }

        private static bool SetTreeNodeText(TreeViewItem tvi, string treeNodeID, string statusText)
        {
            if (tvi == null) return false;
            TreeNodeConfigEntity node = tvi.Tag as TreeNodeConfigEntity;
            if (node != null && node.TreeNodeID == treeNodeID)
            {
                string name = node.TreeNodeText ?? "";
                int status = name.IndexOf('(');
                node.TreeNodeText = (status > 0 ? name.Substring(0, status) : name) + "(" + statusText + ")";
                StackPanel header = tvi.Header as StackPanel;
                if (header != null)
                {
                    foreach (object child in header.Children)
                    {
                        TextBlock text = child as TextBlock;
                        if (text != null) text.Text = "  " + node.TreeNodeText;
                    }
                }
                return true;
            }
            foreach (object item in tvi.Items)
            {
                if (SetTreeNodeText(item as TreeViewItem, treeNodeID, statusText)) return true;
            }
            return false;
        }
    }
}
