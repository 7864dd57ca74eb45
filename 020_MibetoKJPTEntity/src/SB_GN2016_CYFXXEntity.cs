/*
 * Carries one SB_GN2016_CYFXX row of 25 members for DataContractSerializer transport; each setter
 * stores the value and then calls the inherited RaisePropertyChanged with the member's own name.
 * The members split into 13 strings, two short? members, three DateTime? members, six double?
 * members and one int?. The prefixes JRZF, SJFTCB and TCBC each appear as a string ...BZ member
 * beside a double? ...JE and a double? ...RMB member, and the class never derives one of these
 * from another.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_GN2016_CYFXX
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_GN2016_CYFXXEntity : BaseEntity
    {
        /// <summary>
        /// Because [DataMember] gives no Order or Name, the serializer uses each property name as
        /// the element name and writes members alphabetically rather than in declaration order.
        /// Renaming a property therefore changes the wire format seen by the other side.
        /// </summary>
        private string _BBXMBM;
        [DataMember]
        public string BBXMBM
        {
            get { return _BBXMBM; }
            // No equality check guards the call, so assigning the value already held still calls
            // RaisePropertyChanged.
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
        private string _CBFTXYMC;
        [DataMember]
        public string CBFTXYMC
        {
            get { return _CBFTXYMC; }
            set { _CBFTXYMC = value; RaisePropertyChanged("CBFTXYMC"); }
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
        private string _GJDQ;
        [DataMember]
        public string GJDQ
        {
            get { return _GJDQ; }
            set { _GJDQ = value; RaisePropertyChanged("GJDQ"); }
        }
        private string _GLGXLX;
        [DataMember]
        public string GLGXLX
        {
            get { return _GLGXLX; }
            set { _GLGXLX = value; RaisePropertyChanged("GLGXLX"); }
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
        private string _JRZFBZ;
        [DataMember]
        public string JRZFBZ
        {
            get { return _JRZFBZ; }
            set { _JRZFBZ = value; RaisePropertyChanged("JRZFBZ"); }
        }
        /// <summary>
        /// Being binary floating point, JRZFJE and its sibling double? members can't hold most
        /// decimal fractions exactly: 0.1 + 0.2 evaluates to 0.30000000000000004, so comparisons of
        /// sums need a tolerance.
        /// </summary>
        private double? _JRZFJE;
        [DataMember]
        public double? JRZFJE
        {
            get { return _JRZFJE; }
            set { _JRZFJE = value; RaisePropertyChanged("JRZFJE"); }
        }
        /// <summary>
        /// JRZFRMB is set independently of JRZFJE, and no conversion between the two happens in
        /// this class; either may be null while the other holds a value.
        /// </summary>
        private double? _JRZFRMB;
        [DataMember]
        public double? JRZFRMB
        {
            get { return _JRZFRMB; }
            set { _JRZFRMB = value; RaisePropertyChanged("JRZFRMB"); }
        }
        private string _SJFTCBBZ;
        [DataMember]
        public string SJFTCBBZ
        {
            get { return _SJFTCBBZ; }
            set { _SJFTCBBZ = value; RaisePropertyChanged("SJFTCBBZ"); }
        }
        private double? _SJFTCBJE;
        [DataMember]
        public double? SJFTCBJE
        {
            get { return _SJFTCBJE; }
            set { _SJFTCBJE = value; RaisePropertyChanged("SJFTCBJE"); }
        }
        private double? _SJFTCBRMB;
        [DataMember]
        public double? SJFTCBRMB
        {
            get { return _SJFTCBRMB; }
            set { _SJFTCBRMB = value; RaisePropertyChanged("SJFTCBRMB"); }
        }
        private string _TCBCBZ;
        [DataMember]
        public string TCBCBZ
        {
            get { return _TCBCBZ; }
            set { _TCBCBZ = value; RaisePropertyChanged("TCBCBZ"); }
        }
        private double? _TCBCJE;
        [DataMember]
        public double? TCBCJE
        {
            get { return _TCBCJE; }
            set { _TCBCJE = value; RaisePropertyChanged("TCBCJE"); }
        }
        private double? _TCBCRMB;
        [DataMember]
        public double? TCBCRMB
        {
            get { return _TCBCRMB; }
            set { _TCBCRMB = value; RaisePropertyChanged("TCBCRMB"); }
        }
        /// <summary>
        /// XH is a short? while SXH at the end is an int?, so XH is limited to -32768 to 32767 and
        /// the two are not interchangeable without a cast.
        /// </summary>
        private short? _XH;
        [DataMember]
        public short? XH
        {
            get { return _XH; }
            set { _XH = value; RaisePropertyChanged("XH"); }
        }
        private string _XYGCYFMC;
        [DataMember]
        public string XYGCYFMC
        {
            get { return _XYGCYFMC; }
            set { _XYGCYFMC = value; RaisePropertyChanged("XYGCYFMC"); }
        }
        /// <summary>
        /// XYQSRQ and XYZZRQ are stored separately and the setters impose no ordering between them,
        /// so any check that one comes before the other happens outside this class.
        /// </summary>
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
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        private int? _SXH;
        [DataMember]
        public int? SXH
        {
            get { return _SXH; }
            set { _SXH = value; RaisePropertyChanged("SXH"); }
        }
    }
}
