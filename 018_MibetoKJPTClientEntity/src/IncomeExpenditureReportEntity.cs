/*
 * Represents a small bindable row with the strings BNS, SNS, XM1, ZJ and CZWDBH and the nullable
 * int CZWDXH. Setters store the value and then notify under the same name. There is no value
 * comparison, so repeated identical assignments each raise a notification.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Has the same members as UC_SB_JRQYCWBB_CZBZSRZCBEntity. Unlike the other row types beside
    /// it, it has no BBXMBM or BBXMMC column, only XM1.
    /// </summary>
    public class UC_SB_JRQYCWBB_SRZCEntity:BaseEntity
    {

        private string _BNS;

        private string _CZWDBH;

        private Nullable<int> _CZWDXH;

        private string _SNS;

        private string _XM1;

        private string _ZJ;

        public string BNS
        {
            get
            {
                return this._BNS;
            }
            set
            {
                this._BNS = value;
                this.RaisePropertyChanged("BNS");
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
        /// BNS and SNS are independent text fields, and neither setter touches the other.
        /// </summary>
        public string SNS
        {
            get
            {
                return this._SNS;
            }
            set
            {
                this._SNS = value;
                this.RaisePropertyChanged("SNS");
            }
        }

        public string XM1
        {
            get
            {
                return this._XM1;
            }
            set
            {
                this._XM1 = value;
                this.RaisePropertyChanged("XM1");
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
