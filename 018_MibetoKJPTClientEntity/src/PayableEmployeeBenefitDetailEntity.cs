/*
 * Models a bindable row with the strings BBXMBM, BBXMMC, CZWDBH, NCZMYE, QMZMYE and ZJ and the
 * nullable int CZWDXH. Its member list matches UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity exactly.
 * Each setter writes the field and then calls RaisePropertyChanged with the property name,
 * unconditionally and without validation.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// No constructor is declared, so all columns start null and CZWDXH starts without a value.
    /// </summary>
    public class UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity:BaseEntity
    {

        private string _BBXMBM;

        private string _BBXMMC;

        private string _CZWDBH;

        private Nullable<int> _CZWDXH;

        private string _NCZMYE;

        private string _QMZMYE;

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

        public string NCZMYE
        {
            get
            {
                return this._NCZMYE;
            }
            set
            {
                // Text is stored verbatim, so "0" and an empty string are different values to this
                // class.
                this._NCZMYE = value;
                this.RaisePropertyChanged("NCZMYE");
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
                // QMZMYE is not derived from NCZMYE, and each changes only when it is assigned.
                this._QMZMYE = value;
                this.RaisePropertyChanged("QMZMYE");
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
                // Reassigning the same ZJ still fires the notification.
                this._ZJ = value;
                this.RaisePropertyChanged("ZJ");
            }
        }
    }
}
