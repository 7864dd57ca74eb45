/*
 * Holds one record of twelve values as a WCF data contract: every public property carries
 * [DataMember], so data-contract serializers read and write the properties rather than the private
 * fields behind them. Each setter stores the value and then calls RaisePropertyChanged, inherited
 * from BaseEntity, with the property's name as a literal string, so an edited or deserialized
 * instance reports each assignment in turn. Every value-type member is nullable, so an absent
 * value stays null rather than becoming zero.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SDSNBA109010BT
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SDSNBA109010BTEntity : BaseEntity
    {
        /// <summary>
        /// No member sets Order, so the serializer writes them in ordinal name order after any
        /// members BaseEntity contributes: BBXMBM, BBXMMC, CZWDBH, CZWDXH, FJZGFTSDSE, GXR, GXSJ,
        /// YNSDSE, ZJ, ZJGCZJZFPSDSE, ZJGFTSDSE, ZJGNSRSBH. ZJ is declared first but goes out
        /// ninth.
        /// </summary>
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            // The compiler does not check the "ZJ" string against the property name, so renaming
            // the property without changing the string leaves notifications carrying the old name.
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
        private string _BBXMMC;
        [DataMember]
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set { _BBXMMC = value; RaisePropertyChanged("BBXMMC"); }
        }
        private string _ZJGNSRSBH;
        [DataMember]
        public string ZJGNSRSBH
        {
            get { return _ZJGNSRSBH; }
            set { _ZJGNSRSBH = value; RaisePropertyChanged("ZJGNSRSBH"); }
        }
        private decimal? _YNSDSE;
        [DataMember]
        public decimal? YNSDSE
        {
            get { return _YNSDSE; }
            set { _YNSDSE = value; RaisePropertyChanged("YNSDSE"); }
        }
        private decimal? _ZJGFTSDSE;
        [DataMember]
        public decimal? ZJGFTSDSE
        {
            get { return _ZJGFTSDSE; }
            set { _ZJGFTSDSE = value; RaisePropertyChanged("ZJGFTSDSE"); }
        }
        private decimal? _ZJGCZJZFPSDSE;
        [DataMember]
        public decimal? ZJGCZJZFPSDSE
        {
            get { return _ZJGCZJZFPSDSE; }
            set { _ZJGCZJZFPSDSE = value; RaisePropertyChanged("ZJGCZJZFPSDSE"); }
        }
        private decimal? _FJZGFTSDSE;
        [DataMember]
        public decimal? FJZGFTSDSE
        {
            get { return _FJZGFTSDSE; }
            set { _FJZGFTSDSE = value; RaisePropertyChanged("FJZGFTSDSE"); }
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
