/*
 * Holds seven serializable values, two nullable dates and five strings. Every assignment raises a
 * change notice under the property's name, including one that writes the same value again.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_JBYB
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_JBYBEntity : BaseEntity
    {
        /// <summary>
        /// The wire order differs from the declaration order. With no Order settings,
        /// DataContractSerializer writes these members as BYSJ, ISDATA, QYSH, SELECTTABLE, SSQQ,
        /// SSQZ, ZJ. A new member therefore lands by name, not by where it is placed here.
        /// </summary>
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
        private DateTime? _SSQQ;
        [DataMember]
        public DateTime? SSQQ
        {
            get { return _SSQQ; }
            set { _SSQQ = value; RaisePropertyChanged("SSQQ"); }
        }
        private DateTime? _SSQZ;
        [DataMember]
        public DateTime? SSQZ
        {
            get { return _SSQZ; }
            set { _SSQZ = value; RaisePropertyChanged("SSQZ"); }
        }
        private string _SELECTTABLE;
        [DataMember]
        public string SELECTTABLE
        {
            get { return _SELECTTABLE; }
            set { _SELECTTABLE = value; RaisePropertyChanged("SELECTTABLE"); }
        }
        private string _BYSJ;
        [DataMember]
        public string BYSJ
        {
            get { return _BYSJ; }
            set { _BYSJ = value; RaisePropertyChanged("BYSJ"); }
        }
        /// <summary>
        /// ISDATA is typed as string, not bool, so any text or null is accepted and nothing
        /// converts it.
        /// </summary>
        private string _ISDATA;
        [DataMember]
        public string ISDATA
        {
            get { return _ISDATA; }
            set { _ISDATA = value; RaisePropertyChanged("ISDATA"); }
        }
    }
}
