/*
 * Holds one row of a form as text amounts with a nullable ID and a ZJ string. Each setter stores
 * its value and then calls the inherited RaisePropertyChanged with the property's name. No amount
 * is derived from another, so totals and balances must be worked out and set by the caller.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 增值税及附加税费申报表附列资料五
    /// </summary>
    public class VATFB5Entity : BaseEntity
    {
        #region 私有变量
        private string _ZJ;
        private string _BQBDCJXSEZJE;
        private string _BQKDKBDCJXSE;
        private string _BQYYBDDKJXSE;
        /// <summary>
        /// Nullable, so an unsaved row can carry a null ID instead of 0.
        /// </summary>
        private int? _ID;
        private string _QCDDKBDCJXSE;
        private string _QMDDKBDCJXSE;
        private string _BQZCDDDKBDCJXSE;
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

        /// <summary>
        /// 金额本期不动产进项税额增加额合计
        /// </summary>
        public string BQBDCJXSEZJE
        {
            get { return _BQBDCJXSEZJE; }
            set
            {
                _BQBDCJXSEZJE = value;
                RaisePropertyChanged("BQBDCJXSEZJE");
            }
        }

        public string BQKDKBDCJXSE
        {
            get { return _BQKDKBDCJXSE; }
            set
            {
                _BQKDKBDCJXSE = value;
                RaisePropertyChanged("BQKDKBDCJXSE");
            }
        }

        /// <summary>
        /// 本期因异常原因导致不得扣除的不动产进项税额
        /// </summary>
        public string BQYYBDDKJXSE
        {
            get { return _BQYYBDDKJXSE; }
            set
            {
                _BQYYBDDKJXSE = value;
                RaisePropertyChanged("BQYYBDDKJXSE");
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
        /// 期初待抵扣不动产进项税额
        /// </summary>
        public string QCDDKBDCJXSE
        {
            get { return _QCDDKBDCJXSE; }
            set
            {
                _QCDDKBDCJXSE = value;
                RaisePropertyChanged("QCDDKBDCJXSE");
            }
        }

        /// <summary>
        /// 期末待抵扣不动产进项税额
        /// </summary>
        public string QMDDKBDCJXSE
        {
            // Stored as set, not computed: changing QCDDKBDCJXSE or the period amounts leaves this
            // value as it was.
            get { return _QMDDKBDCJXSE; }
            set
            {
                _QMDDKBDCJXSE = value;
                RaisePropertyChanged("QMDDKBDCJXSE");
            }
        }

        /// <summary>
        /// Like the other amounts, this accepts any string, including "" and null, without
        /// validation.
        /// </summary>
        public string BQZCDDDKBDCJXSE
        {
            get { return _BQZCDDDKBDCJXSE; }
            set
            {
                _BQZCDDDKBDCJXSE = value;
                RaisePropertyChanged("BQZCDDDKBDCJXSE");
            }
        }
    }
}
