namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// Every field is a string, including the pass flag bdtgbz, so its values are compared as text
    /// rather than as a bool.
    /// </summary>
    public class XFSYBDEntity
    {
        /// <summary>
        /// 本地对应的ID
        /// </summary>
        public string bdfh { set; get; }
        /// <summary>
        /// 标段名称
        /// </summary>
        public string bdxmmc { set; get; }
        /// <summary>
        /// 发票类名称
        /// </summary>
        public string fplmc { set; get; }
        /// <summary>
        /// 税控盘类名称
        /// </summary>
        public string sblmc { set; get; }
        /// <summary>
        /// 标段是否通过
        /// </summary>
        public string bdtgbz { set; get; }
    }
}
