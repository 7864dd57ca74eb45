/*
 * Carries one SB_NDGLYWWL003MX1 record as a data contract of sixteen properties, each backed by a
 * private field that starts as null. Every setter stores the incoming value first and then calls
 * RaisePropertyChanged, inherited from BaseEntity, with the property's name. A listener that reads
 * the property during that call therefore already sees the new value. No setter compares, trims or
 * validates anything, so assigning the same value again still makes the call.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_NDGLYWWL003MX1
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_NDGLYWWL003MX1Entity : BaseEntity
    {
        private string _BBXMBM;
        /// <summary>
        /// DataContractSerializer writes only members marked DataMember. With no Name set, the wire
        /// name is the property name, so renaming a property changes what existing payloads map to.
        /// </summary>
        [DataMember]
        public string BBXMBM
        {
            get { return _BBXMBM; }
            // The name is a string literal and must match the property exactly. A rename that
            // misses it leaves the notification under the old name.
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
            // As a nullable short, null stays distinct from 0, and only values from -32768 to
            // 32767 fit.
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
        /// JE1 and JE2 are nullable decimals, so an unset amount reads as null rather than 0m.
        /// </summary>
        private decimal? _JE1;
        [DataMember]
        public decimal? JE1
        {
            get { return _JE1; }
            set { _JE1 = value; RaisePropertyChanged("JE1"); }
        }
        private decimal? _JE2;
        [DataMember]
        public decimal? JE2
        {
            get { return _JE2; }
            set { _JE2 = value; RaisePropertyChanged("JE2"); }
        }
        /// <summary>
        /// XMMC1 to XMMC6 are six separate slots with identical accessors. Nothing here links or
        /// orders their contents.
        /// </summary>
        private string _XMMC1;
        [DataMember]
        public string XMMC1
        {
            get { return _XMMC1; }
            set { _XMMC1 = value; RaisePropertyChanged("XMMC1"); }
        }
        private string _XMMC2;
        [DataMember]
        public string XMMC2
        {
            get { return _XMMC2; }
            set { _XMMC2 = value; RaisePropertyChanged("XMMC2"); }
        }
        private string _XMMC3;
        [DataMember]
        public string XMMC3
        {
            get { return _XMMC3; }
            set { _XMMC3 = value; RaisePropertyChanged("XMMC3"); }
        }
        private string _XMMC4;
        [DataMember]
        public string XMMC4
        {
            get { return _XMMC4; }
            set { _XMMC4 = value; RaisePropertyChanged("XMMC4"); }
        }
        private string _XMMC5;
        [DataMember]
        public string XMMC5
        {
            get { return _XMMC5; }
            set { _XMMC5 = value; RaisePropertyChanged("XMMC5"); }
        }
        private string _XMMC6;
        [DataMember]
        public string XMMC6
        {
            get { return _XMMC6; }
            set { _XMMC6 = value; RaisePropertyChanged("XMMC6"); }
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
