/*
 * Holds one record of twenty-one values, all strings except the ints ID and HC, next to a lookup
 * table for one choice. The constructor fills SFGLQYList with three entries, one with an empty key
 * and two with coded keys. SFGLQYKey and SFGLQYValue hold the current pick as two separate
 * strings. Every property setter writes its field and then calls RaisePropertyChanged with the
 * property's name, and none of them reads or changes another field.
 */
using System.Collections.Generic;


namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_SDSNBA_CZ_TZMXBEntity : BaseEntity
    {

        /// <summary>
        /// The dictionary can be replaced through its public setter. Assigning a new one raises a
        /// notice, but adding or removing entries in the existing one raises none.
        /// </summary>
        private Dictionary<string, string> _SFGLQYList;//是否关联企业列表
        public Dictionary<string, string> SFGLQYList
        {
            get { return _SFGLQYList; }
            set { _SFGLQYList = value; RaisePropertyChanged("SFGLQYList"); }
        }
        /// <summary>
        ///是否关联企业-KEY
        /// </summary>
        private string _SFGLQYKey;
        /// <summary>
        /// Key and value are separate properties; nothing here keeps SFGLQYValue in step with
        /// SFGLQYKey, so whoever sets one must set the other.
        /// </summary>
        public string SFGLQYKey
        {
            get { return _SFGLQYKey; }
            set { _SFGLQYKey = value; RaisePropertyChanged("SFGLQYKey"); }

        }
        /// <summary>
        ///是否关联企业-Value
        /// </summary>
        private string _SFGLQYValue;
        public string SFGLQYValue
        {
            get { return _SFGLQYValue; }
            set { _SFGLQYValue = value; RaisePropertyChanged("SFGLQYValue"); }

        }

        public M_SB_SDSNBA_CZ_TZMXBEntity()
        {
            // The list is assigned before it is filled, so its one notice fires while it is still
            // empty. The three Add calls that follow raise nothing.
            SFGLQYList = new Dictionary<string, string>();
            // Add throws ArgumentException on a repeated key, so every key in this list must stay
            // distinct. This entry does not make SFGLQYKey start as an empty string: that field
            // stays null until it is set.
            SFGLQYList.Add("", "");
            // Key "0" maps to yes and "1" to no, so code reading SFGLQYKey must not assume
            // "1" means yes.
            SFGLQYList.Add("0", "是");
            // Looking up SFGLQYList["1"] gives "否". A key not in the list, such as "2", makes the
            // indexer throw KeyNotFoundException, while TryGetValue returns false.
            SFGLQYList.Add("1", "否");
        }


        /// <summary>
        /// The fields below the constructor have no initialisers, so placing them after it changes
        /// nothing. All the strings start null and ID starts at 0.
        /// </summary>
        private int _ID;	//ID

        private string _ZJ;

        private string _BN;

        private string _BNSSJE;

        private string _BNZZJE;

        private string _DYQRSDSJE;

        private string _FHBXZCZRSD;

        private string _FQJYQRSSSDE;

        private string _FQQRSSSDNX;

        private string _GYJZ;

        /// <summary>
        /// HC is separate from ID and defaults to 0; the two are set independently.
        /// </summary>
        private int _HC;

        private string _JSJC;	//计税基础

        private string _NSRSBH;	//纳税人识别号

        /// <summary>
        /// QERND, QSANND, QSIND and QYIND are four separate strings. Setting one raises a notice
        /// under its own name only, and no member here combines them.
        /// </summary>
        private string _QERND;

        private string _QSANND;

        private string _QSIND;

        private string _QYIND;

        private string _QYMC;	//企业名称

        private string _ZCZRSRSXND;

        private string _ZGSWJG;	//主管税务机关

        private string _ZMJZ;	//账面净值

        #region Getter & Setter

        public int ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        public string BN
        {
            get { return _BN; }
            set { _BN = value; RaisePropertyChanged("BN"); }
        }
        /// <summary>
        /// BNSSJE, BNZZJE and the other string values are stored without parsing, so "1000" and
        /// "1,000.00" are both kept exactly as assigned.
        /// </summary>
        public string BNSSJE
        {
            get { return _BNSSJE; }
            set { _BNSSJE = value; RaisePropertyChanged("BNSSJE"); }
        }
        public string BNZZJE
        {
            get { return _BNZZJE; }
            set { _BNZZJE = value; RaisePropertyChanged("BNZZJE"); }
        }
        public string DYQRSDSJE
        {
            get { return _DYQRSDSJE; }
            set { _DYQRSDSJE = value; RaisePropertyChanged("DYQRSDSJE"); }
        }
        public string FHBXZCZRSD
        {
            get { return _FHBXZCZRSD; }
            set { _FHBXZCZRSD = value; RaisePropertyChanged("FHBXZCZRSD"); }
        }
        public string FQJYQRSSSDE
        {
            get { return _FQJYQRSSSDE; }
            set { _FQJYQRSSSDE = value; RaisePropertyChanged("FQJYQRSSSDE"); }
        }
        public string FQQRSSSDNX
        {
            get { return _FQQRSSSDNX; }
            set { _FQQRSSSDNX = value; RaisePropertyChanged("FQQRSSSDNX"); }
        }
        public string GYJZ
        {
            get { return _GYJZ; }
            set { _GYJZ = value; RaisePropertyChanged("GYJZ"); }
        }
        public int HC
        {
            get { return _HC; }
            set { _HC = value; RaisePropertyChanged("HC"); }
        }
        public string JSJC
        {
            get { return _JSJC; }
            set { _JSJC = value; RaisePropertyChanged("JSJC"); }
        }
        public string NSRSBH
        {
            get { return _NSRSBH; }
            set { _NSRSBH = value; RaisePropertyChanged("NSRSBH"); }
        }
        public string QERND
        {
            get { return _QERND; }
            set { _QERND = value; RaisePropertyChanged("QERND"); }
        }
        public string QSANND
        {
            get { return _QSANND; }
            set { _QSANND = value; RaisePropertyChanged("QSANND"); }
        }
        public string QSIND
        {
            get { return _QSIND; }
            set { _QSIND = value; RaisePropertyChanged("QSIND"); }
        }
        public string QYIND
        {
            get { return _QYIND; }
            set { _QYIND = value; RaisePropertyChanged("QYIND"); }
        }
        public string QYMC
        {
            get { return _QYMC; }
            set { _QYMC = value; RaisePropertyChanged("QYMC"); }
        }
        public string ZCZRSRSXND
        {
            get { return _ZCZRSRSXND; }
            set { _ZCZRSRSXND = value; RaisePropertyChanged("ZCZRSRSXND"); }
        }
        public string ZGSWJG
        {
            get { return _ZGSWJG; }
            set { _ZGSWJG = value; RaisePropertyChanged("ZGSWJG"); }
        }
        public string ZMJZ
        {
            get { return _ZMJZ; }
            set { _ZMJZ = value; RaisePropertyChanged("ZMJZ"); }
        }


        #endregion
    }
}
