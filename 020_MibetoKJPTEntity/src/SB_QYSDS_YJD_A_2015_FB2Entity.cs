/*
 * Carries one SB_QYSDS_YJD_A_2015_FB2 row as a WCF data contract with twenty-three [DataMember]
 * properties. Each setter stores the value and then calls RaisePropertyChanged with the property
 * name. The amounts come in parallel sets. FWJZW and JQSBHQTGDZC each have YZ, BQZJE and LJZJE
 * members. HJ has a YZ member plus five members prefixed HJBQZJE and five prefixed HJLJZJE. The
 * class does not compute any HJ value from the others, so whatever fills it must keep those totals
 * consistent.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_QYSDS_YJD_A_2015_FB2
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_QYSDS_YJD_A_2015_FB2Entity : BaseEntity
    {
        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        /// <summary>
        /// A short?, limited to -32768..32767.
        /// </summary>
        private short? _CZWDXH;
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        /// <summary>
        /// FWJZWBQZJE and FWJZWLJZJE are stored separately from FWJZWYZ. Setting one raises a
        /// notification only for that name.
        /// </summary>
        private decimal? _FWJZWBQZJE;
        [DataMember]
        public decimal? FWJZWBQZJE
        {
            get { return _FWJZWBQZJE; }
            set { _FWJZWBQZJE = value; RaisePropertyChanged("FWJZWBQZJE"); }
        }
        private decimal? _FWJZWLJZJE;
        [DataMember]
        public decimal? FWJZWLJZJE
        {
            get { return _FWJZWLJZJE; }
            set { _FWJZWLJZJE = value; RaisePropertyChanged("FWJZWLJZJE"); }
        }
        private decimal? _FWJZWYZ;
        [DataMember]
        public decimal? FWJZWYZ
        {
            get { return _FWJZWYZ; }
            set { _FWJZWYZ = value; RaisePropertyChanged("FWJZWYZ"); }
        }
        private string _HC;
        [DataMember]
        public string HC
        {
            get { return _HC; }
            set { _HC = value; RaisePropertyChanged("HC"); }
        }
        /// <summary>
        /// The HJBQZJE members are plain stored values. Assigning FWJZW or JQSBHQTGDZC amounts does
        /// not update them.
        /// </summary>
        private decimal? _HJBQZJEJSZJYHTJE;
        [DataMember]
        public decimal? HJBQZJEJSZJYHTJE
        {
            get { return _HJBQZJEJSZJYHTJE; }
            set { _HJBQZJEJSZJYHTJE = value; RaisePropertyChanged("HJBQZJEJSZJYHTJE"); }
        }
        private decimal? _HJBQZJEKJZJE;
        [DataMember]
        public decimal? HJBQZJEKJZJE
        {
            get { return _HJBQZJEKJZJE; }
            set { _HJBQZJEKJZJE = value; RaisePropertyChanged("HJBQZJEKJZJE"); }
        }
        private decimal? _HJBQZJENSTZE;
        [DataMember]
        public decimal? HJBQZJENSTZE
        {
            get { return _HJBQZJENSTZE; }
            set { _HJBQZJENSTZE = value; RaisePropertyChanged("HJBQZJENSTZE"); }
        }
        private decimal? _HJBQZJESSJSZJE;
        [DataMember]
        public decimal? HJBQZJESSJSZJE
        {
            get { return _HJBQZJESSJSZJE; }
            set { _HJBQZJESSJSZJE = value; RaisePropertyChanged("HJBQZJESSJSZJE"); }
        }
        private decimal? _HJBQZJEZCZJE;
        [DataMember]
        public decimal? HJBQZJEZCZJE
        {
            get { return _HJBQZJEZCZJE; }
            set { _HJBQZJEZCZJE = value; RaisePropertyChanged("HJBQZJEZCZJE"); }
        }
        /// <summary>
        /// The HJLJZJE members work the same way: no setter here recalculates them.
        /// </summary>
        private decimal? _HJLJZJEJSZJTJE;
        [DataMember]
        public decimal? HJLJZJEJSZJTJE
        {
            get { return _HJLJZJEJSZJTJE; }
            set { _HJLJZJEJSZJTJE = value; RaisePropertyChanged("HJLJZJEJSZJTJE"); }
        }
        private decimal? _HJLJZJEKJZJE;
        [DataMember]
        public decimal? HJLJZJEKJZJE
        {
            get { return _HJLJZJEKJZJE; }
            set { _HJLJZJEKJZJE = value; RaisePropertyChanged("HJLJZJEKJZJE"); }
        }
        private decimal? _HJLJZJENSTZE;
        [DataMember]
        public decimal? HJLJZJENSTZE
        {
            get { return _HJLJZJENSTZE; }
            set { _HJLJZJENSTZE = value; RaisePropertyChanged("HJLJZJENSTZE"); }
        }
        private decimal? _HJLJZJESSJSZJE;
        [DataMember]
        public decimal? HJLJZJESSJSZJE
        {
            get { return _HJLJZJESSJSZJE; }
            set { _HJLJZJESSJSZJE = value; RaisePropertyChanged("HJLJZJESSJSZJE"); }
        }
        private decimal? _HJLJZJEZCZJE;
        [DataMember]
        public decimal? HJLJZJEZCZJE
        {
            get { return _HJLJZJEZCZJE; }
            set { _HJLJZJEZCZJE = value; RaisePropertyChanged("HJLJZJEZCZJE"); }
        }
        /// <summary>
        /// HJYZ is not derived from FWJZWYZ and JQSBHQTGDZCYZ. For example, setting those to 100
        /// and 50 leaves HJYZ null until it is assigned.
        /// </summary>
        private decimal? _HJYZ;
        [DataMember]
        public decimal? HJYZ
        {
            get { return _HJYZ; }
            set { _HJYZ = value; RaisePropertyChanged("HJYZ"); }
        }
        /// <summary>
        /// JQSBHQTGDZCBQZJE, JQSBHQTGDZCLJZJE and JQSBHQTGDZCYZ mirror the FWJZW triple in type and
        /// behaviour.
        /// </summary>
        private decimal? _JQSBHQTGDZCBQZJE;
        [DataMember]
        public decimal? JQSBHQTGDZCBQZJE
        {
            get { return _JQSBHQTGDZCBQZJE; }
            set { _JQSBHQTGDZCBQZJE = value; RaisePropertyChanged("JQSBHQTGDZCBQZJE"); }
        }
        private decimal? _JQSBHQTGDZCLJZJE;
        [DataMember]
        public decimal? JQSBHQTGDZCLJZJE
        {
            get { return _JQSBHQTGDZCLJZJE; }
            set { _JQSBHQTGDZCLJZJE = value; RaisePropertyChanged("JQSBHQTGDZCLJZJE"); }
        }
        private decimal? _JQSBHQTGDZCYZ;
        [DataMember]
        public decimal? JQSBHQTGDZCYZ
        {
            get { return _JQSBHQTGDZCYZ; }
            set { _JQSBHQTGDZCYZ = value; RaisePropertyChanged("JQSBHQTGDZCYZ"); }
        }
        /// <summary>
        /// LC and HC are strings, so they compare as text, not as numbers.
        /// </summary>
        private string _LC;
        [DataMember]
        public string LC
        {
            get { return _LC; }
            set { _LC = value; RaisePropertyChanged("LC"); }
        }
        private string _XM;
        [DataMember]
        public string XM
        {
            get { return _XM; }
            set { _XM = value; RaisePropertyChanged("XM"); }
        }
        /// <summary>
        /// XM and XM1 are two independent strings.
        /// </summary>
        private string _XM1;
        [DataMember]
        public string XM1
        {
            get { return _XM1; }
            set { _XM1 = value; RaisePropertyChanged("XM1"); }
        }
        /// <summary>
        /// ZJ is a plain string, and this class does not check it for uniqueness.
        /// </summary>
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
