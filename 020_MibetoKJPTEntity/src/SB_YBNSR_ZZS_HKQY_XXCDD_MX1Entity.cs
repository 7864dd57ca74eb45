/*
 * Represents one data contract of eleven members: strings, a nullable short and four nullable
 * decimal amounts. Each has a private backing field and a setter that writes the field and then
 * calls the inherited RaisePropertyChanged with the property name. Values pass through unchecked,
 * so zero, negative, null and empty inputs are stored as given.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_YBNSR_ZZS_HKQY_XXCDD_MX1
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity : BaseEntity
    {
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
        /// <summary>
        /// A free string, so no list of allowed entries is checked on assignment.
        /// </summary>
        private string _ZSXM;
        [DataMember]
        public string ZSXM
        {
            get { return _ZSXM; }
            set { _ZSXM = value; RaisePropertyChanged("ZSXM"); }
        }
        private decimal? _XSE;
        [DataMember]
        public decimal? XSE
        {
            get { return _XSE; }
            set { _XSE = value; RaisePropertyChanged("XSE"); }
        }
        private decimal? _YZL;
        [DataMember]
        public decimal? YZL
        {
            get { return _YZL; }
            set { _YZL = value; RaisePropertyChanged("YZL"); }
        }
        private decimal? _YJSK;
        [DataMember]
        public decimal? YJSK
        {
            get { return _YJSK; }
            set { _YJSK = value; RaisePropertyChanged("YJSK"); }
        }
        /// <summary>
        /// Not computed from XSE, YZL or YJSK. This class performs no arithmetic, so the caller
        /// sets this value directly and must keep it consistent.
        /// </summary>
        private decimal? _BJSE;
        [DataMember]
        public decimal? BJSE
        {
            get { return _BJSE; }
            set { _BJSE = value; RaisePropertyChanged("BJSE"); }
        }
        /// <summary>
        /// The only text member among the trailing values. An empty string and null are stored as
        /// distinct values and serialize differently.
        /// </summary>
        private string _BZ;
        [DataMember]
        public string BZ
        {
            get { return _BZ; }
            set { _BZ = value; RaisePropertyChanged("BZ"); }
        }
    }
}
