/*
 * Holds one row as a data contract of four strings, a short? and two decimal? members. Each setter
 * stores its value and then calls RaisePropertyChanged with the property's own name, whether or
 * not the value changed. The class computes nothing from its members, so any total or check across
 * BNS and SNS is made outside it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_JRQYCWBB_CWBB2005_SYZQYB
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_JRQYCWBB_CWBB2005_SYZQYBEntity : BaseEntity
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
        private short? _CZWDXH;
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        private string _XMMC;
        [DataMember]
        public string XMMC
        {
            get { return _XMMC; }
            set { _XMMC = value; RaisePropertyChanged("XMMC"); }
        }
        private string _HC;
        [DataMember]
        public string HC
        {
            get { return _HC; }
            set { _HC = value; RaisePropertyChanged("HC"); }
        }
        /// <summary>
        /// decimal? keeps null apart from 0m, and lifted arithmetic spreads null: if BNS is null,
        /// BNS + SNS is null even when SNS is 5m.
        /// </summary>
        private decimal? _BNS;
        [DataMember]
        public decimal? BNS
        {
            get { return _BNS; }
            set { _BNS = value; RaisePropertyChanged("BNS"); }
        }
        private decimal? _SNS;
        [DataMember]
        public decimal? SNS
        {
            get { return _SNS; }
            set { _SNS = value; RaisePropertyChanged("SNS"); }
        }
    }
}
