/*
 * Holds one SB_YBNSR_ZZSSBZB row as a data contract with string keys and four decimal? amounts.
 * Each setter stores its value and then raises with the property name through the inherited
 * RaisePropertyChanged. Here ZJ is declared first, but DataContractSerializer still writes the
 * members in alphabetical order, starting with BBXMBM, because no Order is given.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_YBNSR_ZZSSBZB
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_YBNSR_ZZSSBZBEntity : BaseEntity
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
        /// <summary>
        /// BYYBHW, LJYBHW, BYJZJT and LJJZJT are stored independently. Setting a BY amount does not
        /// change the matching LJ amount, so any running total has to be maintained by the caller.
        /// </summary>
        private decimal? _BYYBHW;
        [DataMember]
        public decimal? BYYBHW
        {
            get { return _BYYBHW; }
            set { _BYYBHW = value; RaisePropertyChanged("BYYBHW"); }
        }
        private decimal? _LJYBHW;
        [DataMember]
        public decimal? LJYBHW
        {
            get { return _LJYBHW; }
            set { _LJYBHW = value; RaisePropertyChanged("LJYBHW"); }
        }
        private decimal? _BYJZJT;
        [DataMember]
        public decimal? BYJZJT
        {
            get { return _BYJZJT; }
            set { _BYJZJT = value; RaisePropertyChanged("BYJZJT"); }
        }
        private decimal? _LJJZJT;
        [DataMember]
        public decimal? LJJZJT
        {
            get { return _LJJZJT; }
            set { _LJJZJT = value; RaisePropertyChanged("LJJZJT"); }
        }
    }
}
