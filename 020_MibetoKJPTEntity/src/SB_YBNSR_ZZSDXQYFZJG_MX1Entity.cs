/*
 * Represents one SB_YBNSR_ZZSDXQYFZJG_MX1 row as a serializable BaseEntity. Each value sits in a
 * private field behind a [DataMember] property, and each setter stores the value and then calls
 * RaisePropertyChanged with the property name. Most values are nullable decimals, but SYSL and YZL
 * are float?, and BZ and XM are text.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_YBNSR_ZZSDXQYFZJG_MX1
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_YBNSR_ZZSDXQYFZJG_MX1Entity : BaseEntity
    {
        private string _BZ;
        [DataMember]
        public string BZ
        {
            get { return _BZ; }
            set { _BZ = value; RaisePropertyChanged("BZ"); }
        }
        /// <summary>
        /// CBSE and CBXSE are independent decimal? values, and the class never checks one against
        /// the other.
        /// </summary>
        private decimal? _CBSE;
        [DataMember]
        public decimal? CBSE
        {
            get { return _CBSE; }
            set { _CBSE = value; RaisePropertyChanged("CBSE"); }
        }
        private decimal? _CBXSE;
        [DataMember]
        public decimal? CBXSE
        {
            get { return _CBXSE; }
            set { _CBXSE = value; RaisePropertyChanged("CBXSE"); }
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
        /// <summary>
        /// SYSL is a float?, not a decimal, so it holds binary approximations; 0.13f is stored as
        /// about 0.1299999952. Multiplying it with a decimal such as XSE needs an explicit cast,
        /// and that cast carries the approximation along.
        /// </summary>
        private float? _SYSL;
        [DataMember]
        public float? SYSL
        {
            get { return _SYSL; }
            set { _SYSL = value; RaisePropertyChanged("SYSL"); }
        }
        private string _XM;
        [DataMember]
        public string XM
        {
            get { return _XM; }
            set { _XM = value; RaisePropertyChanged("XM"); }
        }
        private decimal? _XSE;
        [DataMember]
        public decimal? XSE
        {
            get { return _XSE; }
            set { _XSE = value; RaisePropertyChanged("XSE"); }
        }
        /// <summary>
        /// YJSE and YSK are set independently of XSE and SYSL; nothing here computes either of
        /// them.
        /// </summary>
        private decimal? _YJSE;
        [DataMember]
        public decimal? YJSE
        {
            get { return _YJSE; }
            set { _YJSE = value; RaisePropertyChanged("YJSE"); }
        }
        private decimal? _YSK;
        [DataMember]
        public decimal? YSK
        {
            get { return _YSK; }
            set { _YSK = value; RaisePropertyChanged("YSK"); }
        }
        /// <summary>
        /// YZL is also a float?; it cannot be compared with or added to a decimal member without an
        /// explicit conversion.
        /// </summary>
        private float? _YZL;
        [DataMember]
        public float? YZL
        {
            get { return _YZL; }
            set { _YZL = value; RaisePropertyChanged("YZL"); }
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
