/*
 * Carries one UserManagement record. Twenty-three properties are [DataMember] and travel in the
 * data contract, while CJR, GXRMC, CJRMC, QYSH and QYMC carry no [DataMember], so the serializer
 * skips them and they are null on any deserialized instance. Every setter, serialized or not,
 * assigns its private field and then calls the inherited RaisePropertyChanged with the property
 * name, without comparing against the old value.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：UserManagement
    /// 实体类
    /// </summary>
    [DataContract]
    public class UserManagementEntity : BaseEntity
    {
        private string _BZ;
        [DataMember]
        public string BZ
        {
            get { return _BZ; }
            set { _BZ = value; RaisePropertyChanged("BZ"); }
        }
        /// <summary>
        /// CJSJ and GXSJ are DateTime?, so an unset time is null. The neighbouring CJSJBY, CJSJQ
        /// and CJSJZ are plain strings, with no parsing and no link to CJSJ in this class.
        /// </summary>
        private DateTime? _CJSJ;
        [DataMember]
        public DateTime? CJSJ
        {
            get { return _CJSJ; }
            set { _CJSJ = value; RaisePropertyChanged("CJSJ"); }
        }
        private string _CJSJBY;
        [DataMember]
        public string CJSJBY
        {
            get { return _CJSJBY; }
            set { _CJSJBY = value; RaisePropertyChanged("CJSJBY"); }
        }
        private string _CJSJQ;
        [DataMember]
        public string CJSJQ
        {
            get { return _CJSJQ; }
            set { _CJSJQ = value; RaisePropertyChanged("CJSJQ"); }
        }
        private string _CJSJZ;
        [DataMember]
        public string CJSJZ
        {
            get { return _CJSJZ; }
            set { _CJSJZ = value; RaisePropertyChanged("CJSJZ"); }
        }
        private string _DH;
        [DataMember]
        public string DH
        {
            get { return _DH; }
            set { _DH = value; RaisePropertyChanged("DH"); }
        }
        /// <summary>
        /// DLCS and USERFLAG are int?, and YHLX and QYBZ are short?, so null stays distinct from 0.
        /// Reading .Value without a HasValue check throws InvalidOperationException when the value
        /// is null.
        /// </summary>
        private int? _DLCS;
        [DataMember]
        public int? DLCS
        {
            get { return _DLCS; }
            set { _DLCS = value; RaisePropertyChanged("DLCS"); }
        }
        private string _DLID;
        [DataMember]
        public string DLID
        {
            get { return _DLID; }
            set { _DLID = value; RaisePropertyChanged("DLID"); }
        }
        private string _DLMC;
        [DataMember]
        public string DLMC
        {
            get { return _DLMC; }
            set { _DLMC = value; RaisePropertyChanged("DLMC"); }
        }
        private string _DZYX;
        [DataMember]
        public string DZYX
        {
            get { return _DZYX; }
            set { _DZYX = value; RaisePropertyChanged("DZYX"); }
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
        /// Because this property is named Guid, the bare name Guid inside this class refers to it
        /// rather than to System.Guid. Code added here that needs the struct must write
        /// System.Guid.
        /// </summary>
        private string _Guid;
        [DataMember]
        public string Guid
        {
            get { return _Guid; }
            set { _Guid = value; RaisePropertyChanged("Guid"); }
        }
        private string _MM;
        [DataMember]
        public string MM
        {
            get { return _MM; }
            set { _MM = value; RaisePropertyChanged("MM"); }
        }
        private string _OnlineKey;
        [DataMember]
        public string OnlineKey
        {
            get { return _OnlineKey; }
            set { _OnlineKey = value; RaisePropertyChanged("OnlineKey"); }
        }
        /// <summary>
        /// QYBZ is short? here, while US_YHQYEntity uses int and UserPasswordEntity uses int?.
        /// Assigning from either of those needs an explicit cast, and a value coming from
        /// US_YHQYEntity is never null.
        /// </summary>
        private short? _QYBZ;
        [DataMember]
        public short? QYBZ
        {
            get { return _QYBZ; }
            set { _QYBZ = value; RaisePropertyChanged("QYBZ"); }
        }
        private string _QYBZZ;
        [DataMember]
        public string QYBZZ
        {
            get { return _QYBZZ; }
            set { _QYBZZ = value; RaisePropertyChanged("QYBZZ"); }
        }
        private string _SSQYDM;
        [DataMember]
        public string SSQYDM
        {
            get { return _SSQYDM; }
            set { _SSQYDM = value; RaisePropertyChanged("SSQYDM"); }
        }
        private string _SSQYMC;
        [DataMember]
        public string SSQYMC
        {
            get { return _SSQYMC; }
            set { _SSQYMC = value; RaisePropertyChanged("SSQYMC"); }
        }
        /// <summary>
        /// SearchKey is a [DataMember] like the properties above, so whatever it holds is
        /// serialized with the record.
        /// </summary>
        private string _SearchKey;
        [DataMember]
        public string SearchKey
        {
            get { return _SearchKey; }
            set { _SearchKey = value; RaisePropertyChanged("SearchKey"); }
        }
        private int? _USERFLAG;
        [DataMember]
        public int? USERFLAG
        {
            get { return _USERFLAG; }
            set { _USERFLAG = value; RaisePropertyChanged("USERFLAG"); }
        }
        /// <summary>
        /// UUSERFLAG, YHLXX and QYBZZ are strings beside the numeric USERFLAG, YHLX and QYBZ. The
        /// class keeps no link within each pair, so setting one leaves the other as it was.
        /// </summary>
        private string _UUSERFLAG;
        [DataMember]
        public string UUSERFLAG
        {
            get { return _UUSERFLAG; }
            set { _UUSERFLAG = value; RaisePropertyChanged("UUSERFLAG"); }
        }
        private short? _YHLX;
        [DataMember]
        public short? YHLX
        {
            get { return _YHLX; }
            set { _YHLX = value; RaisePropertyChanged("YHLX"); }
        }
        private string _YHLXX;
        [DataMember]
        public string YHLXX
        {
            get { return _YHLXX; }
            set { _YHLXX = value; RaisePropertyChanged("YHLXX"); }
        }
        /// <summary>
        /// CJR has no [DataMember], so the data contract serializer skips it and a value set before
        /// sending arrives as null. Its setter still notifies like the others.
        /// </summary>
        private string _CJR;
        public string CJR
        {
            get { return _CJR; }
            set { _CJR = value; RaisePropertyChanged("CJR"); }
        }
        private string _GXRMC;
        /// <summary>
        /// 更新人名称（查询用户时连US_YHGL取得，不在线路上传送）
        /// </summary>
        public string GXRMC
        {
            get { return _GXRMC; }
            set { _GXRMC = value; RaisePropertyChanged("GXRMC"); }
        }
        private string _CJRMC;
        /// <summary>
        /// 创建人名称（同上）
        /// </summary>
        public string CJRMC
        {
            get { return _CJRMC; }
            set { _CJRMC = value; RaisePropertyChanged("CJRMC"); }
        }
        private string _QYSH;
        /// <summary>
        /// 所属企业税号（同上）
        /// </summary>
        public string QYSH
        {
            get { return _QYSH; }
            set { _QYSH = value; RaisePropertyChanged("QYSH"); }
        }
        private string _QYMC;
        /// <summary>
        /// 所属企业名称（同上）
        /// </summary>
        public string QYMC
        {
            get { return _QYMC; }
            set { _QYMC = value; RaisePropertyChanged("QYMC"); }
        }
    }
}
