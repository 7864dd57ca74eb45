/*
 * Holds twelve nullable, change-notifying values for one record, and DataContractSerializer reads
 * and writes them through the [DataMember] properties. Every setter follows the same two steps:
 * store into the private field, then raise the notification named after the property. CZWDBH,
 * CZWDXH, F_CLBG_ZJ, GXR, GXSJ and ZJ appear with the same types in every other entity class in
 * this document.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SDSNBA_CZ_QYFL_GDXX
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SDSNBA_CZ_QYFL_GDXXEntity : BaseEntity
    {
        /// <summary>
        /// Assigning _BFLGDMC directly skips RaisePropertyChanged, so code inside the class should
        /// assign through the property to keep listeners in step.
        /// </summary>
        private string _BFLGDMC;
        [DataMember]
        public string BFLGDMC
        {
            get { return _BFLGDMC; }
            set { _BFLGDMC = value; RaisePropertyChanged("BFLGDMC"); }
        }
        private string _BFLNSRSBH;
        [DataMember]
        public string BFLNSRSBH
        {
            get { return _BFLNSRSBH; }
            set { _BFLNSRSBH = value; RaisePropertyChanged("BFLNSRSBH"); }
        }
        private string _BFLSWJG;
        [DataMember]
        public string BFLSWJG
        {
            get { return _BFLSWJG; }
            set { _BFLSWJG = value; RaisePropertyChanged("BFLSWJG"); }
        }
        private double? _CGBL;
        [DataMember]
        public double? CGBL
        {
            // There is no range check, so any double is kept, including negative values and NaN.
            // Because NaN == NaN is false, an equality test against a NaN CGBL never matches.
            get { return _CGBL; }
            set { _CGBL = value; RaisePropertyChanged("CGBL"); }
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
        private string _F_CLBG_ZJ;
        [DataMember]
        public string F_CLBG_ZJ
        {
            get { return _F_CLBG_ZJ; }
            set { _F_CLBG_ZJ = value; RaisePropertyChanged("F_CLBG_ZJ"); }
        }
        private double? _GQGYJZ;
        [DataMember]
        public double? GQGYJZ
        {
            get { return _GQGYJZ; }
            // Lifted arithmetic on double? yields null when either side is null: GQGYJZ - GQYJSJC
            // gives null when GQGYJZ is null, and gives 2.0 when the values are 5.0 and 3.0.
            set { _GQGYJZ = value; RaisePropertyChanged("GQGYJZ"); }
        }
        private double? _GQYJSJC;
        [DataMember]
        public double? GQYJSJC
        {
            get { return _GQYJSJC; }
            set { _GQYJSJC = value; RaisePropertyChanged("GQYJSJC"); }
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
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
