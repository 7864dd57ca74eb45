/*
 * Forwards UC_QYXX queries and changes to one UC_QYXXDAL, returning DAL results and passing DAL
 * exceptions on without adding logic. Besides removal by key, it offers removal by the QYSH value.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_QYXXBLL : BaseBusiness
    {
        /// <summary>
        /// Shared by all methods for the life of this object.
        /// </summary>
        UC_QYXXDAL dal = new UC_QYXXDAL();
        public UC_QYXXBLL() 
            : base() { }

        public UC_QYXXEntity QueryUC_QYXXByGUID(string queryGUID)
        {
            try
            {
                return this.dal.QueryUC_QYXXByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
       
        public List<UC_QYXXEntity> QueryUC_QYXXAll()
        {
            try
            {
                return this.dal.QueryUC_QYXXAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The DAL interprets the filtering criteria; the entity is passed through unchanged.
        /// </summary>
        public List<UC_QYXXEntity> ScreenUC_QYXX(UC_QYXXEntity entity)
        {
            try
            {
                return this.dal.ScreenUC_QYXX(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int InsertUC_QYXX(UC_QYXXEntity entity)
        {
            try
            {
                return this.dal.InsertUC_QYXX(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateUC_QYXX(UC_QYXXEntity entity)
        {
            try
            {
                return this.dal.UpdateUC_QYXX(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Removes by the key given, and the int comes straight from the DAL.
        /// </summary>
        public int DeleteUC_QYXX(String deleteGUID)
        {
            try
            {
                return this.dal.DeleteUC_QYXX(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes by QYSH instead of by key; the DAL does the row selection and supplies the
        /// returned int.
        /// </summary>
        public int DeleteUC_QYXXByQYSH(string qysh)
        {
            try
            {
                return this.dal.DeleteUC_QYXXByQYSH(qysh);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
