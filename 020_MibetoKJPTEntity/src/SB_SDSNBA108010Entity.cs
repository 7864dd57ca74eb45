/*
 * Represents the SB_SDSNBA108010 record as a set of nullable values that DataContract can
 * serialize and that can be observed through the base class's RaisePropertyChanged. Reads go
 * straight to the backing field, while writes store the field and then pass the property name to
 * RaisePropertyChanged. Nothing in the class links one member to another, so callers set each
 * member independently and in any order. Declaration order matches the ordinal order in which the
 * serializer writes members.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SDSNBA108010
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SDSNBA108010Entity : BaseEntity
    {
        /// <summary>
        /// The backing fields carry no DataMember attribute, so only the public properties appear
        /// in the data contract, and deserialization fills the fields by calling these setters.
        /// </summary>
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
        /// Each decimal? stays null until assigned, and reading .Value without first checking
        /// HasValue throws InvalidOperationException.
        /// </summary>
        private decimal? _CCZRSD;
        [DataMember]
        public decimal? CCZRSD
        {
            get { return _CCZRSD; }
            set { _CCZRSD = value; RaisePropertyChanged("CCZRSD"); }
        }
        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        /// <summary>
        /// CZWDXH is a short?, so values beyond 32767 cannot be held; a checked conversion from
        /// 40000 throws OverflowException instead of storing a value.
        /// </summary>
        private short? _CZWDXH;
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        private decimal? _FZJGYNSD;
        [DataMember]
        public decimal? FZJGYNSD
        {
            get { return _FZJGYNSD; }
            set { _FZJGYNSD = value; RaisePropertyChanged("FZJGYNSD"); }
        }
        private string _GJDQ;
        [DataMember]
        public string GJDQ
        {
            get { return _GJDQ; }
            set { _GJDQ = value; RaisePropertyChanged("GJDQ"); }
        }
        private decimal? _GXHLDQYXTZSD;
        [DataMember]
        public decimal? GXHLDQYXTZSD
        {
            get { return _GXHLDQYXTZSD; }
            set { _GXHLDQYXTZSD = value; RaisePropertyChanged("GXHLDQYXTZSD"); }
        }
        private string _GXR;
        [DataMember]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }
        /// <summary>
        /// GXSJ accepts any DateTime, DateTime.MinValue included; the class neither stamps it nor
        /// compares it with anything.
        /// </summary>
        private DateTime? _GXSJ;
        [DataMember]
        public DateTime? GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
        private string _HC;
        [DataMember]
        public string HC
        {
            get { return _HC; }
            set { _HC = value; RaisePropertyChanged("HC"); }
        }
        private decimal? _JJFDDSDSE;
        [DataMember]
        public decimal? JJFDDSDSE
        {
            get { return _JJFDDSDSE; }
            set { _JJFDDSDSE = value; RaisePropertyChanged("JJFDDSDSE"); }
        }
        private decimal? _JWFZJGTZFTKCDYGCBFY;
        [DataMember]
        public decimal? JWFZJGTZFTKCDYGCBFY
        {
            get { return _JWFZJGTZFTKCDYGCBFY; }
            set { _JWFZJGTZFTKCDYGCBFY = value; RaisePropertyChanged("JWFZJGTZFTKCDYGCBFY"); }
        }
        private decimal? _JWFZJGYZCNSTZE;
        [DataMember]
        public decimal? JWFZJGYZCNSTZE
        {
            get { return _JWFZJGYZCNSTZE; }
            set { _JWFZJGYZCNSTZE = value; RaisePropertyChanged("JWFZJGYZCNSTZE"); }
        }
        /// <summary>
        /// Several members here have names ending in XJ, but each is an independent stored value.
        /// The class never adds members together or checks one total against others.
        /// </summary>
        private decimal? _JWSDKDMDSDSEXJ;
        [DataMember]
        public decimal? JWSDKDMDSDSEXJ
        {
            get { return _JWSDKDMDSDSEXJ; }
            set { _JWSDKDMDSDSEXJ = value; RaisePropertyChanged("JWSDKDMDSDSEXJ"); }
        }
        private decimal? _JWSDTZDXGCPFYZC;
        [DataMember]
        public decimal? JWSDTZDXGCPFYZC
        {
            get { return _JWSDTZDXGCPFYZC; }
            set { _JWSDTZDXGCPFYZC = value; RaisePropertyChanged("JWSDTZDXGCPFYZC"); }
        }
        private decimal? _JWSHSDXJ;
        [DataMember]
        public decimal? JWSHSDXJ
        {
            get { return _JWSHSDXJ; }
            set { _JWSHSDXJ = value; RaisePropertyChanged("JWSHSDXJ"); }
        }
        private decimal? _JWSQSD;
        [DataMember]
        public decimal? JWSQSD
        {
            get { return _JWSQSD; }
            set { _JWSQSD = value; RaisePropertyChanged("JWSQSD"); }
        }
        private decimal? _JWTZNSSD;
        [DataMember]
        public decimal? JWTZNSSD
        {
            get { return _JWTZNSSD; }
            set { _JWTZNSSD = value; RaisePropertyChanged("JWTZNSSD"); }
        }
        /// <summary>
        /// Because the setter always notifies, a loader that assigns every member once triggers one
        /// RaisePropertyChanged call per member, twenty-seven in this class.
        /// </summary>
        private decimal? _LXSD;
        [DataMember]
        public decimal? LXSD
        {
            get { return _LXSD; }
            set { _LXSD = value; RaisePropertyChanged("LXSD"); }
        }
        private decimal? _QTSD;
        [DataMember]
        public decimal? QTSD
        {
            get { return _QTSD; }
            set { _QTSD = value; RaisePropertyChanged("QTSD"); }
        }
        private decimal? _TXQSYHSD;
        [DataMember]
        public decimal? TXQSYHSD
        {
            get { return _TXQSYHSD; }
            set { _TXQSYHSD = value; RaisePropertyChanged("TXQSYHSD"); }
        }
        private string _XM;
        [DataMember]
        public string XM
        {
            get { return _XM; }
            set { _XM = value; RaisePropertyChanged("XM"); }
        }
        /// <summary>
        /// Arithmetic on these decimal values is base ten, so 0.1m + 0.2m is exactly 0.3m, unlike
        /// with double.
        /// </summary>
        private decimal? _XSSSRRDMSE;
        [DataMember]
        public decimal? XSSSRRDMSE
        {
            get { return _XSSSRRDMSE; }
            set { _XSSSRRDMSE = value; RaisePropertyChanged("XSSSRRDMSE"); }
        }
        /// <summary>
        /// By ordinal name, ZJ, ZJJNDSDSE and ZJSD sort together in the data contract with ZJ
        /// first, because a shorter prefix sorts before its extensions.
        /// </summary>
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        private decimal? _ZJJNDSDSE;
        [DataMember]
        public decimal? ZJJNDSDSE
        {
            get { return _ZJJNDSDSE; }
            set { _ZJJNDSDSE = value; RaisePropertyChanged("ZJJNDSDSE"); }
        }
        /// <summary>
        /// ZJSD is the last member the serializer writes, since ZJS sorts after ZJJ.
        /// </summary>
        private decimal? _ZJSD;
        [DataMember]
        public decimal? ZJSD
        {
            get { return _ZJSD; }
            set { _ZJSD = value; RaisePropertyChanged("ZJSD"); }
        }
    }
}
