/*
 * Holds one SB_GN2016TBXZ record as a data contract whose body is a run of decimal? members named
 * G followed by six digits. That run sits between the string members shared with the other
 * SB_GN2016 classes and the closing GXR/GXSJ pair. Each setter stores the value and then calls
 * RaisePropertyChanged with the property name. Nothing is calculated: no member is derived from
 * another, and assigning one G member leaves every other unchanged. Because each G member is
 * nullable, null and 0 are distinct values, and they serialize differently (a nil element versus
 * an element containing 0).
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_GN2016TBXZ
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_GN2016TBXZEntity : BaseEntity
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
        /// The G members are decimal?, so they keep exact base-10 digits: 0.1m + 0.2m is exactly
        /// 0.3m, unlike the double? members of SB_GN2016BTEntity. Assigning a double requires an
        /// explicit cast, and that cast throws OverflowException for magnitudes beyond
        /// decimal.MaxValue, about 7.9e28.
        /// </summary>
        private decimal? _G000000;
        [DataMember]
        public decimal? G000000
        {
            get { return _G000000; }
            set { _G000000 = value; RaisePropertyChanged("G000000"); }
        }
        /// <summary>
        /// Among the G members, declaration order matches serialized order, because G000000,
        /// G100000, G101000 … G114031 also sort ordinally in that sequence. Renaming one outside
        /// this pattern would move it in the output.
        /// </summary>
        private decimal? _G100000;
        [DataMember]
        public decimal? G100000
        {
            get { return _G100000; }
            set { _G100000 = value; RaisePropertyChanged("G100000"); }
        }
        private decimal? _G101000;
        [DataMember]
        public decimal? G101000
        {
            get { return _G101000; }
            set { _G101000 = value; RaisePropertyChanged("G101000"); }
        }
        private decimal? _G102000;
        [DataMember]
        public decimal? G102000
        {
            get { return _G102000; }
            set { _G102000 = value; RaisePropertyChanged("G102000"); }
        }
        private decimal? _G103000;
        [DataMember]
        public decimal? G103000
        {
            get { return _G103000; }
            set { _G103000 = value; RaisePropertyChanged("G103000"); }
        }
        private decimal? _G104000;
        [DataMember]
        public decimal? G104000
        {
            get { return _G104000; }
            set { _G104000 = value; RaisePropertyChanged("G104000"); }
        }
        private decimal? _G105000;
        [DataMember]
        public decimal? G105000
        {
            get { return _G105000; }
            set { _G105000 = value; RaisePropertyChanged("G105000"); }
        }
        private decimal? _G106000;
        [DataMember]
        public decimal? G106000
        {
            get { return _G106000; }
            set { _G106000 = value; RaisePropertyChanged("G106000"); }
        }
        private decimal? _G107000;
        [DataMember]
        public decimal? G107000
        {
            get { return _G107000; }
            set { _G107000 = value; RaisePropertyChanged("G107000"); }
        }
        private decimal? _G108000;
        [DataMember]
        public decimal? G108000
        {
            get { return _G108000; }
            set { _G108000 = value; RaisePropertyChanged("G108000"); }
        }
        private decimal? _G109000;
        [DataMember]
        public decimal? G109000
        {
            get { return _G109000; }
            set { _G109000 = value; RaisePropertyChanged("G109000"); }
        }
        private decimal? _G110000;
        [DataMember]
        public decimal? G110000
        {
            get { return _G110000; }
            set { _G110000 = value; RaisePropertyChanged("G110000"); }
        }
        private decimal? _G111000;
        [DataMember]
        public decimal? G111000
        {
            get { return _G111000; }
            set { _G111000 = value; RaisePropertyChanged("G111000"); }
        }
        private decimal? _G112000;
        [DataMember]
        public decimal? G112000
        {
            get { return _G112000; }
            set { _G112000 = value; RaisePropertyChanged("G112000"); }
        }
        /// <summary>
        /// G113010 and G113020 break the step of 1000 used from G100000 to G112000, and G114010 to
        /// G114031 come in pairs ending 0 and 1. The class still treats each as an independent
        /// member with no relation enforced.
        /// </summary>
        private decimal? _G113010;
        [DataMember]
        public decimal? G113010
        {
            get { return _G113010; }
            set { _G113010 = value; RaisePropertyChanged("G113010"); }
        }
        private decimal? _G113020;
        [DataMember]
        public decimal? G113020
        {
            get { return _G113020; }
            set { _G113020 = value; RaisePropertyChanged("G113020"); }
        }
        /// <summary>
        /// Each of the six G114 members is set on its own and none changes when another is
        /// assigned, so a caller that needs them to agree must set all of them.
        /// </summary>
        private decimal? _G114010;
        [DataMember]
        public decimal? G114010
        {
            get { return _G114010; }
            set { _G114010 = value; RaisePropertyChanged("G114010"); }
        }
        private decimal? _G114011;
        [DataMember]
        public decimal? G114011
        {
            get { return _G114011; }
            set { _G114011 = value; RaisePropertyChanged("G114011"); }
        }
        private decimal? _G114020;
        [DataMember]
        public decimal? G114020
        {
            get { return _G114020; }
            set { _G114020 = value; RaisePropertyChanged("G114020"); }
        }
        private decimal? _G114021;
        [DataMember]
        public decimal? G114021
        {
            get { return _G114021; }
            set { _G114021 = value; RaisePropertyChanged("G114021"); }
        }
        private decimal? _G114030;
        [DataMember]
        public decimal? G114030
        {
            get { return _G114030; }
            set { _G114030 = value; RaisePropertyChanged("G114030"); }
        }
        private decimal? _G114031;
        [DataMember]
        public decimal? G114031
        {
            get { return _G114031; }
            set { _G114031 = value; RaisePropertyChanged("G114031"); }
        }
        /// <summary>
        /// GXR and GXSJ close the member list, as in the other SB_GN2016 classes. No setter fills
        /// GXSJ automatically, so it stays null until a caller assigns it.
        /// </summary>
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
    }
}
