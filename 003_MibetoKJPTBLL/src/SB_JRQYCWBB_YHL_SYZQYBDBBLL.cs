/*
 * Relays every data operation on SB_JRQYCWBB_YHL_SYZQYBDBEntity records to a private
 * SB_JRQYCWBB_YHL_SYZQYBDBDAL that is created with the object. If the second constructor supplied
 * a BaseDalEntity, each public method gives it to the DAL through SetDALConfig before the query,
 * insert, update or delete call. Nothing is validated, converted or cached here: inputs reach the
 * DAL as they are, and outputs and exceptions return unchanged. The two private fields are the
 * only state, and the DAL reference is fixed once the instance exists.
 */
using System;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;
using System.Collections.Generic;

namespace Mibeto.KJPT.BLL
{
	/// <summary>
	/// 银行所有者权益变动表
	/// </summary>
	public class SB_JRQYCWBB_YHL_SYZQYBDBBLL : BaseBusiness
	{ 
		//定义成员变量，用户存放Entity类
		private BaseDalEntity baseDALEntity = null;

		//定义访问DAO的变量，调用DAO中的方法
		private SB_JRQYCWBB_YHL_SYZQYBDBDAL dal = new SB_JRQYCWBB_YHL_SYZQYBDBDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
		public SB_JRQYCWBB_YHL_SYZQYBDBBLL()
		{

		}

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">数据库信息实体</param>
		public SB_JRQYCWBB_YHL_SYZQYBDBBLL(BaseDalEntity baseDALEntity)
		{
            try
            {
                // Keeps the reference only; applying it to the DAL waits until a data method runs.
                // Null gives the same result as the parameterless constructor.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                // The exception is rethrown without logging, wrapping or cleanup.
                throw ex;
            }
		}



        /// <summary>
        /// 通过编号获取数据（GUID）
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>GUID对应的实体</returns>
        public SB_JRQYCWBB_YHL_SYZQYBDBEntity QuerySB_JRQYCWBB_YHL_SYZQYBDBByGUID(string queryGUID)
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    // Reapplies the configuration on each call instead of just once. If none was
                    // given, the dal is used exactly as constructed.
                    dal.SetDALConfig(baseDALEntity);
                }

                // The DAL's answer for queryGUID goes straight back. A null GUID or an absent
                // record is left for the DAL and the caller to handle.
                return dal.QuerySB_JRQYCWBB_YHL_SYZQYBDBByGUID(queryGUID);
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
        public List<SB_JRQYCWBB_YHL_SYZQYBDBEntity> QuerySB_JRQYCWBB_YHL_SYZQYBDBAll()
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Returns the DAL's full list without further processing.
                return dal.QuerySB_JRQYCWBB_YHL_SYZQYBDBAll();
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
        public List<SB_JRQYCWBB_YHL_SYZQYBDBEntity> ScreenSB_JRQYCWBB_YHL_SYZQYBDB (SB_JRQYCWBB_YHL_SYZQYBDBEntity entity)
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The entity's values serve as filter conditions. The DAL decides which fields
                // apply and how unset ones are handled.
                return dal.ScreenSB_JRQYCWBB_YHL_SYZQYBDB(entity);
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
        public int InsertSB_JRQYCWBB_YHL_SYZQYBDB(SB_JRQYCWBB_YHL_SYZQYBDBEntity entity)
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The DAL's int result is returned without interpretation.
                return dal.InsertSB_JRQYCWBB_YHL_SYZQYBDB(entity);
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
        public int UpdateSB_JRQYCWBB_YHL_SYZQYBDB(SB_JRQYCWBB_YHL_SYZQYBDBEntity entity)
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Same steps as insert: optional configuration, then forward the entity and return
                // the int.
                return dal.UpdateSB_JRQYCWBB_YHL_SYZQYBDB(entity);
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
        public int DeleteSB_JRQYCWBB_YHL_SYZQYBDB(string deleteGUID)
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Deletes by GUID and returns whatever count the DAL reports.
                return dal.DeleteSB_JRQYCWBB_YHL_SYZQYBDB(deleteGUID);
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
        public int DeleteSB_JRQYCWBB_YHL_SYZQYBDBByCZWDBH(string CZWDBH)
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Keys the delete on CZWDBH, passed unchecked. How many rows are affected is
                // decided by the DAL.
                return dal.DeleteSB_JRQYCWBB_YHL_SYZQYBDBByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	}
}
