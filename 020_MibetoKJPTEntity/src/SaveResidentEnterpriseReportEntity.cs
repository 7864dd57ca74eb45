/*
 * Bundles one SaveResidentEnterpriseReport submission into a single data-contract object. It holds
 * four detail lists, MX1 to MX4 of the SB_JMQYCGWGQYXXBGB tables, one SB_JMQYCGWGQYXXBGB_BTEntity,
 * and the SB_SBJLBEntity and SB_SBZBEntity parts. Every member is a [DataMember] property over a
 * private field. Each setter assigns the field before calling RaisePropertyChanged with the
 * property name, so listeners read the new value.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SaveResidentEnterpriseReport
    /// 实体类
    /// </summary>
    [DataContract]
    public class SaveResidentEnterpriseReportEntity : BaseEntity
    {
        /// <summary>
        /// The four MX lists are separate members with separate element types, not one indexed
        /// collection, so each must be filled and read by name. Any of them may be null if it was
        /// never assigned or was not sent.
        /// </summary>
        private List<SB_JMQYCGWGQYXXBGB_MX1Entity> _listSB_JMQYCGWGQYXXBGB_MX1;
        [DataMember]
        public List<SB_JMQYCGWGQYXXBGB_MX1Entity> listSB_JMQYCGWGQYXXBGB_MX1
        {
            get { return _listSB_JMQYCGWGQYXXBGB_MX1; }
            set { _listSB_JMQYCGWGQYXXBGB_MX1 = value; RaisePropertyChanged("listSB_JMQYCGWGQYXXBGB_MX1"); }
        }
        private List<SB_JMQYCGWGQYXXBGB_MX2Entity> _listSB_JMQYCGWGQYXXBGB_MX2;
        [DataMember]
        public List<SB_JMQYCGWGQYXXBGB_MX2Entity> listSB_JMQYCGWGQYXXBGB_MX2
        {
            get { return _listSB_JMQYCGWGQYXXBGB_MX2; }
            set { _listSB_JMQYCGWGQYXXBGB_MX2 = value; RaisePropertyChanged("listSB_JMQYCGWGQYXXBGB_MX2"); }
        }
        private List<SB_JMQYCGWGQYXXBGB_MX3Entity> _listSB_JMQYCGWGQYXXBGB_MX3;
        [DataMember]
        public List<SB_JMQYCGWGQYXXBGB_MX3Entity> listSB_JMQYCGWGQYXXBGB_MX3
        {
            get { return _listSB_JMQYCGWGQYXXBGB_MX3; }
            set { _listSB_JMQYCGWGQYXXBGB_MX3 = value; RaisePropertyChanged("listSB_JMQYCGWGQYXXBGB_MX3"); }
        }
        private List<SB_JMQYCGWGQYXXBGB_MX4Entity> _listSB_JMQYCGWGQYXXBGB_MX4;
        [DataMember]
        public List<SB_JMQYCGWGQYXXBGB_MX4Entity> listSB_JMQYCGWGQYXXBGB_MX4
        {
            get { return _listSB_JMQYCGWGQYXXBGB_MX4; }
            set { _listSB_JMQYCGWGQYXXBGB_MX4 = value; RaisePropertyChanged("listSB_JMQYCGWGQYXXBGB_MX4"); }
        }
        private SB_JMQYCGWGQYXXBGB_BTEntity _sb_jmqycgwgqyxxbgb_btEntity;
        [DataMember]
        public SB_JMQYCGWGQYXXBGB_BTEntity sb_jmqycgwgqyxxbgb_btEntity
        {
            get { return _sb_jmqycgwgqyxxbgb_btEntity; }
            // The string given to RaisePropertyChanged is written by hand. Renaming a property
            // here without changing its string leaves notifications carrying the old name.
            set { _sb_jmqycgwgqyxxbgb_btEntity = value; RaisePropertyChanged("sb_jmqycgwgqyxxbgb_btEntity"); }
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
