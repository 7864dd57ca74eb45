/*
 * Holds fifteen data-contract members: three strings, one nullable short and eleven numbered
 * nullable decimals. Each is wrapped by a property whose setter stores the value and then calls
 * the inherited RaisePropertyChanged with the property name. The declarations run in ordinal name
 * order rather than numeric order, which is also the order in which DataContractSerializer writes
 * them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_YBNSR_ZZS_NCPFB4（农产品核定扣除附表4）
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_YBNSR_ZZS_NCPFB4Entity : BaseEntity
    {
        private string _CPMC;
        [DataMember]
        public string CPMC
        {
            get { return _CPMC; }
            set { _CPMC = value; RaisePropertyChanged("CPMC"); }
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
        private decimal? _L1;
        [DataMember]
        public decimal? L1
        {
            get { return _L1; }
            set { _L1 = value; RaisePropertyChanged("L1"); }
        }
        /// <summary>
        /// L10 and L11 sit right after L1 because names compare character by character. 'L1' is a
        /// prefix of 'L10', and '1' sorts before '2', so the wire order is L1, L10, L11, L2, L3 and
        /// on to L9.
        /// </summary>
        private decimal? _L10;
        [DataMember]
        public decimal? L10
        {
            get { return _L10; }
            set { _L10 = value; RaisePropertyChanged("L10"); }
        }
        private decimal? _L11;
        [DataMember]
        public decimal? L11
        {
            get { return _L11; }
            set { _L11 = value; RaisePropertyChanged("L11"); }
        }
        /// <summary>
        /// Any code that walks these amounts in serialized order, or by a sorted list of names,
        /// meets L2 only after L11. Sorting by the number after L requires parsing the names, not
        /// comparing them as text.
        /// </summary>
        private decimal? _L2;
        [DataMember]
        public decimal? L2
        {
            get { return _L2; }
            set { _L2 = value; RaisePropertyChanged("L2"); }
        }
        private decimal? _L3;
        [DataMember]
        public decimal? L3
        {
            get { return _L3; }
            set { _L3 = value; RaisePropertyChanged("L3"); }
        }
        private decimal? _L4;
        [DataMember]
        public decimal? L4
        {
            get { return _L4; }
            set { _L4 = value; RaisePropertyChanged("L4"); }
        }
        private decimal? _L5;
        [DataMember]
        public decimal? L5
        {
            get { return _L5; }
            set { _L5 = value; RaisePropertyChanged("L5"); }
        }
        private decimal? _L6;
        [DataMember]
        public decimal? L6
        {
            get { return _L6; }
            set { _L6 = value; RaisePropertyChanged("L6"); }
        }
        private decimal? _L7;
        [DataMember]
        public decimal? L7
        {
            get { return _L7; }
            set { _L7 = value; RaisePropertyChanged("L7"); }
        }
        private decimal? _L8;
        [DataMember]
        public decimal? L8
        {
            get { return _L8; }
            set { _L8 = value; RaisePropertyChanged("L8"); }
        }
        private decimal? _L9;
        [DataMember]
        public decimal? L9
        {
            get { return _L9; }
            set { _L9 = value; RaisePropertyChanged("L9"); }
        }
        /// <summary>
        /// Declared and serialized last. Unlike every other class in this document, this one has no
        /// BBXMBM or BBXMMC member.
        /// </summary>
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
