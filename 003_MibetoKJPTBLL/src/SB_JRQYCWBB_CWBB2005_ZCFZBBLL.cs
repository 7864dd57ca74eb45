/*
 * Sends one entity type's reads and writes on to its data-access object: get by GUID, get all,
 * screen with a sample entity, insert, update, and delete by GUID or by CZWDBH. In every method, a
 * non-null BaseDalEntity saved by the constructor is first pushed to the DAL through SetDALConfig.
 * Then the matching DAL method is called and its result is returned unchanged. Apart from that
 * config reference and the BLL's own DAL instance, no state is kept.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    public class SB_JRQYCWBB_CWBB2005_ZCFZBBLL : BaseBusiness
    {

        /// <summary>
        /// Remains null if the parameterless constructor was used; the DAL is then never configured
        /// from here.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Each BLL instance gets its own DAL object, which all of its methods share.
        /// </summary>
        private
            SB_JRQYCWBB_CWBB2005_ZCFZBDAL dal = new SB_JRQYCWBB_CWBB2005_ZCFZBDAL();

        public SB_JRQYCWBB_CWBB2005_ZCFZBBLL() { }

        /// <summary>
        /// Stores the config only; each data method hands it to the DAL right before its call.
        /// </summary>
        public SB_JRQYCWBB_CWBB2005_ZCFZBBLL(BaseDalEntity baseDALEntity)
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
        
        public SB_JRQYCWBB_CWBB2005_ZCFZBEntity QuerySB_JRQYCWBB_CWBB2005_ZCFZBByGUID(string queryGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    // Called again in every method, so each DAL call comes after this config has
                    // been set.
                    this.dal.SetDALConfig(baseDALEntity);
                }

                return dal.QuerySB_JRQYCWBB_CWBB2005_ZCFZBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // Any exception from the DAL passes through to the caller.
                throw ex;
            }
        }

        public List<SB_JRQYCWBB_CWBB2005_ZCFZBEntity> QuerySB_JRQYCWBB_CWBB2005_ZCFZBAll()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }

                return dal.QuerySB_JRQYCWBB_CWBB2005_ZCFZBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The sample entity is forwarded untouched; how it selects rows is up to the DAL.
        /// </summary>
        public List<SB_JRQYCWBB_CWBB2005_ZCFZBEntity> ScreenSB_JRQYCWBB_CWBB2005_ZCFZB(SB_JRQYCWBB_CWBB2005_ZCFZBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }

                return dal.ScreenSB_JRQYCWBB_CWBB2005_ZCFZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// No checks on the entity here; the DAL's int goes back to the caller as is.
        /// </summary>
        public int InsertSB_JRQYCWBB_CWBB2005_ZCFZB(SB_JRQYCWBB_CWBB2005_ZCFZBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                return dal.InsertSB_JRQYCWBB_CWBB2005_ZCFZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateSB_JRQYCWBB_CWBB2005_ZCFZB(SB_JRQYCWBB_CWBB2005_ZCFZBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                return dal.UpdateSB_JRQYCWBB_CWBB2005_ZCFZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }           

        public int DeleteSB_JRQYCWBB_CWBB2005_ZCFZB(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteSB_JRQYCWBB_CWBB2005_ZCFZB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }           
        }

        /// <summary>
        /// Deletes by CZWDBH rather than by GUID; the DAL works out which rows match.
        /// </summary>
        public int DeleteSB_JRQYCWBB_CWBB2005_ZCFZBByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteSB_JRQYCWBB_CWBB2005_ZCFZBByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }           
        }   

    }
}
