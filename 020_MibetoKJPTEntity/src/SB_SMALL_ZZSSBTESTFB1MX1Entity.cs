/*
 * Carries one row of eight values (four nullable decimals, three strings and a nullable short)
 * through DataContractSerializer, each setter storing the value and then calling
 * RaisePropertyChanged with the property's name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SMALL_ZZSSBTESTFB1MX1
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SMALL_ZZSSBTESTFB1MX1Entity : BaseEntity
    {
        /// <summary>
        /// ZJ is declared first, but DataContractSerializer orders unordered members
        /// alphabetically. It is written last, after BQFSE, BQKCE, BY, CZWDBH, CZWDXH, QCYE and
        /// QMYE.
        /// </summary>
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        private decimal? _QCYE;
        [DataMember]
        public decimal? QCYE
        {
            get { return _QCYE; }
            set { _QCYE = value; RaisePropertyChanged("QCYE"); }
        }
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
        /// <summary>
        /// QMYE is stored as assigned and is not derived from QCYE, BQFSE or BQKCE. A null operand
        /// propagates through arithmetic, so 500m + 200m - null gives null, not 700m.
        /// </summary>
        private decimal? _QMYE;
        [DataMember]
        public decimal? QMYE
        {
            get { return _QMYE; }
            set { _QMYE = value; RaisePropertyChanged("QMYE"); }
        }
        private string _BY;
        [DataMember]
        public string BY
        {
            get { return _BY; }
            set { _BY = value; RaisePropertyChanged("BY"); }
        }
        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        private short? _CZWDXH;
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
    }
}
