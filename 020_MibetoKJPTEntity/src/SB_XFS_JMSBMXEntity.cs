using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// Each row holds relief detail: a type code and name, then amount, quantity and JMSE cells.
    /// The two SYSL_ members are the only double? values in the row.
    /// </summary>
    [DataContract]
    public class SB_XFS_JMSBMXEntity : BaseEntity
    {
		private string _ZJ;
		private string _CZWDBH;
		private Int16? _CZWDXH;
		private string _BBXMBM;
		private string _BBXMMC;
		private string _JMXZDM;
		private string _JMXMMC;
		private decimal? _JMJE;
		/// <summary>
		/// _SYSL_CJDL and _SYSL_CLDL are double? while the other amounts are decimal?. There is no
		/// implicit conversion between the two types. For example, 1000m * (decimal)0.05 gives
		/// 50.00m, and without the cast it does not compile.
		/// </summary>
		private double? _SYSL_CJDL;
		private decimal? _JMSL;
		private double? _SYSL_CLDL;
		private decimal? _JMSE;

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
        /// ReliefTypeCode and ReliefTypeName are set separately. Nothing here keeps the name
        /// matching the code.
        /// </summary>
        [DataMember]
        public string ReliefTypeCode
        {
            get { return this._JMXZDM;}
            set
            {
                this._JMXZDM = value;
                RaisePropertyChanged("ReliefTypeCode");
            }
        }
        [DataMember]
        public string ReliefTypeName
        {
            get { return this._JMXMMC;}
            set
            {
                this._JMXMMC = value;
                RaisePropertyChanged("ReliefTypeName");
            }
        }
        [DataMember]
        public decimal? ReliefAmount
        {
            get { return this._JMJE;}
            set
            {
                this._JMJE = value;
                RaisePropertyChanged("ReliefAmount");
            }
        }
        [DataMember]
        public double? SYSL_CJDL
        {
            get { return this._SYSL_CJDL;}
            set
            {
                this._SYSL_CJDL = value;
                RaisePropertyChanged("SYSL_CJDL");
            }
        }
        [DataMember]
        public decimal? ReliefQuantity
        {
            get { return this._JMSL;}
            set
            {
                this._JMSL = value;
                RaisePropertyChanged("ReliefQuantity");
            }
        }
        [DataMember]
        public double? SYSL_CLDL
        {
            get { return this._SYSL_CLDL;}
            set
            {
                this._SYSL_CLDL = value;
                RaisePropertyChanged("SYSL_CLDL");
            }
        }
        /// <summary>
        /// JMSE is stored as set. Changing ReliefAmount, ReliefQuantity or either SYSL_ value does
        /// not update it.
        /// </summary>
        [DataMember]
        public decimal? JMSE
        {
            get { return this._JMSE;}
            set
            {
                this._JMSE = value;
                RaisePropertyChanged("JMSE");
            }
        }
	}
}
