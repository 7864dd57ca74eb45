namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 消息显示配置
    /// </summary>
    public class MessageConfig
    {
        /// <summary>
        /// 选中消息的显示内容
        /// </summary>
        public string ChoiceContent
        {
            get;
            set;
        }
        /// <summary>
        /// 树选中节点的ID连接
        /// </summary>
        public string Spilt
        {
            // Null until assigned; callers joining IDs with it should supply a separator
            // explicitly.
            get;
            set;
        }
    }
}
