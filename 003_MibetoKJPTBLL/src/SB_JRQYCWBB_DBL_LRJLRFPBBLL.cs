/*
 * Routes one entity type's operations to its data-access object: a GUID look-up, a full list, a
 * screen by a sample entity, insert, update, and delete by GUID or by CZWDBH. Each method first
 * gives the DAL the BaseDalEntity from the constructor through SetDALConfig, if it is not null. It
 * then returns whatever the DAL method returns. Only the config reference and the DAL instance are
 * held, both per BLL object.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    public class SB_JRQYCWBB_DBL_LRJLRFPBBLL : BaseBusiness
    {

        /// <summary>
        /// Null by default; when it stays null, every method goes straight to the DAL without
        /// calling SetDALConfig.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Created along with the BLL object and used by all of its methods.
        /// </summary>
        private
            SB_JRQYCWBB_DBL_LRJLRFPBDAL dal = new SB_JRQYCWBB_DBL_LRJLRFPBDAL();

        public SB_JRQYCWBB_DBL_LRJLRFPBBLL() { }

        /// <summary>
        /// Just keeps the reference; it is not handed to the DAL until a data method runs.
        /// </summary>
        public SB_JRQYCWBB_DBL_LRJLRFPBBLL(BaseDalEntity baseDALEntity)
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
        
        public SB_JRQYCWBB_DBL_LRJLRFPBEntity QuerySB_JRQYCWBB_DBL_LRJLRFPBByGUID(string queryGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    // Done before each call, not once, so every call goes to the DAL after this
                    // config has been set.
                    this.dal.SetDALConfig(baseDALEntity);
                }

                return dal.QuerySB_JRQYCWBB_DBL_LRJLRFPBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // Exceptions from the DAL are not dealt with here and reach the caller.
                throw ex;
            }
        }

        public List<SB_JRQYCWBB_DBL_LRJLRFPBEntity> QuerySB_JRQYCWBB_DBL_LRJLRFPBAll()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }

                return dal.QuerySB_JRQYCWBB_DBL_LRJLRFPBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The entity is passed to the DAL's screen unchanged, and the resulting list is returned
        /// as given.
        /// </summary>
        public List<SB_JRQYCWBB_DBL_LRJLRFPBEntity> ScreenSB_JRQYCWBB_DBL_LRJLRFPB(SB_JRQYCWBB_DBL_LRJLRFPBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }

                return dal.ScreenSB_JRQYCWBB_DBL_LRJLRFPB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Returns the DAL's int for the insert directly; the entity is not validated first.
        /// </summary>
        public int InsertSB_JRQYCWBB_DBL_LRJLRFPB(SB_JRQYCWBB_DBL_LRJLRFPBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                return dal.InsertSB_JRQYCWBB_DBL_LRJLRFPB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateSB_JRQYCWBB_DBL_LRJLRFPB(SB_JRQYCWBB_DBL_LRJLRFPBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                return dal.UpdateSB_JRQYCWBB_DBL_LRJLRFPB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }           

        public int DeleteSB_JRQYCWBB_DBL_LRJLRFPB(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteSB_JRQYCWBB_DBL_LRJLRFPB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }           
        }

        /// <summary>
        /// A second delete path keyed on CZWDBH instead of GUID; the DAL chooses the rows.
        /// </summary>
        public int DeleteSB_JRQYCWBB_DBL_LRJLRFPBByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteSB_JRQYCWBB_DBL_LRJLRFPBByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }           
        }   

    }
}
