/*
 * Carries a single ZJ string through a data contract, with a setter that stores it and raises a
 * change notification named ZJ.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：US_FJLXGL
    /// 实体类
    /// </summary>
    [DataContract]
    public class US_FJLXGLEntity : BaseEntity
    {
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
