/*
 * Holds one SB_NDGLYWWL008MX3 row as a BaseEntity data contract in which each property setter
 * stores its value and then calls RaisePropertyChanged with the property's name. By name, its own
 * members come in numbered pairs, XM_1/JE_1 and XM_2/JE_2. It also has ZJ, CZWDBH, CZWDXH, BBXMBM,
 * BBXMMC, HC, GXR and GXSJ, which MX1, MX2 and MX4 declare with the same types.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_NDGLYWWL008MX3
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_NDGLYWWL008MX3Entity : BaseEntity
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
        private string _HC;
        [DataMember]
        public string HC
        {
            get { return _HC; }
            set { _HC = value; RaisePropertyChanged("HC"); }
        }
        /// <summary>
        /// JE_1 and JE_2 are separate decimal? members and no total is kept. A sum must handle
        /// nulls: with JE_1 = 50m and JE_2 null, C# lifted addition gives null unless each operand
        /// is coalesced with ?? 0.
        /// </summary>
        private decimal? _JE_1;
        [DataMember]
        public decimal? JE_1
        {
            get { return _JE_1; }
            set { _JE_1 = value; RaisePropertyChanged("JE_1"); }
        }
        private decimal? _JE_2;
        [DataMember]
        public decimal? JE_2
        {
            get { return _JE_2; }
            set { _JE_2 = value; RaisePropertyChanged("JE_2"); }
        }
        /// <summary>
        /// XM_1 and XM_2 are plain strings with no link to JE_1 and JE_2 beyond the shared suffix.
        /// Each may be set or left null on its own.
        /// </summary>
        private string _XM_1;
        [DataMember]
        public string XM_1
        {
            get { return _XM_1; }
            set { _XM_1 = value; RaisePropertyChanged("XM_1"); }
        }
        private string _XM_2;
        [DataMember]
        public string XM_2
        {
            get { return _XM_2; }
            set { _XM_2 = value; RaisePropertyChanged("XM_2"); }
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
