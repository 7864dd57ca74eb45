namespace Mibeto.KJPT.ClientEntity
{
    using System.Data.SQLite;
    /// <summary>
    /// Transferor-side row of the ZCSG schedule. EstimatedAmount and BookValue are plain strings,
    /// so any arithmetic on them needs parsing somewhere else.
    /// </summary>
    public class M_SB_SDSNBA_CZ_ZCSG_ZREntity : BaseEntity
    {
        #region 字段 私有变量
    	private  string  _RowKey;
        private  string  _SharedBasis;
        private  int  _ID;
        private  string  _ProjectName;
        private  string  _EstimatedAmount;
        private  string  _BookValue;
        private  string  _TransferorTaxOffice;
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
                // Raised on every set, including a set to the same value.
                RaisePropertyChanged("RowKey");
			}
		}

		public string SharedBasis
		{			
			get 
			{
				return _SharedBasis;
			} 
			set
			{
				_SharedBasis = value;
                RaisePropertyChanged("SharedBasis");
			}
		}

		/// <summary>
		/// ID is a non-nullable int and reads 0 until assigned, unlike the int? IDs in the FZJG and
		/// ZWCZ_MX rows.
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

		public string ProjectName
		{			
			get 
			{
				return _ProjectName;
			} 
			set
			{
				_ProjectName = value;
                RaisePropertyChanged("ProjectName");
			}
		}

		public string EstimatedAmount
		{			
			get 
			{
				return _EstimatedAmount;
			} 
			set
			{
				// No numeric validation is done here. Text such as "abc" or an empty string is
				// stored and announced as it is.
				_EstimatedAmount = value;
                RaisePropertyChanged("EstimatedAmount");
			}
		}

		public string BookValue
		{			
			get 
			{
				return _BookValue;
			} 
			set
			{
				_BookValue = value;
                RaisePropertyChanged("BookValue");
			}
		}

		public string TransferorTaxOffice
		{			
			get 
			{
				return _TransferorTaxOffice;
			} 
			set
			{
				_TransferorTaxOffice = value;
                RaisePropertyChanged("TransferorTaxOffice");
			}
		}

        #endregion
    }
}
