/*
 * Holds one row of twelve strings and the nullable integer CZWDXH in a BaseEntity subclass whose
 * setters report through RaisePropertyChanged. UC_SB_NDGLYWWL009HJEntity and
 * UC_SB_NDGLYWWL009QZEntity declare the same properties with the same types, but the three classes
 * are separate and share only BaseEntity, so a member added or changed here is not added to the
 * others. Each setter stores its value first and then names itself in the call, without validation
 * or comparison.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_NDGLYWWL009Entity : BaseEntity
    {

        private string _BBXMBM;

        private string _BBXMMC;

        /// <summary>
        /// BNDXJWZFKXJE, XJWGLQYZFKXJE and YKJQYSDSJE are independent strings; nothing here sums,
        /// parses or cross-checks them, and non-numeric text is stored as given.
        /// </summary>
        private string _BNDXJWZFKXJE;

        private string _CZWDBH;

        /// <summary>
        /// Nullable&lt;int&gt;, so CZWDXH can be null and stays null unless assigned.
        /// </summary>
        private Nullable<int> _CZWDXH;

        private string _GXR;

        private string _GXSJ;

        private string _HC;

        /// <summary>
        /// SFXSSSXDYH is free text here; the setter accepts any string rather than a fixed set of
        /// values.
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
                // Keep this literal identical to the property name; the compiler does not tie the
                // two together.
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
                // Null, empty or unchanged values of ZJ are stored and announced like any other.
                this.RaisePropertyChanged("ZJ");
            }
        }
    }
}
