/*
 * Header values of the basic-information table, each held as a string. Property names follow the
 * element names of the filed message, including their mixed case.
 */
namespace Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses
{
    /// <summary>
    /// 企业所得税年度纳税申报基础信息表（A000000）的表头各项（按已申报报文的元素名）
    /// </summary>
    public class SDSNBAQYJCXXBBT
    {
        /// <summary>
        /// XML element names are case-sensitive, so a property such as hzNsqylxDm must keep its
        /// exact spelling and case to line up with its element. Renaming it breaks that match.
        /// </summary>
        public string sblxDm { get; set; }
        public string kjzgmc { get; set; }
        public string hzNsqylxDm { get; set; }
        public string zczb { get; set; }
        public string hymxDm { get; set; }
        public string cyrs { get; set; }
        public string zcze { get; set; }
        public string jwzzkgJmqyBz { get; set; }
        public string csgjfxzJzhyBz { get; set; }
        public string zcjwgljyBz { get; set; }
        public string ssgslx { get; set; }
        public string sykjzdzeDm { get; set; }
        public string kjdacfd { get; set; }
        public string kjhsrjMc { get; set; }
        public string jzbwblx { get; set; }
        public string kjzcgjbhBz { get; set; }
        /// <summary>
        /// The gdzczjff and chcbjjff properties form two groups that share a prefix, with one
        /// property per suffix. Each is still a separate string, and nothing here ties the members
        /// of a group together.
        /// </summary>
        public string gdzczjffNXPJF { get; set; }
        public string gdzczjffGZLF { get; set; }
        public string gdzczjffSBYEDJF { get; set; }
        public string gdzczjffNSZHF { get; set; }
        public string gdzczjffQT { get; set; }
        public string chcbjjffXJXCF { get; set; }
        public string chcbjjffYDJQPJF { get; set; }
        public string chcbjjffYMYCJQPJF { get; set; }
        public string chcbjjffGBJJF { get; set; }
        public string chcbjjffMLLF { get; set; }
        public string chcbjjffLSJF { get; set; }
        public string chcbjjffJFCBF { get; set; }
        public string chcbjjffQT { get; set; }
        public string hzsshsffDm { get; set; }
        public string sdsjsffDm { get; set; }
    }
}
