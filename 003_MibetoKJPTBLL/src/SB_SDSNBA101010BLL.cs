/*
 * Passes read, filter, insert, update and delete requests for SB_SDSNBA101010Entity records to one
 * SB_SDSNBA101010DAL object, which this instance creates and keeps. If the constructor is given a
 * BaseDalEntity, every public method pushes it into that DAL with SetDALConfig before running the
 * DAL operation. With the parameterless constructor nothing is pushed, and the DAL runs with its
 * own setup. No method checks or changes its arguments or results, and exceptions still reach the
 * caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    public class SB_SDSNBA101010BLL:BaseBusiness
    {
        /// <summary>
        /// Stays null unless the second constructor sets it, and every method checks it for null
        /// before configuring the DAL.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Each business object builds its own DAL, so two instances of this class never share one.
        /// </summary>
        SB_SDSNBA101010DAL dal = new SB_SDSNBA101010DAL();

        public SB_SDSNBA101010BLL()
        {
        }

        /// <summary>
        /// Only stores the reference, and the DAL is configured later, on each method call. Passing
        /// null behaves like the parameterless constructor.
        /// </summary>
        public SB_SDSNBA101010BLL(BaseDalEntity baseDALEntity)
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

        public SB_SDSNBA101010Entity QuerySB_SDSNBA101010ByGUID(string queryGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    // Runs before each DAL call, so the DAL has the stored settings even when this
                    // is the first operation on the object.
                    dal.SetDALConfig(baseDALEntity);
                }

                return dal.QuerySB_SDSNBA101010ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<SB_SDSNBA101010Entity> QuerySB_SDSNBA101010All()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                return dal.QuerySB_SDSNBA101010All();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<SB_SDSNBA101010Entity> ScreenSB_SDSNBA101010(SB_SDSNBA101010Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                return dal.ScreenSB_SDSNBA101010(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int InsertSB_SDSNBA101010(SB_SDSNBA101010Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                return dal.InsertSB_SDSNBA101010(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateSB_SDSNBA101010(SB_SDSNBA101010Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                return dal.UpdateSB_SDSNBA101010(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int DeleteSB_SDSNBA101010(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                return dal.DeleteSB_SDSNBA101010(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes by the CZWDBH value rather than by GUID. The string reaches the DAL without a
        /// null or empty check.
        /// </summary>
        public int DeleteSB_SDSNBA101010ByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                return dal.DeleteSB_SDSNBA101010ByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
