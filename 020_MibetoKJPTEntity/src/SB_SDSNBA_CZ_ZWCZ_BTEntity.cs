/*
 * Holds one record of eight values under a data contract: a private field per value, a
 * [DataMember] property over it, and a setter that assigns the field before calling the inherited
 * RaisePropertyChanged with the property name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SDSNBA_CZ_ZWCZ_BT
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SDSNBA_CZ_ZWCZ_BTEntity : BaseEntity
    {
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
        private string _F_CLBG_ZJ;
        [DataMember]
        public string F_CLBG_ZJ
        {
            get { return _F_CLBG_ZJ; }
            set { _F_CLBG_ZJ = value; RaisePropertyChanged("F_CLBG_ZJ"); }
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
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        private double? _ZMJZ;
        /// <summary>
        /// ZMJZ is double?; null means unset and stays distinct from 0.0 through serialization.
        /// </summary>
        [DataMember]
        public double? ZMJZ
        {
            get { return _ZMJZ; }
            set { _ZMJZ = value; RaisePropertyChanged("ZMJZ"); }
        }
        private short? _ZWCZFS;
        /// <summary>
        /// ZWCZFS is short?, so an int must be cast to assign it; in an unchecked context
        /// (short)70000 becomes 4464, and nothing here limits it to particular codes.
        /// </summary>
        [DataMember]
        public short? ZWCZFS
        {
            get { return _ZWCZFS; }
            set { _ZWCZFS = value; RaisePropertyChanged("ZWCZFS"); }
        }
    }
}
