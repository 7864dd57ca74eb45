/*
 * Holds one detail row of ten serializable values: two nullable float amounts, five strings, a
 * nullable short and two nullable dates. Each setter assigns the value and then raises a change
 * notice naming the property.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_JMQYCGWGQYXXBGB_MX3
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_JMQYCGWGQYXXBGB_MX3Entity : BaseEntity
    {
        private string _BSGGFLX;
        [DataMember]
        public string BSGGFLX
        {
            get { return _BSGGFLX; }
            set { _BSGGFLX = value; RaisePropertyChanged("BSGGFLX"); }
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
        private DateTime? _JYRQ;
        [DataMember]
        public DateTime? JYRQ
        {
            get { return _JYRQ; }
            set { _JYRQ = value; RaisePropertyChanged("JYRQ"); }
        }
        private string _SGFS;
        [DataMember]
        public string SGFS
        {
            get { return _SGFS; }
            set { _SGFS = value; RaisePropertyChanged("SGFS"); }
        }
        /// <summary>
        /// SGHCGFE and SGQCGFE are float?, which keeps about seven significant digits. For example,
        /// 1234567.89 is stored as 1234567.875, the nearest value a float can hold. Because of
        /// this, an == comparison after arithmetic can fail.
        /// </summary>
        private float? _SGHCGFE;
        [DataMember]
        public float? SGHCGFE
        {
            get { return _SGHCGFE; }
            set { _SGHCGFE = value; RaisePropertyChanged("SGHCGFE"); }
        }
        /// <summary>
        /// Nothing ties SGQCGFE to SGHCGFE; both are stored as given, and no difference between
        /// them is computed.
        /// </summary>
        private float? _SGQCGFE;
        [DataMember]
        public float? SGQCGFE
        {
            get { return _SGQCGFE; }
            set { _SGQCGFE = value; RaisePropertyChanged("SGQCGFE"); }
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
