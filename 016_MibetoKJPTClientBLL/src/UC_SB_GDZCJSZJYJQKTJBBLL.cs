/*
 * Exposes query, filter, insert, update and delete operations for one entity type by forwarding
 * each call to a data-access object of the matching class. Each method returns the data-access
 * result unchanged and rethrows any exception it raises, and this class adds no validation or
 * transaction handling.
 */
using System;
using System.Data.Sql;
using System.Data.SqlClient;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_GDZCJSZJYJQKTJBBLL: BaseBusiness
    {
        /// <summary>
        /// Created when the business object is constructed and used by every method of this
        /// instance.
        /// </summary>
        private Mibeto.KJPT.ClientDAL.UC_SB_GDZCJSZJYJQKTJBDAL dal = new Mibeto.KJPT.ClientDAL.UC_SB_GDZCJSZJYJQKTJBDAL();

        public UC_SB_GDZCJSZJYJQKTJBEntity QueryUC_SB_GDZCJSZJYJQKTJBByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SB_GDZCJSZJYJQKTJBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public System.Collections.Generic.List<UC_SB_GDZCJSZJYJQKTJBEntity> QueryUC_SB_GDZCJSZJYJQKTJBAll()
        {
            try
            {
                return dal.QueryUC_SB_GDZCJSZJYJQKTJBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The filter criteria travel in the entity argument; how its fields are matched is decided
        /// by the data-access method.
        /// </summary>
        public System.Collections.Generic.List<UC_SB_GDZCJSZJYJQKTJBEntity> ScreenUC_SB_GDZCJSZJYJQKTJB(UC_SB_GDZCJSZJYJQKTJBEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_GDZCJSZJYJQKTJB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The integer result is the data-access method's return value, passed back without
        /// interpretation.
        /// </summary>
        public int InsertUC_SB_GDZCJSZJYJQKTJB(UC_SB_GDZCJSZJYJQKTJBEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_GDZCJSZJYJQKTJB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateUC_SB_GDZCJSZJYJQKTJB(UC_SB_GDZCJSZJYJQKTJBEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_GDZCJSZJYJQKTJB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes by the GUID string given; a null or unknown GUID is passed straight through to
        /// the data-access layer.
        /// </summary>
        public int DeleteUC_SB_GDZCJSZJYJQKTJB(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_GDZCJSZJYJQKTJB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
