namespace Mibeto.KJPT.ClientEntity
{
    using System.Data.SQLite;

    /// <summary>
    /// Main-table row of the FZJG report. Both CurrentAmount and CumulativeAmount are strings, and
    /// nothing here keeps the cumulative amount at least equal to the current one.
    /// </summary>
    public class UC_SB_QYSDSNB_FZJG_2014_ZBEntity : BaseEntity
    {
        #region 字段 私有变量
        private string _ReportItemCode;
        private string _ReportItemName1;
        private string _ReportItemName2;
        private string _CurrentAmount;
        private string _CellCode;
        /// <summary>
        /// CellSerial is int?, and null stays distinct from 0.
        /// </summary>
        private int? _CellSerial;
        /// <summary>
        /// CumulativeAmount is not recomputed when CurrentAmount changes. Callers must update it
        /// themselves.
        /// </summary>
        private string _CumulativeAmount;
        private string _RowKey;
        #endregion

        #region 模型
        public string ReportItemCode
        {
            get
            {
                return _ReportItemCode;
            }
            set
            {
                _ReportItemCode = value;
                // The literal must match the property name.
                base.RaisePropertyChanged("ReportItemCode");
            }
        }

        public string ReportItemName1
        {
            get
            {
                return _ReportItemName1;
            }
            set
            {
                _ReportItemName1 = value;
                base.RaisePropertyChanged("ReportItemName1");
            }
        }

        public string ReportItemName2
        {
            get
            {
                return _ReportItemName2;
            }
            set
            {
                _ReportItemName2 = value;
                base.RaisePropertyChanged("ReportItemName2");
            }
        }

        public string CurrentAmount
        {
            get
            {
                return _CurrentAmount;
            }
            set
            {
                // Setting this leaves CumulativeAmount untouched and raises no notification for
                // it.
                _CurrentAmount = value;
                base.RaisePropertyChanged("CurrentAmount");
            }
        }

        public string CellCode
        {
            get
            {
                return _CellCode;
            }
            set
            {
                _CellCode = value;
                base.RaisePropertyChanged("CellCode");
            }
        }

        public int? CellSerial
        {
            get
            {
                return _CellSerial;
            }
            set
            {
                _CellSerial = value;
                base.RaisePropertyChanged("CellSerial");
            }
        }

        public string CumulativeAmount
        {
            get
            {
                return _CumulativeAmount;
            }
            set
            {
                _CumulativeAmount = value;
                base.RaisePropertyChanged("CumulativeAmount");
            }
        }

        public string RowKey
        {
            get
            {
                return _RowKey;
            }
            set
            {
                _RowKey = value;
                base.RaisePropertyChanged("RowKey");
            }
        }
        #endregion
    }
}
