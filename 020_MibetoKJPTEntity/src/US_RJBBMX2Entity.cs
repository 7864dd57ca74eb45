/*
 * Carries eleven values: six strings, BBH, IsZIP and QYBZ as nullable decimals, GXSJ as a nullable
 * DateTime and FileSize as a nullable long. Ten of them are DataMember properties that
 * DataContractSerializer reads and writes. FileSize has no DataMember attribute, so it is left out
 * of serialized data. Each setter stores its value and then calls RaisePropertyChanged with its
 * property name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：US_RJBBMX2
    /// 实体类
    /// </summary>
    [DataContract]
    public class US_RJBBMX2Entity : BaseEntity
    {
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        private string _BBLJ;
        [DataMember]
        public string BBLJ
        {
            get { return _BBLJ; }
            set { _BBLJ = value; RaisePropertyChanged("BBLJ"); }
        }
        private decimal? _BBH;
        [DataMember]
        public decimal? BBH
        {
            get { return _BBH; }
            set { _BBH = value; RaisePropertyChanged("BBH"); }
        }
        private string _BBWJM;
        [DataMember]
        public string BBWJM
        {
            get { return _BBWJM; }
            set { _BBWJM = value; RaisePropertyChanged("BBWJM"); }
        }
        private DateTime? _GXSJ;
        [DataMember]
        public DateTime? GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
        private string _GXR;
        [DataMember]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }
        private string _KHDWJLJ;
        [DataMember]
        public string KHDWJLJ
        {
            get { return _KHDWJLJ; }
            set { _KHDWJLJ = value; RaisePropertyChanged("KHDWJLJ"); }
        }
        /// <summary>
        /// IsZIP is a nullable decimal, not a bool, so it can hold null or any decimal value. Code
        /// reading it has to decide how each value is treated.
        /// </summary>
        private decimal? _IsZIP;
        [DataMember]
        public decimal? IsZIP
        {
            get { return _IsZIP; }
            set { _IsZIP = value; RaisePropertyChanged("IsZIP"); }
        }
        private decimal? _QYBZ;
        [DataMember]
        public decimal? QYBZ
        {
            get { return _QYBZ; }
            set { _QYBZ = value; RaisePropertyChanged("QYBZ"); }
        }
        private string _MD5;
        [DataMember]
        public string MD5
        {
            get { return _MD5; }
            set { _MD5 = value; RaisePropertyChanged("MD5"); }
        }
        /// <summary>
        /// Without DataMember, FileSize is null on any instance built by DataContractSerializer,
        /// whatever value the sending side held. It has to be assigned locally after deserializing
        /// if code on that side reads it.
        /// </summary>
        private long? _FileSize;
        public long? FileSize
        {
            get { return _FileSize; }
            set { _FileSize = value; RaisePropertyChanged("FileSize"); }
        }
    }
}
