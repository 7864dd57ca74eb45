/*
 * Relays one entity type's data operations to a matching data-access object: fetch by GUID, list
 * all, screen by a sample entity, insert, update, and delete by GUID or by CZWDBH. Before each DAL
 * call, the method pushes the constructor's BaseDalEntity to the DAL with SetDALConfig, if one was
 * given. It then returns the DAL's value as is. No other state is kept; the config reference and
 * the DAL object both belong to the BLL instance.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    public class SB_JRQYCWBB_CWBB2005_SYBBLL : BaseBusiness
    {

        /// <summary>
        /// Null unless the one-argument constructor set it; while null, every method skips
        /// SetDALConfig.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Each BLL object builds its own DAL here, and all its methods use that same instance.
        /// </summary>
        private
            SB_JRQYCWBB_CWBB2005_SYBDAL dal = new SB_JRQYCWBB_CWBB2005_SYBDAL();

        public SB_JRQYCWBB_CWBB2005_SYBBLL() { }

        /// <summary>
        /// Keeps the reference only; SetDALConfig is called on it later, inside each data method.
        /// </summary>
        public SB_JRQYCWBB_CWBB2005_SYBBLL(BaseDalEntity baseDALEntity)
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
        
        /// <summary>
        /// What comes back for a GUID with no row is decided by the DAL; this method adds no check.
        /// </summary>
        public SB_JRQYCWBB_CWBB2005_SYBEntity QuerySB_JRQYCWBB_CWBB2005_SYBByGUID(string queryGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }

                return dal.QuerySB_JRQYCWBB_CWBB2005_SYBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // Exceptions from SetDALConfig or the DAL call go on to the caller unhandled.
                throw ex;
            }
        }

        public List<SB_JRQYCWBB_CWBB2005_SYBEntity> QuerySB_JRQYCWBB_CWBB2005_SYBAll()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }

                return dal.QuerySB_JRQYCWBB_CWBB2005_SYBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The entity is handed to the DAL's screen method as given, and its list is returned
        /// unchanged.
        /// </summary>
        public List<SB_JRQYCWBB_CWBB2005_SYBEntity> ScreenSB_JRQYCWBB_CWBB2005_SYB(SB_JRQYCWBB_CWBB2005_SYBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }

                return dal.ScreenSB_JRQYCWBB_CWBB2005_SYB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Returns the DAL's int result directly; no validation of the entity is done first.
        /// </summary>
        public int InsertSB_JRQYCWBB_CWBB2005_SYB(SB_JRQYCWBB_CWBB2005_SYBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                return dal.InsertSB_JRQYCWBB_CWBB2005_SYB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateSB_JRQYCWBB_CWBB2005_SYB(SB_JRQYCWBB_CWBB2005_SYBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                return dal.UpdateSB_JRQYCWBB_CWBB2005_SYB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }           

        public int DeleteSB_JRQYCWBB_CWBB2005_SYB(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteSB_JRQYCWBB_CWBB2005_SYB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }           
        }

        /// <summary>
        /// Second delete path, keyed by CZWDBH rather than GUID; the DAL performs the match.
        /// </summary>
        public int DeleteSB_JRQYCWBB_CWBB2005_SYBByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteSB_JRQYCWBB_CWBB2005_SYBByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }           
        }   

    }
}
