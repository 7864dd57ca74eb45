/*
 * Holds one row as a data contract with two parallel item sets, suffixed 1 and 2, beside the
 * shared ZJ, CZWDBH and CZWDXH. Each set holds two strings and two decimal? members. It has the
 * same shape as the CWBB2005 ZCFZB row, but here the numbers are named QMYE and NCYE and are
 * declared in that order. Every setter stores its value, then calls RaisePropertyChanged with the
 * property's own name; no member is derived from another.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_JRQYCWBB_ZQL_ZCFZB
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_JRQYCWBB_ZQL_ZCFZBEntity : BaseEntity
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
        private string _BBXMBM1;
        [DataMember]
        public string BBXMBM1
        {
            get { return _BBXMBM1; }
            set { _BBXMBM1 = value; RaisePropertyChanged("BBXMBM1"); }
        }
        private string _BBXMMC1;
        [DataMember]
        public string BBXMMC1
        {
            get { return _BBXMMC1; }
            set { _BBXMMC1 = value; RaisePropertyChanged("BBXMMC1"); }
        }
        /// <summary>
        /// QMYE1 is declared before NCYE1, yet DataContractSerializer orders by name, so the XML
        /// lists NCYE1 and NCYE2 ahead of QMYE1 and QMYE2. Reordering these declarations changes
        /// nothing on the wire, while renaming one does.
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
        private string _BBXMBM2;
        [DataMember]
        public string BBXMBM2
        {
            get { return _BBXMBM2; }
            set { _BBXMBM2 = value; RaisePropertyChanged("BBXMBM2"); }
        }
        private string _BBXMMC2;
        [DataMember]
        public string BBXMMC2
        {
            get { return _BBXMMC2; }
            set { _BBXMMC2 = value; RaisePropertyChanged("BBXMMC2"); }
        }
        /// <summary>
        /// When the second set of a row is unused, QMYE2 and NCYE2 stay null; an expression such as
        /// QMYE2 ?? 0m would read such a row as 0.
        /// </summary>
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
