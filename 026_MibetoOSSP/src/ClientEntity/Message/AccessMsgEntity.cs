using System;

namespace Mibeto.OSSP.ClientEntity.Message
{
    /// <summary>
    /// 本地聊天记录（Contacts 表）的一条消息
    /// </summary>
    public class AccessMsgEntity
    {
        /// <summary>
        /// 联系人ID
        /// </summary>
        public string ContactsID { get; set; }
        /// <summary>
        /// 联系人名称
        /// </summary>
        public string ContactsName { get; set; }
        /// <summary>
        /// 消息时间
        /// </summary>
        public DateTime MsgDate { get; set; }
        /// <summary>
        /// 消息内容
        /// </summary>
        public string Msg { get; set; }
        /// <summary>
        /// 服务方ID
        /// </summary>
        public string ContactsServerId { get; set; }
        /// <summary>
        /// 服务方名称
        /// </summary>
        public string ContactsServerName { get; set; }
        /// <summary>
        /// 聊天类型
        /// </summary>
        public string LTLX { get; set; }
    }
}
