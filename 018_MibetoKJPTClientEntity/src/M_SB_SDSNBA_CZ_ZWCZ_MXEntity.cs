/*
 * Holds a detail row of five value strings, a ZJ string and a nullable ID. Every setter stores
 * into its field and then calls RaisePropertyChanged with the matching name.
 */
namespace Mibeto.KJPT.ClientEntity
{
    using System;
    using System.Data.SQLite;
    public class M_SB_SDSNBA_CZ_ZWCZ_MXEntity : BaseEntity
    {
        #region 字段 私有变量
    	private  string  _ZJ;
        /// <summary>
        /// Nullable here, unlike the plain int ID in the ZQ and ZW entities, so a new instance
        /// holds null. Code reading ID must use HasValue or GetValueOrDefault before any
        /// arithmetic.
        /// </summary>
        private  System.Nullable<int>  _ID;
        private  string  _XMJE1;
        private  string  _XMJE2;
        private  string  _XMMC1;
        private  string  _XMMC2;
        private  string  _XMMC3;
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
		/// XMJE1 and XMJE2 are strings, so empty or non-numeric text is kept
		/// without complaint.
		/// </summary>
		public string XMJE1
		{			
			get 
			{
				return _XMJE1;
			} 
			set
			{
				_XMJE1 = value;
                RaisePropertyChanged("XMJE1");
			}
		}

		public string XMJE2
		{			
			get 
			{
				return _XMJE2;
			} 
			set
			{
				_XMJE2 = value;
                RaisePropertyChanged("XMJE2");
			}
		}

		/// <summary>
		/// XMMC1, XMMC2 and XMMC3 are independent strings, and setting one leaves the other two
		/// unchanged.
		/// </summary>
		public string XMMC1
		{			
			get 
			{
				return _XMMC1;
			} 
			set
			{
				_XMMC1 = value;
                RaisePropertyChanged("XMMC1");
			}
		}

		public string XMMC2
		{			
			get 
			{
				return _XMMC2;
			} 
			set
			{
				_XMMC2 = value;
                RaisePropertyChanged("XMMC2");
			}
		}

		public string XMMC3
		{			
			get 
			{
				return _XMMC3;
			} 
			set
			{
				_XMMC3 = value;
                RaisePropertyChanged("XMMC3");
			}
		}

        #endregion
    }
}
