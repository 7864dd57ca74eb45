/*
 * Describes one entry for WCF transfer. It holds a ZJ string and an int? ID, the ParentID and
 * F_FJDZJ strings, name, type and attribute strings for JD members, several short? flags, and
 * creator and updater data. Members marked DataMember travel in messages. ZJ_YHGL, GXRMC, CJRMC
 * and JSMC carry no DataMember, so DataContractSerializer neither writes nor reads them, and on
 * the receiving side they are null unless set there. As in the other entities, every setter stores
 * its value and raises a notice, even when the value is unchanged.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：US_GNGL
    /// 实体类
    /// </summary>
    [DataContract]
    public class US_GNGLEntity : BaseEntity
    {
        /// <summary>
        /// BCWZ_QYJSGXGL is int?, so null means no value was sent, and any int, negatives included,
        /// is accepted.
        /// </summary>
        private int? _BCWZ_QYJSGXGL;
        [DataMember]
        public int? BCWZ_QYJSGXGL
        {
            get { return _BCWZ_QYJSGXGL; }
            set { _BCWZ_QYJSGXGL = value; RaisePropertyChanged("BCWZ_QYJSGXGL"); }
        }
        private string _CJR;
        [DataMember]
        public string CJR
        {
            get { return _CJR; }
            set { _CJR = value; RaisePropertyChanged("CJR"); }
        }
        private DateTime? _CJSJ;
        [DataMember]
        public DateTime? CJSJ
        {
            get { return _CJSJ; }
            set { _CJSJ = value; RaisePropertyChanged("CJSJ"); }
        }
        /// <summary>
        /// DJ, GNBZ, JDPX and MRGN are short?. Each is limited to -32768 through 32767 and keeps
        /// null distinct from 0.
        /// </summary>
        private short? _DJ;
        [DataMember]
        public short? DJ
        {
            get { return _DJ; }
            set { _DJ = value; RaisePropertyChanged("DJ"); }
        }
        private string _FJDMC;
        [DataMember]
        public string FJDMC
        {
            get { return _FJDMC; }
            set { _FJDMC = value; RaisePropertyChanged("FJDMC"); }
        }
        private string _F_FJDZJ;
        [DataMember]
        public string F_FJDZJ
        {
            get { return _F_FJDZJ; }
            set { _F_FJDZJ = value; RaisePropertyChanged("F_FJDZJ"); }
        }
        private string _F_GNGL_ZJ;
        [DataMember]
        public string F_GNGL_ZJ
        {
            get { return _F_GNGL_ZJ; }
            set { _F_GNGL_ZJ = value; RaisePropertyChanged("F_GNGL_ZJ"); }
        }
        /// <summary>
        /// GGNBZ is a string while GNBZ below is a short?. They are separate members, and neither
        /// setter updates the other.
        /// </summary>
        private string _GGNBZ;
        [DataMember]
        public string GGNBZ
        {
            get { return _GGNBZ; }
            set { _GGNBZ = value; RaisePropertyChanged("GGNBZ"); }
        }
        private short? _GNBZ;
        [DataMember]
        public short? GNBZ
        {
            get { return _GNBZ; }
            set { _GNBZ = value; RaisePropertyChanged("GNBZ"); }
        }
        private string _GXR;
        [DataMember]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }
        /// <summary>
        /// Like CJSJ, GXSJ is a DateTime? that no code here fills. It holds whatever the caller or
        /// message supplied, or null.
        /// </summary>
        private DateTime? _GXSJ;
        [DataMember]
        public DateTime? GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
        /// <summary>
        /// ID is int? here but short? in TableControlEntity. A value above 32767 from this class
        /// would not fit in that type.
        /// </summary>
        private int? _ID;
        [DataMember]
        public int? ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }
        private string _JDLX;
        [DataMember]
        public string JDLX
        {
            get { return _JDLX; }
            set { _JDLX = value; RaisePropertyChanged("JDLX"); }
        }
        private string _JDMC;
        [DataMember]
        public string JDMC
        {
            get { return _JDMC; }
            set { _JDMC = value; RaisePropertyChanged("JDMC"); }
        }
        private short? _JDPX;
        [DataMember]
        public short? JDPX
        {
            get { return _JDPX; }
            set { _JDPX = value; RaisePropertyChanged("JDPX"); }
        }
        private string _JDSX;
        [DataMember]
        public string JDSX
        {
            get { return _JDSX; }
            set { _JDSX = value; RaisePropertyChanged("JDSX"); }
        }
        private string _JJDLX;
        [DataMember]
        public string JJDLX
        {
            get { return _JJDLX; }
            set { _JJDLX = value; RaisePropertyChanged("JJDLX"); }
        }
        private string _JSMS;
        [DataMember]
        public string JSMS
        {
            get { return _JSMS; }
            set { _JSMS = value; RaisePropertyChanged("JSMS"); }
        }
        private short? _MRGN;
        [DataMember]
        public short? MRGN
        {
            get { return _MRGN; }
            set { _MRGN = value; RaisePropertyChanged("MRGN"); }
        }
        /// <summary>
        /// ParentID and F_FJDZJ are separate strings. Nothing here requires them to match each
        /// other or to equal the ZJ of another entry.
        /// </summary>
        private string _ParentID;
        [DataMember]
        public string ParentID
        {
            get { return _ParentID; }
            set { _ParentID = value; RaisePropertyChanged("ParentID"); }
        }
        /// <summary>
        /// QQYBZ is a string and QYBZ an int?. They are stored separately, so one can be set while
        /// the other stays null.
        /// </summary>
        private string _QQYBZ;
        [DataMember]
        public string QQYBZ
        {
            get { return _QQYBZ; }
            set { _QQYBZ = value; RaisePropertyChanged("QQYBZ"); }
        }
        private int? _QYBZ;
        [DataMember]
        public int? QYBZ
        {
            get { return _QYBZ; }
            set { _QYBZ = value; RaisePropertyChanged("QYBZ"); }
        }
        private string _REMARK;
        [DataMember]
        public string REMARK
        {
            get { return _REMARK; }
            set { _REMARK = value; RaisePropertyChanged("REMARK"); }
        }
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        private string _ZJ_QYXX;
        [DataMember]
        public string ZJ_QYXX
        {
            get { return _ZJ_QYXX; }
            set { _ZJ_QYXX = value; RaisePropertyChanged("ZJ_QYXX"); }
        }
        /// <summary>
        /// Unlike ZJ_QYXX above, ZJ_YHGL has no DataMember attribute. It is held only in memory and
        /// is left out of serialized messages.
        /// </summary>
        private string _ZJ_YHGL;
        public string ZJ_YHGL
        {
            get { return _ZJ_YHGL; }
            set { _ZJ_YHGL = value; RaisePropertyChanged("ZJ_YHGL"); }
        }
        private string _GXRMC;
        /// <summary>
        /// 更新人名称（查询功能时连US_YHGL取得，不在线路上传送）
        /// </summary>
        public string GXRMC
        {
            get { return _GXRMC; }
            set { _GXRMC = value; RaisePropertyChanged("GXRMC"); }
        }
        private string _CJRMC;
        /// <summary>
        /// 创建人名称（同上）
        /// </summary>
        public string CJRMC
        {
            get { return _CJRMC; }
            set { _CJRMC = value; RaisePropertyChanged("CJRMC"); }
        }
        private string _JSMC;
        /// <summary>
        /// 角色名称（按用户查询功能时连US_JSGL取得，不在线路上传送）
        /// </summary>
        public string JSMC
        {
            get { return _JSMC; }
            set { _JSMC = value; RaisePropertyChanged("JSMC"); }
        }
    }
}
