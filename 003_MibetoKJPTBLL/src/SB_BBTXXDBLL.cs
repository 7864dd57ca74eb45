/*
 * Gives the business layer access to SB_BBTXXD records by handing each call to one SB_BBTXXDDAL
 * object that the class creates for itself. Lookup by GUID, fetch of all rows, a screening query
 * driven by an entity, and insert, update and delete each pass their argument through and return
 * the DAL's result as is. The class keeps no state besides that DAL, and its methods can be called
 * in any order.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;
namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// SB_BBTXXD 数据对象业务逻辑
    /// </summary>
    public class SB_BBTXXDBLL : BaseBusiness
    {

        /// <summary>
        /// 根据&lt;see cref="SB_BBTXXD_GUID"/>查询&lt;see cref="SB_BBTXXDEntity"/>
        /// </summary>
        /// <param name="queryGUID" type="string" length="200" nullable="false">
        /// <para>唯一标识</para>
        /// </param>
        public Mibeto.KJPT.Entity.SB_BBTXXDEntity QuerySB_BBTXXDByGUID(String queryGUID)
        {
            // queryGUID is not checked here, so a null or empty value goes to the DAL as given,
            // and whatever the DAL returns for a row it cannot find is returned unchanged.
            try
            {
                return dal.QuerySB_BBTXXDByGUID(queryGUID);
            }
            catch (Exception e)
            {
                // This catch adds no handling. It rethrows the same exception object, so callers
                // must deal with DAL errors themselves; every method in the class does the same.
                throw e;
            }
        }

        /// <summary>
        /// 获取所有SB_BBTXXD数据
        /// </summary>
        public List<Mibeto.KJPT.Entity.SB_BBTXXDEntity> QuerySB_BBTXXDAll()
        {
            try
            {
                return dal.QuerySB_BBTXXDAll();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary> 
        /// 分页查询方法
        /// </summary>
        public List<Mibeto.KJPT.Entity.SB_BBTXXDEntity> ScreenSB_BBTXXD(SB_BBTXXDEntity entity)
        {
            try
            {
                // The entity is the DAL's only input here. Whatever criteria or paging it carries
                // are read by the DAL, not by this layer.
                return dal.ScreenSB_BBTXXD(entity);
            }
            catch (Exception e)
            {
                throw e;
            }

        }
        /// <summary>
        /// 插入SB_BBTXXDEntity数据
        /// </summary>
        /// <param name="entity">SB_BBTXXDEntity实体对象</param>
        public int InsertSB_BBTXXD(Mibeto.KJPT.Entity.SB_BBTXXDEntity entity)
        {

            try
            {
                // The int comes straight from the DAL and is not checked or translated here. The
                // same holds for update and delete.
                return dal.InsertSB_BBTXXD(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 更新SB_BBTXXDEntity数据     
        /// </summary>
        /// <param name="entity"> SB_BBTXXDEntity实体对象</param>

        public int UpdateSB_BBTXXD(Mibeto.KJPT.Entity.SB_BBTXXDEntity entity)
        {

            try
            {
                return dal.UpdateSB_BBTXXD(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除SB_BBTXXD数据
        /// </summary>

        ///<param name="deleteGUID">唯一标识</param>


        public int DeleteSB_BBTXXD(string deleteGUID)
        {
            try
            {
                return dal.DeleteSB_BBTXXD(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }



        /// <summary>
        /// Set by the field initializer, so each SB_BBTXXDBLL instance gets its own DAL object,
        /// which all of its methods share.
        /// </summary>
        private DAL.SB_BBTXXDDAL dal = new SB_BBTXXDDAL();
    }
}
