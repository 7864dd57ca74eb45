/*
 * Holds one line item as strings: a unit code and unit name, a goods name, a spec, a unit, a
 * quantity, a unit price and an amount. Each field has a plain get/set with no checks.
 */
namespace Mibeto.OSSP.ClientEntity.GeneralEntity
{
	public class mxList_mt2
	{
		private string unitCode;

		private string unitName;

		private string goodsName;

		private string spec;

		private string unit;

		private string quantity;

		private string unitPrice;

		/// <summary>
		/// Not computed from quantity and unitPrice. With Quantity "2" and UnitPrice "3.5", any
		/// Amount such as "8" is accepted, because nothing multiplies or compares these values.
		/// </summary>
		private string amount;

		public string UnitCode
		{
			get
			{
				return this.unitCode;
			}
			set
			{
				this.unitCode = value;
			}
		}

		public string UnitName
		{
			get
			{
				return this.unitName;
			}
			set
			{
				this.unitName = value;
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

		public string Spec
		{
			get
			{
				return this.spec;
			}
			set
			{
				this.spec = value;
			}
		}

		public string Unit
		{
			get
			{
				return this.unit;
			}
			set
			{
				this.unit = value;
			}
		}

		public string Quantity
		{
			get
			{
				return this.quantity;
			}
			set
			{
				this.quantity = value;
			}
		}

		public string UnitPrice
		{
			get
			{
				return this.unitPrice;
			}
			set
			{
				this.unitPrice = value;
			}
		}

		public string Amount
		{
			get
			{
				return this.amount;
			}
			set
			{
				this.amount = value;
			}
		}
	}
}
