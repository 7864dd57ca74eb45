/*
 * Declares a row entity with eleven properties: six strings, one nullable short and four nullable
 * decimals. Each property wraps a private field; its setter stores whatever is assigned and then
 * passes the property's own name to the inherited RaisePropertyChanged. A data-contract serializer
 * writes only the DataMember properties, under their property names. With no Order set, they go in
 * ordinal alphabetical order after any BaseEntity members, so BBXMBM comes first and ZJGNSRSBH
 * last. No member reads another, so a row can be filled in any order.
 */
#pragma warning disable 1591

namespace Mibeto.KJPT.Entity {
    using System;
    
    
    [global::System.Runtime.Serialization.DataContractAttribute()]
    public class SB_QYSDS_FZJGSDSFPB_2014_01Entity : BaseEntity
    {
        
        private string _ZJ;
        
        private string _CZWDBH;
        
        /// <summary>
        /// CZWDXH is the only integer member and holds null or -32768 through 32767, so an int
        /// source has to be cast, and an unchecked cast of 40000 lands as -25536.
        /// </summary>
        private System.Nullable<short> _CZWDXH;
        
        private string _BBXMBM;
        
        private string _BBXMMC;
        
        private string _ZJGNSRSBH;
        
        /// <summary>
        /// The four decimals are nullable, so null stays distinct from 0m; lifted arithmetic such
        /// as YNSDSE + ZJGFTSDSE yields null if either side is null, and a null member is written
        /// as a nil element rather than omitted.
        /// </summary>
        private System.Nullable<decimal> _YNSDSE;
        
        private System.Nullable<decimal> _ZJGFTSDSE;
        
        private System.Nullable<decimal> _ZJGCZJZFPSDSE;
        
        private System.Nullable<decimal> _FZJGFTSDSE;
        
        private string _ZJGMC;
        
        /// <summary>
        /// ZJ
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ZJ
        {
            get
            {
                // The getter returns the stored field untouched, so a property never set reads as
                // null.
                return this._ZJ;
            }
            set
            {
                this._ZJ = value;
                // The field is assigned before the name is raised, so a handler that reads ZJ back
                // during the call already sees the new value.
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
                // There is no equality check, so assigning the current value again still raises
                // "CZWDBH".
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
        /// ZJGNSRSBH
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ZJGNSRSBH
        {
            get
            {
                return this._ZJGNSRSBH;
            }
            set
            {
                // Nothing validates the string; null, empty or any length is stored as given.
                this._ZJGNSRSBH = value;
                this.RaisePropertyChanged("ZJGNSRSBH");
            }
        }
        
        /// <summary>
        /// YNSDSE
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> YNSDSE
        {
            get
            {
                return this._YNSDSE;
            }
            set
            {
                this._YNSDSE = value;
                this.RaisePropertyChanged("YNSDSE");
            }
        }
        
        /// <summary>
        /// ZJGFTSDSE
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ZJGFTSDSE
        {
            get
            {
                return this._ZJGFTSDSE;
            }
            set
            {
                this._ZJGFTSDSE = value;
                this.RaisePropertyChanged("ZJGFTSDSE");
            }
        }
        
        /// <summary>
        /// ZJGCZJZFPSDSE
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ZJGCZJZFPSDSE
        {
            get
            {
                return this._ZJGCZJZFPSDSE;
            }
            set
            {
                this._ZJGCZJZFPSDSE = value;
                this.RaisePropertyChanged("ZJGCZJZFPSDSE");
            }
        }
        
        /// <summary>
        /// FZJGFTSDSE
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> FZJGFTSDSE
        {
            get
            {
                return this._FZJGFTSDSE;
            }
            set
            {
                this._FZJGFTSDSE = value;
                this.RaisePropertyChanged("FZJGFTSDSE");
            }
        }
        
        /// <summary>
        /// ZJGMC
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ZJGMC
        {
            get
            {
                return this._ZJGMC;
            }
            set
            {
                this._ZJGMC = value;
                // The literal must match the property name exactly; renaming ZJGMC without editing
                // this string leaves the notification naming a property that no longer exists.
                this.RaisePropertyChanged("ZJGMC");
            }
        }
    }
}
#pragma warning restore 1591
