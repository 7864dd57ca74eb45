/*
 * Holds one row as a data contract laid out as two side-by-side item sets. BBXMBM, BBXMMC, NCS and
 * NMS each appear once with suffix 1 and once with suffix 2, next to the shared ZJ, CZWDBH and
 * CZWDXH. Each property stores into its own field and then calls RaisePropertyChanged with its
 * name. Nothing links the two sets, so one half of a row can be filled while the other stays null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_JRQYCWBB_CWBB2005_ZCFZB
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_JRQYCWBB_CWBB2005_ZCFZBEntity : BaseEntity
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
        /// The serialized order is ordinal across both sets, not set by set: BBXMBM1, BBXMBM2,
        /// BBXMMC1, BBXMMC2, CZWDBH, CZWDXH, NCS1, NCS2, NMS1, NMS2, ZJ.
        /// </summary>
        private string _BBXMBM1;
        [DataMember]
        public string BBXMBM1
        {
            get { return _BBXMBM1; }
            set { _BBXMBM1 = value; RaisePropertyChanged("BBXMBM1"); }
        }
        private string _BBXMMC1;
        [DataMember]
        public string BBXMMC1
        {
            get { return _BBXMMC1; }
            set { _BBXMMC1 = value; RaisePropertyChanged("BBXMMC1"); }
        }
        private decimal? _NCS1;
        [DataMember]
        public decimal? NCS1
        {
            get { return _NCS1; }
            set { _NCS1 = value; RaisePropertyChanged("NCS1"); }
        }
        private decimal? _NMS1;
        [DataMember]
        public decimal? NMS1
        {
            get { return _NMS1; }
            set { _NMS1 = value; RaisePropertyChanged("NMS1"); }
        }
        private string _BBXMBM2;
        [DataMember]
        public string BBXMBM2
        {
            get { return _BBXMBM2; }
            set { _BBXMBM2 = value; RaisePropertyChanged("BBXMBM2"); }
        }
        private string _BBXMMC2;
        [DataMember]
        public string BBXMMC2
        {
            get { return _BBXMMC2; }
            set { _BBXMMC2 = value; RaisePropertyChanged("BBXMMC2"); }
        }
        /// <summary>
        /// Like NCS1 and NMS1, these are decimal?. An expression such as NMS2 - NCS2 is null if
        /// either side is null, and decimal arithmetic throws OverflowException past about 7.9E28
        /// instead of wrapping.
        /// </summary>
        private decimal? _NCS2;
        [DataMember]
        public decimal? NCS2
        {
            get { return _NCS2; }
            set { _NCS2 = value; RaisePropertyChanged("NCS2"); }
        }
        private decimal? _NMS2;
        [DataMember]
        public decimal? NMS2
        {
            get { return _NMS2; }
            set { _NMS2 = value; RaisePropertyChanged("NMS2"); }
        }
    }
}
