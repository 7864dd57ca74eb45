/*
 * Carries one row for WCF: two code-and-name pairs (LXBM/LXMC and SCBM/SCMC), the strings SCSJ and
 * SCBYSJ, two QYBZ-style flags with a QIBZView text, a remark, three spare BY members and two ZJ
 * strings. Each setter stores the value and raises a notification named after the property. It
 * does so even when the new value equals the old one, because no comparison is made.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：US_CSGL
    /// 实体类
    /// </summary>
    [DataContract]
    public class US_CSGLEntity : BaseEntity
    {
        private string _BY1;
        [DataMember]
        public string BY1
        {
            get { return _BY1; }
            set { _BY1 = value; RaisePropertyChanged("BY1"); }
        }
        private string _BY2;
        [DataMember]
        public string BY2
        {
            get { return _BY2; }
            set { _BY2 = value; RaisePropertyChanged("BY2"); }
        }
        /// <summary>
        /// BY3 is a short? while BY1 and BY2 are strings, so the three spare slots cannot be filled
        /// interchangeably.
        /// </summary>
        private short? _BY3;
        [DataMember]
        public short? BY3
        {
            get { return _BY3; }
            set { _BY3 = value; RaisePropertyChanged("BY3"); }
        }
        private string _BZ;
        [DataMember]
        public string BZ
        {
            get { return _BZ; }
            set { _BZ = value; RaisePropertyChanged("BZ"); }
        }
        /// <summary>
        /// CSQYBZ is a string, while QYBZ below is a short?. They are separate members, and setting
        /// one leaves the other unchanged.
        /// </summary>
        private string _CSQYBZ;
        [DataMember]
        public string CSQYBZ
        {
            get { return _CSQYBZ; }
            set { _CSQYBZ = value; RaisePropertyChanged("CSQYBZ"); }
        }
        private string _LXBM;
        [DataMember]
        public string LXBM
        {
            get { return _LXBM; }
            set { _LXBM = value; RaisePropertyChanged("LXBM"); }
        }
        private string _LXMC;
        [DataMember]
        public string LXMC
        {
            get { return _LXMC; }
            set { _LXMC = value; RaisePropertyChanged("LXMC"); }
        }
        /// <summary>
        /// QIBZView is an ordinary serialized string. No code here derives it from QYBZ, so whoever
        /// fills the entity must keep the two consistent.
        /// </summary>
        private string _QIBZView;
        [DataMember]
        public string QIBZView
        {
            get { return _QIBZView; }
            set { _QIBZView = value; RaisePropertyChanged("QIBZView"); }
        }
        private short? _QYBZ;
        [DataMember]
        public short? QYBZ
        {
            get { return _QYBZ; }
            set { _QYBZ = value; RaisePropertyChanged("QYBZ"); }
        }
        private string _SCBM;
        [DataMember]
        public string SCBM
        {
            get { return _SCBM; }
            set { _SCBM = value; RaisePropertyChanged("SCBM"); }
        }
        /// <summary>
        /// SCBYSJ and SCSJ are held as text, not DateTime, so any parsing or format check happens
        /// outside this class.
        /// </summary>
        private string _SCBYSJ;
        [DataMember]
        public string SCBYSJ
        {
            get { return _SCBYSJ; }
            set { _SCBYSJ = value; RaisePropertyChanged("SCBYSJ"); }
        }
        private string _SCMC;
        [DataMember]
        public string SCMC
        {
            get { return _SCMC; }
            set { _SCMC = value; RaisePropertyChanged("SCMC"); }
        }
        private string _SCSJ;
        [DataMember]
        public string SCSJ
        {
            get { return _SCSJ; }
            set { _SCSJ = value; RaisePropertyChanged("SCSJ"); }
        }
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        /// <summary>
        /// ZJ_CSLJGL is its own string member. Nothing here relates its value to ZJ.
        /// </summary>
        private string _ZJ_CSLJGL;
        [DataMember]
        public string ZJ_CSLJGL
        {
            get { return _ZJ_CSLJGL; }
            set { _ZJ_CSLJGL = value; RaisePropertyChanged("ZJ_CSLJGL"); }
        }
    }
}
