using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// Each row holds stored amount cells beside the shared key fields. None of the amounts is
    /// computed from another one.
    /// </summary>
    [DataContract]
    public class SB_XFS_JLFB2Entity : BaseEntity
    {
		private string _ZJ;
		private string _CZWDBH;
		private Int16? _CZWDXH;
		private string _BBXMBM;
		private string _BBXMMC;
		/// <summary>
		/// A new row has every amount null, not zero. Sums over rows must handle null, because
		/// (decimal?)5 + null gives null.
		/// </summary>
		private decimal? _LSBJ;
		private decimal? _SLBJ;
		private decimal? _PJ220;
		private decimal? _PJ250;
		private decimal? _HJ;
		private decimal? _QTJ;
		private decimal? _JJ;
		/// <summary>
		/// _HEJI is a string while every other amount is decimal?. Nothing in this class builds it
		/// from Subtotal, FundAmount or the tax amounts. Whatever sets it keeps it consistent with
		/// them and chooses its format.
		/// </summary>
		private string _HEJI;

        [DataMember]
        public string RecordId
        {
            get { return this._ZJ;}
            set
            {
                this._ZJ = value;
                RaisePropertyChanged("RecordId");
            }
        }
        [DataMember]
        public string OperatorBranchCode
        {
            get { return this._CZWDBH;}
            set
            {
                this._CZWDBH = value;
                RaisePropertyChanged("OperatorBranchCode");
            }
        }
        [DataMember]
        public Int16? OperatorBranchSeq
        {
            get { return this._CZWDXH;}
            set
            {
                this._CZWDXH = value;
                RaisePropertyChanged("OperatorBranchSeq");
            }
        }
        [DataMember]
        public string ReportItemCode
        {
            get { return this._BBXMBM;}
            set
            {
                this._BBXMBM = value;
                RaisePropertyChanged("ReportItemCode");
            }
        }
        [DataMember]
        public string ReportItemName
        {
            get { return this._BBXMMC;}
            set
            {
                this._BBXMMC = value;
                RaisePropertyChanged("ReportItemName");
            }
        }
        [DataMember]
        public decimal? RetailPriceTaxIncl
        {
            get { return this._LSBJ;}
            set
            {
                this._LSBJ = value;
                RaisePropertyChanged("RetailPriceTaxIncl");
            }
        }
        [DataMember]
        public decimal? TaxInclusiveAmount
        {
            get { return this._SLBJ;}
            set
            {
                this._SLBJ = value;
                RaisePropertyChanged("TaxInclusiveAmount");
            }
        }
        [DataMember]
        public decimal? Tax220Amount
        {
            get { return this._PJ220;}
            set
            {
                this._PJ220 = value;
                RaisePropertyChanged("Tax220Amount");
            }
        }
        [DataMember]
        public decimal? Tax250Amount
        {
            get { return this._PJ250;}
            set
            {
                this._PJ250 = value;
                RaisePropertyChanged("Tax250Amount");
            }
        }
        /// <summary>
        /// Subtotal is stored as set. Assigning Tax220Amount or Tax250Amount does not update it and
        /// does not raise "Subtotal".
        /// </summary>
        [DataMember]
        public decimal? Subtotal
        {
            get { return this._HJ;}
            set
            {
                this._HJ = value;
                RaisePropertyChanged("Subtotal");
            }
        }
        [DataMember]
        public decimal? OtherAmount
        {
            get { return this._QTJ;}
            set
            {
                this._QTJ = value;
                RaisePropertyChanged("OtherAmount");
            }
        }
        [DataMember]
        public decimal? FundAmount
        {
            get { return this._JJ;}
            set
            {
                this._JJ = value;
                RaisePropertyChanged("FundAmount");
            }
        }
        /// <summary>
        /// The notification uses the property name "TotalSum", not the field name. Bindings match
        /// on the property name.
        /// </summary>
        [DataMember]
        public string TotalSum
        {
            get { return this._HEJI;}
            set
            {
                this._HEJI = value;
                RaisePropertyChanged("TotalSum");
            }
        }
	}
}
