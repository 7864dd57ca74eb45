/*
 * Wraps one entity type's data-access object and forwards each call to it: look up by GUID, list
 * everything, screen by a sample entity, insert, update, and delete by GUID or CZWDBH. The same
 * order holds in each method: the BaseDalEntity from the constructor, if any, is passed to the DAL
 * with SetDALConfig, then the DAL method runs. Its return value goes back unchanged. The config
 * reference and the DAL object are the only state, and each BLL instance has its own.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    public class SB_JRQYCWBB_CWBB2005_XJLLBBLL : BaseBusiness
    {

        /// <summary>
        /// Null after the parameterless constructor; then no method calls SetDALConfig and the DAL
        /// keeps its existing settings.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Built once per BLL object and reused by every method on it.
        /// </summary>
        private
            SB_JRQYCWBB_CWBB2005_XJLLBDAL dal = new SB_JRQYCWBB_CWBB2005_XJLLBDAL();

        public SB_JRQYCWBB_CWBB2005_XJLLBBLL() { }

        /// <summary>
        /// Saves the config for later; it is handed to the DAL before each data call, not during
        /// construction.
        /// </summary>
        public SB_JRQYCWBB_CWBB2005_XJLLBBLL(BaseDalEntity baseDALEntity)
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
        
        public SB_JRQYCWBB_CWBB2005_XJLLBEntity QuerySB_JRQYCWBB_CWBB2005_XJLLBByGUID(string queryGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    // Runs before each DAL call rather than once, so each call is made after the
                    // stored config has been applied.
                    this.dal.SetDALConfig(baseDALEntity);
                }

                return dal.QuerySB_JRQYCWBB_CWBB2005_XJLLBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // Exceptions raised by the DAL are not handled here; they reach the caller.
                throw ex;
            }
        }

        public List<SB_JRQYCWBB_CWBB2005_XJLLBEntity> QuerySB_JRQYCWBB_CWBB2005_XJLLBAll()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }

                return dal.QuerySB_JRQYCWBB_CWBB2005_XJLLBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The entity given is passed on as the screen's input; the DAL's list is returned
        /// unchanged.
        /// </summary>
        public List<SB_JRQYCWBB_CWBB2005_XJLLBEntity> ScreenSB_JRQYCWBB_CWBB2005_XJLLB(SB_JRQYCWBB_CWBB2005_XJLLBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }

                return dal.ScreenSB_JRQYCWBB_CWBB2005_XJLLB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Hands the entity to the DAL as is and returns its int without any check.
        /// </summary>
        public int InsertSB_JRQYCWBB_CWBB2005_XJLLB(SB_JRQYCWBB_CWBB2005_XJLLBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                return dal.InsertSB_JRQYCWBB_CWBB2005_XJLLB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateSB_JRQYCWBB_CWBB2005_XJLLB(SB_JRQYCWBB_CWBB2005_XJLLBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                return dal.UpdateSB_JRQYCWBB_CWBB2005_XJLLB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }           

        public int DeleteSB_JRQYCWBB_CWBB2005_XJLLB(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteSB_JRQYCWBB_CWBB2005_XJLLB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }           
        }

        /// <summary>
        /// Alternative delete that selects by CZWDBH instead of GUID; matching is done in the DAL.
        /// </summary>
        public int DeleteSB_JRQYCWBB_CWBB2005_XJLLBByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteSB_JRQYCWBB_CWBB2005_XJLLBByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }           
        }   

    }
}
