/*
 * Carries one detail row of text codes and names plus two nullable decimal amounts through data
 * contract serialization. Each [DataMember] property writes its private field and then reports its
 * own name through RaisePropertyChanged, inherited from BaseEntity. No Order is set on the
 * members, so DataContractSerializer writes them alphabetically rather than in declaration order,
 * and putting ZJ first here does not put it first in the output.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_YBNSR_ZZS_YZQY_XXCDD_MX2
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity : BaseEntity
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
        private string _PZZL;
        [DataMember]
        public string PZZL
        {
            get { return _PZZL; }
            set { _PZZL = value; RaisePropertyChanged("PZZL"); }
        }
        /// <summary>
        /// JE and JXSE are decimal? so either amount can be absent. The class holds no relation
        /// between them and computes no total.
        /// </summary>
        private decimal? _JE;
        [DataMember]
        public decimal? JE
        {
            get { return _JE; }
            set { _JE = value; RaisePropertyChanged("JE"); }
        }
        private decimal? _JXSE;
        [DataMember]
        public decimal? JXSE
        {
            get { return _JXSE; }
            set { _JXSE = value; RaisePropertyChanged("JXSE"); }
        }
        /// <summary>
        /// RZYF is kept as text rather than a date type, so its format is whatever the caller
        /// supplies.
        /// </summary>
        private string _RZYF;
        [DataMember]
        public string RZYF
        {
            get { return _RZYF; }
            set { _RZYF = value; RaisePropertyChanged("RZYF"); }
        }
        private string _BZ;
        [DataMember]
        public string BZ
        {
            get { return _BZ; }
            set { _BZ = value; RaisePropertyChanged("BZ"); }
        }
    }
}
