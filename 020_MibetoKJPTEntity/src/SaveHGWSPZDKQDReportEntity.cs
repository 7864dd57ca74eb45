/*
 * Bundles one save request: a list of SB_YBNSR_ZZSHGWSPZDKQDEntity rows, the matching _BT single
 * entity, and the sb_sbjlb and sb_sbzbEntity members. Each is a [DataMember] property whose setter
 * stores the value and then calls RaisePropertyChanged with the property name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SaveHGWSPZDKQDReport
    /// 实体类
    /// </summary>
    [DataContract]
    public class SaveHGWSPZDKQDReportEntity : BaseEntity
    {
        /// <summary>
        /// Starts null and changes only by assignment; editing the list in place raises no
        /// notification.
        /// </summary>
        private List<SB_YBNSR_ZZSHGWSPZDKQDEntity> _listSB_YBNSR_ZZSHGWSPZDKQD;
        [DataMember]
        public List<SB_YBNSR_ZZSHGWSPZDKQDEntity> listSB_YBNSR_ZZSHGWSPZDKQD
        {
            get { return _listSB_YBNSR_ZZSHGWSPZDKQD; }
            set { _listSB_YBNSR_ZZSHGWSPZDKQD = value; RaisePropertyChanged("listSB_YBNSR_ZZSHGWSPZDKQD"); }
        }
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
        /// <summary>
        /// Deserializers set this through its setter, so RaisePropertyChanged also runs while a
        /// message is being read.
        /// </summary>
        private SB_YBNSR_ZZSHGWSPZDKQD_BTEntity _sb_ybnsr_zzshgwspzdkqd_bt;
        [DataMember]
        public SB_YBNSR_ZZSHGWSPZDKQD_BTEntity sb_ybnsr_zzshgwspzdkqd_bt
        {
            get { return _sb_ybnsr_zzshgwspzdkqd_bt; }
            set { _sb_ybnsr_zzshgwspzdkqd_bt = value; RaisePropertyChanged("sb_ybnsr_zzshgwspzdkqd_bt"); }
        }
    }
}
