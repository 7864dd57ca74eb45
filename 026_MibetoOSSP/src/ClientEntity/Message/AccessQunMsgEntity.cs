using System;

namespace Mibeto.OSSP.ClientEntity.Message
{
    /// <summary>
    /// 本地群聊记录（Qun 表）的一条消息
    /// </summary>
    public class AccessQunMsgEntity
    {
        /// <summary>
        /// 群ID
        /// </summary>
        public string QunGuid { get; set; }
        /// <summary>
        /// 发言人名称
        /// </summary>
        public string ContactsName { get; set; }
        /// <summary>
        /// 消息时间
        /// </summary>
        public DateTime MsgTime { get; set; }
        /// <summary>
        /// 消息内容
        /// </summary>
        public string Msg { get; set; }
        /// <summary>
        /// 群名称
        /// </summary>
        public string QunName { get; set; }
        /// <summary>
        /// 聊天类型
        /// </summary>
        public string LTLX { get; set; }
        /// <summary>
        /// 当前用户
        /// </summary>
        public string UserGuid { get; set; }
    }
}
