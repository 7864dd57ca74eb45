/*
 * Opens the tree selection window modally and returns its selection to the caller; the call blocks
 * until the window closes.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class Common
    {
        /// <summary>
        /// 弹出树形选择窗口（ShowTreeWindow），关闭后带回选择的节点（ShowTreeWindow.ChoiceListTreeNode）
        /// </summary>
        /// <param name="title">窗口标题</param>
        /// <param name="rootNodeTitle">根节点标题</param>
        /// <param name="listTreeNode">节点数据</param>
        /// <param name="messageConfig">当前选择的内容及分隔符</param>
        /// <param name="treeFuntionConfig">树的选择方式及展示配置</param>
        /// <returns>选择的节点</returns>
        public static List<TreeNodeEntity> MibetoShowTree(string title, string rootNodeTitle, List<TreeNodeEntity> listTreeNode, MessageConfig messageConfig, TreeFuntionConfig treeFuntionConfig)
        {
            // The window's constructor takes treeFuntionConfig before messageConfig, the reverse
            // of this method's parameter order.
            ShowTreeWindow showTreeWindow = new ShowTreeWindow(title, rootNodeTitle, listTreeNode, treeFuntionConfig, messageConfig);
            showTreeWindow.ShowDialog();
            // Read after ShowDialog returns, so it holds whatever the window kept when it closed.
            return showTreeWindow.ChoiceListTreeNode;
        }
    }
}
