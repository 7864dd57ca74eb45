/*
 * Carries one row of ten values through DataContractSerializer: four nullable decimals, five
 * strings and the nullable short CZWDXH, each stored by a setter that then calls
 * RaisePropertyChanged with the property's name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SMALL_ZZSSBTESTZB
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SMALL_ZZSSBTESTZBEntity : BaseEntity
    {
        /// <summary>
        /// BNBDCHWXZC, BNHWJLW, BQBDCHWXZC and BQHWJLW are four independent decimal? values.
        /// Setting one neither recomputes nor checks the others, and a sum over them is null if any
        /// one is null.
        /// </summary>
        private decimal? _BNBDCHWXZC;
        [DataMember]
        public decimal? BNBDCHWXZC
        {
            get { return _BNBDCHWXZC; }
            set { _BNBDCHWXZC = value; RaisePropertyChanged("BNBDCHWXZC"); }
        }
        private decimal? _BNHWJLW;
        [DataMember]
        public decimal? BNHWJLW
        {
            get { return _BNHWJLW; }
            set { _BNHWJLW = value; RaisePropertyChanged("BNHWJLW"); }
        }
        private decimal? _BQBDCHWXZC;
        [DataMember]
        public decimal? BQBDCHWXZC
        {
            get { return _BQBDCHWXZC; }
            set { _BQBDCHWXZC = value; RaisePropertyChanged("BQBDCHWXZC"); }
        }
        private decimal? _BQHWJLW;
        [DataMember]
        public decimal? BQHWJLW
        {
            get { return _BQHWJLW; }
            set { _BQHWJLW = value; RaisePropertyChanged("BQHWJLW"); }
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
        /// <summary>
        /// LC is text, so ordinal ordering compares characters: "10" sorts before "9". Code that
        /// sorts on LC as a number has to parse it first.
        /// </summary>
        private string _LC;
        [DataMember]
        public string LC
        {
            get { return _LC; }
            set { _LC = value; RaisePropertyChanged("LC"); }
        }
        /// <summary>
        /// XM1 and XM2 are two unrelated strings with no length or content checks; null is stored
        /// as null.
        /// </summary>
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
