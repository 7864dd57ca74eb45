/*
 * Carries one row of eight values; six of them are marked for DataContractSerializer, and every
 * setter stores the value and then calls RaisePropertyChanged with the property's name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SMALL_ZZSSBTESTFB1MX3
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SMALL_ZZSSBTESTFB1MX3Entity : BaseEntity
    {
        /// <summary>
        /// Comparisons with a null decimal? are false both ways: when BQFSE is null, BQFSE &gt; 0m
        /// and BQFSE &lt;= 0m are both false, so a null value falls through both branches of such a
        /// test.
        /// </summary>
        private decimal? _BQFSE;
        [DataMember]
        public decimal? BQFSE
        {
            get { return _BQFSE; }
            set { _BQFSE = value; RaisePropertyChanged("BQFSE"); }
        }
        private decimal? _BQKCE;
        [DataMember]
        public decimal? BQKCE
        {
            get { return _BQKCE; }
            set { _BQKCE = value; RaisePropertyChanged("BQKCE"); }
        }
        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        private decimal? _QCYE;
        [DataMember]
        public decimal? QCYE
        {
            get { return _QCYE; }
            set { _QCYE = value; RaisePropertyChanged("QCYE"); }
        }
        private decimal? _QMYE;
        [DataMember]
        public decimal? QMYE
        {
            get { return _QMYE; }
            set { _QMYE = value; RaisePropertyChanged("QMYE"); }
        }
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        /// <summary>
        /// BY has no DataMember attribute, and neither does CZWDXH below. DataContractSerializer
        /// writes only marked members, so both arrive null on the receiving side, whatever they
        /// held when sent.
        /// </summary>
        private string _BY;
        public string BY
        {
            get { return _BY; }
            set { _BY = value; RaisePropertyChanged("BY"); }
        }
        private short? _CZWDXH;
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
    }
}
