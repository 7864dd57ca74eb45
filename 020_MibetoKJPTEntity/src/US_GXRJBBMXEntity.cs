/*
 * Carries the same ZJ, BBH, QYBZ and GXSJ members as US_GXRJBBGLEntity, plus the strings WJLJ, GXR
 * and KHDWJLJ and a nullable decimal ISZIP. All of them are DataMember properties of a
 * DataContract class. Every setter writes its backing field first and then passes its own name as
 * a literal to RaisePropertyChanged, without comparing against the old value.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：US_GXRJBBMX
    /// 实体类
    /// </summary>
    [DataContract]
    public class US_GXRJBBMXEntity : BaseEntity
    {
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            // The string passed here must match the property name; renaming the property without
            // changing the literal leaves the notification under the old name.
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        private decimal? _BBH;
        [DataMember]
        public decimal? BBH
        {
            get { return _BBH; }
            set { _BBH = value; RaisePropertyChanged("BBH"); }
        }
        private string _WJLJ;
        [DataMember]
        public string WJLJ
        {
            get { return _WJLJ; }
            set { _WJLJ = value; RaisePropertyChanged("WJLJ"); }
        }
        private decimal? _QYBZ;
        [DataMember]
        public decimal? QYBZ
        {
            get { return _QYBZ; }
            set { _QYBZ = value; RaisePropertyChanged("QYBZ"); }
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
        /// ISZIP is a nullable decimal, not a bool, so it can hold any numeric value or null.
        /// </summary>
        private decimal? _ISZIP;
        [DataMember]
        public decimal? ISZIP
        {
            get { return _ISZIP; }
            set { _ISZIP = value; RaisePropertyChanged("ISZIP"); }
        }
    }
}
