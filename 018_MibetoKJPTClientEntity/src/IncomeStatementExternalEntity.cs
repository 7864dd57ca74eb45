/*
 * Defines a bindable row with the text columns BBXMBM, BBXMMC, BNLJJE, BYJE, CZWDBH and ZJ and the
 * nullable int CZWDXH. Each property pairs with one private field. The setter writes the field and
 * then calls RaisePropertyChanged with a string equal to the property name. That string is the
 * only link between the property and its notification, so both must be renamed together.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Identical in shape to UC_SB_JRQYCWBB_XQY_LRB_NBEntity and to the two XJLLB row types.
    /// </summary>
    public class UC_SB_JRQYCWBB_XQY_LRB_YBEntity:BaseEntity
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
                // Values are kept as given, including null or an empty string. Any numeric parsing
                // happens outside this class.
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
                // Assigning null leaves CZWDXH without a value, and listeners are still notified.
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
                this._ZJ = value;
                this.RaisePropertyChanged("ZJ");
            }
        }
    }
}
