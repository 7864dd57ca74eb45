/*
 * Holds seventeen nullable values for one row: eight strings, eight decimal? amounts and one
 * short?. Seven of the decimals share the CYC prefix with numeric suffixes. HJ is a string rather
 * than a number, so it is not computed from them. Each setter stores its value and then passes the
 * property name to RaisePropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_XFS_XQCFB1
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_XFS_XQCFB1Entity : BaseEntity
    {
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
        /// <summary>
        /// CHFZQXSYKC is a string while ZQXSYKC, the same name without the prefix, is decimal?;
        /// comparing the two needs parsing first.
        /// </summary>
        private string _CHFSYC;
        [DataMember]
        public string CHFSYC
        {
            get { return _CHFSYC; }
            set { _CHFSYC = value; RaisePropertyChanged("CHFSYC"); }
        }
        private string _CHFXQC;
        [DataMember]
        public string CHFXQC
        {
            get { return _CHFXQC; }
            set { _CHFXQC = value; RaisePropertyChanged("CHFXQC"); }
        }
        private string _CHFZQXSYKC;
        [DataMember]
        public string CHFZQXSYKC
        {
            get { return _CHFZQXSYKC; }
            set { _CHFZQXSYKC = value; RaisePropertyChanged("CHFZQXSYKC"); }
        }
        /// <summary>
        /// Under the alphabetical serialization order the CYC members come out as declared: CYC10
        /// sorts before CYC10_15 because it is a prefix of it, and CYC30_40 sorts before CYC40
        /// because '3' precedes '4'.
        /// </summary>
        private decimal? _CYC10;
        [DataMember]
        public decimal? CYC10
        {
            get { return _CYC10; }
            set { _CYC10 = value; RaisePropertyChanged("CYC10"); }
        }
        private decimal? _CYC10_15;
        [DataMember]
        public decimal? CYC10_15
        {
            get { return _CYC10_15; }
            set { _CYC10_15 = value; RaisePropertyChanged("CYC10_15"); }
        }
        private decimal? _CYC15_20;
        [DataMember]
        public decimal? CYC15_20
        {
            get { return _CYC15_20; }
            set { _CYC15_20 = value; RaisePropertyChanged("CYC15_20"); }
        }
        private decimal? _CYC20_25;
        [DataMember]
        public decimal? CYC20_25
        {
            get { return _CYC20_25; }
            set { _CYC20_25 = value; RaisePropertyChanged("CYC20_25"); }
        }
        private decimal? _CYC25_30;
        [DataMember]
        public decimal? CYC25_30
        {
            get { return _CYC25_30; }
            set { _CYC25_30 = value; RaisePropertyChanged("CYC25_30"); }
        }
        private decimal? _CYC30_40;
        [DataMember]
        public decimal? CYC30_40
        {
            get { return _CYC30_40; }
            set { _CYC30_40 = value; RaisePropertyChanged("CYC30_40"); }
        }
        private decimal? _CYC40;
        [DataMember]
        public decimal? CYC40
        {
            get { return _CYC40; }
            set { _CYC40 = value; RaisePropertyChanged("CYC40"); }
        }
        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        /// <summary>
        /// Because CZWDXH can hold null, ordering by it with the default comparer puts null before
        /// every value, giving null, 1, 2.
        /// </summary>
        private short? _CZWDXH;
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        /// <summary>
        /// HJ is text, so storing a decimal such as 3.5m requires converting it to a string, and
        /// ToString gives "3.5" or "3,5" depending on the current culture.
        /// </summary>
        private string _HJ;
        [DataMember]
        public string HJ
        {
            get { return _HJ; }
            set { _HJ = value; RaisePropertyChanged("HJ"); }
        }
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        private decimal? _ZQXSYKC;
        [DataMember]
        public decimal? ZQXSYKC
        {
            get { return _ZQXSYKC; }
            set { _ZQXSYKC = value; RaisePropertyChanged("ZQXSYKC"); }
        }
    }
}
