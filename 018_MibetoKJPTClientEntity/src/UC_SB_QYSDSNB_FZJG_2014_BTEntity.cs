namespace Mibeto.KJPT.ClientEntity
{
    using System.Data.SQLite;

    /// <summary>
    /// Header of the FZJG report. All fields are strings, including dates, times and status, so
    /// nothing validates or orders them as dates.
    /// </summary>
    public class UC_SB_QYSDSNB_FZJG_2014_BTEntity : BaseEntity
    {
        #region 字段 私有变量
        private string _CellCode;
        private string _ApplicationIndicatorKey;
        private string _Updater;
        /// <summary>
        /// UpdateTime is text, so comparing two values compares characters, not moments in time.
        /// </summary>
        private string _UpdateTime;
        private string _EnterpriseName;
        private string _EnterpriseTaxId;
        /// <summary>
        /// PeriodStartDate and PeriodEndDate are separate strings. Nothing here ensures that the
        /// start comes before the end.
        /// </summary>
        private string _PeriodEndDate;
        private string _PeriodStartDate;
        private string _FilingDate;
        /// <summary>
        /// FilingStatus is free text with no fixed set of allowed values enforced here.
        /// </summary>
        private string _FilingStatus;
        private string _HeadOfficeName;
        #endregion

        #region 模型
        public string CellCode
        {
            get
            {
                return _CellCode;
            }
            set
            {
                _CellCode = value;
                // Raised on every set. Each literal must match its property name.
                base.RaisePropertyChanged("CellCode");
            }
        }

        public string ApplicationIndicatorKey
        {
            get
            {
                return _ApplicationIndicatorKey;
            }
            set
            {
                _ApplicationIndicatorKey = value;
                base.RaisePropertyChanged("ApplicationIndicatorKey");
            }
        }

        public string Updater
        {
            get
            {
                return _Updater;
            }
            set
            {
                _Updater = value;
                base.RaisePropertyChanged("Updater");
            }
        }

        public string UpdateTime
        {
            get
            {
                return _UpdateTime;
            }
            set
            {
                _UpdateTime = value;
                base.RaisePropertyChanged("UpdateTime");
            }
        }

        public string EnterpriseName
        {
            get
            {
                return _EnterpriseName;
            }
            set
            {
                _EnterpriseName = value;
                base.RaisePropertyChanged("EnterpriseName");
            }
        }

        public string EnterpriseTaxId
        {
            get
            {
                return _EnterpriseTaxId;
            }
            set
            {
                _EnterpriseTaxId = value;
                base.RaisePropertyChanged("EnterpriseTaxId");
            }
        }

        /// <summary>
        /// Empty or malformed date text is stored as given.
        /// </summary>
        public string PeriodEndDate
        {
            get
            {
                return _PeriodEndDate;
            }
            set
            {
                _PeriodEndDate = value;
                base.RaisePropertyChanged("PeriodEndDate");
            }
        }

        public string PeriodStartDate
        {
            get
            {
                return _PeriodStartDate;
            }
            set
            {
                _PeriodStartDate = value;
                base.RaisePropertyChanged("PeriodStartDate");
            }
        }

        /// <summary>
        /// FilingDate is not checked against the period dates.
        /// </summary>
        public string FilingDate
        {
            get
            {
                return _FilingDate;
            }
            set
            {
                _FilingDate = value;
                base.RaisePropertyChanged("FilingDate");
            }
        }

        public string FilingStatus
        {
            get
            {
                return _FilingStatus;
            }
            set
            {
                _FilingStatus = value;
                base.RaisePropertyChanged("FilingStatus");
            }
        }

        public string HeadOfficeName
        {
            get
            {
                return _HeadOfficeName;
            }
            set
            {
                _HeadOfficeName = value;
                base.RaisePropertyChanged("HeadOfficeName");
            }
        }
        #endregion
    }
}
