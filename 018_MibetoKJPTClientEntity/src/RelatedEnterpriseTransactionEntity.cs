/*
 * Bindable detail row derived from BaseEntity, using the same setter pattern as the other entities
 * here: assign the backing field, then call RaisePropertyChanged with the matching name.
 * UC_SaveTheSKWGQYtAXReportEntity carries lists of these rows. Compared with
 * M_CYSKWGQYDZGJMGDCGXXEntity, it has CZWDBH, CZWDXH, GXR and GXSJ but lacks ID and the two
 * chain-ratio fields, so copying between the two types drops members on one side. Every value
 * except CZWDXH is a string.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_CYSKWGQYDZGJMGDCGXXEntity : BaseEntity
    {
        /// <summary>
        /// CGBL and CGSL, like the JJ- and ZJ-prefixed pairs below, are plain strings; no setter
        /// parses them or checks one against another.
        /// </summary>
        private System.String _CGBL;
        public System.String CGBL
        {
            get { return this._CGBL; }
            set
            {
                // The field is assigned before RaisePropertyChanged runs, so anything that reads
                // CGBL during that call already sees the new value.
                this._CGBL = value;
                this.RaisePropertyChanged("CGBL");
            }
        }

        private System.String _CGSL;
        public System.String CGSL
        {
            get { return this._CGSL; }
            set
            {
                this._CGSL = value;
                this.RaisePropertyChanged("CGSL");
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
        /// The only non-string property; null stays distinct from 0, so a row with no CZWDXH set
        /// isn't mistaken for one holding 0.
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

        private System.String _GDMC;
        public System.String GDMC
        {
            get { return this._GDMC; }
            set
            {
                this._GDMC = value;
                this.RaisePropertyChanged("GDMC");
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

        /// <summary>
        /// Held as text, so ordering rows by GXSJ compares characters, not instants; values written
        /// in differing formats or padding won't sort chronologically.
        /// </summary>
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

        private System.String _JJCGBL;
        public System.String JJCGBL
        {
            get { return this._JJCGBL; }
            set
            {
                this._JJCGBL = value;
                this.RaisePropertyChanged("JJCGBL");
            }
        }

        private System.String _JJCGSL;
        public System.String JJCGSL
        {
            get { return this._JJCGSL; }
            set
            {
                this._JJCGSL = value;
                this.RaisePropertyChanged("JJCGSL");
            }
        }

        private System.String _JJJSSJ;
        public System.String JJJSSJ
        {
            get { return this._JJJSSJ; }
            set
            {
                this._JJJSSJ = value;
                this.RaisePropertyChanged("JJJSSJ");
            }
        }

        /// <summary>
        /// JJKSSJ and JJJSSJ, like ZJKSSJ and ZJJSSJ, are independent strings; nothing here
        /// requires one to precede the other or to share a format.
        /// </summary>
        private System.String _JJKSSJ;
        public System.String JJKSSJ
        {
            get { return this._JJKSSJ; }
            set
            {
                this._JJKSSJ = value;
                this.RaisePropertyChanged("JJKSSJ");
            }
        }

        /// <summary>
        /// ZJ follows the same store-then-notify pattern; nothing in this class assigns it, so it
        /// stays null until a caller does.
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

        private System.String _ZJCGBL;
        public System.String ZJCGBL
        {
            get { return this._ZJCGBL; }
            set
            {
                this._ZJCGBL = value;
                this.RaisePropertyChanged("ZJCGBL");
            }
        }

        private System.String _ZJCGSL;
        public System.String ZJCGSL
        {
            get { return this._ZJCGSL; }
            set
            {
                this._ZJCGSL = value;
                this.RaisePropertyChanged("ZJCGSL");
            }
        }

        private System.String _ZJJSSJ;
        public System.String ZJJSSJ
        {
            get { return this._ZJJSSJ; }
            set
            {
                this._ZJJSSJ = value;
                this.RaisePropertyChanged("ZJJSSJ");
            }
        }

        private System.String _ZJKSSJ;
        public System.String ZJKSSJ
        {
            get { return this._ZJKSSJ; }
            set
            {
                this._ZJKSSJ = value;
                this.RaisePropertyChanged("ZJKSSJ");
            }
        }

    }
}
