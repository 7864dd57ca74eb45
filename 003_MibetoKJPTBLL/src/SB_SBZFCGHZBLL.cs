/*
 * Gives the business layer access to SB_SBZFCGHZ records by passing each call to one
 * SB_SBZFCGHZDAL object held per instance. Lookup by GUID, fetch of all rows, entity-driven
 * screening, and insert, update and delete each forward their single argument and return the DAL's
 * result as is. Apart from that DAL there is no shared state, and no call order is required.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;
namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// SB_SBZFCGHZ 数据对象业务逻辑
    /// </summary>
    public class SB_SBZFCGHZBLL : BaseBusiness
    {

        /// <summary>
        /// 根据&lt;see cref="SB_SBZFCGHZ_GUID"/>查询&lt;see cref="SB_SBZFCGHZEntity"/>
        /// </summary>
        /// <param name="queryGUID" type="string" length="200" nullable="false">
        /// <para>UNID</para>
        /// </param>
        public Mibeto.KJPT.Entity.SB_SBZFCGHZEntity QuerySB_SBZFCGHZByGUID(String queryGUID)
        {
            try
            {
                // queryGUID reaches the DAL exactly as given, with no check. Whatever the DAL
                // returns when no row matches is passed back unchanged.
                return dal.QuerySB_SBZFCGHZByGUID(queryGUID);
            }
            catch (Exception e)
            {
                // Rethrows the same exception object without handling it, so the caller sees every
                // DAL failure. Each method here uses this pattern.
                throw e;
            }
        }

        /// <summary>
        /// 获取所有SB_SBZFCGHZ数据
        /// </summary>
        public List<Mibeto.KJPT.Entity.SB_SBZFCGHZEntity> QuerySB_SBZFCGHZAll()
        {
            try
            {
                return dal.QuerySB_SBZFCGHZAll();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary> 
        /// 分页查询方法
        /// </summary>
        public List<Mibeto.KJPT.Entity.SB_SBZFCGHZEntity> ScreenSB_SBZFCGHZ(SB_SBZFCGHZEntity entity)
        {
            try
            {
                // The entity is the only input the DAL receives for this query. Its contents are
                // read by the DAL, not by this class.
                return dal.ScreenSB_SBZFCGHZ(entity);
            }
            catch (Exception e)
            {
                throw e;
            }

        }
        /// <summary>
        /// 插入SB_SBZFCGHZEntity数据
        /// </summary>
        /// <param name="entity">SB_SBZFCGHZEntity实体对象</param>
        public int InsertSB_SBZFCGHZ(Mibeto.KJPT.Entity.SB_SBZFCGHZEntity entity)
        {

            try
            {
                // The int returned by the DAL is passed on unchecked, as it is for update and
                // delete.
                return dal.InsertSB_SBZFCGHZ(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 更新SB_SBZFCGHZEntity数据     
        /// </summary>
        /// <param name="entity"> SB_SBZFCGHZEntity实体对象</param>

        public int UpdateSB_SBZFCGHZ(Mibeto.KJPT.Entity.SB_SBZFCGHZEntity entity)
        {

            try
            {
                return dal.UpdateSB_SBZFCGHZ(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除SB_SBZFCGHZ数据
        /// </summary>

        ///<param name="deleteGUID">UNID</param>


        public int DeleteSB_SBZFCGHZ(string deleteGUID)
        {
            try
            {
                return dal.DeleteSB_SBZFCGHZ(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }



        /// <summary>
        /// Created by the field initializer, so each SB_SBZFCGHZBLL object owns its own DAL, which
        /// all of its methods use.
        /// </summary>
        private DAL.SB_SBZFCGHZDAL dal = new SB_SBZFCGHZDAL();
    }
}
