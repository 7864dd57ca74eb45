/*
 * Groups four lists of statement rows with two single entities into one data contract payload.
 * Each setter stores the reference and calls RaisePropertyChanged with the property's name. The
 * lists start null and are never created here, so readers have to handle null as well as empty.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SaveCombinedFinancialStatement
    /// 实体类
    /// </summary>
    [DataContract]
    public class SaveCombinedFinancialStatementEntity : BaseEntity
    {
        /// <summary>
        /// This property shares its name with its type SB_SBZBEntity, which C# allows. Inside the
        /// class the bare name resolves by context to either the property or the type, so renaming
        /// either one needs care.
        /// </summary>
        private SB_SBZBEntity _SB_SBZBEntity;
        [DataMember]
        public SB_SBZBEntity SB_SBZBEntity
        {
            get { return _SB_SBZBEntity; }
            set { _SB_SBZBEntity = value; RaisePropertyChanged("SB_SBZBEntity"); }
        }
        private List<SB_CWBB_LRBEntity> _listSB_CWBB_LRB;
        [DataMember]
        public List<SB_CWBB_LRBEntity> listSB_CWBB_LRB
        {
            get { return _listSB_CWBB_LRB; }
            set { _listSB_CWBB_LRB = value; RaisePropertyChanged("listSB_CWBB_LRB"); }
        }
        private List<SB_CWBB_SYZQYBDBEntity> _listSB_CWBB_SYZQYBDB;
        [DataMember]
        public List<SB_CWBB_SYZQYBDBEntity> listSB_CWBB_SYZQYBDB
        {
            get { return _listSB_CWBB_SYZQYBDB; }
            set { _listSB_CWBB_SYZQYBDB = value; RaisePropertyChanged("listSB_CWBB_SYZQYBDB"); }
        }
        private List<SB_CWBB_XJLLBEntity> _listSB_CWBB_XJLLB;
        [DataMember]
        public List<SB_CWBB_XJLLBEntity> listSB_CWBB_XJLLB
        {
            get { return _listSB_CWBB_XJLLB; }
            set { _listSB_CWBB_XJLLB = value; RaisePropertyChanged("listSB_CWBB_XJLLB"); }
        }
        private List<SB_CWBB_ZCFZBEntity> _listSB_CWBB_ZCFZB;
        [DataMember]
        public List<SB_CWBB_ZCFZBEntity> listSB_CWBB_ZCFZB
        {
            get { return _listSB_CWBB_ZCFZB; }
            set { _listSB_CWBB_ZCFZB = value; RaisePropertyChanged("listSB_CWBB_ZCFZB"); }
        }
        /// <summary>
        /// sb_sbjlb is lower case while SB_SBZBEntity is not, and the serialized element names
        /// follow these spellings exactly.
        /// </summary>
        private SB_SBJLBEntity _sb_sbjlb;
        [DataMember]
        public SB_SBJLBEntity sb_sbjlb
        {
            get { return _sb_sbjlb; }
            set { _sb_sbjlb = value; RaisePropertyChanged("sb_sbjlb"); }
        }
    }
}
