namespace Mibeto.KJPT.ClientEntity
{
    using System.Data.SQLite;
    /// <summary>
    /// One row of a ZCSG schedule. Every field is a string except ID, so amounts such as BookValue
    /// and EstimatedBasis are held as text; nothing here parses them, checks their range or rounds
    /// them.
    /// </summary>
    public class M_SB_SDSNBA_CZ_ZCSG_SRFEntity : BaseEntity
    {
        #region 字段 私有变量
    	private  string  _RowKey;
        private  string  _SharedBasis;
        private  int  _ID;
        private  string  _ProjectType;
        private  string  _ProjectName;
        private  string  _EstimatedBasis;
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
                // Notification is raised on every assignment, even when the value does not change,
                // so bound controls refresh each time.
                RaisePropertyChanged("RowKey");
			}
		}

		/// <summary>
		/// Each string passed to RaisePropertyChanged must match its property name exactly. A
		/// renamed property with a stale literal stops updating the bound view, and the compiler
		/// will not catch it.
		/// </summary>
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
		/// ID is a non-nullable int, so a new row reads 0 until it is assigned.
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

		public string ProjectType
		{			
			get 
			{
				return _ProjectType;
			} 
			set
			{
				_ProjectType = value;
                RaisePropertyChanged("ProjectType");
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

		public string EstimatedBasis
		{			
			get 
			{
				return _EstimatedBasis;
			} 
			set
			{
				_EstimatedBasis = value;
                RaisePropertyChanged("EstimatedBasis");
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
				// The value is stored as given. Null, empty or non-numeric text all pass through
				// unchanged.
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
