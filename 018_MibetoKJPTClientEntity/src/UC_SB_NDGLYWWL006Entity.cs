namespace Mibeto.KJPT.ClientEntity
{
   /// <summary>
   /// Row model for the yearly transactions table. Every setter stores the value as given and then
   /// raises a change notice, so bound screens refresh on each assignment.
   /// </summary>
   public class UC_SB_NDGLYWWL006Entity:BaseEntity
    {
        private string _ReportItemCode;
        public string ReportItemCode
        {
            get { return _ReportItemCode; }
            // The setter has no equality check, so assigning the same value again still raises a
            // change notice.
            set { _ReportItemCode = value;
            // The string passed here must match the property name exactly. After a rename,
            // bindings on ReportItemCode get no change notice and the screen keeps the old value.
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
        private string _ReportItemName2;
        public string ReportItemName2
        {
            get { return _ReportItemName2; }
            set { _ReportItemName2 = value;
            RaisePropertyChanged("ReportItemName2");
            }
        }
        /// <summary>
        /// Amounts are kept as text, so nothing here parses, rounds or range-checks them. Null,
        /// empty or non-numeric input is stored unchanged, and any arithmetic must be done by the
        /// caller.
        /// </summary>
        private string _OutDomesticNonRelatedAmount;
        public string OutDomesticNonRelatedAmount
        {
            get { return _OutDomesticNonRelatedAmount; }
            set { _OutDomesticNonRelatedAmount = value;
            RaisePropertyChanged("OutDomesticNonRelatedAmount");
            }
        }
        private string _OutDomesticRelatedAmount;
        public string OutDomesticRelatedAmount
        {
            get { return _OutDomesticRelatedAmount; }
            set { _OutDomesticRelatedAmount = value;
            RaisePropertyChanged("OutDomesticRelatedAmount");
            }
        }
        private string _OutForeignNonRelatedAmount;
        public string OutForeignNonRelatedAmount
        {
            get { return _OutForeignNonRelatedAmount; }
            set { _OutForeignNonRelatedAmount = value;
            RaisePropertyChanged("OutForeignNonRelatedAmount");
            }
        }
        private string _OutForeignRelatedAmount;
        public string OutForeignRelatedAmount
        {
            get { return _OutForeignRelatedAmount; }
            set { _OutForeignRelatedAmount = value;
            RaisePropertyChanged("OutForeignRelatedAmount");
            }
        }
        /// <summary>
        /// OutTotalAmount is a plain stored value. It is never computed from the four Out amounts
        /// here, so it stays as assigned until set again.
        /// </summary>
        private string _OutTotalAmount;
        public string OutTotalAmount
        {
            get { return _OutTotalAmount; }
            set { _OutTotalAmount = value;
            RaisePropertyChanged("OutTotalAmount");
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
        /// <summary>
        /// CellIndex is nullable. Null means no index was assigned, which callers must tell apart
        /// from index 0.
        /// </summary>
        private int? _CellIndex;
        public int? CellIndex
        {
            get { return _CellIndex; }
            // Assigning null still raises a change notice, the same as any other value.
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
        /// <summary>
        /// The update time is held as text, so its format is whatever the caller supplies and no
        /// date parsing happens here.
        /// </summary>
        public string UpdatedTime
        {
            get { return _UpdatedTime; }
            set { _UpdatedTime = value;
            RaisePropertyChanged("UpdatedTime");
            }
        }
        /// <summary>
        /// 行次
        /// </summary>
        private string _RowNo;
        /// <summary>
        /// The row number is text. Sorting on it is by characters, so "10" comes before "2".
        /// </summary>
        public string RowNo
        {
            get { return _RowNo; }
            set { _RowNo = value;
            RaisePropertyChanged("RowNo");
            }
        }
        /// <summary>
        /// 收入境内非关联交易金额
        /// </summary>
        private string _InDomesticNonRelatedAmount;
        public string InDomesticNonRelatedAmount
        {
            get { return _InDomesticNonRelatedAmount; }
            set { _InDomesticNonRelatedAmount = value;
            RaisePropertyChanged("InDomesticNonRelatedAmount");
            }
        }
        /// <summary>
        /// 收入境内关联交易金额
        /// </summary>
        private string _InDomesticRelatedAmount;
        public string InDomesticRelatedAmount
        {
            get { return _InDomesticRelatedAmount; }
            set { _InDomesticRelatedAmount = value;
            RaisePropertyChanged("InDomesticRelatedAmount");
            }
        }
        /// <summary>
        /// 收入境外非关联交易金额
        /// </summary>
        private string _InForeignNonRelatedAmount;
        public string InForeignNonRelatedAmount
        {
            get { return _InForeignNonRelatedAmount; }
            set { _InForeignNonRelatedAmount = value;
            RaisePropertyChanged("InForeignNonRelatedAmount");
            }
        }
        /// <summary>
        /// 收入境外关联交易金额
        /// </summary>
        private string _InForeignRelatedAmount;
        public string InForeignRelatedAmount
        {
            get { return _InForeignRelatedAmount; }
            set { _InForeignRelatedAmount = value;
            RaisePropertyChanged("InForeignRelatedAmount");
            }
        }
        /// <summary>
        /// 收入总计
        /// </summary>
        private string _InTotalAmount;
        /// <summary>
        /// InTotalAmount is not derived from the four In amounts. For example, setting them to 1,
        /// 2, 3 and 4 leaves it unchanged rather than 10.
        /// </summary>
        public string InTotalAmount
        {
            get { return _InTotalAmount; }
            set { _InTotalAmount = value;
            RaisePropertyChanged("InTotalAmount");
            }
        }
        private string _Subtotal;
        /// <summary>
        /// Subtotal is stored text like the other amounts. Nothing here keeps it in step with the
        /// row amounts.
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
