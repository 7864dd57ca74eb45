/*
 * Defines the data-contract entity for SB_GN2016_GLRYXX, whose members are mostly strings plus
 * short?, int? and DateTime? values. Each member is stored in a private field and exposed through
 * a [DataMember] property. Setting any property writes the field first and then calls
 * RaisePropertyChanged from BaseEntity with that property's name, so anything that reads the
 * property during that call already gets the new value. Nothing here validates or links the
 * members; callers decide which combinations are valid.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_GN2016_GLRYXX
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_GN2016_GLRYXXEntity : BaseEntity
    {
        private string _ZJ;
        /// <summary>
        /// ZJ is declared first here, but DataContractSerializer orders members that have no
        /// explicit Order alphabetically. In the serialized form ZJ therefore falls among the later
        /// names rather than at the start.
        /// </summary>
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
        /// CZWDXH is a short?, so it holds -32768 to 32767 or null. Assigning an int needs an
        /// explicit cast, and in an unchecked context 40000 cast to short wraps to -25536.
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
        private short? _HC;
        [DataMember]
        public short? HC
        {
            get { return _HC; }
            set { _HC = value; RaisePropertyChanged("HC"); }
        }
        private string _ZWMC;
        [DataMember]
        public string ZWMC
        {
            get { return _ZWMC; }
            set { _ZWMC = value; RaisePropertyChanged("ZWMC"); }
        }
        private string _XM;
        [DataMember]
        public string XM
        {
            get { return _XM; }
            set { _XM = value; RaisePropertyChanged("XM"); }
        }
        private string _GJDQ;
        [DataMember]
        public string GJDQ
        {
            get { return _GJDQ; }
            set { _GJDQ = value; RaisePropertyChanged("GJDQ"); }
        }
        private string _ZJMC;
        [DataMember]
        public string ZJMC
        {
            get { return _ZJMC; }
            set { _ZJMC = value; RaisePropertyChanged("ZJMC"); }
        }
        private string _ZJHM;
        [DataMember]
        public string ZJHM
        {
            get { return _ZJHM; }
            set { _ZJHM = value; RaisePropertyChanged("ZJHM"); }
        }
        /// <summary>
        /// QSRQ and JZRQ are separate nullable DateTime values. Nothing here checks that one
        /// precedes the other or that either is set, so any range check belongs to the caller.
        /// </summary>
        private DateTime? _QSRQ;
        [DataMember]
        public DateTime? QSRQ
        {
            get { return _QSRQ; }
            set { _QSRQ = value; RaisePropertyChanged("QSRQ"); }
        }
        private DateTime? _JZRQ;
        [DataMember]
        public DateTime? JZRQ
        {
            get { return _JZRQ; }
            set { _JZRQ = value; RaisePropertyChanged("JZRQ"); }
        }
        private string _WRFMC;
        [DataMember]
        public string WRFMC
        {
            get { return _WRFMC; }
            set { _WRFMC = value; RaisePropertyChanged("WRFMC"); }
        }
        private string _BZ;
        [DataMember]
        public string BZ
        {
            get { return _BZ; }
            set { _BZ = value; RaisePropertyChanged("BZ"); }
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
        /// <summary>
        /// SXH is int? rather than the short? used for CZWDXH and HC, so it can hold values past
        /// 32767.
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
