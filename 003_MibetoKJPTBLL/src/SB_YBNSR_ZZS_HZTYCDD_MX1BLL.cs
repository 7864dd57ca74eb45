/*
 * Exposes the HZTYCDD_MX1 records through the SB_YBNSR_ZZS_HZTYCDD_MX1DAL object that each
 * instance holds. Callers can get a record by GUID, list all records, filter, insert, update, and
 * delete by GUID or by CZWDBH. If a BaseDalEntity was passed to the constructor, it is applied to
 * the DAL at the start of every method. Each method then makes one DAL call and returns that
 * result unchanged.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
	/// <summary>
	/// 一般纳税人增值税申报明细表（HZTYCDD_MX1）BLL
	/// </summary>
	public class SB_YBNSR_ZZS_HZTYCDD_MX1BLL: BaseBusiness
	{
		/// <summary>
		/// 基本访问实体
		/// </summary>
		private BaseDalEntity baseDALEntity = null;
		/// <summary>
		/// 实例化DAL
		/// </summary>
		private SB_YBNSR_ZZS_HZTYCDD_MX1DAL dal = new SB_YBNSR_ZZS_HZTYCDD_MX1DAL();
		#region  construct

		/// <summary>
		/// 构造函数
		/// </summary>
		public SB_YBNSR_ZZS_HZTYCDD_MX1BLL()
		{

		}

		/// <summary>
		/// 构造函数（带参数的访问）
		/// </summary>
		/// <param name="baseDALEntity"></param>
		public SB_YBNSR_ZZS_HZTYCDD_MX1BLL(BaseDalEntity baseDALEntity)
		{
			try
			{
				// The constructor only keeps the entity. The DAL gets the settings later, at the
				// start of each method.
				this.baseDALEntity = baseDALEntity;
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		#endregion

		/// <summary>
		/// 按GUID查询数据
		/// <param name="queryGUID">GUID</param>
		/// <returns></returns>
        public SB_YBNSR_ZZS_HZTYCDD_MX1Entity QuerySB_YBNSR_ZZS_HZTYCDD_MX1ByGUID(string queryGUID)
		{
			try
			{
				// This check keeps SetDALConfig from being called with null. Without an entity,
				// the DAL keeps whatever settings it has.
				if(baseDALEntity!=null)
				{
					dal.SetDALConfig(baseDALEntity);
				}
				return dal.QuerySB_YBNSR_ZZS_HZTYCDD_MX1ByGUID(queryGUID);
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// 查询所有数据
		/// </summary>
		/// <returns></returns>
		public List<SB_YBNSR_ZZS_HZTYCDD_MX1Entity> QuerySB_YBNSR_ZZS_HZTYCDD_MX1All()
		{
			try
			{
				if(baseDALEntity!=null)
				{
					dal.SetDALConfig(baseDALEntity);
				}
				// Returns the DAL's list unchanged; this layer neither filters nor sorts it.
				return dal.QuerySB_YBNSR_ZZS_HZTYCDD_MX1All();
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// 按条件查询数据
		/// </summary>
		/// <returns></returns>
		public List<SB_YBNSR_ZZS_HZTYCDD_MX1Entity> ScreenSB_YBNSR_ZZS_HZTYCDD_MX1(SB_YBNSR_ZZS_HZTYCDD_MX1Entity entity)
		{
			try
			{
				if(baseDALEntity!=null)
				{
					dal.SetDALConfig(baseDALEntity);
				}
				return dal.ScreenSB_YBNSR_ZZS_HZTYCDD_MX1(entity);
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// 新增
		/// <param name="entity">实体数据</param>
		/// </summary>
        public int InsertSB_YBNSR_ZZS_HZTYCDD_MX1(SB_YBNSR_ZZS_HZTYCDD_MX1Entity entity)
		{
			try
			{
				if(baseDALEntity!=null)
				{
					dal.SetDALConfig(baseDALEntity);
				}
				return dal.InsertSB_YBNSR_ZZS_HZTYCDD_MX1(entity);
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// 修改
		/// </summary>
        public int UpdateSB_YBNSR_ZZS_HZTYCDD_MX1(SB_YBNSR_ZZS_HZTYCDD_MX1Entity entity)
		{
			try
			{
				if(baseDALEntity!=null)
				{
					dal.SetDALConfig(baseDALEntity);
				}
				// The update is passed on without field checks. The int result and its meaning
				// come from the DAL.
				return dal.UpdateSB_YBNSR_ZZS_HZTYCDD_MX1(entity);
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// 按GUID删除数据
		/// <param name="deleteGUID">GUID</param>
		/// </summary>
		public int DeleteSB_YBNSR_ZZS_HZTYCDD_MX1(string deleteGUID)
		{
			try
			{
				if(baseDALEntity!=null)
				{
					dal.SetDALConfig(baseDALEntity);
				}
				return dal.DeleteSB_YBNSR_ZZS_HZTYCDD_MX1(deleteGUID);
			}
			catch(Exception e)
			{
				throw e;
			}
		}

        /// <summary>
        /// Follows the same pattern as the other methods: settings are applied, then one DAL call
        /// deletes by CZWDBH and returns its int result unchanged.
        /// </summary>
        public int DeleteSB_YBNSR_ZZS_HZTYCDD_MX1CZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The delete key is CZWDBH instead of a GUID. How many rows match depends on the
                // DAL.
                return dal.DeleteSB_YBNSR_ZZS_HZTYCDD_MX1CZWDBH(CZWDBH);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
	}

}
