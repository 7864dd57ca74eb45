/*
 * Carries one SB_QYSDS_YJD_A_2015_FB3 row as a WCF data contract whose eight [DataMember]
 * properties match SB_QYSDS_YJD_A_2015_FB1Entity in name and type. Each setter stores the value
 * and then calls RaisePropertyChanged with the property name. The two classes are still distinct
 * contracts, because the default contract name follows the class name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_QYSDS_YJD_A_2015_FB3
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_QYSDS_YJD_A_2015_FB3Entity : BaseEntity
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
        /// A short?, limited to -32768..32767.
        /// </summary>
        private short? _CZWDXH;
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        private string _HC;
        [DataMember]
        public string HC
        {
            get { return _HC; }
            set { _HC = value; RaisePropertyChanged("HC"); }
        }
        private string _XM;
        [DataMember]
        public string XM
        {
            get { return _XM; }
            set { _XM = value; RaisePropertyChanged("XM"); }
        }
        /// <summary>
        /// BQJE and LJJE are independent decimal? values, and neither is computed from the other
        /// here.
        /// </summary>
        private decimal? _BQJE;
        [DataMember]
        public decimal? BQJE
        {
            get { return _BQJE; }
            set { _BQJE = value; RaisePropertyChanged("BQJE"); }
        }
        private decimal? _LJJE;
        [DataMember]
        public decimal? LJJE
        {
            get { return _LJJE; }
            set { _LJJE = value; RaisePropertyChanged("LJJE"); }
        }
        /// <summary>
        /// JMXZDM is a free string, and no list of allowed values is enforced here.
        /// </summary>
        private string _JMXZDM;
        [DataMember]
        public string JMXZDM
        {
            get { return _JMXZDM; }
            set { _JMXZDM = value; RaisePropertyChanged("JMXZDM"); }
        }
    }
}
