/*
 * Carries one record of twelve values as a serializable data contract with change notification.
 * Every public property is a [DataMember], so DataContractSerializer writes and reads each one
 * through its getter and setter. Each setter stores the value in its private field and then calls
 * RaisePropertyChanged with the property's own name. Nothing here validates or converts input, so
 * nulls and empty strings pass through as given.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SBCLCGHZ
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SBCLCGHZEntity : BaseEntity
    {
        private string _ZJ_SLCGHZ;
        /// <summary>
        /// No DataMember Order is set, so the serializer emits members alphabetically rather than
        /// in declaration order. Moving properties here does not change the serialized layout, but
        /// renaming one does.
        /// </summary>
        [DataMember]
        public string ZJ_SLCGHZ
        {
            get { return _ZJ_SLCGHZ; }
            // The notification name is a plain string. A renamed property needs the same new
            // string here, because the compiler does not check it.
            set { _ZJ_SLCGHZ = value; RaisePropertyChanged("ZJ_SLCGHZ"); }
        }
        private string _SFZ;
        [DataMember]
        public string SFZ
        {
            get { return _SFZ; }
            set { _SFZ = value; RaisePropertyChanged("SFZ"); }
        }
        private string _NSRSBH;
        [DataMember]
        public string NSRSBH
        {
            get { return _NSRSBH; }
            set { _NSRSBH = value; RaisePropertyChanged("NSRSBH"); }
        }
        private string _JMM;
        [DataMember]
        public string JMM
        {
            get { return _JMM; }
            set { _JMM = value; RaisePropertyChanged("JMM"); }
        }
        private string _SSQ;
        [DataMember]
        public string SSQ
        {
            get { return _SSQ; }
            set { _SSQ = value; RaisePropertyChanged("SSQ"); }
        }
        /// <summary>
        /// CLSJ, HZSCRQ and TJSJ are nullable, so a record can carry no time at all. A fresh
        /// instance starts with all three null.
        /// </summary>
        private DateTime? _CLSJ;
        [DataMember]
        public DateTime? CLSJ
        {
            get { return _CLSJ; }
            set { _CLSJ = value; RaisePropertyChanged("CLSJ"); }
        }
        private DateTime? _HZSCRQ;
        [DataMember]
        public DateTime? HZSCRQ
        {
            get { return _HZSCRQ; }
            set { _HZSCRQ = value; RaisePropertyChanged("HZSCRQ"); }
        }
        private string _HZBH;
        [DataMember]
        public string HZBH
        {
            get { return _HZBH; }
            set { _HZBH = value; RaisePropertyChanged("HZBH"); }
        }
        private DateTime? _TJSJ;
        [DataMember]
        public DateTime? TJSJ
        {
            get { return _TJSJ; }
            set { _TJSJ = value; RaisePropertyChanged("TJSJ"); }
        }
        private string _SWJMC;
        [DataMember]
        public string SWJMC
        {
            get { return _SWJMC; }
            set { _SWJMC = value; RaisePropertyChanged("SWJMC"); }
        }
        private string _NSRMC;
        [DataMember]
        public string NSRMC
        {
            get { return _NSRMC; }
            set { _NSRMC = value; RaisePropertyChanged("NSRMC"); }
        }
        private string _QYSBBH;
        [DataMember]
        public string QYSBBH
        {
            get { return _QYSBBH; }
            set { _QYSBBH = value; RaisePropertyChanged("QYSBBH"); }
        }
    }
}
