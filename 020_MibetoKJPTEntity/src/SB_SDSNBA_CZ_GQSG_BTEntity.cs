/*
 * Holds one SB_SDSNBA_CZ_GQSG_BT record as a serializable entity whose only behaviour is the call
 * to a change hook. Each property keeps a private field, is exposed as a [DataMember], and its
 * setter assigns the field before calling RaisePropertyChanged from BaseEntity with its own name.
 * Most values are nullable doubles and dates, and none is derived from another. Any relation among
 * the amounts and dates holds only if the code that sets them keeps it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SDSNBA_CZ_GQSG_BT
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SDSNBA_CZ_GQSG_BTEntity : BaseEntity
    {
        /// <summary>
        /// ZJ is declared first here, but a data-contract serializer with no explicit Order values
        /// writes members alphabetically after those of BaseEntity. Reordering the declarations
        /// therefore does not change the serialized layout.
        /// </summary>
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        /// <summary>
        /// F_CLBG_ZJ is a plain string; the class does not check that it is non-empty or that it
        /// matches any other record.
        /// </summary>
        private string _F_CLBG_ZJ;
        [DataMember]
        public string F_CLBG_ZJ
        {
            get { return _F_CLBG_ZJ; }
            set { _F_CLBG_ZJ = value; RaisePropertyChanged("F_CLBG_ZJ"); }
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
        private string _BSGQYMC;
        [DataMember]
        public string BSGQYMC
        {
            get { return _BSGQYMC; }
            set { _BSGQYMC = value; RaisePropertyChanged("BSGQYMC"); }
        }
        private string _BSGQYSH;
        [DataMember]
        public string BSGQYSH
        {
            get { return _BSGQYSH; }
            set { _BSGQYSH = value; RaisePropertyChanged("BSGQYSH"); }
        }
        private string _BSGQYSWJG;
        [DataMember]
        public string BSGQYSWJG
        {
            get { return _BSGQYSWJG; }
            set { _BSGQYSWJG = value; RaisePropertyChanged("BSGQYSWJG"); }
        }
        private string _GQSGFMC;
        [DataMember]
        public string GQSGFMC
        {
            get { return _GQSGFMC; }
            set { _GQSGFMC = value; RaisePropertyChanged("GQSGFMC"); }
        }
        private string _GQSGFSH;
        [DataMember]
        public string GQSGFSH
        {
            get { return _GQSGFSH; }
            set { _GQSGFSH = value; RaisePropertyChanged("GQSGFSH"); }
        }
        private string _GQSGFSWJG;
        [DataMember]
        public string GQSGFSWJG
        {
            get { return _GQSGFSWJG; }
            set { _GQSGFSWJG = value; RaisePropertyChanged("GQSGFSWJG"); }
        }
        /// <summary>
        /// GQSGFGQBL and GQSGFZEBL are independent nullable doubles; nothing bounds their range,
        /// and neither follows from the other.
        /// </summary>
        private double? _GQSGFGQBL;
        [DataMember]
        public double? GQSGFGQBL
        {
            get { return _GQSGFGQBL; }
            set { _GQSGFGQBL = value; RaisePropertyChanged("GQSGFGQBL"); }
        }
        private double? _GQSGFZEBL;
        [DataMember]
        public double? GQSGFZEBL
        {
            get { return _GQSGFZEBL; }
            set { _GQSGFZEBL = value; RaisePropertyChanged("GQSGFZEBL"); }
        }
        /// <summary>
        /// GQSGZFZE, GQZFE and FGQZFE are set separately, and none is computed from the others, so
        /// any arithmetic relation among them must be kept by the caller. As doubles, sums such as
        /// 0.1 + 0.2 come out as 0.30000000000000004.
        /// </summary>
        private double? _GQSGZFZE;
        [DataMember]
        public double? GQSGZFZE
        {
            get { return _GQSGZFZE; }
            set { _GQSGZFZE = value; RaisePropertyChanged("GQSGZFZE"); }
        }
        private double? _GQZFE;
        [DataMember]
        public double? GQZFE
        {
            get { return _GQZFE; }
            set { _GQZFE = value; RaisePropertyChanged("GQZFE"); }
        }
        private double? _FGQZFE;
        [DataMember]
        public double? FGQZFE
        {
            get { return _FGQZFE; }
            set { _FGQZFE = value; RaisePropertyChanged("FGQZFE"); }
        }
        /// <summary>
        /// SXR and BGDJR are separate nullable dates; nothing checks their order, and null differs
        /// from DateTime.MinValue.
        /// </summary>
        private DateTime? _SXR;
        [DataMember]
        public DateTime? SXR
        {
            get { return _SXR; }
            set { _SXR = value; RaisePropertyChanged("SXR"); }
        }
        private DateTime? _BGDJR;
        [DataMember]
        public DateTime? BGDJR
        {
            get { return _BGDJR; }
            set { _BGDJR = value; RaisePropertyChanged("BGDJR"); }
        }
        /// <summary>
        /// SFGLQY and SFBCBB are short? rather than bool, so the type admits null and every value
        /// from -32768 to 32767. Nothing here limits them to a fixed set of codes.
        /// </summary>
        private short? _SFGLQY;
        [DataMember]
        public short? SFGLQY
        {
            get { return _SFGLQY; }
            set { _SFGLQY = value; RaisePropertyChanged("SFGLQY"); }
        }
        private short? _SFBCBB;
        [DataMember]
        public short? SFBCBB
        {
            get { return _SFBCBB; }
            set { _SFBCBB = value; RaisePropertyChanged("SFBCBB"); }
        }
        /// <summary>
        /// ZCZRSDHSS, SJQDGQJZC, GYJZ, JSJC and ZMJZ are five more stand-alone nullable doubles;
        /// null means unset and is distinct from 0.
        /// </summary>
        private double? _ZCZRSDHSS;
        [DataMember]
        public double? ZCZRSDHSS
        {
            get { return _ZCZRSDHSS; }
            set { _ZCZRSDHSS = value; RaisePropertyChanged("ZCZRSDHSS"); }
        }
        private double? _SJQDGQJZC;
        [DataMember]
        public double? SJQDGQJZC
        {
            get { return _SJQDGQJZC; }
            set { _SJQDGQJZC = value; RaisePropertyChanged("SJQDGQJZC"); }
        }
        private double? _GYJZ;
        [DataMember]
        public double? GYJZ
        {
            get { return _GYJZ; }
            set { _GYJZ = value; RaisePropertyChanged("GYJZ"); }
        }
        private double? _JSJC;
        [DataMember]
        public double? JSJC
        {
            get { return _JSJC; }
            set { _JSJC = value; RaisePropertyChanged("JSJC"); }
        }
        private double? _ZMJZ;
        [DataMember]
        public double? ZMJZ
        {
            get { return _ZMJZ; }
            set { _ZMJZ = value; RaisePropertyChanged("ZMJZ"); }
        }
        /// <summary>
        /// GXR and GXSJ are plain settable members; no code here fills them automatically when
        /// other properties change.
        /// </summary>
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
    }
}
