/*
 * Holds one settings row as a serializable entity: the strings ZJ, YHGL_ZJ, BBMC, SZNR and BZ, an
 * update time and updater, and a QYBZ value. Every setter assigns its field and then calls
 * RaisePropertyChanged with a literal name. That literal must be kept equal to the property name
 * by hand, since the compiler does not check it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：US_BBDYSZ
    /// 实体类
    /// </summary>
    [DataContract]
    public class US_BBDYSZEntity : BaseEntity
    {
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        private string _YHGL_ZJ;
        [DataMember]
        public string YHGL_ZJ
        {
            get { return _YHGL_ZJ; }
            set { _YHGL_ZJ = value; RaisePropertyChanged("YHGL_ZJ"); }
        }
        private string _BBMC;
        [DataMember]
        public string BBMC
        {
            get { return _BBMC; }
            set { _BBMC = value; RaisePropertyChanged("BBMC"); }
        }
        private string _SZNR;
        [DataMember]
        public string SZNR
        {
            get { return _SZNR; }
            set { _SZNR = value; RaisePropertyChanged("SZNR"); }
        }
        private string _BZ;
        [DataMember]
        public string BZ
        {
            get { return _BZ; }
            set { _BZ = value; RaisePropertyChanged("BZ"); }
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
        /// <summary>
        /// QYBZ is a decimal? here, while other entities declare a member of the same name as
        /// short?, int? or string. Moving the value between them therefore needs an explicit
        /// conversion, and null must be handled separately.
        /// </summary>
        private decimal? _QYBZ;
        [DataMember]
        public decimal? QYBZ
        {
            get { return _QYBZ; }
            set { _QYBZ = value; RaisePropertyChanged("QYBZ"); }
        }
    }
}
