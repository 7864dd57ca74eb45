/*
 * Handles SB_SDSNBA103000Entity records by calling a SB_SDSNBA103000DAL held in a field. The
 * caller decides how that DAL is configured by choosing a constructor. With a BaseDalEntity, each
 * method first applies it through SetDALConfig and then runs the DAL operation; without one, the
 * DAL operation runs directly. Inputs, outputs and exceptions all pass through this layer without
 * change.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    public class SB_SDSNBA103000BLL:BaseBusiness
    {
        /// <summary>
        /// Null by default, and non-null only when the second constructor receives a value.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Created when this object is, and never replaced later.
        /// </summary>
        SB_SDSNBA103000DAL dal = new SB_SDSNBA103000DAL();

        public SB_SDSNBA103000BLL()
        {
        }

        /// <summary>
        /// Saving the reference is this constructor's only effect. The DAL sees the settings on the
        /// next method call.
        /// </summary>
        public SB_SDSNBA103000BLL(BaseDalEntity baseDALEntity)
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

        public SB_SDSNBA103000Entity QuerySB_SDSNBA103000ByGUID(string queryGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    // Repeated in each method, so every operation gets the stored settings no
                    // matter which method is called first.
                    dal.SetDALConfig(baseDALEntity);
                }

                return dal.QuerySB_SDSNBA103000ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<SB_SDSNBA103000Entity> QuerySB_SDSNBA103000All()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                return dal.QuerySB_SDSNBA103000All();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<SB_SDSNBA103000Entity> ScreenSB_SDSNBA103000(SB_SDSNBA103000Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Hands the entity to the DAL unchanged and returns the DAL's list.
                return dal.ScreenSB_SDSNBA103000(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int InsertSB_SDSNBA103000(SB_SDSNBA103000Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                return dal.InsertSB_SDSNBA103000(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateSB_SDSNBA103000(SB_SDSNBA103000Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Returns the DAL's int result directly.
                return dal.UpdateSB_SDSNBA103000(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int DeleteSB_SDSNBA103000(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                return dal.DeleteSB_SDSNBA103000(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int DeleteSB_SDSNBA103000ByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The CZWDBH key goes to the DAL without any null or empty check in this layer.
                return dal.DeleteSB_SDSNBA103000ByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
