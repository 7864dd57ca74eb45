/*
 * Sends SB_SDSNBA105100Entity lookups, searches and writes through one SB_SDSNBA105100DAL object
 * owned by each instance. The constructor may store a BaseDalEntity, and this is the only state
 * the methods share. Each data method passes it to SetDALConfig when it is non-null and then makes
 * one DAL call whose result it returns as is. Exceptions from the DAL are rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    public class SB_SDSNBA105100BLL : BaseBusiness
    {
        /// <summary>
        /// Null after the parameterless constructor; in that case every call uses the DAL without
        /// reconfiguring it.
        /// </summary>
        BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Created per business object and shared by all of its methods.
        /// </summary>
        SB_SDSNBA105100DAL dal = new SB_SDSNBA105100DAL();
        public SB_SDSNBA105100BLL() { }
        /// <summary>
        /// Stores the settings only; they reach the DAL at the start of each call.
        /// </summary>
        public SB_SDSNBA105100BLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex) { throw ex; }
        }

        public SB_SDSNBA105100Entity QuerySB_SDSNBA105100ByGUID(string queryGUID)
        {
            try
            {
                if (baseDALEntity != null)
                    dal.SetDALConfig(baseDALEntity);
                return dal.QuerySB_SDSNBA105100ByGUID(queryGUID);
            }
            catch (Exception ex) { throw ex; }
        }
		public List<SB_SDSNBA105100Entity> QuerySB_SDSNBA105100All()
		{
			try
            {
            	if (baseDALEntity != null)
                	dal.SetDALConfig(baseDALEntity);
            	return dal.QuerySB_SDSNBA105100All();
			}
            catch (Exception ex) { throw ex; }
		}
		
        public List<SB_SDSNBA105100Entity> ScreenSB_SDSNBA105100(SB_SDSNBA105100Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                    dal.SetDALConfig(baseDALEntity);
                return dal.ScreenSB_SDSNBA105100(entity);
            }
            catch (Exception ex) { throw ex; }
        }
		/// <summary>
		/// Inserts after the configuration step and returns the DAL's int unchanged.
		/// </summary>
		public int InsertSB_SDSNBA105100( SB_SDSNBA105100Entity entity)
		{
			try
            {
            	if (baseDALEntity != null)
                	dal.SetDALConfig(baseDALEntity);
            	return dal.InsertSB_SDSNBA105100(entity);
			}
            catch (Exception ex) { throw ex; }
		}
		public int UpdateSB_SDSNBA105100(SB_SDSNBA105100Entity entity)
		{
			try
            {
            	if (baseDALEntity != null)
                	dal.SetDALConfig(baseDALEntity);
            	return dal.UpdateSB_SDSNBA105100(entity);
			}
            catch (Exception ex) { throw ex; }
		}
        public int DeleteSB_SDSNBA105100(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                    dal.SetDALConfig(baseDALEntity);
                return dal.DeleteSB_SDSNBA105100(deleteGUID);
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Deletes by CZWDBH rather than GUID, using the same order of configuration followed by
        /// the call.
        /// </summary>
        public int DeleteSB_SDSNBA105100ByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                    dal.SetDALConfig(baseDALEntity);
                return dal.DeleteSB_SDSNBA105100ByCZWDBH(CZWDBH);
            }
            catch (Exception ex) { throw ex; }
        }
    }
}
