/*
 * Carries one SB_QYSDSNB_FZJG_2014_02 row as a WCF data contract with fourteen [DataMember]
 * properties, most of them nullable decimals. Each setter stores the value and then calls
 * RaisePropertyChanged with the property name. The class derives nothing: FPSDSE is not computed
 * from FPBL or from any other member, so callers must keep related values consistent themselves.
 * With no Order on the members, DataContractSerializer sorts them alphabetically on the wire.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_QYSDSNB_FZJG_2014_02
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_QYSDSNB_FZJG_2014_02Entity : BaseEntity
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
        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        /// <summary>
        /// Same short? range as the other CZWDXH members: -32768..32767.
        /// </summary>
        private short? _CZWDXH;
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        /// <summary>
        /// FPBL is a decimal?, so the value kept is exactly what was assigned, and null stays
        /// distinct from 0.
        /// </summary>
        private decimal? _FPBL;
        [DataMember]
        public decimal? FPBL
        {
            get { return _FPBL; }
            set { _FPBL = value; RaisePropertyChanged("FPBL"); }
        }
        /// <summary>
        /// FPSDSE is set independently of FPBL. Changing one raises a notification only for itself,
        /// not for the other.
        /// </summary>
        private decimal? _FPSDSE;
        [DataMember]
        public decimal? FPSDSE
        {
            get { return _FPSDSE; }
            set { _FPSDSE = value; RaisePropertyChanged("FPSDSE"); }
        }
        private string _FZJGMC;
        [DataMember]
        public string FZJGMC
        {
            get { return _FZJGMC; }
            set { _FZJGMC = value; RaisePropertyChanged("FZJGMC"); }
        }
        private string _FZJGNSRSBH;
        [DataMember]
        public string FZJGNSRSBH
        {
            get { return _FZJGNSRSBH; }
            set { _FZJGNSRSBH = value; RaisePropertyChanged("FZJGNSRSBH"); }
        }
        /// <summary>
        /// XXDFJMFD and XXDFJMJE are two separate decimals, and no code here links them.
        /// </summary>
        private decimal? _XXDFJMFD;
        [DataMember]
        public decimal? XXDFJMFD
        {
            get { return _XXDFJMFD; }
            set { _XXDFJMFD = value; RaisePropertyChanged("XXDFJMFD"); }
        }
        private decimal? _XXDFJMJE;
        [DataMember]
        public decimal? XXDFJMJE
        {
            get { return _XXDFJMJE; }
            set { _XXDFJMJE = value; RaisePropertyChanged("XXDFJMJE"); }
        }
        private decimal? _YYSR;
        [DataMember]
        public decimal? YYSR
        {
            get { return _YYSR; }
            set { _YYSR = value; RaisePropertyChanged("YYSR"); }
        }
        private decimal? _ZCZE;
        [DataMember]
        public decimal? ZCZE
        {
            get { return _ZCZE; }
            set { _ZCZE = value; RaisePropertyChanged("ZCZE"); }
        }
        /// <summary>
        /// ZGXQ, ZCZE and YYSR follow the same pattern: null means not set, and 0 means an assigned
        /// zero.
        /// </summary>
        private decimal? _ZGXQ;
        [DataMember]
        public decimal? ZGXQ
        {
            get { return _ZGXQ; }
            set { _ZGXQ = value; RaisePropertyChanged("ZGXQ"); }
        }
        /// <summary>
        /// ZJ is the last member but not the last on the wire, because alphabetical ordering places
        /// it after all the others only by name.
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
