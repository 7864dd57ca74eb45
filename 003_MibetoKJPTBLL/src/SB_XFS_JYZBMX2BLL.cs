/*
 * Forwards create, read, update and delete calls for SB_XFS_JYZBMX2Entity rows to one
 * SB_XFS_JYZBMX2DAL kept by the instance. If a BaseDalEntity came with the constructor, each
 * method first passes it to the DAL through SetDALConfig, then returns the DAL's result unchanged.
 * SB_XFS_JYZBMX1BLL creates this class with its transactional BaseDalEntity, both to apply the
 * listSB_XFS_JYZBMX2Entity rows and to delete rows by CZWDBH.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    public class SB_XFS_JYZBMX2BLL : BaseBusiness
    {
        /// <summary>
        /// Stays null with the parameterless constructor. Every method then skips SetDALConfig and
        /// the DAL uses its own settings.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// 数据访问对象
        /// </summary>
        SB_XFS_JYZBMX2DAL dal = new SB_XFS_JYZBMX2DAL();

        /// <summary>
        /// The DAL is never reconfigured by an instance made this way.
        /// </summary>
        public SB_XFS_JYZBMX2BLL() { }

        /// <summary>
        /// SB_XFS_JYZBMX1BLL supplies an entity with its open Conn and Tansaction here, so each
        /// method below passes them to the DAL.
        /// </summary>
        public SB_XFS_JYZBMX2BLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询某个消费税卷烟分支机构汇总表对象
        /// </summary>
        /// <param name="queryGUID">对象ＧＵＩＤ</param>
        /// <returns>返回能查询指定'guid'消费税卷烟分支机构汇总表对象 </returns>
        public SB_XFS_JYZBMX2Entity QuerySB_XFS_JYZBMX2ByGUID(string queryGUID)
        {
            try
            {
                // Applied before each DAL call rather than once, so every request gets the stored
                // entity.
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // The DAL's object for this GUID is returned as is.
                return dal.QuerySB_XFS_JYZBMX2ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex; ;
            }

        }

        /// <summary>
        /// 查询所有消费税卷烟分支机构汇总表对象
        /// </summary>
        /// <returns>返回 所有消费税卷烟分支机构汇总表对象</returns>
        public List<SB_XFS_JYZBMX2Entity> QuerySB_XFS_JYZBMX2All()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // Returns every row the DAL gives back.
                return dal.QuerySB_XFS_JYZBMX2All();
            }
            catch (Exception ex)
            {
                throw ex; ;
            }

        }

        /// <summary>
        /// 根据条件　筛选消费税卷烟分支机构汇总表对象
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns>消费税卷烟分支机构汇总表对象</returns>
        public List<SB_XFS_JYZBMX2Entity> ScreenSB_XFS_JYZBMX2(SB_XFS_JYZBMX2Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // Which fields of the entity filter the result is up to the DAL.
                return dal.ScreenSB_XFS_JYZBMX2(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// new消费税卷烟分支机构汇总表
        /// </summary>
        /// <param name="entity">消费税卷烟分支机构汇总表</param>
        /// <returns>成功＝1，失败＝-1</returns>
        public int InsertSB_XFS_JYZBMX2(SB_XFS_JYZBMX2Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // Used by SB_XFS_JYZBMX1BLL for rows marked Add. The result is returned without a
                // check.
                return dal.InsertSB_XFS_JYZBMX2(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 修改消费税卷烟分支机构汇总表
        /// </summary>
        /// <param name="entity">消费税卷烟分支机构汇总表</param>
        /// <returns>成功＝1，失败＝-1</returns>
        public int UpdateSB_XFS_JYZBMX2(SB_XFS_JYZBMX2Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // Used for rows marked Modify. The DAL's result goes back unchecked.
                return dal.UpdateSB_XFS_JYZBMX2(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除消费税卷烟分支机构汇总表
        /// </summary>
        /// <param name="deleteGUID">主键guid</param>
        /// <returns>成功＝1，失败＝-1</returns>
        public int DeleteSB_XFS_JYZBMX2(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // Called with the row's ZJ for rows marked Delete.
                return dal.DeleteSB_XFS_JYZBMX2(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据CZWDBH删除消费税卷烟分支机构汇总表
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>成功＝1，失败＝-1</returns>
        public int DeleteSB_XFS_JYZBMX2ByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // DeleteConsumptionTaxCigarette passes the F_SQZB_ZJ value of the SB_XFS_BT row
                // here, removing all rows with that CZWDBH.
                return dal.DeleteSB_XFS_JYZBMX2byCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
