namespace Mibeto.KJPT.ClientEntity
{
    using System.Data.SQLite;
    /// <summary>
    /// Row that mirrors the ZQ row field for field. A change to one type's fields is not carried
    /// over to the other.
    /// </summary>
    public class M_SB_SDSNBA_CZ_ZWCZ_ZWEntity : BaseEntity
    {
        #region 字段 私有变量
    	private  string  _RowKey;
        private  int  _ID;
        private  string  _DebtType;
        private  string  _DebtorName;
        private  string  _DebtorTaxId;
        private  string  _DebtorTaxOffice;
        #endregion

        #region 模型
   		public string RowKey
		{			
			get 
			{
				return _RowKey;
			} 
			set
			{
				_RowKey = value;
                RaisePropertyChanged("RowKey");
			}
		}

		/// <summary>
		/// ID is a non-nullable int and defaults to 0 for a new row.
		/// </summary>
		public int ID
		{			
			get 
			{
				return _ID;
			} 
			set
			{
				_ID = value;
                RaisePropertyChanged("ID");
			}
		}

		public string DebtType
		{			
			get 
			{
				return _DebtType;
			} 
			set
			{
				_DebtType = value;
                RaisePropertyChanged("DebtType");
			}
		}

		public string DebtorName
		{			
			get 
			{
				return _DebtorName;
			} 
			set
			{
				_DebtorName = value;
                RaisePropertyChanged("DebtorName");
			}
		}

		public string DebtorTaxId
		{			
			get 
			{
				return _DebtorTaxId;
			} 
			set
			{
				// Stored verbatim, with no trimming or validation.
				_DebtorTaxId = value;
                // The literal must equal the property name, or bindings go stale without any
                // error.
                RaisePropertyChanged("DebtorTaxId");
			}
		}

		public string DebtorTaxOffice
		{			
			get 
			{
				return _DebtorTaxOffice;
			} 
			set
			{
				_DebtorTaxOffice = value;
                RaisePropertyChanged("DebtorTaxOffice");
			}
		}

        #endregion
    }
}
