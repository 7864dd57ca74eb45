/*
 * Holds one record of nine values under a data contract, each a private field behind a
 * [DataMember] property whose setter stores the value and then calls the inherited
 * RaisePropertyChanged with the property name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SKWGLRFP
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SKWGLRFPEntity : BaseEntity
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
        private short? _CZWDXH;
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        private string _WZ1;
        /// <summary>
        /// WZ1, WB1, WZ2 and WB2 are declared interleaved, but DataContractSerializer without Order
        /// settings writes them by ordinal name after BaseEntity's members, as WB1, WB2, WZ1, WZ2,
        /// with ZJ last even though it is declared first.
        /// </summary>
        [DataMember]
        public string WZ1
        {
            get { return _WZ1; }
            set { _WZ1 = value; RaisePropertyChanged("WZ1"); }
        }
        private string _WB1;
        [DataMember]
        public string WB1
        {
            get { return _WB1; }
            set { _WB1 = value; RaisePropertyChanged("WB1"); }
        }
        private string _WZ2;
        [DataMember]
        public string WZ2
        {
            get { return _WZ2; }
            set { _WZ2 = value; RaisePropertyChanged("WZ2"); }
        }
        private string _WB2;
        [DataMember]
        public string WB2
        {
            get { return _WB2; }
            set { _WB2 = value; RaisePropertyChanged("WB2"); }
        }
        private string _GXR;
        [DataMember]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }
        private DateTime? _GXSJ;
        /// <summary>
        /// GXSJ is null until a caller assigns it; no setter here updates it when another property
        /// changes.
        /// </summary>
        [DataMember]
        public DateTime? GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
    }
}
