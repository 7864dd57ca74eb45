/*
 * Carries one row of fourteen values (text, five nullable decimals and a nullable short) through
 * DataContractSerializer; each property setter stores its value and then calls the inherited
 * RaisePropertyChanged with that property's own name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SMALL_ZZSSBJMSBMXB_MSXMMX1
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity : BaseEntity
    {
        /// <summary>
        /// None of the DataMember attributes sets Order or Name, so DataContractSerializer writes
        /// these members alphabetically under their property names. Moving a declaration therefore
        /// changes nothing on the wire, but renaming a property changes the contract.
        /// </summary>
        private string _BBXMBM;
        [DataMember]
        public string BBXMBM
        {
            get { return _BBXMBM; }
            // The setter has no equality check, so assigning the value already held still calls
            // RaisePropertyChanged. The string literal has to change together with the property
            // name if the property is ever renamed.
            set { _BBXMBM = value; RaisePropertyChanged("BBXMBM"); }
        }
        private string _BBXMMC;
        [DataMember]
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set { _BBXMMC = value; RaisePropertyChanged("BBXMMC"); }
        }
        private string _BY1;
        [DataMember]
        public string BY1
        {
            get { return _BY1; }
            set { _BY1 = value; RaisePropertyChanged("BY1"); }
        }
        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        /// <summary>
        /// A short? holds -32768 to 32767. An int such as 40000 cast with (short) in an unchecked
        /// context becomes -25536 instead of failing.
        /// </summary>
        private short? _CZWDXH;
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        /// <summary>
        /// Arithmetic on these decimal? members is lifted, so a null operand gives a null result:
        /// 120.50m + JXSE is null when JXSE is null. A sum that should treat null as zero has to
        /// coalesce with ?? 0m first.
        /// </summary>
        private decimal? _JXSE;
        [DataMember]
        public decimal? JXSE
        {
            get { return _JXSE; }
            set { _JXSE = value; RaisePropertyChanged("JXSE"); }
        }
        private decimal? _KCHMSXSE;
        [DataMember]
        public decimal? KCHMSXSE
        {
            get { return _KCHMSXSE; }
            set { _KCHMSXSE = value; RaisePropertyChanged("KCHMSXSE"); }
        }
        private string _LC;
        [DataMember]
        public string LC
        {
            get { return _LC; }
            set { _LC = value; RaisePropertyChanged("LC"); }
        }
        private decimal? _MSE;
        [DataMember]
        public decimal? MSE
        {
            get { return _MSE; }
            set { _MSE = value; RaisePropertyChanged("MSE"); }
        }
        private string _MSXZDM;
        [DataMember]
        public string MSXZDM
        {
            get { return _MSXZDM; }
            set { _MSXZDM = value; RaisePropertyChanged("MSXZDM"); }
        }
        private string _MSXZMC;
        [DataMember]
        public string MSXZMC
        {
            get { return _MSXZMC; }
            set { _MSXZMC = value; RaisePropertyChanged("MSXZMC"); }
        }
        private decimal? _MZXSE;
        [DataMember]
        public decimal? MZXSE
        {
            get { return _MZXSE; }
            set { _MZXSE = value; RaisePropertyChanged("MZXSE"); }
        }
        private decimal? _SJKCJE;
        [DataMember]
        public decimal? SJKCJE
        {
            get { return _SJKCJE; }
            set { _SJKCJE = value; RaisePropertyChanged("SJKCJE"); }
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
