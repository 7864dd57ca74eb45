/*
 * Bundles everything one financial-statement save carries into a single data contract: a header
 * entity, an SB_SBZBEntity, an SB_SBJLBEntity, and one list for each row type SB_CWBB_GY_1L
 * through SB_CWBB_GY_30L. Every property follows one pattern: the setter keeps the given reference
 * as is and raises PropertyChanged with the property's name. Nothing is initialised, so any member
 * a sender leaves unset arrives as null. [DataMember] without a Name makes each property's own
 * spelling its serialised name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：CommonSaveFinancialStatement
    /// 实体类
    /// </summary>
    [DataContract]
    public class CommonSaveFinancialStatementEntity : BaseEntity
    {
        /// <summary>
        /// The header is held by reference, so later edits made to this object show through the
        /// bundle without a new notice from this class.
        /// </summary>
        private SB_CWBB_GY_BTEntity _SB_CWBB_GY_BT;
        [DataMember]
        public SB_CWBB_GY_BTEntity SB_CWBB_GY_BT
        {
            get { return _SB_CWBB_GY_BT; }
            set { _SB_CWBB_GY_BT = value; RaisePropertyChanged("SB_CWBB_GY_BT"); }
        }
        /// <summary>
        /// The property shares its type's name, SB_SBZBEntity, which C# allows; that spelling is
        /// also its serialised member name.
        /// </summary>
        private SB_SBZBEntity _SB_SBZBEntity;
        [DataMember]
        public SB_SBZBEntity SB_SBZBEntity
        {
            get { return _SB_SBZBEntity; }
            set { _SB_SBZBEntity = value; RaisePropertyChanged("SB_SBZBEntity"); }
        }
        /// <summary>
        /// The lists follow text order, so 10L through 19L come before 1L. With no Order on any
        /// DataMember, the data contract serializer writes the members in alphabetical order after
        /// the inherited BES.
        /// </summary>
        private List<SB_CWBB_GY_10LEntity> _listSB_CWBB_GY_10L;
        [DataMember]
        public List<SB_CWBB_GY_10LEntity> listSB_CWBB_GY_10L
        {
            get { return _listSB_CWBB_GY_10L; }
            // Replacing the list raises the notice. Adding or removing rows in the existing
            // List<T> raises none, because List<T> reports no changes.
            set { _listSB_CWBB_GY_10L = value; RaisePropertyChanged("listSB_CWBB_GY_10L"); }
        }
        private List<SB_CWBB_GY_11LEntity> _listSB_CWBB_GY_11L;
        [DataMember]
        public List<SB_CWBB_GY_11LEntity> listSB_CWBB_GY_11L
        {
            get { return _listSB_CWBB_GY_11L; }
            // The string passed to RaisePropertyChanged must be renamed together with its
            // property; otherwise listeners are told about a name that no longer exists.
            set { _listSB_CWBB_GY_11L = value; RaisePropertyChanged("listSB_CWBB_GY_11L"); }
        }
        private List<SB_CWBB_GY_12LEntity> _listSB_CWBB_GY_12L;
        [DataMember]
        public List<SB_CWBB_GY_12LEntity> listSB_CWBB_GY_12L
        {
            get { return _listSB_CWBB_GY_12L; }
            set { _listSB_CWBB_GY_12L = value; RaisePropertyChanged("listSB_CWBB_GY_12L"); }
        }
        private List<SB_CWBB_GY_13LEntity> _listSB_CWBB_GY_13L;
        [DataMember]
        public List<SB_CWBB_GY_13LEntity> listSB_CWBB_GY_13L
        {
            get { return _listSB_CWBB_GY_13L; }
            set { _listSB_CWBB_GY_13L = value; RaisePropertyChanged("listSB_CWBB_GY_13L"); }
        }
        private List<SB_CWBB_GY_14LEntity> _listSB_CWBB_GY_14L;
        [DataMember]
        public List<SB_CWBB_GY_14LEntity> listSB_CWBB_GY_14L
        {
            get { return _listSB_CWBB_GY_14L; }
            set { _listSB_CWBB_GY_14L = value; RaisePropertyChanged("listSB_CWBB_GY_14L"); }
        }
        private List<SB_CWBB_GY_15LEntity> _listSB_CWBB_GY_15L;
        [DataMember]
        public List<SB_CWBB_GY_15LEntity> listSB_CWBB_GY_15L
        {
            get { return _listSB_CWBB_GY_15L; }
            set { _listSB_CWBB_GY_15L = value; RaisePropertyChanged("listSB_CWBB_GY_15L"); }
        }
        private List<SB_CWBB_GY_16LEntity> _listSB_CWBB_GY_16L;
        [DataMember]
        public List<SB_CWBB_GY_16LEntity> listSB_CWBB_GY_16L
        {
            get { return _listSB_CWBB_GY_16L; }
            set { _listSB_CWBB_GY_16L = value; RaisePropertyChanged("listSB_CWBB_GY_16L"); }
        }
        private List<SB_CWBB_GY_17LEntity> _listSB_CWBB_GY_17L;
        [DataMember]
        public List<SB_CWBB_GY_17LEntity> listSB_CWBB_GY_17L
        {
            get { return _listSB_CWBB_GY_17L; }
            set { _listSB_CWBB_GY_17L = value; RaisePropertyChanged("listSB_CWBB_GY_17L"); }
        }
        private List<SB_CWBB_GY_18LEntity> _listSB_CWBB_GY_18L;
        [DataMember]
        public List<SB_CWBB_GY_18LEntity> listSB_CWBB_GY_18L
        {
            get { return _listSB_CWBB_GY_18L; }
            set { _listSB_CWBB_GY_18L = value; RaisePropertyChanged("listSB_CWBB_GY_18L"); }
        }
        private List<SB_CWBB_GY_19LEntity> _listSB_CWBB_GY_19L;
        [DataMember]
        public List<SB_CWBB_GY_19LEntity> listSB_CWBB_GY_19L
        {
            get { return _listSB_CWBB_GY_19L; }
            set { _listSB_CWBB_GY_19L = value; RaisePropertyChanged("listSB_CWBB_GY_19L"); }
        }
        /// <summary>
        /// A null list and an empty list stay distinct here: the setter accepts either, and nothing
        /// converts one into the other.
        /// </summary>
        private List<SB_CWBB_GY_1LEntity> _listSB_CWBB_GY_1L;
        [DataMember]
        public List<SB_CWBB_GY_1LEntity> listSB_CWBB_GY_1L
        {
            get { return _listSB_CWBB_GY_1L; }
            set { _listSB_CWBB_GY_1L = value; RaisePropertyChanged("listSB_CWBB_GY_1L"); }
        }
        private List<SB_CWBB_GY_20LEntity> _listSB_CWBB_GY_20L;
        [DataMember]
        public List<SB_CWBB_GY_20LEntity> listSB_CWBB_GY_20L
        {
            get { return _listSB_CWBB_GY_20L; }
            set { _listSB_CWBB_GY_20L = value; RaisePropertyChanged("listSB_CWBB_GY_20L"); }
        }
        private List<SB_CWBB_GY_21LEntity> _listSB_CWBB_GY_21L;
        [DataMember]
        public List<SB_CWBB_GY_21LEntity> listSB_CWBB_GY_21L
        {
            get { return _listSB_CWBB_GY_21L; }
            set { _listSB_CWBB_GY_21L = value; RaisePropertyChanged("listSB_CWBB_GY_21L"); }
        }
        private List<SB_CWBB_GY_22LEntity> _listSB_CWBB_GY_22L;
        [DataMember]
        public List<SB_CWBB_GY_22LEntity> listSB_CWBB_GY_22L
        {
            get { return _listSB_CWBB_GY_22L; }
            set { _listSB_CWBB_GY_22L = value; RaisePropertyChanged("listSB_CWBB_GY_22L"); }
        }
        private List<SB_CWBB_GY_23LEntity> _listSB_CWBB_GY_23L;
        [DataMember]
        public List<SB_CWBB_GY_23LEntity> listSB_CWBB_GY_23L
        {
            get { return _listSB_CWBB_GY_23L; }
            set { _listSB_CWBB_GY_23L = value; RaisePropertyChanged("listSB_CWBB_GY_23L"); }
        }
        private List<SB_CWBB_GY_24LEntity> _listSB_CWBB_GY_24L;
        [DataMember]
        public List<SB_CWBB_GY_24LEntity> listSB_CWBB_GY_24L
        {
            get { return _listSB_CWBB_GY_24L; }
            set { _listSB_CWBB_GY_24L = value; RaisePropertyChanged("listSB_CWBB_GY_24L"); }
        }
        private List<SB_CWBB_GY_25LEntity> _listSB_CWBB_GY_25L;
        [DataMember]
        public List<SB_CWBB_GY_25LEntity> listSB_CWBB_GY_25L
        {
            get { return _listSB_CWBB_GY_25L; }
            set { _listSB_CWBB_GY_25L = value; RaisePropertyChanged("listSB_CWBB_GY_25L"); }
        }
        private List<SB_CWBB_GY_26LEntity> _listSB_CWBB_GY_26L;
        [DataMember]
        public List<SB_CWBB_GY_26LEntity> listSB_CWBB_GY_26L
        {
            get { return _listSB_CWBB_GY_26L; }
            set { _listSB_CWBB_GY_26L = value; RaisePropertyChanged("listSB_CWBB_GY_26L"); }
        }
        private List<SB_CWBB_GY_27LEntity> _listSB_CWBB_GY_27L;
        [DataMember]
        public List<SB_CWBB_GY_27LEntity> listSB_CWBB_GY_27L
        {
            get { return _listSB_CWBB_GY_27L; }
            set { _listSB_CWBB_GY_27L = value; RaisePropertyChanged("listSB_CWBB_GY_27L"); }
        }
        private List<SB_CWBB_GY_28LEntity> _listSB_CWBB_GY_28L;
        [DataMember]
        public List<SB_CWBB_GY_28LEntity> listSB_CWBB_GY_28L
        {
            get { return _listSB_CWBB_GY_28L; }
            set { _listSB_CWBB_GY_28L = value; RaisePropertyChanged("listSB_CWBB_GY_28L"); }
        }
        private List<SB_CWBB_GY_29LEntity> _listSB_CWBB_GY_29L;
        [DataMember]
        public List<SB_CWBB_GY_29LEntity> listSB_CWBB_GY_29L
        {
            get { return _listSB_CWBB_GY_29L; }
            set { _listSB_CWBB_GY_29L = value; RaisePropertyChanged("listSB_CWBB_GY_29L"); }
        }
        /// <summary>
        /// 2L sorts after 29L by the same text order; each list is identified by the number in its
        /// name, not by its position.
        /// </summary>
        private List<SB_CWBB_GY_2LEntity> _listSB_CWBB_GY_2L;
        [DataMember]
        public List<SB_CWBB_GY_2LEntity> listSB_CWBB_GY_2L
        {
            get { return _listSB_CWBB_GY_2L; }
            set { _listSB_CWBB_GY_2L = value; RaisePropertyChanged("listSB_CWBB_GY_2L"); }
        }
        private List<SB_CWBB_GY_30LEntity> _listSB_CWBB_GY_30L;
        [DataMember]
        public List<SB_CWBB_GY_30LEntity> listSB_CWBB_GY_30L
        {
            get { return _listSB_CWBB_GY_30L; }
            set { _listSB_CWBB_GY_30L = value; RaisePropertyChanged("listSB_CWBB_GY_30L"); }
        }
        private List<SB_CWBB_GY_3LEntity> _listSB_CWBB_GY_3L;
        [DataMember]
        public List<SB_CWBB_GY_3LEntity> listSB_CWBB_GY_3L
        {
            get { return _listSB_CWBB_GY_3L; }
            set { _listSB_CWBB_GY_3L = value; RaisePropertyChanged("listSB_CWBB_GY_3L"); }
        }
        private List<SB_CWBB_GY_4LEntity> _listSB_CWBB_GY_4L;
        [DataMember]
        public List<SB_CWBB_GY_4LEntity> listSB_CWBB_GY_4L
        {
            get { return _listSB_CWBB_GY_4L; }
            set { _listSB_CWBB_GY_4L = value; RaisePropertyChanged("listSB_CWBB_GY_4L"); }
        }
        private List<SB_CWBB_GY_5LEntity> _listSB_CWBB_GY_5L;
        [DataMember]
        public List<SB_CWBB_GY_5LEntity> listSB_CWBB_GY_5L
        {
            get { return _listSB_CWBB_GY_5L; }
            set { _listSB_CWBB_GY_5L = value; RaisePropertyChanged("listSB_CWBB_GY_5L"); }
        }
        private List<SB_CWBB_GY_6LEntity> _listSB_CWBB_GY_6L;
        [DataMember]
        public List<SB_CWBB_GY_6LEntity> listSB_CWBB_GY_6L
        {
            get { return _listSB_CWBB_GY_6L; }
            set { _listSB_CWBB_GY_6L = value; RaisePropertyChanged("listSB_CWBB_GY_6L"); }
        }
        private List<SB_CWBB_GY_7LEntity> _listSB_CWBB_GY_7L;
        [DataMember]
        public List<SB_CWBB_GY_7LEntity> listSB_CWBB_GY_7L
        {
            get { return _listSB_CWBB_GY_7L; }
            set { _listSB_CWBB_GY_7L = value; RaisePropertyChanged("listSB_CWBB_GY_7L"); }
        }
        private List<SB_CWBB_GY_8LEntity> _listSB_CWBB_GY_8L;
        [DataMember]
        public List<SB_CWBB_GY_8LEntity> listSB_CWBB_GY_8L
        {
            get { return _listSB_CWBB_GY_8L; }
            set { _listSB_CWBB_GY_8L = value; RaisePropertyChanged("listSB_CWBB_GY_8L"); }
        }
        /// <summary>
        /// Each backing field is private and used only by its own property, so the setter is the
        /// only path by which a change raises a notice.
        /// </summary>
        private List<SB_CWBB_GY_9LEntity> _listSB_CWBB_GY_9L;
        [DataMember]
        public List<SB_CWBB_GY_9LEntity> listSB_CWBB_GY_9L
        {
            get { return _listSB_CWBB_GY_9L; }
            set { _listSB_CWBB_GY_9L = value; RaisePropertyChanged("listSB_CWBB_GY_9L"); }
        }
        /// <summary>
        /// This lower-case name is kept as written; renaming it changes the serialised member name.
        /// </summary>
        private SB_SBJLBEntity _sb_sbjlb;
        [DataMember]
        public SB_SBJLBEntity sb_sbjlb
        {
            get { return _sb_sbjlb; }
            set { _sb_sbjlb = value; RaisePropertyChanged("sb_sbjlb"); }
        }
    }
}
