/*
 * Forwards create, read, filter, update and delete requests for SB_NDGLYWWL003MX1 records to one
 * SB_NDGLYWWL003MX1DAL owned by this object. When a BaseDalEntity was given at construction, each
 * method applies it with SetDALConfig right before its DAL call. Results come back exactly as the
 * DAL produced them. Any exception is caught and rethrown unchanged to the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
	/// <summary>
	/// 概要说明：SB_NDGLYWWL003MX1的业务逻辑组件。
	/// </summary>
	public class SB_NDGLYWWL003MX1BLL:BaseBusiness
	{
		/// <summary>
		/// Set only through the second constructor and not reassigned afterwards, so every call on
		/// this instance applies the same configuration.
		/// </summary>
		BaseDalEntity baseDALEntity = null;
		SB_NDGLYWWL003MX1DAL dal = new SB_NDGLYWWL003MX1DAL(); 

        /// <summary>
        /// With this constructor the field stays null. No method then calls SetDALConfig, and the
        /// DAL runs with whatever setup it was built with.
        /// </summary>
        public SB_NDGLYWWL003MX1BLL() { }

        public SB_NDGLYWWL003MX1BLL(BaseDalEntity baseDALEntity)
		{
			try
			{
				this.baseDALEntity = baseDALEntity;
			}
			catch(Exception ex)
			{
				throw ex;
			}	
		}

        public SB_NDGLYWWL003MX1Entity QuerySB_NDGLYWWL003MX1ByGUID(string queryGUID)
		{
			try
			{
				if(this.baseDALEntity != null)
				{
					// Reapplied on every call rather than once in the constructor, so each method
					// configures the DAL itself before using it.
					dal.SetDALConfig(this.baseDALEntity);
				}
                return dal.QuerySB_NDGLYWWL003MX1ByGUID(queryGUID);
			}
			catch(Exception ex)
			{
				throw ex;
			}	
		}
        public List<SB_NDGLYWWL003MX1Entity> QuerySB_NDGLYWWL003MX1All()
		{
			try
			{
				if(this.baseDALEntity != null)
				{
					dal.SetDALConfig(this.baseDALEntity);
				}
                return dal.QuerySB_NDGLYWWL003MX1All();
			}
			catch(Exception ex)
			{
				throw ex;
			}	
		}
        public List<SB_NDGLYWWL003MX1Entity> ScreenSB_NDGLYWWL003MX1(SB_NDGLYWWL003MX1Entity entity)
		{
			try
			{
				if(this.baseDALEntity != null)
				{
					dal.SetDALConfig(this.baseDALEntity);
				}
                return dal.ScreenSB_NDGLYWWL003MX1(entity);
			}
			catch(Exception ex)
			{
				throw ex;
			}	
		}
        public int InsertSB_NDGLYWWL003MX1(SB_NDGLYWWL003MX1Entity entity)
		{
			try
			{
				if(this.baseDALEntity != null)
				{
					dal.SetDALConfig(this.baseDALEntity);
				}
                // The DAL's int result is handed back untouched.
                return dal.InsertSB_NDGLYWWL003MX1(entity);
			}
			catch(Exception ex)
			{
				throw ex;
			}	
		}
        public int UpdateSB_NDGLYWWL003MX1(SB_NDGLYWWL003MX1Entity entity)
		{
			try
			{
				if(this.baseDALEntity != null)
				{
					dal.SetDALConfig(this.baseDALEntity);
				}
                return dal.UpdateSB_NDGLYWWL003MX1(entity);
			}
			catch(Exception ex)
			{
				throw ex;
			}	
		}
        public int DeleteSB_NDGLYWWL003MX1(string deleteGUID)
		{
			try
			{
				if(this.baseDALEntity != null)
				{
					dal.SetDALConfig(this.baseDALEntity);
				}
                // A null or empty deleteGUID is not rejected here; the DAL decides what happens
                // with it.
                return dal.DeleteSB_NDGLYWWL003MX1(deleteGUID);
			}
			catch(Exception ex)
			{
				throw ex;
			}	
		}


        public int DeleteSB_NDGLYWWL003MX1ByCZWDBH(string CZWDBH)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.DeleteSB_NDGLYWWL003MX1ByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	}
}
