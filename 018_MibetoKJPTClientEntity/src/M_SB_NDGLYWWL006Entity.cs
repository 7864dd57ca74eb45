using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	///M_SB_NDGLYWWL006Entity
	///</summary>
	[DataContract]
	[Serializable]
	public class M_SB_NDGLYWWL006Entity:BaseEntity
	{
		/// <summary>
		/// Remark is declared ahead of the other fields, but declaration order has no effect on how
		/// the properties behave.
		/// </summary>
		private string _Remark;

		/// <summary>
		/// Remark
		/// </summary>
		public string Remark
		{
			get { return _Remark; }
			set
			{
				// As in every setter here, the field is assigned before the change is announced,
				// so handlers read the new value.
				this._Remark = value;
				RaisePropertyChanged("Remark");
			}
		}
		/// <summary>
		/// Amounts are strings, so empty or non-numeric text is stored as entered. Nothing here
		/// parses or checks it.
		/// </summary>
		private string _ReportItemName;
		private string _ReportItemCode;
		private string _TransferDomesticUnrelatedAmount;
		private string _TransferDomesticRelatedAmount;
		private string _TransferForeignUnrelatedAmount;
		private string _TransferForeignRelatedAmount;
		/// <summary>
		/// Nothing in this class derives the transfer total from the four transfer amounts. It
		/// keeps whatever value was last set.
		/// </summary>
		private string _TransferTotalAmount;
		/// <summary>
		/// A null ID is allowed. Code comparing IDs has to handle a missing one.
		/// </summary>
		private int? _ID;
		private string _AcquireDomesticUnrelatedAmount;
		private string _AcquireDomesticRelatedAmount;
		private string _AcquireForeignUnrelatedAmount;
		private string _AcquireForeignRelatedAmount;
		/// <summary>
		/// The acquire total is stored as given and is not checked against the acquire parts.
		/// </summary>
		private string _AcquireTotalAmount;
		/// <summary>
		/// ReportItemName
		/// </summary>
		public string ReportItemName
		{
			get { return _ReportItemName; }
			set
			{
				this._ReportItemName = value;
				// The string passed to RaisePropertyChanged must match the property name, or a
				// bound screen will not update.
				RaisePropertyChanged("ReportItemName");
				}
		}
		/// <summary>
		/// ReportItemCode
		/// </summary>
		public string ReportItemCode
		{
			get { return _ReportItemCode; }
			set
			{
				this._ReportItemCode = value;
				RaisePropertyChanged("ReportItemCode");
				}
		}
		/// <summary>
		/// TransferDomesticUnrelatedAmount
		/// </summary>
		public string TransferDomesticUnrelatedAmount
		{
			get { return _TransferDomesticUnrelatedAmount; }
			set
			{
				this._TransferDomesticUnrelatedAmount = value;
				RaisePropertyChanged("TransferDomesticUnrelatedAmount");
				}
		}
		/// <summary>
		/// TransferDomesticRelatedAmount
		/// </summary>
		public string TransferDomesticRelatedAmount
		{
			get { return _TransferDomesticRelatedAmount; }
			set
			{
				this._TransferDomesticRelatedAmount = value;
				RaisePropertyChanged("TransferDomesticRelatedAmount");
				}
		}
		/// <summary>
		/// TransferForeignUnrelatedAmount
		/// </summary>
		public string TransferForeignUnrelatedAmount
		{
			get { return _TransferForeignUnrelatedAmount; }
			set
			{
				this._TransferForeignUnrelatedAmount = value;
				RaisePropertyChanged("TransferForeignUnrelatedAmount");
				}
		}
		/// <summary>
		/// TransferForeignRelatedAmount
		/// </summary>
		public string TransferForeignRelatedAmount
		{
			get { return _TransferForeignRelatedAmount; }
			set
			{
				this._TransferForeignRelatedAmount = value;
				RaisePropertyChanged("TransferForeignRelatedAmount");
				}
		}
		/// <summary>
		/// TransferTotalAmount
		/// </summary>
		public string TransferTotalAmount
		{
			get { return _TransferTotalAmount; }
			set
			{
				this._TransferTotalAmount = value;
				RaisePropertyChanged("TransferTotalAmount");
				}
		}
		/// <summary>
		/// ID
		/// </summary>
		public int? ID
		{
			get { return _ID; }
			set
			{
				this._ID = value;
				RaisePropertyChanged("ID");
				}
		}
		/// <summary>
		/// AcquireDomesticUnrelatedAmount
		/// </summary>
		public string AcquireDomesticUnrelatedAmount
		{
			get { return _AcquireDomesticUnrelatedAmount; }
			set
			{
				this._AcquireDomesticUnrelatedAmount = value;
				RaisePropertyChanged("AcquireDomesticUnrelatedAmount");
				}
		}
		/// <summary>
		/// AcquireDomesticRelatedAmount
		/// </summary>
		public string AcquireDomesticRelatedAmount
		{
			get { return _AcquireDomesticRelatedAmount; }
			set
			{
				this._AcquireDomesticRelatedAmount = value;
				RaisePropertyChanged("AcquireDomesticRelatedAmount");
				}
		}
		/// <summary>
		/// AcquireForeignUnrelatedAmount
		/// </summary>
		public string AcquireForeignUnrelatedAmount
		{
			get { return _AcquireForeignUnrelatedAmount; }
			set
			{
				this._AcquireForeignUnrelatedAmount = value;
				RaisePropertyChanged("AcquireForeignUnrelatedAmount");
				}
		}
		/// <summary>
		/// AcquireForeignRelatedAmount
		/// </summary>
		public string AcquireForeignRelatedAmount
		{
			get { return _AcquireForeignRelatedAmount; }
			set
			{
				this._AcquireForeignRelatedAmount = value;
				RaisePropertyChanged("AcquireForeignRelatedAmount");
				}
		}
		/// <summary>
		/// AcquireTotalAmount
		/// </summary>
		public string AcquireTotalAmount
		{
			get { return _AcquireTotalAmount; }
			set
			{
				this._AcquireTotalAmount = value;
				RaisePropertyChanged("AcquireTotalAmount");
				}
		}
	}
}
