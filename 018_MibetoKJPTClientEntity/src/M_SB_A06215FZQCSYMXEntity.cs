/*
 * Represents one row of a detail table with the same first six properties as
 * M_SB_A06214ZCCZSYMXEntity, but with QCJE and FZCZSY in place of its last two. Every setter
 * writes a private field and then passes the property name to the inherited RaisePropertyChanged,
 * and the empty constructor leaves all eight values null.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 会计停业实体
    /// </summary>
    public class M_SB_A06215FZQCSYMXEntity : BaseEntity
    {
        public M_SB_A06215FZQCSYMXEntity()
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
                // The field zj has no underscore, unlike the others; only the public name ZJ
                // appears in the notification.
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
                // ID is a string here, not a nullable int as in the quarterly entities, so any
                // text, including an empty string, is accepted as an ID.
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
        string _QCJE;
        /// <summary>
        /// 期初金额
        /// </summary>
        public string QCJE
        {
            get { return _QCJE; }
            set
            {
                // QCJE is stored without parsing; a value such as "1,000.00" or "abc" is kept
                // exactly as given.
                _QCJE = value;
                RaisePropertyChanged("QCJE");
            }
        }
        string _FZCZSY;
        /// <summary>
        /// 负债纳税调整是否增加应纳税额
        /// </summary>
        public string FZCZSY
        {
            get { return _FZCZSY; }
            set
            {
                // FZCZSY accepts any string; no set of allowed values is enforced here.
                _FZCZSY = value;
                RaisePropertyChanged("FZCZSY");
            }
        }
    }
}
