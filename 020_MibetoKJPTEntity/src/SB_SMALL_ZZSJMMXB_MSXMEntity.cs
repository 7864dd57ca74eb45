/*
 * Holds one record as a serializable data contract of strings, a short? and several decimal?
 * amounts, each set through a property that stores the value and then calls the inherited
 * RaisePropertyChanged with its own name. It shares BY, CZWDBH, CZWDXH, JMXZDM, JMXZMC, LC and ZJ,
 * with the same types, with SB_SMALL_ZZSJMMXB_JMXMEntity. Its amounts are different members from
 * that class's. Like that class, it declares members in the ordinal name order the serializer
 * uses.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SMALL_ZZSJMMXB_MSXM
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SMALL_ZZSJMMXB_MSXMEntity : BaseEntity
    {
        private string _BY;
        [DataMember]
        public string BY
        {
            get { return _BY; }
            set { _BY = value; RaisePropertyChanged("BY"); }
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
        private string _JMXZDM;
        [DataMember]
        public string JMXZDM
        {
            get { return _JMXZDM; }
            set { _JMXZDM = value; RaisePropertyChanged("JMXZDM"); }
        }
        private string _JMXZMC;
        [DataMember]
        public string JMXZMC
        {
            get { return _JMXZMC; }
            set { _JMXZMC = value; RaisePropertyChanged("JMXZMC"); }
        }
        /// <summary>
        /// The decimal amounts keep their scale, so 1.5m and 1.50m compare equal but remain
        /// distinct values whose ToString output differs.
        /// </summary>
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
        private decimal? _MSXSEDYDJXSE;
        [DataMember]
        public decimal? MSXSEDYDJXSE
        {
            get { return _MSXSEDYDJXSE; }
            set { _MSXSEDYDJXSE = value; RaisePropertyChanged("MSXSEDYDJXSE"); }
        }
        /// <summary>
        /// This long name is used verbatim as the serialized member name and as the
        /// RaisePropertyChanged argument, so a rename must update the property and this literal
        /// together.
        /// </summary>
        private decimal? _MSXSEKCXMBQSJKCJE;
        [DataMember]
        public decimal? MSXSEKCXMBQSJKCJE
        {
            get { return _MSXSEKCXMBQSJKCJE; }
            set { _MSXSEKCXMBQSJKCJE = value; RaisePropertyChanged("MSXSEKCXMBQSJKCJE"); }
        }
        private decimal? _MZZZSXMXSE;
        [DataMember]
        public decimal? MZZZSXMXSE
        {
            get { return _MZZZSXMXSE; }
            set { _MZZZSXMXSE = value; RaisePropertyChanged("MZZZSXMXSE"); }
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
