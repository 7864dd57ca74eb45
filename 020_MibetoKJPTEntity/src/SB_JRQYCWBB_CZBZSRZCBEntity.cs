/*
 * Holds one row as a data contract of the strings ZJ, CZWDBH and XM1, a short? CZWDXH and two
 * decimal? members. Each setter stores its value and then calls RaisePropertyChanged with its own
 * name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_JRQYCWBB_CZBZSRZCB
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_JRQYCWBB_CZBZSRZCBEntity : BaseEntity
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
        private string _XM1;
        [DataMember]
        public string XM1
        {
            get { return _XM1; }
            set { _XM1 = value; RaisePropertyChanged("XM1"); }
        }
        /// <summary>
        /// SNS is declared before BNS here, while the SYZQYB row declares them the other way round.
        /// Declaration order has no effect on DataContractSerializer, which writes BNS before SNS
        /// in both.
        /// </summary>
        private decimal? _SNS;
        [DataMember]
        public decimal? SNS
        {
            get { return _SNS; }
            set { _SNS = value; RaisePropertyChanged("SNS"); }
        }
        private decimal? _BNS;
        [DataMember]
        public decimal? BNS
        {
            get { return _BNS; }
            set { _BNS = value; RaisePropertyChanged("BNS"); }
        }
    }
}
