/*
 * Holds one row of a table as text values, along with a ZJ string and a nullable ID. Each setter
 * stores its value and then passes the property's own name to the inherited RaisePropertyChanged.
 * Nothing is parsed or checked, so "", null or non-numeric text is kept as given.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 本期抵扣进项税额结构明细表
    /// </summary>
    public class VATBQDKJXSEJGMXBEntity : BaseEntity
    {

        #region 私有变量
        private string _ZJ;
        /// <summary>
        /// Nullable, so a new row has a null ID and gets a number only once one is assigned.
        /// </summary>
        private int? _ID;
        private string _JE;
        private string _LC;
        private string _SE;
        private string _XM;
        #endregion

        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }

        public int? ID
        {
            get { return _ID; }
            set
            {
                _ID = value;
                RaisePropertyChanged("ID");
            }
        }

        /// <summary>
        /// 金额
        /// </summary>
        public string JE
        {
            get { return _JE; }
            set
            {
                _JE = value;
                RaisePropertyChanged("JE");
            }
        }

        /// <summary>
        /// 栏次
        /// </summary>
        public string LC
        {
            // LC is text, so comparisons are textual: "10" orders before "2" unless it is parsed
            // first.
            get { return _LC; }
            set
            {
                _LC = value;
                RaisePropertyChanged("LC");
            }
        }

        /// <summary>
        /// 税额
        /// </summary>
        public string SE
        {
            get { return _SE; }
            set
            {
                _SE = value;
                RaisePropertyChanged("SE");
            }
        }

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
    }
}
