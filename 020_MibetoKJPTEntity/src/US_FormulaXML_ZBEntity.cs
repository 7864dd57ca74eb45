/*
 * Carries three strings, ZJ, BBMC and BZ, through a data contract. Each setter stores its value
 * and raises a change notification under the member's name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：US_FormulaXML_ZB
    /// 实体类
    /// </summary>
    [DataContract]
    public class US_FormulaXML_ZBEntity : BaseEntity
    {
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        /// <summary>
        /// BBMC has the same name and string type as the member in US_BBDYSZEntity, but the two
        /// classes are not linked by any code here.
        /// </summary>
        private string _BBMC;
        [DataMember]
        public string BBMC
        {
            get { return _BBMC; }
            set { _BBMC = value; RaisePropertyChanged("BBMC"); }
        }
        private string _BZ;
        [DataMember]
        public string BZ
        {
            get { return _BZ; }
            set { _BZ = value; RaisePropertyChanged("BZ"); }
        }
    }
}
