/*
 * A bindable row type with the same seven members as UC_SB_JRQYCWBB_XQY_XJLLB_YBEntity: six
 * strings and the nullable int CZWDXH, each behind a private field. Writes go field first and then
 * to RaisePropertyChanged with the matching name, so the stored value is already current when the
 * notification is raised.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// No constructor is declared, so a new instance has every column null until it is populated.
    /// </summary>
    public class UC_SB_JRQYCWBB_XQY_XJLLB_NBEntity:BaseEntity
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

        /// <summary>
        /// The value is stored as text, so "12.50" and "12.5" are different values here even though
        /// they are equal as numbers.
        /// </summary>
        public string BNLJJE
        {
            get
            {
                return this._BNLJJE;
            }
            set
            {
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
                // As with every setter here, there is no equality check, so re-setting the same ZJ
                // still notifies.
                this._ZJ = value;
                this.RaisePropertyChanged("ZJ");
            }
        }
    }
}
