using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// A generic item and amount row. The amount is text, so a blank string and "0" stay different
    /// values.
    /// </summary>
    public class M_SB_SDSNBA109000Entity : BaseEntity
    {
        /// <summary>
        /// 行次
        /// </summary>
        private string _LineNumber;
        /// <summary>
        /// ID
        /// </summary>
        private System.Nullable<int> _ID;
        /// <summary>
        /// 金额
        /// </summary>
        private string _Amount;
        /// <summary>
        /// 项目
        /// </summary>
        private string _ItemName;
        /// <summary>
        /// 汇总
        /// </summary>
        private string _Total;

        /// <summary>
        /// 行次
        /// </summary>
        public string LineNumber
        {
            get { return _LineNumber; }
            set
            {
                _LineNumber = value;
                RaisePropertyChanged("LineNumber");
            }
        }
        /// <summary>
        /// ID
        /// </summary>
        public System.Nullable<int> ID
        {
            // Null until the row has a stored key.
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
        public string Amount
        {
            // The amount is stored unparsed, so the reading code deals with the format.
            get { return _Amount; }
            set
            {
                _Amount = value;
                RaisePropertyChanged("Amount");
            }
        }
        /// <summary>
        /// 项目
        /// </summary>
        public string ItemName
        {
            get { return _ItemName; }
            set
            {
                _ItemName = value;
                RaisePropertyChanged("ItemName");
            }
        }
        /// <summary>
        /// 汇总
        /// </summary>
        public string Total
        {
            get { return _Total; }
            set
            {
                _Total = value;
                RaisePropertyChanged("Total");
            }
        }
    }
}
