/*
 * Holds one bindable row with two parallel column sets, suffixed 1 and 2, each with BBXMBM,
 * BBXMMC, BNS and SNS, plus the shared CZWDBH, CZWDXH and ZJ. Eleven backing fields sit behind
 * eleven properties: ten are strings and CZWDXH is a nullable int. Setters write the field first
 * and then call RaisePropertyChanged with a literal equal to the property name. They do no
 * parsing, validation or change detection.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// BNS and SNS also appear in UC_SB_JRQYCWBB_SRZCEntity, but only without a numeric suffix, so
    /// the two types are not interchangeable by name.
    /// </summary>
    public class UC_SB_JRQYCWBB_DBL_LRJLRFPBEntity:BaseEntity
    {

        private string _BBXMBM1;

        private string _BBXMBM2;

        private string _BBXMMC1;

        private string _BBXMMC2;

        /// <summary>
        /// BNS1 and BNS2 are separate text fields. Each setter notifies only its own name, so a
        /// view showing both updates them independently.
        /// </summary>
        private string _BNS1;

        private string _BNS2;

        private string _CZWDBH;

        private Nullable<int> _CZWDXH;

        private string _SNS1;

        private string _SNS2;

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

        public string BNS1
        {
            get
            {
                return this._BNS1;
            }
            set
            {
                this._BNS1 = value;
                this.RaisePropertyChanged("BNS1");
            }
        }

        public string BNS2
        {
            get
            {
                return this._BNS2;
            }
            set
            {
                this._BNS2 = value;
                this.RaisePropertyChanged("BNS2");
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
                // A null CZWDXH is stored and reported like any other value.
                this._CZWDXH = value;
                this.RaisePropertyChanged("CZWDXH");
            }
        }

        public string SNS1
        {
            get
            {
                return this._SNS1;
            }
            set
            {
                // Input is not trimmed or checked, so whitespace-only text survives as entered.
                this._SNS1 = value;
                this.RaisePropertyChanged("SNS1");
            }
        }

        public string SNS2
        {
            get
            {
                return this._SNS2;
            }
            set
            {
                this._SNS2 = value;
                this.RaisePropertyChanged("SNS2");
            }
        }

        /// <summary>
        /// ZJ is shared by both column sets rather than duplicated per suffix.
        /// </summary>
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
