/*
 * Holds a row of six strings and an int ID through properties whose setters store the value and
 * then call RaisePropertyChanged with the property name. Its members match the SRF entity except
 * that YJSJC takes the place of YJSJZ and there is no XMLX, so copying between the two must pair
 * or drop those explicitly.
 */
namespace Mibeto.KJPT.ClientEntity
{
    using System.Data.SQLite;
    public class M_SB_SDSNBA_CZ_ZCSG_ZREntity : BaseEntity
    {
        #region 字段 私有变量
    	private  string  _ZJ;
        private  string  _GYJZ;
        /// <summary>
        /// A plain int, so ID reads 0 on a new instance, and that default cannot be told apart from
        /// an ID explicitly set to 0.
        /// </summary>
        private  int  _ID;
        private  string  _XMMC;
        private  string  _YJSJC;
        private  string  _ZMJZ;
        private  string  _ZRSDHSS;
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

		public string YJSJC
		{			
			get 
			{
				return _YJSJC;
			} 
			set
			{
				_YJSJC = value;
                RaisePropertyChanged("YJSJC");
			}
		}

		public string ZMJZ
		{			
			get 
			{
				return _ZMJZ;
			} 
			set
			{
				_ZMJZ = value;
                RaisePropertyChanged("ZMJZ");
			}
		}

		public string ZRSDHSS
		{			
			get 
			{
				return _ZRSDHSS;
			} 
			set
			{
				_ZRSDHSS = value;
                RaisePropertyChanged("ZRSDHSS");
			}
		}

        #endregion
    }
}
