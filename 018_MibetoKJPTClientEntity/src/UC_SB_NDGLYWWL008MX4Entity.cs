/*
 * Holds one row of ten strings and the nullable integer CZWDXH in a BaseEntity subclass that
 * reports each assignment through RaisePropertyChanged. Each setter stores the value before making
 * the call and passes its own name as a literal. No field is derived from, checked against or
 * initialised from another, so the object keeps whatever was last assigned, null included.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_NDGLYWWL008MX4Entity : BaseEntity
    {

        private string _BBXMBM;

        private string _BBXMMC;

        /// <summary>
        /// BL, BNDSJFPGXE and BNDYFPGXE are separate strings; this class computes none of them from
        /// the others, so a caller that needs them to agree must set each one.
        /// </summary>
        private string _BL;

        private string _BNDSJFPGXE;

        private string _BNDYFPGXE;

        private string _CZWDBH;

        /// <summary>
        /// Nullable&lt;int&gt;; it starts null and can be reset to null.
        /// </summary>
        private Nullable<int> _CZWDXH;

        private string _GXR;

        private string _GXSJ;

        private string _HC;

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
                // Renaming the property requires editing this literal too, since a mismatch
                // compiles but reports a different name.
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

        public string BL
        {
            get
            {
                return this._BL;
            }
            set
            {
                this._BL = value;
                this.RaisePropertyChanged("BL");
            }
        }

        public string BNDSJFPGXE
        {
            get
            {
                return this._BNDSJFPGXE;
            }
            set
            {
                this._BNDSJFPGXE = value;
                this.RaisePropertyChanged("BNDSJFPGXE");
            }
        }

        public string BNDYFPGXE
        {
            get
            {
                return this._BNDYFPGXE;
            }
            set
            {
                this._BNDYFPGXE = value;
                this.RaisePropertyChanged("BNDYFPGXE");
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

        public string ZJ
        {
            get
            {
                return this._ZJ;
            }
            set
            {
                this._ZJ = value;
                // Re-assigning ZJ its current value still raises the notification, because no
                // comparison precedes the store.
                this.RaisePropertyChanged("ZJ");
            }
        }
    }
}
