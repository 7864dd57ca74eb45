/*
 * Carries eleven data-contract members: five strings, two nullable shorts and four nullable
 * decimal amounts. Each sits behind a private field with a setter that stores the value and then
 * calls the inherited RaisePropertyChanged with the property name. The declarations follow ordinal
 * name order, so the declared sequence is also the serialized one.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_YBNSR_ZZS_NCPFB3（农产品核定扣除附表3）
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_YBNSR_ZZS_NCPFB3Entity : BaseEntity
    {
        private string _BBXMBM;
        [DataMember]
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set { _BBXMBM = value; RaisePropertyChanged("BBXMBM"); }
        }
        private string _BBXMMC;
        [DataMember]
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set { _BBXMMC = value; RaisePropertyChanged("BBXMMC"); }
        }
        /// <summary>
        /// Serialized and announced under the exact spelling CAWDXH. The other classes in this
        /// document carry CZWDXH instead, so code that copies or maps members by name will not pair
        /// the two.
        /// </summary>
        private short? _CAWDXH;
        [DataMember]
        public short? CAWDXH
        {
            get { return _CAWDXH; }
            set { _CAWDXH = value; RaisePropertyChanged("CAWDXH"); }
        }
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
        /// <summary>
        /// L1 to L4 stand alone; this class derives none of them from another.
        /// </summary>
        private decimal? _L1;
        [DataMember]
        public decimal? L1
        {
            get { return _L1; }
            set { _L1 = value; RaisePropertyChanged("L1"); }
        }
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
        /// <summary>
        /// A nullable short, apart from the L-numbered decimals; null and 0 remain distinct values.
        /// </summary>
        private short? _LC;
        [DataMember]
        public short? LC
        {
            get { return _LC; }
            set { _LC = value; RaisePropertyChanged("LC"); }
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
