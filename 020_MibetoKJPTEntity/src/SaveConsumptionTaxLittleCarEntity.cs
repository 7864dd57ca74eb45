/*
 * Collects four lists of row entities and three single entities for one save. Each is a
 * [DataMember] property whose setter stores the reference and calls RaisePropertyChanged. It
 * shares the three single entities and the listSB_XFS_JMSBMXEntity list with the other SB_XFS
 * wrappers and adds three lists of its own.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SaveConsumptionTaxLittleCar
    /// 实体类
    /// </summary>
    [DataContract]
    public class SaveConsumptionTaxLittleCarEntity : BaseEntity
    {
        /// <summary>
        /// listSB_XFS_JMSBMXEntity has the same name and type here as in two other wrappers, so one
        /// row list can be assigned to any of them. The setter stores the reference without
        /// copying, so a change made through one wrapper shows in every wrapper holding that list.
        /// </summary>
        private List<SB_XFS_JMSBMXEntity> _listSB_XFS_JMSBMXEntity;
        [DataMember]
        public List<SB_XFS_JMSBMXEntity> listSB_XFS_JMSBMXEntity
        {
            get { return _listSB_XFS_JMSBMXEntity; }
            set { _listSB_XFS_JMSBMXEntity = value; RaisePropertyChanged("listSB_XFS_JMSBMXEntity"); }
        }
        /// <summary>
        /// The remaining lists carry a UC_ prefix in their names, unlike the other wrappers. That
        /// prefix is part of the serialized name and must match on both ends.
        /// </summary>
        private List<SB_XFS_XQCFB1Entity> _listUC_SB_XFS_XQCFB1Entity;
        [DataMember]
        public List<SB_XFS_XQCFB1Entity> listUC_SB_XFS_XQCFB1Entity
        {
            get { return _listUC_SB_XFS_XQCFB1Entity; }
            set { _listUC_SB_XFS_XQCFB1Entity = value; RaisePropertyChanged("listUC_SB_XFS_XQCFB1Entity"); }
        }
        private List<SB_XFS_XQCFB2Entity> _listUC_SB_XFS_XQCFB2Entity;
        [DataMember]
        public List<SB_XFS_XQCFB2Entity> listUC_SB_XFS_XQCFB2Entity
        {
            get { return _listUC_SB_XFS_XQCFB2Entity; }
            set { _listUC_SB_XFS_XQCFB2Entity = value; RaisePropertyChanged("listUC_SB_XFS_XQCFB2Entity"); }
        }
        private List<SB_XFS_XQCZBEntity> _listUC_SB_XFS_XQCZBEntity;
        [DataMember]
        public List<SB_XFS_XQCZBEntity> listUC_SB_XFS_XQCZBEntity
        {
            get { return _listUC_SB_XFS_XQCZBEntity; }
            set { _listUC_SB_XFS_XQCZBEntity = value; RaisePropertyChanged("listUC_SB_XFS_XQCZBEntity"); }
        }
        private SB_SBJLBEntity _sb_sbjlb;
        [DataMember]
        public SB_SBJLBEntity sb_sbjlb
        {
            get { return _sb_sbjlb; }
            set { _sb_sbjlb = value; RaisePropertyChanged("sb_sbjlb"); }
        }
        private SB_SBZBEntity _sb_sbzbentity;
        [DataMember]
        public SB_SBZBEntity sb_sbzbentity
        {
            get { return _sb_sbzbentity; }
            set { _sb_sbzbentity = value; RaisePropertyChanged("sb_sbzbentity"); }
        }
        private SB_XFS_BTEntity _sb_xfs_btentity;
        [DataMember]
        public SB_XFS_BTEntity sb_xfs_btentity
        {
            get { return _sb_xfs_btentity; }
            set { _sb_xfs_btentity = value; RaisePropertyChanged("sb_xfs_btentity"); }
        }
    }
}
