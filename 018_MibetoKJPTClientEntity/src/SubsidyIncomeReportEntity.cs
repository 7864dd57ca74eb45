/*
 * Represents a bindable row with the strings BNS, CZWDBH, SNS, XM1 and ZJ and the nullable int
 * CZWDXH, the same six members as UC_SB_JRQYCWBB_SRZCEntity. Every setter assigns the backing
 * field and then calls RaisePropertyChanged with the property name. No setter validates or
 * compares the value.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// No constructor is declared, so a new row has all strings null and CZWDXH without a value.
    /// </summary>
    public class UC_SB_JRQYCWBB_CZBZSRZCBEntity:BaseEntity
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
                // XM1 is stored as given and notified under "XM1", so renaming the property
                // requires changing that literal too.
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
