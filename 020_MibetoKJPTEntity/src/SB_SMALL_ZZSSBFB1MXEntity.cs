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
    /// 对象名：SB_SMALL_ZZSSBFB1MX
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SMALL_ZZSSBFB1MXEntity : BaseEntity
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
        /// XM is text stored as given; this class does not check it against any list.
        /// </summary>
        private string _XM;
        [DataMember]
        public string XM
        {
            get { return _XM; }
            set { _XM = value; RaisePropertyChanged("XM"); }
        }
        private decimal? _QBHSSR;
        [DataMember]
        public decimal? QBHSSR
        {
            get { return _QBHSSR; }
            set { _QBHSSR = value; RaisePropertyChanged("QBHSSR"); }
        }
        private decimal? _BQKCE;
        [DataMember]
        public decimal? BQKCE
        {
            get { return _BQKCE; }
            set { _BQKCE = value; RaisePropertyChanged("BQKCE"); }
        }
        /// <summary>
        /// HSXSE and BHSXSE are separate decimal? values; neither is derived from the other or from
        /// QBHSSR and BQKCE, so all four hold only what callers assign.
        /// </summary>
        private decimal? _HSXSE;
        [DataMember]
        public decimal? HSXSE
        {
            get { return _HSXSE; }
            set { _HSXSE = value; RaisePropertyChanged("HSXSE"); }
        }
        private decimal? _BHSXSE;
        [DataMember]
        public decimal? BHSXSE
        {
            get { return _BHSXSE; }
            set { _BHSXSE = value; RaisePropertyChanged("BHSXSE"); }
        }
        /// <summary>
        /// BY is declared last but serialized third, after BHSXSE and BQKCE, because members
        /// without an Order are written in ordinal name order.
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
