using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// This class has the same members as SB_XFS_JLFB2Entity except TotalSum. Code that copies
    /// between the two must leave that member out.
    /// </summary>
    [DataContract]
    public class SB_XFS_JLFB3Entity : BaseEntity
    {
		private string _ZJ;
		private string _CZWDBH;
		private Int16? _CZWDXH;
		private string _BBXMBM;
		private string _BBXMMC;
		private decimal? _LSBJ;
		private decimal? _SLBJ;
		private decimal? _PJ220;
		private decimal? _PJ250;
		private decimal? _HJ;
		private decimal? _QTJ;
		/// <summary>
		/// Amounts are decimal?, so base-10 values stay exact: 0.1m + 0.2m is exactly 0.3m.
		/// Converting to double for display or arithmetic loses that exactness.
		/// </summary>
		private decimal? _JJ;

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
        /// Subtotal is stored as set. Changing Tax220Amount, Tax250Amount, OtherAmount or
        /// FundAmount leaves it unchanged and raises no "Subtotal" notification.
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
	}
}
