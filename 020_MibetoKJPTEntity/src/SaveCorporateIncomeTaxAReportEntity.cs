/*
 * Bundles one request into a single data contract made of four single entities (SB_SBZBEntity,
 * SB_SBJLBEntity and two header types) and ten lists of row entities. Three of those lists hold
 * the SB_QYSDS_YJD_A_2014 and SB_QYSDS_FZJGSDSFPB_2014_01/_02 row types. Unlike those row types,
 * these setters only store the reference and never call RaisePropertyChanged, and the getters hand
 * back that same reference. Every member starts null and holds only what a caller assigns, in any
 * order, and each member still null is serialized as nil.
 */
#pragma warning disable 1591

namespace Mibeto.KJPT.Entity {
    using System.Collections.Generic;
    
    
    /// <summary>
    /// SaveCorporateIncomeTaxAReportEntity
    ///</summary>
    [global::System.Runtime.Serialization.DataContractAttribute()]
    public class SaveCorporateIncomeTaxAReportEntity : BaseEntity
    {
        
        /// <summary>
        /// With no Name on its DataMember, sb_sbzbentity is written under the property name, so
        /// renaming the property renames the element.
        /// </summary>
        private SB_SBZBEntity _sbzbEntity;
        
        /// <summary>
        /// SB_SBZB
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SBZBEntity sb_sbzbentity
        {
            get
            {
                return this._sbzbEntity;
            }
            set
            {
                // Only the reference is stored; no RaisePropertyChanged call is made here, in
                // contrast to the row entities' setters.
                this._sbzbEntity = value;
            }
        }
        
        /// <summary>
        /// sb_sbjlb is written as sb_sbjlb. The Name pins the wire name, so the property can be
        /// renamed, but the Name string has to stay as it is.
        /// </summary>
        private SB_SBJLBEntity _recordTable;
        
        /// <summary>
        /// SB_SBJLB
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "sb_sbjlb")]
        public SB_SBJLBEntity sb_sbjlb
        {
            get
            {
                return this._recordTable;
            }
            set
            {
                this._recordTable = value;
            }
        }
        
        /// <summary>
        /// The YJD_A_2014 header and its listSB_QYSDS_YJD_A_2014 rows are separate members; setting
        /// one does not create or fill the other.
        /// </summary>
        private SB_QYSDS_YJD_A_2014_BTEntity _yjdA2014Header;
        
        /// <summary>
        /// SB_QYSDS_YJD_A_2014_BT
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public SB_QYSDS_YJD_A_2014_BTEntity sb_qysds_yjd_a_2014_btentity
        {
            get
            {
                return this._yjdA2014Header;
            }
            set
            {
                this._yjdA2014Header = value;
            }
        }
        
        /// <summary>
        /// The list starts null and nothing creates it, so code that adds rows has to assign a list
        /// first; otherwise listSB_QYSDS_YJD_A_2014.Add throws NullReferenceException.
        /// </summary>
        private System.Collections.Generic.List<SB_QYSDS_YJD_A_2014Entity> _yjdA2014Rows;
        
        /// <summary>
        /// SB_QYSDS_YJD_A_2014
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<SB_QYSDS_YJD_A_2014Entity> listSB_QYSDS_YJD_A_2014
        {
            get
            {
                // Returns the stored list itself, so adding or removing rows through the getter
                // changes this object's contents without any setter running.
                return this._yjdA2014Rows;
            }
            set
            {
                this._yjdA2014Rows = value;
            }
        }
        
        /// <summary>
        /// The Name string currently equals the property name, so the output is the same as without
        /// it; from here on the string, not the property, decides the element name.
        /// </summary>
        private System.Collections.Generic.List<SB_QYSDS_FZJGSDSFPB_2014_01Entity> _branchAllocation2014First;
        
        /// <summary>
        /// SB_QYSDS_FZJGSDSFPB_2014_01
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "listSB_QYSDS_FZJGSDSFPB_2014_01")]
        public System.Collections.Generic.List<SB_QYSDS_FZJGSDSFPB_2014_01Entity> listSB_QYSDS_FZJGSDSFPB_2014_01
        {
            get
            {
                return this._branchAllocation2014First;
            }
            set
            {
                this._branchAllocation2014First = value;
            }
        }
        
        /// <summary>
        /// The _01 and _02 lists are independent; nothing here relates their counts or items, and
        /// either may be null while the other holds rows.
        /// </summary>
        private System.Collections.Generic.List<SB_QYSDS_FZJGSDSFPB_2014_02Entity> _branchAllocation2014Second;
        
        /// <summary>
        /// SB_QYSDS_FZJGSDSFPB_2014_02
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "listSB_QYSDS_FZJGSDSFPB_2014_02")]
        public System.Collections.Generic.List<SB_QYSDS_FZJGSDSFPB_2014_02Entity> listSB_QYSDS_FZJGSDSFPB_2014_02
        {
            get
            {
                return this._branchAllocation2014Second;
            }
            set
            {
                this._branchAllocation2014Second = value;
            }
        }
        
        /// <summary>
        /// The three YJD_A_2015 lists have no Name, so each is written as
        /// listSB_QYSDS_YJD_A_2015_FB1, _FB2 or _FB3, and in ordinal order they follow
        /// listSB_QYSDS_YJD_A_2014 because '5' sorts after '4'.
        /// </summary>
        private System.Collections.Generic.List<SB_QYSDS_YJD_A_2015_FB1Entity> _yjdA2015Fb1;
        
        /// <summary>
        /// SB_QYSDS_YJD_A_2015_FB1
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<SB_QYSDS_YJD_A_2015_FB1Entity> listSB_QYSDS_YJD_A_2015_FB1
        {
            get
            {
                return this._yjdA2015Fb1;
            }
            set
            {
                this._yjdA2015Fb1 = value;
            }
        }
        
        private System.Collections.Generic.List<SB_QYSDS_YJD_A_2015_FB2Entity> _yjdA2015Fb2;
        
        /// <summary>
        /// SB_QYSDS_YJD_A_2015_FB2
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<SB_QYSDS_YJD_A_2015_FB2Entity> listSB_QYSDS_YJD_A_2015_FB2
        {
            get
            {
                return this._yjdA2015Fb2;
            }
            set
            {
                this._yjdA2015Fb2 = value;
            }
        }
        
        private System.Collections.Generic.List<SB_QYSDS_YJD_A_2015_FB3Entity> _yjdA2015Fb3;
        
        /// <summary>
        /// SB_QYSDS_YJD_A_2015_FB3
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<SB_QYSDS_YJD_A_2015_FB3Entity> listSB_QYSDS_YJD_A_2015_FB3
        {
            get
            {
                return this._yjdA2015Fb3;
            }
            set
            {
                this._yjdA2015Fb3 = value;
            }
        }
        
        /// <summary>
        /// The Name value matches the property name exactly, mixed case included; element names are
        /// matched case-sensitively, so a lowercase spelling would be a different element.
        /// </summary>
        private SB_JMQYCGWGQYXXBGB_BTEntity _exemptionHeader;
        
        /// <summary>
        /// SB_JMQYCGWGQYXXBGB_BT
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "sb_JMQYCGWGQYXXBGB_BTEntity")]
        public SB_JMQYCGWGQYXXBGB_BTEntity sb_JMQYCGWGQYXXBGB_BTEntity
        {
            get
            {
                return this._exemptionHeader;
            }
            set
            {
                // Stores the reference only; null is allowed here and serializes as nil.
                this._exemptionHeader = value;
            }
        }
        
        /// <summary>
        /// The four detail lists are independent of one another and of sb_JMQYCGWGQYXXBGB_BTEntity. Any of them
        /// may be null or empty whether or not the header is set.
        /// </summary>
        private System.Collections.Generic.List<SB_JMQYCGWGQYXXBGB_MX1Entity> _exemptionDetail1;
        
        /// <summary>
        /// SB_JMQYCGWGQYXXBGB_MX1
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "listSB_JMQYCGWGQYXXBGB_MX1")]
        public System.Collections.Generic.List<SB_JMQYCGWGQYXXBGB_MX1Entity> listSB_JMQYCGWGQYXXBGB_MX1
        {
            get
            {
                return this._exemptionDetail1;
            }
            set
            {
                this._exemptionDetail1 = value;
            }
        }
        
        private System.Collections.Generic.List<SB_JMQYCGWGQYXXBGB_MX2Entity> _exemptionDetail2;
        
        /// <summary>
        /// SB_JMQYCGWGQYXXBGB_MX2
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "listSB_JMQYCGWGQYXXBGB_MX2")]
        public System.Collections.Generic.List<SB_JMQYCGWGQYXXBGB_MX2Entity> listSB_JMQYCGWGQYXXBGB_MX2
        {
            get
            {
                return this._exemptionDetail2;
            }
            set
            {
                this._exemptionDetail2 = value;
            }
        }
        
        private System.Collections.Generic.List<SB_JMQYCGWGQYXXBGB_MX3Entity> _exemptionDetail3;
        
        /// <summary>
        /// SB_JMQYCGWGQYXXBGB_MX3
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "listSB_JMQYCGWGQYXXBGB_MX3")]
        public System.Collections.Generic.List<SB_JMQYCGWGQYXXBGB_MX3Entity> listSB_JMQYCGWGQYXXBGB_MX3
        {
            get
            {
                return this._exemptionDetail3;
            }
            set
            {
                this._exemptionDetail3 = value;
            }
        }
        
        /// <summary>
        /// Members are ordered ordinally by name, so the MX lists come out in 1 to 4 order and,
        /// starting with "l", ahead of every "sb_" member. Among those, "sb_JMQY..." precedes
        /// "sb_qysds..." and "sb_sbjlb" because uppercase 'J' sorts before lowercase letters.
        /// </summary>
        private System.Collections.Generic.List<SB_JMQYCGWGQYXXBGB_MX4Entity> _exemptionDetail4;
        
        /// <summary>
        /// SB_JMQYCGWGQYXXBGB_MX4
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "listSB_JMQYCGWGQYXXBGB_MX4")]
        public System.Collections.Generic.List<SB_JMQYCGWGQYXXBGB_MX4Entity> listSB_JMQYCGWGQYXXBGB_MX4
        {
            get
            {
                return this._exemptionDetail4;
            }
            set
            {
                // The setter accepts null or any list, including one already held by another
                // instance, in which case both share the same list object.
                this._exemptionDetail4 = value;
            }
        }
    }
}
#pragma warning restore 1591
