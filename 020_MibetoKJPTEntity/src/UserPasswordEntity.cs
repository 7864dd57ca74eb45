/*
 * Carries one UserPassword record as a data contract of five [DataMember] properties. Each setter
 * assigns its private field and then calls the inherited RaisePropertyChanged with the property
 * name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：UserPassword
    /// 实体类
    /// </summary>
    [DataContract]
    public class UserPasswordEntity : BaseEntity
    {
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        private string _F_YHZJ;
        [DataMember]
        public string F_YHZJ
        {
            get { return _F_YHZJ; }
            set { _F_YHZJ = value; RaisePropertyChanged("F_YHZJ"); }
        }
        /// <summary>
        /// GXSJ is a non-nullable DateTime here, unlike the DateTime? GXSJ in UserManagementEntity.
        /// An unset value reads DateTime.MinValue, and copying from that class needs a null check.
        /// </summary>
        private DateTime _GXSJ;
        [DataMember]
        public DateTime GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
        private string _MM;
        [DataMember]
        public string MM
        {
            get { return _MM; }
            set { _MM = value; RaisePropertyChanged("MM"); }
        }
        private int? _QYBZ;
        [DataMember]
        public int? QYBZ
        {
            get { return _QYBZ; }
            set { _QYBZ = value; RaisePropertyChanged("QYBZ"); }
        }
    }
}
