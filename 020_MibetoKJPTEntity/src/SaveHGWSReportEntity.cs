/*
 * Bundles one SaveHGWSReport submission for data-contract serialization: a list of
 * SB_YBNSR_ZZSHGWSPZDKQDEntity rows plus single SB_HGWS_BTEntity, SB_SBJLBEntity and SB_SBZBEntity
 * parts. Each [DataMember] property setter stores its private field and then calls
 * RaisePropertyChanged from BaseEntity with the property name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SaveHGWSReport
    /// 实体类
    /// </summary>
    [DataContract]
    public class SaveHGWSReportEntity : BaseEntity
    {
        /// <summary>
        /// Starts null, as do all four fields, because nothing initializes them. A received message
        /// that omits this member also leaves it null after deserialization.
        /// </summary>
        private List<SB_YBNSR_ZZSHGWSPZDKQDEntity> _listSB_YBNSR_ZZSHGWSPZDKQD;
        [DataMember]
        public List<SB_YBNSR_ZZSHGWSPZDKQDEntity> listSB_YBNSR_ZZSHGWSPZDKQD
        {
            get { return _listSB_YBNSR_ZZSHGWSPZDKQD; }
            set { _listSB_YBNSR_ZZSHGWSPZDKQD = value; RaisePropertyChanged("listSB_YBNSR_ZZSHGWSPZDKQD"); }
        }
        private SB_HGWS_BTEntity _sb_hgws_btEntity;
        [DataMember]
        public SB_HGWS_BTEntity sb_hgws_btEntity
        {
            get { return _sb_hgws_btEntity; }
            set { _sb_hgws_btEntity = value; RaisePropertyChanged("sb_hgws_btEntity"); }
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
