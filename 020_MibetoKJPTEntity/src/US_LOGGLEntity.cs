/*
 * Defines a data-contract record of fourteen members derived from BaseEntity: strings such as
 * CONTENT, FILEPATH and LOGNAME, nullable ints LOGTYPE and RESULTS, a nullable short QYBZ and
 * three nullable DateTimes. Because every value-type member is nullable, an instance created
 * without assignments serializes every member as null. Each setter assigns its field and then
 * calls RaisePropertyChanged with the literal property name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：US_LOGGL
    /// 实体类
    /// </summary>
    [DataContract]
    public class US_LOGGLEntity : BaseEntity
    {
        private string _BZ1;
        [DataMember]
        public string BZ1
        {
            get { return _BZ1; }
            set { _BZ1 = value; RaisePropertyChanged("BZ1"); }
        }
        private string _BZ2;
        [DataMember]
        public string BZ2
        {
            get { return _BZ2; }
            set { _BZ2 = value; RaisePropertyChanged("BZ2"); }
        }
        private string _CONTENT;
        [DataMember]
        public string CONTENT
        {
            get { return _CONTENT; }
            set { _CONTENT = value; RaisePropertyChanged("CONTENT"); }
        }
        private string _FILEPATH;
        [DataMember]
        public string FILEPATH
        {
            get { return _FILEPATH; }
            set { _FILEPATH = value; RaisePropertyChanged("FILEPATH"); }
        }
        private DateTime? _GXSJ;
        [DataMember]
        public DateTime? GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
        private string _LOGNAME;
        [DataMember]
        public string LOGNAME
        {
            get { return _LOGNAME; }
            set { _LOGNAME = value; RaisePropertyChanged("LOGNAME"); }
        }
        /// <summary>
        /// LOGTYPE and RESULTS are int? while QYBZ is short?. Copying an int into QYBZ needs an
        /// explicit cast, and an unchecked cast wraps: 40000 becomes 40000 - 65536 = -25536.
        /// </summary>
        private int? _LOGTYPE;
        [DataMember]
        public int? LOGTYPE
        {
            get { return _LOGTYPE; }
            set { _LOGTYPE = value; RaisePropertyChanged("LOGTYPE"); }
        }
        private string _NSRSBH;
        [DataMember]
        public string NSRSBH
        {
            get { return _NSRSBH; }
            set { _NSRSBH = value; RaisePropertyChanged("NSRSBH"); }
        }
        private string _PZZL;
        [DataMember]
        public string PZZL
        {
            get { return _PZZL; }
            set { _PZZL = value; RaisePropertyChanged("PZZL"); }
        }
        private short? _QYBZ;
        [DataMember]
        public short? QYBZ
        {
            get { return _QYBZ; }
            set { _QYBZ = value; RaisePropertyChanged("QYBZ"); }
        }
        private int? _RESULTS;
        [DataMember]
        public int? RESULTS
        {
            get { return _RESULTS; }
            set { _RESULTS = value; RaisePropertyChanged("RESULTS"); }
        }
        /// <summary>
        /// SSJSSJ and SSKSSJ are separate nullable DateTimes; nothing in this class orders them, so
        /// either may be later than the other, and either may be null.
        /// </summary>
        private DateTime? _SSJSSJ;
        [DataMember]
        public DateTime? SSJSSJ
        {
            get { return _SSJSSJ; }
            set { _SSJSSJ = value; RaisePropertyChanged("SSJSSJ"); }
        }
        private DateTime? _SSKSSJ;
        [DataMember]
        public DateTime? SSKSSJ
        {
            get { return _SSKSSJ; }
            set { _SSKSSJ = value; RaisePropertyChanged("SSKSSJ"); }
        }
        /// <summary>
        /// With no Order set on DataMember, DataContractSerializer writes these members by ordinal
        /// name after the base members. So BZ1 goes first and ZJ last, whatever the declaration
        /// order.
        /// </summary>
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
