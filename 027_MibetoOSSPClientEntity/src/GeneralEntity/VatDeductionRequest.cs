/*
 * Collects the string values of one request: region, industry and supervising office codes, a
 * registration number, invoice type and kind codes, several flags, amounts, a reason, an applicant
 * name and a date. Each property only stores or returns its field, so nothing is parsed, defaulted
 * or cross-checked, and unset values stay null.
 */
namespace Mibeto.OSSP.ClientEntity.GeneralEntity
{
	public class VatDeductionRequest
	{
		private string regionCode;

		/// <summary>
		/// This flag, reliefFlag and individualFlag are strings, not booleans. Any text is
		/// accepted, and what each value means is decided outside this class.
		/// </summary>
		private string deductionFlag;

		private string registrationNo;

		private string industryCode;

		private string reliefNatureCode;

		private string voucherNo;

		/// <summary>
		/// Amounts are text, and nothing ties them together. For example, InvoiceAmount "100",
		/// NormalTaxAmount "13" and DeductionAmount "500" can be set side by side with no sum or
		/// limit checked.
		/// </summary>
		private string invoiceAmount;

		private string reliefReason;

		/// <summary>
		/// invoiceTypeCode, inputInvoiceTypeCode and invoiceKindCode are three separate fields;
		/// setting one leaves the others untouched.
		/// </summary>
		private string invoiceTypeCode;

		private string applicantName;

		private string inputInvoiceTypeCode;

		private string reliefFlag;

		private string normalTaxAmount;

		private string deductionAmount;

		private string individualFlag;

		private string reliefTypeCode;

		private string expenseNo;

		private string invoiceKindCode;

		/// <summary>
		/// Stored as text with no date parsing, so its format depends entirely on the caller.
		/// </summary>
		private string applicationDate;

		private string supervisingOfficeCode;

		public string RegionCode
		{
			get
			{
				return this.regionCode;
			}
			set
			{
				this.regionCode = value;
			}
		}

		public string DeductionFlag
		{
			get
			{
				return this.deductionFlag;
			}
			set
			{
				this.deductionFlag = value;
			}
		}

		public string RegistrationNo
		{
			get
			{
				return this.registrationNo;
			}
			set
			{
				this.registrationNo = value;
			}
		}

		public string IndustryCode
		{
			get
			{
				return this.industryCode;
			}
			set
			{
				this.industryCode = value;
			}
		}

		public string ReliefNatureCode
		{
			get
			{
				return this.reliefNatureCode;
			}
			set
			{
				this.reliefNatureCode = value;
			}
		}

		public string VoucherNo
		{
			get
			{
				return this.voucherNo;
			}
			set
			{
				this.voucherNo = value;
			}
		}

		public string InvoiceAmount
		{
			get
			{
				return this.invoiceAmount;
			}
			set
			{
				this.invoiceAmount = value;
			}
		}

		public string ReliefReason
		{
			get
			{
				return this.reliefReason;
			}
			set
			{
				this.reliefReason = value;
			}
		}

		public string InvoiceTypeCode
		{
			get
			{
				return this.invoiceTypeCode;
			}
			set
			{
				this.invoiceTypeCode = value;
			}
		}

		public string ApplicantName
		{
			get
			{
				return this.applicantName;
			}
			set
			{
				this.applicantName = value;
			}
		}

		public string InputInvoiceTypeCode
		{
			get
			{
				return this.inputInvoiceTypeCode;
			}
			set
			{
				this.inputInvoiceTypeCode = value;
			}
		}

		public string ReliefFlag
		{
			get
			{
				return this.reliefFlag;
			}
			set
			{
				this.reliefFlag = value;
			}
		}

		public string NormalTaxAmount
		{
			get
			{
				return this.normalTaxAmount;
			}
			set
			{
				this.normalTaxAmount = value;
			}
		}

		public string DeductionAmount
		{
			get
			{
				return this.deductionAmount;
			}
			set
			{
				this.deductionAmount = value;
			}
		}

		public string IndividualFlag
		{
			get
			{
				return this.individualFlag;
			}
			set
			{
				this.individualFlag = value;
			}
		}

		public string ReliefTypeCode
		{
			get
			{
				return this.reliefTypeCode;
			}
			set
			{
				this.reliefTypeCode = value;
			}
		}

		public string ExpenseNo
		{
			get
			{
				return this.expenseNo;
			}
			set
			{
				this.expenseNo = value;
			}
		}

		public string InvoiceKindCode
		{
			get
			{
				return this.invoiceKindCode;
			}
			set
			{
				this.invoiceKindCode = value;
			}
		}

		public string ApplicationDate
		{
			get
			{
				return this.applicationDate;
			}
			set
			{
				this.applicationDate = value;
			}
		}

		public string SupervisingOfficeCode
		{
			get
			{
				return this.supervisingOfficeCode;
			}
			set
			{
				this.supervisingOfficeCode = value;
			}
		}
	}
}
