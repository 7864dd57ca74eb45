/*
 * Carries six values for exchange through DataContractSerializer: four strings, QYBZ as a nullable
 * decimal and GCSJ as a nullable DateTime. Each is a DataMember whose setter assigns the field and
 * then calls RaisePropertyChanged with the property's name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：US_SJKBBGL
    /// 实体类
    /// </summary>
    [DataContract]
    public class US_SJKBBGLEntity : BaseEntity
    {
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        private string _BBH;
        [DataMember]
        public string BBH
        {
            get { return _BBH; }
            set { _BBH = value; RaisePropertyChanged("BBH"); }
        }
        private decimal? _QYBZ;
        [DataMember]
        public decimal? QYBZ
        {
            get { return _QYBZ; }
            set { _QYBZ = value; RaisePropertyChanged("QYBZ"); }
        }
        private string _BBLJ;
        [DataMember]
        public string BBLJ
        {
            get { return _BBLJ; }
            set { _BBLJ = value; RaisePropertyChanged("BBLJ"); }
        }
        private string _GXR;
        [DataMember]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }
        /// <summary>
        /// The DateTime member is named GCSJ here and in US_SJKBBGL2Entity, while the other
        /// entities use GXSJ. Code that matches members by name across these classes must allow for
        /// that difference.
        /// </summary>
        private DateTime? _GCSJ;
        [DataMember]
        public DateTime? GCSJ
        {
            get { return _GCSJ; }
            set { _GCSJ = value; RaisePropertyChanged("GCSJ"); }
        }
    }
}
