/*
 * Exposes the US_FormulaXML_ZB table through six pass-through operations: fetch by GUID, fetch
 * all, filter by an example entity, insert, update, and delete by GUID. Every method forwards its
 * argument unchanged to one shared US_FormulaXML_ZBDAL instance and returns what it returns. There
 * is no validation, connection or transaction handling here, and exceptions from the DAL are
 * rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:US_FormulaXML_ZB的业务类.(对外接口)
    /// </summary>
    public class US_FormulaXML_ZBBLL : BaseBusiness
    {
        /// <summary>
        /// Reused by every method and never given a SetDALConfig call, so all work runs on the
        /// DAL's default configuration.
        /// </summary>
        private US_FormulaXML_ZBDAL dal = new US_FormulaXML_ZBDAL();

        /// <summary>
        /// 根据GUID查询US_FormulaXML_ZB表的某条记录
        /// </summary>
        /// <param name="queryGUID"></param>
        public US_FormulaXML_ZBEntity QueryUS_FormulaXML_ZBByGUID(string queryGUID)
        {
            try
            {
                // No null or format check is made on the GUID; an unknown or empty value is
                // handled by the DAL alone.
                return dal.QueryUS_FormulaXML_ZBByGUID(queryGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 查询US_FormulaXML_ZB表的全部记录
        /// </summary>
        public List<US_FormulaXML_ZBEntity> QueryUS_FormulaXML_ZBAll()
        {
            try
            {
                return dal.QueryUS_FormulaXML_ZBAll();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据条件查询US_FormulaXML_ZB表的记录
        /// </summary>
        /// <param name="entity"></param>
        public List<US_FormulaXML_ZBEntity> ScreenUS_FormulaXML_ZB(US_FormulaXML_ZBEntity entity)
        {
            try
            {
                // The entity's fields act as the filter, and the DAL decides which of them apply.
                return dal.ScreenUS_FormulaXML_ZB(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 插入US_FormulaXML_ZB表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertUS_FormulaXML_ZB(US_FormulaXML_ZBEntity entity)
        {
            try
            {
                // The integer from insert, update and delete is returned as the DAL gives it and
                // is not checked here.
                return dal.InsertUS_FormulaXML_ZB(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改US_FormulaXML_ZB表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateUS_FormulaXML_ZB(US_FormulaXML_ZBEntity entity)
        {
            try
            {
                return dal.UpdateUS_FormulaXML_ZB(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除US_FormulaXML_ZB表的某条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteUS_FormulaXML_ZB(string deleteGUID)
        {
            try
            {
                return dal.DeleteUS_FormulaXML_ZB(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
