/*
 * Connects callers to a UC_SB_JRQYCWBB_CZBZSRZCBDAL object for UC_SB_JRQYCWBB_CZBZSRZCBEntity
 * records: lookup by GUID, list all, screen by a sample entity, insert, update and delete by GUID.
 * Each method forwards its argument unchanged and returns the DAL's value, with a catch block that
 * only rethrows. So rules on null, empty or duplicate input come from the DAL. The DAL object is
 * the only state declared, and no call depends on another having run first.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_JRQYCWBB_CZBZSRZCBBLL:JRQYBaseBusiness
    {
        /// <summary>
        /// Each instance gets its own DAL from this initializer, and it is never replaced.
        /// </summary>
        private UC_SB_JRQYCWBB_CZBZSRZCBDAL dal = new UC_SB_JRQYCWBB_CZBZSRZCBDAL();

        public UC_SB_JRQYCWBB_CZBZSRZCBEntity QueryUC_SB_JRQYCWBB_CZBZSRZCBByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SB_JRQYCWBB_CZBZSRZCBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // `throw ex` sends the same exception on but resets its stack trace to this point,
                // hiding the DAL frames; each method here does this.
                throw ex;
            }
        }

        public List<UC_SB_JRQYCWBB_CZBZSRZCBEntity> QueryUC_SB_JRQYCWBB_CZBZSRZCBAll()
        {
            try
            {
                return dal.QueryUC_SB_JRQYCWBB_CZBZSRZCBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The entity is passed to the DAL unchanged, and the screening happens there.
        /// </summary>
        public List<UC_SB_JRQYCWBB_CZBZSRZCBEntity> ScreenUC_SB_JRQYCWBB_CZBZSRZCB(UC_SB_JRQYCWBB_CZBZSRZCBEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_JRQYCWBB_CZBZSRZCB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The DAL's int is returned unchecked, so callers must interpret it.
        /// </summary>
        public int InsertUC_SB_JRQYCWBB_CZBZSRZCB(UC_SB_JRQYCWBB_CZBZSRZCBEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_JRQYCWBB_CZBZSRZCB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateUC_SB_JRQYCWBB_CZBZSRZCB(UC_SB_JRQYCWBB_CZBZSRZCBEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_JRQYCWBB_CZBZSRZCB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// There is only a delete by GUID for this record type; no other key is offered.
        /// </summary>
        public int DeleteUC_SB_JRQYCWBB_CZBZSRZCB(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_JRQYCWBB_CZBZSRZCB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
