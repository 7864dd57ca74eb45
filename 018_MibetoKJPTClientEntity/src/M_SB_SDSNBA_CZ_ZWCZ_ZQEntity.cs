/*
 * Holds a party row of five strings and an int ID, and each setter assigns its field and then
 * calls RaisePropertyChanged with that property's name. Its member names and types are the same as
 * the ZW entity's, so one can be filled from the other name by name.
 */
namespace Mibeto.KJPT.ClientEntity
{
    using System.Data.SQLite;
    public class M_SB_SDSNBA_CZ_ZWCZ_ZQEntity : BaseEntity
    {
        #region 字段 私有变量
    	private  string  _ZJ;
        /// <summary>
        /// A plain int, so ID starts at 0 on a new instance.
        /// </summary>
        private  int  _ID;
        private  string  _DebtType;
        private  string  _ZWRMC;
        private  string  _ZWRSBH;
        private  string  _ZWRSSZGSWJG;
        #endregion

        #region 模型
   		public string ZJ
		{			
			get 
			{
				return _ZJ;
			} 
			set
			{
				_ZJ = value;
                RaisePropertyChanged("ZJ");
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
		/// DebtType is plain text, and no fixed set of allowed values is checked here.
		/// </summary>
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

		public string ZWRMC
		{			
			get 
			{
				return _ZWRMC;
			} 
			set
			{
				_ZWRMC = value;
                RaisePropertyChanged("ZWRMC");
			}
		}

		/// <summary>
		/// ZWRSBH is stored as text with no format or length check, and leading zeros are
		/// kept.
		/// </summary>
		public string ZWRSBH
		{			
			get 
			{
				return _ZWRSBH;
			} 
			set
			{
				_ZWRSBH = value;
                RaisePropertyChanged("ZWRSBH");
			}
		}

		public string ZWRSSZGSWJG
		{			
			get 
			{
				return _ZWRSSZGSWJG;
			} 
			set
			{
				_ZWRSSZGSWJG = value;
                RaisePropertyChanged("ZWRSSZGSWJG");
			}
		}

        #endregion
    }
}
