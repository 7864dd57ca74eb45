/*
 * Holds one SB_BD record of three strings and a nullable DateTime as a data contract. YWSJ and
 * YWZJ are stored as given, with no parsing or checks, and nothing sets GXR or GXSJ automatically.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_BD（数据编档）
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_BDEntity : BaseEntity
    {
        private string _GXR;
        [DataMember]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }
        /// <summary>
        /// Because it is nullable, a record without a stamp serializes GXSJ as nil rather than as
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? _GXSJ;
        [DataMember]
        public DateTime? GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
        private string _YWSJ;
        [DataMember]
        public string YWSJ
        {
            get { return _YWSJ; }
            set { _YWSJ = value; RaisePropertyChanged("YWSJ"); }
        }
        private string _YWZJ;
        [DataMember]
        public string YWZJ
        {
            get { return _YWZJ; }
            set { _YWZJ = value; RaisePropertyChanged("YWZJ"); }
        }
    }
}
