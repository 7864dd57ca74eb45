using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// NR is decimal?, so it holds a number or null, never text. That is the only value this
    /// row adds to the shared key fields.
    /// </summary>
    [DataContract]
    public class SB_XFS_JYZBMX2Entity : BaseEntity
    {
		private string _ZJ;
		private string _CZWDBH;
		private Int16? _CZWDXH;
		private string _BBXMBM;
		private string _BBXMMC;
		private decimal? _NR;

        /// <summary>
        /// ZJ is a plain string with no format check. This class accepts null, empty or
        /// duplicate values.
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
        public decimal? NR
        {
            get { return this._NR;}
            set
            {
                this._NR = value;
                RaisePropertyChanged("NR");
            }
        }
	}
}
