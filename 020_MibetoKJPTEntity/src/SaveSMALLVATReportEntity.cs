/*
 * Bundles one SaveSMALLVATReport submission as a data-contract object. It holds eight lists of
 * SB_SMALL row entities: ZNSB, the JMXM and MSXM tables, FB1 with its MX, MX2 and MX3 detail
 * lists, and ZZSSBZB. It also holds single SB_SBJLBEntity, SB_SBZBEntity and
 * SB_SMALL_ZZSSBBTEntity parts. Every member is a [DataMember] property that stores into a private
 * field and then calls RaisePropertyChanged from BaseEntity with its own name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SaveSMALLVATReport
    /// 实体类
    /// </summary>
    [DataContract]
    public class SaveSMALLVATReportEntity : BaseEntity
    {
        private List<SB_SMALL_ZNSBEntity> _listSB_SMALL_ZNSB;
        [DataMember]
        public List<SB_SMALL_ZNSBEntity> listSB_SMALL_ZNSB
        {
            get { return _listSB_SMALL_ZNSB; }
            // Only assigning a new list runs this setter. Adding or removing rows in the existing
            // List<T> does not, so changes to the contents raise no notification.
            set { _listSB_SMALL_ZNSB = value; RaisePropertyChanged("listSB_SMALL_ZNSB"); }
        }
        private List<SB_SMALL_ZZSJMMXB_JMXMEntity> _listSB_SMALL_ZZSJMMXB_JMXM;
        [DataMember]
        public List<SB_SMALL_ZZSJMMXB_JMXMEntity> listSB_SMALL_ZZSJMMXB_JMXM
        {
            get { return _listSB_SMALL_ZZSJMMXB_JMXM; }
            set { _listSB_SMALL_ZZSJMMXB_JMXM = value; RaisePropertyChanged("listSB_SMALL_ZZSJMMXB_JMXM"); }
        }
        private List<SB_SMALL_ZZSJMMXB_MSXMEntity> _listSB_SMALL_ZZSJMMXB_MSXM;
        [DataMember]
        public List<SB_SMALL_ZZSJMMXB_MSXMEntity> listSB_SMALL_ZZSJMMXB_MSXM
        {
            get { return _listSB_SMALL_ZZSJMMXB_MSXM; }
            set { _listSB_SMALL_ZZSJMMXB_MSXM = value; RaisePropertyChanged("listSB_SMALL_ZZSJMMXB_MSXM"); }
        }
        /// <summary>
        /// FB1 and its three detail lists are four independent members. The class keeps no link
        /// between FB1 rows and the MX, MX2 and MX3 rows, and does not check that their counts
        /// agree.
        /// </summary>
        private List<SB_SMALL_ZZSSBFB1Entity> _listSB_SMALL_ZZSSBFB1;
        [DataMember]
        public List<SB_SMALL_ZZSSBFB1Entity> listSB_SMALL_ZZSSBFB1
        {
            get { return _listSB_SMALL_ZZSSBFB1; }
            set { _listSB_SMALL_ZZSSBFB1 = value; RaisePropertyChanged("listSB_SMALL_ZZSSBFB1"); }
        }
        private List<SB_SMALL_ZZSSBFB1MXEntity> _listSB_SMALL_ZZSSBFB1MX;
        [DataMember]
        public List<SB_SMALL_ZZSSBFB1MXEntity> listSB_SMALL_ZZSSBFB1MX
        {
            get { return _listSB_SMALL_ZZSSBFB1MX; }
            set { _listSB_SMALL_ZZSSBFB1MX = value; RaisePropertyChanged("listSB_SMALL_ZZSSBFB1MX"); }
        }
        private List<SB_SMALL_ZZSSBFB1MX2Entity> _listSB_SMALL_ZZSSBFB1MX2;
        [DataMember]
        public List<SB_SMALL_ZZSSBFB1MX2Entity> listSB_SMALL_ZZSSBFB1MX2
        {
            get { return _listSB_SMALL_ZZSSBFB1MX2; }
            set { _listSB_SMALL_ZZSSBFB1MX2 = value; RaisePropertyChanged("listSB_SMALL_ZZSSBFB1MX2"); }
        }
        private List<SB_SMALL_ZZSSBFB1MX3Entity> _listSB_SMALL_ZZSSBFB1MX3;
        [DataMember]
        public List<SB_SMALL_ZZSSBFB1MX3Entity> listSB_SMALL_ZZSSBFB1MX3
        {
            get { return _listSB_SMALL_ZZSSBFB1MX3; }
            set { _listSB_SMALL_ZZSSBFB1MX3 = value; RaisePropertyChanged("listSB_SMALL_ZZSSBFB1MX3"); }
        }
        /// <summary>
        /// ZZSSBZB is carried as a list here, while sb_sbzbEntity below is a single entity of a
        /// different type.
        /// </summary>
        private List<SB_SMALL_ZZSSBZBEntity> _listSB_SMALL_ZZSSBZB;
        [DataMember]
        public List<SB_SMALL_ZZSSBZBEntity> listSB_SMALL_ZZSSBZB
        {
            get { return _listSB_SMALL_ZZSSBZB; }
            set { _listSB_SMALL_ZZSSBZB = value; RaisePropertyChanged("listSB_SMALL_ZZSSBZB"); }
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
        /// <summary>
        /// This member is declared after sb_sbjlbEntity and sb_sbzbEntity. No [DataMember] here
        /// sets Order, so the serializer writes members alphabetically and declaration order does
        /// not shape the message.
        /// </summary>
        private SB_SMALL_ZZSSBBTEntity _sb_small_zzssbbtEntity;
        [DataMember]
        public SB_SMALL_ZZSSBBTEntity sb_small_zzssbbtEntity
        {
            get { return _sb_small_zzssbbtEntity; }
            set { _sb_small_zzssbbtEntity = value; RaisePropertyChanged("sb_small_zzssbbtEntity"); }
        }
    }
}
