/*
 * Holds one save request: a row list, an SB_GDZCJSZJYJQKTJB_BTEntity, an sb_sbjlb entity and an
 * sb_sbzb entity. All are [DataMember] properties whose setters store the value and then call
 * RaisePropertyChanged with their own name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SaveFixedAssets
    /// 实体类
    /// </summary>
    [DataContract]
    public class SaveFixedAssetsEntity : BaseEntity
    {
        /// <summary>
        /// Starts null. Rows added through the getter skip the setter, so only assigning a whole
        /// list raises a notification.
        /// </summary>
        private List<SB_GDZCJSZJYJQKTJBEntity> _listSB_GDZCJSZJYJQKTJB;
        [DataMember]
        public List<SB_GDZCJSZJYJQKTJBEntity> listSB_GDZCJSZJYJQKTJB
        {
            get { return _listSB_GDZCJSZJYJQKTJB; }
            set { _listSB_GDZCJSZJYJQKTJB = value; RaisePropertyChanged("listSB_GDZCJSZJYJQKTJB"); }
        }
        private SB_GDZCJSZJYJQKTJB_BTEntity _sb_gdzcjszjyjqktjb_bt;
        [DataMember]
        public SB_GDZCJSZJYJQKTJB_BTEntity sb_gdzcjszjyjqktjb_bt
        {
            get { return _sb_gdzcjszjyjqktjb_bt; }
            set { _sb_gdzcjszjyjqktjb_bt = value; RaisePropertyChanged("sb_gdzcjszjyjqktjb_bt"); }
        }
        private SB_SBJLBEntity _sb_sbjlb;
        [DataMember]
        public SB_SBJLBEntity sb_sbjlb
        {
            get { return _sb_sbjlb; }
            set { _sb_sbjlb = value; RaisePropertyChanged("sb_sbjlb"); }
        }
        /// <summary>
        /// Named sb_sbzb here, unlike sb_sbzbEntity in other save entities, so serialized data uses
        /// this shorter name.
        /// </summary>
        private SB_SBZBEntity _sb_sbzb;
        [DataMember]
        public SB_SBZBEntity sb_sbzb
        {
            get { return _sb_sbzb; }
            set { _sb_sbzb = value; RaisePropertyChanged("sb_sbzb"); }
        }
    }
}
