/*
 * Holds a party row of five strings and an int ID, with setters that store the value before
 * calling RaisePropertyChanged with the property's name. Its members match the ZQ entity exactly,
 * yet the two are separate types, so a list of one cannot hold instances of the other.
 */
namespace Mibeto.KJPT.ClientEntity
{
    using System.Data.SQLite;
    public class M_SB_SDSNBA_CZ_ZWCZ_ZWEntity : BaseEntity
    {
        #region 字段 私有变量
    	private  string  _ZJ;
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
		/// Text with no format check, so leading zeros and embedded spaces are kept exactly as
		/// given.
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
