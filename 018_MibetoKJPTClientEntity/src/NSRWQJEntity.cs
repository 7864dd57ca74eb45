/*
 * Carries one record as nineteen public string auto-properties with no base class and no change
 * notification, unlike the BaseEntity types beside it. Every member starts as null, and nothing
 * here parses or checks them.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 一条未清缴税款（字段名同接口报文）
    /// </summary>
    public class NSRWQJEntity
    {
        public string yzpzxh { get; set; }
        public string yzpzmxxh { get; set; }
        public string yzpzzlDm { get; set; }
        public string zsuuid { get; set; }
        public string zsxmDm { get; set; }
        public string zspmDm { get; set; }
        public string skssqq { get; set; }
        public string skssqz { get; set; }
        public string nssbrq { get; set; }
        public string yzfsrq { get; set; }
        public string jkqx { get; set; }
        public string sbfsDm { get; set; }
        public string skssswjgDm { get; set; }
        public string sksxDm { get; set; }
        public string skzlDm { get; set; }
        /// <summary>
        /// yjse and ybtse are strings, so any numeric use needs parsing by the caller.
        /// </summary>
        public string yjse { get; set; }
        public string ybtse { get; set; }
        public string znjLrExt { get; set; }
        public string znorJfkorLxExt { get; set; }
    }
}
