using Mibeto.KJPT.ClientEntity ;

namespace Mibeto.KJPT.InsideUCs.JCXXManager
{
    /// <summary>
    /// 4.3.2.8.2 企业税务登记附属股东列表
    /// </summary>
    public class UC_QYHHR:BaseEntity 
    {
        /// <summary>
        /// 投资方名称
        /// </summary>
        public string HHRMC {get;set; }
       
        /// <summary>
        /// 证件种类
        /// </summary>
        public string  ZJZL  { get; set; }
       
        /// <summary>
        /// 证件号码
        /// </summary>
        public string ZJHM { get; set; }
      
        /// <summary>
        /// 投资金额
        /// </summary>
        public string TZJE { get; set; }
        /// <summary>
        /// 投资比例
        /// </summary>
        public string TZBL { get; set; }
       
        /// <summary>
        /// 分配比例
        /// </summary>
        public string FPBL { get; set; }
    }
}
