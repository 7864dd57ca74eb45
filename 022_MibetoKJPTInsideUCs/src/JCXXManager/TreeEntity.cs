/*
 * Holds one function-tree node: its ID, name, parent ID and icon path. UCFunctionManager stores an
 * instance in each TreeViewItem's Tag and reads the ID back to find the matching record.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Mibeto.KJPT.InsideUCs.JCXXManager
{
    /// <summary>
    /// 方便数据绑定的树实体类
    /// </summary>
    public class TreeEntity : TreeView
    {
        /// <summary>
        /// 节点ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 节点名称
        /// </summary>
        public string NodeName { get; set; }
        /// <summary>
        /// 节点父ID
        /// </summary>
        public string ParentID { get; set; }
        /// <summary>
        /// 节点图片路径
        /// </summary>
        public string TreeNodeImagePath { get; set; }
        public List<TreeEntity> Tree { get; set; }

        public CheckBox TreeNodeCheckBox { get; set; }

        public TreeEntity()
        {
            // The constructor starts every node with an empty child list and a new check box, so
            // neither property is null.
            Tree = new List<TreeEntity>();
            TreeNodeCheckBox = new CheckBox();
        }
    }
}
