/*
 * Declares a row entity with six properties: four strings, one nullable short and one nullable
 * decimal. Each is a private field that its setter replaces before raising the property's name
 * through RaisePropertyChanged. A data-contract serializer writes them under their own names in
 * ordinal order: BBXMBM, BBXMMC, CZWDBH, CZWDXH, JE, ZJ.
 */
#pragma warning disable 1591

namespace Mibeto.KJPT.Entity {
    using System;
    
    
    [global::System.Runtime.Serialization.DataContractAttribute()]
    public class SB_XFS_YLFB1Entity : BaseEntity
    {
        
        private string _ZJ;
        
        private string _CZWDBH;
        
        /// <summary>
        /// Holds null or a value from -32768 through 32767.
        /// </summary>
        private System.Nullable<short> _CZWDXH;
        
        private string _BBXMBM;
        
        private string _BBXMMC;
        
        /// <summary>
        /// JE is the one numeric member; as a nullable decimal it keeps null apart from 0m, and JE
        /// * 2 is null while JE is unset.
        /// </summary>
        private System.Nullable<decimal> _JE;
        
        /// <summary>
        /// ZJ
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ZJ
        {
            get
            {
                return this._ZJ;
            }
            set
            {
                this._ZJ = value;
                // The value is stored first and then raised, so a handler sees ZJ already updated;
                // with no comparison, re-assigning the same string raises again.
                this.RaisePropertyChanged("ZJ");
            }
        }
        
        /// <summary>
        /// CZWDBH
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// CZWDXH
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> CZWDXH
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

        /// <summary>
        /// BBXMBM
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BBXMBM
        {
            get
            {
                return this._BBXMBM;
            }
            set
            {
                this._BBXMBM = value;
                this.RaisePropertyChanged("BBXMBM");
            }
        }
        
        /// <summary>
        /// BBXMMC
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// JE
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> JE
        {
            get
            {
                return this._JE;
            }
            set
            {
                this._JE = value;
                // This literal has to stay identical to the property name, since it alone names
                // the changed property.
                this.RaisePropertyChanged("JE");
            }
        }
    }
}
#pragma warning restore 1591
