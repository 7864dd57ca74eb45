/*
 * Holds three strings, ZJ, QYSH and FPRZM, as DataMember properties of a BaseEntity-derived data
 * contract; each setter stores the value and then calls RaisePropertyChanged with the property's
 * name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：US_QYRZGL
    /// 实体类
    /// </summary>
    [DataContract]
    public class US_QYRZGLEntity : BaseEntity
    {
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        private string _QYSH;
        [DataMember]
        public string QYSH
        {
            get { return _QYSH; }
            set { _QYSH = value; RaisePropertyChanged("QYSH"); }
        }
        /// <summary>
        /// All three start null, and nothing here checks their length or content.
        /// </summary>
        private string _FPRZM;
        [DataMember]
        public string FPRZM
        {
            get { return _FPRZM; }
            set { _FPRZM = value; RaisePropertyChanged("FPRZM"); }
        }
    }
}
