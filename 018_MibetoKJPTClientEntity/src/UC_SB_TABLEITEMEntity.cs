/*
 * Eight string properties with change notification; three of them expose a field under a different
 * name, so bindings and notifications must use the property name.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_TABLEITEMEntity : BaseEntity
    {
        #region 字段
        private string _BTLX;
        private string _BTNR;
        private string _F_TBODY_ZJ;
        private string _HC;
        private string _KJWZ;
        private string _LH;
        private string _QYBZ;
        private string _ZJ;
        #endregion

        #region 属性
        /// <summary>
        /// TitleType reads and writes _BTLX and notifies as "TitleType"; a binding to BTLX finds no
        /// property.
        /// </summary>
        public string TitleType
        {
            get { return _BTLX; }
            set
            {
                _BTLX = value;
                RaisePropertyChanged("TitleType");
            }
        }

        public string BTNR
        {
            get { return _BTNR; }
            set
            {
                _BTNR = value;
                RaisePropertyChanged("BTNR");
            }
        }

        public string F_TBODY_ZJ
        {
            get { return _F_TBODY_ZJ; }
            set
            {
                _F_TBODY_ZJ = value;
                RaisePropertyChanged("F_TBODY_ZJ");
            }
        }

        public string HC
        {
            get { return _HC; }
            set
            {
                _HC = value;
                RaisePropertyChanged("HC");
            }
        }

        /// <summary>
        /// ColumnPosition is backed by _KJWZ, and the raised name follows the property, not the
        /// field.
        /// </summary>
        public string ColumnPosition
        {
            get { return _KJWZ; }
            set
            {
                _KJWZ = value;
                RaisePropertyChanged("ColumnPosition");
            }
        }

        public string LH
        {
            get { return _LH; }
            set
            {
                _LH = value;
                RaisePropertyChanged("LH");
            }
        }

        /// <summary>
        /// EnabledFlag wraps _QYBZ, kept as a string; the class does not restrict it to any set of
        /// values.
        /// </summary>
        public string EnabledFlag
        {
            get { return _QYBZ; }
            set
            {
                _QYBZ = value;
                RaisePropertyChanged("EnabledFlag");
            }
        }

        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// Nothing is initialised, so all eight properties read null until assigned.
        /// </summary>
        public UC_SB_TABLEITEMEntity()
        {

        }

        #endregion
    }
}
