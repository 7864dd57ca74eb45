/*
 * Plain holder of opening inventory quantity and amount values, all kept as strings with no change
 * notification.
 */
namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	/// 存货数量及其金额 
	/// </summary>
	public class CPYGXCMXBEntity
    {
        /// <summary>
        /// 期初库存商品的数量
        /// </summary>
        public string qckczgsl { get; set; }
        public string qckcdcsl { get; set; }
        public string qckcdcje { get; set; }
        public string qckczgje { get; set; }
    }
}
