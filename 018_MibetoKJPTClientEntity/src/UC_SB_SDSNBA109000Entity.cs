using System;

namespace Mibeto.KJPT.ClientEntity
{

    /// <summary>
    /// Holds one row of a summary schedule that has one amount per row. Each setter stores the
    /// value and then notifies the bound screen, even when the value is unchanged.
    /// </summary>
    public class UC_SB_SDSNBA109000Entity : BaseEntity
        
    {

        private string _ReportItemCode;
        private string _ReportItemName;
        private string _LineCode;
        /// <summary>
        /// Null means the row has no sequence yet, so code that orders rows must handle it.
        /// </summary>
        private System.Nullable<int> _LineSequence;
        private string _UpdatedBy;
        private string _UpdatedAt;
        private string _RowNumber;
        /// <summary>
        /// The amount is a string with no parsing. Blank or non-numeric text is kept as given.
        /// </summary>
        private string _Amount;
        private string _Project;
        private string _Total;

        /// <summary>
        /// 表样项目编码
        /// </summary>
        public string ReportItemCode
        {
            get { return _ReportItemCode; }
            set
            {
                this._ReportItemCode = value;
                // The string must match the property name exactly for the binding to pick up the
                // change.
                this.RaisePropertyChanged("ReportItemCode");
            }
        }

        /// <summary>
        /// 表式项目名称
        /// </summary>
        public string ReportItemName
        {
            get { return _ReportItemName; }
            set
            {
                this._ReportItemName = value;
                this.RaisePropertyChanged("ReportItemName");
            }
        }

        public string LineCode
        {
            get { return _LineCode; }
            set
            {
                this._LineCode = value;
                this.RaisePropertyChanged("LineCode");
            }
        }

        public System.Nullable<int> LineSequence
        {
            get { return _LineSequence; }
            set
            {
                this._LineSequence = value;
                this.RaisePropertyChanged("LineSequence");
            }
        }

        /// <summary>
        /// 更新人
        /// </summary>
        public string UpdatedBy
        {
            get { return _UpdatedBy; }
            set
            {
                this._UpdatedBy = value;
                this.RaisePropertyChanged("UpdatedBy");
            }
        }

        /// <summary>
        /// 更新时间
        /// </summary>
        public string UpdatedAt
        {
            get { return _UpdatedAt; }
            set
            {
                this._UpdatedAt = value;
                this.RaisePropertyChanged("UpdatedAt");
            }
        }

        public string RowNumber
        {
            get { return _RowNumber; }
            set
            {
                this._RowNumber = value;
                this.RaisePropertyChanged("RowNumber");
            }
        }

        /// <summary>
        /// 金额
        /// </summary>
        public string Amount
        {
            get { return _Amount; }
            set
            {
                this._Amount = value;
                this.RaisePropertyChanged("Amount");
            }
        }

        /// <summary>
        /// 项目
        /// </summary>
        public string Project
        {
            get { return _Project; }
            set
            {
                this._Project = value;
                this.RaisePropertyChanged("Project");
            }
        }

        /// <summary>
        /// Total is not computed from Amount. It changes only when it is assigned.
        /// </summary>
        public string Total
        {
            get { return _Total; }
            set
            {
                this._Total = value;
                this.RaisePropertyChanged("Total");
            }
        }

        /// <summary>
        /// The constructor sets nothing, so every field starts as null.
        /// </summary>
        public UC_SB_SDSNBA109000Entity()
        {

        }

    }

}
