/*
 * Keeps one bindable row with BBXMBM, BBXMMC, CZWDBH, QMSJ, QMZMYE, QMZMYEYQMSJDCE and ZJ as
 * strings and CZWDXH as a nullable int. It has the same members as
 * UC_SB_JRQYCWBB_XQYFZ_CHPLEntity. Every setter assigns its backing field and then calls
 * RaisePropertyChanged with the property's name. No setter validates input or derives one column
 * from another.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity:BaseEntity
    {

        private string _BBXMBM;

        private string _BBXMMC;

        private string _CZWDBH;

        private Nullable<int> _CZWDXH;

        private string _QMSJ;

        private string _QMZMYE;

        /// <summary>
        /// This is its own text field, not computed from the other columns, so its value is
        /// whatever the caller last assigned.
        /// </summary>
        private string _QMZMYEYQMSJDCE;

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

        public string QMSJ
        {
            get
            {
                return this._QMSJ;
            }
            set
            {
                // Null and empty strings are stored as they are.
                this._QMSJ = value;
                this.RaisePropertyChanged("QMSJ");
            }
        }

        public string QMZMYE
        {
            get
            {
                return this._QMZMYE;
            }
            set
            {
                this._QMZMYE = value;
                this.RaisePropertyChanged("QMZMYE");
            }
        }

        public string QMZMYEYQMSJDCE
        {
            get
            {
                return this._QMZMYEYQMSJDCE;
            }
            set
            {
                // The notification uses the full literal "QMZMYEYQMSJDCE". A typo here would still
                // compile but would no longer match the property name.
                this._QMZMYEYQMSJDCE = value;
                this.RaisePropertyChanged("QMZMYEYQMSJDCE");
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
                this._ZJ = value;
                this.RaisePropertyChanged("ZJ");
            }
        }
    }
}
