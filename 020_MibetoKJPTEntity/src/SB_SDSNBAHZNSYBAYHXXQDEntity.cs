/*
 * Holds one SB_SDSNBAHZNSYBAYHXXQD record as a data-contract entity that does nothing beyond
 * storing values and calling a change hook. Each public property wraps a private backing field and
 * is marked [DataMember], so a data-contract serializer reads and writes it through the property.
 * Each setter stores the value and then calls RaisePropertyChanged, inherited through BaseEntity,
 * passing the property name as a string literal. No setter validates input or touches another
 * field, so every value is independent and may be null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SDSNBAHZNSYBAYHXXQD
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SDSNBAHZNSYBAYHXXQDEntity : BaseEntity
    {
        private string _BBXMBM;
        /// <summary>
        /// With no Name argument, the member is serialized under the property name BBXMBM. Renaming
        /// the property therefore changes the contract, and data written under the old name no
        /// longer binds to it.
        /// </summary>
        [DataMember]
        public string BBXMBM
        {
            get { return _BBXMBM; }
            // The field is assigned before RaisePropertyChanged runs, so anything that reads
            // BBXMBM from that call already sees the new value. There is no equality check, so
            // assigning the same value again calls RaisePropertyChanged again.
            set { _BBXMBM = value; RaisePropertyChanged("BBXMBM"); }
        }
        private string _BBXMMC;
        [DataMember]
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set { _BBXMMC = value; RaisePropertyChanged("BBXMMC"); }
        }
        /// <summary>
        /// BY1 to BY4 repeat the same accessor code, and each setter passes its own name. A copied
        /// setter needs its literal edited, or it will report the wrong property.
        /// </summary>
        private string _BY1;
        [DataMember]
        public string BY1
        {
            get { return _BY1; }
            set { _BY1 = value; RaisePropertyChanged("BY1"); }
        }
        private string _BY2;
        [DataMember]
        public string BY2
        {
            get { return _BY2; }
            set { _BY2 = value; RaisePropertyChanged("BY2"); }
        }
        private string _BY3;
        [DataMember]
        public string BY3
        {
            get { return _BY3; }
            set { _BY3 = value; RaisePropertyChanged("BY3"); }
        }
        private string _BY4;
        [DataMember]
        public string BY4
        {
            get { return _BY4; }
            set { _BY4 = value; RaisePropertyChanged("BY4"); }
        }
        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        /// <summary>
        /// Null means unset and is distinct from 0; an assigned value must lie in short's range of
        /// -32768 to 32767.
        /// </summary>
        private short? _CZWDXH;
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        private string _FZJGZGSWJG;
        [DataMember]
        public string FZJGZGSWJG
        {
            get { return _FZJGZGSWJG; }
            set { _FZJGZGSWJG = value; RaisePropertyChanged("FZJGZGSWJG"); }
        }
        private string _GXR;
        [DataMember]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }
        /// <summary>
        /// Nullable, so an unset time stays null and is not confused with DateTime.MinValue.
        /// </summary>
        private DateTime? _GXSJ;
        [DataMember]
        public DateTime? GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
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
        private string _YHXMDM;
        [DataMember]
        public string YHXMDM
        {
            get { return _YHXMDM; }
            set { _YHXMDM = value; RaisePropertyChanged("YHXMDM"); }
        }
        private string _YHXMMC;
        [DataMember]
        public string YHXMMC
        {
            get { return _YHXMMC; }
            set { _YHXMMC = value; RaisePropertyChanged("YHXMMC"); }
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
