using System;
using Microsoft.Practices.Prism.Commands;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// First agricultural-product schedule row. Unlike schedules 2 to 4, it builds no pick lists in
    /// a constructor.
    /// </summary>
    public class M_SB_YBNSR_ZZS_NCPFB1Entity : BaseEntity
    {
        private int _ID;

        public int ID
        {
            get { return _ID; }
            set
            {  
                // ID is a value type and starts at 0.
                _ID = value;
                RaisePropertyChanged("ID");
            }
        }

        /// <summary>
        /// Code and name are stored separately. Setting one never fills in the other.
        /// </summary>
        private string _ReportItemCode;

        public string ReportItemCode
        {
            get { return _ReportItemCode; }
            set
            {  
                _ReportItemCode = value;
                RaisePropertyChanged("ReportItemCode");
            }
        }

        private string _ReportItemName;

        public string ReportItemName
        {
            get { return _ReportItemName; }
            set
            {  
                _ReportItemName = value;
                RaisePropertyChanged("ReportItemName");
            }
        }

        private string _Remark;

        public string Remark
        {
            get { return _Remark; }
            set
            {  
                _Remark = value;
                RaisePropertyChanged("Remark");
            }
        }

        private string _OperationUnitCode;

        public string OperationUnitCode
        {
            get { return _OperationUnitCode; }
            set
            {  
                _OperationUnitCode = value;
                RaisePropertyChanged("OperationUnitCode");
            }
        }

        /// <summary>
        /// Nullable, so null means no sequence has been assigned. That is distinct from 0.
        /// </summary>
        private Nullable<int> _OperationUnitSeq;

        public Nullable<int> OperationUnitSeq
        {
            get { return _OperationUnitSeq; }
            set
            {  
                _OperationUnitSeq = value;
                RaisePropertyChanged("OperationUnitSeq");
            }
        }

        /// <summary>
        /// Kept as text like the other amounts. No parsing or rounding happens here.
        /// </summary>
        private string _JXSE;

        public string JXSE
        {
            get { return _JXSE; }
            set
            {  
                _JXSE = value;
                RaisePropertyChanged("JXSE");
            }
        }

        /// <summary>
        /// A string rather than a number, so "10" sorts before "9" if ordered as text.
        /// </summary>
        private string _SerialNo;

        public string SerialNo
        {
            get { return _SerialNo; }
            set
            {  
                _SerialNo = value;
                RaisePropertyChanged("SerialNo");
            }
        }

        /// <summary>
        /// ItemName1 and ItemName2 are independent fields with no link between them.
        /// </summary>
        private string _ItemName1;

        public string ItemName1
        {
            get { return _ItemName1; }
            set
            {  
                _ItemName1 = value;
                RaisePropertyChanged("ItemName1");
            }
        }

        private string _ItemName2;

        public string ItemName2
        {
            get { return _ItemName2; }
            set
            {  
                _ItemName2 = value;
                RaisePropertyChanged("ItemName2");
            }
        }

        private string _Description;

        public string Description
        {
            get { return _Description; }
            set
            {  
                // The event fires after the field is stored, on every set, including null.
                _Description = value;
                RaisePropertyChanged("Description");
            }
        }

    }
}
