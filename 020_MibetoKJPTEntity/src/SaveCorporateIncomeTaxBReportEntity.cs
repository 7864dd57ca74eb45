/*
 * Pairs one list of row entities with a single SB_QYSDSBLBTEntity and the two record entities
 * common to the save wrappers. All are [DataMember] properties that call RaisePropertyChanged
 * after each assignment. None is initialized, so a new instance holds four nulls.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SaveCorporateIncomeTaxBReport
    /// 实体类
    /// </summary>
    [DataContract]
    public class SaveCorporateIncomeTaxBReportEntity : BaseEntity
    {
        /// <summary>
        /// listsb_qysdsblmxentity is all lower case after "list", unlike the list names in the
        /// other wrappers, and it is serialized under exactly that name.
        /// </summary>
        private List<SB_QYSDSBLMXEntity> _listsb_qysdsblmxentity;
        [DataMember]
        public List<SB_QYSDSBLMXEntity> listsb_qysdsblmxentity
        {
            get { return _listsb_qysdsblmxentity; }
            set { _listsb_qysdsblmxentity = value; RaisePropertyChanged("listsb_qysdsblmxentity"); }
        }
        private SB_QYSDSBLBTEntity _sb_qysdsblbtentity;
        [DataMember]
        public SB_QYSDSBLBTEntity sb_qysdsblbtentity
        {
            get { return _sb_qysdsblbtentity; }
            set { _sb_qysdsblbtentity = value; RaisePropertyChanged("sb_qysdsblbtentity"); }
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
    }
}
