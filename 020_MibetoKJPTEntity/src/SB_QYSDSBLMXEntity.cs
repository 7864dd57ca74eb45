/*
 * Carries one SB_QYSDSBLMX row as a WCF data contract with eight [DataMember] properties. Each
 * setter stores the value and then calls RaisePropertyChanged with the property's name. When no
 * Order is given, DataContractSerializer writes members in alphabetical order, so the declaration
 * order here does not set the wire order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_QYSDSBLMX
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_QYSDSBLMXEntity : BaseEntity
    {
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        /// <summary>
        /// A short? holds only -32768 to 32767. An int must be cast to assign it, and in an
        /// unchecked context (short)40000 wraps to -25536.
        /// </summary>
        private short? _CZWDXH;
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        /// <summary>
        /// A decimal keeps amounts exact: 0.1m + 0.2m equals 0.3m, which double arithmetic does not
        /// give.
        /// </summary>
        private decimal? _LJJJE;
        [DataMember]
        public decimal? LJJJE
        {
            get { return _LJJJE; }
            set { _LJJJE = value; RaisePropertyChanged("LJJJE"); }
        }
        private string _CZWDXM_1;
        [DataMember]
        public string CZWDXM_1
        {
            get { return _CZWDXM_1; }
            set { _CZWDXM_1 = value; RaisePropertyChanged("CZWDXM_1"); }
        }
        private string _CZWDXM_2;
        [DataMember]
        public string CZWDXM_2
        {
            get { return _CZWDXM_2; }
            set { _CZWDXM_2 = value; RaisePropertyChanged("CZWDXM_2"); }
        }
        private string _CZWDXM_3;
        [DataMember]
        public string CZWDXM_3
        {
            get { return _CZWDXM_3; }
            set { _CZWDXM_3 = value; RaisePropertyChanged("CZWDXM_3"); }
        }
        /// <summary>
        /// CZWDHC has the same short? range and cast rules as CZWDXH.
        /// </summary>
        private short? _CZWDHC;
        [DataMember]
        public short? CZWDHC
        {
            get { return _CZWDHC; }
            set { _CZWDHC = value; RaisePropertyChanged("CZWDHC"); }
        }
    }
}
