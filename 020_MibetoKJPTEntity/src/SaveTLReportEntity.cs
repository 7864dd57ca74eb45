/*
 * Bundles one SaveTLReport submission as a data-contract object. It holds five lists of SB_XFS row
 * entities (JMSBMX, TLFB1, TLFB2, TLZBMX1 and TLZBMX2) plus single SB_SBJLBEntity, SB_SBZBEntity
 * and SB_XFS_TLBTEntity parts. Each member is a [DataMember] property whose setter stores the
 * private field and then calls RaisePropertyChanged from BaseEntity with the property's name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SaveTLReport
    /// 实体类
    /// </summary>
    [DataContract]
    public class SaveTLReportEntity : BaseEntity
    {
        /// <summary>
        /// Unlike the other lists, this property name keeps the Entity suffix,
        /// listSB_XFS_JMSBMXEntity. The serialized member name follows it because [DataMember] sets
        /// no Name.
        /// </summary>
        private List<SB_XFS_JMSBMXEntity> _listSB_XFS_JMSBMXEntity;
        [DataMember]
        public List<SB_XFS_JMSBMXEntity> listSB_XFS_JMSBMXEntity
        {
            get { return _listSB_XFS_JMSBMXEntity; }
            // Deserialization assigns data members through their setters, so RaisePropertyChanged
            // also runs when a message is read.
            set { _listSB_XFS_JMSBMXEntity = value; RaisePropertyChanged("listSB_XFS_JMSBMXEntity"); }
        }
        private List<SB_XFS_TLFB1Entity> _listSB_XFS_TLFB1;
        [DataMember]
        public List<SB_XFS_TLFB1Entity> listSB_XFS_TLFB1
        {
            get { return _listSB_XFS_TLFB1; }
            set { _listSB_XFS_TLFB1 = value; RaisePropertyChanged("listSB_XFS_TLFB1"); }
        }
        private List<SB_XFS_TLFB2Entity> _listSB_XFS_TLFB2;
        [DataMember]
        public List<SB_XFS_TLFB2Entity> listSB_XFS_TLFB2
        {
            get { return _listSB_XFS_TLFB2; }
            set { _listSB_XFS_TLFB2 = value; RaisePropertyChanged("listSB_XFS_TLFB2"); }
        }
        /// <summary>
        /// TLZBMX1 and TLZBMX2 are separate lists with separate element types, and either can be
        /// null independently of the other.
        /// </summary>
        private List<SB_XFS_TLZBMX1Entity> _listSB_XFS_TLZBMX1;
        [DataMember]
        public List<SB_XFS_TLZBMX1Entity> listSB_XFS_TLZBMX1
        {
            get { return _listSB_XFS_TLZBMX1; }
            set { _listSB_XFS_TLZBMX1 = value; RaisePropertyChanged("listSB_XFS_TLZBMX1"); }
        }
        private List<SB_XFS_TLZBMX2Entity> _listSB_XFS_TLZBMX2;
        [DataMember]
        public List<SB_XFS_TLZBMX2Entity> listSB_XFS_TLZBMX2
        {
            get { return _listSB_XFS_TLZBMX2; }
            set { _listSB_XFS_TLZBMX2 = value; RaisePropertyChanged("listSB_XFS_TLZBMX2"); }
        }
        private SB_SBJLBEntity _sb_sbjlbEntity;
        [DataMember]
        public SB_SBJLBEntity sb_sbjlbEntity
        {
            get { return _sb_sbjlbEntity; }
            set { _sb_sbjlbEntity = value; RaisePropertyChanged("sb_sbjlbEntity"); }
        }
        private SB_SBZBEntity _sb_sbzbEntity;
        [DataMember]
        public SB_SBZBEntity sb_sbzbEntity
        {
            get { return _sb_sbzbEntity; }
            set { _sb_sbzbEntity = value; RaisePropertyChanged("sb_sbzbEntity"); }
        }
        /// <summary>
        /// The TLBT part is a single entity, while TLFB1 and TLFB2 above are lists.
        /// </summary>
        private SB_XFS_TLBTEntity _sb_xfs_tlbtEntity;
        [DataMember]
        public SB_XFS_TLBTEntity sb_xfs_tlbtEntity
        {
            get { return _sb_xfs_tlbtEntity; }
            set { _sb_xfs_tlbtEntity = value; RaisePropertyChanged("sb_xfs_tlbtEntity"); }
        }
    }
}
