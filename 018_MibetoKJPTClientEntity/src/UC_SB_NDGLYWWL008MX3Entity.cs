/*
 * Carries one row of eleven strings and the nullable integer CZWDXH in a BaseEntity subclass whose
 * setters report through RaisePropertyChanged. Every setter writes its field and then names itself
 * in the call, doing no validation and no comparison with the previous value. The fields get no
 * starting values in this class and have no links between them, so each holds null until a caller
 * assigns it.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_NDGLYWWL008MX3Entity : BaseEntity
    {

        private string _BBXMBM;

        private string _BBXMMC;

        private string _CZWDBH;

        /// <summary>
        /// CZWDXH is Nullable&lt;int&gt;, so it can be null and accepts null through its setter.
        /// </summary>
        private Nullable<int> _CZWDXH;

        private string _GXR;

        private string _GXSJ;

        private string _HC;

        /// <summary>
        /// JE_1 and JE_2 are plain strings; nothing here adds them, checks that they parse, or ties
        /// either one to XM_1 or XM_2.
        /// </summary>
        private string _JE_1;

        private string _JE_2;

        /// <summary>
        /// XM_1 and XM_2 are independent of each other; setting one leaves the other unchanged.
        /// </summary>
        private string _XM_1;

        private string _XM_2;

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
                // The "BBXMBM" literal must be kept in step with the property name by hand; the
                // compiler does not check it.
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

        public string JE_1
        {
            get
            {
                return this._JE_1;
            }
            set
            {
                this._JE_1 = value;
                this.RaisePropertyChanged("JE_1");
            }
        }

        public string JE_2
        {
            get
            {
                return this._JE_2;
            }
            set
            {
                this._JE_2 = value;
                this.RaisePropertyChanged("JE_2");
            }
        }

        public string XM_1
        {
            get
            {
                return this._XM_1;
            }
            set
            {
                this._XM_1 = value;
                this.RaisePropertyChanged("XM_1");
            }
        }

        public string XM_2
        {
            get
            {
                return this._XM_2;
            }
            set
            {
                this._XM_2 = value;
                this.RaisePropertyChanged("XM_2");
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
                // Null and empty strings are stored here without any default being substituted.
                this.RaisePropertyChanged("ZJ");
            }
        }
    }
}
