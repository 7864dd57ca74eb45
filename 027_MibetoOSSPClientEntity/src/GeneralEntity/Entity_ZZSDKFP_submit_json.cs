/*
 * Holds one flat set of string values for a buyer and a seller, their bank details, and goods,
 * tax, industry and region codes, plus an array of mxList_mt2 line items. Each property is a plain
 * pass-through to one private field, with no parsing, defaults or validation. Every value
 * therefore starts as null, and dates, rates and phone numbers keep whatever text the caller sets.
 * Most property names match their fields, but ghdwkhyhSelect, sqdhHidden, APP_PHONE and mxList_mt2
 * do not. Those public spellings are what any reflection-based reader of this object sees, so
 * renaming them changes that view.
 */
namespace Mibeto.OSSP.ClientEntity.GeneralEntity
{
	public class Entity_ZZSDKFP_submit_json
	{
		private string formCode;

		private string deductionTaxOfficeName;

		private string legalRepPhone;

		/// <summary>
		/// Kept as a string rather than a date type, so its format is whatever the caller supplies,
		/// and it is never parsed or compared here.
		/// </summary>
		private string remittanceDate;

		private string buyerTaxId;

		private string buyerName;

		private string goodsTreeId;

		/// <summary>
		/// Held as text, so a value such as "0.13" or "13%" is stored exactly as given; no
		/// conversion, rounding or range check happens in this class.
		/// </summary>
		private string goodsTaxRate;

		private string buyerAddress;

		private string buyerPhone;

		/// <summary>
		/// Exposed only through the ghdwkhyhSelect property, not a property named after the field.
		/// The seller-side counterpart is exposed as SellerBankChoiceCode.
		/// </summary>
		private string buyerBankChoiceCode;

		private string buyerBankAccount;

		private string buyerBankName;

		private string taxStageInfo;

		private string remark;

		private string sellerTaxId;

		private string sellerName;

		private string sellerAddress;

		private string sellerPhone;

		private string sellerBankChoiceCode;

		private string sellerBankAccount;

		private string sellerBankName;

		private string serialNo;

		/// <summary>
		/// Exposed only through the sqdhHidden property.
		/// </summary>
		private string applicationNoHidden;

		private string idCardNo;

		private string operatorName;

		private string sellerRegNo;

		private string buyerRegNo;

		private string industryCode;

		private string goodsCode;

		private string taxCategoryCode;

		private string taxItemCode;

		private string regionCode;

		private string reliefNatureCode;

		/// <summary>
		/// A separate field from buyerBankChoiceCode. Setting one never updates the other, so
		/// keeping the code, the code value and the choice name consistent is left to the caller.
		/// </summary>
		private string buyerBankChoiceCodeValue;

		private string buyerBankChoiceName;

		private string sellerBankChoiceCodeValue;

		private string sellerBankChoiceName;

		private string appPhone;

		/// <summary>
		/// Exposed as the mxList_mt2 property. It starts as null, not as an empty array, so readers
		/// must check before iterating.
		/// </summary>
		private mxList_mt2[] detailItems;

		public string FormCode
		{
			get
			{
				return this.formCode;
			}
			set
			{
				this.formCode = value;
			}
		}

		public string DeductionTaxOfficeName
		{
			get
			{
				return this.deductionTaxOfficeName;
			}
			set
			{
				this.deductionTaxOfficeName = value;
			}
		}

		public string LegalRepPhone
		{
			get
			{
				return this.legalRepPhone;
			}
			set
			{
				this.legalRepPhone = value;
			}
		}

		public string RemittanceDate
		{
			get
			{
				return this.remittanceDate;
			}
			set
			{
				this.remittanceDate = value;
			}
		}

		public string BuyerTaxId
		{
			get
			{
				return this.buyerTaxId;
			}
			set
			{
				this.buyerTaxId = value;
			}
		}

		public string BuyerName
		{
			get
			{
				return this.buyerName;
			}
			set
			{
				this.buyerName = value;
			}
		}

		public string GoodsTreeId
		{
			get
			{
				return this.goodsTreeId;
			}
			set
			{
				this.goodsTreeId = value;
			}
		}

		public string GoodsTaxRate
		{
			get
			{
				return this.goodsTaxRate;
			}
			set
			{
				this.goodsTaxRate = value;
			}
		}

		public string BuyerAddress
		{
			get
			{
				return this.buyerAddress;
			}
			set
			{
				this.buyerAddress = value;
			}
		}

		public string BuyerPhone
		{
			get
			{
				return this.buyerPhone;
			}
			set
			{
				this.buyerPhone = value;
			}
		}

		/// <summary>
		/// Reads and writes buyerBankChoiceCode; no other property touches that field.
		/// </summary>
		public string ghdwkhyhSelect
		{
			get
			{
				return this.buyerBankChoiceCode;
			}
			set
			{
				this.buyerBankChoiceCode = value;
			}
		}

		public string BuyerBankAccount
		{
			get
			{
				return this.buyerBankAccount;
			}
			set
			{
				this.buyerBankAccount = value;
			}
		}

		public string BuyerBankName
		{
			get
			{
				return this.buyerBankName;
			}
			set
			{
				this.buyerBankName = value;
			}
		}

		public string TaxStageInfo
		{
			get
			{
				return this.taxStageInfo;
			}
			set
			{
				this.taxStageInfo = value;
			}
		}

		public string Remark
		{
			get
			{
				return this.remark;
			}
			set
			{
				this.remark = value;
			}
		}

		public string SellerTaxId
		{
			get
			{
				return this.sellerTaxId;
			}
			set
			{
				this.sellerTaxId = value;
			}
		}

		public string SellerName
		{
			get
			{
				return this.sellerName;
			}
			set
			{
				this.sellerName = value;
			}
		}

		public string SellerAddress
		{
			get
			{
				return this.sellerAddress;
			}
			set
			{
				this.sellerAddress = value;
			}
		}

		public string SellerPhone
		{
			get
			{
				return this.sellerPhone;
			}
			set
			{
				this.sellerPhone = value;
			}
		}

		/// <summary>
		/// Independent of SellerBankChoiceCodeValue and SellerBankChoiceName; assigning here leaves
		/// both of them unchanged.
		/// </summary>
		public string SellerBankChoiceCode
		{
			get
			{
				return this.sellerBankChoiceCode;
			}
			set
			{
				this.sellerBankChoiceCode = value;
			}
		}

		public string SellerBankAccount
		{
			get
			{
				return this.sellerBankAccount;
			}
			set
			{
				this.sellerBankAccount = value;
			}
		}

		public string SellerBankName
		{
			get
			{
				return this.sellerBankName;
			}
			set
			{
				this.sellerBankName = value;
			}
		}

		public string SerialNo
		{
			get
			{
				return this.serialNo;
			}
			set
			{
				this.serialNo = value;
			}
		}

		/// <summary>
		/// Reads and writes applicationNoHidden, which has no other accessor.
		/// </summary>
		public string sqdhHidden
		{
			get
			{
				return this.applicationNoHidden;
			}
			set
			{
				this.applicationNoHidden = value;
			}
		}

		public string IdCardNo
		{
			get
			{
				return this.idCardNo;
			}
			set
			{
				this.idCardNo = value;
			}
		}

		public string OperatorName
		{
			get
			{
				return this.operatorName;
			}
			set
			{
				this.operatorName = value;
			}
		}

		public string SellerRegNo
		{
			get
			{
				return this.sellerRegNo;
			}
			set
			{
				this.sellerRegNo = value;
			}
		}

		public string BuyerRegNo
		{
			get
			{
				return this.buyerRegNo;
			}
			set
			{
				this.buyerRegNo = value;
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

		public string TaxCategoryCode
		{
			get
			{
				return this.taxCategoryCode;
			}
			set
			{
				this.taxCategoryCode = value;
			}
		}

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

		public string BuyerBankChoiceCodeValue
		{
			get
			{
				return this.buyerBankChoiceCodeValue;
			}
			set
			{
				this.buyerBankChoiceCodeValue = value;
			}
		}

		public string BuyerBankChoiceName
		{
			get
			{
				return this.buyerBankChoiceName;
			}
			set
			{
				this.buyerBankChoiceName = value;
			}
		}

		public string SellerBankChoiceCodeValue
		{
			get
			{
				return this.sellerBankChoiceCodeValue;
			}
			set
			{
				this.sellerBankChoiceCodeValue = value;
			}
		}

		public string SellerBankChoiceName
		{
			get
			{
				return this.sellerBankChoiceName;
			}
			set
			{
				this.sellerBankChoiceName = value;
			}
		}

		/// <summary>
		/// Backed by appPhone. It is independent of BuyerPhone, SellerPhone and LegalRepPhone, so
		/// setting any of those leaves this value as it was.
		/// </summary>
		public string APP_PHONE
		{
			get
			{
				return this.appPhone;
			}
			set
			{
				this.appPhone = value;
			}
		}

		/// <summary>
		/// The property has the same name as its element type, which C# allows; inside this class
		/// the name resolves to the type or to the property by context. The getter returns the
		/// stored array itself, not a copy, so changing its elements changes this object.
		/// </summary>
		public mxList_mt2[] mxList_mt2
		{
			get
			{
				return this.detailItems;
			}
			set
			{
				this.detailItems = value;
			}
		}
	}
}
