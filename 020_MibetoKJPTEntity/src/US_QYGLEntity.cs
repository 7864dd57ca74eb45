/*
 * Defines a thirteen-member data contract derived from BaseEntity in which every member is a
 * string except QYBZ, a non-nullable int. GXSJ is stored as a string here rather than a DateTime,
 * so its format is whatever the caller supplies, and this class does no parsing. Each setter
 * assigns the field and then calls RaisePropertyChanged with its own name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：US_QYGL
    /// 实体类
    /// </summary>
    [DataContract]
    public class US_QYGLEntity : BaseEntity
    {
        private string _BZ;
        [DataMember]
        public string BZ
        {
            get { return _BZ; }
            set { _BZ = value; RaisePropertyChanged("BZ"); }
        }
        private string _GXR;
        [DataMember]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }
        private string _GXRMC;
        [DataMember]
        public string GXRMC
        {
            get { return _GXRMC; }
            set { _GXRMC = value; RaisePropertyChanged("GXRMC"); }
        }
        /// <summary>
        /// Because GXSJ is a string, sorting or comparing it orders text rather than time; for
        /// example "9:00" sorts after "10:00", since '9' follows '1'.
        /// </summary>
        private string _GXSJ;
        [DataMember]
        public string GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
        private string _QYBH;
        [DataMember]
        public string QYBH
        {
            get { return _QYBH; }
            set { _QYBH = value; RaisePropertyChanged("QYBH"); }
        }
        /// <summary>
        /// QYBZ cannot be null; an instance that was never assigned reports 0, so 0 cannot be told
        /// apart from unset.
        /// </summary>
        private int _QYBZ;
        [DataMember]
        public int QYBZ
        {
            get { return _QYBZ; }
            set { _QYBZ = value; RaisePropertyChanged("QYBZ"); }
        }
        /// <summary>
        /// QYBZ_BY is stored independently of QYBZ; neither setter updates the other.
        /// </summary>
        private string _QYBZ_BY;
        [DataMember]
        public string QYBZ_BY
        {
            get { return _QYBZ_BY; }
            set { _QYBZ_BY = value; RaisePropertyChanged("QYBZ_BY"); }
        }
        private string _QYMC;
        [DataMember]
        public string QYMC
        {
            get { return _QYMC; }
            set { _QYMC = value; RaisePropertyChanged("QYMC"); }
        }
        private string _SSDJS;
        [DataMember]
        public string SSDJS
        {
            get { return _SSDJS; }
            set { _SSDJS = value; RaisePropertyChanged("SSDJS"); }
        }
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
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        /// <summary>
        /// ZJ_YHQY is serialized under that exact name, underscore included, so renaming the
        /// property changes the contract.
        /// </summary>
        private string _ZJ_YHQY;
        [DataMember]
        public string ZJ_YHQY
        {
            get { return _ZJ_YHQY; }
            set { _ZJ_YHQY = value; RaisePropertyChanged("ZJ_YHQY"); }
        }
    }
}
