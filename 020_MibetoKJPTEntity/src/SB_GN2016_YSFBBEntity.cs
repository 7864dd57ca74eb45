/*
 * Holds one record of seven strings, two short? values, ten double? values, a DateTime? and an
 * int? as a data contract, with every setter storing its value and then calling the inherited
 * RaisePropertyChanged with the property name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_GN2016_YSFBB
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_GN2016_YSFBBEntity : BaseEntity
    {
        /// <summary>
        /// ZJ is declared first here, unlike in the sibling entities. Declaration order affects
        /// neither the setters, which each touch only their own field, nor the serialized order,
        /// which is alphabetical after base-class members.
        /// </summary>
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
        private short? _HC;
        [DataMember]
        public short? HC
        {
            get { return _HC; }
            set { _HC = value; RaisePropertyChanged("HC"); }
        }
        private string _GJDQ;
        [DataMember]
        public string GJDQ
        {
            get { return _GJDQ; }
            set { _GJDQ = value; RaisePropertyChanged("GJDQ"); }
        }
        /// <summary>
        /// None of the double? amounts is derived from another inside this class; each changes only
        /// when its own setter runs, so consistency between them depends on whatever fills the
        /// record.
        /// </summary>
        private double? _SRFGL;
        [DataMember]
        public double? SRFGL
        {
            get { return _SRFGL; }
            set { _SRFGL = value; RaisePropertyChanged("SRFGL"); }
        }
        private double? _SRGLF;
        [DataMember]
        public double? SRGLF
        {
            get { return _SRGLF; }
            set { _SRGLF = value; RaisePropertyChanged("SRGLF"); }
        }
        private double? _SRZJ;
        [DataMember]
        public double? SRZJ
        {
            get { return _SRZJ; }
            set { _SRZJ = value; RaisePropertyChanged("SRZJ"); }
        }
        private double? _SQLR;
        [DataMember]
        public double? SQLR
        {
            get { return _SQLR; }
            set { _SQLR = value; RaisePropertyChanged("SQLR"); }
        }
        /// <summary>
        /// Differences between these fields follow lifted rules: YJNQYSDS - JTQYSDS with 120.0 and
        /// null gives null, while using GetValueOrDefault() on both gives 120.0.
        /// </summary>
        private double? _YJNQYSDS;
        [DataMember]
        public double? YJNQYSDS
        {
            get { return _YJNQYSDS; }
            set { _YJNQYSDS = value; RaisePropertyChanged("YJNQYSDS"); }
        }
        private double? _JTQYSDS;
        [DataMember]
        public double? JTQYSDS
        {
            get { return _JTQYSDS; }
            set { _JTQYSDS = value; RaisePropertyChanged("JTQYSDS"); }
        }
        private double? _ZCZB;
        [DataMember]
        public double? ZCZB
        {
            get { return _ZCZB; }
            set { _ZCZB = value; RaisePropertyChanged("ZCZB"); }
        }
        private double? _CLSY;
        [DataMember]
        public double? CLSY
        {
            get { return _CLSY; }
            set { _CLSY = value; RaisePropertyChanged("CLSY"); }
        }
        /// <summary>
        /// GYRS is double?, so fractional values are kept; a cast to int truncates toward zero,
        /// turning 12.9 into 12 and -12.9 into -12.
        /// </summary>
        private double? _GYRS;
        [DataMember]
        public double? GYRS
        {
            get { return _GYRS; }
            set { _GYRS = value; RaisePropertyChanged("GYRS"); }
        }
        private double? _YXZC;
        [DataMember]
        public double? YXZC
        {
            get { return _YXZC; }
            set { _YXZC = value; RaisePropertyChanged("YXZC"); }
        }
        private string _BZ;
        [DataMember]
        public string BZ
        {
            get { return _BZ; }
            set { _BZ = value; RaisePropertyChanged("BZ"); }
        }
        private string _GXR;
        [DataMember]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }
        /// <summary>
        /// When deserialized, GXSJ goes through its setter like every other member, so a change
        /// call for it can arise during deserialization as well as from ordinary assignment.
        /// </summary>
        private DateTime? _GXSJ;
        [DataMember]
        public DateTime? GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
        /// <summary>
        /// SXH is the only int? field here; unlike the short? fields, it holds values up to
        /// 2147483647 without a cast.
        /// </summary>
        private int? _SXH;
        [DataMember]
        public int? SXH
        {
            get { return _SXH; }
            set { _SXH = value; RaisePropertyChanged("SXH"); }
        }
    }
}
