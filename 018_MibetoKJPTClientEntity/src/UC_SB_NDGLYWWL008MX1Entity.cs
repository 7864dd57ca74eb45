/*
 * Holds one row of twelve string values and the nullable integer CZWDXH in a BaseEntity subclass
 * whose setters report through RaisePropertyChanged. Each setter stores the incoming value first
 * and then passes its own property name as a literal. Nothing here converts, validates or relates
 * the fields, so each keeps exactly the last value assigned and starts as null.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_NDGLYWWL008MX1Entity : BaseEntity
    {

        private string _BBXMBM;

        private string _BBXMMC;

        /// <summary>
        /// BTZQYFDSDSL, SHLRE, SJJNSDS, SJSFBL and YNSSDE are independent strings; none is computed
        /// from the others here, so any figure that depends on them must be assigned by the caller
        /// along with its inputs.
        /// </summary>
        private string _BTZQYFDSDSL;

        private string _CZWDBH;

        /// <summary>
        /// Nullable&lt;int&gt;, so CZWDXH can be null, and assigning null still raises the
        /// notification.
        /// </summary>
        private Nullable<int> _CZWDXH;

        /// <summary>
        /// GXR and GXSJ change only when assigned directly; updating another property does not
        /// touch them.
        /// </summary>
        private string _GXR;

        private string _GXSJ;

        private string _HC;

        private string _SHLRE;

        private string _SJJNSDS;

        private string _SJSFBL;

        private string _YNSSDE;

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
                // The literal has to match the property name exactly; renaming BBXMMC without
                // editing this string would still compile but report the old name.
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

        public string BTZQYFDSDSL
        {
            get
            {
                return this._BTZQYFDSDSL;
            }
            set
            {
                this._BTZQYFDSDSL = value;
                this.RaisePropertyChanged("BTZQYFDSDSL");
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

        public string SHLRE
        {
            get
            {
                return this._SHLRE;
            }
            set
            {
                this._SHLRE = value;
                this.RaisePropertyChanged("SHLRE");
            }
        }

        public string SJJNSDS
        {
            get
            {
                return this._SJJNSDS;
            }
            set
            {
                this._SJJNSDS = value;
                this.RaisePropertyChanged("SJJNSDS");
            }
        }

        public string SJSFBL
        {
            get
            {
                return this._SJSFBL;
            }
            set
            {
                this._SJSFBL = value;
                this.RaisePropertyChanged("SJSFBL");
            }
        }

        public string YNSSDE
        {
            get
            {
                return this._YNSSDE;
            }
            set
            {
                this._YNSSDE = value;
                this.RaisePropertyChanged("YNSSDE");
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
                // No check against the previous value precedes the store, so re-assigning an
                // unchanged ZJ still raises the notification.
                this.RaisePropertyChanged("ZJ");
            }
        }
    }
}
