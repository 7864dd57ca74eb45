/*
 * Relays CRUD operations on SB_JRQYCWBB_YBQY_ZCFZBEntity records to a private
 * SB_JRQYCWBB_YBQY_ZCFZBDAL instance owned by this object. When a BaseDalEntity was given to the
 * constructor, each public method calls SetDALConfig with it before issuing its data call;
 * otherwise that step is skipped. Values flow in and out untouched: parameters go directly to the
 * DAL, and its returned entity, list or int, or any exception it raises, goes directly back. The
 * dal field is set once at construction, so all calls on an instance share that DAL.
 */
using System;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;
using System.Collections.Generic;

namespace Mibeto.KJPT.BLL
{
	/// <summary>
	/// 一般企业资产负债表
	/// </summary>
	public class SB_JRQYCWBB_YBQY_ZCFZBBLL : BaseBusiness
	{ 
		//定义成员变量，用户存放Entity类
		private BaseDalEntity baseDALEntity = null;

		//定义访问DAO的变量，调用DAO中的方法
		private SB_JRQYCWBB_YBQY_ZCFZBDAL dal = new SB_JRQYCWBB_YBQY_ZCFZBDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
		public SB_JRQYCWBB_YBQY_ZCFZBBLL()
		{

		}

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">数据库信息实体</param>
		public SB_JRQYCWBB_YBQY_ZCFZBBLL(BaseDalEntity baseDALEntity)
		{
            try
            {
                // Only keeps the reference; no DAL work happens until a data method is called. A
                // null value means the default-constructor behaviour.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                // The caught exception is thrown again unchanged, so the caller gets the original
                // exception object.
                throw ex;
            }
		}



        /// <summary>
        /// 通过编号获取数据（GUID）
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>GUID对应的实体</returns>
        public SB_JRQYCWBB_YBQY_ZCFZBEntity QuerySB_JRQYCWBB_YBQY_ZCFZBByGUID(string queryGUID)
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    // The configuration is applied per call instead of once up front. If the field
                    // is null, the dal runs with the setup it had on construction.
                    dal.SetDALConfig(baseDALEntity);
                }

                // Returns the DAL's lookup result for queryGUID directly. A null GUID or no match
                // is not handled at this layer.
                return dal.QuerySB_JRQYCWBB_YBQY_ZCFZBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获得所有数据
        /// </summary>
        /// <returns>所有数据列表</returns>
        public List<SB_JRQYCWBB_YBQY_ZCFZBEntity> QuerySB_JRQYCWBB_YBQY_ZCFZBAll()
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Hands back the DAL's complete list with no changes applied here.
                return dal.QuerySB_JRQYCWBB_YBQY_ZCFZBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询数据（多条件）
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns>查询到的数据列表</returns>
        public List<SB_JRQYCWBB_YBQY_ZCFZBEntity> ScreenSB_JRQYCWBB_YBQY_ZCFZB (SB_JRQYCWBB_YBQY_ZCFZBEntity entity)
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Uses the passed entity as the set of conditions. Which fields count, and how
                // empty ones are treated, is up to the DAL.
                return dal.ScreenSB_JRQYCWBB_YBQY_ZCFZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>变更结果</returns>
        public int InsertSB_JRQYCWBB_YBQY_ZCFZB(SB_JRQYCWBB_YBQY_ZCFZBEntity entity)
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The DAL's int return is passed straight back; the DAL defines what it means.
                return dal.InsertSB_JRQYCWBB_YBQY_ZCFZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>变更结果</returns>
        public int UpdateSB_JRQYCWBB_YBQY_ZCFZB(SB_JRQYCWBB_YBQY_ZCFZBEntity entity)
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Mirrors insert: set the configuration when present, then forward the entity and
                // return the int.
                return dal.UpdateSB_JRQYCWBB_YBQY_ZCFZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除（1条）
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>变更结果</returns>
        public int DeleteSB_JRQYCWBB_YBQY_ZCFZB(string deleteGUID)
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Deletes one record by GUID and returns the DAL's result.
                return dal.DeleteSB_JRQYCWBB_YBQY_ZCFZB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 通过CZWDBH删除
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>变更结果</returns>
        public int DeleteSB_JRQYCWBB_YBQY_ZCFZBByCZWDBH(string CZWDBH)
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Deletion keyed on CZWDBH, sent to the DAL without checks. The row count depends
                // on the DAL.
                return dal.DeleteSB_JRQYCWBB_YBQY_ZCFZBByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	}
}
