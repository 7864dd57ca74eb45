/*
 * Describes one financial-report filing, holding its dates both as text and as nullable DateTime
 * values. Nothing keeps the two forms in step.
 */
namespace Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses
{
    /// <summary>
    /// 金融企业财务报表公用信息反馈：一期财务报表的类别与报送序号
    /// </summary>
    public class UC_JRQYCWGYXXFKEntity
    {
        /// <summary>
        /// 所属期起、止，申报日期
        /// </summary>
        public string SSSQQ { get; set; }
        public string SSSQZ { get; set; }
        public string SBRQ { get; set; }
        /// <summary>
        /// 财务报表类别代码、名称，财务报表种类名称
        /// </summary>
        public string CWBBLBDM { get; set; }
        public string CWBBLBMC { get; set; }
        public string CWBBZLMC { get; set; }
        /// <summary>
        /// 财务报表报送序号（资料报送采集UUID）
        /// </summary>
        public string CWBBXH { get; set; }
        public string LRRDM { get; set; }
        public string ZLSL { get; set; }
        /// <summary>
        /// 所属期起止、起始与截止日期、月报报表日期（按日期比较）
        /// </summary>
        public System.DateTime? SkssqQ { get; set; }
        public System.DateTime? SkssqZ { get; set; }
        public System.DateTime? QSRQ { get; set; }
        public System.DateTime? JZRQ { get; set; }
        public System.DateTime? YB_BBRQ { get; set; }
    }
}
