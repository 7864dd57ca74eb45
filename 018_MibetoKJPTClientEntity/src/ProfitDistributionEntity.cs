/*
 * Defines a bindable row with the strings BBXMBM, BBXMMC, BNJE, SNJE, CZWDBH and ZJ and the
 * nullable int CZWDXH. Each setter stores the incoming value in its private field and then calls
 * RaisePropertyChanged with the property name. Nothing compares, validates or converts values.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// New instances start with every string null and CZWDXH empty, since no constructor or
    /// initializer sets them.
    /// </summary>
    public class UC_SB_JRQYCWBB_XQYFZ_LRFPBEntity:BaseEntity
    {

        private string _BBXMBM;

        private string _BBXMMC;

        private string _BNJE;

        private string _CZWDBH;

        private Nullable<int> _CZWDXH;

        private string _SNJE;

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

        public string BNJE
        {
            get
            {
                return this._BNJE;
            }
            set
            {
                // BNJE and SNJE are held as text, so totals or comparisons need parsing by the
                // caller. For example, "1000" and "1,000" are different strings here.
                this._BNJE = value;
                this.RaisePropertyChanged("BNJE");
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

        public string SNJE
        {
            get
            {
                return this._SNJE;
            }
            set
            {
                // Setting SNJE does not notify for BNJE, and the reverse is also true.
                this._SNJE = value;
                this.RaisePropertyChanged("SNJE");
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
