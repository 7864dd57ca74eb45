/*
 * Carries one serializable record of four string values, each a [DataMember] property over a
 * private field whose setter stores the value before calling the inherited RaisePropertyChanged
 * with the property's name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_MERGECELLS（报表合并单元格）
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_MERGECELLSEntity : BaseEntity
    {
        private string _F_TBODY_ZJ;
        /// <summary>
        /// The setter calls RaisePropertyChanged on every assignment, even when the value is
        /// unchanged, and the name string has to be edited by hand whenever the property is
        /// renamed.
        /// </summary>
        [DataMember]
        public string F_TBODY_ZJ
        {
            get { return _F_TBODY_ZJ; }
            set { _F_TBODY_ZJ = value; RaisePropertyChanged("F_TBODY_ZJ"); }
        }
        private string _HeadOrFoot;
        [DataMember]
        public string HeadOrFoot
        {
            get { return _HeadOrFoot; }
            set { _HeadOrFoot = value; RaisePropertyChanged("HeadOrFoot"); }
        }
        private string _MergeCells;
        [DataMember]
        public string MergeCells
        {
            get { return _MergeCells; }
            set { _MergeCells = value; RaisePropertyChanged("MergeCells"); }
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
