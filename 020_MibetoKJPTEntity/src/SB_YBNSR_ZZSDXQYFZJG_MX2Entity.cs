/*
 * Stores one SB_YBNSR_ZZSDXQYFZJG_MX2 row as a [DataContract] object. Its [DataMember] properties
 * wrap private fields and call RaisePropertyChanged with their own names after each store. PZZLDM
 * and PZZLMC are two separate strings, JE, JXSE and SKSBJSFWF are nullable decimals, and RZJHYF is
 * text; nothing here parses, checks or combines values.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_YBNSR_ZZSDXQYFZJG_MX2
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_YBNSR_ZZSDXQYFZJG_MX2Entity : BaseEntity
    {
        private string _BZ;
        [DataMember]
        public string BZ
        {
            get { return _BZ; }
            set { _BZ = value; RaisePropertyChanged("BZ"); }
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
        /// JE and JXSE are unrelated in this class; assigning JE leaves JXSE null until it is set
        /// directly.
        /// </summary>
        private decimal? _JE;
        [DataMember]
        public decimal? JE
        {
            get { return _JE; }
            set { _JE = value; RaisePropertyChanged("JE"); }
        }
        private decimal? _JXSE;
        [DataMember]
        public decimal? JXSE
        {
            get { return _JXSE; }
            set { _JXSE = value; RaisePropertyChanged("JXSE"); }
        }
        /// <summary>
        /// PZZLDM and PZZLMC are set separately, and changing one never updates the other. A caller
        /// must keep the pair matched.
        /// </summary>
        private string _PZZLDM;
        [DataMember]
        public string PZZLDM
        {
            get { return _PZZLDM; }
            set { _PZZLDM = value; RaisePropertyChanged("PZZLDM"); }
        }
        private string _PZZLMC;
        [DataMember]
        public string PZZLMC
        {
            get { return _PZZLMC; }
            set { _PZZLMC = value; RaisePropertyChanged("PZZLMC"); }
        }
        /// <summary>
        /// RZJHYF is a string rather than a DateTime?, so its format is whatever the caller
        /// supplies, and no date check takes place.
        /// </summary>
        private string _RZJHYF;
        [DataMember]
        public string RZJHYF
        {
            get { return _RZJHYF; }
            set { _RZJHYF = value; RaisePropertyChanged("RZJHYF"); }
        }
        private decimal? _SKSBJSFWF;
        [DataMember]
        public decimal? SKSBJSFWF
        {
            get { return _SKSBJSFWF; }
            set { _SKSBJSFWF = value; RaisePropertyChanged("SKSBJSFWF"); }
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
