/*
 * Carries eight values for exchange through DataContractSerializer: seven strings and DLSJ as a
 * nullable DateTime. Every property is a DataMember whose setter stores the value and then calls
 * RaisePropertyChanged with its name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：US_YHDLJLGL
    /// 实体类
    /// </summary>
    [DataContract]
    public class US_YHDLJLGLEntity : BaseEntity
    {
        /// <summary>
        /// DLIP is held as free text. No format is parsed or checked, so any string is accepted,
        /// including an empty one or null.
        /// </summary>
        private string _DLIP;
        [DataMember]
        public string DLIP
        {
            get { return _DLIP; }
            set { _DLIP = value; RaisePropertyChanged("DLIP"); }
        }
        private string _DLMC;
        [DataMember]
        public string DLMC
        {
            get { return _DLMC; }
            set { _DLMC = value; RaisePropertyChanged("DLMC"); }
        }
        private DateTime? _DLSJ;
        [DataMember]
        public DateTime? DLSJ
        {
            get { return _DLSJ; }
            set { _DLSJ = value; RaisePropertyChanged("DLSJ"); }
        }
        private string _DNXTBB;
        [DataMember]
        public string DNXTBB
        {
            get { return _DNXTBB; }
            set { _DNXTBB = value; RaisePropertyChanged("DNXTBB"); }
        }
        /// <summary>
        /// F_YHGL_ZJ is an ordinary string. The class holds no reference to another entity, so the
        /// value is not checked against any other record.
        /// </summary>
        private string _F_YHGL_ZJ;
        [DataMember]
        public string F_YHGL_ZJ
        {
            get { return _F_YHGL_ZJ; }
            set { _F_YHGL_ZJ = value; RaisePropertyChanged("F_YHGL_ZJ"); }
        }
        private string _QYMC;
        [DataMember]
        public string QYMC
        {
            get { return _QYMC; }
            set { _QYMC = value; RaisePropertyChanged("QYMC"); }
        }
        private string _QYSH;
        [DataMember]
        public string QYSH
        {
            get { return _QYSH; }
            set { _QYSH = value; RaisePropertyChanged("QYSH"); }
        }
        /// <summary>
        /// ZJ is declared last, but DataContractSerializer orders members alphabetically by
        /// default. Declaration order therefore does not decide where it appears in serialized
        /// data.
        /// </summary>
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
