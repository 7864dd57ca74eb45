/*
 * Carries one US_YHWTGL record as a data contract of thirty [DataMember] properties, each backed
 * by a private field. Every setter assigns its field and then calls the inherited
 * RaisePropertyChanged with the property name, with no equality check, so even an unchanged
 * assignment notifies. Optional numbers use short? and HDSJ uses DateTime?, so null stays distinct
 * from 0 or a date. The four non-nullable DateTime properties can never be null and read
 * DateTime.MinValue until they are assigned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：US_YHWTGL
    /// 实体类
    /// </summary>
    [DataContract]
    public class US_YHWTGLEntity : BaseEntity
    {
        /// <summary>
        /// Each setter's literal has to equal its property's name. Nothing checks this at compile
        /// time, so a renamed property keeps notifying under the old name until the literal is
        /// edited.
        /// </summary>
        private string _CZXT;
        [DataMember]
        public string CZXT
        {
            get { return _CZXT; }
            set { _CZXT = value; RaisePropertyChanged("CZXT"); }
        }
        private string _F_YHGL_ZJ;
        [DataMember]
        public string F_YHGL_ZJ
        {
            get { return _F_YHGL_ZJ; }
            set { _F_YHGL_ZJ = value; RaisePropertyChanged("F_YHGL_ZJ"); }
        }
        private string _HDNR;
        [DataMember]
        public string HDNR
        {
            get { return _HDNR; }
            set { _HDNR = value; RaisePropertyChanged("HDNR"); }
        }
        private string _HDRMC;
        [DataMember]
        public string HDRMC
        {
            get { return _HDRMC; }
            set { _HDRMC = value; RaisePropertyChanged("HDRMC"); }
        }
        /// <summary>
        /// HDSJ is DateTime?, unlike TWSJ below, so a record with no value here holds null rather
        /// than a sentinel date.
        /// </summary>
        private DateTime? _HDSJ;
        [DataMember]
        public DateTime? HDSJ
        {
            get { return _HDSJ; }
            set { _HDSJ = value; RaisePropertyChanged("HDSJ"); }
        }
        private string _NSRMC;
        [DataMember]
        public string NSRMC
        {
            get { return _NSRMC; }
            set { _NSRMC = value; RaisePropertyChanged("NSRMC"); }
        }
        private string _NSRSH;
        [DataMember]
        public string NSRSH
        {
            get { return _NSRSH; }
            set { _NSRSH = value; RaisePropertyChanged("NSRSH"); }
        }
        private string _QQHM;
        [DataMember]
        public string QQHM
        {
            get { return _QQHM; }
            set { _QQHM = value; RaisePropertyChanged("QQHM"); }
        }
        private string _SJHM;
        [DataMember]
        public string SJHM
        {
            get { return _SJHM; }
            set { _SJHM = value; RaisePropertyChanged("SJHM"); }
        }
        private string _SSHYBM;
        [DataMember]
        public string SSHYBM
        {
            get { return _SSHYBM; }
            set { _SSHYBM = value; RaisePropertyChanged("SSHYBM"); }
        }
        private string _TSFKDH;
        [DataMember]
        public string TSFKDH
        {
            get { return _TSFKDH; }
            set { _TSFKDH = value; RaisePropertyChanged("TSFKDH"); }
        }
        /// <summary>
        /// TSFKLX, TWLX, TWZL, YHPF and YHXB are all short?, so callers must handle null before
        /// comparing or converting. Assigning from an int needs an explicit cast, which in an
        /// unchecked context wraps values above 32767.
        /// </summary>
        private short? _TSFKLX;
        [DataMember]
        public short? TSFKLX
        {
            get { return _TSFKLX; }
            set { _TSFKLX = value; RaisePropertyChanged("TSFKLX"); }
        }
        private short? _TWLX;
        [DataMember]
        public short? TWLX
        {
            get { return _TWLX; }
            set { _TWLX = value; RaisePropertyChanged("TWLX"); }
        }
        private string _TWNR;
        [DataMember]
        public string TWNR
        {
            get { return _TWNR; }
            set { _TWNR = value; RaisePropertyChanged("TWNR"); }
        }
        private string _TWRMC;
        [DataMember]
        public string TWRMC
        {
            get { return _TWRMC; }
            set { _TWRMC = value; RaisePropertyChanged("TWRMC"); }
        }
        /// <summary>
        /// TWSJ is a non-nullable DateTime: a new instance, or one deserialized without this
        /// member, holds DateTime.MinValue, and that value cannot be told apart from a real minimum
        /// date.
        /// </summary>
        private DateTime _TWSJ;
        [DataMember]
        public DateTime TWSJ
        {
            get { return _TWSJ; }
            set { _TWSJ = value; RaisePropertyChanged("TWSJ"); }
        }
        private short? _TWZL;
        [DataMember]
        public short? TWZL
        {
            get { return _TWZL; }
            set { _TWZL = value; RaisePropertyChanged("TWZL"); }
        }
        /// <summary>
        /// US_YHWTJLJL_ZJ is a plain string. Nothing in this class ties it to a US_YHWTJLJLEntity
        /// instance, so keeping the two in step is up to the code that fills it.
        /// </summary>
        private string _US_YHWTJLJL_ZJ;
        [DataMember]
        public string US_YHWTJLJL_ZJ
        {
            get { return _US_YHWTJLJL_ZJ; }
            set { _US_YHWTJLJL_ZJ = value; RaisePropertyChanged("US_YHWTJLJL_ZJ"); }
        }
        private string _WTBT;
        [DataMember]
        public string WTBT
        {
            get { return _WTBT; }
            set { _WTBT = value; RaisePropertyChanged("WTBT"); }
        }
        private string _WTGJZ;
        [DataMember]
        public string WTGJZ
        {
            get { return _WTGJZ; }
            set { _WTGJZ = value; RaisePropertyChanged("WTGJZ"); }
        }
        private string _YHFK;
        [DataMember]
        public string YHFK
        {
            get { return _YHFK; }
            set { _YHFK = value; RaisePropertyChanged("YHFK"); }
        }
        private short? _YHPF;
        [DataMember]
        public short? YHPF
        {
            get { return _YHPF; }
            set { _YHPF = value; RaisePropertyChanged("YHPF"); }
        }
        private string _YHWTGL_ZJ;
        [DataMember]
        public string YHWTGL_ZJ
        {
            get { return _YHWTGL_ZJ; }
            set { _YHWTGL_ZJ = value; RaisePropertyChanged("YHWTGL_ZJ"); }
        }
        /// <summary>
        /// YHWTJLJL_TWSJ and the _KS and _JS properties below follow the same rule as TWSJ: each
        /// defaults to DateTime.MinValue, never holds null, and is accepted by its setter without
        /// validation.
        /// </summary>
        private DateTime _YHWTJLJL_TWSJ;
        [DataMember]
        public DateTime YHWTJLJL_TWSJ
        {
            get { return _YHWTJLJL_TWSJ; }
            set { _YHWTJLJL_TWSJ = value; RaisePropertyChanged("YHWTJLJL_TWSJ"); }
        }
        private DateTime _YHWTJLJL_TWSJ_JS;
        [DataMember]
        public DateTime YHWTJLJL_TWSJ_JS
        {
            get { return _YHWTJLJL_TWSJ_JS; }
            set { _YHWTJLJL_TWSJ_JS = value; RaisePropertyChanged("YHWTJLJL_TWSJ_JS"); }
        }
        private DateTime _YHWTJLJL_TWSJ_KS;
        [DataMember]
        public DateTime YHWTJLJL_TWSJ_KS
        {
            get { return _YHWTJLJL_TWSJ_KS; }
            set { _YHWTJLJL_TWSJ_KS = value; RaisePropertyChanged("YHWTJLJL_TWSJ_KS"); }
        }
        private short? _YHXB;
        [DataMember]
        public short? YHXB
        {
            get { return _YHXB; }
            set { _YHXB = value; RaisePropertyChanged("YHXB"); }
        }
        private string _YHXM;
        [DataMember]
        public string YHXM
        {
            get { return _YHXM; }
            set { _YHXM = value; RaisePropertyChanged("YHXM"); }
        }
        /// <summary>
        /// ZJ and ZJHA are separate strings. The setters neither trim nor validate, so null and
        /// empty strings are stored exactly as given.
        /// </summary>
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        private string _ZJHA;
        [DataMember]
        public string ZJHA
        {
            get { return _ZJHA; }
            set { _ZJHA = value; RaisePropertyChanged("ZJHA"); }
        }
    }
}
