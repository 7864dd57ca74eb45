/*
 * Bundles what one save call needs into a single serializable object: three lists of row entities
 * and three single entities. All of them are [DataMember] properties that call
 * RaisePropertyChanged when reassigned. No member is initialized, so a fresh instance has every
 * list and entity null, and a sender fills only what it has.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SaveAnnualIncomeTaxFZJGReport
    /// 实体类
    /// </summary>
    [DataContract]
    public class SaveAnnualIncomeTaxFZJGReportEntity : BaseEntity
    {
        /// <summary>
        /// Reassigning the list calls RaisePropertyChanged. Adding or removing items on the
        /// existing List does not pass through this setter, so those changes make no such call.
        /// </summary>
        private List<SB_QYSDSNB_FZJG_2014_01Entity> _listSB_QYSDSNB_FZJG_2014_01;
        [DataMember]
        public List<SB_QYSDSNB_FZJG_2014_01Entity> listSB_QYSDSNB_FZJG_2014_01
        {
            get { return _listSB_QYSDSNB_FZJG_2014_01; }
            set { _listSB_QYSDSNB_FZJG_2014_01 = value; RaisePropertyChanged("listSB_QYSDSNB_FZJG_2014_01"); }
        }
        private List<SB_QYSDSNB_FZJG_2014_02Entity> _listSB_QYSDSNB_FZJG_2014_02;
        [DataMember]
        public List<SB_QYSDSNB_FZJG_2014_02Entity> listSB_QYSDSNB_FZJG_2014_02
        {
            get { return _listSB_QYSDSNB_FZJG_2014_02; }
            set { _listSB_QYSDSNB_FZJG_2014_02 = value; RaisePropertyChanged("listSB_QYSDSNB_FZJG_2014_02"); }
        }
        private List<SB_QYSDSNB_FZJG_2014_ZBEntity> _listSB_QYSDSNB_FZJG_2014_ZB;
        [DataMember]
        public List<SB_QYSDSNB_FZJG_2014_ZBEntity> listSB_QYSDSNB_FZJG_2014_ZB
        {
            get { return _listSB_QYSDSNB_FZJG_2014_ZB; }
            set { _listSB_QYSDSNB_FZJG_2014_ZB = value; RaisePropertyChanged("listSB_QYSDSNB_FZJG_2014_ZB"); }
        }
        /// <summary>
        /// The single entities keep lower-case property names such as sb_sbjlbEntity. DataMember
        /// uses the property name as the element name, so these names differ in the serialized data
        /// from the SB_SBZBEntity or sb_sbzbentity spellings that other save wrappers use for the
        /// same types.
        /// </summary>
        private SB_QYSDSNB_FZJG_2014_BTEntity _sb_qysdsnb_fzjg_2014_btEntity;
        [DataMember]
        public SB_QYSDSNB_FZJG_2014_BTEntity sb_qysdsnb_fzjg_2014_btEntity
        {
            get { return _sb_qysdsnb_fzjg_2014_btEntity; }
            set { _sb_qysdsnb_fzjg_2014_btEntity = value; RaisePropertyChanged("sb_qysdsnb_fzjg_2014_btEntity"); }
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
    }
}
