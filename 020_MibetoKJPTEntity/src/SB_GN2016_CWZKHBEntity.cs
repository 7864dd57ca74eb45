/*
 * Holds one SB_GN2016_CWZKHB row as 17 members that travel through a DataContractSerializer
 * contract. Each setter stores the new value first and only then calls the inherited
 * RaisePropertyChanged, so anything that call triggers and that reads the property back sees the
 * new value. No member is computed from another and nothing is validated, so any rule among them
 * is kept by callers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_GN2016_CWZKHB
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_GN2016_CWZKHBEntity : BaseEntity
    {
        /// <summary>
        /// A new instance has no constructor and so starts with every member null. Because
        /// [DataMember] leaves IsRequired false by default, a member absent from incoming
        /// serialized data is also left null.
        /// </summary>
        private string _BBXMBM;
        [DataMember]
        public string BBXMBM
        {
            get { return _BBXMBM; }
            // The string literal passed must match the property name exactly; renaming BBXMBM
            // without updating it would raise for a name the class no longer has.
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
        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        /// <summary>
        /// short? holds -32768 to 32767 or null, and null and 0 are distinct, so an unset CZWDXH is
        /// not the same as a stored 0.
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
        private short? _HC;
        [DataMember]
        public short? HC
        {
            get { return _HC; }
            set { _HC = value; RaisePropertyChanged("HC"); }
        }
        private string _HFSM;
        [DataMember]
        public string HFSM
        {
            get { return _HFSM; }
            set { _HFSM = value; RaisePropertyChanged("HFSM"); }
        }
        /// <summary>
        /// HJ is stored as given, and nothing in this class adds up JNFGLJY, JNGLJY, JWFGLJY and
        /// JWGLJY into it, so any relation between HJ and the four double? members after it is kept
        /// outside this class.
        /// </summary>
        private double? _HJ;
        [DataMember]
        public double? HJ
        {
            get { return _HJ; }
            set { _HJ = value; RaisePropertyChanged("HJ"); }
        }
        private double? _JNFGLJY;
        [DataMember]
        public double? JNFGLJY
        {
            get { return _JNFGLJY; }
            set { _JNFGLJY = value; RaisePropertyChanged("JNFGLJY"); }
        }
        private double? _JNGLJY;
        [DataMember]
        public double? JNGLJY
        {
            get { return _JNGLJY; }
            set { _JNGLJY = value; RaisePropertyChanged("JNGLJY"); }
        }
        private double? _JWFGLJY;
        [DataMember]
        public double? JWFGLJY
        {
            get { return _JWFGLJY; }
            set { _JWFGLJY = value; RaisePropertyChanged("JWFGLJY"); }
        }
        private double? _JWGLJY;
        [DataMember]
        public double? JWGLJY
        {
            get { return _JWGLJY; }
            set { _JWGLJY = value; RaisePropertyChanged("JWGLJY"); }
        }
        private string _XM;
        [DataMember]
        public string XM
        {
            get { return _XM; }
            set { _XM = value; RaisePropertyChanged("XM"); }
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
