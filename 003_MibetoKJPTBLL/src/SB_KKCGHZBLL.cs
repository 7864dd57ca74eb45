/*
 * Gives the business layer access to SB_KKCGHZ records through one SB_KKCGHZDAL object owned by
 * each instance. Lookup by GUID, fetch of all rows, entity-driven screening, and insert, update
 * and delete each pass their argument to the matching DAL method and return its result untouched.
 * No other state is kept, and the methods need no particular call order.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;
namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// SB_KKCGHZ 数据对象业务逻辑
    /// </summary>
    public class SB_KKCGHZBLL : BaseBusiness
    {

        /// <summary>
        /// 根据&lt;see cref="SB_KKCGHZ_GUID"/>查询&lt;see cref="SB_KKCGHZEntity"/>
        /// </summary>
        /// <param name="queryGUID" type="string" length="200" nullable="false">
        /// <para>unid</para>
        /// </param>
        public Mibeto.KJPT.Entity.SB_KKCGHZEntity QuerySB_KKCGHZByGUID(String queryGUID)
        {
            try
            {
                // queryGUID is forwarded without a null or format check. The DAL decides what a
                // missing row returns, and that result comes back unchanged.
                return dal.QuerySB_KKCGHZByGUID(queryGUID);
            }
            catch (Exception e)
            {
                // Rethrows the caught exception object unchanged, so every DAL error reaches the
                // caller. Each method in the class handles errors this way.
                throw e;
            }
        }

        /// <summary>
        /// 获取所有SB_KKCGHZ数据
        /// </summary>
        public List<Mibeto.KJPT.Entity.SB_KKCGHZEntity> QuerySB_KKCGHZAll()
        {
            try
            {
                return dal.QuerySB_KKCGHZAll();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary> 
        /// 分页查询方法
        /// </summary>
        public List<Mibeto.KJPT.Entity.SB_KKCGHZEntity> ScreenSB_KKCGHZ(SB_KKCGHZEntity entity)
        {
            try
            {
                // The passed entity is the DAL's only input. Any criteria it carries are
                // interpreted by the DAL, not here.
                return dal.ScreenSB_KKCGHZ(entity);
            }
            catch (Exception e)
            {
                throw e;
            }

        }
        /// <summary>
        /// 插入SB_KKCGHZEntity数据
        /// </summary>
        /// <param name="entity">SB_KKCGHZEntity实体对象</param>
        public int InsertSB_KKCGHZ(Mibeto.KJPT.Entity.SB_KKCGHZEntity entity)
        {

            try
            {
                // The int result is the DAL's own, returned without any check; update and delete
                // do the same.
                return dal.InsertSB_KKCGHZ(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 更新SB_KKCGHZEntity数据     
        /// </summary>
        /// <param name="entity"> SB_KKCGHZEntity实体对象</param>

        public int UpdateSB_KKCGHZ(Mibeto.KJPT.Entity.SB_KKCGHZEntity entity)
        {

            try
            {
                return dal.UpdateSB_KKCGHZ(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除SB_KKCGHZ数据
        /// </summary>

        ///<param name="deleteGUID">unid</param>


        public int DeleteSB_KKCGHZ(string deleteGUID)
        {
            try
            {
                return dal.DeleteSB_KKCGHZ(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }



        /// <summary>
        /// Built by the field initializer, so each SB_KKCGHZBLL object has its own DAL, which all
        /// of its methods share.
        /// </summary>
        private DAL.SB_KKCGHZDAL dal = new SB_KKCGHZDAL();
    }
}
