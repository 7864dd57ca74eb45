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
        public string Amount
        {
            get;
            set;
        }
       /// <summary>
       /// 税额
       /// </summary>
        public string TaxAmount
        {
            get;
            set;
       }
       /// <summary>
       /// 开票日期
       /// </summary>
        public string InvoiceDate
        {
            get;
            set;
       }
       /// <summary>
       /// 购方名称
       /// </summary>
        public string BuyerName
        {
            get;
            set;
       }
       /// <summary>
       /// 销方名称
       /// </summary>
        public string SellerName
        {
            get;
            set;
       }
       /// <summary>
       /// 发票号码
       /// </summary>
        public string InvoiceNumber
        {
            get;
            set;
       }
       /// <summary>
       /// 发票代码
       /// </summary>
        public string InvoiceCode
        {
            get;
            set;
       }
       /// <summary>
       /// 报送时间
       /// </summary>
        public string SubmitTime
        {
            get;
            set;
        }
    }
}
