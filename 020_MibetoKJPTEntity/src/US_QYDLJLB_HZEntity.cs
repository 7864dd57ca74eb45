/*
 * Carries two string members, DLID and DLMC, as a serializable data contract; each setter stores
 * its value and then calls RaisePropertyChanged with the member's name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：US_QYDLJLB_HZ（企业登录记录汇总）
    /// 实体类
    /// </summary>
    [DataContract]
    public class US_QYDLJLB_HZEntity : BaseEntity
    {
        /// <summary>
        /// Both members start as null until assigned.
        /// </summary>
        private string _DLID;
        [DataMember]
        public string DLID
        {
            get { return _DLID; }
            set { _DLID = value; RaisePropertyChanged("DLID"); }
        }
        private string _DLMC;
        [DataMember]
        public string DLMC
        {
            get { return _DLMC; }
            set { _DLMC = value; RaisePropertyChanged("DLMC"); }
        }
    }
}
