/*
 * All 23 properties are plain strings with no change notification, so codes and dates alike come
 * in and go out as text. The lowercase and camel-case names are kept exactly as they are, because
 * renaming one, even only its casing, breaks the match with the message field it mirrors.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 一条税费种认定信息（字段名同接口报文）
    /// </summary>
    public class DSSFZRD
    {
        public string djxh { get; set; }
        public string zsxmDm { get; set; }
        public string zspmDm { get; set; }
        public string hyDm { get; set; }
        public string rdpzuuid { get; set; }
        public string rdzsuuid { get; set; }
        public string rdyxqq { get; set; }
        public string rdyxqz { get; set; }
        public string nsqxDm { get; set; }
        public string sbqxDm { get; set; }
        public string jkqxDm { get; set; }
        public string zsl { get; set; }
        public string slhdwse { get; set; }
        public string ysfpblDm { get; set; }
        public string yskmDm { get; set; }
        public string skgkDm { get; set; }
        public string zgswskfjDm { get; set; }
        public string zsdlfsDm { get; set; }
        public string sjgsdq { get; set; }
        public string zfsbz { get; set; }
        public string yxbz { get; set; }
        public string lrrDm { get; set; }
        public string lrrq { get; set; }
    }
}
