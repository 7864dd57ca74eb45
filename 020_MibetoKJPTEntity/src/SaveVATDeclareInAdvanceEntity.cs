/*
 * Bundles one SaveVATDeclareInAdvance submission as a data-contract object. It holds a list of
 * SB_YBNSR_ZZSSBZZSYJSKBEntity rows plus single SB_SBJLBEntity, SB_SBZBEntity and
 * SB_ZZSYJNSSBBBTEntity parts. Each part is set through a property that stores the field and then
 * calls RaisePropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SaveVATDeclareInAdvance
    /// 实体类
    /// </summary>
    [DataContract]
    public class SaveVATDeclareInAdvanceEntity : BaseEntity
    {
        private List<SB_YBNSR_ZZSSBZZSYJSKBEntity> _listSB_YBNSR_ZZSSBZZSYJSKBEntity;
        [DataMember]
        public List<SB_YBNSR_ZZSSBZZSYJSKBEntity> listSB_YBNSR_ZZSSBZZSYJSKBEntity
        {
            get { return _listSB_YBNSR_ZZSSBZZSYJSKBEntity; }
            set { _listSB_YBNSR_ZZSSBZZSYJSKBEntity = value; RaisePropertyChanged("listSB_YBNSR_ZZSSBZZSYJSKBEntity"); }
        }
        /// <summary>
        /// Named sb_sbjlb here, not sb_sbjlbEntity as in the other Save*Report entities, so both
        /// the serialized member and the notification use sb_sbjlb.
        /// </summary>
        private SB_SBJLBEntity _sb_sbjlb;
        [DataMember]
        public SB_SBJLBEntity sb_sbjlb
        {
            get { return _sb_sbjlb; }
            set { _sb_sbjlb = value; RaisePropertyChanged("sb_sbjlb"); }
        }
        private SB_SBZBEntity _sb_sbzbEntity;
        [DataMember]
        public SB_SBZBEntity sb_sbzbEntity
        {
            get { return _sb_sbzbEntity; }
            set { _sb_sbzbEntity = value; RaisePropertyChanged("sb_sbzbEntity"); }
        }
        private SB_ZZSYJNSSBBBTEntity _sb_zzsyjnssbbbtEntity;
        [DataMember]
        public SB_ZZSYJNSSBBBTEntity sb_zzsyjnssbbbtEntity
        {
            get { return _sb_zzsyjnssbbbtEntity; }
            set { _sb_zzsyjnssbbbtEntity = value; RaisePropertyChanged("sb_zzsyjnssbbbtEntity"); }
        }
    }
}
