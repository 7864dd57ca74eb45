/*
 * Holds one record of twenty-three values under a data contract: strings, short? values, double?
 * values and one DateTime?. Each has a private backing field and a [DataMember] property whose
 * setter assigns the field and then calls RaisePropertyChanged from BaseEntity with the property's
 * name. The setters are independent: none reads, derives or checks another property, so related
 * values are only as consistent as the code that sets them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SDSNBA_CZ_ZCSG_BT
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SDSNBA_CZ_ZCSG_BTEntity : BaseEntity
    {
        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        private short? _CZWDXH;
        /// <summary>
        /// CZWDXH is short?, range -32768 to 32767; an int must be cast to assign it, and in an
        /// unchecked context (short)40000 becomes -25536 before it reaches the setter.
        /// </summary>
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        private double? _FGQZFE;
        [DataMember]
        public double? FGQZFE
        {
            get { return _FGQZFE; }
            set { _FGQZFE = value; RaisePropertyChanged("FGQZFE"); }
        }
        /// <summary>
        /// Under DataContractSerializer without Order settings, members are written in ordinal name
        /// order after BaseEntity's, not in file order; 'G' sorts before '_', so FGQZFE precedes
        /// F_CLBG_ZJ, matching the order here.
        /// </summary>
        private string _F_CLBG_ZJ;
        [DataMember]
        public string F_CLBG_ZJ
        {
            get { return _F_CLBG_ZJ; }
            set { _F_CLBG_ZJ = value; RaisePropertyChanged("F_CLBG_ZJ"); }
        }
        private double? _GQZFE;
        [DataMember]
        public double? GQZFE
        {
            get { return _GQZFE; }
            set { _GQZFE = value; RaisePropertyChanged("GQZFE"); }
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
        private string _SBQYMC;
        /// <summary>
        /// No setter trims, validates or limits length, so null and an empty string are each stored
        /// as given and stay distinct after serialization.
        /// </summary>
        [DataMember]
        public string SBQYMC
        {
            get { return _SBQYMC; }
            set { _SBQYMC = value; RaisePropertyChanged("SBQYMC"); }
        }
        private short? _SFCZZCSG;
        /// <summary>
        /// SFCZZCSG accepts any short value or null; nothing here limits it to a fixed set of
        /// codes.
        /// </summary>
        [DataMember]
        public short? SFCZZCSG
        {
            get { return _SFCZZCSG; }
            set { _SFCZZCSG = value; RaisePropertyChanged("SFCZZCSG"); }
        }
        private short? _YHSYNX;
        [DataMember]
        public short? YHSYNX
        {
            get { return _YHSYNX; }
            set { _YHSYNX = value; RaisePropertyChanged("YHSYNX"); }
        }
        private short? _YHYZXNX;
        [DataMember]
        public short? YHYZXNX
        {
            get { return _YHYZXNX; }
            set { _YHYZXNX = value; RaisePropertyChanged("YHYZXNX"); }
        }
        private double? _ZCSGZFZE;
        /// <summary>
        /// Setting FGQZFE or GQZFE leaves ZCSGZFZE unchanged, since nothing here is recomputed, and
        /// each double? keeps null apart from 0.0.
        /// </summary>
        [DataMember]
        public double? ZCSGZFZE
        {
            get { return _ZCSGZFZE; }
            set { _ZCSGZFZE = value; RaisePropertyChanged("ZCSGZFZE"); }
        }
        private string _ZCSRFMC;
        [DataMember]
        public string ZCSRFMC
        {
            get { return _ZCSRFMC; }
            set { _ZCSRFMC = value; RaisePropertyChanged("ZCSRFMC"); }
        }
        private string _ZCSRFSH;
        [DataMember]
        public string ZCSRFSH
        {
            get { return _ZCSRFSH; }
            set { _ZCSRFSH = value; RaisePropertyChanged("ZCSRFSH"); }
        }
        private string _ZCSRFSWJG;
        [DataMember]
        public string ZCSRFSWJG
        {
            get { return _ZCSRFSWJG; }
            set { _ZCSRFSWJG = value; RaisePropertyChanged("ZCSRFSWJG"); }
        }
        private double? _ZCZB;
        [DataMember]
        public double? ZCZB
        {
            get { return _ZCZB; }
            set { _ZCZB = value; RaisePropertyChanged("ZCZB"); }
        }
        private double? _ZCZRFGYJZ;
        /// <summary>
        /// ZCZRFGYJZ and ZCZRFQBJZ are separate double? members with no link between them:
        /// assigning 500.0 to one leaves the other at whatever it held, including null.
        /// </summary>
        [DataMember]
        public double? ZCZRFGYJZ
        {
            get { return _ZCZRFGYJZ; }
            set { _ZCZRFGYJZ = value; RaisePropertyChanged("ZCZRFGYJZ"); }
        }
        private string _ZCZRFMC;
        [DataMember]
        public string ZCZRFMC
        {
            get { return _ZCZRFMC; }
            set { _ZCZRFMC = value; RaisePropertyChanged("ZCZRFMC"); }
        }
        private double? _ZCZRFQBJZ;
        [DataMember]
        public double? ZCZRFQBJZ
        {
            get { return _ZCZRFQBJZ; }
            set { _ZCZRFQBJZ = value; RaisePropertyChanged("ZCZRFQBJZ"); }
        }
        private string _ZCZRFSH;
        [DataMember]
        public string ZCZRFSH
        {
            get { return _ZCZRFSH; }
            set { _ZCZRFSH = value; RaisePropertyChanged("ZCZRFSH"); }
        }
        private string _ZCZRFSWJG;
        [DataMember]
        public string ZCZRFSWJG
        {
            get { return _ZCZRFSWJG; }
            set { _ZCZRFSWJG = value; RaisePropertyChanged("ZCZRFSWJG"); }
        }
        private double? _ZFZB;
        [DataMember]
        public double? ZFZB
        {
            get { return _ZFZB; }
            set { _ZFZB = value; RaisePropertyChanged("ZFZB"); }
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
