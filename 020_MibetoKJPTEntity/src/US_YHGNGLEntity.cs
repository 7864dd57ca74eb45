/*
 * Carries twenty-eight values for exchange through DataContractSerializer: twenty-three strings,
 * GXLB and QYBZ as nullable shorts, and GXSJ, QYKSSJ and QYZZSJ as nullable DateTimes. Every
 * property is a DataMember, and every setter assigns its backing field and then calls
 * RaisePropertyChanged with the property's name, without comparing old and new values.
 * DataContractSerializer orders members alphabetically by default, so reordering the declarations
 * does not change the serialized element order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：US_YHGNGL
    /// 实体类
    /// </summary>
    [DataContract]
    public class US_YHGNGLEntity : BaseEntity
    {
        /// <summary>
        /// The name string given to RaisePropertyChanged is a hand-written copy of the property
        /// name. Renaming BZ or any other member means updating both, because the compiler does not
        /// compare them.
        /// </summary>
        private string _BZ;
        [DataMember]
        public string BZ
        {
            get { return _BZ; }
            set { _BZ = value; RaisePropertyChanged("BZ"); }
        }
        private string _DLMC;
        [DataMember]
        public string DLMC
        {
            get { return _DLMC; }
            set { _DLMC = value; RaisePropertyChanged("DLMC"); }
        }
        private string _DLZH;
        [DataMember]
        public string DLZH
        {
            get { return _DLZH; }
            set { _DLZH = value; RaisePropertyChanged("DLZH"); }
        }
        private string _F_QYJSGXZJ;
        [DataMember]
        public string F_QYJSGXZJ
        {
            get { return _F_QYJSGXZJ; }
            set { _F_QYJSGXZJ = value; RaisePropertyChanged("F_QYJSGXZJ"); }
        }
        /// <summary>
        /// F_YHZJ, F_QYJSGXZJ, JSZJ and QYZJ are plain strings. The class references no other
        /// entity objects, so nothing here checks these values against other records.
        /// </summary>
        private string _F_YHZJ;
        [DataMember]
        public string F_YHZJ
        {
            get { return _F_YHZJ; }
            set { _F_YHZJ = value; RaisePropertyChanged("F_YHZJ"); }
        }
        private short? _GXLB;
        [DataMember]
        public short? GXLB
        {
            get { return _GXLB; }
            set { _GXLB = value; RaisePropertyChanged("GXLB"); }
        }
        private string _GXR;
        [DataMember]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }
        /// <summary>
        /// The three DateTime? members stay null unless set. DataContractSerializer also leaves
        /// them null when the incoming data omits their elements.
        /// </summary>
        private DateTime? _GXSJ;
        [DataMember]
        public DateTime? GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
        private string _JSMC;
        [DataMember]
        public string JSMC
        {
            get { return _JSMC; }
            set { _JSMC = value; RaisePropertyChanged("JSMC"); }
        }
        private string _JSZJ;
        [DataMember]
        public string JSZJ
        {
            get { return _JSZJ; }
            set { _JSZJ = value; RaisePropertyChanged("JSZJ"); }
        }
        private short? _QYBZ;
        [DataMember]
        public short? QYBZ
        {
            get { return _QYBZ; }
            set { _QYBZ = value; RaisePropertyChanged("QYBZ"); }
        }
        private string _QYJSGXLB;
        [DataMember]
        public string QYJSGXLB
        {
            get { return _QYJSGXLB; }
            set { _QYJSGXLB = value; RaisePropertyChanged("QYJSGXLB"); }
        }
        /// <summary>
        /// QYJS_QYBZ, QY_QYBZ and YH_QYBZ are strings, unlike the short? QYBZ. Code comparing them
        /// with QYBZ has to parse the text and handle null or non-numeric values.
        /// </summary>
        private string _QYJS_QYBZ;
        [DataMember]
        public string QYJS_QYBZ
        {
            get { return _QYJS_QYBZ; }
            set { _QYJS_QYBZ = value; RaisePropertyChanged("QYJS_QYBZ"); }
        }
        private DateTime? _QYKSSJ;
        [DataMember]
        public DateTime? QYKSSJ
        {
            get { return _QYKSSJ; }
            set { _QYKSSJ = value; RaisePropertyChanged("QYKSSJ"); }
        }
        /// <summary>
        /// QYKTSJQ and QYKTSJZ are strings, not DateTime? like QYKSSJ and QYZZSJ. Whatever text is
        /// assigned is stored as is, with no parsing or format check.
        /// </summary>
        private string _QYKTSJQ;
        [DataMember]
        public string QYKTSJQ
        {
            get { return _QYKTSJQ; }
            set { _QYKTSJQ = value; RaisePropertyChanged("QYKTSJQ"); }
        }
        private string _QYKTSJZ;
        [DataMember]
        public string QYKTSJZ
        {
            get { return _QYKTSJZ; }
            set { _QYKTSJZ = value; RaisePropertyChanged("QYKTSJZ"); }
        }
        private string _QYMC;
        [DataMember]
        public string QYMC
        {
            get { return _QYMC; }
            set { _QYMC = value; RaisePropertyChanged("QYMC"); }
        }
        private string _QYSH;
        [DataMember]
        public string QYSH
        {
            get { return _QYSH; }
            set { _QYSH = value; RaisePropertyChanged("QYSH"); }
        }
        private string _QYZJ;
        [DataMember]
        public string QYZJ
        {
            get { return _QYZJ; }
            set { _QYZJ = value; RaisePropertyChanged("QYZJ"); }
        }
        private DateTime? _QYZZSJ;
        [DataMember]
        public DateTime? QYZZSJ
        {
            get { return _QYZZSJ; }
            set { _QYZZSJ = value; RaisePropertyChanged("QYZZSJ"); }
        }
        private string _QY_QYBZ;
        [DataMember]
        public string QY_QYBZ
        {
            get { return _QY_QYBZ; }
            set { _QY_QYBZ = value; RaisePropertyChanged("QY_QYBZ"); }
        }
        private string _RZMM;
        [DataMember]
        public string RZMM
        {
            get { return _RZMM; }
            set { _RZMM = value; RaisePropertyChanged("RZMM"); }
        }
        private string _SSQY;
        [DataMember]
        public string SSQY
        {
            get { return _SSQY; }
            set { _SSQY = value; RaisePropertyChanged("SSQY"); }
        }
        /// <summary>
        /// SWJGBM and SWJGMC are set independently: changing one does not touch the other.
        /// </summary>
        private string _SWJGBM;
        [DataMember]
        public string SWJGBM
        {
            get { return _SWJGBM; }
            set { _SWJGBM = value; RaisePropertyChanged("SWJGBM"); }
        }
        private string _SWJGMC;
        [DataMember]
        public string SWJGMC
        {
            get { return _SWJGMC; }
            set { _SWJGMC = value; RaisePropertyChanged("SWJGMC"); }
        }
        private string _YHLB;
        [DataMember]
        public string YHLB
        {
            get { return _YHLB; }
            set { _YHLB = value; RaisePropertyChanged("YHLB"); }
        }
        private string _YH_QYBZ;
        [DataMember]
        public string YH_QYBZ
        {
            get { return _YH_QYBZ; }
            set { _YH_QYBZ = value; RaisePropertyChanged("YH_QYBZ"); }
        }
        /// <summary>
        /// There is no equality check in any setter, so a caller filling many members in a row
        /// triggers one RaisePropertyChanged call per assignment, repeated values included.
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
