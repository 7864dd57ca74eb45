/*
 * Defines the widest record among these entities as a BaseEntity-derived data contract of
 * fifty-nine properties. Most are strings; the rest are the nullable shorts QYBZ and ISSUCCESS,
 * the nullable DateTimes GXSJ and QYKYSJ, the non-nullable DateTimes KYSJ_KS and KYSJ_JS, and
 * three bools. Every setter stores into its backing field before calling RaisePropertyChanged with
 * its own name. All but the last two properties carry DataMember; QYBZZD_5 and BYZD_5 do not, so
 * DataContractSerializer neither writes nor reads them, and a deserialized instance leaves them
 * null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：US_QYXX
    /// 实体类
    /// </summary>
    [DataContract]
    public class US_QYXXEntity : BaseEntity
    {
        /// <summary>
        /// BYZD1 to BYZD3 and BYZD_1 to BYZD_5 are distinct members despite the similar names;
        /// BYZD1 and BYZD_1 hold separate values and serialize under separate names.
        /// </summary>
        private string _BYZD1;
        [DataMember]
        public string BYZD1
        {
            get { return _BYZD1; }
            set { _BYZD1 = value; RaisePropertyChanged("BYZD1"); }
        }
        private string _BYZD2;
        [DataMember]
        public string BYZD2
        {
            get { return _BYZD2; }
            set { _BYZD2 = value; RaisePropertyChanged("BYZD2"); }
        }
        private string _BYZD3;
        [DataMember]
        public string BYZD3
        {
            get { return _BYZD3; }
            set { _BYZD3 = value; RaisePropertyChanged("BYZD3"); }
        }
        private string _BYZD_1;
        [DataMember]
        public string BYZD_1
        {
            get { return _BYZD_1; }
            set { _BYZD_1 = value; RaisePropertyChanged("BYZD_1"); }
        }
        private string _BYZD_2;
        [DataMember]
        public string BYZD_2
        {
            get { return _BYZD_2; }
            set { _BYZD_2 = value; RaisePropertyChanged("BYZD_2"); }
        }
        private string _BYZD_3;
        [DataMember]
        public string BYZD_3
        {
            get { return _BYZD_3; }
            set { _BYZD_3 = value; RaisePropertyChanged("BYZD_3"); }
        }
        private string _BYZD_4;
        [DataMember]
        public string BYZD_4
        {
            get { return _BYZD_4; }
            set { _BYZD_4 = value; RaisePropertyChanged("BYZD_4"); }
        }
        private string _BZ;
        [DataMember]
        public string BZ
        {
            get { return _BZ; }
            set { _BZ = value; RaisePropertyChanged("BZ"); }
        }
        /// <summary>
        /// Without an Order on DataMember, DataContractSerializer sorts members by ordinal name.
        /// BZZD_10 is therefore written before BZZD_8 and BZZD_9, because '1' precedes '8', and a
        /// reader expecting numeric order sees 10, 8, 9.
        /// </summary>
        private string _BZZD_10;
        [DataMember]
        public string BZZD_10
        {
            get { return _BZZD_10; }
            set { _BZZD_10 = value; RaisePropertyChanged("BZZD_10"); }
        }
        private string _BZZD_8;
        [DataMember]
        public string BZZD_8
        {
            get { return _BZZD_8; }
            set { _BZZD_8 = value; RaisePropertyChanged("BZZD_8"); }
        }
        private string _BZZD_9;
        [DataMember]
        public string BZZD_9
        {
            get { return _BZZD_9; }
            set { _BZZD_9 = value; RaisePropertyChanged("BZZD_9"); }
        }
        /// <summary>
        /// DJLXBM and DJLXMC are set independently; assigning one never changes the other, and each
        /// assignment raises its own notification.
        /// </summary>
        private string _DJLXBM;
        [DataMember]
        public string DJLXBM
        {
            get { return _DJLXBM; }
            set { _DJLXBM = value; RaisePropertyChanged("DJLXBM"); }
        }
        private string _DJLXMC;
        [DataMember]
        public string DJLXMC
        {
            get { return _DJLXMC; }
            set { _DJLXMC = value; RaisePropertyChanged("DJLXMC"); }
        }
        private string _GXR;
        [DataMember]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }
        /// <summary>
        /// GXSJ and QYKYSJ are nullable, while KYSJ_KS and KYSJ_JS below are not, so only the first
        /// two can report absence as null.
        /// </summary>
        private DateTime? _GXSJ;
        [DataMember]
        public DateTime? GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
        private string _HYLXBM;
        [DataMember]
        public string HYLXBM
        {
            get { return _HYLXBM; }
            set { _HYLXBM = value; RaisePropertyChanged("HYLXBM"); }
        }
        private string _HYLXMC;
        [DataMember]
        public string HYLXMC
        {
            get { return _HYLXMC; }
            set { _HYLXMC = value; RaisePropertyChanged("HYLXMC"); }
        }
        /// <summary>
        /// HYMX_DM and HYMX_MC follow the same independent-pair pattern, so a listener refreshing
        /// from one notification may see the other still holding its earlier value.
        /// </summary>
        private string _HYMX_DM;
        [DataMember]
        public string HYMX_DM
        {
            get { return _HYMX_DM; }
            set { _HYMX_DM = value; RaisePropertyChanged("HYMX_DM"); }
        }
        private string _HYMX_MC;
        [DataMember]
        public string HYMX_MC
        {
            get { return _HYMX_MC; }
            set { _HYMX_MC = value; RaisePropertyChanged("HYMX_MC"); }
        }
        /// <summary>
        /// ISFWSKQY is a string rather than a bool like IsCB, IsRZ and IsSB, so it can hold any
        /// text or null, and tests against it are string comparisons.
        /// </summary>
        private string _ISFWSKQY;
        [DataMember]
        public string ISFWSKQY
        {
            get { return _ISFWSKQY; }
            set { _ISFWSKQY = value; RaisePropertyChanged("ISFWSKQY"); }
        }
        /// <summary>
        /// ISSUCCESS is a nullable short, so it has three kinds of state: null, zero and any other
        /// value. Code testing it must decide how to treat null.
        /// </summary>
        private short? _ISSUCCESS;
        [DataMember]
        public short? ISSUCCESS
        {
            get { return _ISSUCCESS; }
            set { _ISSUCCESS = value; RaisePropertyChanged("ISSUCCESS"); }
        }
        /// <summary>
        /// The three bools cannot be null and start false. Because ordinal ordering puts uppercase
        /// 'S' before lowercase 's', ISFWSKQY and ISSUCCESS are serialized before IsCB, IsRZ and
        /// IsSB.
        /// </summary>
        private bool _IsCB;
        [DataMember]
        public bool IsCB
        {
            get { return _IsCB; }
            set { _IsCB = value; RaisePropertyChanged("IsCB"); }
        }
        private bool _IsRZ;
        [DataMember]
        public bool IsRZ
        {
            get { return _IsRZ; }
            set { _IsRZ = value; RaisePropertyChanged("IsRZ"); }
        }
        private bool _IsSB;
        [DataMember]
        public bool IsSB
        {
            get { return _IsSB; }
            set { _IsSB = value; RaisePropertyChanged("IsSB"); }
        }
        private string _KHYHMC;
        [DataMember]
        public string KHYHMC
        {
            get { return _KHYHMC; }
            set { _KHYHMC = value; RaisePropertyChanged("KHYHMC"); }
        }
        /// <summary>
        /// KYSJ_JS and KYSJ_KS are non-nullable, so a new instance holds DateTime.MinValue in both
        /// and serializes that value; nothing here orders one relative to the other.
        /// </summary>
        private DateTime _KYSJ_JS;
        [DataMember]
        public DateTime KYSJ_JS
        {
            get { return _KYSJ_JS; }
            set { _KYSJ_JS = value; RaisePropertyChanged("KYSJ_JS"); }
        }
        private DateTime _KYSJ_KS;
        [DataMember]
        public DateTime KYSJ_KS
        {
            get { return _KYSJ_KS; }
            set { _KYSJ_KS = value; RaisePropertyChanged("KYSJ_KS"); }
        }
        /// <summary>
        /// LXDH, LXDZ and LXR are free strings; the class applies no format or length rule, so any
        /// validation happens outside it.
        /// </summary>
        private string _LXDH;
        [DataMember]
        public string LXDH
        {
            get { return _LXDH; }
            set { _LXDH = value; RaisePropertyChanged("LXDH"); }
        }
        private string _LXDZ;
        [DataMember]
        public string LXDZ
        {
            get { return _LXDZ; }
            set { _LXDZ = value; RaisePropertyChanged("LXDZ"); }
        }
        private string _LXR;
        [DataMember]
        public string LXR
        {
            get { return _LXR; }
            set { _LXR = value; RaisePropertyChanged("LXR"); }
        }
        private string _NSRMC;
        [DataMember]
        public string NSRMC
        {
            get { return _NSRMC; }
            set { _NSRMC = value; RaisePropertyChanged("NSRMC"); }
        }
        private string _NSRSBH;
        [DataMember]
        public string NSRSBH
        {
            get { return _NSRSBH; }
            set { _NSRSBH = value; RaisePropertyChanged("NSRSBH"); }
        }
        /// <summary>
        /// NSRZT and NSRZTSM are two independent strings; updating one neither refreshes the other
        /// nor raises its notification.
        /// </summary>
        private string _NSRZT;
        [DataMember]
        public string NSRZT
        {
            get { return _NSRZT; }
            set { _NSRZT = value; RaisePropertyChanged("NSRZT"); }
        }
        private string _NSRZTSM;
        [DataMember]
        public string NSRZTSM
        {
            get { return _NSRZTSM; }
            set { _NSRZTSM = value; RaisePropertyChanged("NSRZTSM"); }
        }
        /// <summary>
        /// Number is a string, so it may hold non-digits or null, and sorting by it orders text:
        /// "10" comes before "9".
        /// </summary>
        private string _Number;
        [DataMember]
        public string Number
        {
            get { return _Number; }
            set { _Number = value; RaisePropertyChanged("Number"); }
        }
        /// <summary>
        /// QYBZ is short? here, but US_QYGLEntity uses int and US_PZGNGLEntity uses a non-nullable
        /// short, so copying values between them needs a conversion and a rule for null.
        /// </summary>
        private short? _QYBZ;
        [DataMember]
        public short? QYBZ
        {
            get { return _QYBZ; }
            set { _QYBZ = value; RaisePropertyChanged("QYBZ"); }
        }
        /// <summary>
        /// In ordinal order these serialize as QYBZZD_1, QYBZZD_10, QYBZZD_2, QYBZZD_3, QYBZZD_4,
        /// with 10 in second place.
        /// </summary>
        private string _QYBZZD_1;
        [DataMember]
        public string QYBZZD_1
        {
            get { return _QYBZZD_1; }
            set { _QYBZZD_1 = value; RaisePropertyChanged("QYBZZD_1"); }
        }
        private string _QYBZZD_10;
        [DataMember]
        public string QYBZZD_10
        {
            get { return _QYBZZD_10; }
            set { _QYBZZD_10 = value; RaisePropertyChanged("QYBZZD_10"); }
        }
        private string _QYBZZD_2;
        [DataMember]
        public string QYBZZD_2
        {
            get { return _QYBZZD_2; }
            set { _QYBZZD_2 = value; RaisePropertyChanged("QYBZZD_2"); }
        }
        private string _QYBZZD_3;
        [DataMember]
        public string QYBZZD_3
        {
            get { return _QYBZZD_3; }
            set { _QYBZZD_3 = value; RaisePropertyChanged("QYBZZD_3"); }
        }
        private string _QYBZZD_4;
        [DataMember]
        public string QYBZZD_4
        {
            get { return _QYBZZD_4; }
            set { _QYBZZD_4 = value; RaisePropertyChanged("QYBZZD_4"); }
        }
        private string _QYFRDB;
        [DataMember]
        public string QYFRDB
        {
            get { return _QYFRDB; }
            set { _QYFRDB = value; RaisePropertyChanged("QYFRDB"); }
        }
        /// <summary>
        /// QYKYSJ may be null; comparing it with KYSJ_KS through a lifted operator yields false
        /// whenever it is null, so code must handle null before such a comparison.
        /// </summary>
        private DateTime? _QYKYSJ;
        [DataMember]
        public DateTime? QYKYSJ
        {
            get { return _QYKYSJ; }
            set { _QYKYSJ = value; RaisePropertyChanged("QYKYSJ"); }
        }
        private string _QYMC;
        [DataMember]
        public string QYMC
        {
            get { return _QYMC; }
            set { _QYMC = value; RaisePropertyChanged("QYMC"); }
        }
        private string _QYSH;
        [DataMember]
        public string QYSH
        {
            get { return _QYSH; }
            set { _QYSH = value; RaisePropertyChanged("QYSH"); }
        }
        private string _QYZCDZ;
        [DataMember]
        public string QYZCDZ
        {
            get { return _QYZCDZ; }
            set { _QYZCDZ = value; RaisePropertyChanged("QYZCDZ"); }
        }
        private string _SCBM;
        [DataMember]
        public string SCBM
        {
            get { return _SCBM; }
            set { _SCBM = value; RaisePropertyChanged("SCBM"); }
        }
        private string _SCMC;
        [DataMember]
        public string SCMC
        {
            get { return _SCMC; }
            set { _SCMC = value; RaisePropertyChanged("SCMC"); }
        }
        private string _SWJGBM;
        [DataMember]
        public string SWJGBM
        {
            get { return _SWJGBM; }
            set { _SWJGBM = value; RaisePropertyChanged("SWJGBM"); }
        }
        private string _SWJGMC;
        [DataMember]
        public string SWJGMC
        {
            get { return _SWJGMC; }
            set { _SWJGMC = value; RaisePropertyChanged("SWJGMC"); }
        }
        /// <summary>
        /// SYKJZDDM and SYKJZDMC, like SWJGBM and SWJGMC above, are independent strings; keeping
        /// each pair consistent is up to whoever fills the entity.
        /// </summary>
        private string _SYKJZDDM;
        [DataMember]
        public string SYKJZDDM
        {
            get { return _SYKJZDDM; }
            set { _SYKJZDDM = value; RaisePropertyChanged("SYKJZDDM"); }
        }
        private string _SYKJZDMC;
        [DataMember]
        public string SYKJZDMC
        {
            get { return _SYKJZDMC; }
            set { _SYKJZDMC = value; RaisePropertyChanged("SYKJZDMC"); }
        }
        private string _YHZH;
        [DataMember]
        public string YHZH
        {
            get { return _YHZH; }
            set { _YHZH = value; RaisePropertyChanged("YHZH"); }
        }
        private string _YZBM;
        [DataMember]
        public string YZBM
        {
            get { return _YZBM; }
            set { _YZBM = value; RaisePropertyChanged("YZBM"); }
        }
        /// <summary>
        /// ZJ and ZJ_YHGL are separate strings; ZJ_YHGL is serialized under its full name,
        /// underscore included.
        /// </summary>
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        private string _ZJ_YHGL;
        [DataMember]
        public string ZJ_YHGL
        {
            get { return _ZJ_YHGL; }
            set { _ZJ_YHGL = value; RaisePropertyChanged("ZJ_YHGL"); }
        }
        private string _ZSXM_MC;
        [DataMember]
        public string ZSXM_MC
        {
            get { return _ZSXM_MC; }
            set { _ZSXM_MC = value; RaisePropertyChanged("ZSXM_MC"); }
        }
        /// <summary>
        /// Unlike QYBZZD_1 to QYBZZD_4 and QYBZZD_10, this member has no DataMember, so a
        /// serialized round trip loses whatever was assigned here; only local listeners see its
        /// change.
        /// </summary>
        private string _QYBZZD_5;
        public string QYBZZD_5
        {
            get { return _QYBZZD_5; }
            set { _QYBZZD_5 = value; RaisePropertyChanged("QYBZZD_5"); }
        }
        /// <summary>
        /// BYZD_5 is outside the contract in the same way, so BYZD_1 to BYZD_4 travel with the
        /// entity while BYZD_5 does not.
        /// </summary>
        private string _BYZD_5;
        public string BYZD_5
        {
            get { return _BYZD_5; }
            set { _BYZD_5 = value; RaisePropertyChanged("BYZD_5"); }
        }
    }
}
