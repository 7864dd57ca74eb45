using System.Linq.Expressions;

namespace Mibeto.KJPT.ClientEntity
{
   /// <summary>
   /// Invoice report row. Every field, the amounts and dates included, is held as a string, so
   /// callers must parse or format values themselves; nothing here checks or converts them.
   /// </summary>
   public class DKFPReportData
    {
        /// <summary>
        /// 金额
        /// </summary>
        public string je
        {
            get;
            set;
        }
       /// <summary>
       /// 税额
       /// </summary>
        public string se
        {
            get;
            set;
       }
       /// <summary>
       /// 开票日期
       /// </summary>
        public string kprq
        {
            get;
            set;
       }
       /// <summary>
       /// 购方名称
       /// </summary>
        public string gfmc
        {
            get;
            set;
       }
       /// <summary>
       /// 销方名称
       /// </summary>
        public string xfmc
        {
            get;
            set;
       }
       /// <summary>
       /// 发票号码
       /// </summary>
        public string fphm
        {
            get;
            set;
       }
       /// <summary>
       /// 发票代码
       /// </summary>
        public string fpdm
        {
            get;
            set;
       }
       /// <summary>
       /// 报送时间
       /// </summary>
        public string bssj
        {
            get;
            set;
        }
    }
}
