/*
 * Holds one row of twelve strings and the nullable integer CZWDXH in a BaseEntity subclass that
 * reports assignments through RaisePropertyChanged. Its members match UC_SB_NDGLYWWL009Entity and
 * UC_SB_NDGLYWWL009QZEntity name for name, yet it derives only from BaseEntity, so it cannot be
 * used where one of those types is required and values must be copied across property by property.
 * Setters store first, then pass their own name as a literal, and no field has a starting value
 * here.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_NDGLYWWL009HJEntity : BaseEntity
    {

        /// <summary>
        /// BBXMBM and BBXMMC are separate fields; setting one neither fills nor clears the other.
        /// </summary>
        private string _BBXMBM;

        private string _BBXMMC;

        /// <summary>
        /// BNDXJWZFKXJE, XJWGLQYZFKXJE and YKJQYSDSJE stay as raw text; nothing here totals them or
        /// checks they parse.
        /// </summary>
        private string _BNDXJWZFKXJE;

        private string _CZWDBH;

        /// <summary>
        /// CZWDXH is the sole Nullable&lt;int&gt; field and may be null.
        /// </summary>
        private Nullable<int> _CZWDXH;

        private string _GXR;

        private string _GXSJ;

        private string _HC;

        /// <summary>
        /// Any string, empty or null included, is accepted for SFXSSSXDYH; no list of allowed
        /// values is enforced.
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
                // The "BBXMBM" literal has to change with the property name; a mismatch compiles
                // but reports a different name.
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
                // Assigning ZJ its current value still triggers RaisePropertyChanged, since the
                // setter does no comparison.
                this.RaisePropertyChanged("ZJ");
            }
        }
    }
}
