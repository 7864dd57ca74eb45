/*
 * Holds nine nullable values for one row: six strings, among them three BBXMMC columns, a short?
 * CZWDXH and two decimal? amounts. Each setter writes the field and then calls
 * RaisePropertyChanged with the property's name, so assigning a value equal to the current one
 * still makes that call.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_WHSYJSF_WHSYJSFSBB
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_WHSYJSF_WHSYJSFSBBEntity : BaseEntity
    {
        /// <summary>
        /// No [DataMember] sets Order or Name, so DataContractSerializer writes these members
        /// alphabetically rather than in declaration order: BBXMBM, BBXMMC1, BBXMMC2, BBXMMC3,
        /// BNLJ, BYQS, CZWDBH, CZWDXH, ZJ, after any base-class members.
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
        private string _BBXMMC1;
        [DataMember]
        public string BBXMMC1
        {
            get { return _BBXMMC1; }
            set { _BBXMMC1 = value; RaisePropertyChanged("BBXMMC1"); }
        }
        private string _BBXMMC2;
        [DataMember]
        public string BBXMMC2
        {
            get { return _BBXMMC2; }
            set { _BBXMMC2 = value; RaisePropertyChanged("BBXMMC2"); }
        }
        private string _BBXMMC3;
        [DataMember]
        public string BBXMMC3
        {
            get { return _BBXMMC3; }
            set { _BBXMMC3 = value; RaisePropertyChanged("BBXMMC3"); }
        }
        /// <summary>
        /// The serializer does not run constructors or field initializers when it rebuilds an
        /// object, so a member absent from the input stays null.
        /// </summary>
        private decimal? _BYQS;
        [DataMember]
        public decimal? BYQS
        {
            get { return _BYQS; }
            set { _BYQS = value; RaisePropertyChanged("BYQS"); }
        }
        private decimal? _BNLJ;
        [DataMember]
        public decimal? BNLJ
        {
            get { return _BNLJ; }
            set { _BNLJ = value; RaisePropertyChanged("BNLJ"); }
        }
    }
}
