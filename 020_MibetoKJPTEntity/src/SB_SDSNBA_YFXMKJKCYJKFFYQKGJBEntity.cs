/*
 * Holds one record of fifteen values under a data contract, nearly all strings: only CZWDXH
 * (short?) and GXSJ (DateTime?) are typed otherwise. Each value has a private field and a
 * [DataMember] property whose setter assigns the field and then calls RaisePropertyChanged from
 * BaseEntity with the property name; nothing is parsed, computed or checked.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SDSNBA_YFXMKJKCYJKFFYQKGJB
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity : BaseEntity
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
        private string _BY1;
        /// <summary>
        /// BY1, BY2 and BY3 are separate string members with no shared storage; setting BY1 leaves
        /// the others as they were.
        /// </summary>
        [DataMember]
        public string BY1
        {
            get { return _BY1; }
            set { _BY1 = value; RaisePropertyChanged("BY1"); }
        }
        private string _BY2;
        [DataMember]
        public string BY2
        {
            get { return _BY2; }
            set { _BY2 = value; RaisePropertyChanged("BY2"); }
        }
        private string _BY3;
        [DataMember]
        public string BY3
        {
            get { return _BY3; }
            set { _BY3 = value; RaisePropertyChanged("BY3"); }
        }
        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        private short? _CZWDXH;
        /// <summary>
        /// CZWDXH is short?, range -32768 to 32767; it is the only integer member in this class.
        /// </summary>
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        private string _FSE;
        /// <summary>
        /// FSE is a string, not a number, so "1000" and "1,000.00" are stored as different values,
        /// and any arithmetic on it needs parsing by the caller.
        /// </summary>
        [DataMember]
        public string FSE
        {
            get { return _FSE; }
            set { _FSE = value; RaisePropertyChanged("FSE"); }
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
        private string _HC;
        /// <summary>
        /// HC is kept as text, so under ordinal comparison "10" sorts before "9".
        /// </summary>
        [DataMember]
        public string HC
        {
            get { return _HC; }
            set { _HC = value; RaisePropertyChanged("HC"); }
        }
        private string _SCBM;
        [DataMember]
        public string SCBM
        {
            get { return _SCBM; }
            set { _SCBM = value; RaisePropertyChanged("SCBM"); }
        }
        private string _XM1;
        /// <summary>
        /// XM1 and XM2 are independent strings; an empty string and null are both stored as given
        /// and remain distinct.
        /// </summary>
        [DataMember]
        public string XM1
        {
            get { return _XM1; }
            set { _XM1 = value; RaisePropertyChanged("XM1"); }
        }
        private string _XM2;
        [DataMember]
        public string XM2
        {
            get { return _XM2; }
            set { _XM2 = value; RaisePropertyChanged("XM2"); }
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
