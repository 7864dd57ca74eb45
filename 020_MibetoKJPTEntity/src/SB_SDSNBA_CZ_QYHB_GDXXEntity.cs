/*
 * Holds ten nullable, change-notifying properties for one record, serialized through the
 * [DataMember] properties. The declaration order is not alphabetical, but with no Order values
 * DataContractSerializer writes the members in ordinal order anyway: BHBQYGDMC, BHBSWJG, CGBL,
 * CZWDBH, CZWDXH, F_CLBG_ZJ, GXR, GXSJ, NSRSBH, ZJ.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SDSNBA_CZ_QYHB_GDXX
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SDSNBA_CZ_QYHB_GDXXEntity : BaseEntity
    {
        /// <summary>
        /// ZJ is declared first but serialized last, so reordering these declarations does not
        /// change the XML.
        /// </summary>
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        private string _F_CLBG_ZJ;
        [DataMember]
        public string F_CLBG_ZJ
        {
            get { return _F_CLBG_ZJ; }
            set { _F_CLBG_ZJ = value; RaisePropertyChanged("F_CLBG_ZJ"); }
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
        private string _NSRSBH;
        [DataMember]
        public string NSRSBH
        {
            get { return _NSRSBH; }
            set { _NSRSBH = value; RaisePropertyChanged("NSRSBH"); }
        }
        private string _BHBQYGDMC;
        [DataMember]
        public string BHBQYGDMC
        {
            get { return _BHBQYGDMC; }
            set { _BHBQYGDMC = value; RaisePropertyChanged("BHBQYGDMC"); }
        }
        /// <summary>
        /// Any double is accepted without bounds, so a value such as 150 or -5 is stored as given.
        /// </summary>
        private double? _CGBL;
        [DataMember]
        public double? CGBL
        {
            get { return _CGBL; }
            set { _CGBL = value; RaisePropertyChanged("CGBL"); }
        }
        private string _BHBSWJG;
        [DataMember]
        public string BHBSWJG
        {
            get { return _BHBSWJG; }
            set { _BHBSWJG = value; RaisePropertyChanged("BHBSWJG"); }
        }
        /// <summary>
        /// The setter raises its notification after the store, so a handler that reads GXR sees the
        /// new value.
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
