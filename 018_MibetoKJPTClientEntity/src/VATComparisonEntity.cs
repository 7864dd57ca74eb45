namespace Mibeto.KJPT.ClientEntity
{
   /// <summary>
   /// One comparison line: the text side's content and amount against the declared side's content
   /// and amount. Both amounts are strings and no notices are raised.
   /// </summary>
   public class  VATComparisonEntity
    {
        /// <summary>
        /// 文本内容
        /// </summary>
        public string WBNR { get; set; }
        /// <summary>
        /// 文本金额
        /// </summary>
        public string WBJE { get; set; }
        /// <summary>
        /// 申报内容
        /// </summary>
        public string SBNR { get; set; }
        /// <summary>
        /// 申报金额
        /// </summary>
        public string SBJE { get; set; }
    }
}
