/*
 * Forwards create, read, update and delete calls for one report table to a SB_SDSNBA108000DAL
 * instance that this object owns, and adds no checks of its own. If a BaseDalEntity is given at
 * construction, every method pushes it into that DAL with SetDALConfig before it does anything
 * else, so one configuration covers every later call. With the parameterless constructor nothing
 * is pushed. Results and exceptions from the DAL go back to the caller as they arrive.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 《单位基本情况表》业务处理
    /// </summary>
    public class SB_SDSNBA108000BLL:BaseBusiness
    {
        /// <summary>
        /// Stays null unless the second constructor receives a non-null value. Every method tests
        /// it before use, so passing null to that constructor acts like the parameterless one.
        /// </summary>
        private BaseDalEntity baseDALEntity=null;
        /// <summary>
        /// SB_SDSNBA108000DAL数据库操作
        /// </summary>
        private SB_SDSNBA108000DAL dal = new SB_SDSNBA108000DAL();
        public SB_SDSNBA108000BLL() { }
        /// <summary>
        /// Only keeps the reference. The DAL is not configured here but at the start of each data
        /// method.
        /// </summary>
        public SB_SDSNBA108000BLL(BaseDalEntity baseDALEntity)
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

        /// <summary>
        /// 查询表《单位基本情况表》根据GUID 
        /// </summary>
        /// <param name="queryGUID">查询条件GUID</param>
        /// <returns>SB_SDSNBA108000Entity实体</returns>
        public SB_SDSNBA108000Entity QuerySB_SDSNBA108000ByGUID(string queryGUID)
        {
            try
            {
                // Applied again before each call rather than once, so the configuration is in
                // place whichever method a caller uses first.
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                SB_SDSNBA108000Entity result = dal.QuerySB_SDSNBA108000ByGUID(queryGUID);
                return result;
            }
            catch (Exception ex)
            {
                // Throws the same exception object again, so the caller sees the DAL's exception
                // type and message. Nothing is logged or rolled back here.
                throw ex;
            }
        }

        /// <summary>
        /// 查询表《单位基本情况表》所有信息
        /// </summary>
        /// <returns>SB_SDSNBA108000Entity 实体集合</returns>
        public List<SB_SDSNBA108000Entity> QuerySB_SDSNBA108000All()
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // Returns the whole table in one list, with no paging or filtering at this layer.
                List<SB_SDSNBA108000Entity> result = dal.QuerySB_SDSNBA108000All();
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询表《单位基本情况表》筛选条件查询
        /// </summary>
        /// <param name="entity">筛选值</param>
        /// <returns>SB_SDSNBA108000Entity实体集合</returns>
        public List<SB_SDSNBA108000Entity> ScreenSB_SDSNBA108000(SB_SDSNBA108000Entity entity)
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // The entity serves as a filter template, and the DAL decides which of its fields
                // take part.
                List<SB_SDSNBA108000Entity> result = dal.ScreenSB_SDSNBA108000(entity);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 插入一条<单位基本情况表>记录
        /// </summary>
        /// <param name="entity">对应的<单位基本情况表>实体</param>
        public int InsertSB_SDSNBA108000(SB_SDSNBA108000Entity entity)
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // The DAL's int is returned untouched, and the caller decides what value means
                // success.
                int result = dal.InsertSB_SDSNBA108000(entity);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条<单位基本情况表>记录
        /// </summary>
        /// <param name="entity">对应的<单位基本情况表>实体</param>
        public int UpdateSB_SDSNBA108000(SB_SDSNBA108000Entity entity)
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // The entity is passed on without validation, and the DAL chooses which record it
                // updates.
                int result = dal.UpdateSB_SDSNBA108000(entity);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除Entity<表名称>对象对应的记录
        /// </summary>
        /// <param name="deleteGUID">删除条件GUID</param>
        public int DeleteSB_SDSNBA108000(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                int result = dal.DeleteSB_SDSNBA108000(deleteGUID);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除Entity<表名称>对象对应的记录
        /// </summary>
        /// <param name="CZWDBH">删除条件CZWDBH</param>
        public int DeleteSB_SDSNBA108000ByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // CZWDBH goes to the DAL as given, null or empty included. How many records match
                // depends on the DAL query.
                int result = dal.DeleteSB_SDSNBA108000ByCZWDBH(CZWDBH);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
