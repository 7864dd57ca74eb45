/*
 * Keeps one row of twelve strings and the nullable integer CZWDXH in a BaseEntity subclass whose
 * setters notify through RaisePropertyChanged. It declares the same properties as
 * UC_SB_NDGLYWWL009Entity and UC_SB_NDGLYWWL009HJEntity, but as a separate class, so edits to its
 * members must be repeated by hand in the other two if they are to stay alike. Every setter writes
 * the field and then passes its own name, with no check on the value.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_NDGLYWWL009QZEntity : BaseEntity
    {

        /// <summary>
        /// BBXMBM and BBXMMC are stored independently; nothing here keeps them consistent.
        /// </summary>
        private string _BBXMBM;

        private string _BBXMMC;

        /// <summary>
        /// The amount-named strings, BNDXJWZFKXJE, XJWGLQYZFKXJE and YKJQYSDSJE, are kept as text
        /// with no parsing or cross-check.
        /// </summary>
        private string _BNDXJWZFKXJE;

        private string _CZWDBH;

        /// <summary>
        /// Nullable&lt;int&gt;; CZWDXH begins null and can be set back to null.
        /// </summary>
        private Nullable<int> _CZWDXH;

        private string _GXR;

        private string _GXSJ;

        private string _HC;

        /// <summary>
        /// SFXSSSXDYH accepts any text; the class enforces no fixed set of values for it.
        /// </summary>
        private string _SFXSSSXDYH;

        private string _XJWGLQYZFKXJE;

        private string _XM;

        private string _YKJQYSDSJE;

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
                // This literal must match the property name exactly, since the compiler does not
                // compare them.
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

        public string BNDXJWZFKXJE
        {
            get
            {
                return this._BNDXJWZFKXJE;
            }
            set
            {
                this._BNDXJWZFKXJE = value;
                this.RaisePropertyChanged("BNDXJWZFKXJE");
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

        public string SFXSSSXDYH
        {
            get
            {
                return this._SFXSSSXDYH;
            }
            set
            {
                this._SFXSSSXDYH = value;
                this.RaisePropertyChanged("SFXSSSXDYH");
            }
        }

        public string XJWGLQYZFKXJE
        {
            get
            {
                return this._XJWGLQYZFKXJE;
            }
            set
            {
                this._XJWGLQYZFKXJE = value;
                this.RaisePropertyChanged("XJWGLQYZFKXJE");
            }
        }

        public string XM
        {
            get
            {
                return this._XM;
            }
            set
            {
                this._XM = value;
                this.RaisePropertyChanged("XM");
            }
        }

        public string YKJQYSDSJE
        {
            get
            {
                return this._YKJQYSDSJE;
            }
            set
            {
                this._YKJQYSDSJE = value;
                this.RaisePropertyChanged("YKJQYSDSJE");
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
                // No equality test precedes the store, so setting ZJ to the same value still
                // raises the notification.
                this.RaisePropertyChanged("ZJ");
            }
        }
    }
}
