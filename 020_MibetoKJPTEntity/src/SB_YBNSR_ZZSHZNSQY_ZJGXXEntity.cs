/*
 * Holds one SB_YBNSR_ZZSHZNSQY_ZJGXX record as a data contract that mixes string details, decimal?
 * amounts and float? ratios. Each setter stores the value in its backing field and then calls the
 * inherited RaisePropertyChanged with the property name, so the call runs after the new value is
 * in place. DataContractSerializer writes only the DataMember properties, named as declared and
 * ordered alphabetically, and turns a null nullable into a nil element. No member is computed from
 * another, so totals and shares stay whatever the filling code assigned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_YBNSR_ZZSHZNSQY_ZJGXX
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_YBNSR_ZZSHZNSQY_ZJGXXEntity : BaseEntity
    {
        /// <summary>
        /// CZWDBH and CZWDXH have the same names and types as in SB_YBNSR_ZZSHZNSQY_FZJGXXEntity,
        /// so the two records can be paired on them directly.
        /// </summary>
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
        /// FDDBRMC and the other text members such as KHYH, LXDH, YHDM, YHZH and YYDZ accept any
        /// string, including null or empty, because their setters only store the value and raise.
        /// </summary>
        private string _FDDBRMC;
        [DataMember]
        public string FDDBRMC
        {
            get { return _FDDBRMC; }
            set { _FDDBRMC = value; RaisePropertyChanged("FDDBRMC"); }
        }
        private string _KHYH;
        [DataMember]
        public string KHYH
        {
            get { return _KHYH; }
            set { _KHYH = value; RaisePropertyChanged("KHYH"); }
        }
        private string _LXDH;
        [DataMember]
        public string LXDH
        {
            get { return _LXDH; }
            set { _LXDH = value; RaisePropertyChanged("LXDH"); }
        }
        private string _NSRMC;
        [DataMember]
        public string NSRMC
        {
            get { return _NSRMC; }
            set { _NSRMC = value; RaisePropertyChanged("NSRMC"); }
        }
        private string _NSRSBH;
        [DataMember]
        public string NSRSBH
        {
            get { return _NSRSBH; }
            set { _NSRSBH = value; RaisePropertyChanged("NSRSBH"); }
        }
        /// <summary>
        /// XSEHJ is a stored decimal?, not a sum. Changing YBHWLW_XSSR or YSFW_XSSR leaves it
        /// unchanged until the caller sets it again.
        /// </summary>
        private decimal? _XSEHJ;
        [DataMember]
        public decimal? XSEHJ
        {
            get { return _XSEHJ; }
            set { _XSEHJ = value; RaisePropertyChanged("XSEHJ"); }
        }
        /// <summary>
        /// YBHWLW_FPBL is float? here, while the same-named property in
        /// SB_YBNSR_ZZSHZNSQY_FZJGXXEntity is decimal?, so assigning between them needs an explicit
        /// cast. float keeps about seven significant digits, and 0.1 stored as float reads back as
        /// 0.10000000149011612 once widened to double.
        /// </summary>
        private float? _YBHWLW_FPBL;
        [DataMember]
        public float? YBHWLW_FPBL
        {
            get { return _YBHWLW_FPBL; }
            set { _YBHWLW_FPBL = value; RaisePropertyChanged("YBHWLW_FPBL"); }
        }
        private decimal? _YBHWLW_FPSE;
        [DataMember]
        public decimal? YBHWLW_FPSE
        {
            get { return _YBHWLW_FPSE; }
            set { _YBHWLW_FPSE = value; RaisePropertyChanged("YBHWLW_FPSE"); }
        }
        private float? _YBHWLW_JZJTFPBL;
        [DataMember]
        public float? YBHWLW_JZJTFPBL
        {
            get { return _YBHWLW_JZJTFPBL; }
            set { _YBHWLW_JZJTFPBL = value; RaisePropertyChanged("YBHWLW_JZJTFPBL"); }
        }
        private decimal? _YBHWLW_JZJTFPSE;
        [DataMember]
        public decimal? YBHWLW_JZJTFPSE
        {
            get { return _YBHWLW_JZJTFPSE; }
            set { _YBHWLW_JZJTFPSE = value; RaisePropertyChanged("YBHWLW_JZJTFPSE"); }
        }
        private decimal? _YBHWLW_JZJTXSSR;
        [DataMember]
        public decimal? YBHWLW_JZJTXSSR
        {
            get { return _YBHWLW_JZJTXSSR; }
            set { _YBHWLW_JZJTXSSR = value; RaisePropertyChanged("YBHWLW_JZJTXSSR"); }
        }
        private decimal? _YBHWLW_XSSR;
        [DataMember]
        public decimal? YBHWLW_XSSR
        {
            get { return _YBHWLW_XSSR; }
            set { _YBHWLW_XSSR = value; RaisePropertyChanged("YBHWLW_XSSR"); }
        }
        /// <summary>
        /// YBTSE is held as assigned; nothing here derives it from the FPSE amounts.
        /// </summary>
        private decimal? _YBTSE;
        [DataMember]
        public decimal? YBTSE
        {
            get { return _YBTSE; }
            set { _YBTSE = value; RaisePropertyChanged("YBTSE"); }
        }
        private string _YHDM;
        [DataMember]
        public string YHDM
        {
            get { return _YHDM; }
            set { _YHDM = value; RaisePropertyChanged("YHDM"); }
        }
        private string _YHZH;
        [DataMember]
        public string YHZH
        {
            get { return _YHZH; }
            set { _YHZH = value; RaisePropertyChanged("YHZH"); }
        }
        private float? _YSFW_FPBL;
        [DataMember]
        public float? YSFW_FPBL
        {
            get { return _YSFW_FPBL; }
            set { _YSFW_FPBL = value; RaisePropertyChanged("YSFW_FPBL"); }
        }
        private decimal? _YSFW_FPSE;
        [DataMember]
        public decimal? YSFW_FPSE
        {
            get { return _YSFW_FPSE; }
            set { _YSFW_FPSE = value; RaisePropertyChanged("YSFW_FPSE"); }
        }
        private float? _YSFW_JZJTFPBL;
        [DataMember]
        public float? YSFW_JZJTFPBL
        {
            get { return _YSFW_JZJTFPBL; }
            set { _YSFW_JZJTFPBL = value; RaisePropertyChanged("YSFW_JZJTFPBL"); }
        }
        private decimal? _YSFW_JZJTFPSE;
        [DataMember]
        public decimal? YSFW_JZJTFPSE
        {
            get { return _YSFW_JZJTFPSE; }
            set { _YSFW_JZJTFPSE = value; RaisePropertyChanged("YSFW_JZJTFPSE"); }
        }
        private decimal? _YSFW_JZJTXSSR;
        [DataMember]
        public decimal? YSFW_JZJTXSSR
        {
            get { return _YSFW_JZJTXSSR; }
            set { _YSFW_JZJTXSSR = value; RaisePropertyChanged("YSFW_JZJTXSSR"); }
        }
        private decimal? _YSFW_XSSR;
        [DataMember]
        public decimal? YSFW_XSSR
        {
            get { return _YSFW_XSSR; }
            set { _YSFW_XSSR = value; RaisePropertyChanged("YSFW_XSSR"); }
        }
        private string _YYDZ;
        [DataMember]
        public string YYDZ
        {
            get { return _YYDZ; }
            set { _YYDZ = value; RaisePropertyChanged("YYDZ"); }
        }
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        /// <summary>
        /// ZJGNSRFPBLZ is decimal?, while the FPBL ratios in this class are float?, so any
        /// arithmetic combining them must explicitly convert one side.
        /// </summary>
        private decimal? _ZJGNSRFPBLZ;
        [DataMember]
        public decimal? ZJGNSRFPBLZ
        {
            get { return _ZJGNSRFPBLZ; }
            set { _ZJGNSRFPBLZ = value; RaisePropertyChanged("ZJGNSRFPBLZ"); }
        }
    }
}
