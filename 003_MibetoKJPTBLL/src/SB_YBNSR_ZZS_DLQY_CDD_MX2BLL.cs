/*
 * Passes every read, insert, update and delete for the DLQY_CDD_MX2 records to one
 * SB_YBNSR_ZZS_DLQY_CDD_MX2DAL object, created when this object is built. The only shared state is
 * an optional BaseDalEntity that the second constructor stores. Each public method first hands
 * that entity to the DAL through SetDALConfig, but only when it is not null. It then makes exactly
 * one DAL call and returns the result unchanged. Nothing is checked or converted here, and an
 * exception from the DAL goes on to the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
	/// <summary>
	/// 一般纳税人增值税申报明细表（DLQY_CDD_MX2）BLL
	/// </summary>
	public class SB_YBNSR_ZZS_DLQY_CDD_MX2BLL: BaseBusiness
	{
		/// <summary>
		/// 基本访问实体
		/// </summary>
		private BaseDalEntity baseDALEntity = null;
		/// <summary>
		/// 实例化DAL
		/// </summary>
		private SB_YBNSR_ZZS_DLQY_CDD_MX2DAL dal = new SB_YBNSR_ZZS_DLQY_CDD_MX2DAL();
		#region  construct

		/// <summary>
		/// 构造函数
		/// </summary>
		public SB_YBNSR_ZZS_DLQY_CDD_MX2BLL()
		{

		}

		/// <summary>
		/// 构造函数（带参数的访问）
		/// </summary>
		/// <param name="baseDALEntity"></param>
		public SB_YBNSR_ZZS_DLQY_CDD_MX2BLL(BaseDalEntity baseDALEntity)
		{
			try
			{
				// The entity is only stored here; the DAL does not get it until the start of each
				// later query, insert, update or delete.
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
        public SB_YBNSR_ZZS_DLQY_CDD_MX2Entity QuerySB_YBNSR_ZZS_DLQY_CDD_MX2ByGUID(string queryGUID)
		{
			try
			{
				// After the parameterless constructor this field stays null, so this step is
				// skipped and the DAL runs with whatever settings it already has.
				if(baseDALEntity!=null)
				{
					dal.SetDALConfig(baseDALEntity);
				}
				// A null or unmatched GUID goes straight to the DAL, and the DAL alone decides
				// what comes back when no row matches.
				return dal.QuerySB_YBNSR_ZZS_DLQY_CDD_MX2ByGUID(queryGUID);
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
		public List<SB_YBNSR_ZZS_DLQY_CDD_MX2Entity> QuerySB_YBNSR_ZZS_DLQY_CDD_MX2All()
		{
			try
			{
				if(baseDALEntity!=null)
				{
					dal.SetDALConfig(baseDALEntity);
				}
				return dal.QuerySB_YBNSR_ZZS_DLQY_CDD_MX2All();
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
		public List<SB_YBNSR_ZZS_DLQY_CDD_MX2Entity> ScreenSB_YBNSR_ZZS_DLQY_CDD_MX2(SB_YBNSR_ZZS_DLQY_CDD_MX2Entity entity)
		{
			try
			{
				if(baseDALEntity!=null)
				{
					// The entity serves as the filter object and is passed through unchanged;
					// which of its fields are used as conditions is decided in the DAL.
					dal.SetDALConfig(baseDALEntity);
				}
				return dal.ScreenSB_YBNSR_ZZS_DLQY_CDD_MX2(entity);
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
        public int InsertSB_YBNSR_ZZS_DLQY_CDD_MX2(SB_YBNSR_ZZS_DLQY_CDD_MX2Entity entity)
		{
			try
			{
				if(baseDALEntity!=null)
				{
					dal.SetDALConfig(baseDALEntity);
				}
				return dal.InsertSB_YBNSR_ZZS_DLQY_CDD_MX2(entity);
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// 修改
		/// </summary>
        public int UpdateSB_YBNSR_ZZS_DLQY_CDD_MX2(SB_YBNSR_ZZS_DLQY_CDD_MX2Entity entity)
		{
			try
			{
				if(baseDALEntity!=null)
				{
					dal.SetDALConfig(baseDALEntity);
				}
				return dal.UpdateSB_YBNSR_ZZS_DLQY_CDD_MX2(entity);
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
		public int DeleteSB_YBNSR_ZZS_DLQY_CDD_MX2(string deleteGUID)
		{
			try
			{
				if(baseDALEntity!=null)
				{
					dal.SetDALConfig(baseDALEntity);
				}
				// The int returned is whatever the DAL reports for this delete; this layer does
				// not check or adjust it.
				return dal.DeleteSB_YBNSR_ZZS_DLQY_CDD_MX2(deleteGUID);
			}
			catch(Exception e)
			{
				throw e;
			}
		}

        /// <summary>
        /// 按CZWDBH删除多条数据
        /// <param name="CZWDBH">CZWDBH</param>
        /// </summary>
        public int DeleteSB_YBNSR_ZZS_DLQY_CDD_MX2CZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The DAL method is given a CZWDBH value instead of a GUID, so which rows go, and
                // how many, depends on the DAL.
                return dal.DeleteSB_YBNSR_ZZS_DLQY_CDD_MX2CZWDBH(CZWDBH);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
	}

}
