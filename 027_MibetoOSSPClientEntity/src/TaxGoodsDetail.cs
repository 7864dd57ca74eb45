/*
 * Pairs a tax item code and a goods code with a goods name and a tax rate, all plain strings set
 * and read through unchecked properties.
 */
namespace Mibeto.OSSP.ClientEntity
{
	public class TaxGoodsDetail
	{
		private string taxItemCode;

		private string goodsCode;

		private string goodsName;

		/// <summary>
		/// Text, not a number, so no parsing or range check applies.
		/// </summary>
		private string taxRate;

		public string TaxItemCode
		{
			get
			{
				return this.taxItemCode;
			}
			set
			{
				this.taxItemCode = value;
			}
		}

		public string GoodsCode
		{
			get
			{
				return this.goodsCode;
			}
			set
			{
				this.goodsCode = value;
			}
		}

		public string GoodsName
		{
			get
			{
				return this.goodsName;
			}
			set
			{
				this.goodsName = value;
			}
		}

		public string TaxRate
		{
			get
			{
				return this.taxRate;
			}
			set
			{
				this.taxRate = value;
			}
		}
	}
}
