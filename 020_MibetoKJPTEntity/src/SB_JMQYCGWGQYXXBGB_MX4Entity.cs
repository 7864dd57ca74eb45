/*
 * Holds one detail row of ten serializable values, with the same shape as the MX3 row: two
 * nullable float amounts, a nullable date, a nullable short and strings. Every setter assigns and
 * then raises a notice naming the property.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_JMQYCGWGQYXXBGB_MX4
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_JMQYCGWGQYXXBGB_MX4Entity : BaseEntity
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
        /// <summary>
        /// BCZGFLX and CZFS are free strings, and no list of allowed values is checked here.
        /// </summary>
        private string _BCZGFLX;
        [DataMember]
        public string BCZGFLX
        {
            get { return _BCZGFLX; }
            set { _BCZGFLX = value; RaisePropertyChanged("BCZGFLX"); }
        }
        /// <summary>
        /// CZRQ is nullable, and default(DateTime) is a real value distinct from null. A caller
        /// that means no date has to assign null.
        /// </summary>
        private DateTime? _CZRQ;
        [DataMember]
        public DateTime? CZRQ
        {
            get { return _CZRQ; }
            set { _CZRQ = value; RaisePropertyChanged("CZRQ"); }
        }
        private string _CZFS;
        [DataMember]
        public string CZFS
        {
            get { return _CZFS; }
            set { _CZFS = value; RaisePropertyChanged("CZFS"); }
        }
        /// <summary>
        /// CZQCGFE and CZHCGFE are float?, so large values lose their low digits. For example,
        /// 16777217 is stored as 16777216, because it is the first integer a float cannot hold
        /// exactly.
        /// </summary>
        private float? _CZQCGFE;
        [DataMember]
        public float? CZQCGFE
        {
            get { return _CZQCGFE; }
            set { _CZQCGFE = value; RaisePropertyChanged("CZQCGFE"); }
        }
        private float? _CZHCGFE;
        [DataMember]
        public float? CZHCGFE
        {
            get { return _CZHCGFE; }
            set { _CZHCGFE = value; RaisePropertyChanged("CZHCGFE"); }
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
    }
}
