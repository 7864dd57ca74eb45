/*
 * Carries one record for WCF. It holds a ZJ string, the strings F_YWZJ, F_LX_ZJ, TPM and
 * FWQWJJXDLJ, a short? WJLX, a DateTime? SJ, creator and update members, and a short? QYBZ. Every
 * property is a plain field-backed value whose setter raises RaisePropertyChanged under its own
 * name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：US_FJGL
    /// 实体类
    /// </summary>
    [DataContract]
    public class US_FJGLEntity : BaseEntity
    {
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        private string _F_YWZJ;
        [DataMember]
        public string F_YWZJ
        {
            get { return _F_YWZJ; }
            set { _F_YWZJ = value; RaisePropertyChanged("F_YWZJ"); }
        }
        private string _F_LX_ZJ;
        [DataMember]
        public string F_LX_ZJ
        {
            get { return _F_LX_ZJ; }
            set { _F_LX_ZJ = value; RaisePropertyChanged("F_LX_ZJ"); }
        }
        private string _TPM;
        [DataMember]
        public string TPM
        {
            get { return _TPM; }
            set { _TPM = value; RaisePropertyChanged("TPM"); }
        }
        /// <summary>
        /// FWQWJJXDLJ is stored exactly as given. This class neither trims nor validates the
        /// string.
        /// </summary>
        private string _FWQWJJXDLJ;
        [DataMember]
        public string FWQWJJXDLJ
        {
            get { return _FWQWJJXDLJ; }
            set { _FWQWJJXDLJ = value; RaisePropertyChanged("FWQWJJXDLJ"); }
        }
        /// <summary>
        /// WJLX is short? and null when not supplied, and the class puts no limit on which numbers
        /// are used.
        /// </summary>
        private short? _WJLX;
        [DataMember]
        public short? WJLX
        {
            get { return _WJLX; }
            set { _WJLX = value; RaisePropertyChanged("WJLX"); }
        }
        /// <summary>
        /// SJ is never filled automatically. It stays null unless a caller assigns it or a message
        /// carries it.
        /// </summary>
        private DateTime? _SJ;
        [DataMember]
        public DateTime? SJ
        {
            get { return _SJ; }
            set { _SJ = value; RaisePropertyChanged("SJ"); }
        }
        private string _CJR;
        [DataMember]
        public string CJR
        {
            get { return _CJR; }
            set { _CJR = value; RaisePropertyChanged("CJR"); }
        }
        private DateTime? _GXR;
        [DataMember]
        public DateTime? GXR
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
        /// <summary>
        /// QYBZ is short? here, while US_BBDYSZEntity uses decimal? and US_CSLXGLEntity uses string
        /// for a member of the same name.
        /// </summary>
        private short? _QYBZ;
        [DataMember]
        public short? QYBZ
        {
            get { return _QYBZ; }
            set { _QYBZ = value; RaisePropertyChanged("QYBZ"); }
        }
    }
}
