/*
 * Packs three lists of row entities and three single entities into one data contract object for a
 * save call. The single entities are the same three members, with the same names and types, that
 * the other wrappers carrying SB_XFS_BTEntity use. Each setter stores the reference and then calls
 * RaisePropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SaveConsumptionTaxCigarette
    /// 实体类
    /// </summary>
    [DataContract]
    public class SaveConsumptionTaxCigaretteEntity : BaseEntity
    {
        /// <summary>
        /// These property names keep the Entity suffix, as in listSB_XFS_JYFB1Entity. That exact
        /// text is the serialized element name, so sender and receiver must use the same spelling.
        /// </summary>
        private List<SB_XFS_JYFB1Entity> _listSB_XFS_JYFB1Entity;
        [DataMember]
        public List<SB_XFS_JYFB1Entity> listSB_XFS_JYFB1Entity
        {
            get { return _listSB_XFS_JYFB1Entity; }
            set { _listSB_XFS_JYFB1Entity = value; RaisePropertyChanged("listSB_XFS_JYFB1Entity"); }
        }
        private List<SB_XFS_JYZBMX1Entity> _listSB_XFS_JYZBMX1Entity;
        [DataMember]
        public List<SB_XFS_JYZBMX1Entity> listSB_XFS_JYZBMX1Entity
        {
            get { return _listSB_XFS_JYZBMX1Entity; }
            set { _listSB_XFS_JYZBMX1Entity = value; RaisePropertyChanged("listSB_XFS_JYZBMX1Entity"); }
        }
        private List<SB_XFS_JYZBMX2Entity> _listSB_XFS_JYZBMX2Entity;
        [DataMember]
        public List<SB_XFS_JYZBMX2Entity> listSB_XFS_JYZBMX2Entity
        {
            get { return _listSB_XFS_JYZBMX2Entity; }
            set { _listSB_XFS_JYZBMX2Entity = value; RaisePropertyChanged("listSB_XFS_JYZBMX2Entity"); }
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
        /// sb_xfs_btentity, sb_sbzbentity and sb_sbjlb appear under the same names in the other
        /// SB_XFS wrappers. These wrappers still share no common base beyond BaseEntity, so code
        /// that reads these three members cannot treat them through one type.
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
