/*
 * Holds one row of the SB_CYSKWGQYDZGJMGDCGXX object as a data contract. It has sixteen members:
 * six nullable doubles, five nullable DateTimes, four strings and one nullable short. Each is kept
 * in a field and set through a property that calls RaisePropertyChanged with its own name. The
 * doubles form three prefixed pairs (CG, JJCG, ZJCG, each with BL and SL). The dates are GXSJ plus
 * two pairs: JJKSSJ with JJJSSJ, and ZJKSSJ with ZJJSSJ. No member is checked against or derived
 * from another.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_CYSKWGQYDZGJMGDCGXX
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_CYSKWGQYDZGJMGDCGXXEntity : BaseEntity
    {
        /// <summary>
        /// These members use double rather than decimal, so they are binary floating point. For
        /// example, 0.1 + 0.2 yields 0.30000000000000004, so exact equality tests on stored values
        /// can fail where decimal members would not.
        /// </summary>
        private double? _CGBL;
        [DataMember]
        public double? CGBL
        {
            get { return _CGBL; }
            set { _CGBL = value; RaisePropertyChanged("CGBL"); }
        }
        private double? _CGSL;
        [DataMember]
        public double? CGSL
        {
            get { return _CGSL; }
            set { _CGSL = value; RaisePropertyChanged("CGSL"); }
        }
        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        /// <summary>
        /// CZWDXH is a nullable short, so values beyond 32767 cannot be held. A cast of 40000 wraps
        /// to -25536.
        /// </summary>
        private short? _CZWDXH;
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        private string _GDMC;
        [DataMember]
        public string GDMC
        {
            get { return _GDMC; }
            set { _GDMC = value; RaisePropertyChanged("GDMC"); }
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
        private double? _JJCGBL;
        [DataMember]
        public double? JJCGBL
        {
            get { return _JJCGBL; }
            set { _JJCGBL = value; RaisePropertyChanged("JJCGBL"); }
        }
        private double? _JJCGSL;
        [DataMember]
        public double? JJCGSL
        {
            get { return _JJCGSL; }
            set { _JJCGSL = value; RaisePropertyChanged("JJCGSL"); }
        }
        private DateTime? _JJJSSJ;
        [DataMember]
        public DateTime? JJJSSJ
        {
            get { return _JJJSSJ; }
            set { _JJJSSJ = value; RaisePropertyChanged("JJJSSJ"); }
        }
        /// <summary>
        /// JJKSSJ and JJJSSJ are independent nullable dates. The class neither orders them nor
        /// requires both, and the same holds for ZJKSSJ and ZJJSSJ.
        /// </summary>
        private DateTime? _JJKSSJ;
        [DataMember]
        public DateTime? JJKSSJ
        {
            get { return _JJKSSJ; }
            set { _JJKSSJ = value; RaisePropertyChanged("JJKSSJ"); }
        }
        /// <summary>
        /// ZJ is a plain string with no uniqueness or format check. The ZJ-prefixed members below
        /// are separate properties with no link to it in code.
        /// </summary>
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        private double? _ZJCGBL;
        [DataMember]
        public double? ZJCGBL
        {
            get { return _ZJCGBL; }
            set { _ZJCGBL = value; RaisePropertyChanged("ZJCGBL"); }
        }
        private double? _ZJCGSL;
        [DataMember]
        public double? ZJCGSL
        {
            get { return _ZJCGSL; }
            set { _ZJCGSL = value; RaisePropertyChanged("ZJCGSL"); }
        }
        private DateTime? _ZJJSSJ;
        [DataMember]
        public DateTime? ZJJSSJ
        {
            get { return _ZJJSSJ; }
            set { _ZJJSSJ = value; RaisePropertyChanged("ZJJSSJ"); }
        }
        private DateTime? _ZJKSSJ;
        [DataMember]
        public DateTime? ZJKSSJ
        {
            get { return _ZJKSSJ; }
            set { _ZJKSSJ = value; RaisePropertyChanged("ZJKSSJ"); }
        }
    }
}
