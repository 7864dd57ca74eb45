/*
 * Carries six values for exchange through DataContractSerializer: the strings ZJ, GXNR and GXR,
 * BBH and QYBZ as nullable decimals, and GXSJ as a nullable DateTime. Every property is a
 * DataMember whose setter stores the new value first and then calls the inherited
 * RaisePropertyChanged with that property's name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：US_RJBBGL2
    /// 实体类
    /// </summary>
    [DataContract]
    public class US_RJBBGL2Entity : BaseEntity
    {
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        private decimal? _BBH;
        [DataMember]
        public decimal? BBH
        {
            get { return _BBH; }
            // BBH is a decimal? here, while US_RJBBGLEntity declares BBH as a string. Copying
            // between the two needs a conversion, with null handled on either side.
            set { _BBH = value; RaisePropertyChanged("BBH"); }
        }
        private decimal? _QYBZ;
        [DataMember]
        public decimal? QYBZ
        {
            get { return _QYBZ; }
            set { _QYBZ = value; RaisePropertyChanged("QYBZ"); }
        }
        private string _GXNR;
        [DataMember]
        public string GXNR
        {
            get { return _GXNR; }
            set { _GXNR = value; RaisePropertyChanged("GXNR"); }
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
    }
}
