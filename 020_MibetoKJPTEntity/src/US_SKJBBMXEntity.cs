/*
 * Carries eight values for exchange through DataContractSerializer: four nullable decimals, GXSJ
 * as a nullable DateTime, and ZJ_SJKBBMX, GXML and GXR as strings. Every property is a DataMember
 * whose setter assigns its field and then calls RaisePropertyChanged with the property's name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：US_SKJBBMX
    /// 实体类
    /// </summary>
    [DataContract]
    public class US_SKJBBMXEntity : BaseEntity
    {
        /// <summary>
        /// With no Name given, DataContractSerializer uses ZJ_SJKBBMX as the element name.
        /// Serialized data for this class therefore has no ZJ element, unlike the neighbouring
        /// entities.
        /// </summary>
        private string _ZJ_SJKBBMX;
        [DataMember]
        public string ZJ_SJKBBMX
        {
            get { return _ZJ_SJKBBMX; }
            set { _ZJ_SJKBBMX = value; RaisePropertyChanged("ZJ_SJKBBMX"); }
        }
        private decimal? _BBH;
        [DataMember]
        public decimal? BBH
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
        private DateTime? _GXSJ;
        [DataMember]
        public DateTime? GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
        private string _GXML;
        [DataMember]
        public string GXML
        {
            get { return _GXML; }
            set { _GXML = value; RaisePropertyChanged("GXML"); }
        }
        private string _GXR;
        [DataMember]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }
        private decimal? _GXMLWZ;
        [DataMember]
        public decimal? GXMLWZ
        {
            get { return _GXMLWZ; }
            set { _GXMLWZ = value; RaisePropertyChanged("GXMLWZ"); }
        }
        /// <summary>
        /// The DataMember carries no Name, so renaming this property also renames its element in
        /// serialized data. Any side still using the old name would then stop matching.
        /// </summary>
        private decimal? _JBZXSX;
        [DataMember]
        public decimal? JBZXSX
        {
            get { return _JBZXSX; }
            set { _JBZXSX = value; RaisePropertyChanged("JBZXSX"); }
        }
    }
}
