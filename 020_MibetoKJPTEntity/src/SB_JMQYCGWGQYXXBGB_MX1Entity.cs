/*
 * Holds one detail row of twelve serializable values, keyed by the string ZJ, with CZWDBH and a
 * nullable short CZWDXH beside it. Each setter assigns first and then raises a notice with the
 * property's name. When DataContractSerializer reads a row, it goes through these setters, so one
 * notice fires for each member present in the data.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_JMQYCGWGQYXXBGB_MX1
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_JMQYCGWGQYXXBGB_MX1Entity : BaseEntity
    {
        /// <summary>
        /// CGBL is a double?, unlike the float? amounts in the MX3 and MX4 rows. Null means unset,
        /// and no bounds are enforced.
        /// </summary>
        private double? _CGBL;
        [DataMember]
        public double? CGBL
        {
            get { return _CGBL; }
            set { _CGBL = value; RaisePropertyChanged("CGBL"); }
        }
        private string _CGGDMC;
        [DataMember]
        public string CGGDMC
        {
            get { return _CGGDMC; }
            set { _CGGDMC = value; RaisePropertyChanged("CGGDMC"); }
        }
        private string _CGGDMC_WW;
        [DataMember]
        public string CGGDMC_WW
        {
            get { return _CGGDMC_WW; }
            set { _CGGDMC_WW = value; RaisePropertyChanged("CGGDMC_WW"); }
        }
        private string _CGLX;
        [DataMember]
        public string CGLX
        {
            get { return _CGLX; }
            set { _CGLX = value; RaisePropertyChanged("CGLX"); }
        }
        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        /// <summary>
        /// CZWDXH is a short?, so it holds only -32768 to 32767. An int such as 40000 needs an
        /// explicit cast to be assigned, and in an unchecked context (short)40000 wraps to -25536.
        /// Nothing in this class guards against that.
        /// </summary>
        private short? _CZWDXH;
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        private string _GXR;
        [DataMember]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }
        private DateTime? _GXSJ;
        [DataMember]
        public DateTime? GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
        private string _JZDHCLD;
        [DataMember]
        public string JZDHCLD
        {
            get { return _JZDHCLD; }
            set { _JZDHCLD = value; RaisePropertyChanged("JZDHCLD"); }
        }
        private string _JZDHCLD_WW;
        [DataMember]
        public string JZDHCLD_WW
        {
            get { return _JZDHCLD_WW; }
            set { _JZDHCLD_WW = value; RaisePropertyChanged("JZDHCLD_WW"); }
        }
        private DateTime? _QSRQ;
        [DataMember]
        public DateTime? QSRQ
        {
            get { return _QSRQ; }
            set { _QSRQ = value; RaisePropertyChanged("QSRQ"); }
        }
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
