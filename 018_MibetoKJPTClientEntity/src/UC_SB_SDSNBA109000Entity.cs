/*
 * Holds one short row with a single amount, JE, next to the shared BBXMBM, BBXMMC, HC, CZWDBH,
 * CZWDXH, GXR and GXSJ members. Each setter writes its private field first and then calls the
 * inherited RaisePropertyChanged with the property's name, with no equality check, so repeating an
 * assignment repeats the change call.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{

    public class UC_SB_SDSNBA109000Entity : BaseEntity
        
    {

        private string _BBXMBM;
        private string _BBXMMC;
        private string _CZWDBH;
        /// <summary>
        /// CZWDXH is an int?, so null means no number and is distinct from 0; every other field is
        /// a string.
        /// </summary>
        private System.Nullable<int> _CZWDXH;
        private string _GXR;
        private string _GXSJ;
        private string _HC;
        private string _JE;
        private string _XM;
        private string _ZJ;

        /// <summary>
        /// 表样项目编码
        /// </summary>
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set
            {
                // Null or empty codes are accepted and announced like any other value.
                this._BBXMBM = value;
                this.RaisePropertyChanged("BBXMBM");
            }
        }

        /// <summary>
        /// 表式项目名称
        /// </summary>
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set
            {
                this._BBXMMC = value;
                this.RaisePropertyChanged("BBXMMC");
            }
        }

        public string CZWDBH
        {
            get { return _CZWDBH; }
            set
            {
                this._CZWDBH = value;
                this.RaisePropertyChanged("CZWDBH");
            }
        }

        public System.Nullable<int> CZWDXH
        {
            get { return _CZWDXH; }
            set
            {
                this._CZWDXH = value;
                this.RaisePropertyChanged("CZWDXH");
            }
        }

        /// <summary>
        /// 更新人
        /// </summary>
        public string GXR
        {
            get { return _GXR; }
            set
            {
                this._GXR = value;
                this.RaisePropertyChanged("GXR");
            }
        }

        /// <summary>
        /// 更新时间
        /// </summary>
        public string GXSJ
        {
            get { return _GXSJ; }
            set
            {
                this._GXSJ = value;
                this.RaisePropertyChanged("GXSJ");
            }
        }

        public string HC
        {
            get { return _HC; }
            set
            {
                this._HC = value;
                this.RaisePropertyChanged("HC");
            }
        }

        /// <summary>
        /// 金额
        /// </summary>
        public string JE
        {
            get { return _JE; }
            set
            {
                // JE is stored as text, so "12.50" and "12.5" are different values here; no
                // parsing, rounding or range check happens when it is set.
                this._JE = value;
                this.RaisePropertyChanged("JE");
            }
        }

        /// <summary>
        /// 项目
        /// </summary>
        public string XM
        {
            get { return _XM; }
            set
            {
                this._XM = value;
                this.RaisePropertyChanged("XM");
            }
        }

        /// <summary>
        /// ZJ is not computed from JE. It changes only when it is assigned.
        /// </summary>
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                this._ZJ = value;
                // The literal "ZJ" must stay in step with the property name, since a rename that
                // misses it still compiles.
                this.RaisePropertyChanged("ZJ");
            }
        }

        /// <summary>
        /// Nothing is initialised here, so JE, ZJ and every other property read null on a new
        /// instance until assigned.
        /// </summary>
        public UC_SB_SDSNBA109000Entity()
        {

        }

    }

}
