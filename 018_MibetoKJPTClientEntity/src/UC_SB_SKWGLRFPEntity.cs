/*
 * Bindable detail row on BaseEntity, written with the same assign-then-RaisePropertyChanged
 * setters as the rest of this set. It repeats WB1, WB2, WZ1, WZ2 and ZJ from M_SKWGLRFPEntity and
 * adds CZWDBH, CZWDXH, GXR and GXSJ. It has no ID, so moving data between the two types can't
 * carry an ID across. UC_SaveTheSKWGQYtAXReportEntity holds a list of these rows.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_SKWGLRFPEntity : BaseEntity
    {
        private System.String _CZWDBH;
        public System.String CZWDBH
        {
            get { return this._CZWDBH; }
            set
            {
                // Assigning first and notifying second means anything that reads CZWDBH during
                // RaisePropertyChanged sees the new value; reversing the two lines would expose
                // the old one.
                this._CZWDBH = value;
                this.RaisePropertyChanged("CZWDBH");
            }
        }

        /// <summary>
        /// Nullable int, so an unset value reads null, not 0; it is the only non-string member.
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
        /// Stored as text with no format check, so whatever representation the caller writes is
        /// kept verbatim.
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

        /// <summary>
        /// WB1 and WB2, like WZ1 and WZ2, are independent strings; setting one never touches its
        /// partner.
        /// </summary>
        private System.String _WB1;
        public System.String WB1
        {
            get { return this._WB1; }
            set
            {
                this._WB1 = value;
                this.RaisePropertyChanged("WB1");
            }
        }

        private System.String _WB2;
        public System.String WB2
        {
            get { return this._WB2; }
            set
            {
                this._WB2 = value;
                this.RaisePropertyChanged("WB2");
            }
        }

        private System.String _WZ1;
        public System.String WZ1
        {
            get { return this._WZ1; }
            set
            {
                this._WZ1 = value;
                this.RaisePropertyChanged("WZ1");
            }
        }

        private System.String _WZ2;
        public System.String WZ2
        {
            get { return this._WZ2; }
            set
            {
                this._WZ2 = value;
                this.RaisePropertyChanged("WZ2");
            }
        }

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
    }
}
