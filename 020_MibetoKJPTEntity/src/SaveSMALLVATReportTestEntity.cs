/*
 * Bundles one SaveSMALLVATReportTest submission as a data-contract object. It holds nine lists of
 * SB_SMALL row entities plus single SB_SBJLBEntity, SB_SMALL_ZZSSBTESTBTEntity and SB_SBZBEntity
 * parts. Each member is a [DataMember] property over a private field, and its setter assigns the
 * field and then calls RaisePropertyChanged with the property name. It shares listSB_SMALL_ZNSB,
 * sb_sbjlbEntity and sb_sbzbEntity with SaveSMALLVATReportEntity by name and type, while its other
 * lists use TEST entity types.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SaveSMALLVATReportTest
    /// 实体类
    /// </summary>
    [DataContract]
    public class SaveSMALLVATReportTestEntity : BaseEntity
    {
        private List<SB_SMALL_ZNSBEntity> _listSB_SMALL_ZNSB;
        [DataMember]
        public List<SB_SMALL_ZNSBEntity> listSB_SMALL_ZNSB
        {
            get { return _listSB_SMALL_ZNSB; }
            set { _listSB_SMALL_ZNSB = value; RaisePropertyChanged("listSB_SMALL_ZNSB"); }
        }
        /// <summary>
        /// MSXMMX1 and MSXMMX2 are two independent lists, and nothing here ties rows in one to rows
        /// in the other.
        /// </summary>
        private List<SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity> _listSB_SMALL_ZZSSBJMSBMXB_MSXMMX1;
        [DataMember]
        public List<SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity> listSB_SMALL_ZZSSBJMSBMXB_MSXMMX1
        {
            get { return _listSB_SMALL_ZZSSBJMSBMXB_MSXMMX1; }
            set { _listSB_SMALL_ZZSSBJMSBMXB_MSXMMX1 = value; RaisePropertyChanged("listSB_SMALL_ZZSSBJMSBMXB_MSXMMX1"); }
        }
        private List<SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity> _listSB_SMALL_ZZSSBJMSBMXB_MSXMMX2;
        [DataMember]
        public List<SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity> listSB_SMALL_ZZSSBJMSBMXB_MSXMMX2
        {
            get { return _listSB_SMALL_ZZSSBJMSBMXB_MSXMMX2; }
            set { _listSB_SMALL_ZZSSBJMSBMXB_MSXMMX2 = value; RaisePropertyChanged("listSB_SMALL_ZZSSBJMSBMXB_MSXMMX2"); }
        }
        /// <summary>
        /// The property name and the element type do not share a suffix.
        /// listSB_SMALL_ZZSSBTESTFB1_JS3 holds SB_SMALL_ZZSSBTESTFB1MX2Entity rows, so code must
        /// pick the list by property name and build rows of the MX2 type.
        /// </summary>
        private List<SB_SMALL_ZZSSBTESTFB1MX2Entity> _listSB_SMALL_ZZSSBTESTFB1_JS3;
        [DataMember]
        public List<SB_SMALL_ZZSSBTESTFB1MX2Entity> listSB_SMALL_ZZSSBTESTFB1_JS3
        {
            get { return _listSB_SMALL_ZZSSBTESTFB1_JS3; }
            set { _listSB_SMALL_ZZSSBTESTFB1_JS3 = value; RaisePropertyChanged("listSB_SMALL_ZZSSBTESTFB1_JS3"); }
        }
        /// <summary>
        /// Likewise JS5 holds MX4 rows, so the pairs are JS3 with MX2 and JS5 with MX4.
        /// </summary>
        private List<SB_SMALL_ZZSSBTESTFB1MX4Entity> _listSB_SMALL_ZZSSBTESTFB1_JS5;
        [DataMember]
        public List<SB_SMALL_ZZSSBTESTFB1MX4Entity> listSB_SMALL_ZZSSBTESTFB1_JS5
        {
            get { return _listSB_SMALL_ZZSSBTESTFB1_JS5; }
            set { _listSB_SMALL_ZZSSBTESTFB1_JS5 = value; RaisePropertyChanged("listSB_SMALL_ZZSSBTESTFB1_JS5"); }
        }
        /// <summary>
        /// KC3 holds MX1 rows and KC5 below holds MX3 rows. Together the four FB1 types MX1 to MX4
        /// are spread across KC3, JS3, KC5 and JS5, in that order.
        /// </summary>
        private List<SB_SMALL_ZZSSBTESTFB1MX1Entity> _listSB_SMALL_ZZSSBTESTFB1_KC3;
        [DataMember]
        public List<SB_SMALL_ZZSSBTESTFB1MX1Entity> listSB_SMALL_ZZSSBTESTFB1_KC3
        {
            get { return _listSB_SMALL_ZZSSBTESTFB1_KC3; }
            set { _listSB_SMALL_ZZSSBTESTFB1_KC3 = value; RaisePropertyChanged("listSB_SMALL_ZZSSBTESTFB1_KC3"); }
        }
        private List<SB_SMALL_ZZSSBTESTFB1MX3Entity> _listSB_SMALL_ZZSSBTESTFB1_KC5;
        [DataMember]
        public List<SB_SMALL_ZZSSBTESTFB1MX3Entity> listSB_SMALL_ZZSSBTESTFB1_KC5
        {
            get { return _listSB_SMALL_ZZSSBTESTFB1_KC5; }
            set { _listSB_SMALL_ZZSSBTESTFB1_KC5 = value; RaisePropertyChanged("listSB_SMALL_ZZSSBTESTFB1_KC5"); }
        }
        private List<SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> _listSB_SMALL_ZZSSBTESTJMSBMXB_JSXM;
        [DataMember]
        public List<SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> listSB_SMALL_ZZSSBTESTJMSBMXB_JSXM
        {
            get { return _listSB_SMALL_ZZSSBTESTJMSBMXB_JSXM; }
            set { _listSB_SMALL_ZZSSBTESTJMSBMXB_JSXM = value; RaisePropertyChanged("listSB_SMALL_ZZSSBTESTJMSBMXB_JSXM"); }
        }
        /// <summary>
        /// ZZSSBTESTZB is a list of rows, separate from the single sb_sbzbEntity at the end of the
        /// class.
        /// </summary>
        private List<SB_SMALL_ZZSSBTESTZBEntity> _listSB_SMALL_ZZSSBTESTZB;
        [DataMember]
        public List<SB_SMALL_ZZSSBTESTZBEntity> listSB_SMALL_ZZSSBTESTZB
        {
            get { return _listSB_SMALL_ZZSSBTESTZB; }
            set { _listSB_SMALL_ZZSSBTESTZB = value; RaisePropertyChanged("listSB_SMALL_ZZSSBTESTZB"); }
        }
        private SB_SBJLBEntity _sb_sbjlbEntity;
        [DataMember]
        public SB_SBJLBEntity sb_sbjlbEntity
        {
            get { return _sb_sbjlbEntity; }
            set { _sb_sbjlbEntity = value; RaisePropertyChanged("sb_sbjlbEntity"); }
        }
        /// <summary>
        /// The property is named sb_sbtestbtEntity, so the serialized element uses that name rather
        /// than one built from SB_SMALL_ZZSSBTESTBTEntity. The string in the setter matches it.
        /// </summary>
        private SB_SMALL_ZZSSBTESTBTEntity _sb_sbtestbtEntity;
        [DataMember]
        public SB_SMALL_ZZSSBTESTBTEntity sb_sbtestbtEntity
        {
            get { return _sb_sbtestbtEntity; }
            set { _sb_sbtestbtEntity = value; RaisePropertyChanged("sb_sbtestbtEntity"); }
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
