/*
 * Holds one row as a data contract of five string members, declared in ordinal name order, which
 * is also the order DataContractSerializer writes them. Each setter stores the value, then calls
 * RaisePropertyChanged with the property name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_JYGZB（校验规则表）
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_JYGZBEntity : BaseEntity
    {
        private string _GXR;
        [DataMember]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }
        /// <summary>
        /// GXSJ is a string, not a DateTime, so any text is accepted and nothing here parses or
        /// validates it; the DateTime? members of SB_KKCGHZEntity work differently.
        /// </summary>
        private string _GXSJ;
        [DataMember]
        public string GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
        private string _JYGZ;
        [DataMember]
        public string JYGZ
        {
            get { return _JYGZ; }
            set { _JYGZ = value; RaisePropertyChanged("JYGZ"); }
        }
        private string _JYSM;
        [DataMember]
        public string JYSM
        {
            get { return _JYSM; }
            set { _JYSM = value; RaisePropertyChanged("JYSM"); }
        }
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
