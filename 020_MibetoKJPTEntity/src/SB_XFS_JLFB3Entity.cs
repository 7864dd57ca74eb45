/*
 * Carries one record: five key members (strings plus a nullable short), followed by seven decimal?
 * amounts. All are serialized through DataContract. All report changes through
 * RaisePropertyChanged, which each setter calls after the field is updated. No member reads
 * another, so values that depend on each other must be computed and assigned by the caller in
 * whatever order it needs. Each assignment is reported on its own as it happens.
 */
using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    [DataContract]
    public class SB_XFS_JLFB3Entity : BaseEntity
    {
		private string _ZJ;
		private string _CZWDBH;
		private Int16? _CZWDXH;
		private string _BBXMBM;
		private string _BBXMMC;
		/// <summary>
		/// Each decimal? amount starts as null, not zero. A sum over them, such as LSBJ + SLBJ, is
		/// null whenever either is unset. Use GetValueOrDefault() when an unset amount should count
		/// as 0, so that 5m plus an unset amount gives 5m rather than null.
		/// </summary>
		private decimal? _LSBJ;
		private decimal? _SLBJ;
		private decimal? _PJ220;
		private decimal? _PJ250;
		private decimal? _HJ;
		private decimal? _QTJ;
		private decimal? _JJ;

        /// <summary>
        /// DataContractSerializer writes these members in alphabetical order of name, not in the
        /// order declared here, because no DataMember sets Order.
        /// </summary>
        [DataMember]
        public string ZJ
        {
            get { return this._ZJ;}
            set
            {
                this._ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }
        [DataMember]
        public string CZWDBH
        {
            get { return this._CZWDBH;}
            set
            {
                this._CZWDBH = value;
                RaisePropertyChanged("CZWDBH");
            }
        }
        [DataMember]
        public Int16? CZWDXH
        {
            get { return this._CZWDXH;}
            set
            {
                this._CZWDXH = value;
                RaisePropertyChanged("CZWDXH");
            }
        }
        [DataMember]
        public string BBXMBM
        {
            get { return this._BBXMBM;}
            set
            {
                this._BBXMBM = value;
                RaisePropertyChanged("BBXMBM");
            }
        }
        [DataMember]
        public string BBXMMC
        {
            get { return this._BBXMMC;}
            set
            {
                this._BBXMMC = value;
                RaisePropertyChanged("BBXMMC");
            }
        }
        [DataMember]
        public decimal? LSBJ
        {
            get { return this._LSBJ;}
            set
            {
                this._LSBJ = value;
                RaisePropertyChanged("LSBJ");
            }
        }
        [DataMember]
        public decimal? SLBJ
        {
            get { return this._SLBJ;}
            set
            {
                this._SLBJ = value;
                RaisePropertyChanged("SLBJ");
            }
        }
        [DataMember]
        public decimal? PJ220
        {
            get { return this._PJ220;}
            set
            {
                this._PJ220 = value;
                RaisePropertyChanged("PJ220");
            }
        }
        [DataMember]
        public decimal? PJ250
        {
            get { return this._PJ250;}
            set
            {
                this._PJ250 = value;
                RaisePropertyChanged("PJ250");
            }
        }
        /// <summary>
        /// HJ is stored as set. Changing PJ220, PJ250, QTJ or
        /// JJ leaves it unchanged and raises no "HJ" notification.
        /// </summary>
        [DataMember]
        public decimal? HJ
        {
            get { return this._HJ;}
            set
            {
                this._HJ = value;
                RaisePropertyChanged("HJ");
            }
        }
        [DataMember]
        public decimal? QTJ
        {
            get { return this._QTJ;}
            set
            {
                this._QTJ = value;
                RaisePropertyChanged("QTJ");
            }
        }
        [DataMember]
        public decimal? JJ
        {
            get { return this._JJ;}
            set
            {
                this._JJ = value;
                RaisePropertyChanged("JJ");
            }
        }
	}
}
