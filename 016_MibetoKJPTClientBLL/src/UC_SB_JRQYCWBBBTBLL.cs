/*
 * Forwards lookups, listings, filters, inserts, updates and deletes of UC_SB_JRQYCWBBBTEntity
 * records to its own UC_SB_JRQYCWBBBTDAL. Because it derives from JRQYBaseBusiness, constructing
 * it also opens the shared static connection object the first time any such instance is made. The
 * inherited BeginTransaction, Commit and Rollback are available, but none of these methods calls
 * them. Results and exceptions pass through unchanged.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_JRQYCWBBBTBLL : JRQYBaseBusiness
    {
        /// <summary>
        /// Initialized before the JRQYBaseBusiness constructor opens the shared static object, and
        /// this class never passes that object to it.
        /// </summary>
        UC_SB_JRQYCWBBBTDAL dal = new UC_SB_JRQYCWBBBTDAL();

        /// <summary>
        /// 按GUID查询-UC_SB_JRQYCWBBBT[金融企业财务报表报头]
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_JRQYCWBBBTEntity QueryUC_SB_JRQYCWBBBTByGUID(String queryGUID)
        {
            try
            {
                // No check is made on the GUID or on the entity the DAL returns.
                return dal.QueryUC_SB_JRQYCWBBBTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询全部-UC_SB_JRQYCWBBBT[金融企业财务报表报头]
        /// </summary>
        public List<UC_SB_JRQYCWBBBTEntity> QueryUC_SB_JRQYCWBBBTAll()
        {
            try
            {
                return dal.QueryUC_SB_JRQYCWBBBTAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	
        /// <summary>
        /// 按条件查询-UC_SB_JRQYCWBBBT[金融企业财务报表报头]
        /// </summary>
        public List<UC_SB_JRQYCWBBBTEntity> ScreenUC_SB_JRQYCWBBBT(UC_SB_JRQYCWBBBTEntity entity)
        {
            try
            {
                // The filter entity goes to the DAL untouched, and the DAL alone determines the
                // matching.
                return dal.ScreenUC_SB_JRQYCWBBBT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
	    /// 新增-UC_SB_JRQYCWBBBT[金融企业财务报表报头]
	    /// </summary>
        public int InsertUC_SB_JRQYCWBBBT(UC_SB_JRQYCWBBBTEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_JRQYCWBBBT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
	    /// 修改-UC_SB_JRQYCWBBBT[金融企业财务报表报头]
	    /// </summary>
        public int UpdateUC_SB_JRQYCWBBBT(UC_SB_JRQYCWBBBTEntity entity)
        {
            try
            {
                // The update result is the DAL's int, passed back without interpretation.
                return dal.UpdateUC_SB_JRQYCWBBBT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
	    /// 删除-UC_SB_JRQYCWBBBT[金融企业财务报表报头]
	    /// </summary>
	    /// <param name="deleteGUID"></param>
	    /// <returns></returns>
        public int DeleteUC_SB_JRQYCWBBBT(String deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_JRQYCWBBBT(deleteGUID);
            }
            catch (Exception ex)
            {
                // The rethrow keeps the DAL's exception object, so callers must be ready for
                // whatever the DAL throws.
                throw ex;
            }
        }
    }
}
