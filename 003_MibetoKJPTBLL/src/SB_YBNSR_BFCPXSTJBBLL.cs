/*
 * Routes reads and writes for table SB_YBNSR_BFCPXSTJB through one SB_YBNSR_BFCPXSTJBDAL instance
 * and adds no rules of its own. If a BaseDalEntity was given at construction, each public method
 * calls SetDALConfig with it before its single DAL call, so configuration always runs first. Every
 * method returns the DAL's result directly and lets DAL exceptions propagate.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 对表“SB_YBNSR_BFCPXSTJB”的业务逻辑类（可扩充系统自动生成业务逻辑类的功能）
    /// </summary>
    public class SB_YBNSR_BFCPXSTJBBLL : BaseBusiness
    {
        /// <summary>
        /// Stays null after the parameterless constructor, and in that case the DAL is used without
        /// SetDALConfig.
        /// </summary>
        private BaseDalEntity baseDALEntity = null; // 业务数据库实体
        /// <summary>
        /// One DAL per BLL instance, shared by all of the methods below.
        /// </summary>
        private SB_YBNSR_BFCPXSTJBDAL dal = new SB_YBNSR_BFCPXSTJBDAL(); //数据处理对象实体
        // 业务类构造函数
        public SB_YBNSR_BFCPXSTJBBLL()
        { }
        // 传参构造函数
        public SB_YBNSR_BFCPXSTJBBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // The argument is not checked; a null value turns off the configuration step in
                // every method.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                // Only rethrows; no catch in this class handles or wraps anything.
                throw ex;
            }
        }

        /// <summary>
        /// 根据SB_YBNSR_BFCPXSTJBGUID从数据库表SB_YBNSR_BFCPXSTJB中查询单条记录
        /// </summary>
        public SB_YBNSR_BFCPXSTJBEntity QuerySB_YBNSR_BFCPXSTJBByGUID(string queryGUID)
        {
            try
            {
                // The branch is chosen by how the instance was constructed, and it is the same for
                // every call on that instance.
                if (this.baseDALEntity != null)
                {
                    // Running this inside each method makes the configuration apply right before
                    // the DAL query that follows.
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                // A lookup that finds nothing returns whatever the DAL returns; this layer does
                // not test for it.
                return this.dal.QuerySB_YBNSR_BFCPXSTJBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询数据库表SB_YBNSR_BFCPXSTJB中的所有记录
        /// </summary>
        public List<SB_YBNSR_BFCPXSTJBEntity> QuerySB_YBNSR_BFCPXSTJBAll()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                // Returns the DAL's complete list for the table without modifying it.
                return this.dal.QuerySB_YBNSR_BFCPXSTJBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据查询条件，从数据库表SB_YBNSR_BFCPXSTJB中查询符合条件的记录
        /// </summary>
        public List<SB_YBNSR_BFCPXSTJBEntity> ScreenSB_YBNSR_BFCPXSTJB(SB_YBNSR_BFCPXSTJBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    // The criteria entity is passed on untouched; the DAL decides which of its
                    // fields filter the rows.
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                /// 注意生成时不能随意修改
                return this.dal.ScreenSB_YBNSR_BFCPXSTJB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 向数据库表SB_YBNSR_BFCPXSTJB中添加记录
        /// </summary>
        public int InsertSB_YBNSR_BFCPXSTJB(SB_YBNSR_BFCPXSTJBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                // The insert count or status is whatever int the DAL returns, passed back
                // directly.
                return this.dal.InsertSB_YBNSR_BFCPXSTJB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改数据库表SB_YBNSR_BFCPXSTJB中的记录
        /// </summary>
        public int UpdateSB_YBNSR_BFCPXSTJB(SB_YBNSR_BFCPXSTJBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                /// 注意生成时不能随意修改
                return this.dal.UpdateSB_YBNSR_BFCPXSTJB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据SB_YBNSR_BFCPXSTJBGUID删除数据库表SB_YBNSR_BFCPXSTJB中的单条记录
        /// </summary>
        public int DeleteSB_YBNSR_BFCPXSTJB(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                // Deletes by GUID through the DAL directly, with no existence check first.
                return this.dal.DeleteSB_YBNSR_BFCPXSTJB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除数据库表SB_YBNSR_BFCPXSTJB中的单条记录
        /// </summary>
        public int DeleteSB_YBNSR_BFCPXSTJBByCZWDBH(string CZWDBH)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                // The CZWDBH value goes straight to the DAL's ByCZWDBH delete, and its int result
                // is returned.
                return this.dal.DeleteSB_YBNSR_BFCPXSTJBByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
