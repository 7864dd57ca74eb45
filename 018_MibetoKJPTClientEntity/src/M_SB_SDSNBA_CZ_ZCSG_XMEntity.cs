/*
 * Stores a row of four strings and an int ID. Each property setter writes its private field before
 * calling RaisePropertyChanged with the property's own name as a literal string.
 */
namespace Mibeto.KJPT.ClientEntity
{
    using System.Data.SQLite;
    public class M_SB_SDSNBA_CZ_ZCSG_XMEntity : BaseEntity
    {
        #region 字段 私有变量
    	private  string  _ZJ;
        private  string  _GYJZ;
        private  int  _ID;
        private  string  _JSJC;
        private  string  _XMMC;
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
                // The literal must match the property name, since renaming the property without
                // changing this string would pass a name that no property has.
                RaisePropertyChanged("ZJ");
			}
		}

		public string GYJZ
		{			
			get 
			{
				return _GYJZ;
			} 
			set
			{
				_GYJZ = value;
                RaisePropertyChanged("GYJZ");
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
		/// JSJC is free text with no length or format check here.
		/// </summary>
		public string JSJC
		{			
			get 
			{
				return _JSJC;
			} 
			set
			{
				_JSJC = value;
                RaisePropertyChanged("JSJC");
			}
		}

		public string XMMC
		{			
			get 
			{
				return _XMMC;
			} 
			set
			{
				_XMMC = value;
                RaisePropertyChanged("XMMC");
			}
		}

        #endregion
    }
}
