/*
 * Holds one SB_GN2016_QYGDXX record for transfer through data-contract serialization, with no
 * behaviour beyond storing values and raising change notifications. Each member is a private field
 * behind a [DataMember] property, and the setter writes the field and then calls the inherited
 * RaisePropertyChanged with the property name as a literal string. The type shares GDLX, GDMC and
 * GJDQ with the SB_GN2016_QYGDQK entity and adds CGBL, CGQSRQ, ZCLX, ZJHM and ZJZL.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_GN2016_QYGDXX
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_GN2016_QYGDXXEntity : BaseEntity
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
        private string _BZ;
        [DataMember]
        public string BZ
        {
            get { return _BZ; }
            set { _BZ = value; RaisePropertyChanged("BZ"); }
        }
        /// <summary>
        /// CGBL is a double? whose setter enforces no bounds, so any value, negative or very large,
        /// is accepted. The scale the caller uses is not fixed here.
        /// </summary>
        private double? _CGBL;
        [DataMember]
        public double? CGBL
        {
            get { return _CGBL; }
            set { _CGBL = value; RaisePropertyChanged("CGBL"); }
        }
        /// <summary>
        /// CGQSRQ is a DateTime? that nothing here compares with GXSJ or any other date.
        /// </summary>
        private DateTime? _CGQSRQ;
        [DataMember]
        public DateTime? CGQSRQ
        {
            get { return _CGQSRQ; }
            set { _CGQSRQ = value; RaisePropertyChanged("CGQSRQ"); }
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
        private string _GDLX;
        [DataMember]
        public string GDLX
        {
            get { return _GDLX; }
            set { _GDLX = value; RaisePropertyChanged("GDLX"); }
        }
        private string _GDMC;
        [DataMember]
        public string GDMC
        {
            get { return _GDMC; }
            set { _GDMC = value; RaisePropertyChanged("GDMC"); }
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
        /// <summary>
        /// HC is short?, so a set value lies between -32768 and 32767.
        /// </summary>
        private short? _HC;
        [DataMember]
        public short? HC
        {
            get { return _HC; }
            set { _HC = value; RaisePropertyChanged("HC"); }
        }
        private string _ZCLX;
        [DataMember]
        public string ZCLX
        {
            get { return _ZCLX; }
            set { _ZCLX = value; RaisePropertyChanged("ZCLX"); }
        }
        /// <summary>
        /// ZJ and ZJHM are both plain strings, each with its own field and its own notification.
        /// Setting one leaves the other unchanged.
        /// </summary>
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        private string _ZJHM;
        [DataMember]
        public string ZJHM
        {
            get { return _ZJHM; }
            set { _ZJHM = value; RaisePropertyChanged("ZJHM"); }
        }
        private string _ZJZL;
        [DataMember]
        public string ZJZL
        {
            get { return _ZJZL; }
            set { _ZJZL = value; RaisePropertyChanged("ZJZL"); }
        }
        /// <summary>
        /// SXH is declared last but serializes before ZCLX, ZJ, ZJHM and ZJZL, because unnumbered
        /// data members go out in alphabetical order.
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
