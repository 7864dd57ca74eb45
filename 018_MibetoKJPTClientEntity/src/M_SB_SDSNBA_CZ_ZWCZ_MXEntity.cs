namespace Mibeto.KJPT.ClientEntity
{
    using System;
    using System.Data.SQLite;
    /// <summary>
    /// Detail row of the ZWCZ schedule. Its ID is int?, so an unsaved or unnumbered row can be told
    /// apart from row 0, which the int IDs of the ZQ and ZW rows cannot do.
    /// </summary>
    public class M_SB_SDSNBA_CZ_ZWCZ_MXEntity : BaseEntity
    {
        #region 字段 私有变量
    	private  string  _RowKey;
        private  System.Nullable<int>  _ID;
        private  string  _ProjectAmount1;
        private  string  _ProjectAmount2;
        private  string  _ProjectName1;
        private  string  _ProjectName2;
        private  string  _ProjectName3;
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
		/// null here means no ID, and this differs from 0. Consumers must handle HasValue before
		/// reading Value.
		/// </summary>
		public System.Nullable<int> ID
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

		/// <summary>
		/// ProjectAmount1 and ProjectAmount2 are strings, so empty or non-numeric text is kept
		/// without complaint.
		/// </summary>
		public string ProjectAmount1
		{			
			get 
			{
				return _ProjectAmount1;
			} 
			set
			{
				_ProjectAmount1 = value;
                // The literal must match the property name for bound views to refresh.
                RaisePropertyChanged("ProjectAmount1");
			}
		}

		public string ProjectAmount2
		{			
			get 
			{
				return _ProjectAmount2;
			} 
			set
			{
				_ProjectAmount2 = value;
                RaisePropertyChanged("ProjectAmount2");
			}
		}

		public string ProjectName1
		{			
			get 
			{
				return _ProjectName1;
			} 
			set
			{
				_ProjectName1 = value;
                RaisePropertyChanged("ProjectName1");
			}
		}

		public string ProjectName2
		{			
			get 
			{
				return _ProjectName2;
			} 
			set
			{
				_ProjectName2 = value;
                RaisePropertyChanged("ProjectName2");
			}
		}

		public string ProjectName3
		{			
			get 
			{
				return _ProjectName3;
			} 
			set
			{
				_ProjectName3 = value;
                RaisePropertyChanged("ProjectName3");
			}
		}

        #endregion
    }
}
