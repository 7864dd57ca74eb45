/*
 * Carries one row of eleven values through DataContractSerializer: four nullable decimals, six
 * strings and the nullable short CZWDXH, each set by a setter that stores the value and calls
 * RaisePropertyChanged with the property's name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SMALL_ZZSSBZB
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SMALL_ZZSSBZBEntity : BaseEntity
    {
        /// <summary>
        /// This type shares CZWDBH, CZWDXH, LC, XM1, XM2 and ZJ with SB_SMALL_ZZSSBTESTZBEntity,
        /// but its four decimal? members have other names. Data contract matching is by name, so
        /// those amounts don't carry over between the two types.
        /// </summary>
        private decimal? _BNLJ_YSFW;
        [DataMember]
        public decimal? BNLJ_YSFW
        {
            get { return _BNLJ_YSFW; }
            set { _BNLJ_YSFW = value; RaisePropertyChanged("BNLJ_YSFW"); }
        }
        private decimal? _BNLJ_YSHWJLW;
        [DataMember]
        public decimal? BNLJ_YSHWJLW
        {
            get { return _BNLJ_YSHWJLW; }
            set { _BNLJ_YSHWJLW = value; RaisePropertyChanged("BNLJ_YSHWJLW"); }
        }
        /// <summary>
        /// Decimal arithmetic throws instead of wrapping: adding to a value near decimal.MaxValue,
        /// for example decimal.MaxValue + 1m, raises OverflowException, while a null operand yields
        /// null.
        /// </summary>
        private decimal? _BQS_YSFW;
        [DataMember]
        public decimal? BQS_YSFW
        {
            get { return _BQS_YSFW; }
            set { _BQS_YSFW = value; RaisePropertyChanged("BQS_YSFW"); }
        }
        private decimal? _BQS_YSHWJLW;
        [DataMember]
        public decimal? BQS_YSHWJLW
        {
            get { return _BQS_YSHWJLW; }
            set { _BQS_YSHWJLW = value; RaisePropertyChanged("BQS_YSHWJLW"); }
        }
        /// <summary>
        /// BY is declared among the amounts, but on the wire it still lands in alphabetical
        /// position, after BQS_YSHWJLW and before CZWDBH.
        /// </summary>
        private string _BY;
        [DataMember]
        public string BY
        {
            get { return _BY; }
            set { _BY = value; RaisePropertyChanged("BY"); }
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
        private string _LC;
        [DataMember]
        public string LC
        {
            get { return _LC; }
            set { _LC = value; RaisePropertyChanged("LC"); }
        }
        private string _XM1;
        [DataMember]
        public string XM1
        {
            get { return _XM1; }
            set { _XM1 = value; RaisePropertyChanged("XM1"); }
        }
        private string _XM2;
        [DataMember]
        public string XM2
        {
            get { return _XM2; }
            set { _XM2 = value; RaisePropertyChanged("XM2"); }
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
