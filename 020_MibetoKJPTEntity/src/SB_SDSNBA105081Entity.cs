/*
 * Holds one record of twenty-nine nullable members, twenty of them decimal?. Most decimals come in
 * sets of three that share a stem and end in BJSJ, LJSJ and YZ (DZSB, FJHCLCJQJXHJTSCSB,
 * FJHCLCYWDYSGJ, FWJZW, YSCJYHDYGDQJGJGJ). The GJ group has five members, splitting BJSJ and LJSJ
 * each into JSSJ and ZCSJ alongside GJYZ. Every setter writes its field and then calls
 * RaisePropertyChanged with the property name, and no member derives from another.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SDSNBA105081
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SDSNBA105081Entity : BaseEntity
    {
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
        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        /// <summary>
        /// CZWDXH is short?, range -32768 to 32767; (short)40000 in an unchecked context becomes
        /// -25536.
        /// </summary>
        private short? _CZWDXH;
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        /// <summary>
        /// The three DZSB members are stored separately, so setting DZSBYZ does not alter DZSBBJSJ
        /// or DZSBLJSJ.
        /// </summary>
        private decimal? _DZSBBJSJ;
        [DataMember]
        public decimal? DZSBBJSJ
        {
            get { return _DZSBBJSJ; }
            set { _DZSBBJSJ = value; RaisePropertyChanged("DZSBBJSJ"); }
        }
        private decimal? _DZSBLJSJ;
        [DataMember]
        public decimal? DZSBLJSJ
        {
            get { return _DZSBLJSJ; }
            set { _DZSBLJSJ = value; RaisePropertyChanged("DZSBLJSJ"); }
        }
        private decimal? _DZSBYZ;
        [DataMember]
        public decimal? DZSBYZ
        {
            get { return _DZSBYZ; }
            set { _DZSBYZ = value; RaisePropertyChanged("DZSBYZ"); }
        }
        /// <summary>
        /// These long member names are also the data contract names, so they appear in full as
        /// element names in serialized XML. Shortening one changes the contract, and old data for
        /// it then reads back as null.
        /// </summary>
        private decimal? _FJHCLCJQJXHJTSCSBBJSJ;
        [DataMember]
        public decimal? FJHCLCJQJXHJTSCSBBJSJ
        {
            get { return _FJHCLCJQJXHJTSCSBBJSJ; }
            // The name passed to RaisePropertyChanged must be typed exactly as the property. A
            // slip such as a missing letter in these long names compiles fine but reports a
            // property that does not exist.
            set { _FJHCLCJQJXHJTSCSBBJSJ = value; RaisePropertyChanged("FJHCLCJQJXHJTSCSBBJSJ"); }
        }
        private decimal? _FJHCLCJQJXHJTSCSBLJSJ;
        [DataMember]
        public decimal? FJHCLCJQJXHJTSCSBLJSJ
        {
            get { return _FJHCLCJQJXHJTSCSBLJSJ; }
            set { _FJHCLCJQJXHJTSCSBLJSJ = value; RaisePropertyChanged("FJHCLCJQJXHJTSCSBLJSJ"); }
        }
        private decimal? _FJHCLCJQJXHJTSCSBYZ;
        [DataMember]
        public decimal? FJHCLCJQJXHJTSCSBYZ
        {
            get { return _FJHCLCJQJXHJTSCSBYZ; }
            set { _FJHCLCJQJXHJTSCSBYZ = value; RaisePropertyChanged("FJHCLCJQJXHJTSCSBYZ"); }
        }
        private decimal? _FJHCLCYWDYSGJBJSJ;
        [DataMember]
        public decimal? FJHCLCYWDYSGJBJSJ
        {
            get { return _FJHCLCYWDYSGJBJSJ; }
            set { _FJHCLCYWDYSGJBJSJ = value; RaisePropertyChanged("FJHCLCYWDYSGJBJSJ"); }
        }
        private decimal? _FJHCLCYWDYSGJLJSJ;
        [DataMember]
        public decimal? FJHCLCYWDYSGJLJSJ
        {
            get { return _FJHCLCYWDYSGJLJSJ; }
            set { _FJHCLCYWDYSGJLJSJ = value; RaisePropertyChanged("FJHCLCYWDYSGJLJSJ"); }
        }
        private decimal? _FJHCLCYWDYSGJYZ;
        [DataMember]
        public decimal? FJHCLCYWDYSGJYZ
        {
            get { return _FJHCLCYWDYSGJYZ; }
            set { _FJHCLCYWDYSGJYZ = value; RaisePropertyChanged("FJHCLCYWDYSGJYZ"); }
        }
        private decimal? _FWJZWBJSJ;
        [DataMember]
        public decimal? FWJZWBJSJ
        {
            get { return _FWJZWBJSJ; }
            set { _FWJZWBJSJ = value; RaisePropertyChanged("FWJZWBJSJ"); }
        }
        private decimal? _FWJZWLJSJ;
        [DataMember]
        public decimal? FWJZWLJSJ
        {
            get { return _FWJZWLJSJ; }
            set { _FWJZWLJSJ = value; RaisePropertyChanged("FWJZWLJSJ"); }
        }
        private decimal? _FWJZWYZ;
        [DataMember]
        public decimal? FWJZWYZ
        {
            get { return _FWJZWYZ; }
            set { _FWJZWYZ = value; RaisePropertyChanged("FWJZWYZ"); }
        }
        /// <summary>
        /// GJBJSJJSSJ and GJBJSJZCSJ are separate values; nothing here adds them up or checks one
        /// against the other.
        /// </summary>
        private decimal? _GJBJSJJSSJ;
        [DataMember]
        public decimal? GJBJSJJSSJ
        {
            get { return _GJBJSJJSSJ; }
            set { _GJBJSJJSSJ = value; RaisePropertyChanged("GJBJSJJSSJ"); }
        }
        private decimal? _GJBJSJZCSJ;
        [DataMember]
        public decimal? GJBJSJZCSJ
        {
            get { return _GJBJSJZCSJ; }
            set { _GJBJSJZCSJ = value; RaisePropertyChanged("GJBJSJZCSJ"); }
        }
        private decimal? _GJLJSJJSSJ;
        [DataMember]
        public decimal? GJLJSJJSSJ
        {
            get { return _GJLJSJJSSJ; }
            set { _GJLJSJJSSJ = value; RaisePropertyChanged("GJLJSJJSSJ"); }
        }
        private decimal? _GJLJSJZCSJ;
        [DataMember]
        public decimal? GJLJSJZCSJ
        {
            get { return _GJLJSJZCSJ; }
            set { _GJLJSJZCSJ = value; RaisePropertyChanged("GJLJSJZCSJ"); }
        }
        /// <summary>
        /// Null means unset, not zero. Summing decimal? values gives null as soon as any operand is
        /// null, e.g. 100m + null + 5m is null, while GetValueOrDefault() treats unset as 0m.
        /// </summary>
        private decimal? _GJYZ;
        [DataMember]
        public decimal? GJYZ
        {
            get { return _GJYZ; }
            set { _GJYZ = value; RaisePropertyChanged("GJYZ"); }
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
            // A null GXSJ serializes as a nil element rather than a date, and DateTime.MinValue is
            // not substituted for it.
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
        private string _XM;
        [DataMember]
        public string XM
        {
            get { return _XM; }
            set { _XM = value; RaisePropertyChanged("XM"); }
        }
        /// <summary>
        /// decimal holds 28 to 29 significant digits, so a value like 12345678901234567890.12m fits
        /// exactly. Exceeding the range throws OverflowException rather than wrapping.
        /// </summary>
        private decimal? _YSCJYHDYGDQJGJGJBJSJ;
        [DataMember]
        public decimal? YSCJYHDYGDQJGJGJBJSJ
        {
            get { return _YSCJYHDYGDQJGJGJBJSJ; }
            set { _YSCJYHDYGDQJGJGJBJSJ = value; RaisePropertyChanged("YSCJYHDYGDQJGJGJBJSJ"); }
        }
        private decimal? _YSCJYHDYGDQJGJGJLJSJ;
        [DataMember]
        public decimal? YSCJYHDYGDQJGJGJLJSJ
        {
            get { return _YSCJYHDYGDQJGJGJLJSJ; }
            set { _YSCJYHDYGDQJGJGJLJSJ = value; RaisePropertyChanged("YSCJYHDYGDQJGJGJLJSJ"); }
        }
        private decimal? _YSCJYHDYGDQJGJGJYZ;
        [DataMember]
        public decimal? YSCJYHDYGDQJGJGJYZ
        {
            get { return _YSCJYHDYGDQJGJGJYZ; }
            // Each setter fires even for an unchanged value, so filling all twenty-nine members
            // raises twenty-nine notifications.
            set { _YSCJYHDYGDQJGJGJYZ = value; RaisePropertyChanged("YSCJYHDYGDQJGJGJYZ"); }
        }
        /// <summary>
        /// ZJ, like the other strings, is stored as given, so null, empty and whitespace are all
        /// kept distinct.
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
