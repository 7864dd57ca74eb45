/*
 * Carries one serializable record of three strings, four nullable shorts and a nullable DateTime,
 * each a [DataMember] property over a private field whose setter stores the value and then calls
 * the inherited RaisePropertyChanged with the property's name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_NDGLYWWL002BT
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_NDGLYWWL002BTEntity : BaseEntity
    {
        private string _ZJ;
        /// <summary>
        /// Declared first here, ZJ is written last under DataContractSerializer's default
        /// alphabetical ordering, which runs BBXMBM, BNDSFQDCBFTXY, CZWDBH, CZWDXH, GXR, GXSJ,
        /// MCZBTQZL, SFAYQZBLTQZL, ZJ.
        /// </summary>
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
        private string _BBXMBM;
        [DataMember]
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set { _BBXMBM = value; RaisePropertyChanged("BBXMBM"); }
        }
        private short? _SFAYQZBLTQZL;
        /// <summary>
        /// These short? members keep null apart from 0, so a caller can distinguish a value never
        /// set from an explicit zero; nothing here limits them to particular values.
        /// </summary>
        [DataMember]
        public short? SFAYQZBLTQZL
        {
            get { return _SFAYQZBLTQZL; }
            set { _SFAYQZBLTQZL = value; RaisePropertyChanged("SFAYQZBLTQZL"); }
        }
        private short? _MCZBTQZL;
        [DataMember]
        public short? MCZBTQZL
        {
            get { return _MCZBTQZL; }
            set { _MCZBTQZL = value; RaisePropertyChanged("MCZBTQZL"); }
        }
        private short? _BNDSFQDCBFTXY;
        [DataMember]
        public short? BNDSFQDCBFTXY
        {
            get { return _BNDSFQDCBFTXY; }
            set { _BNDSFQDCBFTXY = value; RaisePropertyChanged("BNDSFQDCBFTXY"); }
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
