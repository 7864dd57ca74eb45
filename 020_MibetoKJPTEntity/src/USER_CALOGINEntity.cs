/*
 * Carries four members of one record through a data contract, three strings and a nullable DLSJ
 * time, each of them set through a setter that raises a change notice under its own name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：USER_CALOGIN（CA登录记录）
    /// 实体类
    /// </summary>
    [DataContract]
    public class USER_CALOGINEntity : BaseEntity
    {
        private string _CAMD5;
        [DataMember]
        public string CAMD5
        {
            get { return _CAMD5; }
            set { _CAMD5 = value; RaisePropertyChanged("CAMD5"); }
        }
        private string _DLID;
        [DataMember]
        public string DLID
        {
            get { return _DLID; }
            set { _DLID = value; RaisePropertyChanged("DLID"); }
        }
        /// <summary>
        /// DataMember is not marked required, so a message without DLSJ leaves it null instead of
        /// failing.
        /// </summary>
        private DateTime? _DLSJ;
        [DataMember]
        public DateTime? DLSJ
        {
            get { return _DLSJ; }
            set { _DLSJ = value; RaisePropertyChanged("DLSJ"); }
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
