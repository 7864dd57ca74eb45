namespace Mibeto.KJPT.ClientEntity
{
    using System.Data.SQLite;
    /// <summary>
    /// Creditor-side row of the ZWCZ schedule. It has the same shape as
    /// M_SB_SDSNBA_CZ_ZWCZ_ZWEntity, but the two are separate types, so one cannot be put in the
    /// other's list.
    /// </summary>
    public class M_SB_SDSNBA_CZ_ZWCZ_ZQEntity : BaseEntity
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
		/// ID is a non-nullable int and defaults to 0.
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

		/// <summary>
		/// DebtorTaxId is stored as text with no format or length check, and leading zeros are
		/// kept.
		/// </summary>
		public string DebtorTaxId
		{			
			get 
			{
				return _DebtorTaxId;
			} 
			set
			{
				_DebtorTaxId = value;
                // Notification is raised on every set with this exact name literal.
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
