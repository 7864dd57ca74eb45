/*
 * Exposes the US_FormulaXML_MX1 table to callers as six pass-through operations: fetch by GUID,
 * fetch all, filter by an example entity, insert, update, and delete by GUID. Every method hands
 * its argument unchanged to one shared US_FormulaXML_MX1DAL instance and returns that call's
 * result as is. No validation, connection handling or transaction control happens here, and any
 * exception raised by the DAL is rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:US_FormulaXML_MX1的业务类.(对外接口)
    /// </summary>
    public class US_FormulaXML_MX1BLL : BaseBusiness
    {
        /// <summary>
        /// Created with the business object and reused by every method. No SetDALConfig call is
        /// made on it, so it always runs with the DAL's default configuration.
        /// </summary>
        private US_FormulaXML_MX1DAL dal = new US_FormulaXML_MX1DAL();

        /// <summary>
        /// 根据GUID查询US_FormulaXML_MX1表的某条记录
        /// </summary>
        /// <param name="queryGUID"></param>
        public US_FormulaXML_MX1Entity QueryUS_FormulaXML_MX1ByGUID(string queryGUID)
        {
            try
            {
                // The GUID is not checked for null or format here, so the DAL alone decides what
                // an unknown or empty GUID yields.
                return dal.QueryUS_FormulaXML_MX1ByGUID(queryGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 查询US_FormulaXML_MX1表的全部记录
        /// </summary>
        public List<US_FormulaXML_MX1Entity> QueryUS_FormulaXML_MX1All()
        {
            try
            {
                return dal.QueryUS_FormulaXML_MX1All();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据条件查询US_FormulaXML_MX1表的记录
        /// </summary>
        /// <param name="entity"></param>
        public List<US_FormulaXML_MX1Entity> ScreenUS_FormulaXML_MX1(US_FormulaXML_MX1Entity entity)
        {
            try
            {
                // The entity serves as the filter; the DAL decides which of its fields take part.
                return dal.ScreenUS_FormulaXML_MX1(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 插入US_FormulaXML_MX1表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertUS_FormulaXML_MX1(US_FormulaXML_MX1Entity entity)
        {
            try
            {
                // The count returned by insert, update and delete comes straight from the DAL and
                // is not checked here.
                return dal.InsertUS_FormulaXML_MX1(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改US_FormulaXML_MX1表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateUS_FormulaXML_MX1(US_FormulaXML_MX1Entity entity)
        {
            try
            {
                return dal.UpdateUS_FormulaXML_MX1(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除US_FormulaXML_MX1表的某条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteUS_FormulaXML_MX1(string deleteGUID)
        {
            try
            {
                return dal.DeleteUS_FormulaXML_MX1(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
