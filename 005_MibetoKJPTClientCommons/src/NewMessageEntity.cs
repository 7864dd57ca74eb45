namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 通知消息实体
    /// </summary>
    public class NewMessageEntity
    {
        /// <summary>
        ///  信息编码
        /// </summary>
        public string XXBM { get; set; }
        /// <summary>
        /// 信息内容
        /// </summary>
        public string XXNR { get; set; }
        /// <summary>
        /// 信息代码
        /// </summary>
        public string XXDM { get; set; }
        /// <summary>
        /// 信息标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 相关网址
        /// </summary>
        public string WebLink { get; set; }
        /// <summary>
        /// 右键提示信息
        /// </summary>
        public string RightButtonMessage { get; set; }
        /// <summary>
        /// 左键提示信息
        /// </summary>
        public string LeftButtonMessage { get; set; }

    }
}
