/*
 * Holds one row of fourteen strings and the nullable integer CZWDXH in a BaseEntity subclass that
 * announces assignments through RaisePropertyChanged. Each setter replaces its backing field and
 * then passes the property's name as a literal, so the value is stored before the call runs. The
 * class keeps no rules between fields and converts nothing, so text that is empty, padded or
 * non-numeric is held exactly as given, and all fields are null until assigned.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_NDGLYWWL008MX2Entity : BaseEntity
    {

        private string _BBXMBM;

        private string _BBXMMC;

        /// <summary>
        /// CGZL and ZQBGFBL are strings like the rest; any numeric use needs a conversion outside
        /// this class, and values that would not parse are still accepted here.
        /// </summary>
        private string _CGZL;

        private string _CZWDBH;

        /// <summary>
        /// Nullable&lt;int&gt;, the only non-string field here; it starts null and can be set back
        /// to null.
        /// </summary>
        private Nullable<int> _CZWDXH;

        /// <summary>
        /// GDMC, GJDQ and NSRSBH are stored independently; setting one does not look up or change
        /// the others.
        /// </summary>
        private string _GDMC;

        private string _GJDQ;

        private string _GXR;

        private string _GXSJ;

        private string _HC;

        private string _NSRSBH;

        /// <summary>
        /// QZSJ_Q and QZSJ_Z are separate strings; nothing checks their format or compares the two,
        /// so any pair of values is kept.
        /// </summary>
        private string _QZSJ_Q;

        private string _QZSJ_Z;

        private string _ZJ;

        private string _ZQBGFBL;

        public string BBXMBM
        {
            get
            {
                return this._BBXMBM;
            }
            set
            {
                this._BBXMBM = value;
                // Keep the literal equal to the property name when renaming; the compiler does not
                // tie them together.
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

        public string CGZL
        {
            get
            {
                return this._CGZL;
            }
            set
            {
                this._CGZL = value;
                this.RaisePropertyChanged("CGZL");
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

        public string GDMC
        {
            get
            {
                return this._GDMC;
            }
            set
            {
                this._GDMC = value;
                this.RaisePropertyChanged("GDMC");
            }
        }

        public string GJDQ
        {
            get
            {
                return this._GJDQ;
            }
            set
            {
                this._GJDQ = value;
                this.RaisePropertyChanged("GJDQ");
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

        public string HC
        {
            get
            {
                return this._HC;
            }
            set
            {
                this._HC = value;
                this.RaisePropertyChanged("HC");
            }
        }

        public string NSRSBH
        {
            get
            {
                return this._NSRSBH;
            }
            set
            {
                this._NSRSBH = value;
                this.RaisePropertyChanged("NSRSBH");
            }
        }

        public string QZSJ_Q
        {
            get
            {
                return this._QZSJ_Q;
            }
            set
            {
                this._QZSJ_Q = value;
                this.RaisePropertyChanged("QZSJ_Q");
            }
        }

        public string QZSJ_Z
        {
            get
            {
                return this._QZSJ_Z;
            }
            set
            {
                this._QZSJ_Z = value;
                this.RaisePropertyChanged("QZSJ_Z");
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

        public string ZQBGFBL
        {
            get
            {
                return this._ZQBGFBL;
            }
            set
            {
                this._ZQBGFBL = value;
                // The setter does not compare with the old value, so assigning the same ZQBGFBL
                // again still calls RaisePropertyChanged.
                this.RaisePropertyChanged("ZQBGFBL");
            }
        }
    }
}
