using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// Each row holds an exempt item: type, goods name, specification, category, a ceiling price,
    /// sales figures and a remark. All text members are free strings with no validation.
    /// </summary>
    [DataContract]
    public class SB_XFS_JYFB1Entity : BaseEntity
    {
		private string _ZJ;
		private string _CZWDBH;
		private Int16? _CZWDXH;
		private string _BBXMBM;
		private string _BBXMMC;
		private string _JYLX;
		private string _JYTBZSPTM;
		private string _JYPHGG;
		private string _JYLB;
		/// <summary>
		/// CeilingPrice is not compared with the sales figures. With SalesQuantity 10 and
		/// SalesAmount 1200, the average of 120 is accepted even against a ceiling of 100. Dividing
		/// by a zero quantity throws DivideByZeroException, and dividing by a null quantity gives
		/// null.
		/// </summary>
		private decimal? _XEJG;
		private decimal? _XSSL;
		private decimal? _XSE;
		private string _BZ;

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
        /// <summary>
        /// ExemptionType and ExemptionCategory accept any string, including null or empty. Nothing
        /// checks them against a list of allowed values.
        /// </summary>
        [DataMember]
        public string ExemptionType
        {
            get { return this._JYLX;}
            set
            {
                this._JYLX = value;
                RaisePropertyChanged("ExemptionType");
            }
        }
        [DataMember]
        public string ExemptionGoodsName
        {
            get { return this._JYTBZSPTM;}
            set
            {
                this._JYTBZSPTM = value;
                RaisePropertyChanged("ExemptionGoodsName");
            }
        }
        [DataMember]
        public string ExemptionSpecification
        {
            get { return this._JYPHGG;}
            set
            {
                this._JYPHGG = value;
                RaisePropertyChanged("ExemptionSpecification");
            }
        }
        [DataMember]
        public string ExemptionCategory
        {
            get { return this._JYLB;}
            set
            {
                this._JYLB = value;
                RaisePropertyChanged("ExemptionCategory");
            }
        }
        [DataMember]
        public decimal? CeilingPrice
        {
            get { return this._XEJG;}
            set
            {
                this._XEJG = value;
                RaisePropertyChanged("CeilingPrice");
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
        /// Remark accepts null or empty. Null is written as a nil element.
        /// </summary>
        [DataMember]
        public string Remark
        {
            get { return this._BZ;}
            set
            {
                this._BZ = value;
                RaisePropertyChanged("Remark");
            }
        }
	}
}
