/*
 * Gives the business layer access to SB_SLCGHZ records through one SB_SLCGHZDAL object that each
 * instance owns. Lookup by GUID, fetch of all rows, entity-driven screening, and insert, update
 * and delete each pass their argument to the matching DAL method and return its result unchanged.
 * There is no other state, and the methods need no particular call order.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;
namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// SB_SLCGHZ 数据对象业务逻辑
    /// </summary>
    public class SB_SLCGHZBLL : BaseBusiness
    {

        /// <summary>
        /// 根据&lt;see cref="SB_SLCGHZ_GUID"/>查询&lt;see cref="SB_SLCGHZEntity"/>
        /// </summary>
        /// <param name="queryGUID" type="string" length="200" nullable="false">
        /// <para>UNID</para>
        /// </param>
        public Mibeto.KJPT.Entity.SB_SLCGHZEntity QuerySB_SLCGHZByGUID(String queryGUID)
        {
            try
            {
                // queryGUID is not checked here, so null or empty values reach the DAL, and its
                // result for an unknown GUID is returned as is.
                return dal.QuerySB_SLCGHZByGUID(queryGUID);
            }
            catch (Exception e)
            {
                // Rethrows the caught exception object unchanged, so DAL errors go to the caller.
                // Every method in the class does the same.
                throw e;
            }
        }

        /// <summary>
        /// 获取所有SB_SLCGHZ数据
        /// </summary>
        public List<Mibeto.KJPT.Entity.SB_SLCGHZEntity> QuerySB_SLCGHZAll()
        {
            try
            {
                return dal.QuerySB_SLCGHZAll();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary> 
        /// 分页查询方法
        /// </summary>
        public List<Mibeto.KJPT.Entity.SB_SLCGHZEntity> ScreenSB_SLCGHZ(SB_SLCGHZEntity entity)
        {
            try
            {
                // The entity is the DAL's only input for this query and is not examined at this
                // layer.
                return dal.ScreenSB_SLCGHZ(entity);
            }
            catch (Exception e)
            {
                throw e;
            }

        }
        /// <summary>
        /// 插入SB_SLCGHZEntity数据
        /// </summary>
        /// <param name="entity">SB_SLCGHZEntity实体对象</param>
        public int InsertSB_SLCGHZ(Mibeto.KJPT.Entity.SB_SLCGHZEntity entity)
        {

            try
            {
                // The DAL's int result is returned without any check, as it is for update and
                // delete.
                return dal.InsertSB_SLCGHZ(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 更新SB_SLCGHZEntity数据     
        /// </summary>
        /// <param name="entity"> SB_SLCGHZEntity实体对象</param>

        public int UpdateSB_SLCGHZ(Mibeto.KJPT.Entity.SB_SLCGHZEntity entity)
        {

            try
            {
                return dal.UpdateSB_SLCGHZ(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除SB_SLCGHZ数据
        /// </summary>

        ///<param name="deleteGUID">UNID</param>


        public int DeleteSB_SLCGHZ(string deleteGUID)
        {
            try
            {
                return dal.DeleteSB_SLCGHZ(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }



        /// <summary>
        /// Built by the field initializer, so each SB_SLCGHZBLL instance has a DAL of its own,
        /// which all of its methods share.
        /// </summary>
        private DAL.SB_SLCGHZDAL dal = new SB_SLCGHZDAL();
    }
}
