/*
 * Holds one SB_GN2016_FJSM row of 10 members for DataContractSerializer transport: eight strings,
 * plus the short? CZWDXH and the DateTime? GXSJ. Each setter stores the value and then calls the
 * inherited RaisePropertyChanged with the property's name, and the class has no double? or int?
 * member.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_GN2016_FJSM
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_GN2016_FJSMEntity : BaseEntity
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
        /// <summary>
        /// FJSM is both the serialized element name and the property name, since [DataMember] sets
        /// no Name, so renaming it breaks data exchanged with the other side.
        /// </summary>
        private string _FJSM;
        [DataMember]
        public string FJSM
        {
            get { return _FJSM; }
            set { _FJSM = value; RaisePropertyChanged("FJSM"); }
        }
        private string _GXR;
        [DataMember]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }
        /// <summary>
        /// The class never fills in GXSJ itself; a new instance holds null until a caller assigns
        /// it.
        /// </summary>
        private DateTime? _GXSJ;
        [DataMember]
        public DateTime? GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
        private string _KGJTMC;
        [DataMember]
        public string KGJTMC
        {
            get { return _KGJTMC; }
            set { _KGJTMC = value; RaisePropertyChanged("KGJTMC"); }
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
