/*
 * Holds one record of twenty values as data-contract properties: seven strings, a nullable short,
 * a nullable DateTime and eleven nullable decimals. Three decimals are prefixed CYSY, seven are
 * prefixed CZSY, and NSTZJE stands on its own. Every setter stores its value in a private field
 * and then calls RaisePropertyChanged with the property's name, so each change is reported
 * separately. Each prefixed group has an NSTZJE member alongside the unprefixed NSTZJE, but
 * nothing here adds, compares or copies among them; the values stay exactly as assigned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SDSNBA105030
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SDSNBA105030Entity : BaseEntity
    {
        private string _BBXMBM;
        /// <summary>
        /// DataContractSerializer reads and writes BBXMBM through this property, so the setter,
        /// with its notification, also runs when an instance is deserialized.
        /// </summary>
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
        private decimal? _CYSYNSTZJE;
        [DataMember]
        public decimal? CYSYNSTZJE
        {
            get { return _CYSYNSTZJE; }
            // CYSYNSTZJE is independent of NSTZJE and CZSYNSTZJE; setting it raises only
            // CYSYNSTZJE.
            set { _CYSYNSTZJE = value; RaisePropertyChanged("CYSYNSTZJE"); }
        }
        private decimal? _CYSYSSJE;
        [DataMember]
        public decimal? CYSYSSJE
        {
            get { return _CYSYSSJE; }
            set { _CYSYSSJE = value; RaisePropertyChanged("CYSYSSJE"); }
        }
        private decimal? _CYSYZZJE;
        [DataMember]
        public decimal? CYSYZZJE
        {
            get { return _CYSYZZJE; }
            set { _CYSYZZJE = value; RaisePropertyChanged("CYSYZZJE"); }
        }
        private decimal? _CZSYCZTZDJSJC;
        [DataMember]
        public decimal? CZSYCZTZDJSJC
        {
            get { return _CZSYCZTZDJSJC; }
            // The string passed to RaisePropertyChanged must repeat CZSYCZTZDJSJC letter for
            // letter; a typo there still compiles but reports a name that no property has.
            set { _CZSYCZTZDJSJC = value; RaisePropertyChanged("CZSYCZTZDJSJC"); }
        }
        private decimal? _CZSYCZTZDZMJZ;
        [DataMember]
        public decimal? CZSYCZTZDZMJZ
        {
            get { return _CZSYCZTZDZMJZ; }
            set { _CZSYCZTZDZMJZ = value; RaisePropertyChanged("CZSYCZTZDZMJZ"); }
        }
        private decimal? _CZSYKJQRDCZSDHSS;
        [DataMember]
        public decimal? CZSYKJQRDCZSDHSS
        {
            get { return _CZSYKJQRDCZSDHSS; }
            set { _CZSYKJQRDCZSDHSS = value; RaisePropertyChanged("CZSYKJQRDCZSDHSS"); }
        }
        private decimal? _CZSYKJQRDCZSR;
        [DataMember]
        public decimal? CZSYKJQRDCZSR
        {
            get { return _CZSYKJQRDCZSR; }
            set { _CZSYKJQRDCZSR = value; RaisePropertyChanged("CZSYKJQRDCZSR"); }
        }
        private decimal? _CZSYNSTZJE;
        [DataMember]
        public decimal? CZSYNSTZJE
        {
            get { return _CZSYNSTZJE; }
            set { _CZSYNSTZJE = value; RaisePropertyChanged("CZSYNSTZJE"); }
        }
        /// <summary>
        /// CZSYSSJSDCZSD and CZSYSSJSDCZSR differ only in their last letter, and the class cannot
        /// tell them apart by value, so each must be assigned by its exact name.
        /// </summary>
        private decimal? _CZSYSSJSDCZSD;
        [DataMember]
        public decimal? CZSYSSJSDCZSD
        {
            get { return _CZSYSSJSDCZSD; }
            set { _CZSYSSJSDCZSD = value; RaisePropertyChanged("CZSYSSJSDCZSD"); }
        }
        private decimal? _CZSYSSJSDCZSR;
        [DataMember]
        public decimal? CZSYSSJSDCZSR
        {
            get { return _CZSYSSJSDCZSR; }
            set { _CZSYSSJSDCZSR = value; RaisePropertyChanged("CZSYSSJSDCZSR"); }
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
            // CZWDXH stays within short's range, -32768 to 32767, or is null.
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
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
        private string _HC;
        [DataMember]
        public string HC
        {
            get { return _HC; }
            set { _HC = value; RaisePropertyChanged("HC"); }
        }
        private decimal? _NSTZJE;
        [DataMember]
        public decimal? NSTZJE
        {
            get { return _NSTZJE; }
            // NSTZJE is stored as given: it can be 50 while CYSYNSTZJE is 20 and CZSYNSTZJE is 10,
            // because no sum is enforced here.
            set { _NSTZJE = value; RaisePropertyChanged("NSTZJE"); }
        }
        private string _XM;
        [DataMember]
        public string XM
        {
            get { return _XM; }
            set { _XM = value; RaisePropertyChanged("XM"); }
        }
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            // ZJ accepts null or any string, and the change is raised even when the value is the
            // same as before.
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
