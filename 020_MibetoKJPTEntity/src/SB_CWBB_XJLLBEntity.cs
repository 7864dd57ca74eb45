/*
 * Holds one row of the SB_CWBB_XJLLB object as a data contract. It has the same seven members and
 * types as SB_CWBB_LRBEntity, declared in a different order. No member sets an Order, so both
 * classes serialize their members in the same alphabetical sequence. Their contract names,
 * however, come from the class names and so differ.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_CWBB_XJLLB
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_CWBB_XJLLBEntity : BaseEntity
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
        private string _XM;
        [DataMember]
        public string XM
        {
            get { return _XM; }
            set { _XM = value; RaisePropertyChanged("XM"); }
        }
        private string _HC;
        [DataMember]
        public string HC
        {
            get { return _HC; }
            set { _HC = value; RaisePropertyChanged("HC"); }
        }
        /// <summary>
        /// BQJE and SQJE are stored independently. No total or difference is derived from them
        /// here, and null stays distinct from 0.
        /// </summary>
        private decimal? _BQJE;
        [DataMember]
        public decimal? BQJE
        {
            get { return _BQJE; }
            set { _BQJE = value; RaisePropertyChanged("BQJE"); }
        }
        private decimal? _SQJE;
        [DataMember]
        public decimal? SQJE
        {
            get { return _SQJE; }
            set { _SQJE = value; RaisePropertyChanged("SQJE"); }
        }
    }
}
