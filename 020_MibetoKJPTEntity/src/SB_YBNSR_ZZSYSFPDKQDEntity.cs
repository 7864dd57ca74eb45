/*
 * Holds one data-contract record of strings, nullable decimals, a nullable short and a nullable
 * DateTime, with a private field behind each public property. Every setter assigns first and then
 * calls the inherited RaisePropertyChanged with the property name, so a listener that reads the
 * property inside that call sees the new value. Nothing here relates one amount to another or
 * checks a code field, so keeping the members consistent is left to the code that fills them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_YBNSR_ZZSYSFPDKQD
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_YBNSR_ZZSYSFPDKQDEntity : BaseEntity
    {
        /// <summary>
        /// Declared first, but without DataMember Order values DataContractSerializer writes
        /// members after any base-class members, in ordinal name order. ZJ is therefore emitted
        /// after every other name here, and reordering these declarations changes nothing on the
        /// wire.
        /// </summary>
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
        /// <summary>
        /// Held as a short, so an int must be cast to assign it; an unchecked cast of 40000 wraps
        /// to 40000 - 65536 = -25536 instead of failing.
        /// </summary>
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
        private string _YSFPZL;
        [DataMember]
        public string YSFPZL
        {
            get { return _YSFPZL; }
            set { _YSFPZL = value; RaisePropertyChanged("YSFPZL"); }
        }
        private string _YSFPDM;
        [DataMember]
        public string YSFPDM
        {
            get { return _YSFPDM; }
            set { _YSFPDM = value; RaisePropertyChanged("YSFPDM"); }
        }
        private string _YSFPHM;
        [DataMember]
        public string YSFPHM
        {
            get { return _YSFPHM; }
            set { _YSFPHM = value; RaisePropertyChanged("YSFPHM"); }
        }
        /// <summary>
        /// DataContractSerializer writes a DateTime according to its Kind: a Utc value carries a
        /// trailing Z, a Local value carries a UTC offset, and an Unspecified value carries
        /// neither. How the value is built therefore changes the serialized text.
        /// </summary>
        private DateTime? _FPKPRQ;
        [DataMember]
        public DateTime? FPKPRQ
        {
            get { return _FPKPRQ; }
            set { _FPKPRQ = value; RaisePropertyChanged("FPKPRQ"); }
        }
        private string _DFSBBH;
        [DataMember]
        public string DFSBBH
        {
            get { return _DFSBBH; }
            set { _DFSBBH = value; RaisePropertyChanged("DFSBBH"); }
        }
        private string _DFSBMC;
        [DataMember]
        public string DFSBMC
        {
            get { return _DFSBMC; }
            set { _DFSBMC = value; RaisePropertyChanged("DFSBMC"); }
        }
        private string _SWJGBM;
        [DataMember]
        public string SWJGBM
        {
            get { return _SWJGBM; }
            set { _SWJGBM = value; RaisePropertyChanged("SWJGBM"); }
        }
        private string _SWJGMC;
        [DataMember]
        public string SWJGMC
        {
            get { return _SWJGMC; }
            set { _SWJGMC = value; RaisePropertyChanged("SWJGMC"); }
        }
        private decimal? _YFJE;
        [DataMember]
        public decimal? YFJE
        {
            get { return _YFJE; }
            set { _YFJE = value; RaisePropertyChanged("YFJE"); }
        }
        private decimal? _DKJE;
        [DataMember]
        public decimal? DKJE
        {
            get { return _DKJE; }
            set { _DKJE = value; RaisePropertyChanged("DKJE"); }
        }
        private decimal? _DKSE;
        [DataMember]
        public decimal? DKSE
        {
            get { return _DKSE; }
            set { _DKSE = value; RaisePropertyChanged("DKSE"); }
        }
        private decimal? _FPFS;
        [DataMember]
        public decimal? FPFS
        {
            get { return _FPFS; }
            set { _FPFS = value; RaisePropertyChanged("FPFS"); }
        }
        /// <summary>
        /// Typed as string, not bool, so any text is accepted and no set of allowed values is
        /// enforced here.
        /// </summary>
        private string _GDZCBJ;
        [DataMember]
        public string GDZCBJ
        {
            get { return _GDZCBJ; }
            set { _GDZCBJ = value; RaisePropertyChanged("GDZCBJ"); }
        }
        private string _JZJTBJ;
        [DataMember]
        public string JZJTBJ
        {
            get { return _JZJTBJ; }
            set { _JZJTBJ = value; RaisePropertyChanged("JZJTBJ"); }
        }
    }
}
