/*
 * Holds one report row as a bindable object: ten text columns and one nullable integer, each kept
 * in a private backing field. Most columns come in pairs with suffixes 1 and 2, so one row carries
 * two parallel sets of BBXMBM, BBXMMC, NCYE and QMYE values, with CZWDBH, CZWDXH and ZJ shared.
 * Every setter writes its field and then calls RaisePropertyChanged with the property's own name.
 * No setter checks, converts or compares the value, so any validation belongs to the callers.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// No constructor is declared, so every string starts as null and CZWDXH starts with no value
    /// until the row is filled.
    /// </summary>
    public class UC_SB_JRQYCWBB_XQY_ZCFZBEntity:BaseEntity
    {

        private string _BBXMBM1;

        private string _BBXMBM2;

        private string _BBXMMC1;

        private string _BBXMMC2;

        private string _CZWDBH;

        /// <summary>
        /// Nullable, so a row can exist before CZWDXH is assigned. Code reading it should test
        /// HasValue rather than assume 0.
        /// </summary>
        private Nullable<int> _CZWDXH;

        private string _NCYE1;

        private string _NCYE2;

        private string _QMYE1;

        private string _QMYE2;

        private string _ZJ;

        public string BBXMBM1
        {
            get
            {
                return this._BBXMBM1;
            }
            set
            {
                this._BBXMBM1 = value;
                this.RaisePropertyChanged("BBXMBM1");
            }
        }

        public string BBXMBM2
        {
            get
            {
                return this._BBXMBM2;
            }
            set
            {
                this._BBXMBM2 = value;
                this.RaisePropertyChanged("BBXMBM2");
            }
        }

        public string BBXMMC1
        {
            get
            {
                return this._BBXMMC1;
            }
            set
            {
                this._BBXMMC1 = value;
                this.RaisePropertyChanged("BBXMMC1");
            }
        }

        public string BBXMMC2
        {
            get
            {
                return this._BBXMMC2;
            }
            set
            {
                this._BBXMMC2 = value;
                this.RaisePropertyChanged("BBXMMC2");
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

        /// <summary>
        /// The value is text, so an empty string or a non-numeric entry is stored unchanged. Any
        /// arithmetic on these columns needs parsing by the caller.
        /// </summary>
        public string NCYE1
        {
            get
            {
                return this._NCYE1;
            }
            set
            {
                this._NCYE1 = value;
                this.RaisePropertyChanged("NCYE1");
            }
        }

        public string NCYE2
        {
            get
            {
                return this._NCYE2;
            }
            set
            {
                this._NCYE2 = value;
                this.RaisePropertyChanged("NCYE2");
            }
        }

        public string QMYE1
        {
            get
            {
                return this._QMYE1;
            }
            set
            {
                this._QMYE1 = value;
                // The field is set first, then the event, so listeners see the stored value. The
                // literal must match QMYE1 exactly.
                this.RaisePropertyChanged("QMYE1");
            }
        }

        public string QMYE2
        {
            get
            {
                return this._QMYE2;
            }
            set
            {
                this._QMYE2 = value;
                this.RaisePropertyChanged("QMYE2");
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
                // Setting ZJ to the value it already holds still raises a notification, since no
                // equality check guards the call.
                this._ZJ = value;
                this.RaisePropertyChanged("ZJ");
            }
        }
    }
}
