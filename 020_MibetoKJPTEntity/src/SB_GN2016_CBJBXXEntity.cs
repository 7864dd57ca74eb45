/*
 * Holds one SB_GN2016_CBJBXX record as a data contract of twenty-one properties over private
 * fields. Each setter stores the value and then calls RaisePropertyChanged with its own name.
 * Members are declared alphabetically except SXH, which is appended after ZJ. No member is checked
 * against another, so dates and amounts are stored exactly as given, with no ordering or range
 * checks.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_GN2016_CBJBXX
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_GN2016_CBJBXXEntity : BaseEntity
    {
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
        private string _BZ;
        [DataMember]
        public string BZ
        {
            get { return _BZ; }
            set { _BZ = value; RaisePropertyChanged("BZ"); }
        }
        private string _CBFTXY;
        [DataMember]
        public string CBFTXY
        {
            get { return _CBFTXY; }
            set { _CBFTXY = value; RaisePropertyChanged("CBFTXY"); }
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
        /// <summary>
        /// QDRQ, XYQSRQ and XYZZRQ are DateTime? values set independently. The class never compares
        /// them, so any combination, including all null, is accepted.
        /// </summary>
        private DateTime? _QDRQ;
        [DataMember]
        public DateTime? QDRQ
        {
            get { return _QDRQ; }
            set { _QDRQ = value; RaisePropertyChanged("QDRQ"); }
        }
        /// <summary>
        /// Three members ending in BZ are strings, and each sits next to a double? ending in JE
        /// with the same prefix. The class keeps no link within a pair, so setting one leaves the
        /// other unchanged.
        /// </summary>
        private string _SJFSCBZEBZ;
        [DataMember]
        public string SJFSCBZEBZ
        {
            get { return _SJFSCBZEBZ; }
            set { _SJFSCBZEBZ = value; RaisePropertyChanged("SJFSCBZEBZ"); }
        }
        /// <summary>
        /// SJFSCBZEJE is a double?, so its values are binary floating point and 0.1 + 0.2 yields
        /// 0.30000000000000004. Unlike with the decimal? members of SB_GN2016TBXZEntity, sums of
        /// these members can pick up such rounding.
        /// </summary>
        private double? _SJFSCBZEJE;
        [DataMember]
        public double? SJFSCBZEJE
        {
            get { return _SJFSCBZEJE; }
            set { _SJFSCBZEJE = value; RaisePropertyChanged("SJFSCBZEJE"); }
        }
        private string _SJSYZEBZ;
        [DataMember]
        public string SJSYZEBZ
        {
            get { return _SJSYZEBZ; }
            set { _SJSYZEBZ = value; RaisePropertyChanged("SJSYZEBZ"); }
        }
        private double? _SJSYZEJE;
        [DataMember]
        public double? SJSYZEJE
        {
            get { return _SJSYZEJE; }
            set { _SJSYZEJE = value; RaisePropertyChanged("SJSYZEJE"); }
        }
        /// <summary>
        /// XH is a short? (-32768 to 32767), while SXH at the end is an int? (up to 2147483647), so
        /// the two numeric members have different ranges.
        /// </summary>
        private short? _XH;
        [DataMember]
        public short? XH
        {
            get { return _XH; }
            set { _XH = value; RaisePropertyChanged("XH"); }
        }
        private DateTime? _XYQSRQ;
        [DataMember]
        public DateTime? XYQSRQ
        {
            get { return _XYQSRQ; }
            set { _XYQSRQ = value; RaisePropertyChanged("XYQSRQ"); }
        }
        private DateTime? _XYZZRQ;
        [DataMember]
        public DateTime? XYZZRQ
        {
            get { return _XYZZRQ; }
            set { _XYZZRQ = value; RaisePropertyChanged("XYZZRQ"); }
        }
        private string _YQSYZEBZ;
        [DataMember]
        public string YQSYZEBZ
        {
            get { return _YQSYZEBZ; }
            set { _YQSYZEBZ = value; RaisePropertyChanged("YQSYZEBZ"); }
        }
        private double? _YQSYZEJE;
        [DataMember]
        public double? YQSYZEJE
        {
            get { return _YQSYZEJE; }
            set { _YQSYZEJE = value; RaisePropertyChanged("YQSYZEJE"); }
        }
        private string _YXSJNR;
        [DataMember]
        public string YXSJNR
        {
            get { return _YXSJNR; }
            set { _YXSJNR = value; RaisePropertyChanged("YXSJNR"); }
        }
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        /// <summary>
        /// SXH is declared after ZJ, but DataContractSerializer writes members in ordinal
        /// alphabetical order. It is therefore serialized between SJSYZEJE and XH, not last.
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
