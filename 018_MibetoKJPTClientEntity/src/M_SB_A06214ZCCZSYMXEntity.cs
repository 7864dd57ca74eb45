/*
 * Represents one row of a detail table as eight string properties with no computed values; each
 * setter stores into a private field and then calls the inherited RaisePropertyChanged with the
 * property name. The empty constructor leaves every field null, so callers may assign in any order
 * and must expect null for anything not yet set.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 会计停业实体
    /// </summary>
    public class M_SB_A06214ZCCZSYMXEntity : BaseEntity
    {
        public M_SB_A06214ZCCZSYMXEntity()
        {

        }
        string zj;
        /// <summary>
        /// 代码
        /// </summary>
        public string ZJ
        {
            get { return zj; }
            set
            {
                zj = value;
                RaisePropertyChanged("ZJ");
            }
        }
        string _ID;
        /// <summary>
        /// 序号
        /// </summary>
        public string ID
        {
            get { return _ID; }
            set
            {
                _ID = value;
                RaisePropertyChanged("ID");
            }
        }
        string _HC;
        /// <summary>
        /// 行次
        /// </summary>
        public string HC
        {
            get { return _HC; }
            set
            {
                // HC is kept as text, so nothing here enforces a row number format or stops two
                // objects from sharing the same HC.
                _HC = value;
                RaisePropertyChanged("HC");
            }
        }
        string _XM;
        /// <summary>
        /// 项目
        /// </summary>
        public string XM
        {
            get { return _XM; }
            set
            {
                _XM = value;
                RaisePropertyChanged("XM");
            }
        }
        string _ZMJZ;
        /// <summary>
        /// 账面价值
        /// </summary>
        public string ZMJZ
        {
            get { return _ZMJZ; }
            set
            {
                // ZMJZ and JSJC are independent strings; this class does not compare them or
                // derive any difference between them.
                _ZMJZ = value;
                RaisePropertyChanged("ZMJZ");
            }
        }
        string _JSJC;
        /// <summary>
        /// 计税基础
        /// </summary>
        public string JSJC
        {
            get { return _JSJC; }
            set
            {
                _JSJC = value;
                RaisePropertyChanged("JSJC");
            }
        }
        string _KBXJZHJYJG;
        /// <summary>
        /// 可抵销暂时性差异或可抵扣亏损
        /// </summary>
        public string KBXJZHJYJG
        {
            get { return _KBXJZHJYJG; }
            set
            {
                _KBXJZHJYJG = value;
                // The literal "KBXJZHJYJG" has to change together with the property name if either
                // is renamed.
                RaisePropertyChanged("KBXJZHJYJG");
            }
        }
        string _ZCCZSY;
        /// <summary>
        /// 资产纳税调整是否增加应纳税额
        /// </summary>
        public string ZCCZSY
        {
            get { return _ZCCZSY; }
            set
            {
                _ZCCZSY = value;
                RaisePropertyChanged("ZCCZSY");
            }
        }
    }
}
