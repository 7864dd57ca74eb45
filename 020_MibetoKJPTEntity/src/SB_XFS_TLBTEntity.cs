/*
 * Holds thirteen nullable values for one row: ten strings, one short?, one DateTime? and one
 * decimal?. Every setter stores first and then passes the property's name to RaisePropertyChanged,
 * with no validation, so any text is accepted for SKSSQ or TBRQ.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_XFS_TLBT
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_XFS_TLBTEntity : BaseEntity
    {
        /// <summary>
        /// Declaration order starts with ZJ, but the serializer sorts by name when Order is absent:
        /// BBXMBM, BBXMMC, BY1, BY2, CZWDBH, CZWDXH, GXR, GXSJ, NSRMC, NSRSBH, SKSSQ, TBRQ, ZJ.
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
        private string _SKSSQ;
        [DataMember]
        public string SKSSQ
        {
            get { return _SKSSQ; }
            set { _SKSSQ = value; RaisePropertyChanged("SKSSQ"); }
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
        private string _GXR;
        [DataMember]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }
        /// <summary>
        /// GXSJ is nullable, so an entity that was never given a time holds null rather than
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? _GXSJ;
        [DataMember]
        public DateTime? GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
        /// <summary>
        /// BY1 is a string and BY2 a decimal?, the same pairing used by SB_XFS_TLFB1Entity,
        /// SB_XFS_TLFB2Entity, SB_XFS_TLZBMX1Entity and SB_XFS_TLZBMX2Entity.
        /// </summary>
        private string _BY1;
        [DataMember]
        public string BY1
        {
            get { return _BY1; }
            set { _BY1 = value; RaisePropertyChanged("BY1"); }
        }
        private decimal? _BY2;
        [DataMember]
        public decimal? BY2
        {
            get { return _BY2; }
            set { _BY2 = value; RaisePropertyChanged("BY2"); }
        }
        /// <summary>
        /// Unlike GXSJ above, TBRQ is a string, so no date format is enforced: the text is stored
        /// exactly as given and is up to whoever sets it.
        /// </summary>
        private string _TBRQ;
        [DataMember]
        public string TBRQ
        {
            get { return _TBRQ; }
            set { _TBRQ = value; RaisePropertyChanged("TBRQ"); }
        }
    }
}
