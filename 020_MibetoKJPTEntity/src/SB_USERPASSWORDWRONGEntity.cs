/*
 * Carries one record of five values (a nullable decimal count, two nullable DateTime values and
 * two strings) through DataContractSerializer, each setter storing the value and then calling
 * RaisePropertyChanged with the property's name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_USERPASSWORDWRONG（密码输错记录）
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_USERPASSWORDWRONGEntity : BaseEntity
    {
        /// <summary>
        /// COUNTWRONG is a decimal?, so incrementing it from null stays null: null + 1 is null,
        /// while (COUNTWRONG ?? 0) + 1 gives 1.
        /// </summary>
        private decimal? _COUNTWRONG;
        [DataMember]
        public decimal? COUNTWRONG
        {
            get { return _COUNTWRONG; }
            set { _COUNTWRONG = value; RaisePropertyChanged("COUNTWRONG"); }
        }
        /// <summary>
        /// LASTTIME and STARTTIME are set independently, and nothing here keeps one at or after the
        /// other.
        /// </summary>
        private DateTime? _LASTTIME;
        [DataMember]
        public DateTime? LASTTIME
        {
            get { return _LASTTIME; }
            set { _LASTTIME = value; RaisePropertyChanged("LASTTIME"); }
        }
        private string _NSRSBH;
        [DataMember]
        public string NSRSBH
        {
            get { return _NSRSBH; }
            set { _NSRSBH = value; RaisePropertyChanged("NSRSBH"); }
        }
        private DateTime? _STARTTIME;
        [DataMember]
        public DateTime? STARTTIME
        {
            get { return _STARTTIME; }
            set { _STARTTIME = value; RaisePropertyChanged("STARTTIME"); }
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
