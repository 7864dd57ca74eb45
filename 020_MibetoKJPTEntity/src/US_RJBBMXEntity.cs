/*
 * Carries nine values for exchange through DataContractSerializer: seven strings, GXZT as a
 * nullable decimal and GXSJ as a nullable DateTime. Every property is a DataMember, and every
 * setter assigns its backing field before calling RaisePropertyChanged with the property's name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：US_RJBBMX
    /// 实体类
    /// </summary>
    [DataContract]
    public class US_RJBBMXEntity : BaseEntity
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
        /// <summary>
        /// BBH is a string here but a nullable decimal in US_RJBBMX2Entity. Values moved between
        /// the two need converting, with null and non-numeric text handled explicitly.
        /// </summary>
        private string _BBH;
        [DataMember]
        public string BBH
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
        private decimal? _GXZT;
        [DataMember]
        public decimal? GXZT
        {
            // The setter makes no comparison first, so RaisePropertyChanged is called even when
            // the assigned value equals the current one.
            get { return _GXZT; }
            set { _GXZT = value; RaisePropertyChanged("GXZT"); }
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
        private string _MD5CODE;
        [DataMember]
        public string MD5CODE
        {
            get { return _MD5CODE; }
            set { _MD5CODE = value; RaisePropertyChanged("MD5CODE"); }
        }
        private string _FWQBBLJ;
        [DataMember]
        public string FWQBBLJ
        {
            get { return _FWQBBLJ; }
            set { _FWQBBLJ = value; RaisePropertyChanged("FWQBBLJ"); }
        }
    }
}
