/*
 * Stores one record of eighteen string values in a BaseEntity subclass that reports each
 * assignment through RaisePropertyChanged. It has no nullable integer field, so all of its state
 * is text, and no conversion or validation takes place. Each setter overwrites its private field
 * and then passes its own name as a literal, and nothing in the class gives any field a starting
 * value, so all begin as null.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_NDGLYWWLBTEntity : BaseEntity
    {
        /// <summary>
        /// ZJ and F_SQZB_ZJ are separate fields; nothing here fills one from the other.
        /// </summary>
        private string _ZJ;

        /// <summary>
        /// BBTBRQ, SKQSRQ, SKZZRQ, SKSSSQ and SSND are held as strings, so no format and no
        /// ordering between them is checked, and any text is accepted.
        /// </summary>
        private string _BBTBRQ;

        /// <summary>
        /// CZDWTZQK, CZDWZFKXQK and CZGLGXHGLJY are unconstrained strings; the setters accept any
        /// value, empty or null included.
        /// </summary>
        private string _CZDWTZQK;

        private string _CZDWZFKXQK;

        private string _CZGLGXHGLJY;

        private string _CZWDBH;

        private string _F_SQZB_ZJ;

        private string _FDDBR;

        /// <summary>
        /// GXR and GXSJ change only when a caller assigns them; the other setters leave them alone.
        /// </summary>
        private string _GXR;

        private string _GXSJ;

        private string _LXDH;

        private string _QYSBBH;

        private string _QYSBMC;

        private string _SKQSRQ;

        private string _SKSSSQ;

        private string _SKZZRQ;

        private string _SSND;

        /// <summary>
        /// TBZT is plain text too; no set of allowed values is enforced here.
        /// </summary>
        private string _TBZT;

        public string ZJ
        {
            get
            {
                return this._ZJ;
            }
            set
            {
                this._ZJ = value;
                // The literal must match the property name; renaming ZJ without editing "ZJ" still
                // compiles but reports the old name.
                this.RaisePropertyChanged("ZJ");
            }
        }

        public string BBTBRQ
        {
            get
            {
                return this._BBTBRQ;
            }
            set
            {
                this._BBTBRQ = value;
                this.RaisePropertyChanged("BBTBRQ");
            }
        }

        public string CZDWTZQK
        {
            get
            {
                return this._CZDWTZQK;
            }
            set
            {
                this._CZDWTZQK = value;
                this.RaisePropertyChanged("CZDWTZQK");
            }
        }

        public string CZDWZFKXQK
        {
            get
            {
                return this._CZDWZFKXQK;
            }
            set
            {
                this._CZDWZFKXQK = value;
                this.RaisePropertyChanged("CZDWZFKXQK");
            }
        }

        public string CZGLGXHGLJY
        {
            get
            {
                return this._CZGLGXHGLJY;
            }
            set
            {
                this._CZGLGXHGLJY = value;
                this.RaisePropertyChanged("CZGLGXHGLJY");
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

        public string F_SQZB_ZJ
        {
            get
            {
                return this._F_SQZB_ZJ;
            }
            set
            {
                this._F_SQZB_ZJ = value;
                this.RaisePropertyChanged("F_SQZB_ZJ");
            }
        }

        public string FDDBR
        {
            get
            {
                return this._FDDBR;
            }
            set
            {
                this._FDDBR = value;
                this.RaisePropertyChanged("FDDBR");
            }
        }

        public string GXR
        {
            get
            {
                return this._GXR;
            }
            set
            {
                this._GXR = value;
                this.RaisePropertyChanged("GXR");
            }
        }

        public string GXSJ
        {
            get
            {
                return this._GXSJ;
            }
            set
            {
                this._GXSJ = value;
                this.RaisePropertyChanged("GXSJ");
            }
        }

        public string LXDH
        {
            get
            {
                return this._LXDH;
            }
            set
            {
                this._LXDH = value;
                this.RaisePropertyChanged("LXDH");
            }
        }

        public string QYSBBH
        {
            get
            {
                return this._QYSBBH;
            }
            set
            {
                this._QYSBBH = value;
                this.RaisePropertyChanged("QYSBBH");
            }
        }

        public string QYSBMC
        {
            get
            {
                return this._QYSBMC;
            }
            set
            {
                this._QYSBMC = value;
                this.RaisePropertyChanged("QYSBMC");
            }
        }

        public string SKQSRQ
        {
            get
            {
                return this._SKQSRQ;
            }
            set
            {
                this._SKQSRQ = value;
                this.RaisePropertyChanged("SKQSRQ");
            }
        }

        public string SKSSSQ
        {
            get
            {
                return this._SKSSSQ;
            }
            set
            {
                this._SKSSSQ = value;
                this.RaisePropertyChanged("SKSSSQ");
            }
        }

        public string SKZZRQ
        {
            get
            {
                return this._SKZZRQ;
            }
            set
            {
                this._SKZZRQ = value;
                this.RaisePropertyChanged("SKZZRQ");
            }
        }

        public string SSND
        {
            get
            {
                return this._SSND;
            }
            set
            {
                this._SSND = value;
                this.RaisePropertyChanged("SSND");
            }
        }

        public string TBZT
        {
            get
            {
                return this._TBZT;
            }
            set
            {
                this._TBZT = value;
                // Assigning TBZT its current value still runs RaisePropertyChanged("TBZT"),
                // because the setter does not compare old and new values.
                this.RaisePropertyChanged("TBZT");
            }
        }
    }
}
