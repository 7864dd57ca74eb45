/*
 * Plain data holder for a blacklist prompt; unlike BaseEntity types, its auto-properties raise no
 * change notifications, and every field is text.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 黑名单提示：数据来源、监控环节、监控信息、提示信息与强制性标志
    /// </summary>
    public class BlackListMessage
    {
        public string sjlybm { get; set; }
        public string sjlymc { get; set; }
        public string jkhjdm { get; set; }
        public string jkxx { get; set; }
        public string tsxx { get; set; }
        public string qzxbz { get; set; }
    }
}
