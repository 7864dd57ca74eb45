/*
 * Models one SB_YBNSR_ZZSCPYGXCQKMXB row for serialization. Apart from BBXMBM, BBXMMC, CZWDBH,
 * CZWDXH, YPXH and ZJ, its values are nullable decimals in pairs whose names share a prefix and
 * end in JE or SL. Every property reads and writes a private field, and each setter calls
 * RaisePropertyChanged with its own name after storing the value. The class performs no
 * arithmetic, so any relation among the QC, RK, CK and QM values is kept only by whoever fills the
 * row.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_YBNSR_ZZSCPYGXCQKMXB
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_YBNSR_ZZSCPYGXCQKMXBEntity : BaseEntity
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
        /// CKDCJE/CKDCSL, CKYSJE/CKYSSL and CKZGJE/CKZGSL form three JE/SL pairs under the CK
        /// prefix. Each value is set on its own, so one half of a pair can be null while the other
        /// holds a number.
        /// </summary>
        private decimal? _CKDCJE;
        [DataMember]
        public decimal? CKDCJE
        {
            get { return _CKDCJE; }
            set { _CKDCJE = value; RaisePropertyChanged("CKDCJE"); }
        }
        private decimal? _CKDCSL;
        [DataMember]
        public decimal? CKDCSL
        {
            get { return _CKDCSL; }
            set { _CKDCSL = value; RaisePropertyChanged("CKDCSL"); }
        }
        private decimal? _CKYSJE;
        [DataMember]
        public decimal? CKYSJE
        {
            get { return _CKYSJE; }
            set { _CKYSJE = value; RaisePropertyChanged("CKYSJE"); }
        }
        private decimal? _CKYSSL;
        [DataMember]
        public decimal? CKYSSL
        {
            get { return _CKYSSL; }
            set { _CKYSSL = value; RaisePropertyChanged("CKYSSL"); }
        }
        /// <summary>
        /// Only the CK prefix has a YS pair. The QC, RK and QM prefixes each carry just DC and ZG
        /// pairs, so code looping over prefixes must not expect a YS member for them.
        /// </summary>
        private decimal? _CKZGJE;
        [DataMember]
        public decimal? CKZGJE
        {
            get { return _CKZGJE; }
            set { _CKZGJE = value; RaisePropertyChanged("CKZGJE"); }
        }
        private decimal? _CKZGSL;
        [DataMember]
        public decimal? CKZGSL
        {
            get { return _CKZGSL; }
            set { _CKZGSL = value; RaisePropertyChanged("CKZGSL"); }
        }
        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        private short? _CZWDXH;
        /// <summary>
        /// CZWDXH is a short?, so it holds -32,768 to 32,767 or null, and null is distinct from 0.
        /// </summary>
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        /// <summary>
        /// Arithmetic on these nullable decimals follows C# lifted operators. For example, QCDCJE +
        /// RKDCJE is null when RKDCJE was never set, even if QCDCJE is 50m.
        /// </summary>
        private decimal? _QCDCJE;
        [DataMember]
        public decimal? QCDCJE
        {
            get { return _QCDCJE; }
            set { _QCDCJE = value; RaisePropertyChanged("QCDCJE"); }
        }
        private decimal? _QCDCSL;
        [DataMember]
        public decimal? QCDCSL
        {
            get { return _QCDCSL; }
            set { _QCDCSL = value; RaisePropertyChanged("QCDCSL"); }
        }
        private decimal? _QCZGJE;
        [DataMember]
        public decimal? QCZGJE
        {
            get { return _QCZGJE; }
            set { _QCZGJE = value; RaisePropertyChanged("QCZGJE"); }
        }
        private decimal? _QCZGSL;
        [DataMember]
        public decimal? QCZGSL
        {
            get { return _QCZGSL; }
            set { _QCZGSL = value; RaisePropertyChanged("QCZGSL"); }
        }
        /// <summary>
        /// Setting QMDCJE does not touch any QC, RK or CK member, and setting those members does
        /// not update QMDCJE.
        /// </summary>
        private decimal? _QMDCJE;
        [DataMember]
        public decimal? QMDCJE
        {
            get { return _QMDCJE; }
            set { _QMDCJE = value; RaisePropertyChanged("QMDCJE"); }
        }
        private decimal? _QMDCSL;
        [DataMember]
        public decimal? QMDCSL
        {
            get { return _QMDCSL; }
            set { _QMDCSL = value; RaisePropertyChanged("QMDCSL"); }
        }
        private decimal? _QMZGJE;
        [DataMember]
        public decimal? QMZGJE
        {
            get { return _QMZGJE; }
            set { _QMZGJE = value; RaisePropertyChanged("QMZGJE"); }
        }
        private decimal? _QMZGSL;
        [DataMember]
        public decimal? QMZGSL
        {
            get { return _QMZGSL; }
            set { _QMZGSL = value; RaisePropertyChanged("QMZGSL"); }
        }
        /// <summary>
        /// RKDCJE, RKDCSL, RKZGJE and RKZGSL each start null on a new entity; a value of 0m appears
        /// only when a caller assigns it.
        /// </summary>
        private decimal? _RKDCJE;
        [DataMember]
        public decimal? RKDCJE
        {
            get { return _RKDCJE; }
            set { _RKDCJE = value; RaisePropertyChanged("RKDCJE"); }
        }
        private decimal? _RKDCSL;
        [DataMember]
        public decimal? RKDCSL
        {
            get { return _RKDCSL; }
            set { _RKDCSL = value; RaisePropertyChanged("RKDCSL"); }
        }
        private decimal? _RKZGJE;
        [DataMember]
        public decimal? RKZGJE
        {
            get { return _RKZGJE; }
            set { _RKZGJE = value; RaisePropertyChanged("RKZGJE"); }
        }
        private decimal? _RKZGSL;
        [DataMember]
        public decimal? RKZGSL
        {
            get { return _RKZGSL; }
            set { _RKZGSL = value; RaisePropertyChanged("RKZGSL"); }
        }
        /// <summary>
        /// YPXH is stored as text, so a value such as 007 keeps its leading zeros, which a numeric
        /// type would drop.
        /// </summary>
        private string _YPXH;
        [DataMember]
        public string YPXH
        {
            get { return _YPXH; }
            set { _YPXH = value; RaisePropertyChanged("YPXH"); }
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
