/*
 * Carries a code string, a message string and an array of TaxAgency records. Every property stores
 * and returns its field unchanged, so each one stays null until it is set.
 */
namespace Mibeto.OSSP.ClientEntity.GeneralEntity
{
	public class Entity_Swjgs
	{
		private string code;

		private string message;

		private TaxAgency[] taxOffices;

		public string Code
		{
			get
			{
				return this.code;
			}
			set
			{
				this.code = value;
			}
		}

		public string Message
		{
			get
			{
				return this.message;
			}
			set
			{
				this.message = value;
			}
		}

		public TaxAgency[] TaxOffices
		{
			get
			{
				return this.taxOffices;
			}
			set
			{
				this.taxOffices = value;
			}
		}
	}
}
