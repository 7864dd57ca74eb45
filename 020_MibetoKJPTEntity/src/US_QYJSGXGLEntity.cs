/*
 * Describes a twenty-two-member data contract derived from BaseEntity. It mixes strings, the
 * nullable shorts BCWZ, GXLB and QYBZ, and the nullable DateTimes GXSJ, YXKSSJ and YXZZSJ. Several
 * numeric members sit beside a string member of similar name (BCWZ with BCWZBY, GXLB with GXLBBY,
 * QYBZ with QYBZBY), but each is stored separately and nothing here keeps the pairs consistent.
 * Every setter stores its value and then notifies through RaisePropertyChanged by name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：US_QYJSGXGL
    /// 实体类
    /// </summary>
    [DataContract]
    public class US_QYJSGXGLEntity : BaseEntity
    {
        /// <summary>
        /// BCWZ is a nullable short; assigning an int needs a cast, and an unchecked cast wraps, so
        /// 40000 becomes -25536.
        /// </summary>
        private short? _BCWZ;
        [DataMember]
        public short? BCWZ
        {
            get { return _BCWZ; }
            set { _BCWZ = value; RaisePropertyChanged("BCWZ"); }
        }
        private string _BCWZBY;
        [DataMember]
        public string BCWZBY
        {
            get { return _BCWZBY; }
            set { _BCWZBY = value; RaisePropertyChanged("BCWZBY"); }
        }
        private string _BZ;
        [DataMember]
        public string BZ
        {
            get { return _BZ; }
            set { _BZ = value; RaisePropertyChanged("BZ"); }
        }
        /// <summary>
        /// The five F_ strings are set one at a time, each raising its own notification, so a
        /// listener can observe a state where only some of them have been updated.
        /// </summary>
        private string _F_JSMC;
        [DataMember]
        public string F_JSMC
        {
            get { return _F_JSMC; }
            set { _F_JSMC = value; RaisePropertyChanged("F_JSMC"); }
        }
        private string _F_JSZJ;
        [DataMember]
        public string F_JSZJ
        {
            get { return _F_JSZJ; }
            set { _F_JSZJ = value; RaisePropertyChanged("F_JSZJ"); }
        }
        private string _F_QYMC;
        [DataMember]
        public string F_QYMC
        {
            get { return _F_QYMC; }
            set { _F_QYMC = value; RaisePropertyChanged("F_QYMC"); }
        }
        private string _F_QYSH;
        [DataMember]
        public string F_QYSH
        {
            get { return _F_QYSH; }
            set { _F_QYSH = value; RaisePropertyChanged("F_QYSH"); }
        }
        private string _F_QYZJ;
        [DataMember]
        public string F_QYZJ
        {
            get { return _F_QYZJ; }
            set { _F_QYZJ = value; RaisePropertyChanged("F_QYZJ"); }
        }
        private short? _GXLB;
        [DataMember]
        public short? GXLB
        {
            get { return _GXLB; }
            set { _GXLB = value; RaisePropertyChanged("GXLB"); }
        }
        private string _GXLBBY;
        [DataMember]
        public string GXLBBY
        {
            get { return _GXLBBY; }
            set { _GXLBBY = value; RaisePropertyChanged("GXLBBY"); }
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
        /// GXSJ is DateTime? whereas GXSSJ is a string; the class does not relate them, and setting
        /// one leaves the other unchanged.
        /// </summary>
        private DateTime? _GXSJ;
        [DataMember]
        public DateTime? GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
        private string _GXSSJ;
        [DataMember]
        public string GXSSJ
        {
            get { return _GXSSJ; }
            set { _GXSSJ = value; RaisePropertyChanged("GXSSJ"); }
        }
        /// <summary>
        /// KSSJ and ZZSJ are strings, while YXKSSJ and YXZZSJ are DateTime?; no conversion or range
        /// check links the strings to the dates.
        /// </summary>
        private string _KSSJ;
        [DataMember]
        public string KSSJ
        {
            get { return _KSSJ; }
            set { _KSSJ = value; RaisePropertyChanged("KSSJ"); }
        }
        /// <summary>
        /// QYBZ and QYBZBY are separate members; reading QYBZBY returns whatever was assigned to
        /// it, not a value derived from QYBZ.
        /// </summary>
        private short? _QYBZ;
        [DataMember]
        public short? QYBZ
        {
            get { return _QYBZ; }
            set { _QYBZ = value; RaisePropertyChanged("QYBZ"); }
        }
        private string _QYBZBY;
        [DataMember]
        public string QYBZBY
        {
            get { return _QYBZBY; }
            set { _QYBZBY = value; RaisePropertyChanged("QYBZBY"); }
        }
        /// <summary>
        /// RZMM carries DataMember, so its value is included whenever the entity is serialized.
        /// </summary>
        private string _RZMM;
        [DataMember]
        public string RZMM
        {
            get { return _RZMM; }
            set { _RZMM = value; RaisePropertyChanged("RZMM"); }
        }
        private DateTime? _YXKSSJ;
        [DataMember]
        public DateTime? YXKSSJ
        {
            get { return _YXKSSJ; }
            set { _YXKSSJ = value; RaisePropertyChanged("YXKSSJ"); }
        }
        private DateTime? _YXZZSJ;
        [DataMember]
        public DateTime? YXZZSJ
        {
            get { return _YXZZSJ; }
            set { _YXZZSJ = value; RaisePropertyChanged("YXZZSJ"); }
        }
        /// <summary>
        /// With no Order set, serialized order follows ordinal member names after BaseEntity's
        /// members. BCWZ is therefore written first and ZZSJ last, and declaration order has no
        /// effect.
        /// </summary>
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        private string _ZZSJ;
        [DataMember]
        public string ZZSJ
        {
            get { return _ZZSJ; }
            set { _ZZSJ = value; RaisePropertyChanged("ZZSJ"); }
        }
    }
}
