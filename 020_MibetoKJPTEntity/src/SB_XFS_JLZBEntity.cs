/*
 * Stores a record of five key members and six decimal? quantities and amounts. Each is exposed as
 * a DataMember property over its own private field. Values are assigned one at a time. Each setter
 * updates its field and then calls RaisePropertyChanged with that property's name. The class never
 * recomputes one member from another, so the caller keeps related figures in step.
 */
using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    [DataContract]
    public class SB_XFS_JLZBEntity : BaseEntity
    {
		private string _ZJ;
		private string _CZWDBH;
		private Int16? _CZWDXH;
		private string _BBXMBM;
		private string _BBXMMC;
		/// <summary>
		/// DZSL, BLSLS, XSSL, XSE and YNSE have no cross-check. A record can hold XSSL 0 with a
		/// nonzero XSE, and nothing here rejects it.
		/// </summary>
		private decimal? _DZSL;
		private decimal? _BLSLS;
		private decimal? _XSSL;
		private decimal? _XSE;
		/// <summary>
		/// Each setter raises its own notification. Setting XSSL and then XSE
		/// raises two notifications. Between them, a bound view can show the new quantity next to
		/// the old amount.
		/// </summary>
		private decimal? _YNSE;

        /// <summary>
        /// On deserialization, DataContractSerializer assigns each member through its setter.
        /// RaisePropertyChanged therefore runs once for each member present in the data.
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
        public decimal? DZSL
        {
            get { return this._DZSL;}
            set
            {
                this._DZSL = value;
                RaisePropertyChanged("DZSL");
            }
        }
        [DataMember]
        public decimal? BLSLS
        {
            get { return this._BLSLS;}
            set
            {
                this._BLSLS = value;
                RaisePropertyChanged("BLSLS");
            }
        }
        [DataMember]
        public decimal? XSSL
        {
            get { return this._XSSL;}
            set
            {
                this._XSSL = value;
                RaisePropertyChanged("XSSL");
            }
        }
        [DataMember]
        public decimal? XSE
        {
            get { return this._XSE;}
            set
            {
                this._XSE = value;
                RaisePropertyChanged("XSE");
            }
        }
        /// <summary>
        /// YNSE is kept under that name. It is not recalculated when XSE or XSSL
        /// changes.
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
