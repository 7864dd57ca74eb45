/*
 * Holds a single record for data contract transfer: identifying strings, a pair of nullable dates,
 * a GXR string with a GXSJ time, and a TBZT string. Each property is a [DataMember] whose setter
 * saves to the private field and then passes the property name as a literal to
 * RaisePropertyChanged from BaseEntity. The record holds no object reference to any other entity,
 * and any link to other data goes only through string values it stores unchecked.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_ZZSYJNSSBBBT
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_ZZSYJNSSBBBTEntity : BaseEntity
    {
        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        /// <summary>
        /// F_SQZB_ZJ is kept as a plain string. No lookup or existence check is made when it is
        /// set.
        /// </summary>
        private string _F_SQZB_ZJ;
        [DataMember]
        public string F_SQZB_ZJ
        {
            get { return _F_SQZB_ZJ; }
            set { _F_SQZB_ZJ = value; RaisePropertyChanged("F_SQZB_ZJ"); }
        }
        private string _NSRSBH;
        [DataMember]
        public string NSRSBH
        {
            get { return _NSRSBH; }
            set { _NSRSBH = value; RaisePropertyChanged("NSRSBH"); }
        }
        /// <summary>
        /// ISYBNSR is a string, not a bool, so callers must agree on the text values that mark each
        /// case. Nothing here maps them.
        /// </summary>
        private string _ISYBNSR;
        [DataMember]
        public string ISYBNSR
        {
            get { return _ISYBNSR; }
            set { _ISYBNSR = value; RaisePropertyChanged("ISYBNSR"); }
        }
        /// <summary>
        /// SKQSRQ and SKZZRQ are set independently. No ordering between them is enforced in this
        /// class, so any check that one precedes the other happens in callers.
        /// </summary>
        private DateTime? _SKQSRQ;
        [DataMember]
        public DateTime? SKQSRQ
        {
            get { return _SKQSRQ; }
            set { _SKQSRQ = value; RaisePropertyChanged("SKQSRQ"); }
        }
        private DateTime? _SKZZRQ;
        [DataMember]
        public DateTime? SKZZRQ
        {
            get { return _SKZZRQ; }
            set { _SKZZRQ = value; RaisePropertyChanged("SKZZRQ"); }
        }
        private string _NSRMC;
        [DataMember]
        public string NSRMC
        {
            get { return _NSRMC; }
            set { _NSRMC = value; RaisePropertyChanged("NSRMC"); }
        }
        private string _XMBH;
        [DataMember]
        public string XMBH
        {
            get { return _XMBH; }
            set { _XMBH = value; RaisePropertyChanged("XMBH"); }
        }
        private string _XMMC;
        [DataMember]
        public string XMMC
        {
            get { return _XMMC; }
            set { _XMMC = value; RaisePropertyChanged("XMMC"); }
        }
        private string _XMDZ;
        [DataMember]
        public string XMDZ
        {
            get { return _XMDZ; }
            set { _XMDZ = value; RaisePropertyChanged("XMDZ"); }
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
        /// <summary>
        /// TBZT is free text here; no set of allowed values is defined in this class.
        /// </summary>
        private string _TBZT;
        [DataMember]
        public string TBZT
        {
            get { return _TBZT; }
            set { _TBZT = value; RaisePropertyChanged("TBZT"); }
        }
    }
}
