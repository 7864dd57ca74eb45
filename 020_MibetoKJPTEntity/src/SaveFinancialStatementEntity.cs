/*
 * Packages one save request: an SB_JRQYCWBBBTEntity member, three row lists and an sb_sbjlb
 * entity, all [DataMember] properties. Each setter stores the value and then calls
 * RaisePropertyChanged with the property name. Nothing is initialised, so unassigned members stay
 * null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SaveFinancialStatement
    /// 实体类
    /// </summary>
    [DataContract]
    public class SaveFinancialStatementEntity : BaseEntity
    {
        /// <summary>
        /// Same property name as in SaveFinancialEnterprisesReportEntity, so both entities
        /// serialize this member under the same element name.
        /// </summary>
        private SB_JRQYCWBBBTEntity _SB_JRQYCWBBBTEntity;
        [DataMember]
        public SB_JRQYCWBBBTEntity SB_JRQYCWBBBTEntity
        {
            get { return _SB_JRQYCWBBBTEntity; }
            set { _SB_JRQYCWBBBTEntity = value; RaisePropertyChanged("SB_JRQYCWBBBTEntity"); }
        }
        private List<SB_JRQYCWBB_CZBZSRZCBEntity> _listSB_JRQYCWBB_CZBZSRZCB;
        [DataMember]
        public List<SB_JRQYCWBB_CZBZSRZCBEntity> listSB_JRQYCWBB_CZBZSRZCB
        {
            get { return _listSB_JRQYCWBB_CZBZSRZCB; }
            set { _listSB_JRQYCWBB_CZBZSRZCB = value; RaisePropertyChanged("listSB_JRQYCWBB_CZBZSRZCB"); }
        }
        private List<SB_JRQYCWBB_SRZCEntity> _listSB_JRQYCWBB_SRZC;
        [DataMember]
        public List<SB_JRQYCWBB_SRZCEntity> listSB_JRQYCWBB_SRZC
        {
            get { return _listSB_JRQYCWBB_SRZC; }
            set { _listSB_JRQYCWBB_SRZC = value; RaisePropertyChanged("listSB_JRQYCWBB_SRZC"); }
        }
        /// <summary>
        /// Its element type, SB_JRQYCWBB_ZCFZBEntity, is distinct from the ZCFZB variant types in
        /// SaveFinancialEnterprisesReportEntity, so those lists cannot be assigned here.
        /// </summary>
        private List<SB_JRQYCWBB_ZCFZBEntity> _listSB_JRQYCWBB_ZCFZB;
        [DataMember]
        public List<SB_JRQYCWBB_ZCFZBEntity> listSB_JRQYCWBB_ZCFZB
        {
            get { return _listSB_JRQYCWBB_ZCFZB; }
            set { _listSB_JRQYCWBB_ZCFZB = value; RaisePropertyChanged("listSB_JRQYCWBB_ZCFZB"); }
        }
        private SB_SBJLBEntity _sb_sbjlb;
        [DataMember]
        public SB_SBJLBEntity sb_sbjlb
        {
            get { return _sb_sbjlb; }
            set { _sb_sbjlb = value; RaisePropertyChanged("sb_sbjlb"); }
        }
    }
}
