/*
 * Delegates one entity type's data access to a matching DAL object. It offers a read by GUID, a
 * read of all rows, a screen by a sample entity, insert, update, and delete by GUID or by CZWDBH.
 * Every method does the same two things in order: if the constructor was given a BaseDalEntity, it
 * sets it on the DAL with SetDALConfig, and then it returns the result of the DAL call unchanged.
 * The BLL's only state is that reference and its own DAL instance.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    public class SB_JRQYCWBB_DBL_SYZQYZJBDBBLL : BaseBusiness
    {

        /// <summary>
        /// Null when built with no argument; then SetDALConfig is skipped in all methods.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// One DAL object per BLL instance, reused by every method of that instance.
        /// </summary>
        private
            SB_JRQYCWBB_DBL_SYZQYZJBDBDAL dal = new SB_JRQYCWBB_DBL_SYZQYZJBDBDAL();

        public SB_JRQYCWBB_DBL_SYZQYZJBDBBLL() { }

        /// <summary>
        /// Only records the config; it is handed to the DAL inside each data method.
        /// </summary>
        public SB_JRQYCWBB_DBL_SYZQYZJBDBBLL(BaseDalEntity baseDALEntity)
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
        
        public SB_JRQYCWBB_DBL_SYZQYZJBDBEntity QuerySB_JRQYCWBB_DBL_SYZQYZJBDBByGUID(string queryGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    // Repeated in each method, so the DAL receives this config before every call,
                    // whatever order the calls come in.
                    this.dal.SetDALConfig(baseDALEntity);
                }

                return dal.QuerySB_JRQYCWBB_DBL_SYZQYZJBDBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // An exception from the DAL call is not handled here and goes on to the caller.
                throw ex;
            }
        }

        public List<SB_JRQYCWBB_DBL_SYZQYZJBDBEntity> QuerySB_JRQYCWBB_DBL_SYZQYZJBDBAll()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }

                return dal.QuerySB_JRQYCWBB_DBL_SYZQYZJBDBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Hands the sample entity to the DAL's screen as given and returns its list without
        /// change.
        /// </summary>
        public List<SB_JRQYCWBB_DBL_SYZQYZJBDBEntity> ScreenSB_JRQYCWBB_DBL_SYZQYZJBDB(SB_JRQYCWBB_DBL_SYZQYZJBDBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }

                return dal.ScreenSB_JRQYCWBB_DBL_SYZQYZJBDB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// The DAL's int result is returned directly, with no check on the entity beforehand.
        /// </summary>
        public int InsertSB_JRQYCWBB_DBL_SYZQYZJBDB(SB_JRQYCWBB_DBL_SYZQYZJBDBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                return dal.InsertSB_JRQYCWBB_DBL_SYZQYZJBDB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateSB_JRQYCWBB_DBL_SYZQYZJBDB(SB_JRQYCWBB_DBL_SYZQYZJBDBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                return dal.UpdateSB_JRQYCWBB_DBL_SYZQYZJBDB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }           

        public int DeleteSB_JRQYCWBB_DBL_SYZQYZJBDB(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteSB_JRQYCWBB_DBL_SYZQYZJBDB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }           
        }

        /// <summary>
        /// Deletes by CZWDBH in place of GUID; which rows go is decided in the DAL.
        /// </summary>
        public int DeleteSB_JRQYCWBB_DBL_SYZQYZJBDBByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteSB_JRQYCWBB_DBL_SYZQYZJBDBByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }           
        }   

    }
}
