/*
 * Holds five strings about one country: a code, a name and short name, and English forms of both.
 * Each is stored and returned unchanged, with no checks.
 */
namespace Mibeto.OSSP.ClientEntity.GeneralEntity
{
	public class nation
	{
		private string countryShortNameEn;

		/// <summary>
		/// Free text: no format or length is enforced, and duplicate codes across instances are not
		/// detected.
		/// </summary>
		private string countryCode;

		private string countryNameEn;

		private string countryName;

		private string countryShortName;

		public string CountryShortNameEn
		{
			get
			{
				return this.countryShortNameEn;
			}
			set
			{
				this.countryShortNameEn = value;
			}
		}

		public string CountryCode
		{
			get
			{
				return this.countryCode;
			}
			set
			{
				this.countryCode = value;
			}
		}

		public string CountryNameEn
		{
			get
			{
				return this.countryNameEn;
			}
			set
			{
				this.countryNameEn = value;
			}
		}

		public string CountryName
		{
			get
			{
				return this.countryName;
			}
			set
			{
				this.countryName = value;
			}
		}

		public string CountryShortName
		{
			get
			{
				return this.countryShortName;
			}
			set
			{
				this.countryShortName = value;
			}
		}
	}
}
