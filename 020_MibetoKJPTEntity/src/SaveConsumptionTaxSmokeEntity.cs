/*
 * Carries one list shared with the other SB_XFS wrappers, four lists of its own and three single
 * entities as one data contract object. Each property is [DataMember]. Each setter assigns the
 * backing field and then calls RaisePropertyChanged, passing the property name as a string that
 * has to be edited by hand if the property is renamed.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SaveConsumptionTaxSmoke
    /// 实体类
    /// </summary>
    [DataContract]
    public class SaveConsumptionTaxSmokeEntity : BaseEntity
    {
        /// <summary>
        /// The JMSBMX list has the same name and type as in the other wrappers, so one list
        /// instance can be placed in more than one wrapper without conversion.
        /// </summary>
        private List<SB_XFS_JMSBMXEntity> _listSB_XFS_JMSBMXEntity;
        [DataMember]
        public List<SB_XFS_JMSBMXEntity> listSB_XFS_JMSBMXEntity
        {
            get { return _listSB_XFS_JMSBMXEntity; }
            set { _listSB_XFS_JMSBMXEntity = value; RaisePropertyChanged("listSB_XFS_JMSBMXEntity"); }
        }
        /// <summary>
        /// The YLFB1 to YLFB3 lists and the YLZB list carry the Entity suffix in their property
        /// names, and that exact spelling is what serialization uses.
        /// </summary>
        private List<SB_XFS_YLFB1Entity> _listSB_XFS_YLFB1Entity;
        [DataMember]
        public List<SB_XFS_YLFB1Entity> listSB_XFS_YLFB1Entity
        {
            get { return _listSB_XFS_YLFB1Entity; }
            set { _listSB_XFS_YLFB1Entity = value; RaisePropertyChanged("listSB_XFS_YLFB1Entity"); }
        }
        private List<SB_XFS_YLFB2Entity> _listSB_XFS_YLFB2Entity;
        [DataMember]
        public List<SB_XFS_YLFB2Entity> listSB_XFS_YLFB2Entity
        {
            get { return _listSB_XFS_YLFB2Entity; }
            set { _listSB_XFS_YLFB2Entity = value; RaisePropertyChanged("listSB_XFS_YLFB2Entity"); }
        }
        private List<SB_XFS_YLFB3Entity> _listSB_XFS_YLFB3Entity;
        [DataMember]
        public List<SB_XFS_YLFB3Entity> listSB_XFS_YLFB3Entity
        {
            get { return _listSB_XFS_YLFB3Entity; }
            set { _listSB_XFS_YLFB3Entity = value; RaisePropertyChanged("listSB_XFS_YLFB3Entity"); }
        }
        private List<SB_XFS_YLZBEntity> _listSB_XFS_YLZBEntity;
        [DataMember]
        public List<SB_XFS_YLZBEntity> listSB_XFS_YLZBEntity
        {
            get { return _listSB_XFS_YLZBEntity; }
            set { _listSB_XFS_YLZBEntity = value; RaisePropertyChanged("listSB_XFS_YLZBEntity"); }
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
        /// <summary>
        /// All members are independent references: setting sb_xfs_btentity does not touch
        /// sb_sbzbentity or sb_sbjlb. A partly filled wrapper is therefore possible, and readers
        /// should expect null in any member.
        /// </summary>
        private SB_XFS_BTEntity _sb_xfs_btentity;
        [DataMember]
        public SB_XFS_BTEntity sb_xfs_btentity
        {
            get { return _sb_xfs_btentity; }
            set { _sb_xfs_btentity = value; RaisePropertyChanged("sb_xfs_btentity"); }
        }
    }
}
