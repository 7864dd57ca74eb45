/*
 * Defines a data contract of four strings, a nullable short and five nullable decimal amounts.
 * Each property wraps a private field whose setter assigns the value and then calls the inherited
 * RaisePropertyChanged with the property's name. No member is derived from the others, so setting
 * one amount leaves the rest, and their notifications, untouched.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_YBNSR_ZZS_DLQY_CDD_MX2
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_YBNSR_ZZS_DLQY_CDD_MX2Entity : BaseEntity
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
        /// <summary>
        /// A short spans -32768 to 32767, so casting a larger int such as 32768 in an unchecked
        /// context yields -32768.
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
        private decimal? _BQFSJX;
        [DataMember]
        public decimal? BQFSJX
        {
            get { return _BQFSJX; }
            set { _BQFSJX = value; RaisePropertyChanged("BQFSJX"); }
        }
        private decimal? _MSHWY;
        [DataMember]
        public decimal? MSHWY
        {
            get { return _MSHWY; }
            set { _MSHWY = value; RaisePropertyChanged("MSHWY"); }
        }
        private decimal? _FZCSS;
        [DataMember]
        public decimal? FZCSS
        {
            get { return _FZCSS; }
            set { _FZCSS = value; RaisePropertyChanged("FZCSS"); }
        }
        private decimal? _ZR;
        [DataMember]
        public decimal? ZR
        {
            get { return _ZR; }
            set { _ZR = value; RaisePropertyChanged("ZR"); }
        }
        /// <summary>
        /// Assigning it announces only BQSJDKJX. Nothing here raises a notification for any other
        /// member, so this class does not refresh a value combined from several of these amounts.
        /// </summary>
        private decimal? _BQSJDKJX;
        [DataMember]
        public decimal? BQSJDKJX
        {
            get { return _BQSJDKJX; }
            set { _BQSJDKJX = value; RaisePropertyChanged("BQSJDKJX"); }
        }
    }
}
