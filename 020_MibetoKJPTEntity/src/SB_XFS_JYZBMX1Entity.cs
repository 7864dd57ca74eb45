using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// SYSL and DESL are kept under those names. All values are stored as set, and none is derived
    /// from another.
    /// </summary>
    [DataContract]
    public class SB_XFS_JYZBMX1Entity : BaseEntity
    {
		private string _ZJ;
		private string _CZWDBH;
		private Int16? _CZWDXH;
		private string _BBXMBM;
		private string _BBXMMC;
		/// <summary>
		/// SYSL here is decimal?, but the SYSL_ members of SB_XFS_JMSBMXEntity are double?. Moving
		/// a value between the two needs an explicit cast.
		/// </summary>
		private decimal? _SYSL;
		private decimal? _DESL;
		private decimal? _XSSL;
		private decimal? _XSE;
		private decimal? _YNSE;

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
        public decimal? SYSL
        {
            get { return this._SYSL;}
            set
            {
                this._SYSL = value;
                RaisePropertyChanged("SYSL");
            }
        }
        [DataMember]
        public decimal? DESL
        {
            get { return this._DESL;}
            set
            {
                this._DESL = value;
                RaisePropertyChanged("DESL");
            }
        }
        [DataMember]
        public decimal? SalesQuantity
        {
            get { return this._XSSL;}
            set
            {
                this._XSSL = value;
                RaisePropertyChanged("SalesQuantity");
            }
        }
        [DataMember]
        public decimal? SalesAmount
        {
            get { return this._XSE;}
            set
            {
                this._XSE = value;
                RaisePropertyChanged("SalesAmount");
            }
        }
        /// <summary>
        /// YNSE is not recalculated from SalesAmount, SYSL or DESL. Setting any of those leaves it
        /// and its notification untouched.
        /// </summary>
        [DataMember]
        public decimal? YNSE
        {
            get { return this._YNSE;}
            set
            {
                this._YNSE = value;
                RaisePropertyChanged("YNSE");
            }
        }
	}
}
