/*
 * Holds one bindable row with the strings BBXMBM, BBXMMC, CZWDBH, QMSJ, QMZMYE, QMZMYEYQMSJDCE and
 * ZJ plus the nullable int CZWDXH. It matches UC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity member for
 * member. Setters store the value before calling RaisePropertyChanged with the property name, so
 * the field is already current when the notification is raised. No setter validates or compares
 * values.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// No column is computed, so QMZMYEYQMSJDCE keeps whatever was last assigned even if QMSJ or
    /// QMZMYE change afterwards.
    /// </summary>
    public class UC_SB_JRQYCWBB_XQYFZ_CHPLEntity:BaseEntity
    {

        private string _BBXMBM;

        private string _BBXMMC;

        private string _CZWDBH;

        private Nullable<int> _CZWDXH;

        private string _QMSJ;

        private string _QMZMYE;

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
                // Nullable, so null is stored as no value rather than 0.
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
                // QMSJ accepts any text, including null or an empty string.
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
                // Re-assigning the same ZJ still notifies, since nothing compares the old and new
                // values.
                this._ZJ = value;
                this.RaisePropertyChanged("ZJ");
            }
        }
    }
}
