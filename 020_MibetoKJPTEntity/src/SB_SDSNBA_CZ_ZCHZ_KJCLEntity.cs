/*
 * Holds one record of nine values under a data contract: a private field per value, a [DataMember]
 * property over it, and a setter that assigns the field before calling the inherited
 * RaisePropertyChanged with the property's name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SDSNBA_CZ_ZCHZ_KJCL
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SDSNBA_CZ_ZCHZ_KJCLEntity : BaseEntity
    {
        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            // The string literal must match the property name exactly; a mismatch still compiles,
            // since the name is not checked at compile time.
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        private short? _CZWDXH;
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        private string _GDMC;
        [DataMember]
        public string GDMC
        {
            get { return _GDMC; }
            set { _GDMC = value; RaisePropertyChanged("GDMC"); }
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
        /// JINE and ZCJSJC are double?, where null means no value and 0.0 is a real value; being
        /// binary floating point, 0.1 + 0.2 is stored as 0.30000000000000004, so exact equality
        /// against a literal like 0.3 fails.
        /// </summary>
        private double? _JINE;
        [DataMember]
        public double? JINE
        {
            get { return _JINE; }
            set { _JINE = value; RaisePropertyChanged("JINE"); }
        }
        private string _KJKM;
        [DataMember]
        public string KJKM
        {
            get { return _KJKM; }
            set { _KJKM = value; RaisePropertyChanged("KJKM"); }
        }
        private double? _ZCJSJC;
        [DataMember]
        public double? ZCJSJC
        {
            get { return _ZCJSJC; }
            set { _ZCJSJC = value; RaisePropertyChanged("ZCJSJC"); }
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
