namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Header row model for the financing tables. It holds a field set smaller than the detail
    /// rows.
    /// </summary>
    public class UC_SB_NDGLYWWL007BTEntity:BaseEntity
    {
        private string _ReportItemCode;
        public string ReportItemCode
        {
            get { return _ReportItemCode; }
            // The notice name must equal the property name, or bound screens stop updating.
            set { _ReportItemCode = value;
            RaisePropertyChanged("ReportItemCode");
            }
        }
        private string _ReportItemName;
        public string ReportItemName
        {
            get { return _ReportItemName; }
            set { _ReportItemName = value;
            RaisePropertyChanged("ReportItemName");
            }
        }
        private string _CellCode;
        public string CellCode
        {
            get { return _CellCode; }
            set { _CellCode = value;
            RaisePropertyChanged("CellCode");
            }
        }
        private int? _CellIndex;
        /// <summary>
        /// A null CellIndex means unset, which is not the same as 0.
        /// </summary>
        public int? CellIndex
        {
            get { return _CellIndex; }
            set { _CellIndex = value;
            RaisePropertyChanged("CellIndex");
            }
        }
        /// <summary>
        /// 更新人
        /// </summary>
        private string _UpdatedBy;
        public string UpdatedBy
        {
            get { return _UpdatedBy; }
            set { _UpdatedBy = value;
            RaisePropertyChanged("UpdatedBy");
            }
        }
        /// <summary>
        /// 更新时间
        /// </summary>
        private string _UpdatedTime;
        public string UpdatedTime
        {
            get { return _UpdatedTime; }
            set { _UpdatedTime = value;
            RaisePropertyChanged("UpdatedTime");
            }
        }
        /// <summary>
        /// The equity ratio is free text. Nothing checks its range or percent format, so "0.5" and
        /// "50" are both stored as given.
        /// </summary>
        private string _EnterpriseEquityRatio;
        public string EnterpriseEquityRatio
        {
            get { return _EnterpriseEquityRatio; }
            set { _EnterpriseEquityRatio = value;
            RaisePropertyChanged("EnterpriseEquityRatio");
            }
        }
        private string _Subtotal;
        /// <summary>
        /// Subtotal is stored as assigned and is never summed here.
        /// </summary>
        public string Subtotal
        {
            get { return _Subtotal; }
            set { _Subtotal = value;
            RaisePropertyChanged("Subtotal");
            }
        }
    }
}
