/*
 * Holds one SB_READNOLYCELL record as a WCF data contract of three string [DataMember] properties.
 * Each setter stores the value and then calls RaisePropertyChanged with the property name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_READNOLYCELL（报表只读单元格）
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_READNOLYCELLEntity : BaseEntity
    {
        private string _F_TBODY_ZJ;
        [DataMember]
        public string F_TBODY_ZJ
        {
            get { return _F_TBODY_ZJ; }
            set { _F_TBODY_ZJ = value; RaisePropertyChanged("F_TBODY_ZJ"); }
        }
        /// <summary>
        /// ReadonlyCell is a single string. Any inner structure it carries is not parsed or checked
        /// by this class.
        /// </summary>
        private string _ReadonlyCell;
        [DataMember]
        public string ReadonlyCell
        {
            get { return _ReadonlyCell; }
            set { _ReadonlyCell = value; RaisePropertyChanged("ReadonlyCell"); }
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
