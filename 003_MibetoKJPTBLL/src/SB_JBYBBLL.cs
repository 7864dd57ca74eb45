/*
 * Forwards SB_JBYB record operations to an SB_JBYBDAL, and can point that DAL at a configuration
 * the caller supplies. A BaseDalEntity passed to the constructor is stored, and every public
 * method passes it to SetDALConfig before making its own DAL call. With the parameterless
 * constructor the field stays null, and the DAL is used as it was created. Query by GUID, fetch
 * all, entity-driven screening, insert, update and delete all follow this same two steps and
 * return the DAL's result unchanged.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;
namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// SB_JBYB 数据对象业务逻辑
    /// </summary>
    public class SB_JBYBBLL : BaseBusiness
    {
        /// <summary>
        /// Stays null unless the second constructor supplies a value. No other member assigns it,
        /// so it never changes after construction.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;

        /// <summary>
        /// One DAL per BLL instance, shared by every method and set up by the field initializer
        /// before either constructor body runs.
        /// </summary>
        private SB_JBYBDAL dal = new SB_JBYBDAL();

        /// <summary>
        /// Leaves baseDALEntity null, so every method skips SetDALConfig and calls the DAL
        /// directly.
        /// </summary>
        public SB_JBYBBLL() { }

        public SB_JBYBBLL(BaseDalEntity baseDALEntity)
        {
            // A plain field assignment. Passing null is accepted and behaves the same as using the
            // parameterless constructor.
            try
            {
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception e)
            {
                throw e;
            }
        }



        /// <summary>
        /// 根据&lt;see cref="YB_GUID"/>查询&lt;see cref="SB_JBYBEntity"/>
        /// </summary>
        /// <param name="queryGUID" type="string" length="200" nullable="false">
        /// <para>名称</para>
        /// </param>
        public Mibeto.KJPT.Entity.SB_JBYBEntity QuerySB_JBYBByGUID(String queryGUID)
        {
            try
            {
                // The configuration is applied inside each method, just before the DAL call,
                // rather than once in the constructor. The stored BaseDalEntity is therefore
                // passed to SetDALConfig again on every call.
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // queryGUID goes through without any check. The DAL's result, including whatever
                // it gives for a missing row, is returned unchanged.
                return dal.QuerySB_JBYBByGUID(queryGUID);
            }
            catch (Exception e)
            {
                // Rethrows the same exception object with no handling or wrapping. The other
                // methods and the constructor do the same.
                throw e;
            }
        }

        /// <summary>
        /// 获取所有SB_JBYB数据
        /// </summary>
        public List<Mibeto.KJPT.Entity.SB_JBYBEntity> QuerySB_JBYBAll()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                return dal.QuerySB_JBYBAll();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary> 
        /// 分页查询方法
        /// </summary>
        public List<Mibeto.KJPT.Entity.SB_JBYBEntity> ScreenSB_JBYB(SB_JBYBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // The entity is the DAL's only input for this query. This layer does not read or
                // change it.
                return dal.ScreenSB_JBYB(entity);
            }
            catch (Exception e)
            {
                throw e;
            }

        }
        /// <summary>
        /// 插入SB_JBYBEntity数据
        /// </summary>
        /// <param name="entity">SB_JBYBEntity实体对象</param>
        public int InsertSB_JBYB(Mibeto.KJPT.Entity.SB_JBYBEntity entity)
        {

            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // Insert, update and delete return the DAL's int unchanged, and nothing here
                // checks its value.
                return dal.InsertSB_JBYB(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 更新SB_JBYBEntity数据     
        /// </summary>
        /// <param name="entity"> SB_JBYBEntity实体对象</param>

        public int UpdateSB_JBYB(Mibeto.KJPT.Entity.SB_JBYBEntity entity)
        {

            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                return dal.UpdateSB_JBYB(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除SB_JBYB数据
        /// </summary>

        ///<param name="deleteGUID">名称</param>


        public int DeleteSB_JBYB(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // Here too SetDALConfig runs before the DAL call, so a configured instance applies
                // its settings ahead of the delete.
                return dal.DeleteSB_JBYB(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

    }
}
