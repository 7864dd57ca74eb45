/*
 * Holds one row of a form as string properties plus a nullable integer ID, and carries its own
 * code-to-label lookup for one selection. The constructor builds a fresh Dictionary for each
 * instance and fills it with 33 fixed code-label pairs, starting with an empty code mapped to an
 * empty label. The selected entry is held separately in ZJZLKey and ZJZLValue. Every setter stores
 * its value and calls RaisePropertyChanged with the property's name, and nothing in the class
 * keeps the key and value in step with the dictionary.
 */
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 股东投资(利润)分配明细表
    /// </summary>
    public class M_SB_SDSNBA000000MX1Entity : BaseEntity
    {
        /// <summary>
        /// This runs on every construction, so each instance owns a separate dictionary, and
        /// changing one instance's list does not affect another.
        /// </summary>
        public M_SB_SDSNBA000000MX1Entity()
        {
            #region 证件种类
            this.ZJZLList = new Dictionary<string, string>();
            // The empty key is a real entry, so looking up "" finds the empty label.
            // Dictionary.Add throws ArgumentException on a duplicate key, so adding a code that
            // already appears, including a second "", makes the constructor throw.
            this.ZJZLList.Add("", "");
            this.ZJZLList.Add("227", "中国护照");
            this.ZJZLList.Add("228", "城镇退役士兵自谋职业证");
            this.ZJZLList.Add("101", "组织机构代码证");
            this.ZJZLList.Add("102", "营业执照");
            this.ZJZLList.Add("103", "税务登记证");
            this.ZJZLList.Add("199", "其他单位证件");
            this.ZJZLList.Add("201", "居民身份证");
            this.ZJZLList.Add("202", "军官证");
            this.ZJZLList.Add("203", "武警警官证");
            this.ZJZLList.Add("204", "士兵证");
            this.ZJZLList.Add("205", "军队离退休干部证");
            this.ZJZLList.Add("206", "残疾人证");
            this.ZJZLList.Add("207", "残疾军人证（1-8级）");
            this.ZJZLList.Add("208", "外国护照");
            this.ZJZLList.Add("210", "港澳居民来往内地通行证");
            this.ZJZLList.Add("212", "中华人民共和国往来港澳通行证");
            this.ZJZLList.Add("213", "台湾居民来往大陆通行证");
            this.ZJZLList.Add("214", "大陆居民往来台湾通行证");
            this.ZJZLList.Add("215", "外国人居留证");
            this.ZJZLList.Add("216", "外交官证");
            this.ZJZLList.Add("217", "领事馆证");
            this.ZJZLList.Add("218", "海员证");
            this.ZJZLList.Add("219", "香港身份证");
            this.ZJZLList.Add("220", "台湾身份证");
            this.ZJZLList.Add("221", "澳门身份证");
            this.ZJZLList.Add("222", "外国人身份证件");
            this.ZJZLList.Add("224", "就业失业登记证");
            this.ZJZLList.Add("225", "退休证");
            this.ZJZLList.Add("226", "离休证");
            this.ZJZLList.Add("299", "其他个人证件");
            // These two codes are added after 299, so the insertion order is not numeric. A caller
            // that needs the codes sorted must sort them itself.
            this.ZJZLList.Add("233", "外国人永久居留证");
            this.ZJZLList.Add("234", "就业创业证");
            #endregion
        }

        #region 主键
        private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; this.RaisePropertyChanged("ZJ"); }
        }
        #endregion

        #region 编号
        private int? _ID;
        public int? ID
        {
            get { return _ID; }
            set { _ID = value; this.RaisePropertyChanged("ID"); }
        }

        #endregion

        #region 股东名称
        private string _GDMC;
        public string GDMC
        {
            get { return _GDMC; }
            set { _GDMC = value; this.RaisePropertyChanged("GDMC"); }
        }

        #endregion

        #region 国籍（地区）
        private string _GJZCD;
        public string GJZCD
        {
            get { return _GJZCD; }
            set { _GJZCD = value; this.RaisePropertyChanged("GJZCD"); }
        }

        #endregion

        #region 国籍（地区）代码
        private string _GJZCDDM;
        public string GJZCDDM
        {
            get { return _GJZCDDM; }
            set { _GJZCDDM = value; this.RaisePropertyChanged("GJZCDDM"); }
        }

        #endregion

        #region 投资比例
        /// <summary>
        /// TZBL is a string, and nothing checks that it is numeric or within any range.
        /// </summary>
        private string _TZBL;
        public string TZBL
        {
            get { return _TZBL; }
            set { _TZBL = value; this.RaisePropertyChanged("TZBL"); }
        }

        #endregion

        #region 证件种类
        private Dictionary<string, string> _ZJZLList;
        public Dictionary<string, string> ZJZLList
        {
            get { return _ZJZLList; }
            // Replacing the dictionary raises "ZJZLList", but ZJZLKey and ZJZLValue keep their old
            // values even when the new list lacks that key.
            set { _ZJZLList = value; this.RaisePropertyChanged("ZJZLList"); }
        }
        #endregion

        #region 证件种类
        private string _ZJZLKey;
        public string ZJZLKey
        {
            get { return _ZJZLKey; }
            set { _ZJZLKey = value; this.RaisePropertyChanged("ZJZLKey"); }
        }
        #endregion

        #region 证件种类
        /// <summary>
        /// ZJZLValue is set independently of ZJZLKey. Setting the key to "201" does not fill in the
        /// label from ZJZLList, so the caller must set both.
        /// </summary>
        private string _ZJZLValue;
        public string ZJZLValue
        {
            get { return _ZJZLValue; }
            set { _ZJZLValue = value; this.RaisePropertyChanged("ZJZLValue"); }
        }
        #endregion

        #region 证件号码
        private string _ZJHM;
        public string ZJHM
        {
            get { return _ZJHM; }
            set { _ZJHM = value; this.RaisePropertyChanged("ZJHM"); }
        }
        #endregion

        #region 境内境外
        private string _JJXZ;
        public string JJXZ
        {
            get { return _JJXZ; }
            set { _JJXZ = value; this.RaisePropertyChanged("JJXZ"); }
        }
        #endregion        

        #region 境内境外代码
        private string _JJXZDM;
        public string JJXZDM
        {
            get { return _JJXZDM; }
            set { _JJXZDM = value; this.RaisePropertyChanged("JJXZDM"); }
        }
        #endregion       
    }

}
