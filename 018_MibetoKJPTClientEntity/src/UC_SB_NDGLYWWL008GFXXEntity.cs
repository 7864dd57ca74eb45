/*
 * Stores one row of fifteen string values and one nullable integer, CZWDXH, in a BaseEntity
 * subclass that reports changes through RaisePropertyChanged. Each setter overwrites its private
 * field and then passes the property's name as a string literal, so the value is already stored
 * when the call runs. Beyond that call there is no logic: no validation, no defaults and no link
 * between any two fields, which hold null until something assigns them.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_NDGLYWWL008GFXXEntity : BaseEntity
    {

        /// <summary>
        /// BBXMBM and BBXMMC are stored separately; assigning one does not look up, fill in or
        /// clear the other.
        /// </summary>
        private string _BBXMBM;

        private string _BBXMMC;

        private string _CZWDBH;

        /// <summary>
        /// CZWDXH is the only non-string value in this class; as a Nullable&lt;int&gt; it can be
        /// null and accepts null through its setter.
        /// </summary>
        private Nullable<int> _CZWDXH;

        /// <summary>
        /// The _Q and _Z fields, for both GWGFQZSJ and QYGFQZSJ, are plain strings; nothing parses
        /// them or compares one with its partner, so any pair of texts is kept.
        /// </summary>
        private string _GWGFQZSJ_Q;

        private string _GWGFQZSJ_Z;

        private string _GWGFZL;

        /// <summary>
        /// GXR and GXSJ are not filled in by the setters of other properties; they hold only what a
        /// caller assigns to them.
        /// </summary>
        private string _GXR;

        private string _GXSJ;

        private string _HC;

        private string _QYCGSL;

        /// <summary>
        /// QYGFBL, QYCGSL and the two ZL fields are text as well, so any arithmetic on them needs a
        /// conversion by the caller, and a value that would not parse is still stored here.
        /// </summary>
        private string _QYGFBL;

        private string _QYGFQZSJ_Q;

        private string _QYGFQZSJ_Z;

        private string _QYGFZL;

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
                // Keep "BBXMBM" identical to the property name; the compiler does not compare
                // them, and a mismatch would report a name other than the one that changed.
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
                this._CZWDXH = value;
                this.RaisePropertyChanged("CZWDXH");
            }
        }

        public string GWGFQZSJ_Q
        {
            get
            {
                return this._GWGFQZSJ_Q;
            }
            set
            {
                this._GWGFQZSJ_Q = value;
                this.RaisePropertyChanged("GWGFQZSJ_Q");
            }
        }

        public string GWGFQZSJ_Z
        {
            get
            {
                return this._GWGFQZSJ_Z;
            }
            set
            {
                this._GWGFQZSJ_Z = value;
                this.RaisePropertyChanged("GWGFQZSJ_Z");
            }
        }

        public string GWGFZL
        {
            get
            {
                return this._GWGFZL;
            }
            set
            {
                this._GWGFZL = value;
                this.RaisePropertyChanged("GWGFZL");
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

        public string QYCGSL
        {
            get
            {
                return this._QYCGSL;
            }
            set
            {
                this._QYCGSL = value;
                this.RaisePropertyChanged("QYCGSL");
            }
        }

        public string QYGFBL
        {
            get
            {
                return this._QYGFBL;
            }
            set
            {
                this._QYGFBL = value;
                this.RaisePropertyChanged("QYGFBL");
            }
        }

        public string QYGFQZSJ_Q
        {
            get
            {
                return this._QYGFQZSJ_Q;
            }
            set
            {
                this._QYGFQZSJ_Q = value;
                this.RaisePropertyChanged("QYGFQZSJ_Q");
            }
        }

        public string QYGFQZSJ_Z
        {
            get
            {
                return this._QYGFQZSJ_Z;
            }
            set
            {
                this._QYGFQZSJ_Z = value;
                this.RaisePropertyChanged("QYGFQZSJ_Z");
            }
        }

        public string QYGFZL
        {
            get
            {
                return this._QYGFZL;
            }
            set
            {
                this._QYGFZL = value;
                this.RaisePropertyChanged("QYGFZL");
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
                // Assigning the same ZJ twice raises the notification twice, since the setter does
                // not compare old and new values.
                this.RaisePropertyChanged("ZJ");
            }
        }
    }
}
