/*
 * Carries one US_YHWTJLJL record as a data contract of seven [DataMember] properties. Each setter
 * assigns its private field and then calls the inherited RaisePropertyChanged with the property
 * name, and it notifies even when the value is unchanged.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：US_YHWTJLJL
    /// 实体类
    /// </summary>
    [DataContract]
    public class US_YHWTJLJLEntity : BaseEntity
    {
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        /// <summary>
        /// F_YHWTGL_ZJ is only a string: no reference to a US_YHWTGLEntity object is held or
        /// checked here.
        /// </summary>
        private string _F_YHWTGL_ZJ;
        [DataMember]
        public string F_YHWTGL_ZJ
        {
            get { return _F_YHWTGL_ZJ; }
            set { _F_YHWTGL_ZJ = value; RaisePropertyChanged("F_YHWTGL_ZJ"); }
        }
        private string _TWNR;
        [DataMember]
        public string TWNR
        {
            get { return _TWNR; }
            set { _TWNR = value; RaisePropertyChanged("TWNR"); }
        }
        /// <summary>
        /// TWSJ cannot be null and reads DateTime.MinValue until it is assigned. HDSJ below is
        /// nullable, so an unset HDSJ is null rather than a sentinel date.
        /// </summary>
        private DateTime _TWSJ;
        [DataMember]
        public DateTime TWSJ
        {
            get { return _TWSJ; }
            set { _TWSJ = value; RaisePropertyChanged("TWSJ"); }
        }
        private string _HDNR;
        [DataMember]
        public string HDNR
        {
            get { return _HDNR; }
            set { _HDNR = value; RaisePropertyChanged("HDNR"); }
        }
        private DateTime? _HDSJ;
        [DataMember]
        public DateTime? HDSJ
        {
            get { return _HDSJ; }
            set { _HDSJ = value; RaisePropertyChanged("HDSJ"); }
        }
        private string _HDR;
        [DataMember]
        public string HDR
        {
            get { return _HDR; }
            set { _HDR = value; RaisePropertyChanged("HDR"); }
        }
    }
}
