/*
 * Holds one row of the SB_CWBB_ZCFZB object for data-contract serialization. It has eleven
 * members, each backed by a private field, with a setter that calls RaisePropertyChanged. After
 * ZJ, CZWDBH and CZWDXH, the members form two groups of the same shape, two strings followed by
 * two nullable decimals: ZC, HC, QMYE1, NCYE1, and then FZHSYZQY, HC1, QMYE2, NCYE2. The groups
 * are not linked in code, so one row may fill either group, both or neither.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_CWBB_ZCFZB
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_CWBB_ZCFZBEntity : BaseEntity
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
        private string _ZC;
        [DataMember]
        public string ZC
        {
            get { return _ZC; }
            set { _ZC = value; RaisePropertyChanged("ZC"); }
        }
        /// <summary>
        /// Note the numbering. HC is declared with QMYE1 and NCYE1, while HC1 is declared with
        /// QMYE2 and NCYE2.
        /// </summary>
        private string _HC;
        [DataMember]
        public string HC
        {
            get { return _HC; }
            set { _HC = value; RaisePropertyChanged("HC"); }
        }
        /// <summary>
        /// QMYE1 and NCYE1 default to null. An explicit 0 and an unset value are different states,
        /// and serialization keeps them apart by writing null as a nil element.
        /// </summary>
        private decimal? _QMYE1;
        [DataMember]
        public decimal? QMYE1
        {
            get { return _QMYE1; }
            set { _QMYE1 = value; RaisePropertyChanged("QMYE1"); }
        }
        private decimal? _NCYE1;
        [DataMember]
        public decimal? NCYE1
        {
            get { return _NCYE1; }
            set { _NCYE1 = value; RaisePropertyChanged("NCYE1"); }
        }
        private string _FZHSYZQY;
        [DataMember]
        public string FZHSYZQY
        {
            get { return _FZHSYZQY; }
            set { _FZHSYZQY = value; RaisePropertyChanged("FZHSYZQY"); }
        }
        private string _HC1;
        [DataMember]
        public string HC1
        {
            get { return _HC1; }
            set { _HC1 = value; RaisePropertyChanged("HC1"); }
        }
        private decimal? _QMYE2;
        [DataMember]
        public decimal? QMYE2
        {
            get { return _QMYE2; }
            set { _QMYE2 = value; RaisePropertyChanged("QMYE2"); }
        }
        private decimal? _NCYE2;
        [DataMember]
        public decimal? NCYE2
        {
            get { return _NCYE2; }
            set { _NCYE2 = value; RaisePropertyChanged("NCYE2"); }
        }
    }
}
