/*
 * Carries one filed return's identity, period and amounts, all as strings. Nothing here parses the
 * dates or sums the amounts, so callers convert them before comparing or adding.
 */
namespace Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses
{
    /// <summary>
    /// 申报公用信息：一张已申报报表的凭证与税额
    /// </summary>
    public class UC_GYXXEntity
    {
        public string DJXH { get; set; }
        public string QYSH { get; set; }
        public string QYMC { get; set; }
        /// <summary>
        /// 凭证种类代码、名称
        /// </summary>
        public string PZZL { get; set; }
        public string PZZLMC { get; set; }
        /// <summary>
        /// 凭证序号、申报UUID
        /// </summary>
        public string PZXH { get; set; }
        public string SBUUID { get; set; }
        /// <summary>
        /// 税款所属期起、止，申报日期，申报方式
        /// </summary>
        public string SSSQQ { get; set; }
        public string SSSQZ { get; set; }
        public string SBRQ { get; set; }
        public string SBFS { get; set; }
        public string zspmdm { get; set; }
        /// <summary>
        /// 销售额、应纳税额、减免税额、已缴税额、应补退税额
        /// </summary>
        public string XSE { get; set; }
        public string YNSE { get; set; }
        public string JMSE { get; set; }
        public string YJSE { get; set; }
        public string YBTSE { get; set; }
    }
}
