/*
 * Bindable record derived from BaseEntity, with the usual setter pattern of assigning the field
 * and then calling RaisePropertyChanged with the property's name. Besides its string fields it
 * declares a nested enum, so outside code refers to it as UC_SB_BBMBEntity.STORAGELOCATION.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_BBMBEntity : BaseEntity
    {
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
        /// A DateTime here, while the other entities in this set store GXSJ as a string.
        /// </summary>
        private System.DateTime _GXSJ;
        /// <summary>
        /// Not nullable, so a new instance reads DateTime.MinValue until GXSJ is assigned; code
        /// that treats an unset time specially must compare against that value.
        /// </summary>
        public System.DateTime GXSJ
        {
            get { return this._GXSJ; }
            set
            {
                this._GXSJ = value;
                this.RaisePropertyChanged("GXSJ");
            }
        }

        private System.String _MBBH;
        public System.String MBBH
        {
            get { return this._MBBH; }
            set
            {
                this._MBBH = value;
                this.RaisePropertyChanged("MBBH");
            }
        }

        private System.String _MBLB;
        public System.String MBLB
        {
            get { return this._MBLB; }
            set
            {
                this._MBLB = value;
                this.RaisePropertyChanged("MBLB");
            }
        }

        private System.String _MBMC;
        public System.String MBMC
        {
            get { return this._MBMC; }
            set
            {
                this._MBMC = value;
                this.RaisePropertyChanged("MBMC");
            }
        }

        private System.String _MBNR;
        public System.String MBNR
        {
            get { return this._MBNR; }
            set
            {
                this._MBNR = value;
                this.RaisePropertyChanged("MBNR");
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

        /// <summary>
        /// 报表的存储位置（App.dStorageLocation 的值）：本地、服务器、先服务器后本地
        /// </summary>
        public enum STORAGELOCATION
        {
            /// <summary>
            /// Numbering starts at 1, so default(STORAGELOCATION) is 0 and matches no named member.
            /// Casting an int such as 4 also succeeds and yields an unnamed value, so a switch over
            /// this enum needs a default branch.
            /// </summary>
            ACCESS = 1,
            ORACLE = 2,
            PHYORACLE = 3
        }
    }
}
