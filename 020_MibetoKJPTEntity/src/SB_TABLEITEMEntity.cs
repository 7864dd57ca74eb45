/*
 * Carries one table-item record of eight string values through DataContractSerializer, each setter
 * storing the value and then calling RaisePropertyChanged with the property's name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_TABLEITEM（报表表体项）
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_TABLEITEMEntity : BaseEntity
    {
        private string _BTLX;
        [DataMember]
        public string BTLX
        {
            get { return _BTLX; }
            set { _BTLX = value; RaisePropertyChanged("BTLX"); }
        }
        private string _BTNR;
        [DataMember]
        public string BTNR
        {
            get { return _BTNR; }
            set { _BTNR = value; RaisePropertyChanged("BTNR"); }
        }
        /// <summary>
        /// F_TBODY_ZJ is stored as given; nothing here confirms that it matches any ZJ of another
        /// record.
        /// </summary>
        private string _F_TBODY_ZJ;
        [DataMember]
        public string F_TBODY_ZJ
        {
            get { return _F_TBODY_ZJ; }
            set { _F_TBODY_ZJ = value; RaisePropertyChanged("F_TBODY_ZJ"); }
        }
        /// <summary>
        /// HC and LH are strings, so numeric text sorts by character: "12" comes before "3". Parse
        /// them first wherever numeric order matters.
        /// </summary>
        private string _HC;
        [DataMember]
        public string HC
        {
            get { return _HC; }
            set { _HC = value; RaisePropertyChanged("HC"); }
        }
        private string _KJWZ;
        [DataMember]
        public string KJWZ
        {
            get { return _KJWZ; }
            set { _KJWZ = value; RaisePropertyChanged("KJWZ"); }
        }
        private string _LH;
        [DataMember]
        public string LH
        {
            get { return _LH; }
            set { _LH = value; RaisePropertyChanged("LH"); }
        }
        /// <summary>
        /// QYBZ is a string, not a bool. Whatever reads it must compare text, and null stays null
        /// with no default applied.
        /// </summary>
        private string _QYBZ;
        [DataMember]
        public string QYBZ
        {
            get { return _QYBZ; }
            set { _QYBZ = value; RaisePropertyChanged("QYBZ"); }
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
