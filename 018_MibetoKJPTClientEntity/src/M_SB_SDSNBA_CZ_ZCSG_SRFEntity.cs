/*
 * Holds one row of eight values, seven strings and an int ID, behind properties. Each setter first
 * stores the value in its private field and then calls RaisePropertyChanged from BaseEntity with
 * that property's name, so any handler reached by the call already reads the new value.
 */
namespace Mibeto.KJPT.ClientEntity
{
    using System.Data.SQLite;
    public class M_SB_SDSNBA_CZ_ZCSG_SRFEntity : BaseEntity
    {
        #region 字段 私有变量
    	private  string  _ZJ;
        private  string  _GYJZ;
        /// <summary>
        /// ID is a plain int, so a new instance reports 0 rather than null until a value is
        /// assigned.
        /// </summary>
        private  int  _ID;
        private  string  _XMLX;
        private  string  _XMMC;
        private  string  _YJSJZ;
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
                // No equality check comes first, so assigning the value already held still makes
                // the call.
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

		public string XMLX
		{			
			get 
			{
				return _XMLX;
			} 
			set
			{
				_XMLX = value;
                RaisePropertyChanged("XMLX");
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

		public string YJSJZ
		{			
			get 
			{
				return _YJSJZ;
			} 
			set
			{
				_YJSJZ = value;
                RaisePropertyChanged("YJSJZ");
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
