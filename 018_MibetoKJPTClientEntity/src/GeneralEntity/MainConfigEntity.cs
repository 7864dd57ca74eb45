namespace Mibeto.KJPT.ClientEntity.GeneralEntity
{
    /// <summary>
    /// 主界面功能节点配置（来自功能管理US_GNGL）
    /// </summary>
    public class MainConfigEntity
    {
        /// <summary>
        /// 节点主键
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 节点名称
        /// </summary>
        public string JDMC { get; set; }
        /// <summary>
        /// 父节点主键
        /// </summary>
        public string FJDZJ { get; set; }
        /// <summary>
        /// 节点排序
        /// </summary>
        public short? JDPX { get; set; }
        /// <summary>
        /// 节点类型："1"为导航按钮
        /// </summary>
        public string JDLX { get; set; }
        /// <summary>
        /// 节点属性串，由AppConfigManager.ResolveString拆成名/值
        /// </summary>
        public string JDSX { get; set; }
        /// <summary>
        /// 凭证种类代码
        /// </summary>
        public string PZZLDM { get; set; }
        /// <summary>
        /// 数据保存位置
        /// </summary>
        public int? StorageLocation { get; set; }
        /// <summary>
        /// 默认功能：2为默认打开的节点
        /// </summary>
        public short? MRGN { get; set; }
    }
}
