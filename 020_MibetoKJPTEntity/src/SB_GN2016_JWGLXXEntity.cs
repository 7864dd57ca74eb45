/*
 * Carries one SB_GN2016_JWGLXX record between layers as a serializable, change-notifying entity
 * with no behaviour of its own. Its members mix text, short? numbers, double? amounts and
 * DateTime? dates, each backed by a private field and published as a [DataMember] property. Every
 * setter stores the value and then calls RaisePropertyChanged through BaseEntity with the
 * property's literal name, so the field is already updated when that call runs. Pairs such as
 * ZCZBJE with ZCZBBZ and TZZEJE with TZZEBZ are independent members, and the class does nothing to
 * keep them consistent.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_GN2016_JWGLXX
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_GN2016_JWGLXXEntity : BaseEntity
    {
        private string _BBXMBM;
        [DataMember]
        public string BBXMBM
        {
            get { return _BBXMBM; }
            // Each setter in this class assigns first and notifies second. Any code run from
            // RaisePropertyChanged that reads the property therefore sees the new value, not the
            // old one.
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
        /// BZGBCWBB, like DLFR, DLHS and SSGS, is a short?, so null is distinct from 0 and a set
        /// value lies between -32768 and 32767.
        /// </summary>
        private short? _BZGBCWBB;
        [DataMember]
        public short? BZGBCWBB
        {
            get { return _BZGBCWBB; }
            set { _BZGBCWBB = value; RaisePropertyChanged("BZGBCWBB"); }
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
        private short? _DLFR;
        [DataMember]
        public short? DLFR
        {
            get { return _DLFR; }
            set { _DLFR = value; RaisePropertyChanged("DLFR"); }
        }
        private short? _DLHS;
        [DataMember]
        public short? DLHS
        {
            get { return _DLHS; }
            set { _DLHS = value; RaisePropertyChanged("DLHS"); }
        }
        private string _FDDBR;
        [DataMember]
        public string FDDBR
        {
            get { return _FDDBR; }
            set { _FDDBR = value; RaisePropertyChanged("FDDBR"); }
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
        /// JYDZ and JYDZGJDQ, like ZCDZ and ZCDZGJDQ, are separate strings. Setting one neither
        /// changes the other nor raises a notification for it.
        /// </summary>
        private string _JYDZ;
        [DataMember]
        public string JYDZ
        {
            get { return _JYDZ; }
            set { _JYDZ = value; RaisePropertyChanged("JYDZ"); }
        }
        private string _JYDZGJDQ;
        [DataMember]
        public string JYDZGJDQ
        {
            get { return _JYDZGJDQ; }
            set { _JYDZGJDQ = value; RaisePropertyChanged("JYDZGJDQ"); }
        }
        private string _JZBWB;
        [DataMember]
        public string JZBWB
        {
            get { return _JZBWB; }
            set { _JZBWB = value; RaisePropertyChanged("JZBWB"); }
        }
        /// <summary>
        /// JZRQ and QSRQ are independent DateTime? values. Nothing here orders them or requires
        /// both, so a record may carry an end date with no start date.
        /// </summary>
        private DateTime? _JZRQ;
        [DataMember]
        public DateTime? JZRQ
        {
            get { return _JZRQ; }
            set { _JZRQ = value; RaisePropertyChanged("JZRQ"); }
        }
        private string _NSRMC;
        [DataMember]
        public string NSRMC
        {
            get { return _NSRMC; }
            set { _NSRMC = value; RaisePropertyChanged("NSRMC"); }
        }
        private string _NSRSBH;
        [DataMember]
        public string NSRSBH
        {
            get { return _NSRSBH; }
            set { _NSRSBH = value; RaisePropertyChanged("NSRSBH"); }
        }
        private DateTime? _QSRQ;
        [DataMember]
        public DateTime? QSRQ
        {
            get { return _QSRQ; }
            set { _QSRQ = value; RaisePropertyChanged("QSRQ"); }
        }
        /// <summary>
        /// SJSF is a double? with no rounding or sign check in the setter. Whatever the caller
        /// assigns, including NaN or a negative value, is stored and serialized as is.
        /// </summary>
        private double? _SJSF;
        [DataMember]
        public double? SJSF
        {
            get { return _SJSF; }
            set { _SJSF = value; RaisePropertyChanged("SJSF"); }
        }
        /// <summary>
        /// SSGPDM, SSJYS and SSYH are plain strings with no format check, so both null and empty
        /// strings are accepted and kept distinct.
        /// </summary>
        private string _SSGPDM;
        [DataMember]
        public string SSGPDM
        {
            get { return _SSGPDM; }
            set { _SSGPDM = value; RaisePropertyChanged("SSGPDM"); }
        }
        private short? _SSGS;
        [DataMember]
        public short? SSGS
        {
            get { return _SSGS; }
            set { _SSGS = value; RaisePropertyChanged("SSGS"); }
        }
        private string _SSHY;
        [DataMember]
        public string SSHY
        {
            get { return _SSHY; }
            set { _SSHY = value; RaisePropertyChanged("SSHY"); }
        }
        private string _SSJYS;
        [DataMember]
        public string SSJYS
        {
            get { return _SSJYS; }
            set { _SSJYS = value; RaisePropertyChanged("SSJYS"); }
        }
        private string _SSYH;
        [DataMember]
        public string SSYH
        {
            get { return _SSYH; }
            set { _SSYH = value; RaisePropertyChanged("SSYH"); }
        }
        private string _SZMC;
        [DataMember]
        public string SZMC
        {
            get { return _SZMC; }
            set { _SZMC = value; RaisePropertyChanged("SZMC"); }
        }
        /// <summary>
        /// TZZEBZ is text, while TZZEJE beside it is a double?. The two are set separately, and the
        /// class never derives one from the other.
        /// </summary>
        private string _TZZEBZ;
        [DataMember]
        public string TZZEBZ
        {
            get { return _TZZEBZ; }
            set { _TZZEBZ = value; RaisePropertyChanged("TZZEBZ"); }
        }
        private double? _TZZEJE;
        [DataMember]
        public double? TZZEJE
        {
            get { return _TZZEJE; }
            set { _TZZEJE = value; RaisePropertyChanged("TZZEJE"); }
        }
        /// <summary>
        /// XH is a short? distinct from SXH, which is an int? at the end of the class; no code here
        /// links the two.
        /// </summary>
        private short? _XH;
        [DataMember]
        public short? XH
        {
            get { return _XH; }
            set { _XH = value; RaisePropertyChanged("XH"); }
        }
        private string _YYFW;
        [DataMember]
        public string YYFW
        {
            get { return _YYFW; }
            set { _YYFW = value; RaisePropertyChanged("YYFW"); }
        }
        private string _ZCDZ;
        [DataMember]
        public string ZCDZ
        {
            get { return _ZCDZ; }
            set { _ZCDZ = value; RaisePropertyChanged("ZCDZ"); }
        }
        private string _ZCDZGJDQ;
        [DataMember]
        public string ZCDZGJDQ
        {
            get { return _ZCDZGJDQ; }
            set { _ZCDZGJDQ = value; RaisePropertyChanged("ZCDZGJDQ"); }
        }
        /// <summary>
        /// ZCZBBZ and ZCZBJE follow the same text-plus-double pattern as TZZEBZ and TZZEJE. Each
        /// raises its own notification when set.
        /// </summary>
        private string _ZCZBBZ;
        [DataMember]
        public string ZCZBBZ
        {
            get { return _ZCZBBZ; }
            set { _ZCZBBZ = value; RaisePropertyChanged("ZCZBBZ"); }
        }
        private double? _ZCZBJE;
        [DataMember]
        public double? ZCZBJE
        {
            get { return _ZCZBJE; }
            set { _ZCZBJE = value; RaisePropertyChanged("ZCZBJE"); }
        }
        /// <summary>
        /// ZJ is a plain string member like the rest. This class neither generates it nor checks it
        /// for null or uniqueness.
        /// </summary>
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        /// <summary>
        /// SXH is declared last, but the serializer sorts unnumbered members alphabetically. That
        /// places SXH between SSYH and SZMC in the output.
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
