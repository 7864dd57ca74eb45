/*
 * Holds one SB_BBTXXD record of five strings and a nullable DateTime as a data contract; each
 * setter stores its value and then calls RaisePropertyChanged with the property name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_BBTXXD
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_BBTXXDEntity : BaseEntity
    {
        /// <summary>
        /// The members are declared out of alphabetical order, but DataContractSerializer still
        /// writes them sorted by name: GXR, GXSJ, SB_BBLB, SB_QYLB, SB_XDTM, ZJ_BBTXXD.
        /// </summary>
        private string _ZJ_BBTXXD;
        [DataMember]
        public string ZJ_BBTXXD
        {
            get { return _ZJ_BBTXXD; }
            set { _ZJ_BBTXXD = value; RaisePropertyChanged("ZJ_BBTXXD"); }
        }
        private string _SB_BBLB;
        [DataMember]
        public string SB_BBLB
        {
            get { return _SB_BBLB; }
            set { _SB_BBLB = value; RaisePropertyChanged("SB_BBLB"); }
        }
        private string _SB_QYLB;
        [DataMember]
        public string SB_QYLB
        {
            get { return _SB_QYLB; }
            set { _SB_QYLB = value; RaisePropertyChanged("SB_QYLB"); }
        }
        private string _GXR;
        [DataMember]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }
        /// <summary>
        /// GXSJ is DateTime?, so null means "not set"; nothing here fills it in when other members
        /// change.
        /// </summary>
        private DateTime? _GXSJ;
        [DataMember]
        public DateTime? GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
        private string _SB_XDTM;
        [DataMember]
        public string SB_XDTM
        {
            get { return _SB_XDTM; }
            set { _SB_XDTM = value; RaisePropertyChanged("SB_XDTM"); }
        }
    }
}
