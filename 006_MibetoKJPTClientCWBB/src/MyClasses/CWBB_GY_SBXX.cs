namespace Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses
{
    /// <summary>
    /// 回复 nsrxxForm 中的纳税人申报信息（原文字符串），以 "SBXX" 交给显示窗口填表头
    /// </summary>
    public class CWBB_GY_SBXX
    {
        /// <summary>
        /// The period and filing date stay strings and are not parsed here.
        /// </summary>
        public string NSRSBH { get; set; }
        public string NSRMC { get; set; }
        public string SKSSQQ { get; set; }
        public string SKSSQZ { get; set; }
        public string BSRQ { get; set; }
    }
}
