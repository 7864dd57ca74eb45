/*
 * Provides the SB_CWBB_GY_27L records by passing key lookup, listing, filtering, insert, update
 * and two kinds of delete through to one SB_CWBB_GY_27LDAL that each object creates. State is
 * limited to that data-access instance and an optional BaseDalEntity set in the constructor. On
 * every call the entity, when not null, is set on the data-access object before the forwarded
 * query or write, so it runs with those settings.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// Business wrapper for the SB_CWBB_GY_27L table. Every public method applies the stored
    /// configuration to the data-access object when one is set, then forwards the call and returns
    /// its result unchanged.
    /// </summary>
    public class SB_CWBB_GY_27LBLL : BaseBusiness
    {
        /// <summary>
        /// Left null by the parameterless constructor. In that case no method calls SetDALConfig,
        /// and the data-access object keeps its own settings.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// One instance per business object, shared by all methods, so every call on the same
        /// object reaches the same data-access object.
        /// </summary>
        private SB_CWBB_GY_27LDAL dal = new SB_CWBB_GY_27LDAL();
        #region 构造函数
        /// <summary>
        /// Nothing is stored, so no configuration is ever applied on this instance.
        /// </summary>
        public SB_CWBB_GY_27LBLL()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity"></param>
        public SB_CWBB_GY_27LBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // Only records the entity; each data method applies it at call time. Null here
                // acts like the parameterless constructor.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 查询SB_CWBB_GY_27L表符合条件的单条数据
        /// <summary>
        /// 查询符合GUID条件的SB_CWBB_GY_27L表数据
        /// </summary>
        /// <param name="queryGUID">GUID主键</param>
        /// <returns>返回SB_CWBB_GY_27LEntity</returns>
        public SB_CWBB_GY_27LEntity QuerySB_CWBB_GY_27LByGUID(string queryGUID)
        {
            try
            {
                // Checked and applied at the top of each call, so the data-access object is
                // configured before the call that follows.
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The data layer's result is handed back as is, a null included; no check on
                // queryGUID is made here.
                return dal.QuerySB_CWBB_GY_27LByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 查询SB_CWBB_GY_27L表的所有数据
        /// <summary>
        /// 查询SB_CWBB_GY_27L表所有数据
        /// </summary>
        /// <returns>返回SB_CWBB_GY_27LEntity实体集合</returns>
        public List<SB_CWBB_GY_27LEntity> QuerySB_CWBB_GY_27LAll()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Comes straight from the data-access object; this layer adds no sorting, paging
                // or filtering.
                return dal.QuerySB_CWBB_GY_27LAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 按照条件筛选SB_CWBB_GY_27L表的数据
        /// <summary>
        /// 查询SB_CWBB_GY_27L表数据
        /// </summary>
        /// <returns>返回SB_CWBB_GY_27LEntity实体集合</returns>
        public List<SB_CWBB_GY_27LEntity> ScreenSB_CWBB_GY_27L(SB_CWBB_GY_27LEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The entity serves as the filter and is passed on unchanged and unchecked, also
                // when null.
                return dal.ScreenSB_CWBB_GY_27L(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 向SB_CWBB_GY_27L表添加数据
        /// <summary>
        /// 向SB_CWBB_GY_27L表插入数据
        /// </summary>
        /// <param name="entity">要插入的数据</param>
        /// <returns>成功返回Int</returns>
        public int InsertSB_CWBB_GY_27L(SB_CWBB_GY_27LEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Returns the insert's integer unchanged; no key is generated and no field is
                // checked before the call.
                return dal.InsertSB_CWBB_GY_27L(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 修改SB_CWBB_GY_27L表数据
        /// <summary>
        /// 修改SB_CWBB_GY_27L表
        /// </summary>
        /// <param name="entity">要修改的实体</param>
        /// <returns>成功返回Int</returns>
        public int UpdateSB_CWBB_GY_27L(SB_CWBB_GY_27LEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.UpdateSB_CWBB_GY_27L(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 删除SB_CWBB_GY_27L表数据
        /// <summary>
        /// 删除SB_CWBB_GY_27L表
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns>成功返回Int</returns>
        public int DeleteSB_CWBB_GY_27L(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The key string is forwarded with no null or format check.
                return dal.DeleteSB_CWBB_GY_27L(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 删除SB_CWBB_GY_27L表数据
        /// <summary>
        /// 删除SB_CWBB_GY_27L表
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns>成功返回Int</returns>
        public int DeleteSB_CWBB_GY_27LByCZWDBH(string CZWDBH)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Chooses rows by CZWDBH instead of the GUID key used just above. The value
                // reaches the data-access method of the same name unchecked.
                return dal.DeleteSB_CWBB_GY_27LByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
