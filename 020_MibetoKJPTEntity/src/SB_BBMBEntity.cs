/*
 * Holds one SB_BBMB record as a data contract mixing strings, nullable shorts and a nullable int.
 * As in the sibling entities, every setter stores the value and then calls RaisePropertyChanged
 * with a literal copy of the property name, with no equality check, so assigning the same value
 * still notifies. Nothing is validated or derived, so whoever fills the record must keep related
 * members consistent.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_BBMB（报表模板）
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_BBMBEntity : BaseEntity
    {
        private string _BBH;
        [DataMember]
        public string BBH
        {
            get { return _BBH; }
            set { _BBH = value; RaisePropertyChanged("BBH"); }
        }
        private string _BBMC;
        [DataMember]
        public string BBMC
        {
            get { return _BBMC; }
            set { _BBMC = value; RaisePropertyChanged("BBMC"); }
        }
        /// <summary>
        /// BBXH and Colunms are short?, so null stays distinct from 0, and any assigned value must
        /// fit in -32768..32767.
        /// </summary>
        private short? _BBXH;
        [DataMember]
        public short? BBXH
        {
            get { return _BBXH; }
            set { _BBXH = value; RaisePropertyChanged("BBXH"); }
        }
        private short? _Colunms;
        [DataMember]
        public short? Colunms
        {
            get { return _Colunms; }
            set { _Colunms = value; RaisePropertyChanged("Colunms"); }
        }
        /// <summary>
        /// F_GNZJ and F_MBZJ are plain strings; this class does not check them against any other
        /// record.
        /// </summary>
        private string _F_GNZJ;
        [DataMember]
        public string F_GNZJ
        {
            get { return _F_GNZJ; }
            set { _F_GNZJ = value; RaisePropertyChanged("F_GNZJ"); }
        }
        private string _F_MBZJ;
        [DataMember]
        public string F_MBZJ
        {
            get { return _F_MBZJ; }
            set { _F_MBZJ = value; RaisePropertyChanged("F_MBZJ"); }
        }
        private string _GNMC;
        [DataMember]
        public string GNMC
        {
            get { return _GNMC; }
            set { _GNMC = value; RaisePropertyChanged("GNMC"); }
        }
        /// <summary>
        /// ID is the only int? member and is independent of ZJ and SBUUID; nothing here keeps them
        /// in step.
        /// </summary>
        private int? _ID;
        [DataMember]
        public int? ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }
        private string _ITEMNANE;
        [DataMember]
        public string ITEMNANE
        {
            get { return _ITEMNANE; }
            set { _ITEMNANE = value; RaisePropertyChanged("ITEMNANE"); }
        }
        private string _MD5;
        [DataMember]
        public string MD5
        {
            get { return _MD5; }
            set { _MD5 = value; RaisePropertyChanged("MD5"); }
        }
        private string _MODENAME;
        [DataMember]
        public string MODENAME
        {
            get { return _MODENAME; }
            set { _MODENAME = value; RaisePropertyChanged("MODENAME"); }
        }
        /// <summary>
        /// PZZLDM and PZZL_DM are separate data members with separate wire names; setting one
        /// leaves the other unchanged, so a reader of the contract can see them disagree.
        /// </summary>
        private string _PZZLDM;
        [DataMember]
        public string PZZLDM
        {
            get { return _PZZLDM; }
            set { _PZZLDM = value; RaisePropertyChanged("PZZLDM"); }
        }
        private string _PZZLMC;
        [DataMember]
        public string PZZLMC
        {
            get { return _PZZLMC; }
            set { _PZZLMC = value; RaisePropertyChanged("PZZLMC"); }
        }
        private string _PZZL_DM;
        [DataMember]
        public string PZZL_DM
        {
            get { return _PZZL_DM; }
            set { _PZZL_DM = value; RaisePropertyChanged("PZZL_DM"); }
        }
        private string _QYZB;
        [DataMember]
        public string QYZB
        {
            get { return _QYZB; }
            set { _QYZB = value; RaisePropertyChanged("QYZB"); }
        }
        private string _SBUUID;
        [DataMember]
        public string SBUUID
        {
            get { return _SBUUID; }
            set { _SBUUID = value; RaisePropertyChanged("SBUUID"); }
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
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        /// <summary>
        /// Unlike the DateTime? GXSJ in SB_BDEntity and SB_BBTXXDEntity, this GXSJ is a string, so
        /// it is serialized as text and the caller handles any date parsing. Although it is
        /// declared last, it is written between GNMC and ID, because members without an Order are
        /// sorted by name.
        /// </summary>
        private string _GXSJ;
        [DataMember]
        public string GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
    }
}
