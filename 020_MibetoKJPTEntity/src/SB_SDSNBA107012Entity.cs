/*
 * Stores one SB_SDSNBA107012 record as a data contract derived from BaseEntity, with nineteen
 * properties: mostly strings, plus three decimal? members, two DateTime? members and a short?
 * CZWDXH. Each setter first writes the private field and then calls RaisePropertyChanged with the
 * property name, so handlers read the new value. Declaration starts with ZJ, yet
 * DataContractSerializer's default order is alphabetical, with BBXMBM first and ZYZGLYRDZSYXJ
 * last.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SDSNBA107012
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SDSNBA107012Entity : BaseEntity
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
        private string _HC;
        [DataMember]
        public string HC
        {
            get { return _HC; }
            set { _HC = value; RaisePropertyChanged("HC"); }
        }
        private string _XM;
        [DataMember]
        public string XM
        {
            get { return _XM; }
            set { _XM = value; RaisePropertyChanged("XM"); }
        }
        private string _SCDCPMC;
        [DataMember]
        public string SCDCPMC
        {
            get { return _SCDCPMC; }
            // SCDCPMC is free text; nothing here trims, limits or checks it.
            set { _SCDCPMC = value; RaisePropertyChanged("SCDCPMC"); }
        }
        private DateTime? _ZYZGLYRDZSQDSJ;
        [DataMember]
        public DateTime? ZYZGLYRDZSQDSJ
        {
            get { return _ZYZGLYRDZSQDSJ; }
            // ZYZGLYRDZSQDSJ keeps the assigned DateTime unchanged, Kind included, or null when
            // absent.
            set { _ZYZGLYRDZSQDSJ = value; RaisePropertyChanged("ZYZGLYRDZSQDSJ"); }
        }
        private string _ZYZGLYRDZSYXJ;
        [DataMember]
        public string ZYZGLYRDZSYXJ
        {
            get { return _ZYZGLYRDZSYXJ; }
            // ZYZGLYRDZSYXJ is a string, so any comparison on it is textual: under ordinal
            // comparison, for instance, "10" orders before "9".
            set { _ZYZGLYRDZSYXJ = value; RaisePropertyChanged("ZYZGLYRDZSYXJ"); }
        }
        private string _ZYZGLYRDZSBH;
        [DataMember]
        public string ZYZGLYRDZSBH
        {
            get { return _ZYZGLYRDZSBH; }
            set { _ZYZGLYRDZSBH = value; RaisePropertyChanged("ZYZGLYRDZSBH"); }
        }
        private string _SYZYZGLYQYSDSYHMLLB;
        [DataMember]
        public string SYZYZGLYQYSDSYHMLLB
        {
            get { return _SYZYZGLYQYSDSYHMLLB; }
            // SYZYZGLYQYSDSYHMLLB and ZYZGLYQYSDSYHMLGDDBZ are separate strings; nothing keeps
            // them consistent with each other.
            set { _SYZYZGLYQYSDSYHMLLB = value; RaisePropertyChanged("SYZYZGLYQYSDSYHMLLB"); }
        }
        private string _ZGLYDZY;
        [DataMember]
        public string ZGLYDZY
        {
            get { return _ZGLYDZY; }
            set { _ZGLYDZY = value; RaisePropertyChanged("ZGLYDZY"); }
        }
        private decimal? _ZGLYDZYZSCCPCLDBL;
        [DataMember]
        public decimal? ZGLYDZYZSCCPCLDBL
        {
            get { return _ZGLYDZYZSCCPCLDBL; }
            // ZGLYDZYZSCCPCLDBL accepts any decimal, including values above 1 or below 0, because
            // the setter does not check range.
            set { _ZGLYDZYZSCCPCLDBL = value; RaisePropertyChanged("ZGLYDZYZSCCPCLDBL"); }
        }
        private string _ZYZGLYQYSDSYHMLGDDBZ;
        [DataMember]
        public string ZYZGLYQYSDSYHMLGDDBZ
        {
            get { return _ZYZGLYQYSDSYHMLGDDBZ; }
            set { _ZYZGLYQYSDSYHMLGDDBZ = value; RaisePropertyChanged("ZYZGLYQYSDSYHMLGDDBZ"); }
        }
        private decimal? _FGTJDZGLYZYSCCPQDDSRZE;
        [DataMember]
        public decimal? FGTJDZGLYZYSCCPQDDSRZE
        {
            get { return _FGTJDZGLYZYSCCPQDDSRZE; }
            // FGTJDZGLYZYSCCPQDDSRZE and ZGLYZYJJSR are independent decimal? values; the class
            // computes neither from the other.
            set { _FGTJDZGLYZYSCCPQDDSRZE = value; RaisePropertyChanged("FGTJDZGLYZYSCCPQDDSRZE"); }
        }
        private decimal? _ZGLYZYJJSR;
        [DataMember]
        public decimal? ZGLYZYJJSR
        {
            get { return _ZGLYZYJJSR; }
            set { _ZGLYZYJJSR = value; RaisePropertyChanged("ZGLYZYJJSR"); }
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
            // As with the other members, the notification is raised after the field is set, and
            // raised again on each repeat assignment.
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
    }
}
