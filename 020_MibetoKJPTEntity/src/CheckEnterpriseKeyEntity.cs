/*
 * Holds five values as change-notifying data-contract properties. Each setter stores the value and
 * raises PropertyChanged with the property's own name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 企业认证密码校验：企业角色关系（US_QYJSGXGL）的认证密码、启用标志、有效终止时间，及其角色的参数主键（US_JSGL.ZJ_CSGL）
    /// 实体类
    /// </summary>
    [DataContract]
    public class CheckEnterpriseKeyEntity : BaseEntity
    {
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        private string _RZMM;
        [DataMember]
        public string RZMM
        {
            get { return _RZMM; }
            set { _RZMM = value; RaisePropertyChanged("RZMM"); }
        }
        /// <summary>
        /// QYBZ and YXZZSJ are nullable, so an absent value stays null instead of becoming 0 or
        /// DateTime.MinValue.
        /// </summary>
        private short? _QYBZ;
        [DataMember]
        public short? QYBZ
        {
            get { return _QYBZ; }
            set { _QYBZ = value; RaisePropertyChanged("QYBZ"); }
        }
        private string _ZJ_CSGL;
        [DataMember]
        public string ZJ_CSGL
        {
            get { return _ZJ_CSGL; }
            set { _ZJ_CSGL = value; RaisePropertyChanged("ZJ_CSGL"); }
        }
        private DateTime? _YXZZSJ;
        [DataMember]
        public DateTime? YXZZSJ
        {
            get { return _YXZZSJ; }
            set { _YXZZSJ = value; RaisePropertyChanged("YXZZSJ"); }
        }
    }
}
