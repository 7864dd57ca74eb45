/*
 * Relays query, insert, update and delete requests for SB_JRQYCWBB_YHL_ZCFZBEntity records to a
 * private SB_JRQYCWBB_YHL_ZCFZBDAL created with the instance. An optional BaseDalEntity from the
 * second constructor is stored and given to the DAL through SetDALConfig at the start of every
 * public method, ahead of the data call. No validation, conversion or caching happens here, so
 * arguments, results and exceptions cross this layer unchanged. The dal field never changes after
 * construction, so one instance always works through one DAL object.
 */
using System;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;
using System.Collections.Generic;

namespace Mibeto.KJPT.BLL
{
	/// <summary>
	/// 银行资产负债表
	/// </summary>
	public class SB_JRQYCWBB_YHL_ZCFZBBLL : BaseBusiness
	{ 
		//定义成员变量，用户存放Entity类
		private BaseDalEntity baseDALEntity = null;

		//定义访问DAO的变量，调用DAO中的方法
		private SB_JRQYCWBB_YHL_ZCFZBDAL dal = new SB_JRQYCWBB_YHL_ZCFZBDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
		public SB_JRQYCWBB_YHL_ZCFZBBLL()
		{

		}

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">数据库信息实体</param>
		public SB_JRQYCWBB_YHL_ZCFZBBLL(BaseDalEntity baseDALEntity)
		{
            try
            {
                // Records the reference only; the DAL is configured later, on each data call. Null
                // behaves like the parameterless constructor.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                // Throws the same exception object again, without logging or translating it.
                throw ex;
            }
		}



        /// <summary>
        /// 通过编号获取数据（GUID）
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>GUID对应的实体</returns>
        public SB_JRQYCWBB_YHL_ZCFZBEntity QuerySB_JRQYCWBB_YHL_ZCFZBByGUID(string queryGUID)
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    // Applies the configuration per call, not once at construction. When the field
                    // is null, the dal is used with its constructed setup.
                    dal.SetDALConfig(baseDALEntity);
                }

                // The DAL's result for queryGUID is returned unchanged. A null GUID or no match is
                // not dealt with here.
                return dal.QuerySB_JRQYCWBB_YHL_ZCFZBByGUID(queryGUID);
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
        public List<SB_JRQYCWBB_YHL_ZCFZBEntity> QuerySB_JRQYCWBB_YHL_ZCFZBAll()
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Returns the full DAL list with no processing at this layer.
                return dal.QuerySB_JRQYCWBB_YHL_ZCFZBAll();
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
        public List<SB_JRQYCWBB_YHL_ZCFZBEntity> ScreenSB_JRQYCWBB_YHL_ZCFZB (SB_JRQYCWBB_YHL_ZCFZBEntity entity)
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The entity defines the criteria; the DAL decides how its fields become
                // conditions.
                return dal.ScreenSB_JRQYCWBB_YHL_ZCFZB(entity);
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
        public int InsertSB_JRQYCWBB_YHL_ZCFZB(SB_JRQYCWBB_YHL_ZCFZBEntity entity)
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The int from the DAL comes back uninterpreted.
                return dal.InsertSB_JRQYCWBB_YHL_ZCFZB(entity);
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
        public int UpdateSB_JRQYCWBB_YHL_ZCFZB(SB_JRQYCWBB_YHL_ZCFZBEntity entity)
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Same flow as insert: configure if present, then pass the entity and return the
                // int.
                return dal.UpdateSB_JRQYCWBB_YHL_ZCFZB(entity);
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
        public int DeleteSB_JRQYCWBB_YHL_ZCFZB(string deleteGUID)
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Removes by GUID and returns the DAL's result.
                return dal.DeleteSB_JRQYCWBB_YHL_ZCFZB(deleteGUID);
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
        public int DeleteSB_JRQYCWBB_YHL_ZCFZBByCZWDBH(string CZWDBH)
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Deletes by CZWDBH, forwarded unchecked. The affected row count depends on the
                // DAL.
                return dal.DeleteSB_JRQYCWBB_YHL_ZCFZBByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	}
}
