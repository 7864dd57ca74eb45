/*
 * Holds one row as a data contract of sixteen string members. Each is stored in a private field,
 * and its setter then calls RaisePropertyChanged with the property's name. The declarations follow
 * ordinal name order, matching the order DataContractSerializer writes them, so a new member keeps
 * the two aligned only if it is inserted at its sorted place. Because every member is a string, no
 * value is parsed, range-checked or given a default here; null and "" are both accepted and stay
 * distinct.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_JYXXB（校验信息表）
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_JYXXBEntity : BaseEntity
    {
        private string _BBXH;
        [DataMember]
        public string BBXH
        {
            get { return _BBXH; }
            set { _BBXH = value; RaisePropertyChanged("BBXH"); }
        }
        /// <summary>
        /// BM sorts after BBXH because the second characters compare as 'B' (0x42) before 'M'
        /// (0x4D), and BY1 follows BM because 'M' precedes 'Y'.
        /// </summary>
        private string _BM;
        [DataMember]
        public string BM
        {
            get { return _BM; }
            set { _BM = value; RaisePropertyChanged("BM"); }
        }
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
        /// F_GNZJ and F_GZZJ are separate strings. The class does not check that either matches the
        /// ZJ of another entity, so any such link between rows is kept by whatever fills them.
        /// </summary>
        private string _F_GNZJ;
        [DataMember]
        public string F_GNZJ
        {
            get { return _F_GNZJ; }
            set { _F_GNZJ = value; RaisePropertyChanged("F_GNZJ"); }
        }
        private string _F_GZZJ;
        [DataMember]
        public string F_GZZJ
        {
            get { return _F_GZZJ; }
            set { _F_GZZJ = value; RaisePropertyChanged("F_GZZJ"); }
        }
        private string _GXR;
        [DataMember]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }
        private string _GXSJ;
        [DataMember]
        public string GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
        private string _JDSZ;
        [DataMember]
        public string JDSZ
        {
            get { return _JDSZ; }
            set { _JDSZ = value; RaisePropertyChanged("JDSZ"); }
        }
        private string _JYXH;
        [DataMember]
        public string JYXH
        {
            get { return _JYXH; }
            set { _JYXH = value; RaisePropertyChanged("JYXH"); }
        }
        private string _LX;
        [DataMember]
        public string LX
        {
            get { return _LX; }
            set { _LX = value; RaisePropertyChanged("LX"); }
        }
        private string _NR;
        [DataMember]
        public string NR
        {
            get { return _NR; }
            set { _NR = value; RaisePropertyChanged("NR"); }
        }
        private string _QYBZ;
        [DataMember]
        public string QYBZ
        {
            get { return _QYBZ; }
            set { _QYBZ = value; RaisePropertyChanged("QYBZ"); }
        }
        /// <summary>
        /// QZ falls between QYBZ and QZBZ: 'Y' (0x59) sorts before 'Z' (0x5A), and QZ is a prefix
        /// of QZBZ, so QZ comes first.
        /// </summary>
        private string _QZ;
        [DataMember]
        public string QZ
        {
            get { return _QZ; }
            set { _QZ = value; RaisePropertyChanged("QZ"); }
        }
        private string _QZBZ;
        [DataMember]
        public string QZBZ
        {
            get { return _QZBZ; }
            set { _QZBZ = value; RaisePropertyChanged("QZBZ"); }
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
