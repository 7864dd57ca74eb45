/*
 * Carries one data-contract value, DJXH, whose setter stores the value and raises a change notice
 * named after the property on every assignment, even when the value is equal.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：CWBBSC
    /// 实体类
    /// </summary>
    [DataContract]
    public class CWBBSCEntity : BaseEntity
    {
        private string _DJXH;
        [DataMember]
        public string DJXH
        {
            get { return _DJXH; }
            set { _DJXH = value; RaisePropertyChanged("DJXH"); }
        }
    }
}
