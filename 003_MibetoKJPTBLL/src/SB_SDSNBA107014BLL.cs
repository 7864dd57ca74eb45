/*
 * Business-layer wrapper that passes query, screen, insert, update and delete requests for
 * SB_SDSNBA107014Entity records to an SB_SDSNBA107014DAL instance and adds no logic of its own. A
 * BaseDalEntity passed to the constructor is kept. Each method applies it to the DAL through
 * SetDALConfig, when it is set, before its single DAL call. The caller gets the DAL's result or
 * exception unchanged.
 */
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    public class SB_SDSNBA107014BLL : BaseBusiness
    {

        /// <summary>
        /// Null when the parameterless constructor is used, so no method then calls SetDALConfig.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Belongs to this BLL instance and is reused by every method.
        /// </summary>
        private SB_SDSNBA107014DAL dal = new SB_SDSNBA107014DAL();

        public SB_SDSNBA107014BLL()
		{
		}

        /// <summary>
        /// Stores the reference only; each data method applies it later.
        /// </summary>
        public SB_SDSNBA107014BLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                this.baseDALEntity = baseDALEntity;
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

		/// <summary>
		/// 根据GUID查询数据
		/// </summary>
		/// <param name="queryGUID">GUID</param>
		public SB_SDSNBA107014Entity QuerySB_SDSNBA107014ByGUID(string queryGUID)
		{
		    try
		    {
                // The configuration must reach the DAL before the query, so this step comes first;
                // a null field skips it.
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QuerySB_SDSNBA107014ByGUID(queryGUID);
			}
		    catch (System.Exception e)
		    {
		        // Rethrows the caught exception to the caller, returning nothing.
		        throw e;
		    }
		}

		/// <summary>
		/// 查询所有数据
		/// </summary>
		/// <returns>查询结果</returns>
		public System.Collections.Generic.List<SB_SDSNBA107014Entity> QuerySB_SDSNBA107014All()
		{
		    try
		    {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QuerySB_SDSNBA107014All();
			}
		    catch (System.Exception e)
		    {
		        throw e;
		    }
		}


		/// <summary>
		/// 筛选数据
		/// </summary>
		/// <returns>查询结果</returns>
		public System.Collections.Generic.List<SB_SDSNBA107014Entity> ScreenSB_SDSNBA107014(SB_SDSNBA107014Entity entity)
		{
		    try
		    {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Hands the entity unchanged to the DAL, which builds the returned list.
                return dal.ScreenSB_SDSNBA107014(entity);
			}
		    catch (System.Exception e)
		    {
		        throw e;
		    }
		}
		/// <summary>
		/// 新增数据
		/// </summary>
		/// <param name="entity">新增数据</param>
		/// <returns>影响行数</returns>
		public int InsertSB_SDSNBA107014(SB_SDSNBA107014Entity entity)
		{
		    try
		    {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Returns the DAL's integer without change; the entity gets no checks here.
                return dal.InsertSB_SDSNBA107014(entity);
			}
		    catch (System.Exception e)
		    {
		        throw e;
		    }
		}

		/// <summary>
		/// 修改数据
		/// </summary>
		/// <param name="entity">修改数据</param>
		/// <returns>影响行数</returns>
		public int UpdateSB_SDSNBA107014(SB_SDSNBA107014Entity entity)
		{
		    try
		    {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.UpdateSB_SDSNBA107014(entity);
			}
		    catch (System.Exception e)
		    {
		        throw e;
		    }
		}
        
		/// <summary>
		/// 根据GUID删除数据
		/// </summary>
        /// <param name="deleteGUID">GUID</param>
		/// <returns>影响行数</returns>
		public int DeleteSB_SDSNBA107014(string deleteGUID)
		{
		    try
		    {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The GUID is not checked for empty or null before reaching the DAL.
                return dal.DeleteSB_SDSNBA107014(deleteGUID);
			}
		    catch (System.Exception e)
		    {
		        throw e;
		    }
		}

        /// <summary>
		/// 根据CZWDBH删除数据
		/// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
		/// <returns>影响行数</returns>
		public int DeleteSB_SDSNBA107014ByCZWDBH(string CZWDBH)
		{
		    try
		    {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Configures first, then calls the DAL delete with CZWDBH as the key in place of a
                // GUID.
                return dal.DeleteSB_SDSNBA107014ByCZWDBH(CZWDBH);
			}
		    catch (System.Exception e)
		    {
		        throw e;
		    }
		}
    }
}
