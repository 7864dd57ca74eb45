/*
 * Carries one US_YHQY record as a data contract of thirteen [DataMember] properties, each backed
 * by a private field. Every setter first assigns the field and then calls the inherited
 * RaisePropertyChanged with the property's name, so a handler that reads the property during that
 * call already sees the new value. No setter compares the old and new values, so assigning the
 * same value again still notifies.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：US_YHQY
    /// 实体类
    /// </summary>
    [DataContract]
    public class US_YHQYEntity : BaseEntity
    {
        /// <summary>
        /// Each setter passes a string literal that must equal its property's name. The literal is
        /// not derived from the member, so renaming a property leaves the old name in place until
        /// the literal is edited too.
        /// </summary>
        private string _BZ;
        [DataMember]
        public string BZ
        {
            get { return _BZ; }
            set { _BZ = value; RaisePropertyChanged("BZ"); }
        }
        private string _DLID;
        [DataMember]
        public string DLID
        {
            get { return _DLID; }
            set { _DLID = value; RaisePropertyChanged("DLID"); }
        }
        private string _DLMC;
        [DataMember]
        public string DLMC
        {
            get { return _DLMC; }
            set { _DLMC = value; RaisePropertyChanged("DLMC"); }
        }
        private string _F_QYZJ;
        [DataMember]
        public string F_QYZJ
        {
            get { return _F_QYZJ; }
            set { _F_QYZJ = value; RaisePropertyChanged("F_QYZJ"); }
        }
        private string _F_YHZJ;
        [DataMember]
        public string F_YHZJ
        {
            get { return _F_YHZJ; }
            set { _F_YHZJ = value; RaisePropertyChanged("F_YHZJ"); }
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
        /// GXSJ is a plain string, so any text, null or empty is accepted as it is, with no date
        /// parsing or validation.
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
        /// QYBZ is a non-nullable int: a new instance, or one deserialized without this member,
        /// holds 0, which cannot be told apart from an explicit 0.
        /// </summary>
        private int _QYBZ;
        [DataMember]
        public int QYBZ
        {
            get { return _QYBZ; }
            set { _QYBZ = value; RaisePropertyChanged("QYBZ"); }
        }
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
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
