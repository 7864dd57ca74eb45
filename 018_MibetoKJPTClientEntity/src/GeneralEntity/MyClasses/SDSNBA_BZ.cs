/*
 * Each property is a string marker named after one table. Only null versus not-null matters, so
 * the stored text itself carries no meaning.
 */
namespace Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses
{
    /// <summary>
    /// 企业所得税年度纳税申报表（A类）已申报查看：各表的填报标志：某表的值不为 null 即该表已填报，查看窗口只展示、打印这些表
    /// </summary>
    public class SDSNBA_BZ
    {
        /// <summary>
        /// A new instance has every property null, which means no table is filled. An empty string
        /// is not null, so assigning "" marks a table as filled.
        /// </summary>
        public string A000000 { get; set; }
        public string A100000 { get; set; }
        public string A101010 { get; set; }
        public string A101020 { get; set; }
        public string A102010 { get; set; }
        public string A102020 { get; set; }
        public string A103000 { get; set; }
        public string A104000 { get; set; }
        public string A105000 { get; set; }
        public string A105010 { get; set; }
        public string A105020 { get; set; }
        public string A105030 { get; set; }
        public string A105040 { get; set; }
        public string A105050 { get; set; }
        public string A105060 { get; set; }
        public string A105070 { get; set; }
        public string A105080 { get; set; }
        public string A105081 { get; set; }
        public string A105090 { get; set; }
        public string A105091 { get; set; }
        public string A105100 { get; set; }
        public string A105110 { get; set; }
        public string A105120 { get; set; }
        public string A106000 { get; set; }
        public string A107010 { get; set; }
        public string A107011 { get; set; }
        public string A107012 { get; set; }
        public string A107013 { get; set; }
        public string A107014 { get; set; }
        public string A107020 { get; set; }
        public string A107030 { get; set; }
        public string A107040 { get; set; }
        public string A107041 { get; set; }
        public string A107042 { get; set; }
        public string A107050 { get; set; }
        public string A108000 { get; set; }
        public string A108010 { get; set; }
        public string A108020 { get; set; }
        public string A108030 { get; set; }
        public string A109000 { get; set; }
        public string A109010 { get; set; }
        /// <summary>
        /// YWCZ and its five suffixed variants are separate markers. Setting YWCZ does not set any
        /// suffixed one, so each must be assigned on its own.
        /// </summary>
        public string YWCZ { get; set; }
        public string YWCZ_ZWCZ { get; set; }
        public string YWCZ_GQSG { get; set; }
        public string YWCZ_ZCSG { get; set; }
        public string YWCZ_QYHB { get; set; }
        public string YWCZ_QYFL { get; set; }
        /// <summary>
        /// These two long-named markers follow the same null rule as the table codes above.
        /// </summary>
        public string YFXMKJKCYJKFFYQKGJB { get; set; }
        public string HZNSQYFZJGYBAYHSXQD { get; set; }
    }
}
