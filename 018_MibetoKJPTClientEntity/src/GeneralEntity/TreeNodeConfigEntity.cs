/*
 * A function-tree node: an ID and parent ID link, display text, an icon path and details of the
 * action it opens.
 */
namespace Mibeto.KJPT.ClientEntity.GeneralEntity
{
    /// <summary>
    /// 功能树节点配置，由MainConfigEntity及其属性串生成
    /// </summary>
    public class TreeNodeConfigEntity
    {
        public string TreeNodeID { get; set; }
        public string TreeNodeParentID { get; set; }
        public string TreeNodeText { get; set; }
        public string TreeNodeImagePath { get; set; }
        /// <summary>
        /// 节点打开的功能
        /// </summary>
        public string TreeNodeAction { get; set; }
        public string ActionType { get; set; }
        public string ActionTitle { get; set; }
        public string ActionFile { get; set; }
        /// <summary>
        /// JDPX, MRGN, StorageLocation and PZZLDM have the same types as in MainConfigEntity, so
        /// values move across without conversion; null means unset.
        /// </summary>
        public short? JDPX { get; set; }
        public short? MRGN { get; set; }
        public int? StorageLocation { get; set; }
        public string PZZLDM { get; set; }
    }
}
