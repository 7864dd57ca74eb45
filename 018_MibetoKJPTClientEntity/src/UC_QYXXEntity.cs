/*
 * Gathers the many values of one record into properties, each made of a private field and a setter
 * that stores the value and then calls RaisePropertyChanged from BaseEntity with the property's
 * name. No property reads or writes any other field, so the class keeps no rule between values. A
 * record is filled by assigning each property separately, and related values, such as a code and
 * its name, stay in step only if the caller sets both. Most properties are strings, but QYBZ is
 * short? and GXSJ is a non-nullable DateTime.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// UC_QYXXEntity:实体类(属性赋值)
    /// </summary>
    public class UC_QYXXEntity : BaseEntity
    {
        /// <summary>
        /// BZ and the contact strings after it are stored exactly as given. No length, format or
        /// null check is made, so an empty string and null are kept as different values.
        /// </summary>
        private string _BZ;
        public string BZ { set { _BZ = value; RaisePropertyChanged("BZ"); } get { return _BZ; } }
        private string _GXR;
        public string GXR { set { _GXR = value; RaisePropertyChanged("GXR"); } get { return _GXR; } }
        /// <summary>
        /// GXSJ cannot be null, so an instance that was never assigned reads DateTime.MinValue. A
        /// caller can tell that from a real value only by comparing against DateTime.MinValue.
        /// </summary>
        private System.DateTime _GXSJ;
        public System.DateTime GXSJ { set { _GXSJ = value; RaisePropertyChanged("GXSJ"); } get { return _GXSJ; } }
        private string _LXDH;
        public string LXDH { set { _LXDH = value; RaisePropertyChanged("LXDH"); } get { return _LXDH; } }
        private string _LXDZ;
        public string LXDZ { set { _LXDZ = value; RaisePropertyChanged("LXDZ"); } get { return _LXDZ; } }
        private string _LXR;
        public string LXR { set { _LXR = value; RaisePropertyChanged("LXR"); } get { return _LXR; } }
        /// <summary>
        /// QYBZ is short? and reads null until assigned. Its text form QYBZ_By is a separate field
        /// that this setter does not touch.
        /// </summary>
        private short? _QYBZ;
        public short? QYBZ { set { _QYBZ = value; RaisePropertyChanged("QYBZ"); } get { return _QYBZ; } }
        private string _QYMC;
        public string QYMC { set { _QYMC = value; RaisePropertyChanged("QYMC"); } get { return _QYMC; } }
        private string _QYSH;
        public string QYSH { set { _QYSH = value; RaisePropertyChanged("QYSH"); } get { return _QYSH; } }
        private string _YHZH;
        public string YHZH { set { _YHZH = value; RaisePropertyChanged("YHZH"); } get { return _YHZH; } }
        private string _YZBM;
        public string YZBM { set { _YZBM = value; RaisePropertyChanged("YZBM"); } get { return _YZBM; } }
        private string _ZJ;
        public string ZJ { set { _ZJ = value; RaisePropertyChanged("ZJ"); } get { return _ZJ; } }
        private string _ISFWSKQY;
        public string ISFWSKQY { set { _ISFWSKQY = value; RaisePropertyChanged("ISFWSKQY"); } get { return _ISFWSKQY; } }
        /// <summary>
        /// QYKYSJ is a string, not a DateTime, so any assigned text is kept without parsing.
        /// </summary>
        private string _QYKYSJ;
        public string QYKYSJ { set { _QYKYSJ = value; RaisePropertyChanged("QYKYSJ"); } get { return _QYKYSJ; } }
        /// <summary>
        /// QYBZZD_1 to QYBZZD_5 and BYZD_1 to BYZD_5 are ten independent string fields with no
        /// indexer or collection behind them. Code that walks them by number has to name each
        /// property in turn.
        /// </summary>
        private string _QYBZZD_1;
        public string QYBZZD_1 { set { _QYBZZD_1 = value; RaisePropertyChanged("QYBZZD_1"); } get { return _QYBZZD_1; } }
        private string _QYBZZD_2;
        public string QYBZZD_2 { set { _QYBZZD_2 = value; RaisePropertyChanged("QYBZZD_2"); } get { return _QYBZZD_2; } }
        private string _QYBZZD_3;
        public string QYBZZD_3 { set { _QYBZZD_3 = value; RaisePropertyChanged("QYBZZD_3"); } get { return _QYBZZD_3; } }
        private string _QYBZZD_4;
        public string QYBZZD_4 { set { _QYBZZD_4 = value; RaisePropertyChanged("QYBZZD_4"); } get { return _QYBZZD_4; } }
        private string _QYBZZD_5;
        public string QYBZZD_5 { set { _QYBZZD_5 = value; RaisePropertyChanged("QYBZZD_5"); } get { return _QYBZZD_5; } }
        private string _BYZD_1;
        public string BYZD_1 { set { _BYZD_1 = value; RaisePropertyChanged("BYZD_1"); } get { return _BYZD_1; } }
        private string _BYZD_2;
        public string BYZD_2 { set { _BYZD_2 = value; RaisePropertyChanged("BYZD_2"); } get { return _BYZD_2; } }
        private string _BYZD_3;
        public string BYZD_3 { set { _BYZD_3 = value; RaisePropertyChanged("BYZD_3"); } get { return _BYZD_3; } }
        private string _BYZD_4;
        public string BYZD_4 { set { _BYZD_4 = value; RaisePropertyChanged("BYZD_4"); } get { return _BYZD_4; } }
        private string _BYZD_5;
        public string BYZD_5 { set { _BYZD_5 = value; RaisePropertyChanged("BYZD_5"); } get { return _BYZD_5; } }
        private string _QYJYDZ;
        public string QYJYDZ { set { _QYJYDZ = value; RaisePropertyChanged("QYJYDZ"); } get { return _QYJYDZ; } }
        private string _SWJGBM;
        public string SWJGBM { set { _SWJGBM = value; RaisePropertyChanged("SWJGBM"); } get { return _SWJGBM; } }
        // 登记窗口与用户企业信息界面用到的列（QYKYSJ_By、QYBZ_By、GXSJ_By 为显示用的文本）
        private string _SWJGMC;
        public string SWJGMC { set { _SWJGMC = value; RaisePropertyChanged("SWJGMC"); } get { return _SWJGMC; } }
        /// <summary>
        /// Each code and name pair is held in separate fields: SWJGBM with SWJGMC, HYMX_DM with
        /// HYMX_MC, SYKJZDDM with SYKJZDMC, DJLXBM with DJLXMC, and HYLXBM with HYLXMC. Setting one
        /// side of a pair leaves the other unchanged.
        /// </summary>
        private string _HYMX_DM;
        public string HYMX_DM { set { _HYMX_DM = value; RaisePropertyChanged("HYMX_DM"); } get { return _HYMX_DM; } }
        private string _HYMX_MC;
        public string HYMX_MC { set { _HYMX_MC = value; RaisePropertyChanged("HYMX_MC"); } get { return _HYMX_MC; } }
        private string _SYKJZDDM;
        public string SYKJZDDM { set { _SYKJZDDM = value; RaisePropertyChanged("SYKJZDDM"); } get { return _SYKJZDDM; } }
        private string _SYKJZDMC;
        public string SYKJZDMC { set { _SYKJZDMC = value; RaisePropertyChanged("SYKJZDMC"); } get { return _SYKJZDMC; } }
        private string _QYFRDB;
        public string QYFRDB { set { _QYFRDB = value; RaisePropertyChanged("QYFRDB"); } get { return _QYFRDB; } }
        private string _QYZCDZ;
        public string QYZCDZ { set { _QYZCDZ = value; RaisePropertyChanged("QYZCDZ"); } get { return _QYZCDZ; } }
        private string _DJLXMC;
        public string DJLXMC { set { _DJLXMC = value; RaisePropertyChanged("DJLXMC"); } get { return _DJLXMC; } }
        private string _DJLXBM;
        public string DJLXBM { set { _DJLXBM = value; RaisePropertyChanged("DJLXBM"); } get { return _DJLXBM; } }
        private string _KHYHMC;
        public string KHYHMC { set { _KHYHMC = value; RaisePropertyChanged("KHYHMC"); } get { return _KHYHMC; } }
        private string _HYLXMC;
        public string HYLXMC { set { _HYLXMC = value; RaisePropertyChanged("HYLXMC"); } get { return _HYLXMC; } }
        private string _HYLXBM;
        public string HYLXBM { set { _HYLXBM = value; RaisePropertyChanged("HYLXBM"); } get { return _HYLXBM; } }
        /// <summary>
        /// QYKYSJ_By is not derived from QYKYSJ, and nothing here converts between them. After
        /// changing QYKYSJ the caller must also set QYKYSJ_By, or the two will disagree.
        /// </summary>
        private string _QYKYSJ_By;
        public string QYKYSJ_By { set { _QYKYSJ_By = value; RaisePropertyChanged("QYKYSJ_By"); } get { return _QYKYSJ_By; } }
        private string _QYBZ_By;
        public string QYBZ_By { set { _QYBZ_By = value; RaisePropertyChanged("QYBZ_By"); } get { return _QYBZ_By; } }
        /// <summary>
        /// GXSJ_By is likewise independent of GXSJ. For example, assigning a new GXSJ leaves
        /// GXSJ_By holding its earlier text, and makes no RaisePropertyChanged call for GXSJ_By.
        /// </summary>
        private string _GXSJ_By;
        public string GXSJ_By { set { _GXSJ_By = value; RaisePropertyChanged("GXSJ_By"); } get { return _GXSJ_By; } }
    }
}
