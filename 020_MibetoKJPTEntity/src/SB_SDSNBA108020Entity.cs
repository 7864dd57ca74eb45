/*
 * Holds the SB_SDSNBA108020 record for serialization and change notification, with no behaviour
 * beyond storing what it is given. Each setter writes its private field and then calls
 * RaisePropertyChanged with the matching name, and each getter returns the field unchanged.
 * Members here are not declared in ordinal name order. A DataContractSerializer uses that order
 * when no Order is given, so the written document does not follow this listing.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SDSNBA108020
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SDSNBA108020Entity : BaseEntity
    {
        /// <summary>
        /// ZJ is declared first, but under ordinal ordering BBXMBM, BBXMMC, BNFSDFSJKSE and the
        /// other B names are written before it.
        /// </summary>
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
        /// <summary>
        /// Any short value is accepted, negative ones included; nothing here restricts CZWDXH to
        /// positive values or checks it against other rows.
        /// </summary>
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
        private string _GJDQ;
        [DataMember]
        public string GJDQ
        {
            get { return _GJDQ; }
            set { _GJDQ = value; RaisePropertyChanged("GJDQ"); }
        }
        /// <summary>
        /// The amount members are nullable, so a freshly created object has every one of them null
        /// rather than 0 until a caller or the serializer assigns it.
        /// </summary>
        private decimal? _YQNDJZSWMBDFSJKSE;
        [DataMember]
        public decimal? YQNDJZSWMBDFSJKSE
        {
            get { return _YQNDJZSWMBDFSJKSE; }
            set { _YQNDJZSWMBDFSJKSE = value; RaisePropertyChanged("YQNDJZSWMBDFSJKSE"); }
        }
        private decimal? _BNFSDFSJKSE;
        [DataMember]
        public decimal? BNFSDFSJKSE
        {
            get { return _BNFSDFSJKSE; }
            set { _BNFSDFSJKSE = value; RaisePropertyChanged("BNFSDFSJKSE"); }
        }
        private decimal? _BNMBDYQNDFSJKSE;
        [DataMember]
        public decimal? BNMBDYQNDFSJKSE
        {
            get { return _BNMBDYQNDFSJKSE; }
            set { _BNMBDYQNDFSJKSE = value; RaisePropertyChanged("BNMBDYQNDFSJKSE"); }
        }
        private decimal? _JZYHNDMBDFSJKSE;
        [DataMember]
        public decimal? JZYHNDMBDFSJKSE
        {
            get { return _JZYHNDMBDFSJKSE; }
            set { _JZYHNDMBDFSJKSE = value; RaisePropertyChanged("JZYHNDMBDFSJKSE"); }
        }
        /// <summary>
        /// In ordinal order the YQNDQ members are written as YQNDQERN, YQNDQSANN, YQNDQSIN,
        /// YQNDQWUN, YQNDQYIN and then YQNDXJ, not in the declared sequence.
        /// </summary>
        private decimal? _YQNDQWUN;
        [DataMember]
        public decimal? YQNDQWUN
        {
            get { return _YQNDQWUN; }
            set { _YQNDQWUN = value; RaisePropertyChanged("YQNDQWUN"); }
        }
        private decimal? _YQNDQSIN;
        [DataMember]
        public decimal? YQNDQSIN
        {
            get { return _YQNDQSIN; }
            set { _YQNDQSIN = value; RaisePropertyChanged("YQNDQSIN"); }
        }
        private decimal? _YQNDQSANN;
        [DataMember]
        public decimal? YQNDQSANN
        {
            get { return _YQNDQSANN; }
            set { _YQNDQSANN = value; RaisePropertyChanged("YQNDQSANN"); }
        }
        private decimal? _YQNDQERN;
        [DataMember]
        public decimal? YQNDQERN
        {
            get { return _YQNDQERN; }
            set { _YQNDQERN = value; RaisePropertyChanged("YQNDQERN"); }
        }
        private decimal? _YQNDQYIN;
        [DataMember]
        public decimal? YQNDQYIN
        {
            get { return _YQNDQYIN; }
            set { _YQNDQYIN = value; RaisePropertyChanged("YQNDQYIN"); }
        }
        private decimal? _YQNDXJ;
        [DataMember]
        public decimal? YQNDXJ
        {
            get { return _YQNDXJ; }
            set { _YQNDXJ = value; RaisePropertyChanged("YQNDXJ"); }
        }
        /// <summary>
        /// BNFSDSJKSE and BNFSDFSJKSE differ by one letter, and the F form sorts first. A slip in
        /// the literal passed to RaisePropertyChanged would therefore name a different, existing
        /// member.
        /// </summary>
        private decimal? _BNFSDSJKSE;
        [DataMember]
        public decimal? BNFSDSJKSE
        {
            get { return _BNFSDSJKSE; }
            set { _BNFSDSJKSE = value; RaisePropertyChanged("BNFSDSJKSE"); }
        }
        private decimal? _BNMBDYQNDSJKSE;
        [DataMember]
        public decimal? BNMBDYQNDSJKSE
        {
            get { return _BNMBDYQNDSJKSE; }
            set { _BNMBDYQNDSJKSE = value; RaisePropertyChanged("BNMBDYQNDSJKSE"); }
        }
        /// <summary>
        /// The JZYHND group declares QSIN, QSANN, QERN, QYIN, BN and XJ; unlike the YQNDQ group
        /// above, it has no QWUN member.
        /// </summary>
        private decimal? _JZYHNDQSIN;
        [DataMember]
        public decimal? JZYHNDQSIN
        {
            get { return _JZYHNDQSIN; }
            set { _JZYHNDQSIN = value; RaisePropertyChanged("JZYHNDQSIN"); }
        }
        private decimal? _JZYHNDQSANN;
        [DataMember]
        public decimal? JZYHNDQSANN
        {
            get { return _JZYHNDQSANN; }
            set { _JZYHNDQSANN = value; RaisePropertyChanged("JZYHNDQSANN"); }
        }
        private decimal? _JZYHNDQERN;
        [DataMember]
        public decimal? JZYHNDQERN
        {
            get { return _JZYHNDQERN; }
            set { _JZYHNDQERN = value; RaisePropertyChanged("JZYHNDQERN"); }
        }
        private decimal? _JZYHNDQYIN;
        [DataMember]
        public decimal? JZYHNDQYIN
        {
            get { return _JZYHNDQYIN; }
            set { _JZYHNDQYIN = value; RaisePropertyChanged("JZYHNDQYIN"); }
        }
        /// <summary>
        /// JZYHNDBN sorts before JZYHNDQERN because B precedes Q, so it is written first in its
        /// group even though it is declared fifth.
        /// </summary>
        private decimal? _JZYHNDBN;
        [DataMember]
        public decimal? JZYHNDBN
        {
            get { return _JZYHNDBN; }
            set { _JZYHNDBN = value; RaisePropertyChanged("JZYHNDBN"); }
        }
        /// <summary>
        /// JZYHNDXJ is only stored; the class does not derive it from the other JZYHND members.
        /// </summary>
        private decimal? _JZYHNDXJ;
        [DataMember]
        public decimal? JZYHNDXJ
        {
            get { return _JZYHNDXJ; }
            set { _JZYHNDXJ = value; RaisePropertyChanged("JZYHNDXJ"); }
        }
        /// <summary>
        /// GXR and GXSJ are set independently, so nothing keeps them in step when one is updated
        /// without the other.
        /// </summary>
        private string _GXR;
        [DataMember]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }
        /// <summary>
        /// Deserialization assigns through this setter, so RaisePropertyChanged also runs while an
        /// object is being read, once for each member present in the input.
        /// </summary>
        private DateTime? _GXSJ;
        [DataMember]
        public DateTime? GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
    }
}
