/*
 * Stores one record of twenty nullable members: ten decimal? values, eight strings, one short? and
 * one DateTime?. Each property setter saves its field and then reports the change by name through
 * the inherited RaisePropertyChanged. No member is computed from another, so changing one decimal
 * never updates any other.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SDSNBA105080
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SDSNBA105080Entity : BaseEntity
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
        /// <summary>
        /// Deserialization goes through these setters because [DataMember] marks the properties.
        /// Loading a record therefore raises one notification per member present in the data.
        /// </summary>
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
        /// NSTZ and NSTZJE are independent decimal? members; setting one leaves the other
        /// untouched.
        /// </summary>
        private decimal? _NSTZ;
        [DataMember]
        public decimal? NSTZ
        {
            get { return _NSTZ; }
            set { _NSTZ = value; RaisePropertyChanged("NSTZ"); }
        }
        private decimal? _NSTZJE;
        [DataMember]
        public decimal? NSTZJE
        {
            get { return _NSTZJE; }
            set { _NSTZJE = value; RaisePropertyChanged("NSTZJE"); }
        }
        /// <summary>
        /// The five members starting SSJE and the three starting ZZJE sit together only because
        /// declarations follow alphabetical order. This is the same order DataContractSerializer
        /// emits when no Order is set.
        /// </summary>
        private decimal? _SSJEBNJSSJE;
        [DataMember]
        public decimal? SSJEBNJSSJE
        {
            get { return _SSJEBNJSSJE; }
            set { _SSJEBNJSSJE = value; RaisePropertyChanged("SSJEBNJSSJE"); }
        }
        private decimal? _SSJEBNZJTXE;
        [DataMember]
        public decimal? SSJEBNZJTXE
        {
            get { return _SSJEBNZJTXE; }
            set { _SSJEBNZJTXE = value; RaisePropertyChanged("SSJEBNZJTXE"); }
        }
        private decimal? _SSJEGDZCJSSJE;
        [DataMember]
        public decimal? SSJEGDZCJSSJE
        {
            get { return _SSJEGDZCJSSJE; }
            set { _SSJEGDZCJSSJE = value; RaisePropertyChanged("SSJEGDZCJSSJE"); }
        }
        private decimal? _SSJELJZJTXE;
        [DataMember]
        public decimal? SSJELJZJTXE
        {
            get { return _SSJELJZJTXE; }
            set { _SSJELJZJTXE = value; RaisePropertyChanged("SSJELJZJTXE"); }
        }
        private decimal? _SSJEZCJSJC;
        [DataMember]
        public decimal? SSJEZCJSJC
        {
            get { return _SSJEZCJSJC; }
            set { _SSJEZCJSJC = value; RaisePropertyChanged("SSJEZCJSJC"); }
        }
        /// <summary>
        /// TZYY is a string with no length or content check, so null, empty and very long values
        /// are all stored as given.
        /// </summary>
        private string _TZYY;
        [DataMember]
        public string TZYY
        {
            get { return _TZYY; }
            set { _TZYY = value; RaisePropertyChanged("TZYY"); }
        }
        private string _XM;
        [DataMember]
        public string XM
        {
            get { return _XM; }
            set { _XM = value; RaisePropertyChanged("XM"); }
        }
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        /// <summary>
        /// Reading a property before it is set returns null, not 0m. Arithmetic on decimal? lifts
        /// null, so 5m + null is null rather than 5m.
        /// </summary>
        private decimal? _ZZJEBNSJTXE;
        [DataMember]
        public decimal? ZZJEBNSJTXE
        {
            get { return _ZZJEBNSJTXE; }
            set { _ZZJEBNSJTXE = value; RaisePropertyChanged("ZZJEBNSJTXE"); }
        }
        private decimal? _ZZJELJSJTXE;
        [DataMember]
        public decimal? ZZJELJSJTXE
        {
            get { return _ZZJELJSJTXE; }
            set { _ZZJELJSJTXE = value; RaisePropertyChanged("ZZJELJSJTXE"); }
        }
        private decimal? _ZZJEZCZZJE;
        [DataMember]
        public decimal? ZZJEZCZZJE
        {
            // Each assignment raises a notification, even one that repeats the current value, so
            // setting all twenty members raises twenty.
            get { return _ZZJEZCZZJE; }
            set { _ZZJEZCZZJE = value; RaisePropertyChanged("ZZJEZCZZJE"); }
        }
    }
}
