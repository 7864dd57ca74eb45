/*
 * Routes each record operation on UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity through a
 * UC_SB_JRQYCWBB_DBL_SYZQYZJBDBDAL object: lookup by GUID, listing all, screening by a sample
 * entity, insert, update and delete by GUID. The methods only forward arguments and results and
 * rethrow what they catch. Validation and the handling of null or unknown keys therefore happen in
 * the DAL. The only state this class declares is the DAL, made once per instance, so calls can
 * come in any order.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_JRQYCWBB_DBL_SYZQYZJBDBBLL:JRQYBaseBusiness
    {
        /// <summary>
        /// Set when the business object is constructed, and no method here reassigns it.
        /// </summary>
        private UC_SB_JRQYCWBB_DBL_SYZQYZJBDBDAL dal = new UC_SB_JRQYCWBB_DBL_SYZQYZJBDBDAL();

        public UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity QueryUC_SB_JRQYCWBB_DBL_SYZQYZJBDBByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SB_JRQYCWBB_DBL_SYZQYZJBDBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // Catching and rethrowing `ex` keeps the exception's type and message, but its
                // stack trace restarts at this method, so DAL frames drop out; the other methods
                // match.
                throw ex;
            }
        }

        public List<UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity> QueryUC_SB_JRQYCWBB_DBL_SYZQYZJBDBAll()
        {
            try
            {
                return dal.QueryUC_SB_JRQYCWBB_DBL_SYZQYZJBDBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The DAL turns the sample entity into the result list, since it is passed on unchanged.
        /// </summary>
        public List<UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity> ScreenUC_SB_JRQYCWBB_DBL_SYZQYZJBDB(UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_JRQYCWBB_DBL_SYZQYZJBDB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the DAL's int unchanged; the caller must decide whether the write succeeded.
        /// </summary>
        public int InsertUC_SB_JRQYCWBB_DBL_SYZQYZJBDB(UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_JRQYCWBB_DBL_SYZQYZJBDB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateUC_SB_JRQYCWBB_DBL_SYZQYZJBDB(UC_SB_JRQYCWBB_DBL_SYZQYZJBDBEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_JRQYCWBB_DBL_SYZQYZJBDB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Only a GUID-keyed delete exists here, and the key goes to the DAL without checks.
        /// </summary>
        public int DeleteUC_SB_JRQYCWBB_DBL_SYZQYZJBDB(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_JRQYCWBB_DBL_SYZQYZJBDB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
