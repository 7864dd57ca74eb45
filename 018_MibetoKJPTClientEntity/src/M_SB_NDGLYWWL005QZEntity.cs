/*
 * Holds one row of a report form as bindable values: a report item name and code, a relationship
 * text, and four transfer and four acquire amounts split by domestic or foreign and related or
 * unrelated, plus a total for each side. Each setter stores its value and then calls the inherited
 * RaisePropertyChanged with its own property name. No member parses, checks or sums anything, so
 * amounts stay as whatever text was set, including an empty string or null.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Mibeto.KJPT.ClientEntity
{
	/// <summary>
	///M_SB_NDGLYWWL005QZEntity
	///</summary>
	[DataContract]
	[Serializable]
	public class M_SB_NDGLYWWL005QZEntity:BaseEntity
	{
		/// <summary>
		/// ReportItemName and ReportItemCode are set independently, and nothing keeps a name
		/// matched to a code.
		/// </summary>
		private string _ReportItemName;
		private string _ReportItemCode;
		private string _TransferDomesticUnrelatedAmount;
		private string _TransferDomesticRelatedAmount;
		private string _TransferForeignUnrelatedAmount;
		private string _TransferForeignRelatedAmount;
		/// <summary>
		/// TransferTotalAmount is not computed from the four transfer fields above. With parts of
		/// 100, 200, 300 and 400 it still holds null until a caller sets it, and it may disagree
		/// with their sum.
		/// </summary>
		private string _TransferTotalAmount;
		/// <summary>
		/// ID is nullable, so a new instance reports null rather than 0 until a value is assigned.
		/// </summary>
		private int? _ID;
		private string _Relationship;
		private string _AcquireDomesticUnrelatedAmount;
		private string _AcquireDomesticRelatedAmount;
		private string _AcquireForeignUnrelatedAmount;
		private string _AcquireForeignRelatedAmount;
		/// <summary>
		/// AcquireTotalAmount is likewise kept apart from the four acquire amounts and is never
		/// derived from them.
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
				// The string passed must match the property name exactly. A misspelled name still
				// compiles, but it raises a notification for a name no binding listens to.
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
				// Assigning the same ID again still reaches RaisePropertyChanged, since the setter
				// does not compare old and new values.
				this._ID = value;
				RaisePropertyChanged("ID");
				}
		}
		/// <summary>
		/// Relationship
		/// </summary>
		public string Relationship
		{
			get { return _Relationship; }
			set
			{
				this._Relationship = value;
				RaisePropertyChanged("Relationship");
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
				// The field is assigned before the notification, so a handler that reads
				// AcquireTotalAmount during the call sees the new value.
				RaisePropertyChanged("AcquireTotalAmount");
				}
		}
	}
}
