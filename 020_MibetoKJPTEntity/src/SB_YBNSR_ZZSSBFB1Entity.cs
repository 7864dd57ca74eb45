using System.Runtime.Serialization;
using Microsoft.Practices.Prism.ViewModel;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// One row of this schedule. The setters do no checks and raise a change notice on every
    /// assignment, even when the value is unchanged, so bound screens refresh on each set.
    /// </summary>
    [DataContract]
    public class SB_YBNSR_ZZSSBFB1Entity:BaseEntity
    {

	    #region
		string _Summary;

		[DataMember]
		public string Summary 
		{	get{ return _Summary;}
			set{ _Summary=value;
				// The string passed here must match the property name exactly; renaming the
				// property without it leaves bound fields stale.
				RaisePropertyChanged("Summary");}
		}
		#endregion

		#region
		string _DimensionCode;

		[DataMember]
		public string DimensionCode 
		{	get{ return _DimensionCode;}
			set{ _DimensionCode=value;
				RaisePropertyChanged("DimensionCode");}
		}
		#endregion

		#region
		/// <summary>
		/// Nullable so that an unset row order is told apart from zero; it is a short, so values
		/// above 32767 do not fit.
		/// </summary>
		short? _DimensionSeq;

		[DataMember]
		public short? DimensionSeq 
		{	get{ return _DimensionSeq;}
			set{ _DimensionSeq=value;
				RaisePropertyChanged("DimensionSeq");}
		}
		#endregion

		#region
		string _ReportItemCode;

		[DataMember]
		public string ReportItemCode 
		{	get{ return _ReportItemCode;}
			set{ _ReportItemCode = value;
				RaisePropertyChanged("ReportItemCode");}
		}
		#endregion

		#region
		string _ReportItemName1;

		[DataMember]
		public string ReportItemName1 
		{	get{ return _ReportItemName1;}
			set{ _ReportItemName1 = value;
				RaisePropertyChanged("ReportItemName1");}
		}
		#endregion

		#region
		/// <summary>
		/// Amounts are nullable decimals: null means not entered, which is not the same as zero, so
		/// sums over these fields need to decide how to treat null.
		/// </summary>
		decimal? _SpecialInvoiceBase;

		[DataMember]
		public decimal? SpecialInvoiceBase 
		{	get{ return _SpecialInvoiceBase;}
			set{ _SpecialInvoiceBase = value;
				RaisePropertyChanged("SpecialInvoiceBase");}
		}
		#endregion

		#region
		decimal? _SpecialInvoiceTax;

		[DataMember]
		public decimal? SpecialInvoiceTax 
		{	get{ return _SpecialInvoiceTax;}
			set{ _SpecialInvoiceTax = value;
				RaisePropertyChanged("SpecialInvoiceTax");}
		}
		#endregion

		#region
		decimal? _OtherInvoiceBase;

		[DataMember]
		public decimal? OtherInvoiceBase 
		{	get{ return _OtherInvoiceBase;}
			set{ _OtherInvoiceBase = value;
				RaisePropertyChanged("OtherInvoiceBase");}
		}
		#endregion

		#region
		decimal? _OtherInvoiceTax;

		[DataMember]
		public decimal? OtherInvoiceTax 
		{	get{ return _OtherInvoiceTax;}
			set{ _OtherInvoiceTax = value;
				RaisePropertyChanged("OtherInvoiceTax");}
		}
		#endregion

		#region
		decimal? _UnissuedBase;

		[DataMember]
		public decimal? UnissuedBase 
		{	get{ return _UnissuedBase;}
			set{ _UnissuedBase = value;
				RaisePropertyChanged("UnissuedBase");}
		}
		#endregion

		#region
		decimal? _UnissuedTax;

		[DataMember]
		public decimal? UnissuedTax 
		{	get{ return _UnissuedTax;}
			set{ _UnissuedTax = value;
				RaisePropertyChanged("UnissuedTax");}
		}
		#endregion

		#region
		decimal? _TaxAdjustmentBase;

		[DataMember]
		public decimal? TaxAdjustmentBase 
		{	get{ return _TaxAdjustmentBase;}
			set{ _TaxAdjustmentBase = value;
				RaisePropertyChanged("TaxAdjustmentBase");}
		}
		#endregion

		#region
		decimal? _TaxAdjustmentTax;

		[DataMember]
		public decimal? TaxAdjustmentTax 
		{	get{ return _TaxAdjustmentTax;}
			set{ _TaxAdjustmentTax = value;
				RaisePropertyChanged("TaxAdjustmentTax");}
		}
		#endregion

		#region
		/// <summary>
		/// The totals are stored, not computed from the invoice columns, so nothing here keeps them
		/// equal to the sum of the parts; whoever sets the parts must also set the totals.
		/// </summary>
		decimal? _TotalBase;

		[DataMember]
		public decimal? TotalBase 
		{	get{ return _TotalBase;}
			set{ _TotalBase = value;
				RaisePropertyChanged("TotalBase");}
		}
		#endregion

		#region
		decimal? _TotalTax;

		[DataMember]
		public decimal? TotalTax 
		{	get{ return _TotalTax;}
			set{ _TotalTax = value;
				RaisePropertyChanged("TotalTax");}
		}
		#endregion

		#region
		decimal? _TotalTaxIncluded;

		[DataMember]
		public decimal? TotalTaxIncluded 
		{	get{ return _TotalTaxIncluded;}
			set{ _TotalTaxIncluded = value;
				RaisePropertyChanged("TotalTaxIncluded");}
		}
		#endregion

		#region
		/// <summary>
		/// The deduction fields are plain stored values with no link to the totals above them.
		/// </summary>
		decimal? _DeductionAmount;

		[DataMember]
		public decimal? DeductionAmount 
		{	get{ return _DeductionAmount;}
			set{ _DeductionAmount = value;
				RaisePropertyChanged("DeductionAmount");}
		}
		#endregion

		#region
		decimal? _DeductionBase;

		[DataMember]
		public decimal? DeductionBase 
		{	get{ return _DeductionBase;}
			set{ _DeductionBase = value;
				RaisePropertyChanged("DeductionBase");}
		}
		#endregion

		#region
		decimal? _DeductionTax;

		[DataMember]
		public decimal? DeductionTax 
		{	get{ return _DeductionTax;}
			set{ _DeductionTax = value;
				RaisePropertyChanged("DeductionTax");}
		}
		#endregion

		#region
		/// <summary>
		/// The extra item name fields are separate data members, so each one travels with the row
		/// on its own.
		/// </summary>
		string _ReportItemName2;

		[DataMember]
		public string ReportItemName2 
		{	get{ return _ReportItemName2;}
			set{ _ReportItemName2 = value;
				RaisePropertyChanged("ReportItemName2");}
		}
		#endregion

		#region
		string _ReportItemName3;

		[DataMember]
		public string ReportItemName3 
		{	get{ return _ReportItemName3;}
			set{ _ReportItemName3 = value;
				RaisePropertyChanged("ReportItemName3");}
		}
		#endregion

		#region
		string _ReportItemName4;

		[DataMember]
		public string ReportItemName4 
		{	get{ return _ReportItemName4;}
			set{ _ReportItemName4 = value;
				RaisePropertyChanged("ReportItemName4");}
		}
		#endregion
    }
}
