/*
 * Passes every call for one entity type straight through to its own data-access object. The calls
 * are a look-up by GUID, a full list, a screen by a sample entity, insert, update, and delete by
 * GUID or by CZWDBH. Each public method takes the same two steps: it hands the optional
 * BaseDalEntity given to the constructor to the DAL through SetDALConfig, then returns the DAL's
 * result unchanged. The only state is that config reference and the DAL instance, both held by one
 * BLL object.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    public class SB_JRQYCWBB_BXL_ZCFZBBLL : BaseBusiness
    {

        /// <summary>
        /// Stays null when the parameterless constructor is used; SetDALConfig is then never
        /// called, and the DAL runs with whatever settings it already holds.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Created with each BLL instance; every method of this instance calls through this one
        /// object.
        /// </summary>
        private
            SB_JRQYCWBB_BXL_ZCFZBDAL dal = new SB_JRQYCWBB_BXL_ZCFZBDAL();

        public SB_JRQYCWBB_BXL_ZCFZBBLL() { }

        /// <summary>
        /// Only stores the reference; it reaches the DAL later, just before each data call, not
        /// here.
        /// </summary>
        public SB_JRQYCWBB_BXL_ZCFZBBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        public SB_JRQYCWBB_BXL_ZCFZBEntity QuerySB_JRQYCWBB_BXL_ZCFZBByGUID(string queryGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    // Applied again before every call, so each call is made after the
                    // constructor's config has been handed over.
                    this.dal.SetDALConfig(baseDALEntity);
                }

                return dal.QuerySB_JRQYCWBB_BXL_ZCFZBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // Any exception from the DAL call reaches the caller; nothing here handles it.
                throw ex;
            }
        }

        public List<SB_JRQYCWBB_BXL_ZCFZBEntity> QuerySB_JRQYCWBB_BXL_ZCFZBAll()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }

                return dal.QuerySB_JRQYCWBB_BXL_ZCFZBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<SB_JRQYCWBB_BXL_ZCFZBEntity> ScreenSB_JRQYCWBB_BXL_ZCFZB(SB_JRQYCWBB_BXL_ZCFZBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }

                return dal.ScreenSB_JRQYCWBB_BXL_ZCFZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// The int returned by the DAL is passed back without any check or change.
        /// </summary>
        public int InsertSB_JRQYCWBB_BXL_ZCFZB(SB_JRQYCWBB_BXL_ZCFZBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                return dal.InsertSB_JRQYCWBB_BXL_ZCFZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateSB_JRQYCWBB_BXL_ZCFZB(SB_JRQYCWBB_BXL_ZCFZBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                return dal.UpdateSB_JRQYCWBB_BXL_ZCFZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }           

        public int DeleteSB_JRQYCWBB_BXL_ZCFZB(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteSB_JRQYCWBB_BXL_ZCFZB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }           
        }

        /// <summary>
        /// Deletes by the CZWDBH value instead of the GUID; the DAL does the matching.
        /// </summary>
        public int DeleteSB_JRQYCWBB_BXL_ZCFZBByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteSB_JRQYCWBB_BXL_ZCFZBByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }           
        }   

    }
}
