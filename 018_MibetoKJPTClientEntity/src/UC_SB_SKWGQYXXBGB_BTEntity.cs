/*
 * Single header record on BaseEntity with many string fields and one nullable int. All setters
 * store the value and then call RaisePropertyChanged with the property's name, whether or not the
 * value changed. UC_SaveTheSKWGQYtAXReportEntity holds one instance of it beside lists of the two
 * detail row types. System.Runtime.Serialization is imported for the [DataMember] marks on
 * LWSKWGQYHDSD and BZ. No setter validates input, so null, empty and very long strings are all
 * stored as given.
 */
using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_SKWGQYXXBGB_BTEntity : BaseEntity
    {
        /// <summary>
        /// BGRNSRSBH and SKRNSRSBH are kept as strings, so any characters the caller supplies,
        /// including leading zeros and letters, survive unchanged.
        /// </summary>
        private System.String _BGRNSRSBH;
        public System.String BGRNSRSBH
        {
            get { return this._BGRNSRSBH; }
            set
            {
                // Assignment comes before RaisePropertyChanged, so anything that reads BGRNSRSBH
                // during that call sees the new value.
                this._BGRNSRSBH = value;
                this.RaisePropertyChanged("BGRNSRSBH");
            }
        }

        private System.String _BGRQYMC;
        public System.String BGRQYMC
        {
            get { return this._BGRQYMC; }
            set
            {
                this._BGRQYMC = value;
                this.RaisePropertyChanged("BGRQYMC");
            }
        }

        private System.String _CZWDBH;
        public System.String CZWDBH
        {
            get { return this._CZWDBH; }
            set
            {
                this._CZWDBH = value;
                this.RaisePropertyChanged("CZWDBH");
            }
        }

        /// <summary>
        /// The only non-string property; null means unset and stays distinct from 0.
        /// </summary>
        private System.Nullable<Int32> _CZWDXH;
        public System.Nullable<Int32> CZWDXH
        {
            get { return this._CZWDXH; }
            set
            {
                this._CZWDXH = value;
                this.RaisePropertyChanged("CZWDXH");
            }
        }

        /// <summary>
        /// A plain string. Nothing in this class ties it to the ZJ of any other record, so callers
        /// must fill it and keep it in step themselves.
        /// </summary>
        private System.String _F_SQZB_ZJ;
        public System.String F_SQZB_ZJ
        {
            get { return this._F_SQZB_ZJ; }
            set
            {
                this._F_SQZB_ZJ = value;
                this.RaisePropertyChanged("F_SQZB_ZJ");
            }
        }

        private System.String _GXR;
        public System.String GXR
        {
            get { return this._GXR; }
            set
            {
                this._GXR = value;
                this.RaisePropertyChanged("GXR");
            }
        }

        private System.String _GXSJ;
        public System.String GXSJ
        {
            get { return this._GXSJ; }
            set
            {
                this._GXSJ = value;
                this.RaisePropertyChanged("GXSJ");
            }
        }

        /// <summary>
        /// The LWQK-prefixed values are separate strings, and no relation among them is enforced.
        /// </summary>
        private System.String _LWQKFDSGJ;
        public System.String LWQKFDSGJ
        {
            get { return this._LWQKFDSGJ; }
            set
            {
                this._LWQKFDSGJ = value;
                this.RaisePropertyChanged("LWQKFDSGJ");
            }
        }

        private System.String _LWQKNDLRSFBGY;
        public System.String LWQKNDLRSFBGY
        {
            get { return this._LWQKNDLRSFBGY; }
            set
            {
                this._LWQKNDLRSFBGY = value;
                this.RaisePropertyChanged("LWQKNDLRSFBGY");
            }
        }

        private System.String _LWQKSJSF;
        public System.String LWQKSJSF
        {
            get { return this._LWQKSJSF; }
            set
            {
                this._LWQKSJSF = value;
                this.RaisePropertyChanged("LWQKSJSF");
            }
        }

        private System.String _LWSKWGQYHDSD;
        /// <summary>
        /// DataMember appears only on this property and on BZ. Whether the others serialize
        /// depends on how BaseEntity is declared.
        /// </summary>
        [DataMember]
        public System.String LWSKWGQYHDSD
        {
            get { return this._LWSKWGQYHDSD; }
            set
            {
                this._LWSKWGQYHDSD = value;
                this.RaisePropertyChanged("LWSKWGQYHDSD");
            }
        }

        private System.String _SKRCLSJ;
        public System.String SKRCLSJ
        {
            get { return this._SKRCLSJ; }
            set
            {
                this._SKRCLSJ = value;
                this.RaisePropertyChanged("SKRCLSJ");
            }
        }

        private System.String _SKRFDDBR;
        public System.String SKRFDDBR
        {
            get { return this._SKRFDDBR; }
            set
            {
                this._SKRFDDBR = value;
                this.RaisePropertyChanged("SKRFDDBR");
            }
        }

        private System.String _SKRJZBWHB;
        public System.String SKRJZBWHB
        {
            get { return this._SKRJZBWHB; }
            set
            {
                this._SKRJZBWHB = value;
                this.RaisePropertyChanged("SKRJZBWHB");
            }
        }

        /// <summary>
        /// SKRNSNDQ and SKRNSNDZ are set independently; nothing here checks that one comes before
        /// the other.
        /// </summary>
        private System.String _SKRNSNDQ;
        public System.String SKRNSNDQ
        {
            get { return this._SKRNSNDQ; }
            set
            {
                this._SKRNSNDQ = value;
                this.RaisePropertyChanged("SKRNSNDQ");
            }
        }

        private System.String _SKRNSNDZ;
        public System.String SKRNSNDZ
        {
            get { return this._SKRNSNDZ; }
            set
            {
                this._SKRNSNDZ = value;
                this.RaisePropertyChanged("SKRNSNDZ");
            }
        }

        private System.String _SKRNSRSBH;
        public System.String SKRNSRSBH
        {
            get { return this._SKRNSRSBH; }
            set
            {
                this._SKRNSRSBH = value;
                this.RaisePropertyChanged("SKRNSRSBH");
            }
        }

        private System.String _SKRQYMC;
        public System.String SKRQYMC
        {
            get { return this._SKRQYMC; }
            set
            {
                this._SKRQYMC = value;
                this.RaisePropertyChanged("SKRQYMC");
            }
        }

        private System.String _SKRZCDZ;
        public System.String SKRZCDZ
        {
            get { return this._SKRZCDZ; }
            set
            {
                this._SKRZCDZ = value;
                this.RaisePropertyChanged("SKRZCDZ");
            }
        }

        private System.String _SKRZHRMBHLXY;
        public System.String SKRZHRMBHLXY
        {
            get { return this._SKRZHRMBHLXY; }
            set
            {
                this._SKRZHRMBHLXY = value;
                this.RaisePropertyChanged("SKRZHRMBHLXY");
            }
        }

        private System.String _SKRZYYWFW;
        public System.String SKRZYYWFW
        {
            get { return this._SKRZYYWFW; }
            set
            {
                this._SKRZYYWFW = value;
                this.RaisePropertyChanged("SKRZYYWFW");
            }
        }

        private System.String _SKWGQYGCTJ;
        public System.String SKWGQYGCTJ
        {
            get { return this._SKWGQYGCTJ; }
            set
            {
                this._SKWGQYGCTJ = value;
                this.RaisePropertyChanged("SKWGQYGCTJ");
            }
        }

        /// <summary>
        /// TBZT is free text; this setter enforces no fixed set of state values.
        /// </summary>
        private System.String _TBZT;
        public System.String TBZT
        {
            get { return this._TBZT; }
            set
            {
                this._TBZT = value;
                this.RaisePropertyChanged("TBZT");
            }
        }

        /// <summary>
        /// ZJ and F_SQZB_ZJ are both strings and may hold the same or different values; neither
        /// setter looks at the other.
        /// </summary>
        private System.String _ZJ;
        public System.String ZJ
        {
            get { return this._ZJ; }
            set
            {
                this._ZJ = value;
                this.RaisePropertyChanged("ZJ");
            }
        }

        /// <summary>
        /// BZ is the last member, and like LWSKWGQYHDSD it carries the attribute on the property
        /// rather than on the backing field.
        /// </summary>
        private System.String _BZ;
        [DataMember]
        public System.String BZ
        {
            get { return this._BZ; }
            set
            {
                this._BZ = value;
                this.RaisePropertyChanged("BZ");
            }
        }

    }

}
