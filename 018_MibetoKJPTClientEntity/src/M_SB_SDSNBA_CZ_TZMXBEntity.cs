using System.Collections.Generic;


namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Investment detail row, also carrying the yes/no choice list for whether the party is
    /// related.
    /// </summary>
    public class M_SB_SDSNBA_CZ_TZMXBEntity : BaseEntity
    {

        /// <summary>
        /// Replacing the whole dictionary raises a change notice, but adding to or removing from it
        /// does not, so bound lists will not see such edits.
        /// </summary>
        private Dictionary<string, string> _SFGLQYList;//是否关联企业列表
        public Dictionary<string, string> SFGLQYList
        {
            get { return _SFGLQYList; }
            set { _SFGLQYList = value; RaisePropertyChanged("SFGLQYList"); }
        }
        /// <summary>
        ///是否关联企业-KEY
        /// </summary>
        private string _RelatedPartyKey;
        /// <summary>
        /// Key and value are separate properties; nothing here keeps RelatedPartyValue in step with
        /// RelatedPartyKey, so whoever sets one must set the other.
        /// </summary>
        public string RelatedPartyKey
        {
            get { return _RelatedPartyKey; }
            set { _RelatedPartyKey = value; RaisePropertyChanged("RelatedPartyKey"); }

        }
        /// <summary>
        ///是否关联企业-Value
        /// </summary>
        private string _RelatedPartyValue;
        public string RelatedPartyValue
        {
            get { return _RelatedPartyValue; }
            set { _RelatedPartyValue = value; RaisePropertyChanged("RelatedPartyValue"); }

        }

        /// <summary>
        /// The list is filled in the constructor, so each instance starts with the same three
        /// entries.
        /// </summary>
        public M_SB_SDSNBA_CZ_TZMXBEntity()
        {
            SFGLQYList = new Dictionary<string, string>();
            // The empty key gives a blank first choice. Keys must stay unique: adding another ""
            // entry throws, because Dictionary rejects duplicate keys.
            SFGLQYList.Add("", "");
            // Key "0" maps to yes and "1" to no, so code reading RelatedPartyKey must not assume
            // "1" means yes.
            SFGLQYList.Add("0", "是");
            SFGLQYList.Add("1", "否");
        }


        private int _ID;	//ID

        private string _ParentId;

        private string _CurrentYear;

        /// <summary>
        /// All year and amount fields are strings, so empty values and any number format are stored
        /// as entered and must be parsed before totals.
        /// </summary>
        private string _CurrentYearIncomeAmount;

        private string _CurrentYearTransferAmount;

        private string _CurrentRecognizedIncome;

        private string _TransferredDeferredIncome;

        private string _AccumulatedDeferredIncome;

        private string _DeferredYearRecognized;

        private string _Remarks;

        /// <summary>
        /// RowNumber is separate from ID and defaults to 0; the two are set independently.
        /// </summary>
        private int _RowNumber;

        private string _TaxBasis;	//计税基础

        private string _TaxpayerId;	//纳税人识别号

        private string _QERND;

        private string _ThirdPriorYear;

        private string _QSIND;

        private string _QYIND;

        private string _CompanyName;	//企业名称

        private string _AssetTransferIncomeYear;

        private string _SupervisingTaxOffice;	//主管税务机关

        private string _BookValue;	//账面净值

        #region Getter & Setter

        public int ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }
        public string ParentId
        {
            get { return _ParentId; }
            set { _ParentId = value; RaisePropertyChanged("ParentId"); }
        }
        public string CurrentYear
        {
            get { return _CurrentYear; }
            set { _CurrentYear = value; RaisePropertyChanged("CurrentYear"); }
        }
        public string CurrentYearIncomeAmount
        {
            get { return _CurrentYearIncomeAmount; }
            set { _CurrentYearIncomeAmount = value; RaisePropertyChanged("CurrentYearIncomeAmount"); }
        }
        public string CurrentYearTransferAmount
        {
            get { return _CurrentYearTransferAmount; }
            set { _CurrentYearTransferAmount = value; RaisePropertyChanged("CurrentYearTransferAmount"); }
        }
        public string CurrentRecognizedIncome
        {
            get { return _CurrentRecognizedIncome; }
            set { _CurrentRecognizedIncome = value; RaisePropertyChanged("CurrentRecognizedIncome"); }
        }
        public string TransferredDeferredIncome
        {
            get { return _TransferredDeferredIncome; }
            set { _TransferredDeferredIncome = value; RaisePropertyChanged("TransferredDeferredIncome"); }
        }
        /// <summary>
        /// Stored, not derived: nothing here recomputes the accumulated figure from the yearly
        /// ones, so it can disagree with them.
        /// </summary>
        public string AccumulatedDeferredIncome
        {
            get { return _AccumulatedDeferredIncome; }
            set { _AccumulatedDeferredIncome = value; RaisePropertyChanged("AccumulatedDeferredIncome"); }
        }
        public string DeferredYearRecognized
        {
            get { return _DeferredYearRecognized; }
            set { _DeferredYearRecognized = value; RaisePropertyChanged("DeferredYearRecognized"); }
        }
        public string Remarks
        {
            get { return _Remarks; }
            set { _Remarks = value; RaisePropertyChanged("Remarks"); }
        }
        public int RowNumber
        {
            get { return _RowNumber; }
            set { _RowNumber = value; RaisePropertyChanged("RowNumber"); }
        }
        public string TaxBasis
        {
            get { return _TaxBasis; }
            set { _TaxBasis = value; RaisePropertyChanged("TaxBasis"); }
        }
        public string TaxpayerId
        {
            get { return _TaxpayerId; }
            set { _TaxpayerId = value; RaisePropertyChanged("TaxpayerId"); }
        }
        public string QERND
        {
            get { return _QERND; }
            set { _QERND = value; RaisePropertyChanged("QERND"); }
        }
        public string ThirdPriorYear
        {
            get { return _ThirdPriorYear; }
            set { _ThirdPriorYear = value; RaisePropertyChanged("ThirdPriorYear"); }
        }
        public string QSIND
        {
            get { return _QSIND; }
            set { _QSIND = value; RaisePropertyChanged("QSIND"); }
        }
        public string QYIND
        {
            get { return _QYIND; }
            set { _QYIND = value; RaisePropertyChanged("QYIND"); }
        }
        public string CompanyName
        {
            get { return _CompanyName; }
            set { _CompanyName = value; RaisePropertyChanged("CompanyName"); }
        }
        public string AssetTransferIncomeYear
        {
            get { return _AssetTransferIncomeYear; }
            set { _AssetTransferIncomeYear = value; RaisePropertyChanged("AssetTransferIncomeYear"); }
        }
        public string SupervisingTaxOffice
        {
            get { return _SupervisingTaxOffice; }
            set { _SupervisingTaxOffice = value; RaisePropertyChanged("SupervisingTaxOffice"); }
        }
        public string BookValue
        {
            get { return _BookValue; }
            set { _BookValue = value; RaisePropertyChanged("BookValue"); }
        }


        #endregion
    }
}
