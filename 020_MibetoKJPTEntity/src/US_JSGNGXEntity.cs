/*
 * Models a four-member record as a data contract: three strings (ZJ, F_GNGL_ZJ and F_JSGL_ZJ) and
 * a nullable short MRGN. Each is a DataMember whose setter stores the value and then calls
 * RaisePropertyChanged by name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：US_JSGNGX
    /// 实体类
    /// </summary>
    [DataContract]
    public class US_JSGNGXEntity : BaseEntity
    {
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        private string _F_GNGL_ZJ;
        [DataMember]
        public string F_GNGL_ZJ
        {
            get { return _F_GNGL_ZJ; }
            set { _F_GNGL_ZJ = value; RaisePropertyChanged("F_GNGL_ZJ"); }
        }
        private string _F_JSGL_ZJ;
        [DataMember]
        public string F_JSGL_ZJ
        {
            get { return _F_JSGL_ZJ; }
            set { _F_JSGL_ZJ = value; RaisePropertyChanged("F_JSGL_ZJ"); }
        }
        /// <summary>
        /// MRGN is nullable, so null and zero are distinct states that callers must check
        /// separately.
        /// </summary>
        private short? _MRGN;
        [DataMember]
        public short? MRGN
        {
            get { return _MRGN; }
            set { _MRGN = value; RaisePropertyChanged("MRGN"); }
        }
    }
}
