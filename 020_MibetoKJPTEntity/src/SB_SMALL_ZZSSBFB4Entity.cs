/*
 * Holds one record as a serializable data contract of strings, a short? and decimal? amounts, each
 * set through a property that stores the value and then calls the inherited RaisePropertyChanged
 * with the property's name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SMALL_ZZSSBFB4
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SMALL_ZZSSBFB4Entity : BaseEntity
    {
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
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
        /// <summary>
        /// XH is a string, unlike the short? CZWDXH above it, so "01" and "1" are different values,
        /// and nothing here converts between XH and CZWDXH.
        /// </summary>
        private string _XH;
        [DataMember]
        public string XH
        {
            get { return _XH; }
            set { _XH = value; RaisePropertyChanged("XH"); }
        }
        private string _XM;
        [DataMember]
        public string XM
        {
            get { return _XM; }
            set { _XM = value; RaisePropertyChanged("XM"); }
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
        /// <summary>
        /// BQYDJSE and BQSJDJSE are separate amounts; neither is derived from the other, and QMYE
        /// is likewise stored as assigned rather than computed.
        /// </summary>
        private decimal? _BQYDJSE;
        [DataMember]
        public decimal? BQYDJSE
        {
            get { return _BQYDJSE; }
            set { _BQYDJSE = value; RaisePropertyChanged("BQYDJSE"); }
        }
        private decimal? _BQSJDJSE;
        [DataMember]
        public decimal? BQSJDJSE
        {
            get { return _BQSJDJSE; }
            set { _BQSJDJSE = value; RaisePropertyChanged("BQSJDJSE"); }
        }
        private decimal? _QMYE;
        [DataMember]
        public decimal? QMYE
        {
            get { return _QMYE; }
            set { _QMYE = value; RaisePropertyChanged("QMYE"); }
        }
        /// <summary>
        /// Serialized in ordinal name order rather than as declared, BY falls after BQYDJSE and
        /// before CZWDBH, and XH and XM come just before ZJ.
        /// </summary>
        private string _BY;
        [DataMember]
        public string BY
        {
            get { return _BY; }
            set { _BY = value; RaisePropertyChanged("BY"); }
        }
    }
}
