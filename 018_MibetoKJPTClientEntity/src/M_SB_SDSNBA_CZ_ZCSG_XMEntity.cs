namespace Mibeto.KJPT.ClientEntity
{
    using System.Data.SQLite;
    /// <summary>
    /// Item row of the ZCSG schedule, with the same RowKey/SharedBasis/ID layout as the sibling ZR
    /// and SRF rows. ID defaults to 0 when unassigned.
    /// </summary>
    public class M_SB_SDSNBA_CZ_ZCSG_XMEntity : BaseEntity
    {
        #region 字段 私有变量
    	private  string  _RowKey;
        private  string  _SharedBasis;
        private  int  _ID;
        private  string  _ShortName;
        private  string  _ProjectName;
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
                // The literal must stay equal to the property name, or binding updates are lost
                // silently.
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

		/// <summary>
		/// ShortName is free text with no length or format check here.
		/// </summary>
		public string ShortName
		{			
			get 
			{
				return _ShortName;
			} 
			set
			{
				_ShortName = value;
                RaisePropertyChanged("ShortName");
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

        #endregion
    }
}
