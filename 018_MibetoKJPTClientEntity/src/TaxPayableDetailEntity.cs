/*
 * Models a bindable row with the strings BBXMBM, BBXMMC, CZWDBH, QCZMYE, QMZMYE and ZJ and the
 * nullable int CZWDXH. Each property owns one private field. Setters write the field and then call
 * RaisePropertyChanged with the property name, without checks or change detection. Its shape
 * differs from UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity only in having QCZMYE where that type has
 * NCZMYE.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Values stay exactly as assigned, so null, empty and malformed text pass through untouched.
    /// </summary>
    public class UC_SB_JRQYCWBB_XQYFZ_YJSFMXBEntity:BaseEntity
    {

        private string _BBXMBM;

        private string _BBXMMC;

        private string _CZWDBH;

        private Nullable<int> _CZWDXH;

        private string _QCZMYE;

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
                // Null is a legal CZWDXH and is reported to listeners like any other value.
                this._CZWDXH = value;
                this.RaisePropertyChanged("CZWDXH");
            }
        }

        public string QCZMYE
        {
            get
            {
                return this._QCZMYE;
            }
            set
            {
                this._QCZMYE = value;
                // The string must match QCZMYE exactly for WPF bindings to pick up the
                // change.
                this.RaisePropertyChanged("QCZMYE");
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
                // QMZMYE is independent of QCZMYE, and setting it raises only its own
                // notification.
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
                // Repeated identical assignments still notify.
                this._ZJ = value;
                this.RaisePropertyChanged("ZJ");
            }
        }
    }
}
