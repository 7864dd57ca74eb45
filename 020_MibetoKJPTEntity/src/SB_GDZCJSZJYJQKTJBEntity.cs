/*
 * Holds one row of the SB_GDZCJSZJYJQKTJB object for data-contract serialization. It has sixteen
 * members: four strings, one nullable short and eleven nullable decimals. Each is kept in its own
 * field and set through a property that calls the inherited RaisePropertyChanged with the property
 * name. The decimals form three prefixed groups. FWJZW_ and JQSBHQTGDZC_ each have YZ, BQZJ and
 * LJZJ. HJ_ has YZ, followed by BQZJ and LJZJ, each split into ZCZJE and JSZJE. No value is
 * computed from another, so the HJ_ members change only when assigned directly.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_GDZCJSZJYJQKTJB
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_GDZCJSZJYJQKTJBEntity : BaseEntity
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
        /// <summary>
        /// A nullable short with range -32768 through 32767. An unchecked cast of 40000 would
        /// arrive here as -25536.
        /// </summary>
        private short? _CZWDXH;
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        private string _BBXMBM;
        [DataMember]
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set { _BBXMBM = value; RaisePropertyChanged("BBXMBM"); }
        }
        private string _BBXMMC;
        [DataMember]
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set { _BBXMMC = value; RaisePropertyChanged("BBXMMC"); }
        }
        /// <summary>
        /// decimal keeps these amounts exact in base 10. A value left unset is null, not 0.
        /// </summary>
        private decimal? _FWJZW_YZ;
        [DataMember]
        public decimal? FWJZW_YZ
        {
            get { return _FWJZW_YZ; }
            set { _FWJZW_YZ = value; RaisePropertyChanged("FWJZW_YZ"); }
        }
        private decimal? _FWJZW_BQZJ;
        [DataMember]
        public decimal? FWJZW_BQZJ
        {
            get { return _FWJZW_BQZJ; }
            set { _FWJZW_BQZJ = value; RaisePropertyChanged("FWJZW_BQZJ"); }
        }
        private decimal? _FWJZW_LJZJ;
        [DataMember]
        public decimal? FWJZW_LJZJ
        {
            get { return _FWJZW_LJZJ; }
            set { _FWJZW_LJZJ = value; RaisePropertyChanged("FWJZW_LJZJ"); }
        }
        private decimal? _JQSBHQTGDZC_YZ;
        [DataMember]
        public decimal? JQSBHQTGDZC_YZ
        {
            get { return _JQSBHQTGDZC_YZ; }
            set { _JQSBHQTGDZC_YZ = value; RaisePropertyChanged("JQSBHQTGDZC_YZ"); }
        }
        private decimal? _JQSBHQTGDZC_BQZJ;
        [DataMember]
        public decimal? JQSBHQTGDZC_BQZJ
        {
            get { return _JQSBHQTGDZC_BQZJ; }
            set { _JQSBHQTGDZC_BQZJ = value; RaisePropertyChanged("JQSBHQTGDZC_BQZJ"); }
        }
        private decimal? _JQSBHQTGDZC_LJZJ;
        [DataMember]
        public decimal? JQSBHQTGDZC_LJZJ
        {
            get { return _JQSBHQTGDZC_LJZJ; }
            set { _JQSBHQTGDZC_LJZJ = value; RaisePropertyChanged("JQSBHQTGDZC_LJZJ"); }
        }
        /// <summary>
        /// HJ_YZ does not follow FWJZW_YZ or JQSBHQTGDZC_YZ. Setting those to 100 and 50 leaves
        /// HJ_YZ at whatever it held before, which is null by default.
        /// </summary>
        private decimal? _HJ_YZ;
        [DataMember]
        public decimal? HJ_YZ
        {
            get { return _HJ_YZ; }
            set { _HJ_YZ = value; RaisePropertyChanged("HJ_YZ"); }
        }
        /// <summary>
        /// The HJ_ group has five members against three in each other group. A mapping by suffix
        /// alone will not line up unless it allows for the ZCZJE and JSZJE split of BQZJ and LJZJ.
        /// </summary>
        private decimal? _HJ_BQZJ_ZCZJE;
        [DataMember]
        public decimal? HJ_BQZJ_ZCZJE
        {
            get { return _HJ_BQZJ_ZCZJE; }
            set { _HJ_BQZJ_ZCZJE = value; RaisePropertyChanged("HJ_BQZJ_ZCZJE"); }
        }
        private decimal? _HJ_BQZJ_JSZJE;
        [DataMember]
        public decimal? HJ_BQZJ_JSZJE
        {
            get { return _HJ_BQZJ_JSZJE; }
            set { _HJ_BQZJ_JSZJE = value; RaisePropertyChanged("HJ_BQZJ_JSZJE"); }
        }
        private decimal? _HJ_LJZJ_ZCZJE;
        [DataMember]
        public decimal? HJ_LJZJ_ZCZJE
        {
            get { return _HJ_LJZJ_ZCZJE; }
            set { _HJ_LJZJ_ZCZJE = value; RaisePropertyChanged("HJ_LJZJ_ZCZJE"); }
        }
        private decimal? _HJ_LJZJ_JSZJE;
        [DataMember]
        public decimal? HJ_LJZJ_JSZJE
        {
            get { return _HJ_LJZJ_JSZJE; }
            set { _HJ_LJZJ_JSZJE = value; RaisePropertyChanged("HJ_LJZJ_JSZJE"); }
        }
    }
}
