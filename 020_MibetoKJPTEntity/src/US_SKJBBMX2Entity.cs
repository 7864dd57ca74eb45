/*
 * Carries eight values for exchange through DataContractSerializer: six strings, GXSJ as a
 * nullable DateTime and GXMLWZ as a nullable decimal. Every property is a DataMember, and every
 * setter stores the value before calling RaisePropertyChanged with its own name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：US_SKJBBMX2
    /// 实体类
    /// </summary>
    [DataContract]
    public class US_SKJBBMX2Entity : BaseEntity
    {
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        private string _BBH;
        [DataMember]
        public string BBH
        {
            get { return _BBH; }
            set { _BBH = value; RaisePropertyChanged("BBH"); }
        }
        private string _QYBZ;
        [DataMember]
        public string QYBZ
        {
            get { return _QYBZ; }
            set { _QYBZ = value; RaisePropertyChanged("QYBZ"); }
        }
        private DateTime? _GXSJ;
        [DataMember]
        public DateTime? GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
        private string _GXML;
        [DataMember]
        public string GXML
        {
            get { return _GXML; }
            set { _GXML = value; RaisePropertyChanged("GXML"); }
        }
        private string _GXR;
        [DataMember]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }
        private decimal? _GXMLWZ;
        [DataMember]
        public decimal? GXMLWZ
        {
            get { return _GXMLWZ; }
            set { _GXMLWZ = value; RaisePropertyChanged("GXMLWZ"); }
        }
        /// <summary>
        /// JBZXSX, BBH and QYBZ are strings here but nullable decimals in US_SKJBBMXEntity. Values
        /// copied from this class to that one need parsing, and text that is not a number has no
        /// decimal form to copy.
        /// </summary>
        private string _JBZXSX;
        [DataMember]
        public string JBZXSX
        {
            get { return _JBZXSX; }
            set { _JBZXSX = value; RaisePropertyChanged("JBZXSX"); }
        }
    }
}
