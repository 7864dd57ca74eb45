/*
 * Defines a bindable row with the strings BBXMBM, BBXMMC, BNLJJE, BYJE, CZWDBH and ZJ and the
 * nullable int CZWDXH. These are the same members as UC_SB_JRQYCWBB_XQY_LRB_YBEntity. Each setter
 * writes the private field and then calls RaisePropertyChanged with the property name. None of the
 * setters trim, parse, validate or skip unchanged values.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// No constructor is declared, so rows start with null strings and CZWDXH without a value.
    /// </summary>
    public class UC_SB_JRQYCWBB_XQY_LRB_NBEntity:BaseEntity
    {

        private string _BBXMBM;

        private string _BBXMMC;

        private string _BNLJJE;

        private string _BYJE;

        private string _CZWDBH;

        private Nullable<int> _CZWDXH;

        private string _ZJ;

        public string BBXMBM
        {
            get
            {
                return this._BBXMBM;
            }
            set
            {
                this._BBXMBM = value;
                this.RaisePropertyChanged("BBXMBM");
            }
        }

        public string BBXMMC
        {
            get
            {
                return this._BBXMMC;
            }
            set
            {
                this._BBXMMC = value;
                this.RaisePropertyChanged("BBXMMC");
            }
        }

        public string BNLJJE
        {
            get
            {
                return this._BNLJJE;
            }
            set
            {
                // BNLJJE is not derived from BYJE, and each holds exactly what the caller last
                // assigned.
                this._BNLJJE = value;
                this.RaisePropertyChanged("BNLJJE");
            }
        }

        public string BYJE
        {
            get
            {
                return this._BYJE;
            }
            set
            {
                this._BYJE = value;
                this.RaisePropertyChanged("BYJE");
            }
        }

        public string CZWDBH
        {
            get
            {
                return this._CZWDBH;
            }
            set
            {
                this._CZWDBH = value;
                this.RaisePropertyChanged("CZWDBH");
            }
        }

        public Nullable<int> CZWDXH
        {
            get
            {
                return this._CZWDXH;
            }
            set
            {
                this._CZWDXH = value;
                this.RaisePropertyChanged("CZWDXH");
            }
        }

        public string ZJ
        {
            get
            {
                return this._ZJ;
            }
            set
            {
                // The "ZJ" literal ties this notification to the property, so both must be renamed
                // together.
                this._ZJ = value;
                this.RaisePropertyChanged("ZJ");
            }
        }
    }
}
