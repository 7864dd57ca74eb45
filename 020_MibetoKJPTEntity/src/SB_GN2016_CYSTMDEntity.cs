/*
 * Holds one SB_GN2016_CYSTMD row of 26 members exchanged via DataContractSerializer; each setter
 * saves the value and then passes its own name to the inherited RaisePropertyChanged. Fifteen of
 * the members are short? and nine are strings, with GXSJ the only DateTime? and SXH the only int?,
 * and there is no double? member. None of the short? members is checked or tied to another, so any
 * allowed values or combinations are enforced by callers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_GN2016_CYSTMD
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_GN2016_CYSTMDEntity : BaseEntity
    {
        /// <summary>
        /// Every member starts null on a new instance and stays null after deserialization when its
        /// element is absent. Readers must therefore tell null apart from empty strings and zeros.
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
        /// As a short?, BX accepts only -32768 to 32767. An int such as 40000 needs an explicit
        /// cast, and (short)40000 in an unchecked context wraps to -25536 instead of failing.
        /// </summary>
        private short? _BX;
        [DataMember]
        public short? BX
        {
            get { return _BX; }
            set { _BX = value; RaisePropertyChanged("BX"); }
        }
        private string _BZ;
        [DataMember]
        public string BZ
        {
            get { return _BZ; }
            set { _BZ = value; RaisePropertyChanged("BZ"); }
        }
        private short? _CG;
        [DataMember]
        public short? CG
        {
            get { return _CG; }
            set { _CG = value; RaisePropertyChanged("CG"); }
        }
        /// <summary>
        /// Setting CYGFHQTQYSY to null and setting it to 0 produce different stored states, and
        /// both still trigger RaisePropertyChanged.
        /// </summary>
        private short? _CYGFHQTQYSY;
        [DataMember]
        public short? CYGFHQTQYSY
        {
            get { return _CYGFHQTQYSY; }
            set { _CYGFHQTQYSY = value; RaisePropertyChanged("CYGFHQTQYSY"); }
        }
        private short? _CYGLWXZC;
        [DataMember]
        public short? CYGLWXZC
        {
            get { return _CYGLWXZC; }
            set { _CYGLWXZC = value; RaisePropertyChanged("CYGLWXZC"); }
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
        private short? _FYYQY;
        [DataMember]
        public short? FYYQY
        {
            get { return _FYYQY; }
            set { _FYYQY = value; RaisePropertyChanged("FYYQY"); }
        }
        private string _GJDQ;
        [DataMember]
        public string GJDQ
        {
            get { return _GJDQ; }
            set { _GJDQ = value; RaisePropertyChanged("GJDQ"); }
        }
        private string _GXR;
        [DataMember]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }
        private DateTime? _GXSJ;
        [DataMember]
        public DateTime? GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
        private short? _HC;
        [DataMember]
        public short? HC
        {
            get { return _HC; }
            set { _HC = value; RaisePropertyChanged("HC"); }
        }
        private short? _JRFW;
        [DataMember]
        public short? JRFW
        {
            get { return _JRFW; }
            set { _JRFW = value; RaisePropertyChanged("JRFW"); }
        }
        /// <summary>
        /// Setting JTNBRZ to the value it already holds still calls RaisePropertyChanged, since the
        /// setter compares nothing before raising.
        /// </summary>
        private short? _JTNBRZ;
        [DataMember]
        public short? JTNBRZ
        {
            get { return _JTNBRZ; }
            set { _JTNBRZ = value; RaisePropertyChanged("JTNBRZ"); }
        }
        private short? _LWFW;
        [DataMember]
        public short? LWFW
        {
            get { return _LWFW; }
            set { _LWFW = value; RaisePropertyChanged("LWFW"); }
        }
        private short? _QT;
        [DataMember]
        public short? QT
        {
            get { return _QT; }
            set { _QT = value; RaisePropertyChanged("QT"); }
        }
        private short? _SCZZ;
        [DataMember]
        public short? SCZZ
        {
            get { return _SCZZ; }
            set { _SCZZ = value; RaisePropertyChanged("SCZZ"); }
        }
        private string _STMC;
        [DataMember]
        public string STMC
        {
            get { return _STMC; }
            set { _STMC = value; RaisePropertyChanged("STMC"); }
        }
        /// <summary>
        /// The setter stores STZCDZ unchanged, with no trimming, length limit or format check in
        /// this class.
        /// </summary>
        private string _STZCDZ;
        [DataMember]
        public string STZCDZ
        {
            get { return _STZCDZ; }
            set { _STZCDZ = value; RaisePropertyChanged("STZCDZ"); }
        }
        /// <summary>
        /// XSSCYXFX, XZGLZFZC and YF continue the run of short? members. Their declaration order
        /// has no effect on serialization, which orders members alphabetically.
        /// </summary>
        private short? _XSSCYXFX;
        [DataMember]
        public short? XSSCYXFX
        {
            get { return _XSSCYXFX; }
            set { _XSSCYXFX = value; RaisePropertyChanged("XSSCYXFX"); }
        }
        private short? _XZGLZFZC;
        [DataMember]
        public short? XZGLZFZC
        {
            get { return _XZGLZFZC; }
            set { _XZGLZFZC = value; RaisePropertyChanged("XZGLZFZC"); }
        }
        private short? _YF;
        [DataMember]
        public short? YF
        {
            get { return _YF; }
            set { _YF = value; RaisePropertyChanged("YF"); }
        }
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        /// <summary>
        /// SXH is the only int? here, so unlike the short? members it can hold values up to
        /// 2147483647.
        /// </summary>
        private int? _SXH;
        [DataMember]
        public int? SXH
        {
            get { return _SXH; }
            set { _SXH = value; RaisePropertyChanged("SXH"); }
        }
    }
}
