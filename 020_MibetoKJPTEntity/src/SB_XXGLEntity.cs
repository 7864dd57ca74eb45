/*
 * Holds one SB_XXGL record as a [DataContract] object. Text, date, short? and bool values live in
 * private fields behind [DataMember] properties, whose setters store the value and then call
 * RaisePropertyChanged with the property name. Alongside the stored record values it carries
 * IsChecked, a non-nullable bool that is serialized with the rest. No property is computed from
 * another, and no setter validates its input.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_XXGL
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_XXGLEntity : BaseEntity
    {
        /// <summary>
        /// BY1 and BY2 are general string slots with no behaviour of their own.
        /// </summary>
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
        private string _F_GNZJ;
        [DataMember]
        public string F_GNZJ
        {
            get { return _F_GNZJ; }
            set { _F_GNZJ = value; RaisePropertyChanged("F_GNZJ"); }
        }
        private string _GXR;
        [DataMember]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }
        /// <summary>
        /// GXSJ is stored exactly as given, including its DateTimeKind. The setter never stamps the
        /// current time, so the caller must supply it.
        /// </summary>
        private DateTime? _GXSJ;
        [DataMember]
        public DateTime? GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
        private short? _QYBZ;
        [DataMember]
        public short? QYBZ
        {
            get { return _QYBZ; }
            set { _QYBZ = value; RaisePropertyChanged("QYBZ"); }
        }
        private string _SSBB;
        [DataMember]
        public string SSBB
        {
            get { return _SSBB; }
            set { _SSBB = value; RaisePropertyChanged("SSBB"); }
        }
        private string _SSGN;
        [DataMember]
        public string SSGN
        {
            get { return _SSGN; }
            set { _SSGN = value; RaisePropertyChanged("SSGN"); }
        }
        private string _XXBM;
        [DataMember]
        public string XXBM
        {
            get { return _XXBM; }
            set { _XXBM = value; RaisePropertyChanged("XXBM"); }
        }
        /// <summary>
        /// XXDJ and XXLX are short? values where null and 0 are different states. The class
        /// attaches no meaning to particular numbers.
        /// </summary>
        private short? _XXDJ;
        [DataMember]
        public short? XXDJ
        {
            get { return _XXDJ; }
            set { _XXDJ = value; RaisePropertyChanged("XXDJ"); }
        }
        private short? _XXLX;
        [DataMember]
        public short? XXLX
        {
            get { return _XXLX; }
            set { _XXLX = value; RaisePropertyChanged("XXLX"); }
        }
        private string _XXSM;
        [DataMember]
        public string XXSM
        {
            get { return _XXSM; }
            set { _XXSM = value; RaisePropertyChanged("XXSM"); }
        }
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        /// <summary>
        /// ZSXX and ZSXX1 to ZSXX3 are four separate strings; filling one neither copies into nor
        /// clears the others.
        /// </summary>
        private string _ZSXX;
        [DataMember]
        public string ZSXX
        {
            get { return _ZSXX; }
            set { _ZSXX = value; RaisePropertyChanged("ZSXX"); }
        }
        private string _ZSXX1;
        [DataMember]
        public string ZSXX1
        {
            get { return _ZSXX1; }
            set { _ZSXX1 = value; RaisePropertyChanged("ZSXX1"); }
        }
        private string _ZSXX2;
        [DataMember]
        public string ZSXX2
        {
            get { return _ZSXX2; }
            set { _ZSXX2 = value; RaisePropertyChanged("ZSXX2"); }
        }
        private string _ZSXX3;
        [DataMember]
        public string ZSXX3
        {
            get { return _ZSXX3; }
            set { _ZSXX3 = value; RaisePropertyChanged("ZSXX3"); }
        }
        /// <summary>
        /// IsChecked is a plain bool, so a new entity starts at false. Unlike the short? and
        /// DateTime? members, it can never be null.
        /// </summary>
        private bool _IsChecked;
        /// <summary>
        /// Because IsChecked carries [DataMember], a checked state set on one side travels through
        /// serialization with the record values.
        /// </summary>
        [DataMember]
        public bool IsChecked
        {
            get { return _IsChecked; }
            set { _IsChecked = value; RaisePropertyChanged("IsChecked"); }
        }
    }
}
