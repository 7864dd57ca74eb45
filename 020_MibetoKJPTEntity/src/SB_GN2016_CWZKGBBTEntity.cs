/*
 * Holds one SB_GN2016_CWZKGBBT record as a data contract of ten properties over private fields.
 * Each setter stores the value and then calls RaisePropertyChanged with its own name. Its member
 * names and types match SB_GN2016_CWZKHBBTEntity exactly. However, the contract name defaults to
 * the class name, so DataContractSerializer does not read XML written for one class as the other.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_GN2016_CWZKGBBT
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_GN2016_CWZKGBBTEntity : BaseEntity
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
        /// JSRQ and KSRQ are DateTime? values set independently. The class does not compare them,
        /// so a null or any pairing of the two is accepted. JSRQ is both declared and serialized
        /// before KSRQ.
        /// </summary>
        private DateTime? _JSRQ;
        [DataMember]
        public DateTime? JSRQ
        {
            get { return _JSRQ; }
            set { _JSRQ = value; RaisePropertyChanged("JSRQ"); }
        }
        private DateTime? _KSRQ;
        [DataMember]
        public DateTime? KSRQ
        {
            get { return _KSRQ; }
            set { _KSRQ = value; RaisePropertyChanged("KSRQ"); }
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
