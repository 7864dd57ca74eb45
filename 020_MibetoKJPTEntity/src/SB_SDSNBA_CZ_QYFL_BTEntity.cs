/*
 * Holds one SB_SDSNBA_CZ_QYFL_BT record as a data-contract entity with a change hook on every
 * property. Several values come in pairs: a base name and the same name ending in 2. Each member
 * of a pair has its own backing field and its own RaisePropertyChanged call, so setting one never
 * changes the other. Every setter assigns before calling RaisePropertyChanged from BaseEntity, and
 * calls it even when the value is unchanged.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SDSNBA_CZ_QYFL_BT
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SDSNBA_CZ_QYFL_BTEntity : BaseEntity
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
        /// <summary>
        /// GQZFE_GY and GQZFE_GY2 are separate nullable doubles; no code copies, sums or compares
        /// them.
        /// </summary>
        private double? _GQZFE_GY;
        [DataMember]
        public double? GQZFE_GY
        {
            get { return _GQZFE_GY; }
            set { _GQZFE_GY = value; RaisePropertyChanged("GQZFE_GY"); }
        }
        private double? _GQZFE_GY2;
        [DataMember]
        public double? GQZFE_GY2
        {
            get { return _GQZFE_GY2; }
            set { _GQZFE_GY2 = value; RaisePropertyChanged("GQZFE_GY2"); }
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
        /// HBJYZFZE and HBJYZFZE2 follow the same pairing. As doubles, fractional values are stored
        /// approximately; for example, 0.1 + 0.2 gives 0.30000000000000004.
        /// </summary>
        private double? _HBJYZFZE;
        [DataMember]
        public double? HBJYZFZE
        {
            get { return _HBJYZFZE; }
            set { _HBJYZFZE = value; RaisePropertyChanged("HBJYZFZE"); }
        }
        private double? _HBJYZFZE2;
        [DataMember]
        public double? HBJYZFZE2
        {
            get { return _HBJYZFZE2; }
            set { _HBJYZFZE2 = value; RaisePropertyChanged("HBJYZFZE2"); }
        }
        /// <summary>
        /// HBQYMC, HBQYSH and HBQYSWJG are three independent strings with no format or consistency
        /// checks among them.
        /// </summary>
        private string _HBQYMC;
        [DataMember]
        public string HBQYMC
        {
            get { return _HBQYMC; }
            set { _HBQYMC = value; RaisePropertyChanged("HBQYMC"); }
        }
        private string _HBQYSH;
        [DataMember]
        public string HBQYSH
        {
            get { return _HBQYSH; }
            set { _HBQYSH = value; RaisePropertyChanged("HBQYSH"); }
        }
        private string _HBQYSWJG;
        [DataMember]
        public string HBQYSWJG
        {
            get { return _HBQYSWJG; }
            set { _HBQYSWJG = value; RaisePropertyChanged("HBQYSWJG"); }
        }
        /// <summary>
        /// SBQYMC stands alone, without the SH and SWJG companions that the HBQY group has.
        /// </summary>
        private string _SBQYMC;
        [DataMember]
        public string SBQYMC
        {
            get { return _SBQYMC; }
            set { _SBQYMC = value; RaisePropertyChanged("SBQYMC"); }
        }
        /// <summary>
        /// ZFZEBL and ZFZEBL2 are not computed from the doubles above, so any relation between them
        /// and those values must be kept by the code that sets them.
        /// </summary>
        private double? _ZFZEBL;
        [DataMember]
        public double? ZFZEBL
        {
            get { return _ZFZEBL; }
            set { _ZFZEBL = value; RaisePropertyChanged("ZFZEBL"); }
        }
        private double? _ZFZEBL2;
        [DataMember]
        public double? ZFZEBL2
        {
            get { return _ZFZEBL2; }
            set { _ZFZEBL2 = value; RaisePropertyChanged("ZFZEBL2"); }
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
