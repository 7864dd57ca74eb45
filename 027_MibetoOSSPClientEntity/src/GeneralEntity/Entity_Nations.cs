/*
 * Carries a code string, a message string and an array of nation records, each behind a plain
 * get/set property that stores and returns its field with no checks.
 */
namespace Mibeto.OSSP.ClientEntity.GeneralEntity
{
	public class Entity_Nations
	{
		private string code;

		private string message;

		private nation[] nations;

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

		public nation[] Nations
		{
			get
			{
				return this.nations;
			}
			set
			{
				this.nations = value;
			}
		}
	}
}
